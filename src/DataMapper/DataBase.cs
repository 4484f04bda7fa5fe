/*
 * Keeps one process-wide OleDb connection to the slovnik.mdb file under the application root and
 * runs raw SQL text through it. GetInstance builds the single instance and only then sets the
 * connection string. That string reaches the connection at the first Select, Insert, Update,
 * Delete or ExecuteStatement call that finds it closed. Each of these reuses the same command
 * object and leaves the connection open, and CloseConnection is the only place it is closed.
 * Failures are shown in a message box and swallowed, so callers get null from Select and no signal
 * from the others.
 */
namespace Taldavan.DataMapper
{
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;
    
    using Taldavan.ControlClass;

    public class DataBase
    {
        /// <summary>
        /// Created lazily by GetInstance; every caller shares this one connection, command and
        /// reader.
        /// </summary>
        private static DataBase m_instance;
        private OleDbConnection m_connection;
        private OleDbCommand m_command;
        private OleDbDataReader m_reader;
        /// <summary>
        /// Starts empty, so the constructor builds the connection with an empty string. The real
        /// value set by GetInstance is copied in before each open.
        /// </summary>
        private string m_connectionString = "";
        /// <summary>
        /// Write-only. A new value does not reach a connection that is already open, only the next
        /// open after CloseConnection.
        /// </summary>
        public string ConnectionString { set { m_connectionString = value; } }
        #region Private methods
        private DataBase() {
            m_connection = new OleDbConnection(m_connectionString);
            m_command = new OleDbCommand();
        }
        #endregion
        #region Public methods
        #region Instance
        /// <summary>
        /// Creates the single instance on the first call; later calls return it unchanged. Example:
        /// with ApplicationRootPath C:\App the data source becomes C:\App\slovnik.mdb.
        /// </summary>
        public static DataBase GetInstance() {
            if(m_instance == null) {
                m_instance = new DataBase();
                ApplicationSetting appSett = ApplicationSetting.GetInstance();
                m_instance.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + appSett.ApplicationRootPath + "\\slovnik.mdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            }
            return m_instance;
        }
        #endregion
        #region Close
        /// <summary>
        /// Closes only when the state is Open, so a second call or a call before any query does
        /// nothing. The next query reopens with the stored string.
        /// </summary>
        public void CloseConnection() {
            if(m_connection.State == System.Data.ConnectionState.Open) {
                m_connection.Close();
            }
        }
        #endregion
        #region CRUD - Create, Read, Update, Delete
        /// <summary>
        /// Opens the connection if it is closed, then runs the text as given through the shared
        /// command and returns its reader. The reader is tied to the shared command and connection,
        /// and the next call here replaces m_reader. On any exception the message is shown and null
        /// is returned.
        /// </summary>
        public OleDbDataReader Select(string queryString) {
            try {
                // The stored string is applied again before opening, because the connection was
                // created with the empty initial value.
                if(m_connection.State == System.Data.ConnectionState.Closed) {
                    m_connection.ConnectionString = m_connectionString;
                    m_connection.Open();
                }
                OleDbCommand cmd = new OleDbCommand(queryString, m_connection);
                m_command.CommandText = queryString;
                m_command.Connection = m_connection;
                m_reader = m_command.ExecuteReader();
                return m_reader;
            } catch(Exception e) {
                MessageBox.Show(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Follows the same open-then-run path as Select but uses ExecuteNonQuery. The affected row
        /// count is discarded, and errors end in a message box only.
        /// </summary>
        public void Insert(string insertStatement) {
            try {
                if(m_connection.State == System.Data.ConnectionState.Closed) {
                    m_connection.ConnectionString = m_connectionString;
                    m_connection.Open();
                }
                OleDbCommand cmd = new OleDbCommand(insertStatement, m_connection);
                m_command.CommandText = insertStatement;
                m_command.Connection = m_connection;
                m_command.ExecuteNonQuery();
            } catch(Exception e) {
               MessageBox.Show(e.Message);
			}
        }

        public void Update(string updateStatement) {
            try {
                if(m_connection.State == System.Data.ConnectionState.Closed) {
                    m_connection.ConnectionString = m_connectionString;
                    m_connection.Open();
                }
                OleDbCommand cmd = new OleDbCommand(updateStatement, m_connection);
                m_command.CommandText = updateStatement;
                m_command.Connection = m_connection;
                m_command.ExecuteNonQuery();
            } catch(Exception e) {
                MessageBox.Show(e.Message);
            }
        }

        public void Delete(string deleteStatement) {
            try {
                if(m_connection.State == System.Data.ConnectionState.Closed) {
                    m_connection.ConnectionString = m_connectionString;
                    m_connection.Open();
                }
                OleDbCommand cmd = new OleDbCommand(deleteStatement, m_connection);
                m_command.CommandText = deleteStatement;
                m_command.Connection = m_connection;
                m_command.ExecuteNonQuery();
            } catch(Exception e) {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// General entry for any non-query text, with the same open, execute and error handling as
        /// Insert, Update and Delete.
        /// </summary>
        public void ExecuteStatement(string Statement) {
            try {
                if(m_connection.State == System.Data.ConnectionState.Closed) {
                    m_connection.ConnectionString = m_connectionString;
                    m_connection.Open();
                }
                OleDbCommand cmd = new OleDbCommand(Statement, m_connection);
                m_command.CommandText = Statement;
                m_command.Connection = m_connection;
                m_command.ExecuteNonQuery();
            } catch(Exception e) {
                MessageBox.Show(e.Message);
           }
        }
        #endregion
        #endregion
    }
}
