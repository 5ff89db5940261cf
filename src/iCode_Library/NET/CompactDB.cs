using System;
using System.IO;
using System.Windows.Forms;

namespace iCode_Library.NET
{
	/// <summary>
	/// Class used to compact the access database using JRO objects
	/// </summary>
	public class CompactDB
	{
		/// <summary>
		/// Object type variable for the JetEngine
		/// </summary>
		private JRO.JetEngine jro;

		/// <summary>
		/// Constructor that creates jetengine object
		/// </summary>
		public CompactDB()
		{
			// JetEngineClass is the COM class behind JRO, so JRO must be registered on the
			// machine.
			jro = new JRO.JetEngineClass();
		}

		/// <summary>
		/// Compacts the access database using JRO
		/// </summary>
		/// <param name="dbDirectory"> A String type variable containing the directory for the database</param>
		/// <param name="dbFile">A String type variable containing the name of the database file</param>
		/// <returns>True if compact is successfull; otherwise False</returns>
		public bool CompactDBAccess2000(string dbDirectory, string dbFile)
		{
			try
			{
				//FIRST BACKUP THE FILE
				String jroDBFile = "backup.mdb";

				//JET PROVIDER FOR OLEDB CONNECTION
				String dbSourceString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+dbDirectory+dbFile;

				//OLEDB SOURCE STRING FOR JRO TO COMPACT
				String jroSourceString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
					dbDirectory + jroDBFile + ";Jet OLEDB:Engine Type=5";
				
				//COMPACT ACCESS 2000 DATABASE, OVER A BACKUP LEFT BY A FAILED COMPACT
				File.Delete(dbDirectory + jroDBFile);
				jro.CompactDatabase(dbSourceString, jroSourceString);

				//COPY BACKUP DATABASE ONTO ACTUAL
				FileInfo fi = new FileInfo(dbDirectory + jroDBFile);
				// The database must be closed by every connection here. CopyTo with overwrite set
				// to true replaces the original, and a failure leaves backup.mdb behind.
				fi.CopyTo(dbDirectory + dbFile, true);

				//DELETE BACKUP FILE
				fi.Delete();
				
				return true;
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
				return false;
			}
		}
	}
}
