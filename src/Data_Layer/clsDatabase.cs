/*
 * Runs SQL text against a password-protected .mdb file in the process's current directory, opening
 * a fresh connection for each call and closing it before returning. The two readers fill a DataSet
 * whose single table is named "test"; SaveParameters binds positional values and runs a non-query.
 */
using System;
using System.Data;
using JetOleDb;

namespace SolvaVex.Data_Layer
{
    public static class clsDatabase
    {
        /// <summary>
        /// The file path follows Environment.CurrentDirectory, so a changed working directory
        /// points the query at a different file.
        /// </summary>
        public static DataSet getParameterList(string strQuery)
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Environment.CurrentDirectory + "\\AUXDatabase.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD");
            OleDbCommand command = new OleDbCommand();
            connection.Open();
            command.Connection = connection;
            command.CommandText = strQuery;
            OleDbDataAdapter da = new OleDbDataAdapter(command);
            DataSet ds = new DataSet();
            // Results go into a table named "test", which callers reach by that name or as
            // Tables[0].
            da.Fill(ds, "test");
            connection.Close();
            return ds;
        }
        public static DataSet getDataSet(string strQuery)
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Environment.CurrentDirectory + "\\AUXDatabase.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD");
            connection.Open();
            OleDbCommand cmd = new OleDbCommand
            {
                Connection = connection,
                CommandText = strQuery
            };
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds, "test");
            connection.Close();
            return ds;
        }
        public static int SaveParameters(string strQuery, params object[] values)
        {
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Environment.CurrentDirectory + "\\AUXDatabase.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD");
            OleDbCommand command = new OleDbCommand();
            connection.Open();
            command.Connection = connection;
            command.CommandText = strQuery;
            OleDbDataAdapter da = new OleDbDataAdapter(command);
            for (int p = 0; p < values.Length; p++)
            {
                command.Parameters.AddWithValue("@p" + p, values[p]);
            }
            int i = command.ExecuteNonQuery();
            connection.Close();
            return i;
        }

    }

}
