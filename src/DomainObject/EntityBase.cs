/*
 * Base for domain entities: a settable integer Id and the AbstractMapper attached to it.
 */
using Taldavan.DataMapper;

namespace Taldavan.DomainObject
{
	public class EntityBase
	{
		public EntityBase()
		{
		}

		int m_id;
		public int Id
		{
			set{ m_id = value;}
			get{ return m_id;}
		}

		AbstractMapper m_dataMapper;
		public Taldavan.DataMapper.AbstractMapper DataMapper
		{
			get{ return m_dataMapper;}
			set{ m_dataMapper = value;}
		}

    }
}
