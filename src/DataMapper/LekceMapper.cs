using System;
using System.Collections;
using System.Data;
using Taldavan.DomainObject;

namespace Taldavan.DataMapper
{
    /// <summary>
    /// Maps rows of the lekce table to Lekce objects; cislekce is the number that slovicka.idlekce
    /// holds.
    /// </summary>
    public class LekceMapper : AbstractMapper
    {
        private const string m_findAll = "SELECT * FROM lekce";

        protected override string FindAllStatement()
        {
            return m_findAll;
        }

        public IList FindAll()
        {
            return AbstractFindAll();
        }

        protected override EntityBase DoLoad(DataRow Row)
        {
            Lekce lekce = new Lekce();
            EntityBase entity = base.DoLoad(Row);
            lekce.Id = entity.Id;
            lekce.DataMapper = entity.DataMapper;

            lekce.Cislekce = Convert.ToInt32(Row["cislekce"]);
            lekce.Nazevlekce = Row["nazevlekce"].ToString();
            return lekce;
        }
    }
}
