/*
 * Keeps the local database's registration and organisation data in step with m_UserInfo and a
 * remote web service. Dictionary tables are cached into m_UserInfo.DidscDS. ReadRegisterInfo reads
 * the first row of the user's info table and the matching tbP2pRegInfo counters. A server download
 * replaces a whole local table and those counters inside one transaction. Each method that opens
 * the database pairs m_UserInfo.InitConnection with CloseConnection in a finally block, and
 * reports errors caught in its try block through strErrMsg with a false or null result. UserType
 * picks the info table, CorpGuid picks the tbP2pRegInfo row, and ReadRegisterInfo is the method
 * here that fills the RowID that DownloadRegisterInfoForServer requires.
 */
using System;
using System.Data;
using System.IO.Compression;
using System.Web.Services.Protocols;
using WelnoRio.ClientService;

namespace WelnoRio.OperationLogic
{
    /// <summary>
    /// 类型:低层
    /// 所有功能的实现类
    /// </summary>
    internal partial class MainLogic
    {
        /// <summary>
        /// 获取医院基础信息发布集合,通过本地数据库
        /// </summary>
        /// <param name="strError"></param>
        /// <returns></returns>
        public bool GetCorpBasicInfoDiscDataSet(out string strErrMsg)
        {
            strErrMsg = "";
            BelralinDataAdapter dbSourceBeanDA = null; //数据桥接器
            BelralinCommand cmdExecuteSQL = null;
            // Every name here needs a matching case in the switch below, or its table would be
            // filled by whatever CommandText the previous table left on the command. The same
            // string is the table name tested in DidscDS, so its case must match the case label
            // exactly.
            string[] arrDictionaryTableName = { "TBP2PCERTTYPEDIC", "TBP2PSTATEDIC", "TBP2PCITYDIC", "TBP2PMANAGEDEPARTLEVELDIC", "TBP2PCARDTYPEDIC", "TBP2PSPECIALTYTYPEDIC", "TBP2PSEX", 
            "tbP2pManageDepartSoftTypeDic",  "tbP2pCorpBasicInfoTypeDic"};
            string strDictionaryTableName;

            // When the connection cannot be opened, the method returns before the try, so the
            // finally block and its CloseConnection do not run on that path.
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return false;

            try
            {
                //设置查询语句、填充DataSet
                cmdExecuteSQL = m_UserInfo.CreateCommand();
                // The adapter wraps this one command, and each loop pass only swaps the
                // SelectCommand text, so a single command and adapter serve all nine tables.
                dbSourceBeanDA = m_UserInfo.CreateDataAdapter(cmdExecuteSQL);

                foreach (string tempDictionaryTableName in arrDictionaryTableName)
                {
                    strDictionaryTableName = tempDictionaryTableName;
                    // Tables already present in DidscDS are skipped, so a repeated call only
                    // queries the tables still missing and never refills an existing one; to
                    // reload a table it has to be removed from DidscDS first.
                    if (!m_UserInfo.DidscDS.Tables.Contains(strDictionaryTableName))
                    {
                        switch (strDictionaryTableName)
                        {
                            case "TBP2PMANAGEDEPARTLEVELDIC":
                                dbSourceBeanDA.SelectCommand.CommandText = "SELECT * FROM tbP2PManageDepartLevelDic ORDER BY ManageDepartLevelNum";
                                break;
                            case "TBP2PCERTTYPEDIC":
                                dbSourceBeanDA.SelectCommand.CommandText = "SELECT * FROM tbP2pCertTypeDic ORDER BY SortNum";
                                break;
                            case "TBP2PSTATEDIC":
                                dbSourceBeanDA.SelectCommand.CommandText = "SELECT * FROM TBP2PSTATEDIC WHERE STATENUM<='031' ORDER BY STATENUM"; //最多只包括直辖市
                                break;
                            case "TBP2PCITYDIC":
                                // Cities are sorted by ADMINAREANUM first, so cities of one area
                                // sit together, and by CITYNUM inside each area.
                                dbSourceBeanDA.SelectCommand.CommandText = "SELECT * FROM TBP2PCITYDIC ORDER BY ADMINAREANUM,CITYNUM";
                                break;
                            case "TBP2PSEX":
                                dbSourceBeanDA.SelectCommand.CommandText = "SELECT * FROM TBP2PSEX ORDER BY ID";
                                break;
                            case "TBP2PCARDTYPEDIC":
                                dbSourceBeanDA.SelectCommand.CommandText = "SELECT * FROM TBP2PCARDTYPEDIC ORDER BY CardTypeNum";
                                break;
                            case "TBP2PSPECIALTYTYPEDIC":
                                dbSourceBeanDA.SelectCommand.CommandText = "SELECT * FROM TBP2pSPECIALTYTYPEDIC ORDER BY SpecialtyTypeNum";
                                break;
                            case "tbP2pManageDepartSoftTypeDic":
                                dbSourceBeanDA.SelectCommand.CommandText = "SELECT * FROM tbP2pManageDepartSoftTypeDic ORDER BY SortNum";
                                break;
                            case "tbP2pCorpBasicInfoTypeDic":
                                dbSourceBeanDA.SelectCommand.CommandText = "SELECT * FROM tbP2pCorpBasicInfoTypeDic ORDER BY SortNum";
                                break;
                        }
                        // The array name is passed as the target table name, the same name the
                        // Contains check above looks for on the next call.
                        m_UserInfo.DataAdapterFill(dbSourceBeanDA, m_UserInfo.DidscDS, strDictionaryTableName);
                    }
                }

                // Reaching this line means every missing table was filled. An exception from any
                // query stops the loop, keeps the tables filled so far in DidscDS and returns
                // false with the exception message.
                return true;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                // Cleanup runs on success and failure alike: the command first, then the adapter
                // through m_UserInfo, then the connection that InitConnection opened.
                if (cmdExecuteSQL != null) cmdExecuteSQL.Dispose();
                m_UserInfo.CloseDbDataAdapter(dbSourceBeanDA);
                dbSourceBeanDA = null;
                cmdExecuteSQL = null;
                m_UserInfo.CloseConnection();
            }
        }

