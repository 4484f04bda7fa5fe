/*
 * Loads WordEW objects from the slovicka table and attaches to each the Uspesnost record and the
 * list of Priklad records for its id. Both come from in-memory tables that InitUspesnost and
 * InitPriklad fill once from their mappers and then reuse. Every public find refills them only if
 * they are empty, and EraseStatistic empties them so the next find reloads. The base mapper runs
 * the statements and calls DoLoad for each row. FindOpakuj and FindDlouhoNevidel build per-user
 * statements from the user id.
 */
namespace Taldavan.DataMapper
{
	using System;
	using System.Data;
	using System.Collections;
	using Taldavan.DomainObject;
	using Taldavan.ControlClass;
	#region WordEWMapper
	/// <summary>
	/// Summary description for WordEWMapper.
	/// </summary>
	public class WordEWMapper : AbstractMapper
	{
		
		#region ConstantSQLStatements. 

		const string m_findId = "SELECT * FROM slovicka WHERE id=?";
		const string m_findAll = "SELECT * FROM slovicka";

		/// <summary>
		/// {0} appears three times and every occurrence is replaced by the user id. For example,
		/// user 7 gives a join with the table pokracovat_7, filtered on its opakuj flag.
		/// </summary>
		const string m_findOpakuj = @"SELECT slovicka.*
												FROM slovicka INNER JOIN pokracovat_{0} ON slovicka.id = pokracovat_{0}.slovicka_id
												WHERE (((pokracovat_{0}.opakuj)=Yes))";
		const string m_findDlouhoNevidel = @"SELECT slovicka.*
												FROM slovicka INNER JOIN pokracovat_{0} ON slovicka.id = pokracovat_{0}.slovicka_id
												WHERE (((pokracovat_{0}.dlouho_nevidel)=Yes))";
		#endregion

		private ApplicationSetting m_appSett;

		/// <summary>
		/// Maps a word id to that word's Uspesnost, one entry per SlovickoID.
		/// </summary>
		private Hashtable m_uspesnostAll;
		/// <summary>
		/// Maps a word id to an ArrayList of every Priklad with that SlovickoID.
		/// </summary>
		private Hashtable m_prikladAll;
		
		#region Private methods
		
		/// <summary>
		/// Fills both caches at construction, which makes the factory build the Uspesnost and
		/// Priklad mappers first.
		/// </summary>
		public WordEWMapper()
		{
			m_appSett = ApplicationSetting.GetInstance();
			m_uspesnostAll = new Hashtable();
			m_prikladAll = new Hashtable();
            InitUspesnost();
			InitPriklad();
		}
		protected override string FindIdStatement()
		{
			// The text has no format items, so Format returns it unchanged and leaves the ? as it
			// is.
			return string.Format(m_findId, new string[0]);
		}

		protected override string FindAllStatement()
		{
			return string.Format(m_findAll, new string[0]);
		}
		#endregion

		#region Public methods
		public IList FindAll()
		{
			// Does nothing when the caches are already filled. After EraseStatistic it reloads
			// them before any rows are mapped.
			InitUspesnost();
			InitPriklad();
			return (IList) base.AbstractFindAll();
		}

		public WordEW FindId(int Id)
		{
			InitUspesnost();
			InitPriklad();
			return (WordEW) base.AbstarctFindId(Id);
		}

		public IList FindOpakuj(Uzivatel User)
		{
			InitUspesnost();
			InitPriklad();

			string statement = string.Format(m_findOpakuj,User.Id.ToString());
			return (IList) base.AbstractFindWhere(statement);
		}

		public IList FindDlouhoNevidel(Uzivatel User)
		{
			InitUspesnost();
			InitPriklad();
			string statement = string.Format(m_findDlouhoNevidel,User.Id.ToString());
			return (IList) base.AbstractFindWhere(statement);
		}
		#endregion

		#region Helper methods

