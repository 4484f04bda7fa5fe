/*
 * A data holder derived from EntityBase with one integer link field and five text fields. Each
 * property reads and writes its backing field directly, with no checks or side effects.
 */
namespace Taldavan.DomainObject {
    /// <summary>
    /// Summary description for Priklad.
    /// </summary>
    public class Priklad : EntityBase
    {
        private int m_slovickoID;
        private string m_ang;
        private string m_ces;
        private string m_zvukAng;
        private string m_zvukCes;
        private string m_adresar;

        // Interface properties
        public int SlovickoID
        {
            get { return m_slovickoID; }
            set { m_slovickoID = value; }
        }
        public string Ang
        {
            get { return m_ang; }
            set { m_ang = value; }
        }
        public string Ces
        {
            get { return m_ces; }
            set { m_ces = value; }
        }
        public string ZvukAng
        {
            get { return m_zvukAng; }
            set { m_zvukAng = value; }
        }
        public string ZvukCes
        {
            get { return m_zvukCes; }
            set { m_zvukCes = value; }
        }
        public string Adresar
        {
            get { return m_adresar; }
            set { m_adresar = value; }
        }
        /// <summary>
        /// After construction the integer is 0 and every string is null until the setters are
        /// called.
        /// </summary>
        public Priklad()
        {
        }
    }
}