        /// <summary>
        /// 从本地数据库读入注册后种子信息
        /// </summary>
        /// <returns></returns>
        public DataTable ReadRegisterInfo(out string strErrMsg)
        {
            strErrMsg = "";
            BelralinDataAdapter daReg = null;
            BelralinDataReader drRegInfo = null;
            BelralinCommand cmdExecuteSQL = null;
            DataTable dt = null;
            // The default targets the manage-depart table; only UserType "1" and "3" override it
            // below, so any other UserType value reads tbP2pManageDepartInfo.
            string strSqlBasic = "SELECT top 1 * from tbP2pManageDepartInfo";

            if (m_UserInfo.UserType == "1")
                strSqlBasic = "SELECT top 1 * from tbP2pCorpBasicInfo";
            else if (m_UserInfo.UserType == "3")
                strSqlBasic = "SELECT top 1 * from tbP2pCorpPeopleInfo";
            // SQLite has no TOP keyword, so the same three choices are rebuilt with LIMIT 1; both
            // forms return at most one row.
            if (m_UserInfo.DataType == DatabaseType.SQLite)
            {
                strSqlBasic = "SELECT * from tbP2pManageDepartInfo limit 1";
                if (m_UserInfo.UserType == "1")
                    strSqlBasic = "SELECT * from tbP2pCorpBasicInfo limit 1";
                else if (m_UserInfo.UserType == "3")
                    strSqlBasic = "SELECT * from tbP2pCorpPeopleInfo limit 1";
            }

            if (!m_UserInfo.InitConnection(out strErrMsg))
                return null;

            try
            {
                cmdExecuteSQL = m_UserInfo.CreateCommand();
                cmdExecuteSQL.CommandText = strSqlBasic;
                dt = new DataTable();

                daReg = m_UserInfo.CreateDataAdapter(cmdExecuteSQL);
                // dt receives that single row, or no row, with the full column set of the chosen
                // table; it is the method's return value.
                m_UserInfo.DataAdapterFill(daReg, dt);

                //同样把注册信息填入
                if (m_UserInfo.CorpGuid != "")
                {
                    // With a CorpGuid the registration row is matched by that value as a
                    // parameter; without one, rows whose CorpGuid is null or empty are matched,
                    // the same split UpdateDotCountInfo uses when writing.
                    daReg.SelectCommand.CommandText = "select RegCode,BeginDate,EndDate,ShortMsgCount,ConsumeShortMsgCount,HPhoneCount from tbP2pRegInfo where CorpGuid=@CorpGuid";
                    // The parameter is added only after the adapter fill above has finished, so
                    // the first query runs without it.
                    daReg.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@CorpGuid", m_UserInfo.CorpGuid, -1));
                }
                else
                    daReg.SelectCommand.CommandText = "select RegCode,BeginDate,EndDate,ShortMsgCount,ConsumeShortMsgCount,HPhoneCount from tbP2pRegInfo where CorpGuid is null or CorpGuid=''";
                // The reader runs directly on the adapter's SelectCommand over the connection that
                // InitConnection opened.
                drRegInfo = daReg.SelectCommand.ExecuteReader();
                // Only the first matching row is used because of the break at the end. With no
                // match, RowID, the dates, BeginDate2, EndDate2 and HPhoneCount keep whatever
                // values they held before the call.
                while (drRegInfo.Read())
                {
                    // RowID takes RegCode, and DownloadRegisterInfoForServer refuses to run while
                    // RowID is empty.
                    m_UserInfo.RowID = drRegInfo["RegCode"].ToString();
                    // A null date leaves the earlier m_UserInfo value in place instead of clearing
                    // it. A non-null value is cast to DateTime and stored as text in yyyy-MM-dd
                    // form, so the column must hold a date type or the cast throws.
                    if (drRegInfo["BeginDate"] != DBNull.Value)
                        m_UserInfo.BeginDate = ((DateTime)drRegInfo["BeginDate"]).ToString("yyyy-MM-dd");
                    if (drRegInfo["EndDate"] != DBNull.Value)
                        m_UserInfo.EndDate = ((DateTime)drRegInfo["EndDate"]).ToString("yyyy-MM-dd");
                    // ShortMsgCount goes into BeginDate2 and ConsumeShortMsgCount into EndDate2
                    // without a null check, and a null becomes an empty string through DBNull's
                    // ToString.
                    m_UserInfo.BeginDate2 = drRegInfo["ShortMsgCount"].ToString();
                    m_UserInfo.EndDate2 = drRegInfo["ConsumeShortMsgCount"].ToString();
                    // HPhoneCount, unlike the two counts above, keeps its earlier value when the
                    // column is null.
                    if (drRegInfo["HPhoneCount"] != DBNull.Value)
                        m_UserInfo.HPhoneCount = drRegInfo["HPhoneCount"].ToString();
                    break;
                }

                return dt;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                // The reader is closed before the adapter and the connection, which are released
                // last in this block.
                if (drRegInfo != null)
                {
                    drRegInfo.Close();
                    drRegInfo.Dispose();
                }
                drRegInfo = null;
                if (dt != null) dt.Dispose();
                m_UserInfo.CloseDbDataAdapter(daReg);
                dt = null;
                daReg = null;
                m_UserInfo.CloseConnection();
            }
        }