		protected override EntityBase DoLoad(DataRow Row)
		{
			WordEW obj = new WordEW();

			// The base load supplies Id and DataMapper, which are copied onto the new WordEW.
			EntityBase eb = base.DoLoad(Row); 
			obj.Id = eb.Id;
			obj.DataMapper = eb.DataMapper;

			// NULL numeric columns become 0, and NULL text columns become an empty string.
			obj.CisloLekce = (Row["idlekce"] !=System.DBNull.Value) ? 
				Convert.ToInt32(Row["idlekce"]): 0;
			obj.Adresar = (Row["adresar"] !=System.DBNull.Value) ? 
				Row["adresar"].ToString() : string.Empty;
			obj.Poradi = (Row["poradi"] !=System.DBNull.Value) ? 
				Convert.ToInt32(Row["poradi"]) : 0;
			obj.Ang = (Row["ang"] !=System.DBNull.Value) ? 
				Row["ang"].ToString() : string.Empty;
			// There is no NULL check here. DBNull.ToString returns an empty string, so SoundPath
			// gets an empty file name along with the word's folder.
			obj.Zvukang = m_appSett.SoundPath(obj.Adresar, Row["zvukang"].ToString());
			obj.Ces = (Row["ces"] !=System.DBNull.Value) ? 
				Row["ces"].ToString() : string.Empty;
			obj.Zvukces = m_appSett.SoundPath(obj.Adresar, Row["zvukces"].ToString());
			obj.Skupina = (Row["skupina"] !=System.DBNull.Value) ? 
				Convert.ToInt32(Row["skupina"]) : 0;
			
			// Only a word found in the statistics cache gets an Uspesnost assigned.
			Uspesnost temUspesnost = (Uspesnost) m_uspesnostAll[obj.Id];
			UspesnostMapper um;
			if (temUspesnost != null)
			{
				obj.Uspesnot = temUspesnost;
			}
			else
			{
				um = (UspesnostMapper) MapperFactory.GetMapper("UspesnostMapper");
				temUspesnost = new Uspesnost();
				temUspesnost.SlovickoID = obj.Id;
			}
			
			// The example cache is keyed by word id. A word with no entry keeps whatever
			// Priklad the WordEW constructor gives it.
			ArrayList temLst= (ArrayList) m_prikladAll[obj.Id];
			if(temLst != null)
				obj.Priklad = temLst;

			return obj;
		}
		
		/// <summary>
		/// Nacteny uspesnosti slovicek
		/// do pole kde jako key je id slovicka
		/// </summary>
		private void InitUspesnost()
		{
			// The cache counts as loaded once it holds any entry, so an empty result is queried
			// again on each call.
			if(m_uspesnostAll.Count>0)
				return;

			UspesnostMapper uMapper = (UspesnostMapper) MapperFactory.GetMapper("UspesnostMapper");
			ArrayList usp = (ArrayList) uMapper.FindAll();
			foreach (Uspesnost usnp in usp)
			{
				// Hashtable.Add throws when a key is already present, so two Uspesnost records
				// with the same SlovickoID would end the load with an exception.
				m_uspesnostAll.Add(usnp.SlovickoID, usnp);
			}
		}

		/// <summary>
		/// Vsechy priklady
		/// </summary>
		private void InitPriklad()
		{
			if(m_prikladAll.Count> 0)
				return;

			PrikladMapper pMapper = (PrikladMapper) MapperFactory.GetMapper("PrikladMapper");
			ArrayList prk = (ArrayList) pMapper.FindAll();
			ArrayList fillArLst;
			// Groups the examples by word. For example, three examples for word 5 and one for word
			// 9 give two keys, holding lists of three and of one.
			foreach (Priklad prik in prk)
			{
				if(m_prikladAll[prik.SlovickoID]!=null)
				{
					fillArLst = (ArrayList) m_prikladAll[prik.SlovickoID];
					
					fillArLst.Add(prik);
					m_prikladAll[prik.SlovickoID] = fillArLst;
				}
				else
				{
					fillArLst = new ArrayList();
					fillArLst.Add(prik);
					m_prikladAll.Add(prik.SlovickoID, fillArLst);
				}
			}
		}
		/// <summary>
		/// Clears both caches, so the next FindAll, FindId, FindOpakuj or FindDlouhoNevidel loads
		/// them again from the database.
		/// </summary>
		public void EraseStatistic()
		{
			m_prikladAll.Clear();
			m_uspesnostAll.Clear();
		}
		#endregion
	}
	#endregion
}
