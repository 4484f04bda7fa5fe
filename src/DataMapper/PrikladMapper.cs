/*
 * Loads rows of the priklad table as Priklad objects through the AbstractMapper base class. DoLoad
 * takes the Id and mapper from the base load, then reads the columns, turning DBNull into 0 or an
 * empty string. The two sound columns become full paths through ApplicationSetting.SoundPath, so
 * the settings root must already be set when rows load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Taldavan.DomainObject;
using Taldavan.ControlClass;
namespace Taldavan.DataMapper
{
    class PrikladMapper : AbstractMapper
    {
        private const string m_findId =@"SELECT * FROM priklad WHERE id=?";
        private const string m_findIdSlovicka = @"SELECT * FROM priklad WHERE slovicko_id=?";
        private const string m_findAll = @"SELECT * FROM priklad";

        private ApplicationSetting m_appSett;

        public PrikladMapper()
        {
            // The settings object is captured once, when the mapper is built, and reused for every
            // row.
            m_appSett = ApplicationSetting.GetInstance();
        }
        protected override string FindIdStatement()
        {
           // string.Format with no arguments returns the constant unchanged, because it has no
           // braces.
           return string.Format(m_findId);

        }

        protected override string FindAllStatement()
        {
            return string.Format(m_findAll);
        }

        public Priklad FindId(Int32 Id)
        {
            return (Priklad)AbstarctFindId(Id);
        }

        public IList FindAll()
        {
            return AbstractFindAll();
        }

        public IList FindPriklady(Int32 id_slovicka)
        {
            // The "?" is replaced by the word id, as AbstarctFindId does it.
            string query = PrikladMapper.m_findIdSlovicka.Replace("?",
                id_slovicka.ToString());
            return AbstractFindWhere(query);
        }

        protected override EntityBase DoLoad(DataRow Row)
        {
            Priklad pr = new Priklad();

            EntityBase entity = base.DoLoad(Row);
            pr.Id = entity.Id;
            pr.DataMapper = entity.DataMapper;


            // The value is parsed from its string form, so a non-numeric entry throws
            // FormatException.
            pr.SlovickoID = (Row["slovicko_id"]) != System.DBNull.Value ?
                Convert.ToInt32(Row["slovicko_id"].ToString()) : 0 ;
            pr.Ang = (Row["ang"]) !=  System.DBNull.Value ? Row["ang"].ToString() : string.Empty;
            pr.Ces = (Row["ces"]) != System.DBNull.Value ? Row["ces"].ToString() : string.Empty;
            pr.Adresar = (Row["adresar"]) !=  System.DBNull.Value ? Row["adresar"].ToString() : string.Empty;
            // Sound columns are not DBNull-checked. A null converts to an empty string, giving a
            // path that ends in the folder and a backslash. An empty Adresar leaves the folder
            // part empty, giving root + "lekce\\" + file.
            pr.ZvukAng =m_appSett.SoundPath(pr.Adresar, Row["zvukang"].ToString());
            pr.ZvukCes = m_appSett.SoundPath(pr.Adresar, Row["zvukces"].ToString());

            return pr;
        }
    }
}
