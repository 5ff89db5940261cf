// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not implement.
// It takes the Data Source of a Jet connection string, finds that file as Windows would, and
// runs the given SQL unchanged on it through SQLite (Mono.Data.Sqlite).
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	/// <summary>
	/// Connection to the database file named by the Data Source of a Jet connection string
	/// </summary>
	public class OleDbConnection
	{
		private string m_path;
		internal SqliteConnection m_connection;

		public OleDbConnection(string connectionString)
		{
			m_path = dataSourcePath(connectionString);
		}

		/// <summary>
		/// Opens the database file. A missing file is refused, as Jet refuses it, instead of
		/// being created empty.
		/// </summary>
		public void Open()
		{
			if(!File.Exists(m_path))
				throw new FileNotFoundException("Could not find file '" + m_path + "'.", m_path);
			m_connection = new SqliteConnection("Data Source=" + m_path);
			m_connection.Open();
		}

		public void Close()
		{
			if(m_connection != null)
				m_connection.Close();
		}

		/// <summary>
		/// The Data Source of a Jet connection string as a path of this machine: backslashes are
		/// separators, and the file name is matched without regard to case.
		/// </summary>
		internal static string dataSourcePath(string connectionString)
		{
			string path = "";
			foreach(string part in connectionString.Split(';'))
			{
				int equals = part.IndexOf('=');
				if(equals > 0 && part.Substring(0, equals).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
					path = part.Substring(equals + 1).Trim().Replace('\\', '/');
			}
			string directory = Path.GetDirectoryName(path);
			if(File.Exists(path) || !Directory.Exists(directory))
				return path;
			foreach(string file in Directory.GetFiles(directory))
			{
				if(string.Equals(Path.GetFileName(file), Path.GetFileName(path), StringComparison.OrdinalIgnoreCase))
					return file;
			}
			return path;
		}
	}

	/// <summary>
	/// An SQL statement run on an open OleDbConnection
	/// </summary>
	public class OleDbCommand
	{
		private string m_sql;
		private OleDbConnection m_connection;

		public OleDbCommand(string sql, OleDbConnection connection)
		{
			m_sql = sql;
			m_connection = connection;
		}

		public int ExecuteNonQuery()
		{
			return createCommand().ExecuteNonQuery();
		}

		public OleDbDataReader ExecuteReader(CommandBehavior behavior)
		{
			return new OleDbDataReader(createCommand().ExecuteReader(behavior));
		}

		internal SqliteCommand createCommand()
		{
			return new SqliteCommand(m_sql, m_connection.m_connection);
		}
	}

	/// <summary>
	/// The rows of a query, read through its open connection
	/// </summary>
	public class OleDbDataReader
	{
		private SqliteDataReader m_reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			m_reader = reader;
		}
	}

	/// <summary>
	/// Fills a DataSet with the rows of its SelectCommand
	/// </summary>
	public class OleDbDataAdapter
	{
		public MissingSchemaAction MissingSchemaAction = MissingSchemaAction.Add;
		public OleDbCommand SelectCommand;

		public OleDbDataAdapter()
		{
		}

		/// <summary>
		/// Adds the result as a table of the DataSet. SQLite gives integers as 64-bit values,
		/// while Jet's Long Integer and AutoNumber columns are 32-bit, so they come back as Int32.
		/// </summary>
		public int Fill(DataSet dataSet)
		{
			SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.createCommand());
			adapter.MissingSchemaAction = MissingSchemaAction;
			DataSet sqliteData = new DataSet();
			int rowCount = adapter.Fill(sqliteData);

			DataTable sqliteTable = sqliteData.Tables[0];
			DataTable table = sqliteTable.Clone();
			foreach(DataColumn column in table.Columns)
			{
				if(column.DataType == typeof(long))
					column.DataType = typeof(int);
			}
			foreach(DataRow row in sqliteTable.Rows)
				table.LoadDataRow(row.ItemArray, true);
			dataSet.Tables.Add(table);
			return rowCount;
		}
	}
}
