/*
 * Reads and writes per-user word-success records, one table per user, named by appending the
 * user's Id. Queries take that Id from the current user in ApplicationSetting, so a user must be
 * set before any find, insert or update. New users get a table seeded with one zeroed row per word
 * from WordEWMapper. SQL text is built by String.Format and run through the AbstractMapper
 * helpers. Rows are turned back into Uspesnost objects with defaults for null columns.
 */
using System;
 using System.Collections;
using System.Data;
using Taldavan.DomainObject;
using Taldavan.ControlClass;


namespace Taldavan.DataMapper
{
    public class UspesnostMapper:AbstractMapper
    {
        #region Sql statements

        /// <summary>
        /// In every statement here, {0} is the user Id that picks the table: user 3 reads
        /// uspesnost_3.
        /// </summary>
        const string m_findId = "SELECT * FROM uspesnost_{0} WHERE id=?";
        const string m_findAll = "SELECT * FROM uspesnost_{0}";
        /// <summary>
        /// Values are inlined by String.Format as they are, so {4} must already be a #...# date
        /// literal and {5} becomes the text True or False.
        /// </summary>
        const string m_insertStatement = "INSERT INTO uspesnost_{0} " +
                                         "(slovicka_id,vedel,nevedel,datum,pouzivat) " +
                                         "VALUES ({1},{2},{3},{4},{5})";
        const string m_updateStatement = "UPDATE uspesnost_{0} SET " +
                                         "slovicka_id={1}, vedel={2}, " +
                                         "nevedel={3}, datum={4}, pouzivat={5} " +
                                         "WHERE id={6}";
        /// <summary>
        /// The id column is generated by the database, so inserts leave it out; new rows default to
        /// zero counts and pouzivat true.
        /// </summary>
        const string m_createTable     = "CREATE TABLE uspesnost_{0}" +
                                         "(id integer IDENTITY PRIMARY KEY," +
                                         "slovicka_id smallint ,vedel smallint DEFAULT 0," +
                                         "nevedel smallint DEFAULT 0, datum date, pouzivat bit DEFAULT true)";
        const string m_deleteTable     = " DROP TABLE uspesnost_{0}";
        #endregion

        private ApplicationSetting m_appSett;

        public UspesnostMapper():base()
        {
            m_appSett = ApplicationSetting.GetInstance();
        }

        protected override string FindIdStatement()
        {
            // Reads User.Id on each call, so changing the current user switches the table that
            // later queries read.
            return String.Format(m_findId, m_appSett.User.Id);
        }

        protected override string FindAllStatement()
        {
            return String.Format(m_findAll, m_appSett.User.Id);
        }

        public IList FindAll()
        {
            return AbstractFindAll();
        }

        public Uspesnost FindId(int Id)
        {
            return (Uspesnost)AbstarctFindId(Id);
        }

        public void Update(Uspesnost uspesnost)
        {
            // Always stamps today's date, month first and without zero padding, between # signs;
            // uspesnost.Datum is not used.
            string Datume = "#" + DateTime.Today.Month + "/" +
                             DateTime.Today.Day + "/" +
                             DateTime.Today.Year + "#";

            string sql = String.Format(m_updateStatement, m_appSett.User.Id, uspesnost.SlovickoID, uspesnost.KolikratDobre,
                                       uspesnost.KolikratSpatne,Datume, uspesnost.Pouzivat, uspesnost.Id);

            AbstractUpdate(sql);
        }

        public void Insert(Uspesnost uspesnost)
        {
            string Datume = "#" + DateTime.Today.Month + "/" +
                             DateTime.Today.Day + "/" +
                             DateTime.Today.Year + "#";

            // uspesnost.Id fills the slovicka_id column; the row's own id comes from the IDENTITY
            // column.
            string sql = String.Format(m_insertStatement, m_appSett.User.Id, uspesnost.Id, uspesnost.KolikratDobre,
                                       uspesnost.KolikratSpatne, Datume, uspesnost.Pouzivat);
            AbstractInsert(sql);
        }

        /// <summary>
        /// Creates the user's table and inserts one row per word, with both counters at zero and
        /// Pouzivat true. The cast needs WordEWMapper.FindAll to return an ArrayList.
        /// </summary>
        public void CreateTableAndFillAllDate(Uzivatel Uzivatel)
        {
            string sql = String.Format(m_createTable, Uzivatel.Id);
            ExecuteStatement(sql);
            ArrayList List = (ArrayList)((WordEWMapper)MapperFactory.GetMapper("WordEWMapper")).FindAll();
            Uspesnost uspesnost;
            ApplicationSetting applicationSetting = ApplicationSetting.GetInstance();
            // Must come before the loop because Insert builds the table name from the current
            // user; the user stays set after this returns.
            applicationSetting.User = Uzivatel;
            foreach (WordEW word in List)
            {
                uspesnost = new Uspesnost(); ;
                // Carries the word's Id, which Insert writes as slovicka_id.
                uspesnost.Id = word.Id;
                uspesnost.KolikratDobre = 0;
                uspesnost.KolikratSpatne = 0;
                uspesnost.Pouzivat = true;
                Insert(uspesnost);
            }
        }

        public void DeleteTable(Uzivatel Uzivatel)
        {
            string sql = String.Format(m_deleteTable, Uzivatel.Id);
            ExecuteStatement(sql);
        }
        /// <summary>
        /// The base loads Id and DataMapper. Null columns become 0 for the ids and counters, the
        /// current time for datum, and true for pouzivat.
        /// </summary>
        protected override EntityBase DoLoad(DataRow Row)
        {
            Uspesnost uspesnost = new Uspesnost();
            EntityBase entity = base.DoLoad(Row);
            uspesnost.Id = entity.Id;
            uspesnost.DataMapper = entity.DataMapper;
            uspesnost.SlovickoID = Row["slovicka_id"] != DBNull.Value ? Convert.ToInt32(Row["slovicka_id"].ToString()) : 0;
            uspesnost.KolikratDobre = Row["vedel"] != DBNull.Value ? Convert.ToInt32(Row["vedel"]) : 0;
            uspesnost.KolikratSpatne = Row["nevedel"] != DBNull.Value ? Convert.ToInt32(Row["nevedel"]) : 0;
            uspesnost.Datum = Row["datum"] != DBNull.Value ? Convert.ToDateTime(Row["datum"]) : DateTime.Now;
            uspesnost.Pouzivat = Row["pouzivat"] != DBNull.Value ? Convert.ToBoolean(Row["pouzivat"]) : true;
            return uspesnost;
        }
    }
}
