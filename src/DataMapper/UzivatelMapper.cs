/*
 * Maps rows of the uzivatel table to Uzivatel objects and builds the SQL text for finding,
 * inserting, updating and deleting users, handing it to the AbstractMapper base methods. The two
 * Statement overrides return query text the base class runs itself, while the other statements are
 * filled in here with string.Format. Text values go through EscapeText first. DoLoad supplies
 * defaults for NULL columns and uses GetPoradi to turn the stored number back into a PoradiJazyku
 * value.
 */
using System;
using System.Collections;
using System.Data;
using Taldavan.DomainObject;
using Taldavan.Forms;

namespace Taldavan.DataMapper
{
    public class UzivatelMapper : AbstractMapper
    {
        /// <summary>
        /// Unlike the other statements, this "?" form is not filled in here; it reaches the base
        /// class only through FindIdStatement.
        /// </summary>
        private const string m_findId = "SELECT * FROM uzivatel WHERE id=?";
        private const string m_findAll = "SELECT * FROM uzivatel";
        /// <summary>
        /// The name sits inside double quotes in the SQL text, so EscapeText must double any quote
        /// in it to keep it inside the literal.
        /// </summary>
        private const string m_findUser = "SELECT * FROM uzivatel WHERE jmeno=\"{0}\"";
        private const string m_insertStatement = "INSERT INTO uzivatel (jmeno) VALUES (\"{0}\")";
        /// <summary>
        /// Placeholders are, in order: name, prikl_vety, mezera, poradi, id; a bool is formatted as
        /// True or False.
        /// </summary>
        private const string m_updateStatement = "UPDATE uzivatel SET jmeno=\"{0}\", prikl_vety={1}, mezera={2}, poradi={3} WHERE id={4}";
        private const string m_deleteStatement = "DELETE FROM uzivatel WHERE id={0}";

        protected override string FindIdStatement()
        {
            return m_findId;
        }

        protected override string FindAllStatement()
        {
            return m_findAll;
        }

        public Uzivatel FindId(int IDUzivatel)
        {
            return (Uzivatel)AbstarctFindId(IDUzivatel);
        }

        public IList FindAll()
        {
            return AbstractFindAll();
        }

        public Uzivatel FindUser(string UserName)
        {
            // A null result means no match and yields null; otherwise the first loaded object is
            // returned, even when several rows share the name.
            ArrayList array = (ArrayList)AbstractFindWhere(string.Format(m_findUser, EscapeText(UserName)));
            if (array == null)
            {
                return null;
            }
            return (Uzivatel)array[0];
        }

        public void Insert(Uzivatel uzivatel)
        {
            // Only jmeno is written; when the row is read back, DoLoad fills any NULL mezera,
            // prikl_vety or poradi with its defaults.
            string sql = string.Format(m_insertStatement, EscapeText(uzivatel.Jmeno));
            AbstractInsert(sql);
        }

        public void Update(Uzivatel uzivatel)
        {
            string sql = string.Format(m_updateStatement,
                EscapeText(uzivatel.Jmeno),
                uzivatel.PrikladoveVety,
                uzivatel.MezeraMeziAC,
                Convert.ToInt32(uzivatel.PoradiJaz),
                uzivatel.Id
                );
            AbstractUpdate(sql);
        }

        public void Delete(Uzivatel uzivatel)
        {
            string sql = string.Format(m_deleteStatement, uzivatel.Id);
            AbstractDelete(sql);
        }

        protected override EntityBase DoLoad(DataRow Row)
        {
            Uzivatel uzivatel = new Uzivatel();
            // The base loader builds a generic entity from the row; only its Id and DataMapper are
            // copied onto the new Uzivatel.
            EntityBase obj = base.DoLoad(Row);
            uzivatel.Id = obj.Id;
            uzivatel.DataMapper = obj.DataMapper;

            uzivatel.Jmeno = Row["jmeno"].ToString();
            // A NULL column falls back to 2000 here, to true for prikl_vety and to Ang_Ces for
            // poradi.
            uzivatel.MezeraMeziAC = Row["mezera"] != DBNull.Value ?
             Convert.ToInt32(Row["mezera"]) : 2000;

            uzivatel.PrikladoveVety = Row["prikl_vety"] != DBNull.Value ?
                Convert.ToBoolean(Row["prikl_vety"]) : true;

            uzivatel.PoradiJaz = Row["poradi"] != DBNull.Value ?
                GetPoradi(Convert.ToInt32(Row["poradi"])) : ZkouseniForm.PoradiJazyku.Ang_Ces;
         
            return uzivatel;
        }

        internal ZkouseniForm.PoradiJazyku GetPoradi(int id)
        {
            // Example: a stored 1 gives Ces_Ang, while 7 or -1 give Ang_Ces, the same as a NULL
            // column.
            switch (id)
            {
                case 0:
                    return ZkouseniForm.PoradiJazyku.Ang_Ces;
                case 1:
                    return ZkouseniForm.PoradiJazyku.Ces_Ang;
                case 2:
                    return ZkouseniForm.PoradiJazyku.Nahodne;
                default:
                    return ZkouseniForm.PoradiJazyku.Ang_Ces;
            }
        }

        private static string EscapeText(string text)
        {
            // Example: ab"c becomes ab""c; null passes through, and string.Format renders it as
            // empty text.
            return text == null ? null : text.Replace("\"", "\"\"");
        }
    }
}
