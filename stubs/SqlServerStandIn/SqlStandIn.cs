// Stand-in for SQL Server (a server that can't be had here): an ADO.NET provider over SQLite (Mono.Data.Sqlite).
// The T-SQL that the parts send is adapted in TSql.cs; connection string "Data Source=<file>", and a missing file is
// created from every Database/*.sql beside this assembly, in name order.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlStandInFactory : DbProviderFactory
    {
        public static readonly SqlStandInFactory Instance = new SqlStandInFactory();

        public override DbConnection CreateConnection() { return new SqlStandInConnection(); }
        public override DbCommand CreateCommand() { return new SqlStandInCommand(); }
        public override DbParameter CreateParameter() { return new SqlStandInParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqlStandInDataAdapter(); }
    }

    public sealed class SqlStandInConnection : DbConnection
    {
        internal SqliteConnection Inner;

        static SqlStandInConnection() { TSql.Register(); }

        public override string ConnectionString { get; set; }
        /// <summary>
        /// Always empty, whereas SqlConnection.Database gives the name of the current database.
        /// </summary>
        public override string Database { get { return ""; } }
        public override string DataSource { get { return FileName; } }
        /// <summary>
        /// Reports the SQLite library version, not a SQL Server version number as
        /// SqlConnection.ServerVersion does.
        /// </summary>
        public override string ServerVersion { get { return "SQLite " + SqliteConnection.SQLiteVersion; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }

        /// <summary>The folder of this assembly (not of a shadow copy).</summary>
        static string Dir { get { return Path.GetDirectoryName(new Uri(typeof(SqlStandInConnection).Assembly.CodeBase).LocalPath); } }

        /// <summary>The database file: a relative name is taken beside this assembly, so that every program shares it.</summary>
        string FileName
        {
            get
            {
                var b = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
                object f;
                string name = b.TryGetValue("Data Source", out f) ? (string)f : "eca.db";
                return Path.Combine(Dir, name);
            }
        }

        public override void Open()
        {
            string file = FileName;
            if (!File.Exists(file)) Create(file);
            Inner = Sqlite(file);
        }

        static SqliteConnection Sqlite(string file)
        {
            var c = new SqliteConnection("Data Source=" + file + ";BinaryGUID=False");
            c.Open();
            using (var cmd = c.CreateCommand()) { cmd.CommandText = "PRAGMA busy_timeout=10000"; cmd.ExecuteNonQuery(); }
            return c;
        }

        /// <summary>Makes the database from the schema files, in a file of its own that then takes the name (unless
        /// another program was quicker).</summary>
        static void Create(string file)
        {
            string tmp = file + "." + Guid.NewGuid().ToString("N"), dir = Path.Combine(Dir, "Database"), current = null;
            try
            {
                using (SqliteConnection c = Sqlite(tmp))
                using (SqliteTransaction t = c.BeginTransaction())
                {
                    if (Directory.Exists(dir))
                        foreach (string sql in Directory.GetFiles(dir, "*.sql").OrderBy(s => s, StringComparer.Ordinal))
                            new TSql(c, null).Run(File.ReadAllText(current = sql));
                    t.Commit();
                }
            }
            catch (Exception e)
            {
                File.Delete(tmp);
                throw new SqliteException("Database file " + current + ": " + e.Message);
            }
            try { File.Move(tmp, file); }
            catch (IOException) { File.Delete(tmp); }
        }

        public override void Close()
        {
            if (Inner != null) Inner.Dispose();
            Inner = null;
        }

        /// <summary>
        /// Does nothing here, since every connection stays on its one SQLite file;
        /// SqlConnection.ChangeDatabase switches to the named database.
        /// </summary>
        public override void ChangeDatabase(string databaseName) { }
        /// <summary>
        /// The isolation level is ignored and SQLite's own transaction behaviour applies, unlike
        /// SqlConnection, which begins the transaction at the level asked for.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(); }
        protected override DbCommand CreateDbCommand() { return new SqlStandInCommand { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }
    }

    public sealed class SqlStandInCommand : DbCommand
    {
        readonly SqlStandInParameterCollection parameters = new SqlStandInParameterCollection();

        /// <summary>
        /// CommandTimeout starts at 30 as in SqlCommand, but nothing here reads it, so no statement
        /// is ever stopped for taking too long.
        /// </summary>
        public SqlStandInCommand() { CommandType = CommandType.Text; CommandTimeout = 30; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        /// <summary>
        /// Cancel does nothing, unlike SqlCommand.Cancel, which asks the server to stop the running
        /// command.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlStandInParameter(); }

        TSql Run()
        {
            var c = (SqlStandInConnection)Connection;
            if (c == null || c.Inner == null) throw new InvalidOperationException("The connection is not open.");
            var t = new TSql(c.Inner, parameters.List);
            if (CommandType == CommandType.StoredProcedure) t.Procedure(CommandText.Trim(), t.Args);
            else t.Run(CommandText);
            return t;
        }

        /// <summary>
        /// Counts only rows changed by non-SELECT statements. A batch that changes none, such as a
        /// lone CREATE TABLE, gives 0 here, where SqlCommand gives -1.
        /// </summary>
        public override int ExecuteNonQuery() { return Run().Affected; }

        public override object ExecuteScalar()
        {
            DataSet ds = Run().Sets;
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0][0] : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            DataSet ds = Run().Sets;
            if (ds.Tables.Count == 0) ds.Tables.Add();
            return ds.CreateDataReader();
        }
    }

    /// <summary>A parameter of any DbType and direction; output values are set by the stored procedures.</summary>
    public sealed class SqlStandInParameter : DbParameter
    {
        public SqlStandInParameter() { Direction = ParameterDirection.Input; }
        public SqlStandInParameter(string name, object value) : this() { ParameterName = name; Value = value; }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }
    }

    public sealed class SqlStandInParameterCollection : DbParameterCollection
    {
        internal readonly List<DbParameter> List = new List<DbParameter>();

        public override int Count { get { return List.Count; } }
        public override object SyncRoot { get { return List; } }
        public override int Add(object value) { List.Add((DbParameter)value); return List.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { List.Clear(); }
        public override bool Contains(object value) { return List.Contains((DbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((System.Collections.ICollection)List).CopyTo(array, index); }
        public override System.Collections.IEnumerator GetEnumerator() { return List.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return List[index]; }
        protected override DbParameter GetParameter(string parameterName) { return List[IndexOf(parameterName)]; }
        public override int IndexOf(object value) { return List.IndexOf((DbParameter)value); }
        public override int IndexOf(string parameterName) { return List.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), parameterName.TrimStart('@'), StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { List.Insert(index, (DbParameter)value); }
        public override void Remove(object value) { List.Remove((DbParameter)value); }
        public override void RemoveAt(int index) { List.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { List.RemoveAt(IndexOf(parameterName)); }
        protected override void SetParameter(int index, DbParameter value) { List[index] = value; }
        protected override void SetParameter(string parameterName, DbParameter value) { List[IndexOf(parameterName)] = value; }
    }

    public sealed class SqlStandInDataAdapter : DbDataAdapter
    {
    }
}
