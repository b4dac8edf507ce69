/*
 * Holds the signed-in user's session and registration values, and owns the single local database
 * connection that the rest of the program shares. InitConnection picks an ADO.NET provider factory
 * from DataType and opens ConnectionString. For a SQLite file that did not exist yet, it then runs
 * the bundled schema script. A counter lets nested InitConnection and CloseConnection pairs reuse
 * one open connection. The Belralin wrapper types build commands, adapters, readers and
 * transactions from that same factory and connection, so callers write one code path for Access,
 * SQL Server and SQLite. InitConnection has to succeed before CreateCommand, CreateDataAdapter,
 * BeginTransaction or CreateParamter, because they read the connection and factory it sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace WelnoRio.OperationLogic
{
    /// <summary>
    /// 本地数据库类型（1 Access，2 MSSQL，3 SQLite）。
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>
        /// InitConnection maps Access to the OLE DB factory, MSSQL to SqlClient and SQLite to
        /// System.Data.SQLite; only SQLite gets automatic schema creation.
        /// </summary>
        Access,
        MSSQL,
        SQLite
    }

    /// <summary>
    /// 软件类型（1：企业基本信息；2：通讯录管理）。
    /// </summary>
    public enum SoftType
    {
        CorpBasicInfo = 1,
        LinkMan = 2
    }

    /// <summary>
    /// 当前登录用户、注册信息和本地数据库连接。
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// Set on every reopen in InitConnection and kept after CloseAll, so CreateDataAdapter and
        /// CreateParamter use the factory of the provider opened last; it is null until the first
        /// InitConnection.
        /// </summary>
        private DbProviderFactory m_Factory;
        /// <summary>
        /// The one shared connection, or null when closed; CloseAll disposes it rather than merely
        /// closing it, so commands made from it stop working after a full close.
        /// </summary>
        private DbConnection m_Connection;
        /// <summary>
        /// Counts InitConnection calls not yet balanced by CloseConnection; the connection is
        /// disposed when this drops to zero or below, and CloseAll resets it to 0.
        /// </summary>
        private int m_nOpenCount = 0;

        public string RowID = "";
        public string UserType = "";
        public string UserID = "";
        public string UserShowName = "";
        public string ServerIP = "";
        public string ServerIP2 = "";
        public string ProxyUrl = "";
        public string ProxyUserName = "";
        public string ProxyUserPwd = "";
        public string CorpGuid = "";
        public string CorpID = "";
        public string CorpName = "";
        public string BeginDate = "";
        public string EndDate = "";
        public string BeginDate2 = "";
        public string EndDate2 = "";
        public string HPhoneCount = "0";
        /// <summary>
        /// Application.StartupPath is read once, when UserInfo is constructed; CreateLocalDatabase
        /// resolves the Database folder and its script under this path.
        /// </summary>
        public string ApplicationPath = Application.StartupPath;
        /// <summary>
        /// Read by InitConnection for every provider; for SQLite its Data Source part is also
        /// parsed to test whether the database file exists.
        /// </summary>
        public string ConnectionString = "";
        public string SignName = "";
        public string ProvinceNum = "";
        public string OwnerCityName = "";
        public string RemoteServerIP = "";
        public string RemoteServerPort = "";
        public int MessageCount = 0;
        public bool IsSystemUser = false;
        /// <summary>
        /// InitConnection chooses the provider from this field alone, so it must agree with the
        /// format of ConnectionString; the string itself is only inspected to read the SQLite data
        /// source.
        /// </summary>
        public DatabaseType DataType = DatabaseType.SQLite;
        public SoftType SoftType = SoftType.CorpBasicInfo;
        public DataTable AlertDT = new DataTable();
        public DataSet DidscDS = new DataSet();
        public Dictionary<string, string> PageSizeList = new Dictionary<string, string>();

        /// <summary>
        /// 密码摘要：MD5 后的 Base64 文本。
        /// </summary>
        public static string MD5Encrypt(string strText)
        {
            // MD5 gives 16 bytes, which Base64 turns into 24 characters ending in "=="; a null
            // strText hashes like an empty string. Encoding.Default is the machine's ANSI code
            // page, so non-ASCII text can produce different digests on machines with different
            // code pages.
            using (MD5 md5 = MD5.Create())
                return Convert.ToBase64String(md5.ComputeHash(Encoding.Default.GetBytes(strText ?? "")));
        }

        public void CreatAccessConnectionString(string strFileName)
        {
            // Only sets the Jet 4.0 OLE DB string; DataType still has to be Access for
            // InitConnection to open it with the OLE DB factory.
            ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strFileName;
        }

        /// <summary>
        /// 换了数据库或用户后，清除上一次会话读入的数据。
        /// </summary>
        public void InitServer()
        {
            // Disposes the connection and zeroes the count even while nested InitConnection calls
            // are still open, so any command or reader built on the old connection stops working.
            CloseAll();
            DidscDS = new DataSet();
            AlertDT = new DataTable();
            RowID = "";
        }

        /// <summary>
        /// Shared teardown for InitServer, CloseConnection and the failure paths; afterwards
        /// m_Connection is null, so the next InitConnection rebuilds from scratch.
        /// </summary>
        private void CloseAll()
        {
            if (m_Connection != null)
                m_Connection.Dispose();
            m_Connection = null;
            m_nOpenCount = 0;
        }

        /// <summary>
        /// 打开本地数据库连接；嵌套调用共用一个连接，由同样次数的 CloseConnection 关闭。
        /// </summary>
        public bool InitConnection(out string strErrMsg)
        {
            strErrMsg = "";
            try
            {
                // The connection is reused only while it exists, has a connection string and is
                // Open. A closed or broken one is thrown away and rebuilt, which resets the count
                // to 0 before this call adds 1.
                if (m_Connection == null || m_Connection.ConnectionString == "" || m_Connection.State != ConnectionState.Open)
                {
                    CloseAll();
                    // Tested before Open because opening a SQLite connection to a missing file
                    // creates an empty file, after which the existence check could no longer spot
                    // a new database; the && keeps the builder from parsing non-SQLite strings.
                    bool bNew = DataType == DatabaseType.SQLite && !File.Exists(new SQLiteConnectionStringBuilder(ConnectionString).DataSource);
                    // Any value other than MSSQL or SQLite falls through to the OLE DB factory.
                    m_Factory = DataType == DatabaseType.MSSQL ? SqlClientFactory.Instance
                        : DataType == DatabaseType.SQLite ? (DbProviderFactory)SQLiteFactory.Instance : OleDbFactory.Instance;
                    m_Connection = m_Factory.CreateConnection();
                    m_Connection.ConnectionString = ConnectionString;
                    m_Connection.Open();
                    // Schema creation runs before the count is raised. If it throws,
                    // CreateLocalDatabase has already closed the connection and deleted the file,
                    // and the catch below reports the error.
                    if (bNew)
                        CreateLocalDatabase();
                }
                // Example: two nested InitConnection calls leave the count at 2. The first
                // CloseConnection drops it to 1 and keeps the connection; the second drops it to 0
                // and disposes it.
                m_nOpenCount++;
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a bad connection string, leaves no connection and a count
                // of 0; the message is the fixed prefix followed by the provider's text.
                CloseAll();
                strErrMsg = "连接本地数据库失败！" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 新建的本地 SQLite 数据库：按 Database\005_WelnoRio.sql 建表。
        /// </summary>
        private void CreateLocalDatabase()
        {
            // Read before the try so that the catch deletes the same file the connection pointed
            // at.
            string strFileName = new SQLiteConnectionStringBuilder(ConnectionString).DataSource;
            try
            {
                using (DbCommand cmd = m_Connection.CreateCommand())
                {
                    // The whole script goes into one command text, which relies on the SQLite
                    // provider running every statement in it; a missing script file throws here
                    // and takes the same cleanup path.
                    cmd.CommandText = File.ReadAllText(Path.Combine(Path.Combine(ApplicationPath, "Database"), "005_WelnoRio.sql"));
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                // Closing first releases the file so it can be deleted. With the file gone, the
                // next InitConnection treats the database as new and runs the script again instead
                // of opening a half-built database.
                CloseAll();
                File.Delete(strFileName);
                // Rethrown so that InitConnection's catch turns it into a false return with an
                // error message.
                throw;
            }
        }

        public void CloseConnection()
        {
            // Pre-decrement: a count of 1 becomes 0 and closes. An extra, unbalanced call takes
            // the count to -1, which also closes, and CloseAll then resets it to 0.
            if (--m_nOpenCount <= 0)
                CloseAll();
        }

        public BelralinCommand CreateCommand()
        {
            // The command is bound to the current shared connection, so this throws a
            // NullReferenceException when no InitConnection has succeeded; the command stops
            // working once that connection is disposed.
            return new BelralinCommand(m_Connection.CreateCommand());
        }

        public BelralinDataAdapter CreateDataAdapter(BelralinCommand cmd)
        {
            // Built from the same factory as the connection, so the adapter type matches the
            // provider of cmd's command.
            DbDataAdapter da = m_Factory.CreateDataAdapter();
            return new BelralinDataAdapter(da, cmd);
        }

        public void CloseDbDataAdapter(BelralinDataAdapter da)
        {
            // Only the inner adapter is disposed, not the BelralinCommand passed to
            // CreateDataAdapter; a null wrapper is ignored.
            if (da != null)
                da.Adapter.Dispose();
        }

        public BelralinTransaction BeginTransaction()
        {
            // Starts a transaction on the shared connection; each command run inside it needs its
            // Transaction property set to the returned object, which BelralinCommand passes on to
            // the provider command.
            return new BelralinTransaction(m_Connection.BeginTransaction());
        }

        public DbParameter CreateParamter(string strName, object objValue)
        {
            // -1 leaves DbType unset, so the provider infers it from the value.
            return CreateParamter(strName, objValue, -1);
        }

        /// <summary>
        /// 创建参数；nType：1 二进制，2 日期，-1 其它。
        /// </summary>
        public DbParameter CreateParamter(string strName, object objValue, int nType)
        {
            DbParameter p = m_Factory.CreateParameter();
            p.ParameterName = strName;
            // Any nType other than 1 or 2 behaves like -1. Example: CreateParamter("@d", someDate,
            // 2) forces DbType.DateTime.
            if (nType == 1)
                p.DbType = DbType.Binary;
            else if (nType == 2)
                p.DbType = DbType.DateTime;
            // Providers do not send a null Value as SQL NULL, so null is mapped to DBNull.Value,
            // which is how ADO.NET marks a database NULL.
            p.Value = objValue ?? DBNull.Value;
            return p;
        }

        public int DataAdapterFill(BelralinDataAdapter da, DataTable dt)
        {
            // Fill opens the connection if it is closed and restores its previous state
            // afterwards; it returns the number of rows added or refreshed.
            return da.Adapter.Fill(dt);
        }

        public int DataAdapterFill(BelralinDataAdapter da, DataTable dt, int nStartRecord, int nMaxRecords)
        {
            // nStartRecord is zero-based, and an nMaxRecords of 0 means every row after the start.
            // Example: page 3 at 20 rows per page uses start 40 and max 20. The provider still
            // reads the earlier rows and skips them.
            return da.Adapter.Fill(nStartRecord, nMaxRecords, dt);
        }

        public int DataAdapterFill(BelralinDataAdapter da, DataSet ds)
        {
            // Rows go into the table named by the adapter's default mapping, "Table" for the first
            // result set, which is created if it is absent.
            return da.Adapter.Fill(ds);
        }

        public int DataAdapterFill(BelralinDataAdapter da, DataSet ds, string strTableName)
        {
            // strTableName is the source table name used for mapping; with no table mappings it
            // also becomes the name of the DataTable in ds.
            return da.Adapter.Fill(ds, strTableName);
        }

        public int DataAdapterFill(BelralinDataAdapter da, DataSet ds, string strTableName, int nStartRecord, int nMaxRecords)
        {
            // Same paging rule as the DataTable overload, filling the table named strTableName.
            return da.Adapter.Fill(ds, nStartRecord, nMaxRecords, strTableName);
        }
    }

    /// <summary>
    /// 与数据库种类无关的命令（OleDb、SqlClient、SQLite）。
    /// </summary>
    public class BelralinCommand : IDisposable
    {
        /// <summary>
        /// The wrapped provider command; it is internal, so only code in this assembly reaches it,
        /// for example BelralinDataAdapter, which hands it to the adapter as SelectCommand.
        /// </summary>
        internal readonly DbCommand Command;
        /// <summary>
        /// Kept next to the provider command's own Transaction so that the getter returns the same
        /// wrapper that was set.
        /// </summary>
        private BelralinTransaction m_Transaction;

        internal BelralinCommand(DbCommand cmd)
        {
            Command = cmd;
        }

        public string CommandText
        {
            get { return Command.CommandText; }
            set { Command.CommandText = value; }
        }

        public int CommandTimeout
        {
            get { return Command.CommandTimeout; }
            set { Command.CommandTimeout = value; }
        }

        public BelralinTransaction Transaction
        {
            get { return m_Transaction; }
            set
            {
                m_Transaction = value;
                // Null clears the provider command's transaction as well, keeping both sides in
                // step.
                Command.Transaction = value == null ? null : value.Transaction;
            }
        }

        public DbParameterCollection Parameters
        {
            // The provider's live collection; parameters from UserInfo.CreateParamter share its
            // provider, so they can be added here.
            get { return Command.Parameters; }
        }

        public DbParameter GetParameterByName(string strName)
        {
            return Command.Parameters[strName];
        }

        public int ExecuteNonQuery()
        {
            return Command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return Command.ExecuteScalar();
        }

        public BelralinDataReader ExecuteReader()
        {
            // The returned wrapper holds an open reader; close or dispose it before running
            // another command on this connection, because SqlClient allows only one open reader
            // per connection unless MARS is enabled.
            return new BelralinDataReader(Command.ExecuteReader());
        }

        public void Dispose()
        {
            // Disposes only the provider command; the shared connection and any transaction stay
            // open.
            Command.Dispose();
        }
    }

    /// <summary>
    /// Pairs a provider adapter with the BelralinCommand it selects with, so callers get the same
    /// wrapper back through SelectCommand; filling goes through UserInfo.DataAdapterFill.
    /// </summary>
    public class BelralinDataAdapter
    {
        internal readonly DbDataAdapter Adapter;
        private readonly BelralinCommand m_SelectCommand;

        internal BelralinDataAdapter(DbDataAdapter da, BelralinCommand cmd)
        {
            Adapter = da;
            m_SelectCommand = cmd;
            // The adapter runs the wrapped provider command, so a Transaction set on the wrapper
            // before Fill applies to the fill.
            da.SelectCommand = cmd.Command;
        }

        public BelralinCommand SelectCommand
        {
            get { return m_SelectCommand; }
        }
    }

    public class BelralinDataReader : IDisposable
    {
        private readonly DbDataReader m_Reader;

        internal BelralinDataReader(DbDataReader reader)
        {
            m_Reader = reader;
        }

        /// <summary>
        /// Values are read by column name only; a database NULL comes back as DBNull.Value, not
        /// null.
        /// </summary>
        public object this[string strName]
        {
            get { return m_Reader[strName]; }
        }

        /// <summary>
        /// Must be called before the first row is read; it returns false once no rows remain.
        /// </summary>
        public bool Read()
        {
            return m_Reader.Read();
        }

        public void Close()
        {
            m_Reader.Close();
        }

        public void Dispose()
        {
            m_Reader.Dispose();
        }
    }

    /// <summary>
    /// Commit or Rollback ends the provider transaction; with SqlClient and SQLite, disposing it
    /// without either one rolls it back.
    /// </summary>
    public class BelralinTransaction : IDisposable
    {
        internal readonly DbTransaction Transaction;

        internal BelralinTransaction(DbTransaction tran)
        {
            Transaction = tran;
        }

        public void Commit()
        {
            Transaction.Commit();
        }

        public void Rollback()
        {
            Transaction.Rollback();
        }

        public void Dispose()
        {
            Transaction.Dispose();
        }
    }

    /// <summary>
    /// 下拉列表项：编码和名称。
    /// </summary>
    public class MyItem
    {
        public string ID;
        public string Name;

        public MyItem(string strID, string strName)
        {
            ID = strID;
            Name = strName;
        }

        /// <summary>
        /// Returns Name because list controls with no DisplayMember show an item's ToString; the
        /// box shows the name while ID travels with the item as the code.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    public class CommonFunction
    {
        /// <summary>
        /// This nested delegate and the namespace-level SetUpdateTextCallback below share a
        /// signature but are separate types. A method group converts to either one, but a variable
        /// of one type cannot be assigned to the other.
        /// </summary>
        public delegate void SetUpdateTextCallback(string strText);
    }

    public delegate void SetUpdateTextCallback(string strText);
}