        /// <summary>
        /// 由WebService端下载数据,通过Webservice方式
        /// </summary>
        /// <returns></returns>
        public DataTable DownloadRegisterInfoForServer(out string strErrMsg)
        {
            strErrMsg = "";
            // An empty RowID stops the download before any service call is made.
            if (m_UserInfo.RowID == "")
            {
                strErrMsg = "产品未激活！";
                return null;
            }

            ClientService.ClientService webService = null;
            bool boolIsRun = true;
            // GetManageService hands back the service proxy through its out parameter; a null
            // proxy ends the method with its own message and a null result.
            GetManageService(out webService);
            if (webService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }

            DataSet dsRet = null;
            string strTableName = "";
            // The target table follows UserType: "2" manage-depart, "1" corp basic info, "3" corp
            // people info. Any other value leaves strTableName empty, so the schema query in
            // UpdateRegisterBasicInfo becomes "select * from  where id<0", fails inside its try,
            // and this method returns null.
            if (m_UserInfo.UserType == "2")
                strTableName = "tbP2pManageDepartInfo";
            else if (m_UserInfo.UserType == "1")
                strTableName = "tbP2pCorpBasicInfo";
            else if (m_UserInfo.UserType == "3")
                strTableName = "tbP2pCorpPeopleInfo";

            try
            {
                // The service call writes strErrMsg through its out parameter; a null buffer
                // returns null with that message kept.
                byte[] buf = webService.ReadRegisterInfo(out strErrMsg);
                if (buf == null)
                    return null;
                // DecompressDataSet turns the bytes back into a DataSet; a null from it also
                // returns null with the message it set.
                dsRet = DecompressDataSet(buf, out strErrMsg);
                if (dsRet == null)
                    return null;
            }
            catch (Exception)
            {
                // Any exception in this block, from the network call or from DecompressDataSet,
                // replaces strErrMsg with one fixed message, so the exception's own text is not
                // passed on.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                // The proxy is disposed on every exit of the first try, including the early null
                // returns, before any local database work starts.
                webService.Dispose();
                webService = null;
            }

            try
            {
                // The downloaded rows replace the local table and the tbP2pRegInfo counters in one
                // transaction; on false, strErrMsg carries that method's message.
                boolIsRun = UpdateRegisterBasicInfo(dsRet, strTableName, out strErrMsg);
                if (boolIsRun == false)
                    return null;
                else
                    return dsRet.Tables[0];
            }
            finally
            {
                if (dsRet != null) dsRet.Dispose();
                dsRet = null;
            }
        }

        /// <summary>
        /// 更新注册码信息,即是机构基本信息
        ///只支持单行单表DataSet，从webservice端传入
        /// 只有指定的表名称才能更新
        /// 更新基本信息时，也必须更新点数信息
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public bool UpdateRegisterBasicInfo(DataSet ds, string strTableName, out string strErrMsg)
        {
            // Precondition: ds needs a first table with at least one row; a null ds or an empty
            // first table returns false before the connection is opened.
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                strErrMsg = "传入数据有误！";
                return false;
            }

            strErrMsg = "";
            BelralinTransaction dbTransaction = null;
            BelralinDataAdapter dbSourceBeanDA = null; //数据桥接器
            BelralinCommand cmdExecuteSQL = null;
            DataTable dtSchema = null; //表结构
            string StrNames = "", StrNamesValue = "";
            string StrSQL = "";

            if (!m_UserInfo.InitConnection(out strErrMsg))
                return false;

