/*
 * Holds the application-wide logic object: one lazily created instance carries the current user,
 * the local-database helpers and the reminder notifier. ExecuteLocal and FillLocal open the user's
 * connection, bind positional @P0, @P1… parameters and close the connection again on every call.
 * The other methods are built on these two or on a ClientService web-service proxy. At login,
 * ValidityUser fills the user fields and then calls ReadUserDefaultData, which loads the menu and
 * unread-message tables that forms later read from CurrentUserInfo.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace WelnoRio.OperationLogic
{
    /// <summary>
    /// 核心部分：单例、当前用户、操作人员验证、登录后读入的默认数据和提醒。
    /// </summary>
    internal partial class MainLogic
    {
        /// <summary>
        /// This is the shared user and connection state. The CurrentUserInfo setter replaces it as
        /// a whole.
        /// </summary>
        private UserInfo m_UserInfo = new UserInfo();
        /// <summary>Web服务调用的超时（毫秒）。</summary>
        private int m_nTimeOut = 300000;
        /// <summary>
        /// A single notifier is reused for every reminder; its ContentClick is wired once, in the
        /// constructor.
        /// </summary>
        private TaskbarNotifier taskbarNotifier3 = new TaskbarNotifier();
        private ToolStripLabel toolStripLabel1 = null;
        private DateTime AlterDate = DateTime.MinValue;

        private MainLogic()
        {
            taskbarNotifier3.ContentClick += new EventHandler(ContentClick);
        }

        /// <summary>
        /// Creates the instance on the first call and returns the same one afterwards, so all
        /// callers share its state.
        /// </summary>
        public static MainLogic CreateInstance()
        {
            if (m_MainLogic == null)
                m_MainLogic = new MainLogic();
            return m_MainLogic;
        }

        public UserInfo CurrentUserInfo
        {
            get { return m_UserInfo; }
            set { m_UserInfo = value; }
        }

        /// <summary>
        /// 软件底部显示提醒信息的标签，单击时打开该消息。
        /// </summary>
        public ToolStripLabel AlterToolStripLabel
        {
            set
            {
                // Unhooks the previous label before hooking the new one, so an old label stops
                // opening messages and the handler is never attached twice. A null value only
                // detaches. Removing with a new delegate works because delegate equality compares
                // target and method.
                if (toolStripLabel1 != null)
                    toolStripLabel1.Click -= new EventHandler(toolStripLabel1_Click);
                toolStripLabel1 = value;
                if (toolStripLabel1 != null)
                    toolStripLabel1.Click += new EventHandler(toolStripLabel1_Click);
            }
        }

        /// <summary>
        /// 解压服务器返回的数据集（压缩后的 DataSetSurrogate）。
        /// </summary>
        public DataSet DecompressDataSet(byte[] buf, out string strErrMsg)
        {
            strErrMsg = "";
            try
            {
                // The buffer is decompressed, then binary-deserialized into a DataSetSurrogate
                // that is converted back to a DataSet. A failure at either step returns null with
                // the exception text.
                MemoryStream msStream = new MemoryStream(new Common.CompressionHelper().DecompressToBytes(buf));
                return ((DataSetSurrogate.DataSetSurrogate)new BinaryFormatter().Deserialize(msStream)).ConvertToDataSet();
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 在本地数据库中执行一条带参数的语句。
        /// </summary>
        private bool ExecuteLocal(string strSql, out string strErrMsg, params object[] values)
        {
            // A connection failure returns false before any command is created. Otherwise the
            // connection is closed in the finally block, whether or not the statement succeeds.
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return false;
            BelralinCommand cmd = null;
            try
            {
                cmd = m_UserInfo.CreateCommand();
                cmd.CommandText = strSql;
                // Values map by position: the i-th value becomes @Pi, so the SQL must use @P0,
                // @P1… in the same order. DateTime values pass type code 2, and all others pass
                // -1.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@P" + i, values[i], values[i] is DateTime ? 2 : -1));
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                m_UserInfo.CloseConnection();
            }
        }

        /// <summary>
        /// 读入本地数据库的一张表。
        /// </summary>
        private DataTable FillLocal(string strSql, string strTableName, out string strErrMsg, params object[] values)
        {
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return null;
            BelralinCommand cmd = null;
            BelralinDataAdapter da = null;
            try
            {
                cmd = m_UserInfo.CreateCommand();
                cmd.CommandText = strSql;
                // Unlike ExecuteLocal, every parameter here uses -1, including DateTime values.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@P" + i, values[i], -1));
                da = m_UserInfo.CreateDataAdapter(cmd);
                // The table takes its name from strTableName so it can be added to a DataSet under
                // that name, as ReadUserDefaultData does.
                DataTable dt = new DataTable(strTableName);
                m_UserInfo.DataAdapterFill(da, dt);
                return dt;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                m_UserInfo.CloseDbDataAdapter(da);
                m_UserInfo.CloseConnection();
            }
        }

        /// <summary>
        /// 验证操作人员的账号和密码（密码为 MD5 摘要），通过后读入该人员的默认数据。
        /// </summary>
        public bool ValidityUser(string strUserName, string strUserPwd, out string strErrMsg)
        {
            // The name is matched exactly in SQL. The password is compared in code as a string
            // against the stored value, so the caller must pass it in the stored form.
            DataTable dt = FillLocal("select ID,Name,ShowName,UserPwd,IsAdmin from tbp2pUserInfo where Name=@P0", "tbp2pUserInfo", out strErrMsg, strUserName);
            if (dt == null)
                return false;
            // A missing user and a wrong password give different messages. If several rows share
            // the name, only the first one is checked.
            if (dt.Rows.Count <= 0)
            {
                strErrMsg = "操作人员不存在！";
                return false;
            }
            if (dt.Rows[0]["UserPwd"].ToString() != strUserPwd)
            {
                strErrMsg = "密码错误！";
                return false;
            }
            m_UserInfo.UserID = dt.Rows[0]["ID"].ToString();
            m_UserInfo.UserShowName = dt.Rows[0]["ShowName"].ToString();
            // IsAdmin must read exactly "1" to count as an administrator.
            m_UserInfo.IsSystemUser = dt.Rows[0]["IsAdmin"].ToString() == "1";
            // Default data is loaded only after the user fields are set. Its result becomes the
            // login result, so a failed load fails the login.
            m_UserInfo.InitServer();
            return ReadUserDefaultData(out strErrMsg);
        }

        /// <summary>
        /// 读入登录后需要的数据：代理设置、平台地址、注册信息、字典、功能菜单和待提醒的消息。
        /// </summary>
        public bool ReadUserDefaultData(out string strErrMsg)
        {
            ReadProxyInfo();
            // 还不知道政企服务平台的地址时，向名称服务器查询（查不到时只是不能使用平台的功能）。
            if (m_UserInfo.ServerIP == "")
                GetServerUrl(out strErrMsg);
            // The error text from GetServerUrl is not kept, because this call overwrites
            // strErrMsg. A null registration table stops the load.
            DataTable dt = ReadRegisterInfo(out strErrMsg);
            if (dt == null)
                return false;
            if (!GetCorpBasicInfoDiscDataSet(out strErrMsg))
                return false;
            dt = FillLocal("select * from tbP2pMenuManage order by ID", "tbP2pMenuManage", out strErrMsg);
            if (dt == null)
                return false;
            // Any earlier menu table is removed first, because DataTableCollection.Add throws on a
            // duplicate name. This lets a repeated login reload the menu.
            if (m_UserInfo.DidscDS.Tables.Contains("tbP2pMenuManage"))
                m_UserInfo.DidscDS.Tables.Remove("tbP2pMenuManage");
            m_UserInfo.DidscDS.Tables.Add(dt);
            // Only messages for this registration that are neither deleted nor read, with NULL
            // flags treated as 0, become reminders.
            dt = FillLocal("select ID,Title,ShowType,frequency,LastRemainDate,IsRemained from tbP2pRecvMessageManage where RegCode=@P0 and (IsDelete is null or IsDelete=0) and (IsLook is null or IsLook=0)", "AlertDT", out strErrMsg, m_UserInfo.RowID);
            if (dt == null)
                return false;
            m_UserInfo.AlertDT = dt;
            AlterDate = DateTime.MinValue;
            return true;
        }

        /// <summary>
        /// 更新由外部程序管理的操作人员（strOutKeyID 为外部关联），没有则新增。
        /// </summary>
        public bool UpdateUserInfo(string strOutKeyID, string strUserName, string strUserShowName, bool IsChangePwd, string strPwd, int IsAdmin, out string strErrMsg)
        {
            // Rows are matched by OutKeyID, not by Name. If several rows share the OutKeyID, all
            // of them are updated.
            DataTable dt = FillLocal("select ID from tbp2pUserInfo where OutKeyID=@P0", "tbp2pUserInfo", out strErrMsg, strOutKeyID);
            if (dt == null)
                return false;
            if (dt.Rows.Count > 0)
            {
                // The password column changes only when IsChangePwd is set; otherwise strPwd is
                // ignored.
                if (IsChangePwd)
                    return ExecuteLocal("update tbp2pUserInfo set Name=@P0,ShowName=@P1,IsAdmin=@P2,UserPwd=@P3 where OutKeyID=@P4", out strErrMsg, strUserName, strUserShowName, IsAdmin, strPwd, strOutKeyID);
                return ExecuteLocal("update tbp2pUserInfo set Name=@P0,ShowName=@P1,IsAdmin=@P2 where OutKeyID=@P3", out strErrMsg, strUserName, strUserShowName, IsAdmin, strOutKeyID);
            }
            dt = FillLocal("select max(ID) from tbp2pUserInfo", "ID", out strErrMsg);
            if (dt == null)
                return false;
            // The new ID is max + 1, or 1 on an empty table. For example, with IDs 3 and 7 the new
            // row gets 8.
            int nID = dt.Rows[0][0] == DBNull.Value ? 1 : Convert.ToInt32(dt.Rows[0][0]) + 1;
            return ExecuteLocal("insert into tbp2pUserInfo(ID,Name,ShowName,UserPwd,IsAdmin,OutKeyID) values(@P0,@P1,@P2,@P3,@P4,@P5)", out strErrMsg, nID, strUserName, strUserShowName, strPwd, IsAdmin, strOutKeyID);
        }

        public bool UpdateUserShowName(string strOutKeyID, string strUserShowName, out string strErrMsg)
        {
            return ExecuteLocal("update tbp2pUserInfo set ShowName=@P0 where OutKeyID=@P1", out strErrMsg, strUserShowName, strOutKeyID);
        }

        public bool DeleteUserInfo(string strOutKeyID, out string strErrMsg)
        {
            return ExecuteLocal("delete from tbp2pUserInfo where OutKeyID=@P0", out strErrMsg, strOutKeyID);
        }

        /// <summary>
        /// 清除本地的注册信息（产品回到未激活状态）。
        /// </summary>
        public bool ClearRegisterBasicInfo(out string strErrMsg)
        {
            // The in-memory registration fields are cleared only after the delete succeeds.
            // HPhoneCount becomes "0", not an empty string.
            if (!ExecuteLocal("delete from tbP2pRegInfo where RegCode=@P0", out strErrMsg, m_UserInfo.RowID))
                return false;
            m_UserInfo.RowID = "";
            m_UserInfo.BeginDate = "";
            m_UserInfo.EndDate = "";
            m_UserInfo.BeginDate2 = "";
            m_UserInfo.EndDate2 = "";
            m_UserInfo.HPhoneCount = "0";
            return true;
        }

        /// <summary>
        /// 到授权服务器验证注册码是否有效。
        /// </summary>
        public int TestIsViald(string strCorpCode, string strRegCode, string strFullCorpCode, out string strErrMsg)
        {
            string strList;
            // The list result of NewTestIsViald is discarded.
            return NewTestIsViald(strCorpCode, strRegCode, strFullCorpCode, out strList, out strErrMsg);
        }

        public int NewTestIsViald(string strCorpCode, string strRegCode, string strFullCorpCode, out string strList, out string strErrMsg)
        {
            strList = "";
            ClientService.ClientService tempClientService = null;
            // A null proxy is reported as a missing server address and returns -1 before the try
            // block, so the Dispose call in finally only ever runs on a created proxy.
            GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return -1;
            }
            try
            {
                return tempClientService.NewTestIsViald(strCorpCode, strRegCode, strFullCorpCode, out strList, out strErrMsg);
            }
            catch (Exception)
            {
                // Any exception from the call becomes -1 with a fixed message, and the proxy is
                // disposed either way.
                strErrMsg = "无法连接到远程服务器！";
                return -1;
            }
            finally
            {
                tempClientService.Dispose();
            }
        }

        /// <summary>
        /// 发送快照生成提醒（strMsgNum 1：报送成功；2：报送失败）。
        /// </summary>
        public bool SendHPhoneAlertMessageInfo(DataSet ds, string strMsgNum, out string strErrMsg)
        {
            // An empty RowID means the product is not registered, so nothing is sent.
            if (m_UserInfo.RowID == "")
            {
                strErrMsg = "产品未激活！";
                return false;
            }
            ClientService.ClientService tempClientService = null;
            GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return false;
            }
            try
            {
                return tempClientService.SendHPhoneAlertMessageInfo(ds, strMsgNum, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempClientService.Dispose();
            }
        }

        /// <summary>
        /// 保存人员查重结果（UserName, IDCard, CorpName, ErrMsg）；nIsRegUserCheck 1 为注册人员查重。
        /// </summary>
        public bool UpdateCheckUserResultInfo(DataSet ds, int nIsRegUserCheck, out string strErrMsg)
        {
            strErrMsg = "";
            // IDs continue from the current maximum. For example, with a maximum of 10 and three
            // rows, the inserts use 11, 12 and 13; an empty table starts at 1.
            DataTable dt = FillLocal("select max(ID) from tbP2pCheckUserResultInfoManage", "ID", out strErrMsg);
            if (dt == null)
                return false;
            int nID = dt.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0][0]);
            // Only the first table is read. Each row is inserted with its own statement and
            // connection, stamped with the current RowID and its own DateTime.Now. A failure stops
            // the loop, and rows already inserted stay.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (!ExecuteLocal("insert into tbP2pCheckUserResultInfoManage(ID,RowID,UserName,IDCard,CorpName,ErrMsg,IsRegUserCheck,CreateDate) values(@P0,@P1,@P2,@P3,@P4,@P5,@P6,@P7)",
                    out strErrMsg, ++nID, m_UserInfo.RowID, dr["UserName"], dr["IDCard"], dr["CorpName"], dr["ErrMsg"], nIsRegUserCheck, DateTime.Now))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 记录消息的最近提醒时间。
        /// </summary>
        public bool UpdateRecvMessageRemainDate(string strID, out string strErrMsg)
        {
            // The update is restricted to the current registration. Zero matching rows still
            // returns true.
            return ExecuteLocal("update tbP2pRecvMessageManage set LastRemainDate=@P0 where ID=@P1 and RegCode=@P2", out strErrMsg, DateTime.Now, strID, m_UserInfo.RowID);
        }

        /// <summary>
        /// 短信提交到服务器后，把每条短信（LinkManName, HPhone, Mark，可有 LinkManID）记入本地的短信明细（Status 1：已提交，待取发送状态）。
        /// </summary>
        public bool UpdateSendShortMsgInfo(DataSet ds, string strSequenceID, string strHPhoneMark, string IsPlanSend, string strPlanDate, out string strErrMsg)
        {
            DataTable dt = FillLocal("select max(ID) from tbP2pMessageDetails", "ID", out strErrMsg);
            if (dt == null)
                return false;
            int nID = dt.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0][0]);
            // An empty plan date stores NULL. Any other value is parsed with DateTime.Parse under
            // the current culture, and a bad string throws here instead of returning false.
            object planDate = strPlanDate == "" ? (object)DBNull.Value : DateTime.Parse(strPlanDate);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // LinkManID is optional; without that column, NULL is stored. Status is fixed at 1
                // and IsDelete at 0 in the SQL. strHPhoneMark goes into MsgType, and an IsPlanSend
                // of "1" becomes 1 while anything else becomes 0.
                if (!ExecuteLocal("insert into tbP2pMessageDetails(ID,SequenceID,LinkManID,LinkManName,HPhone,Mark,MsgType,IsPlanSend,PlanSendDate,SendDate,Status,IsDelete,UserID,UserName,RegCode) values(@P0,@P1,@P2,@P3,@P4,@P5,@P6,@P7,@P8,@P9,1,0,@P10,@P11,@P12)",
                    out strErrMsg, ++nID, strSequenceID, ds.Tables[0].Columns.Contains("LinkManID") ? dr["LinkManID"] : DBNull.Value, dr["LinkManName"], dr["HPhone"], dr["Mark"], strHPhoneMark,
                    IsPlanSend == "1" ? 1 : 0, planDate, DateTime.Now, m_UserInfo.UserID, m_UserInfo.UserShowName, m_UserInfo.RowID))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 用服务器返回的发送状态（SequenceID, HPhone, Status, SendDate）更新本地短信明细。
        /// </summary>
        public bool UpdateSendShortMsgStatusInfo(DataSet ds, out string strErrMsg)
        {
            // strErrMsg starts empty, so an empty status table returns true with no message.
            strErrMsg = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Rows are matched by SequenceID plus HPhone within the current registration. A
                // status row with no local match changes nothing and is not treated as an error.
                if (!ExecuteLocal("update tbP2pMessageDetails set Status=@P0,SendDate=@P1 where SequenceID=@P2 and HPhone=@P3 and RegCode=@P4",
                    out strErrMsg, dr["Status"], dr["SendDate"], dr["SequenceID"], dr["HPhone"], m_UserInfo.RowID))
                    return false;
            }
            return true;
        }
    }
}
