/*
 * Keeps Statistika records in a Hashtable keyed by Id and adds them up into StatisticInfo totals.
 * Records arrive by bulk load, by merging or by replacement. The DnesniZaznam field caches the
 * record for the current date: it is either set directly or found by ToDay on its first call.
 * LastWeak, LastMounth and Sumarization each add Cas, Vedel, Nevedel and Nove over the table,
 * filtered by Datum or not at all.
 */
using System;
using System.Collections;
using Taldavan.DataMapper;
using Taldavan.DomainObject;

namespace Taldavan.ControlClass
{
	/// <summary>
	/// Summary description for StatisticControl.
	/// </summary>
	public class StatisticControl
	{
		/// <summary>
		/// The Hashtable indexer returns null for a missing key, and every method here uses that as
		/// its test for "no record with this Id".
		/// </summary>
		private Hashtable			m_statisticRecords;
		private Statistika			m_DnesniZaznam;

		
		public Hashtable StatisticRecords
		{
			get{ return (m_statisticRecords);}
		}

		public DomainObject.Statistika DnesniZaznam
		{
			get{ return m_DnesniZaznam;}
			// The new record goes into the table only if its Id is absent, so an existing entry
			// keeps its object while DnesniZaznam points at the new one; null clears only the
			// cache.
			set{ 
				m_DnesniZaznam = value;
				if(value!=null && (m_statisticRecords[value.Id]==null))
				{
					m_statisticRecords[value.Id]=value;
				}
			}
		}

		public StatisticControl()
		{
			m_statisticRecords = new Hashtable();
		}
		public void InitStatisticRecords(ArrayList rec)
		{
			// Indexer assignment overwrites, so a later item with a duplicate Id replaces an
			// earlier one; a non-Statistika item makes the cast throw.
			foreach(Statistika val in rec)
			{
				m_statisticRecords[val.Id]=val;
			}
		}
		
		public void AddStatisticRecord(Statistika rec)
		{
			// On a repeated Id, rec is not stored; its Cas, Nevedel and Vedel are added into the
			// saved object (Vedel 3 plus 2 gives 5), and the saved Nove stays as it was.
			if(m_statisticRecords[rec.Id]==null)
			{
				m_statisticRecords.Add(rec.Id,rec);
			}
			else
			{
				Statistika saved= (Statistika)m_statisticRecords[rec.Id];
				saved.Cas =saved.Cas+rec.Cas;
				saved.Nevedel = saved.Nevedel+rec.Nevedel; 
				saved.Vedel = saved.Vedel+rec.Vedel;			
			}
		}

		public void UpdateStatisticRecord(Statistika rec)
		{
			// Unknown Ids are ignored rather than added.
			if(m_statisticRecords[rec.Id]!=null)
			{
				m_statisticRecords[rec.Id]=rec;	
			}
		}

		public StatisticInfo ToDay()
		{
			DateTime today = DateTime.Now;
			StatisticInfo info;
			info  = new StatisticInfo();
			// The cached record is returned as is, without comparing its Datum to today.
			if(m_DnesniZaznam!=null)
			{
				info.cas = m_DnesniZaznam.Cas;
				info.vedel = m_DnesniZaznam.Vedel;
				info.nevedel = m_DnesniZaznam.Nevedel;
				info.nove = m_DnesniZaznam.Nove;
				return info;
			}
			else
			{
				// Linear scan over unordered entries, so if several records share today's date,
				// which one is taken is not fixed; with no match the freshly constructed info
				// comes back unchanged.
				foreach (DictionaryEntry entry in m_statisticRecords)
				{
					Statistika val = (Statistika)entry.Value;
					if(val.Datum.Date == today.Date)
					{
						m_DnesniZaznam = val;
						info.cas = val.Cas;
						info.vedel = val.Vedel;
						info.nevedel = val.Nevedel;
						info.nove = val.Nove;
						return info;
					}
				}
			}
			return info;
		}

		public StatisticInfo LastWeak()
		{
			// The cutoff keeps the current time of day and the comparison is strict. At 15:00, a
			// record dated midnight seven days back is excluded.
			DateTime now = DateTime.Now.AddDays(-7);
			StatisticInfo info;
			info  = new StatisticInfo();
			foreach (DictionaryEntry entry in m_statisticRecords)
			{
				Statistika val = (Statistika)entry.Value;
				if(val.Datum>now)
				{
					info.cas = info.cas + val.Cas;
					info.vedel = info.vedel+	val.Vedel;
					info.nevedel= info.nevedel+	val.Nevedel;	
					info.nove = info.nove+val.Nove;	
				}               
			}
			return info;
		}

		public StatisticInfo LastMounth()
		{
			// Same summing as LastWeak, with a 30-day cutoff.
			DateTime now = DateTime.Now.AddDays(-30);
			StatisticInfo info;
			info  = new StatisticInfo();
			foreach (DictionaryEntry entry in m_statisticRecords)
			{
				Statistika val = (Statistika)entry.Value;
				if(val.Datum>now)
				{
					info.cas = info.cas + val.Cas;
					info.vedel = info.vedel+	val.Vedel;
					info.nevedel= info.nevedel+	val.Nevedel;	
					info.nove = info.nove+val.Nove;	
				}               
			}
			return info;
		}

		public StatisticInfo Sumarization()
		{
			StatisticInfo info;
			info  = new StatisticInfo();
			foreach (DictionaryEntry entry in m_statisticRecords)
			{
				Statistika val = (Statistika)entry.Value;
				info.cas = info.cas + val.Cas;
				info.vedel = info.vedel+	val.Vedel;
				info.nevedel= info.nevedel+	val.Nevedel;	
				info.nove = info.nove+val.Nove;	
			}
			return info;
		}
	}
}
