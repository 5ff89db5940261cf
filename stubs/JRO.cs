// Stand-in for Jet Replication Objects (JRO), the COM library that compacts a Jet database.
// The database here is SQLite, so compacting writes a vacuumed copy of it.
using System.Data.OleDb;
using Mono.Data.Sqlite;

namespace JRO
{
	/// <summary>
	/// The JetEngine interface of JRO
	/// </summary>
	public interface JetEngine
	{
		void CompactDatabase(string SourceConnection, string Destconnection);
	}

	/// <summary>
	/// The class behind JetEngine
	/// </summary>
	public class JetEngineClass : JetEngine
	{
		/// <summary>
		/// Writes a compacted copy of the source database to the Data Source of the destination
		/// connection string
		/// </summary>
		public void CompactDatabase(string SourceConnection, string Destconnection)
		{
			OleDbConnection source = new OleDbConnection(SourceConnection);
			source.Open();
			try
			{
				SqliteCommand command = new SqliteCommand("VACUUM INTO @destination", source.m_connection);
				command.Parameters.Add(new SqliteParameter("@destination", OleDbConnection.dataSourcePath(Destconnection)));
				command.ExecuteNonQuery();
			}
			finally
			{
				source.Close();
			}
		}
	}
}
