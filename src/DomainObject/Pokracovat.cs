/*
 * Entity holding a SlovickoID value and two flags, Opakuj and DlouhoNevidel, plus the Id and
 * mapper inherited from EntityBase.
 */
namespace Taldavan.DomainObject
{
	public class Pokracovat : EntityBase
	{
		int m_slovickoID;
		public int SlovickoID
		{
			get{ return m_slovickoID;}
			set{ m_slovickoID = value;}
		}

		bool m_opakuj;
		public bool Opakuj
		{
			get{ return m_opakuj;}
			set{ m_opakuj = value;}
		}

        bool dlouho_nevidel;
        public bool DlouhoNevidel
        {
            get { return dlouho_nevidel; }
            set { dlouho_nevidel = value; }
        }

		public Pokracovat()
		{
		}
	}
}
