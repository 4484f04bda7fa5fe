/*
 * Maps Statistika records to a separate table for each user, named statistika_ plus the user id.
 * Each statement is built with String.Format from a constant template, and the user id is read
 * from the ApplicationSetting singleton at the moment the statement is built. Finds go through
 * AbstractMapper, which calls back into the overridden statement methods and DoLoad. Dates are
 * written as #month/day/year# literals. CreateTable and DeleteTable take an explicit user, while
 * the other calls act on the current user.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using Taldavan.DomainObject;
using Taldavan.ControlClass;

namespace Taldavan.DataMapper
{
    public class StatistikaMapper : AbstractMapper
    {

        #region jmena a aplikace

        /// <summary>
        /// {0} is the user id; the "?" is left for AbstarctFindId to replace with the record id.
        /// </summary>
        const string m_findId = "SELECT * FROM statistika_{0} WHERE id=?";
        const string m_findToday = "SELECT * FROM statistika_{0} WHERE datum={1}";
        const string m_findAll = "SELECT * FROM statistika_{0}";

        const string m_updateStatement = "UPDATE statistika_{0} SET cas={1}, vedel={2}, nevedel={3},nove={4}, datum={5} WHERE id={6}";
        const string m_insertStatement = "INSERT INTO statistika_{0} (cas,vedel,nevedel,nove,datum) VALUES ({1},{2},{3},{4},{5})";

        /// <summary>
        /// The id column is an identity key, which is why the insert template lists every column
        /// except id.
        /// </summary>
        const string m_createTable = "CREATE TABLE statistika_{0}(id integer IDENTITY PRIMARY KEY,cas smallint DEFAULT 0,vedel smallint DEFAULT 0,nevedel smallint DEFAULT 0,nove smallint DEFAULT 0, datum date)";
        const string m_deleteTable = "DROP TABLE statistika_{0}";
        
        /// <summary>
        /// The settings object is fetched once, but its User is read on every call, so a change of
        /// user after construction reaches later statements.
        /// </summary>
        ApplicationSetting m_appSett;

        public StatistikaMapper()
        {
            m_appSett = ApplicationSetting.GetInstance();
        }

        protected override string FindIdStatement()
        {
            // For a user with id 3 this yields "SELECT * FROM statistika_3 WHERE id=?".
            return String.Format(m_findId, m_appSett.User.Id);
        }

        protected override string FindAllStatement()
        {
            return String.Format(m_findAll, m_appSett.User.Id);
        }
        #endregion

        public IList FindAll()
        {
            return AbstractFindAll();
        }

        public Statistika FindId(int Id)
        {
            return (Statistika)AbstarctFindId(Id);
        }

        public Statistika FindToday()
        {
            string sqldatum, findStatement;

            // Month comes before day and no leading zeros are added, inside # delimiters.
            sqldatum = "#" + System.DateTime.Today.Month + "/"
                + System.DateTime.Today.Day + "/"
                + System.DateTime.Today.Year + "#";

            
            findStatement = String.Format(m_findToday, m_appSett.User.Id, sqldatum);

            ArrayList col = (ArrayList)AbstractFindWhere(findStatement);
            // Returns the first row dated today, or null when today has no row yet.
            if (col.Count > 0)
                return (Statistika)col[0];
            else
                return null;
        }


        /**
		 * Public method Update
		 * ------------------------------
		 * 
		 * <p>Description: Update objektu Statistika</p>
		 */
        public void Update(Statistika statistika)
        {           
            string sqldatum, statement;

            // The record keeps its own date, so a session that spans midnight stays on its day.
            sqldatum = "#" + statistika.Datum.Month + "/"
                + statistika.Datum.Day + "/"
                + statistika.Datum.Year + "#";

            // Without a current user, the update returns and writes nothing.
            if (m_appSett.User == null)
                return;

            // The placeholders run in this order: user id, cas, vedel, nevedel, nove, date
            // literal, and the record id that selects the row.
            statement = String.Format(m_updateStatement, m_appSett.User.Id, statistika.Cas, statistika.Vedel, statistika.Nevedel,
            statistika.Nove, sqldatum, statistika.Id);
            AbstractUpdate(statement);
        }

        /**
		 * Public method Insert
		 * ------------------------------
		 * 
		 * <p>Description: Insert objektu Statistika</p>
		 */
        public void Insert(Statistika statistika)
        {
            string sqlst, sqldatum;

            // Like Update, the insert uses the record's own Datum, which defaults to today.
            sqldatum = "#" + statistika.Datum.Month + "/"
                + statistika.Datum.Day + "/"
                + statistika.Datum.Year + "#";
            // No id is passed, because the identity column assigns it.
            sqlst = String.Format(m_insertStatement, m_appSett.User.Id, statistika.Cas, statistika.Vedel, statistika.Nevedel,
                statistika.Nove, sqldatum);

            AbstractInsert(sqlst);
        }

        public void CreateTable(Uzivatel Uzivatel)
        {
            String st;

            // The table is chosen by the given user's id, not by the current user in the settings.
            st = String.Format(m_createTable, Uzivatel.Id);
            ExecuteStatement(st);
        }

        public void DeleteTable(Uzivatel Uzivatel)
        {
            String st;

            st = String.Format(m_deleteTable, Uzivatel.Id);
            ExecuteStatement(st);
        }

        protected override EntityBase DoLoad(DataRow Row)
        {
            Statistika statistika = new Statistika();
            EntityBase obj;
            ApplicationSetting appSet = ApplicationSetting.GetInstance();

            // The base load supplies Id and DataMapper, which are copied onto the Statistika
            // object.
            obj = base.DoLoad(Row);
            statistika.Id = obj.Id;
            statistika.DataMapper = obj.DataMapper;

            // Values arrive as text from LoadCollection; a null counter column becomes 0.
            statistika.Cas = Row["cas"] != System.DBNull.Value ? System.Convert.ToInt32(Row["cas"].ToString()) : 0;
            statistika.Vedel = Row["vedel"] != System.DBNull.Value ? System.Convert.ToInt32(Row["vedel"].ToString()) : 0;
            statistika.Nevedel = Row["nevedel"] != System.DBNull.Value ? System.Convert.ToInt32(Row["nevedel"].ToString()) : 0;
            statistika.Nove = Row["nove"] != System.DBNull.Value ? System.Convert.ToInt32(Row["nove"].ToString()) : 0;
            // A missing date falls back to DateTime.Now, which includes the time of day, unlike
            // the constructor's midnight-of-today default.
            statistika.Datum = Row["datum"] != System.DBNull.Value ? System.Convert.ToDateTime(Row["datum"].ToString()) : System.DateTime.Now;
            return statistika;
        }
    }
}
