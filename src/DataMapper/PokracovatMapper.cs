/*
 * Reads and writes rows of a per-Uzivatel table named pokracovat_ plus the Uzivatel Id. Each row
 * pairs a slovicka_id with two bit flags, opakuj and dlouho_nevidel. SQL text is built with
 * string.Format and handed to AbstractMapper helpers, and DoLoad turns each returned row into a
 * Pokracovat. The find and table methods take the Uzivatel as an argument. Update, Insert and the
 * Clear methods instead take the table suffix from ApplicationSetting.User, so that must hold the
 * intended Uzivatel first.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using Taldavan.ControlClass;
using Taldavan.DomainObject;

namespace Taldavan.DataMapper
{
	/// <summary>
	/// Summary description for PokracovatMapper.
	/// </summary>
	public class PokracovatMapper : AbstractMapper
	{
		private const string m_selectOpakovatStatement = "SELECT * FROM pokracovat_{0} WHERE opakuj=YES";
		private const string m_selectDlouhoNevidelStatement = "SELECT * FROM pokracovat_{0} WHERE dlouho_nevidel=YES";
		/// <summary>
		/// {2} and {3} receive bools, which string.Format writes as True or False.
		/// </summary>
		private const string m_insertStatement = "INSERT INTO pokracovat_{0} (slovicka_id,opakuj,dlouho_nevidel) VALUES ({1},{2},{3})";
		/// <summary>
		/// {2} is a column name and {3} its value; Update fills {1} and {4} with the same
		/// SlovickoID, so slovicka_id is rewritten to the value it is matched on.
		/// </summary>
		private const string m_updateStatement = "UPDATE pokracovat_{0} SET slovicka_id={1}, {2}={3} WHERE slovicka_id={4}";
		private const string m_updateClearOpakujStatement = "UPDATE pokracovat_{0} SET opakuj=NO";
		private const string m_updateClearDlouhoNevidelStatement = "UPDATE pokracovat_{0} SET dlouho_nevidel=NO";
		/// <summary>
		/// Both flags start false unless a value is supplied, as Insert always does.
		/// </summary>
		private const string m_createTable = "CREATE TABLE pokracovat_{0}(id integer IDENTITY PRIMARY KEY,slovicka_id smallint ,opakuj bit DEFAULT false,dlouho_nevidel bit DEFAULT false)";
		private const string m_deleteTable = " DROP TABLE pokracovat_{0}";
		
		private ApplicationSetting	m_appSett;

		public PokracovatMapper()
		{
			m_appSett = ApplicationSetting.GetInstance();
		}

		public IList FindAllOpakovatId(Uzivatel User)
		{
			string stmt = string.Format(m_selectOpakovatStatement,User.Id.ToString());
			return (AbstractFindWhere(stmt));
		}
		public IList FindAllDlouhoNevidelId(Uzivatel User)
		{
			string stmt = string.Format(m_selectDlouhoNevidelStatement,User.Id.ToString());
			return (AbstractFindWhere(stmt));
		}


		/// <summary>
		/// For User Id 3, SlovickoID 12, "opakuj" and true, this yields UPDATE pokracovat_3 SET
		/// slovicka_id=12, opakuj=True WHERE slovicka_id=12.
		/// </summary>
		public void Update(Pokracovat pokracovat, string collumn,bool value)
		{
			string stmt = string.Format(m_updateStatement,m_appSett.User.Id,pokracovat.SlovickoID,
										collumn,value,pokracovat.SlovickoID);
			AbstractUpdate(stmt);
		}

		public void UpdateOpakuj(ArrayList Words)
		{
			// Update reads only SlovickoID from this object, so one instance serves every word,
			// with one UPDATE per word; each list item must be a WordEW.
			Pokracovat pok = new Pokracovat();
			foreach(WordEW val in Words)
			{
				pok.SlovickoID = val.Id;
				pok.Opakuj = true;
				Update(pok,"opakuj",true);
			}
		}

		public void UpdateDlouhoNevidel(ArrayList Words)
		{
			Pokracovat pok = new Pokracovat();
			foreach(WordEW val in Words)
			{
				pok.SlovickoID = val.Id;
				pok.DlouhoNevidel = true;
				Update(pok,"dlouho_nevidel",true);
			}
		}

		/// <summary>
		/// Resets the flag on every row of the current ApplicationSetting.User table.
		/// </summary>
		public void ClearOpakuj()
		{
			string stmt = string.Format(m_updateClearOpakujStatement,m_appSett.User.Id.ToString());
			AbstractUpdate(stmt);
		}

		public void ClearDlouhoNevidel()
		{
			string stmt = string.Format(m_updateClearDlouhoNevidelStatement,m_appSett.User.Id.ToString());
			AbstractUpdate(stmt);
		}

		public void Insert(Pokracovat pokracovat)
		{
			string stmt = string.Format(m_insertStatement,m_appSett.User.Id,pokracovat.SlovickoID,
										pokracovat.Opakuj,pokracovat.DlouhoNevidel);
			AbstractInsert(stmt);
		}

		/// <summary>
		/// Run once per learner before any Update or Clear call. It creates the table and then
		/// inserts one row per existing word with both flags false. Insert formats the table name
		/// from ApplicationSetting.User, so the learner is made current first.
		/// </summary>
		public void CreateTableAndFillAllDate(Uzivatel User)
		{
			// The table name comes from the parameter, since ApplicationSetting.User is not
			// reassigned until after the words are fetched.
			string stmt = string.Format(m_createTable,User.Id);
			ExecuteStatement(stmt);
			/*insert into all record new user*/
			ArrayList Words;
			WordEWMapper wordEWmapper = (WordEWMapper)MapperFactory.GetMapper("WordEWMapper");
			Words = (ArrayList)wordEWmapper.FindAll();
			// The assignment is not undone, so ApplicationSetting.User stays on this Uzivatel
			// after return.
			m_appSett.User = User;
			Pokracovat pok;
			foreach(WordEW w in Words)
			{
				pok = new Pokracovat();
				pok.SlovickoID = w.Id;
				pok.Opakuj = false;
				pok.DlouhoNevidel = false;
				Insert(pok);
			}
		}

		public void DeleteTable(Uzivatel Uzivatel)
		{
			// The table dropped is named by the parameter, whatever ApplicationSetting.User holds.
			string stmt = string.Format(m_deleteTable,Uzivatel.Id);
			ExecuteStatement(stmt);
		}

		protected override EntityBase DoLoad(System.Data.DataRow Row)
		{
			Pokracovat pokracovat = new Pokracovat();

			// The base result supplies Id and DataMapper, which are copied onto a new Pokracovat.
			EntityBase eb = base.DoLoad(Row);					// base

			pokracovat.Id = eb.Id;
			pokracovat.DataMapper = eb.DataMapper;
			
			// DBNull columns fall back to 0 or false.
			pokracovat.SlovickoID = (Row["slovicka_id"] != System.DBNull.Value )	 ? Convert.ToInt32(Row["slovicka_id"].ToString()) : 0;
			pokracovat.Opakuj = (Row["opakuj"]      != System.DBNull.Value )		 ? Convert.ToBoolean(Row["opakuj"])		:false;
			pokracovat.DlouhoNevidel= (Row["dlouho_nevidel"]!= System.DBNull.Value )		 ? Convert.ToBoolean(Row["dlouho_nevidel"])		:false ;
			
			return pokracovat;
		}
	}
}
