/*
 * Word entity holding a lesson number, a folder string, an order, the Ang and Ces texts, the
 * Zvukang and Zvukces strings, a group number, a Uspesnost value and a list of examples. All its
 * state sits behind plain get/set properties, with no checks. The IPrintItem members hand the Ang
 * and Ces texts to printing code.
 */
using System.Collections;
using Print;

namespace Taldavan.DomainObject
{
    public class WordEW : EntityBase, IPrintItem
    {
		private int m_cisloLekce;
		private string m_adresar;
		private int m_poradi;
		private string m_ang;
		private string m_ces;
		private string m_zvukang;
		private string m_zvukces;
		private int m_skupina;
		private Uspesnost m_uspesnot;
		private ArrayList m_priklad;
        
        public int CisloLekce
		{
			get { return m_cisloLekce; }
			set { m_cisloLekce = value; }
		}

		public string Adresar 
		{
			get { return m_adresar; }
			set { m_adresar = value; }
		}

		public int Poradi
		{
			get { return m_poradi; }
			set { m_poradi = value; }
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

		public string Zvukang 
		{
			get { return m_zvukang; }
			set { m_zvukang = value; }
		}

		public string Zvukces 
		{
			get { return m_zvukces; }
			set { m_zvukces = value; }
		}

		public int Skupina 
		{
			get { return m_skupina; }
			set { m_skupina = value; }
		}

		public Uspesnost Uspesnot
		{
			get { return m_uspesnot; }
			set { m_uspesnot = value; }
		}

		public ArrayList Priklad
		{
			get { return m_priklad; }
			set { m_priklad = value; }
		}

        #region IPrintItem Members

        /// <summary>
        /// Explicit interface implementation, so the method does not clash with the Ang property of
        /// the same name and can only be called through an IPrintItem reference.
        /// </summary>
        string IPrintItem.Ang()
        {
            return Ang;
        }

        string IPrintItem.Ces()
        {
            return Ces;
        }

        #endregion
    }
}
