using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;


namespace iCode_Library.NET
{
	/// <summary>
	/// Summary description for DBUtility.
	/// </summary>
	public class DBUtility
	{
		/// <summary>
		/// Each method replaces this field with a new connection, so it only ever refers to the one
		/// opened by the latest call.
		/// </summary>
		private OleDbConnection conn=null;
        /// <summary>
        /// Built once when the instance is created, so a later change to GlobalStuff.AccessDBPath
        /// is not seen by an existing instance.
        /// </summary>
        private String strDSN = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GlobalStuff.AccessDBPath;
		
		public DBUtility()
		{
		}

        /// <summary>
        /// Executes the non query sql
        /// </summary>
        /// <param name="SQL">SQL</param>
        public Boolean SQLExecute(String SQL)
        {
            // Any failure to open or execute is reported only as a false return; the caller gets
            // no error text.
            try
            {
                conn = new OleDbConnection(strDSN);
                conn.Open();
                OleDbCommand command = new OleDbCommand( SQL, conn);
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                return false; 
            }
            finally
            {
                // Runs on success and on failure alike, so every call leaves its connection
                // closed.
                conn.Close();
            }
        }

        /// <summary>
        /// Gets the data reader.
        /// </summary>
        /// <param name="SQL">SQL</param>
        /// <returns>OleDbDataReader</returns>
        public OleDbDataReader SQLGetDataReader(String SQL)
        {
            // The connection stays open here because the returned reader reads through it, and
            // closing the reader closes it. A null return means the open or the query failed.
            try
            {
                conn = new OleDbConnection(strDSN);
                conn.Open();
                OleDbCommand command = new OleDbCommand( SQL, conn);
                OleDbDataReader  reader = command.ExecuteReader(CommandBehavior.CloseConnection); 
                return reader;
            }
            catch (Exception e)
            {
                conn.Close();
                return null;
            }
        }

        /// <summary>
        /// Gets the DataSet.
        /// </summary>
        /// <param name="SQL">SQL</param>
        /// <returns>DataSet</returns>
        public  DataSet SQLGetDataSet(String SQL)
        {
            try
            {
                conn = new OleDbConnection(strDSN);
                conn.Open();
                OleDbCommand command = new OleDbCommand( SQL, conn);
                OleDbDataAdapter adapter=new OleDbDataAdapter();
                // AddWithKey loads primary-key information, so the filled tables can find rows by
                // key.
                adapter.MissingSchemaAction=MissingSchemaAction.AddWithKey;
                adapter.SelectCommand=command;
                DataSet ds=new DataSet();
                adapter.Fill(ds);
                conn.Close();
                return ds;
            }
            catch (Exception e)
            {
                // This method shows the error to the user before returning null.
                conn.Close();
                MessageBox.Show(e.Message);
                return null;
            }
        }
	}
}
