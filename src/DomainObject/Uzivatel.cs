/*
 * Holds a Uzivatel's Jmeno, PrikladoveVety flag, MezeraMeziAC number and PoradiJaz order, each in
 * its own field with no checks; the Id it inherits from EntityBase names its pokracovat_ table in
 * PokracovatMapper.
 */
using Taldavan.DataMapper;

namespace Taldavan.DomainObject
{
	/// <summary>
	/// Summary description for Uzivatel.
	/// </summary>
	public class Uzivatel : EntityBase
	{
		private string			m_jmeno;
		private bool			m_prikladoveVety;
		private int				m_mezeraMeziAC;
		private Forms.ZkouseniForm.PoradiJazyku m_PoradiJaz;


		public string Jmeno
		{
			get { return m_jmeno; }
			set { m_jmeno = value; }
		}

		public bool PrikladoveVety
		{
			get { return m_prikladoveVety; }
			set { m_prikladoveVety = value; }
		}

		public int MezeraMeziAC
		{
			get { return m_mezeraMeziAC; }
			set { m_mezeraMeziAC = value; }
		}

		public Forms.ZkouseniForm.PoradiJazyku PoradiJaz
		{
			get { return m_PoradiJaz; }
			set { m_PoradiJaz = value; }
		}


		public Uzivatel()
		{
		}
	}
}
