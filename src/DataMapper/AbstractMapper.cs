/*
 * Base class for data mappers. Subclasses supply SQL through the overridable statement methods and
 * turn rows into entities by overriding DoLoad. Every find method runs its query through the
 * shared DataBase singleton and passes the reader to LoadCollection, which copies each row into a
 * DataTable row and calls DoLoad once per row. Insert, update, delete and plain statements pass
 * their ready-made SQL string straight to the matching DataBase call.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using Taldavan.DomainObject;

namespace Taldavan.DataMapper
{
    public class AbstractMapper
    {

        #region find, findAll, update, insert, duplicate

        /// <summary>
        /// Subclasses override this to return a query whose id is written as "?", for
        /// AbstarctFindId to fill in; the base version returns an empty string.
        /// </summary>
        protected virtual string FindIdStatement()
        {
            return string.Empty;
        }

        protected virtual string FindAllStatement()
        {
            return string.Empty;
        }

 		/**
		 * Protected method Find
		 * ------------------------------
		 * 
		 * <p>Description: split statement</p>
		 */		
		protected EntityBase AbstarctFindId(int Id)
		{
			
			string sqlst;
			DataBase con = DataBase.GetInstance();
            OleDbDataReader dr;
			
			sqlst=FindIdStatement().ToString();
			// Replace substitutes every "?" in the query with the id's digits, so "WHERE id=?"
			// with id 7 becomes "WHERE id=7".
			sqlst=sqlst.Replace("?",Id.ToString());
            dr = con.Select(sqlst);
			// Only the first loaded entity is returned, so the query is expected to match one row
			// by id.
			return (EntityBase)LoadCollection(dr)[0];
			
		}
		
		/**
		 * Protected method Find
		 * ------------------------------
		 * 
		 * <p>Description: find all</p>
		 */
		protected IList AbstractFindAll()
        {
            DataBase con = DataBase.GetInstance();
            OleDbDataReader dr;

            dr = con.Select(FindAllStatement());
            return LoadCollection(dr);
        }

        /// <summary>
        /// The caller supplies a complete SQL query, which goes to the database unchanged.
        /// </summary>
        protected IList AbstractFindWhere(string findStatement)
        {
            DataBase con = DataBase.GetInstance();
            OleDbDataReader dr;

            dr = con.Select(findStatement);
            return LoadCollection(dr);
        }
		
		/**
		 * Protected method Insert
		 * ------------------------------
		 * 
		 * <p>Description: split statement</p>
		 */
		protected void AbstractInsert(string InsertStatement)
        {
            DataBase con = DataBase.GetInstance();
            con.Insert(InsertStatement);
        }

        /**
         * Protected method Update
         * ------------------------------
         * 
         * <p>Description: split statement</p>
         */
        protected void AbstractUpdate(string UpdateStatement)
        {
            DataBase con = DataBase.GetInstance();
            con.Update(UpdateStatement);
        }

        /**
		 * Protected method Delete
		 * ------------------------------
		 * 
		 * <p>Description: Delete - maže objekt na základě statementu</p>
		 */
        protected void AbstractDelete(string DeleteStatement)
        {
            DataBase con = DataBase.GetInstance();
            con.Delete(DeleteStatement);
        }

        protected void ExecuteStatement(string Statement)
        {
            DataBase con = DataBase.GetInstance();
            con.ExecuteStatement(Statement);
        }

        #endregion find, update, insert, duplicate

        #region load

        /**
		 * Protected method Load
		 * ------------------------------
		 * 
		 * <p>Description: load all, is defined in extends mapper</p>
		 */
		protected virtual EntityBase DoLoad(DataRow Row)
		{
			// The base load sets only Id and a back-reference to this mapper; overrides call it
			// and copy those two values into their own entity type.
			EntityBase obj=new EntityBase();

			obj.Id=System.Convert.ToInt32(Row["Id"]);
			obj.DataMapper=this;
			
			return obj;
		}
		
		/**
		 * Private method LoadCollection
		 * ------------------------------
		 * 
		 * <p>Description: load all</p>
		 * 
		 */		
        private IList LoadCollection(OleDbDataReader dr)
        {
            // napln datatable
            DataTable dataT = new DataTable();
            DataRow dataRow;

            ArrayList collection = new ArrayList();
            // A null reader yields null rather than an empty list.
            if (dr==null)
                return null;
            else {
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    // Every column is typed as string, so DoLoad overrides must convert values
                    // from text, as StatistikaMapper.DoLoad does with Convert.
                    dataT.Columns.Add(dr.GetName(i).ToString(), Type.GetType("System.String"));
                }
            }


            while (dr.Read())
            {
                dataRow = dataT.NewRow();
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    dataRow[i] = dr[i];
                }
                // The new row is handed straight to DoLoad, so the collection holds one entity per
                // reader row, in reader order.
                collection.Add(DoLoad(dataRow));
            }
            // The reader is closed only after all rows have been read, since DoLoad works on the
            // copied DataRow.
            dr.Close();
            return collection;
        }

        #endregion load


    }
}
