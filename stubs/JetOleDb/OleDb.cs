// Stand-in for System.Data.OleDb over Microsoft Access/Jet (AUXDatabase.mdb). Neither Jet nor a
// working OleDb exists under Mono (its OleDbConnection throws NotImplementedException), so these
// classes keep the OleDb names and the members src/Data_Layer/clsDatabase.cs uses, and run the
// statements on an SQLite file through Mono.Data.Sqlite. JetSql translates the Jet dialect first.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    public class OleDbConnection
    {
        static OleDbConnection()
        {
            // Registration is global: every SQLite connection opened afterwards knows Val.
            SqliteFunction.RegisterFunction(typeof(ValFunction));
        }

        internal readonly SqliteConnection Sqlite;

        /// <summary>
        /// Opens the file that Data Source= names; Provider and the Jet password are ignored.
        /// The path is written Windows style, so its backslashes become this system's separator.
        /// The file must exist: a missing one fails at Open, as it does with Jet.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            Sqlite = new SqliteConnection("Data Source=" + DataSource(connectionString) + ";Version=3;FailIfMissing=True");
        }

        private static string DataSource(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int equals = part.IndexOf('=');
                if (equals > 0 && part.Substring(0, equals).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(equals + 1).Trim().Replace('\\', Path.DirectorySeparatorChar);
            }
            throw new ArgumentException("The connection string names no Data Source.", nameof(connectionString));
        }

        public void Open()
        {
            Sqlite.Open();
        }

        public void Close()
        {
            Sqlite.Close();
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand command = new SqliteCommand(JetSql.ToSqlite(CommandText), Connection.Sqlite);
            foreach (KeyValuePair<string, object> parameter in Parameters.Items)
                command.Parameters.AddWithValue(parameter.Key, parameter.Value);
            return command;
        }
    }

    /// <summary>
    /// Values for new SQL. A placeholder @name takes the value added under that name; ? placeholders
    /// take the values in the order they were added, as OleDb binds them.
    /// </summary>
    public class OleDbParameterCollection
    {
        internal readonly List<KeyValuePair<string, object>> Items = new List<KeyValuePair<string, object>>();

        public void AddWithValue(string parameterName, object value)
        {
            Items.Add(new KeyValuePair<string, object>(parameterName, value));
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        /// <summary>
        /// Adds the result as table srcTable of dataSet and returns the row count. A statement
        /// without a result (INSERT, UPDATE, DELETE) still runs and adds no table.
        /// </summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            using (SqliteCommand command = selectCommand.ToSqlite())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
                return adapter.Fill(dataSet, srcTable);
        }
    }
}
