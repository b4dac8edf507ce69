/*
 * Opens connections to the database named by appSetting EcaSysDBConnStr, through a provider class
 * found by reflection, with Data Source taken relative to the program's folder; Query and Execute
 * each open and close their own connection.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;

namespace ServiceHost
{
    /// <summary>
    /// The central database for the stand-in services: the SqlServerStandIn provider, loaded by name as the
    /// client's framework loads it, over the connection string of appSetting EcaSysDBConnStr. Values are passed as
    /// parameters @p0, @p1, ...
    /// </summary>
    public static class Db
    {
        private static DbProviderFactory Factory
        {
            get { return (DbProviderFactory)Type.GetType("SqlServerStandIn.SqlStandInFactory, SqlServerStandIn", true).GetField("Instance").GetValue(null); }
        }

        public static DbConnection Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = ConfigurationManager.AppSettings["EcaSysDBConnStr"] ?? "Data Source=eca.db";
            builder["Data Source"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)builder["Data Source"]);
            DbConnection conn = Factory.CreateConnection();
            conn.ConnectionString = builder.ConnectionString;
            conn.Open();
            return conn;
        }

        public static DataSet Query(string sql, params object[] values)
        {
            using (DbConnection conn = Open())
            {
                DbDataAdapter adapter = Factory.CreateDataAdapter();
                adapter.SelectCommand = Command(conn, sql, values);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }

        public static int Execute(string sql, params object[] values)
        {
            using (DbConnection conn = Open())
                return Command(conn, sql, values).ExecuteNonQuery();
        }

        private static DbCommand Command(DbConnection conn, string sql, object[] values)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }
    }
}