            try
            {
                dtSchema = new DataTable();
                cmdExecuteSQL = m_UserInfo.CreateCommand();
                dbSourceBeanDA = m_UserInfo.CreateDataAdapter(cmdExecuteSQL);
                // Only the column layout of dtSchema is used below, and any rows the id<0 filter
                // matches are ignored. strTableName goes straight into the SQL text, so it must be
                // one of the table names the callers pass.
                dbSourceBeanDA.SelectCommand.CommandText = string.Format("select * from {0} where id<0", strTableName);
                m_UserInfo.DataAdapterFill(dbSourceBeanDA, dtSchema);

                //优化添加字段数据--
                StrNames = "";
                StrNamesValue = "";
                // The two placeholders are filled by the column loop below, and the table name is
                // set at the same time.
                StrSQL = "insert into {0}({1}) values({2})";
                // The insert lists only columns present both in the local table and in
                // ds.Tables[0], in the local table's order, and ID is copied from the incoming
                // rows. Example: local columns ID, NAME, CODE with incoming ID, NAME give "insert
                // into <table>(ID,NAME) values(@ID,@NAME)".
                foreach (DataColumn dc in dtSchema.Columns)
                {
                    if (!ds.Tables[0].Columns.Contains(dc.ColumnName)) continue;
                    StrNames += "," + dc.ColumnName.ToUpper();
                    StrNamesValue += ",@" + dc.ColumnName.ToUpper();
                }
                // Substring(1) drops the leading comma. If no column is shared, the string is
                // empty, Substring(1) throws, and the catch returns false before the transaction
                // or the delete starts.
                StrNames = StrNames.Substring(1);
                StrNamesValue = StrNamesValue.Substring(1);
                StrSQL = string.Format(StrSQL, strTableName, StrNames, StrNamesValue);
                //--

                dbTransaction = m_UserInfo.BeginTransaction();
                // The transaction is attached before the delete, so the delete and every insert
                // commit or roll back together, and a failed insert restores the deleted rows.
                dbSourceBeanDA.SelectCommand.Transaction = dbTransaction;

                //对数据进行按行插入、更新操作
                if (m_UserInfo.DataType == DatabaseType.MSSQL)
                    dbSourceBeanDA.SelectCommand.CommandText = "delete " + strTableName;
                else
                    dbSourceBeanDA.SelectCommand.CommandText = "delete from " + strTableName;
                // Every existing row is removed, so after commit the table holds exactly the
                // incoming rows.
                dbSourceBeanDA.SelectCommand.ExecuteNonQuery();
                // From here on the same command text is reused for every incoming row.
                dbSourceBeanDA.SelectCommand.CommandText = StrSQL;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Parameters are created on the first row only, because the schema fill and
                    // the delete added none. Later rows find them by name, which works because
                    // every pass walks the same shared column set.
                    if (dbSourceBeanDA.SelectCommand.Parameters.Count <= 0)
                    {
                        foreach (DataColumn dc in dtSchema.Columns)
                        {
                            if (!ds.Tables[0].Columns.Contains(dc.ColumnName)) continue;
                            // The third CreateParamter argument is chosen from the local column
                            // type: 1 for byte[] columns, 2 for DateTime, -1 for all other types,
                            // and the value comes from the incoming row.
                            if (dc.DataType == typeof(byte[])) //区分二进制类型
                                dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + dc.ColumnName.ToUpper(), dr[dc.ColumnName], 1));
                            else if (dc.DataType == typeof(DateTime))
                                dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + dc.ColumnName.ToUpper(), dr[dc.ColumnName], 2));
                            else
                                dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + dc.ColumnName.ToUpper(), dr[dc.ColumnName], -1));
                        }
                        
                    }
                    else
                    {
                        foreach (DataColumn dc in dtSchema.Columns)
                        {
                            if (!ds.Tables[0].Columns.Contains(dc.ColumnName)) continue;
                            // Values are reassigned on the existing parameters, so every row runs
                            // the same insert text with fresh values.
                            dbSourceBeanDA.SelectCommand.GetParameterByName("@" + dc.ColumnName.ToUpper()).Value = dr[dc.ColumnName];
                        }
                    }
                    dbSourceBeanDA.SelectCommand.ExecuteNonQuery();
                }

                //插入之后更新一下点数信息，为了提高效率，把这一段代码平移到这里
                string strBeginDate = "", strEndDate = "", strBeginDate2 = "", strEndDate2 = "", strHPhoneCount = "0";
                // The counter values come from the first incoming row only. ds.Tables[0] must have
                // BeginDate, EndDate, ShortMsgCount, ConsumeShortMsgCount and HPhoneCount columns,
                // or the lookup throws and the whole transaction rolls back.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // Null dates stay as empty strings and a null HPhoneCount stays "0"; nulls in
                    // the two message counts become empty strings through ToString.
                    if (ds.Tables[0].Rows[0]["BeginDate"] != DBNull.Value)
                        strBeginDate = ((DateTime)ds.Tables[0].Rows[0]["BeginDate"]).ToString("yyyy-MM-dd");
                    if (ds.Tables[0].Rows[0]["EndDate"] != DBNull.Value)
                        strEndDate = ((DateTime)ds.Tables[0].Rows[0]["EndDate"]).ToString("yyyy-MM-dd");
                    strBeginDate2 = ds.Tables[0].Rows[0]["ShortMsgCount"].ToString();
                    strEndDate2 = ds.Tables[0].Rows[0]["ConsumeShortMsgCount"].ToString();
                    if (ds.Tables[0].Rows[0]["HPhoneCount"] != DBNull.Value)
                        strHPhoneCount = ds.Tables[0].Rows[0]["HPhoneCount"].ToString();
                }
                // The command-taking overload of UpdateDotCountInfo runs before Commit, so an
                // exception from it still reaches the catch and rolls back the replaced rows.
                UpdateDotCountInfo(cmdExecuteSQL, strBeginDate, strEndDate, strBeginDate2, strEndDate2, strHPhoneCount);

                // Commit runs only after both the table replace and the counter update have
                // finished.
                dbTransaction.Commit();

                return true;
            }
            catch (Exception ex)
            {
                // Rollback is skipped when the failure came before BeginTransaction, as with a
                // failed schema query or an empty column list.
                if (dbTransaction != null) dbTransaction.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (cmdExecuteSQL != null) cmdExecuteSQL.Dispose();
                if (dtSchema != null) dtSchema.Dispose();
                if (dbTransaction != null) dbTransaction.Dispose();
                m_UserInfo.CloseDbDataAdapter(dbSourceBeanDA);
                dbSourceBeanDA = null;
                dbTransaction = null;
                m_UserInfo.CloseConnection();
            }
        }

        /// <summary>
        /// 更新医院基础信息数据，通过webservice的方式
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public bool UpdateCorpBasicInfoInfo(string strID, DataSet ds, out string strErrMsg)
        {
            // ds must contain a table named tbP2pCorpBasicInfo; the name lookup gives null for a
            // missing table, and reading Rows from it throws before the try.
            if (ds == null || ds.Tables["tbP2pCorpBasicInfo"].Rows.Count <= 0)
            {
                strErrMsg = "传入数据有误！";
                return false;
            }

            strErrMsg = "";
            BelralinTransaction dbTransaction = null;
            BelralinDataAdapter dbSourceBeanDA = null; //数据桥接器
            BelralinCommand cmdExecuteSQL = null;
            DataTable dtSchema = null; //表结构
            string StrNames = "", StrNamesValue = "";
            string StrSQL = "";

            if (!m_UserInfo.InitConnection(out strErrMsg))
                return false;

            try
            {
                dtSchema = new DataTable();
                cmdExecuteSQL = m_UserInfo.CreateCommand();
                dbSourceBeanDA = m_UserInfo.CreateDataAdapter(cmdExecuteSQL);
                dbSourceBeanDA.SelectCommand.CommandText = "select * from tbP2pCorpBasicInfo where id<0";
                m_UserInfo.DataAdapterFill(dbSourceBeanDA, dtSchema);

                //优化添加字段数据--
                StrNames = "";
                StrNamesValue = "";
                // ID is written first and always from strID, and the incoming ID column is left
                // out of the list. Example: shared columns ID, NAME, ADDR give "insert into
                // tbP2pCorpBasicInfo(ID,NAME,ADDR) values(@ID,@NAME,@ADDR)".
                StrSQL = "insert into tbP2pCorpBasicInfo(ID,{0}) values(@ID,{1})";
                foreach (DataColumn dc in dtSchema.Columns)
                {
                    if (!ds.Tables["tbP2pCorpBasicInfo"].Columns.Contains(dc.ColumnName)) continue;

                    if (string.Compare(dc.ColumnName, "ID", true) == 0) //不处理ID列
                    {
                        continue;
                    }

                    StrNames += "," + dc.ColumnName.ToUpper();
                    StrNamesValue += ",@" + dc.ColumnName.ToUpper();
                }
                // If ID is the only shared column, the list is empty, Substring(1) throws, and the
                // method returns false before any delete.
                StrNames = StrNames.Substring(1);
                StrNamesValue = StrNamesValue.Substring(1);
                StrSQL = string.Format(StrSQL, StrNames, StrNamesValue);
                //--

                dbTransaction = m_UserInfo.BeginTransaction();
                // The delete and the inserts share this transaction, so a failed insert restores
                // the previous corp basic rows.
                dbSourceBeanDA.SelectCommand.Transaction = dbTransaction;

                //对数据进行按行插入、更新操作
                if (m_UserInfo.DataType == DatabaseType.MSSQL)
                    dbSourceBeanDA.SelectCommand.CommandText = "delete tbP2pCorpBasicInfo";
                else
                    dbSourceBeanDA.SelectCommand.CommandText = "delete from tbP2pCorpBasicInfo";
                dbSourceBeanDA.SelectCommand.ExecuteNonQuery();
                dbSourceBeanDA.SelectCommand.CommandText = StrSQL;
                // Every incoming row is inserted with the same ID value, strID.
                foreach (DataRow dr in ds.Tables["tbP2pCorpBasicInfo"].Rows)
                {
                    if (dbSourceBeanDA.SelectCommand.Parameters.Count <= 0)
                    {
                        // @ID is added first, matching its first place in the insert text,
                        // followed by one parameter per shared column in schema order.
                        dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID, -1));
                        foreach (DataColumn dc in dtSchema.Columns)
                        {
                            if (!ds.Tables["tbP2pCorpBasicInfo"].Columns.Contains(dc.ColumnName)) continue;

                            if (string.Compare(dc.ColumnName, "ID", true) == 0) //不处理ID列
                            {
                                continue;
                            }

                            if (dc.DataType == typeof(byte[])) //区分二进制类型
                                dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + dc.ColumnName.ToUpper(), dr[dc.ColumnName], 1));
                            else if (dc.DataType == typeof(DateTime))
                                dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + dc.ColumnName.ToUpper(), dr[dc.ColumnName], 2));
                            else
                                dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + dc.ColumnName.ToUpper(), dr[dc.ColumnName], -1));
                        }
                    }
                    else
                    {
                        // Later rows set @ID to the same strID again and refresh the other values
                        // by name.
                        dbSourceBeanDA.SelectCommand.GetParameterByName("@ID").Value = strID;
                        foreach (DataColumn dc in dtSchema.Columns)
                        {
                            if (!ds.Tables["tbP2pCorpBasicInfo"].Columns.Contains(dc.ColumnName)) continue;

                            if (string.Compare(dc.ColumnName, "ID", true) == 0) //不处理ID列
                            {
                                continue;
                            }

                            dbSourceBeanDA.SelectCommand.GetParameterByName("@" + dc.ColumnName.ToUpper()).Value = dr[dc.ColumnName];
                        }
                    }
                    dbSourceBeanDA.SelectCommand.ExecuteNonQuery();
                }

                // Unlike UpdateRegisterBasicInfo, no tbP2pRegInfo counters are changed before this
                // commit.
                dbTransaction.Commit();

                return true;
            }
            catch (Exception ex)
            {
                if (dbTransaction != null) dbTransaction.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (cmdExecuteSQL != null) cmdExecuteSQL.Dispose();
                if (dtSchema != null) dtSchema.Dispose();
                if (dbTransaction != null) dbTransaction.Dispose();
                m_UserInfo.CloseDbDataAdapter(dbSourceBeanDA);
                dbSourceBeanDA = null;
                dbTransaction = null;
                m_UserInfo.CloseConnection();
            }
        }

        /// <summary>
        /// 更新管理部门信息数据，通过webservice的方式
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public bool UpdateManageDepartInfo(string strID, DataSet ds, out string strErrMsg)
        {
            // ds must contain a table named tbP2pManageDepartInfo with at least one row; a missing
            // table makes this lookup throw before the try.
            if (ds == null || ds.Tables["tbP2pManageDepartInfo"].Rows.Count <= 0)
            {
                strErrMsg = "传入数据有误！";
                return false;
            }

            strErrMsg = "";
            BelralinTransaction dbTransaction = null;
            BelralinDataAdapter dbSourceBeanDA = null; //数据桥接器
            BelralinCommand cmdExecuteSQL = null;
            DataTable dtSchema = null; //表结构
            string StrNames = "", StrNamesValue = "";
            string StrSQL = "";

            if (!m_UserInfo.InitConnection(out strErrMsg))
                return false;

            try
            {
                dtSchema = new DataTable();
                cmdExecuteSQL = m_UserInfo.CreateCommand();
                dbSourceBeanDA = m_UserInfo.CreateDataAdapter(cmdExecuteSQL);
                dbSourceBeanDA.SelectCommand.CommandText = "select * from tbP2pManageDepartInfo where id<0";
                m_UserInfo.DataAdapterFill(dbSourceBeanDA, dtSchema);

                //优化添加字段数据--
                StrNames = "";
                StrNamesValue = "";
                // Same ID-first replace as UpdateCorpBasicInfoInfo, with one difference: a MEMO
                // column is bracketed in the column list while its parameter name stays plain.
                // Example: shared columns NAME and MEMO give "insert into
                // tbP2pManageDepartInfo(ID,NAME,[MEMO]) values(@ID,@NAME,@MEMO)".
                StrSQL = "insert into tbP2pManageDepartInfo(ID,{0}) values(@ID,{1})";
                foreach (DataColumn dc in dtSchema.Columns)
                {
                    if (!ds.Tables["tbP2pManageDepartInfo"].Columns.Contains(dc.ColumnName)) continue;

                    if (string.Compare(dc.ColumnName, "ID", true) == 0) //不处理ID列
                    {
                        continue;
                    }
                    //MEMO是系统关键字
                    else if (string.Compare(dc.ColumnName, "MEMO", true) == 0)
                    {
                        // Square brackets quote the identifier in SQL Server and SQLite syntax;
                        // parameters are matched by the plain @MEMO name, so only the column list
                        // needs them.
                        StrNames += ",[" + dc.ColumnName.ToUpper() + "]";
                        StrNamesValue += ",@" + dc.ColumnName.ToUpper();
                    }
                    else
                    {
                        StrNames += "," + dc.ColumnName.ToUpper();
                        StrNamesValue += ",@" + dc.ColumnName.ToUpper();
                    }
                }
                StrNames = StrNames.Substring(1);
                StrNamesValue = StrNamesValue.Substring(1);
                StrSQL = string.Format(StrSQL, StrNames, StrNamesValue);
                //--

                dbTransaction = m_UserInfo.BeginTransaction();
                dbSourceBeanDA.SelectCommand.Transaction = dbTransaction;

                //对数据进行按行插入、更新操作
                if (m_UserInfo.DataType == DatabaseType.MSSQL)
                    dbSourceBeanDA.SelectCommand.CommandText = "delete tbP2pManageDepartInfo";
                else
                    dbSourceBeanDA.SelectCommand.CommandText = "delete from tbP2pManageDepartInfo";
                // The delete runs inside the transaction, so a failed insert below restores the
                // previous manage-depart rows.
                dbSourceBeanDA.SelectCommand.ExecuteNonQuery();
                dbSourceBeanDA.SelectCommand.CommandText = StrSQL;
                foreach (DataRow dr in ds.Tables["tbP2pManageDepartInfo"].Rows)
                {
                    if (dbSourceBeanDA.SelectCommand.Parameters.Count <= 0)
                    {
                        // The parameter loop needs no MEMO case, because parameter names never
                        // carry brackets.
                        dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID, -1));
                        foreach (DataColumn dc in dtSchema.Columns)
                        {
                            if (!ds.Tables["tbP2pManageDepartInfo"].Columns.Contains(dc.ColumnName)) continue;

                            if (string.Compare(dc.ColumnName, "ID", true) == 0) //不处理ID列
                            {
                                continue;
                            }

                            if (dc.DataType == typeof(byte[])) //区分二进制类型
                                dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + dc.ColumnName.ToUpper(), dr[dc.ColumnName], 1));
                            else if (dc.DataType == typeof(DateTime))
                                dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + dc.ColumnName.ToUpper(), dr[dc.ColumnName], 2));
                            else
                                dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + dc.ColumnName.ToUpper(), dr[dc.ColumnName], -1));
                        }
                    }
                    else
                    {
                        dbSourceBeanDA.SelectCommand.GetParameterByName("@ID").Value = strID;
                        foreach (DataColumn dc in dtSchema.Columns)
                        {
                            if (!ds.Tables["tbP2pManageDepartInfo"].Columns.Contains(dc.ColumnName)) continue;

                            if (string.Compare(dc.ColumnName, "ID", true) == 0) //不处理ID列
                            {
                                continue;
                            }

                            dbSourceBeanDA.SelectCommand.GetParameterByName("@" + dc.ColumnName.ToUpper()).Value = dr[dc.ColumnName];
                        }
                    }
                    dbSourceBeanDA.SelectCommand.ExecuteNonQuery();
                }

                dbTransaction.Commit();

                return true;
            }
            catch (Exception ex)
            {
                if (dbTransaction != null) dbTransaction.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (cmdExecuteSQL != null) cmdExecuteSQL.Dispose();
                if (dtSchema != null) dtSchema.Dispose();
                if (dbTransaction != null) dbTransaction.Dispose();
                m_UserInfo.CloseDbDataAdapter(dbSourceBeanDA);
                dbSourceBeanDA = null;
                dbTransaction = null;
                m_UserInfo.CloseConnection();
            }
        }

        /// <summary>
        /// 更新患者基础信息数据，通过webservice的方式
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public bool UpdateCorpPeopleInfo(string strID, DataSet ds, out string strErrMsg)
        {
            if (ds == null || ds.Tables["tbP2pCorpPeopleInfo"].Rows.Count <= 0)
            {
                strErrMsg = "传入数据有误！";
                return false;
            }

            strErrMsg = "";
            BelralinTransaction dbTransaction = null;
            BelralinDataAdapter dbSourceBeanDA = null; //数据桥接器
            BelralinCommand cmdExecuteSQL = null;
            DataTable dtSchema = null; //表结构
            string StrNames = "", StrNamesValue = "";
            string StrSQL = "";
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return false;

            try
            {
                dtSchema = new DataTable();
                cmdExecuteSQL = m_UserInfo.CreateCommand();
                dbSourceBeanDA = m_UserInfo.CreateDataAdapter(cmdExecuteSQL);
                dbSourceBeanDA.SelectCommand.CommandText = "select * from tbP2pCorpPeopleInfo where id<0";
                m_UserInfo.DataAdapterFill(dbSourceBeanDA, dtSchema);
                //优化添加字段数据--
                StrNames = "";
                StrNamesValue = "";
                // Builds the same ID-first insert as UpdateManageDepartInfo for
                // tbP2pCorpPeopleInfo, with the MEMO column bracketed in the same way.
                StrSQL = "insert into tbP2pCorpPeopleInfo(ID,{0}) values(@ID,{1})";
                foreach (DataColumn dc in dtSchema.Columns)
                {
                    if (!ds.Tables["tbP2pCorpPeopleInfo"].Columns.Contains(dc.ColumnName)) continue;

                    // The comparison ignores case, so "id" here skips the same column as "ID" in
                    // the parameter loops further down.
                    if (string.Compare(dc.ColumnName, "id", true) == 0) //不处理ID列
                    {
                        continue;
                    }

                    //MEMO是系统关键字
                    else if (string.Compare(dc.ColumnName, "MEMO", true) == 0)
                    {
                        StrNames += ",[" + dc.ColumnName.ToUpper() + "]";
                        StrNamesValue += ",@" + dc.ColumnName.ToUpper();
                    }
                    else
                    {
                        StrNames += "," + dc.ColumnName.ToUpper();
                        StrNamesValue += ",@" + dc.ColumnName.ToUpper();
                    }
                }
                StrNames = StrNames.Substring(1);
                StrNamesValue = StrNamesValue.Substring(1);
                StrSQL = string.Format(StrSQL, StrNames, StrNamesValue);
                //--

                dbTransaction = m_UserInfo.BeginTransaction();
                dbSourceBeanDA.SelectCommand.Transaction = dbTransaction;

                //对数据进行按行插入、更新操作
                if (m_UserInfo.DataType == DatabaseType.MSSQL)
                    dbSourceBeanDA.SelectCommand.CommandText = "delete tbP2pCorpPeopleInfo";
                else
                    dbSourceBeanDA.SelectCommand.CommandText = "delete from tbP2pCorpPeopleInfo";
                dbSourceBeanDA.SelectCommand.ExecuteNonQuery();
                dbSourceBeanDA.SelectCommand.CommandText = StrSQL;
                // Each incoming row is inserted with its ID set to strID.
                foreach (DataRow dr in ds.Tables["tbP2pCorpPeopleInfo"].Rows)
                {
                    if (dbSourceBeanDA.SelectCommand.Parameters.Count <= 0)
                    {
                        dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID, -1));
                        foreach (DataColumn dc in dtSchema.Columns)
                        {
                            if (!ds.Tables["tbP2pCorpPeopleInfo"].Columns.Contains(dc.ColumnName)) continue;

                            if (string.Compare(dc.ColumnName, "ID", true) == 0) //不处理ID列
                            {
                                continue;
                            }

                            if (dc.DataType == typeof(byte[])) //区分二进制类型
                                dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + dc.ColumnName.ToUpper(), dr[dc.ColumnName], 1));
                            else if (dc.DataType == typeof(DateTime))
                                dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + dc.ColumnName.ToUpper(), dr[dc.ColumnName], 2));
                            else
                                dbSourceBeanDA.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + dc.ColumnName.ToUpper(), dr[dc.ColumnName], -1));
                        }
                    }
                    else
                    {
                        dbSourceBeanDA.SelectCommand.GetParameterByName("@ID").Value = strID;
                        foreach (DataColumn dc in dtSchema.Columns)
                        {
                            if (!ds.Tables["tbP2pCorpPeopleInfo"].Columns.Contains(dc.ColumnName)) continue;
                            if (string.Compare(dc.ColumnName, "ID", true) == 0) //不处理ID列
                            {
                                continue;
                            }
                            dbSourceBeanDA.SelectCommand.GetParameterByName("@" + dc.ColumnName.ToUpper()).Value = dr[dc.ColumnName];
                        }
                    }
                    dbSourceBeanDA.SelectCommand.ExecuteNonQuery();
                }

                dbTransaction.Commit();

                return true;
            }
            catch (Exception ex)
            {
                if (dbTransaction != null) dbTransaction.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                // The adapter and the connection are released here on every exit after a
                // successful InitConnection.
                if (dtSchema != null) dtSchema.Dispose();
                if (dbTransaction != null) dbTransaction.Dispose();
                m_UserInfo.CloseDbDataAdapter(dbSourceBeanDA);
                dbSourceBeanDA = null;
                dbTransaction = null;
                m_UserInfo.CloseConnection();
            }
        }

        /// <summary>
        /// 在注册结束后更新服务器上的时间信息
        /// </summary>
        /// <returns></returns>
        public bool UpdateDotCountInfo(string strBeginDate, string strEndDate, string strBeginDate2, string strEndDate2, string strHPhoneCount, out string strErrMsg)
        {
            strErrMsg = "";
            BelralinCommand cmd = null;

            if (!m_UserInfo.InitConnection(out strErrMsg))
                return false;

            try
            {
                // Opens its own connection and updates tbP2pRegInfo outside any transaction. Rows
                // are chosen by CorpGuid, or, when m_UserInfo.CorpGuid is empty, by a null or
                // empty CorpGuid, mirroring ReadRegisterInfo.
                cmd = m_UserInfo.CreateCommand();
                if (m_UserInfo.CorpGuid != "")
                    cmd.CommandText = "update tbP2pRegInfo set BeginDate=@BeginDate,EndDate=@EndDate,ShortMsgCount=@ShortMsgCount,ConsumeShortMsgCount=@ConsumeShortMsgCount,HPhoneCount=@HPhoneCount where CorpGuid=@CorpGuid";
                else
                    cmd.CommandText = "update tbP2pRegInfo set BeginDate=@BeginDate,EndDate=@EndDate,ShortMsgCount=@ShortMsgCount,ConsumeShortMsgCount=@ConsumeShortMsgCount,HPhoneCount=@HPhoneCount where CorpGuid is null or CorpGuid=''";
                // Empty strings map to database defaults: the dates become DBNull, the two message
                // counts become 0, and HPhoneCount becomes "0". The date parameters use type code
                // 2 and the rest use -1.
                if (strBeginDate != "")
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@BeginDate", strBeginDate, 2));
                else
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@BeginDate", DBNull.Value, 2));
                if (strEndDate != "")
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@EndDate", strEndDate, 2));
                else
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@EndDate", DBNull.Value, 2));
                if (strBeginDate2 != "")
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@ShortMsgCount", strBeginDate2, -1));
                else
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@ShortMsgCount", 0, -1));
                if (strEndDate2 != "")
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@ConsumeShortMsgCount", strEndDate2, -1));
                else
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@ConsumeShortMsgCount", 0, -1));
                if (strHPhoneCount != "")
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@HPhoneCount", strHPhoneCount, -1));
                else
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@HPhoneCount", "0", -1));
                cmd.Parameters.Add(m_UserInfo.CreateParamter("@CorpGuid", m_UserInfo.CorpGuid, -1));
                // Success does not depend on how many rows matched: with no matching tbP2pRegInfo
                // row nothing changes and the method still returns true.
                cmd.ExecuteNonQuery();
                // m_UserInfo receives the strings as passed, not the database defaults; for
                // example, an empty strBeginDate2 writes 0 to ShortMsgCount but leaves BeginDate2
                // as an empty string.
                m_UserInfo.BeginDate = strBeginDate;
                m_UserInfo.EndDate = strEndDate;
                m_UserInfo.BeginDate2 = strBeginDate2;
                m_UserInfo.EndDate2 = strEndDate2;
                m_UserInfo.HPhoneCount = strHPhoneCount;
                return true;
            }
            catch (Exception ex)
            {
                // On failure m_UserInfo keeps its earlier values, because the assignments above
                // are skipped.
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                m_UserInfo.CloseConnection();
            }
        }
    }
}
