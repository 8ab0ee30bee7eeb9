// Stand-in for the Jet OLE DB provider behind System.Data.OleDb, which neither Linux nor Mono has.
// It holds only the members that WebForm1 calls and hands the work on to SQLite through Mono.Data.Sqlite:
// the file that Data Source names is read as a SQLite database, its drive letter dropped and its
// backslashes turned into slashes; the command's SQL runs as it is, its ? taking the parameters in order.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public enum OleDbType
	{
		VarWChar = 202
	}

	public class OleDbConnection
	{
		internal SqliteConnection sqliteConnection;

		public string ConnectionString { get; set; }

		public void Open()
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = ConnectionString;
			string path = (string)builder["Data Source"];
			if (path.Length > 1 && path[1] == ':')
			{
				path = path.Substring(2);
			}
			sqliteConnection = new SqliteConnection("Data Source=" + path.Replace('\\', '/') + "; FailIfMissing=True");
			sqliteConnection.Open();
		}

		public void Close()
		{
			sqliteConnection.Close();
		}
	}

	public class OleDbParameter
	{
		public object Value { get; set; }
	}

	public class OleDbParameterCollection : List<OleDbParameter>
	{
		// OLE DB binds its parameters by position, so the name is not kept; every OleDbType here is text.
		public OleDbParameter Add(string parameterName, OleDbType oleDbType)
		{
			OleDbParameter parameter = new OleDbParameter();
			Add(parameter);
			return parameter;
		}
	}

	public class OleDbCommand
	{
		private OleDbParameterCollection parameters = new OleDbParameterCollection();

		public string CommandText { get; set; }
		public OleDbConnection Connection { get; set; }

		public OleDbParameterCollection Parameters
		{
			get
			{
				return parameters;
			}
		}
	}

	public class OleDbDataAdapter
	{
		public OleDbCommand SelectCommand { get; set; }
		public OleDbCommand InsertCommand { get; set; }
		public OleDbCommand UpdateCommand { get; set; }
		public OleDbCommand DeleteCommand { get; set; }

		public int Fill(DataSet dataSet)
		{
			using (SqliteCommand command = new SqliteCommand(SelectCommand.CommandText, SelectCommand.Connection.sqliteConnection))
			{
				foreach (OleDbParameter parameter in SelectCommand.Parameters)
				{
					command.Parameters.Add(new SqliteParameter(DbType.String, parameter.Value));
				}
				return new SqliteDataAdapter(command).Fill(dataSet);
			}
		}
	}
}
