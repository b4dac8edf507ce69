using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using RALVAZA.Tools.ECAExcept;

namespace EcaClientCSFramework
{
    /// <summary>The session's central database: ADO.NET over the provider that the settings name (a factory type with a
    /// static field Instance, as DbProviderFactories hands out) and the connection string of the settings.</summary>
    public class EcaDatabase
    {
        private readonly DbProviderFactory _factory;
        private readonly string _connStr;

        public EcaDatabase(string providerType, string connStr)
        {
            Type t = Type.GetType(providerType, true);
            _factory = (DbProviderFactory)t.GetField("Instance").GetValue(null);
            _connStr = connStr;
        }

        /// <summary>Runs a batch; each result set becomes one table (Table, Table1, ...).</summary>
        public DataSet ExecuteSql(string sql)
        {
            return Fill(sql, MissingSchemaAction.Add, null);
        }

        public DataSet ExecuteSql(string sql, params SqlParameter[] parameters)
        {
            return Fill(sql, MissingSchemaAction.Add, parameters);
        }

        /// <summary>As ExecuteSql, with the tables' keys and column constraints.</summary>
        public DataSet ExecuteSqlWithSchema(string sql)
        {
            return Fill(sql, MissingSchemaAction.AddWithKey, null);
        }

        public object ExecuteScalar(string sql)
        {
            return Run(sql, CommandType.Text, null, c => c.ExecuteScalar());
        }

        public int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, null);
        }

        public int ExecuteNonQuery(string sql, SqlParameter[] parameters)
        {
            return (int)Run(sql, CommandType.Text, parameters, c => c.ExecuteNonQuery());
        }

        /// <summary>Runs the statements one after another in one transaction: if one fails, none of them stays.</summary>
        public void ExecuteNonQuery(System.Collections.Generic.IEnumerable<string> sqls)
        {
            Run(string.Join("\n", sqls), CommandType.Text, null, c =>
            {
                using (DbTransaction tran = c.Connection.BeginTransaction())
                {
                    c.Transaction = tran;
                    foreach (string sql in sqls)
                    {
                        c.CommandText = sql;
                        c.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
                return null;
            });
        }

        public int ExecuteDelQuery(string sql)
        {
            return ExecuteNonQuery(sql);
        }

        /// <summary>Runs a stored procedure; gives the values of its output parameters by parameter name, and sets them
        /// on the caller's parameters.</summary>
        public Hashtable ExecuteProc(string procName, SqlParameter[] parameters)
        {
            var result = new Hashtable();
            Run(procName, CommandType.StoredProcedure, parameters, c =>
            {
                c.ExecuteNonQuery();
                foreach (SqlParameter p in parameters)
                    if (p.Direction != ParameterDirection.Input)
                        result[p.ParameterName] = p.Value = c.Parameters[p.ParameterName].Value;
                return null;
            });
            return result;
        }

        private DataSet Fill(string sql, MissingSchemaAction schema, SqlParameter[] parameters)
        {
            return (DataSet)Run(sql, CommandType.Text, parameters, c =>
            {
                var ds = new DataSet();
                DbDataAdapter da = _factory.CreateDataAdapter();
                da.SelectCommand = c;
                da.MissingSchemaAction = schema;
                da.Fill(ds);
                return ds;
            });
        }

        /// <summary>Opens a connection, builds the command with the caller's SqlParameters mapped onto the provider's
        /// parameters, and runs it. Failures come back as WebServiceException, as from the remote executor.</summary>
        private object Run(string text, CommandType type, SqlParameter[] parameters, Func<DbCommand, object> work)
        {
            try
            {
                using (DbConnection conn = _factory.CreateConnection())
                {
                    conn.ConnectionString = _connStr;
                    conn.Open();
                    using (DbCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = text;
                        cmd.CommandType = type;
                        if (parameters != null)
                            foreach (SqlParameter p in parameters)
                                cmd.Parameters.Add(MapParameter(cmd, p));
                        return work(cmd);
                    }
                }
            }
            catch (DbException ex)
            {
                throw new WebServiceException(ex.Message + "\n" + text, ex);
            }
        }

        internal static DbParameter MapParameter(DbCommand cmd, SqlParameter p)
        {
            DbParameter dp = cmd.CreateParameter();
            dp.ParameterName = p.ParameterName;
            dp.DbType = p.DbType;
            dp.Direction = p.Direction;
            if (p.Size > 0) dp.Size = p.Size;
            dp.Value = p.Value ?? DBNull.Value;
            return dp;
        }
    }
}
