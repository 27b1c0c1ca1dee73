// Stand-in for the Jet OLE DB provider (System.Data.OleDb): Mono leaves OleDb unimplemented and no
// Jet engine exists here. Only the members the pages call, handed on to SQLite through
// Mono.Data.Sqlite: the file that "Data Source" names is a SQLite database, and "?" parameters
// bind by position, as in OLE DB.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection : IDisposable
	{
		internal readonly SqliteConnection connection;

		public OleDbConnection(string connectionString)
		{
			var settings = new DbConnectionStringBuilder { ConnectionString = connectionString };
			connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = (string)settings["Data Source"] }.ToString());
		}

		public void Open() { connection.Open(); }

		public void Close()
		{
			if (connection.State != ConnectionState.Closed)
				connection.Close();
		}

		public void Dispose() { connection.Dispose(); }
	}

	public class OleDbParameter
	{
		public string ParameterName;
		public object Value;

		public OleDbParameter(string name, object value)
		{
			ParameterName = name;
			Value = value;
		}
	}

	public class OleDbCommand : IDisposable
	{
		public readonly List<OleDbParameter> Parameters = new List<OleDbParameter>();
		readonly SqliteCommand command;

		public OleDbCommand(string sql, OleDbConnection connection)
		{
			command = new SqliteCommand(sql, connection.connection);
		}

		// OLE DB names no parameter in the SQL: each "?" takes the next one added
		SqliteCommand Bound()
		{
			command.Parameters.Clear();
			foreach (var parameter in Parameters)
				command.Parameters.Add(new SqliteParameter { Value = parameter.Value });
			return command;
		}

		public OleDbDataReader ExecuteReader()
		{
			var rows = new DataTable();
			using (var reader = Bound().ExecuteReader())
				rows.Load(reader);
			return new OleDbDataReader(rows);
		}

		public int ExecuteNonQuery() { return Bound().ExecuteNonQuery(); }

		public void Dispose() { command.Dispose(); }
	}

	// The rows are read in full when the command runs, so closing the connection first loses none.
	public class OleDbDataReader
	{
		readonly DataTable rows;
		int current = -1;

		internal OleDbDataReader(DataTable rows) { this.rows = rows; }

		public bool Read() { return ++current < rows.Rows.Count; }

		public object GetValue(int ordinal) { return rows.Rows[current][ordinal]; }

		public object this[string name] { get { return rows.Rows[current][name]; } }

		public void Close() { }
	}

	public class OleDbDataAdapter
	{
		readonly SqliteDataAdapter adapter;

		public OleDbDataAdapter(string sql, OleDbConnection connection)
		{
			adapter = new SqliteDataAdapter(sql, connection.connection);
		}

		public int Fill(DataSet dataSet) { return adapter.Fill(dataSet); }
	}
}
