// Stand-in for System.Data.SQLite (see SQLite.csproj): the provider factory and the connection-string builder, handed
// on to Mono.Data.Sqlite, which does the work.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public sealed class SQLiteFactory : DbProviderFactory
    {
        public static readonly SQLiteFactory Instance = new SQLiteFactory();

        public override DbConnection CreateConnection() { return new SqliteConnection(); }
        public override DbCommand CreateCommand() { return new SqliteCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqliteDataAdapter(); }
    }

    public class SQLiteConnectionStringBuilder : DbConnectionStringBuilder
    {
        public SQLiteConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Read-only here, and an empty string when the connection string has no Data Source, while
        /// System.Data.SQLite's DataSource can also be set.
        /// </summary>
        public string DataSource
        {
            get { object value; return TryGetValue("Data Source", out value) ? value.ToString() : ""; }
        }
    }
}
