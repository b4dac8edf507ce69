/*
 * Holds the shared connection settings, the logged-in user and the host callbacks in one lazily
 * created instance, and wraps each call to the certificate print web service. Every service method
 * builds a fresh proxy from ServerIP, ProxyServer and the timeout. Each method also sends the
 * current user's UserID and LoginInfo, which ValidityUser stores on a successful login. Calls that
 * return data go through Read, which decompresses and deserializes the returned bytes into a
 * DataSet, while calls that return a flag go through Call. Both turn exceptions into a false or
 * null result with the reason in strErrMsg instead of throwing.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Threading;
using CertificateManage.CertificateService;

namespace CertificateManage.OperationLogic
{
    /// <summary>
    /// 证书打印业务逻辑（单键）：登录设置、当前用户、宿主程序的回调，以及证书打印Web服务的调用
    /// </summary>
    public class MainLogic
    {
        /// <summary>
        /// Created on the first CreateInstance call and shared by every caller afterwards.
        /// </summary>
        private static MainLogic m_MainLogic = null;
        private UserInfo m_UserInfo = new UserInfo();
        private string m_serverIP = "";         //证书打印服务器端Web服务地址
        private string m_ProxyServer = "";      //代理服务器（地址:端口）
        /// <summary>
        /// Measured in milliseconds, so 300000 allows five minutes per web service call.
        /// </summary>
        private int m_nTimeOut = 300000;        //通信超时

        public static int CertPrintNumberLength = 9;

        /// <summary>宿主程序的回调：更新本地证书打印信息</summary>
        public delegate bool UpdateCertPrintInfoDelegate(string strCertID, string strPrintNumber, string strMark, out string strErrMsg);
        /// <summary>宿主程序的回调：更新本地证书副本打印信息</summary>
        public delegate bool UpdateCertCopyPrintInfoDelegate(DataSet ds, string strCertID, string strMark, out string strErrMsg);
        /// <summary>宿主程序的回调：读取最小可用打印号</summary>
        public delegate string ReadMinCertPrintNumberDelegate(bool IsCertPrintNumber, out string strErrMsg);
        /// <summary>宿主程序的回调：是否需要输入打印号</summary>
        public delegate bool TestIsPrintNumberDelegate(bool IsCertPrintNumber);

        public UpdateCertPrintInfoDelegate m_UpdateCertPrintInfo = null;
        public UpdateCertCopyPrintInfoDelegate m_UpdateCertCopyPrintInfo = null;
        public ReadMinCertPrintNumberDelegate m_ReadMinCertPrintNumber = null;
        public TestIsPrintNumberDelegate m_TestIsPrintNumber = null;
        /// <summary>是否由宿主程序（SLB）调用</summary>
        public bool isSLB = false;

        private MainLogic()
        {
        }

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

        public string ServerIP
        {
            get { return m_serverIP; }
            set { m_serverIP = value; }
        }

        public string ProxyServer
        {
            get { return m_ProxyServer; }
            set { m_ProxyServer = value; }
        }

        /// <summary>证书打印Web服务代理，地址为 http://ServerIP/NewManageService.asmx</summary>
        private NewManageService CreateProxy()
        {
            string strUrl = m_serverIP;
            if (!strUrl.StartsWith("http://"))
                strUrl = "http://" + strUrl;
            if (!strUrl.EndsWith("/"))
                strUrl += "/";
            NewManageService proxy = new NewManageService();
            proxy.Url = strUrl + "NewManageService.asmx";
            // An empty ProxyServer leaves the proxy's default setting in place.
            if (m_ProxyServer != "")
                proxy.Proxy = new WebProxy(m_ProxyServer);
            proxy.Timeout = m_nTimeOut;
            return proxy;
        }

        /// <summary>登录验证：用户名、MD5密码和身份识别锁号由服务器验证，成功后保存当前用户信息</summary>
        public bool ValidityUser(string strName, string strPwd, string strSerail, out string strErrMsg)
        {
            strErrMsg = "";
            string strUserID, strUserShowName, strRowID, strManageDepartID, strManageDepartName, strLoginTime,
                strManageDepartType, strStateNum, strStateIdentifier, strCityNum;
            bool IsAdmin;
            DataSet PowerValue;
            try
            {
                using (NewManageService proxy = CreateProxy())
                {
                    // Only some out values are kept; the display name, department, login time,
                    // state identifier and city are read but discarded. A false reply returns the
                    // service's message and leaves the current user unchanged.
                    if (!proxy.ValidityUser(strName, strPwd, strSerail, out strUserID, out strUserShowName, out strRowID,
                        out strManageDepartID, out strManageDepartName, out strLoginTime, out strManageDepartType,
                        out strStateNum, out strStateIdentifier, out strCityNum, out IsAdmin, out PowerValue, out strErrMsg))
                        return false;
                }
                m_UserInfo.UserID = strUserID;
                m_UserInfo.LoginInfo = strRowID;
                m_UserInfo.ManageDepartType = strManageDepartType;
                m_UserInfo.StateNum = strStateNum;
                m_UserInfo.IsAdmin = IsAdmin;
                m_UserInfo.PowerValue = PowerValue;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including a failure to connect, is reported as a connection
                // failure followed by the exception text.
                strErrMsg = "证书打印Web服务连接失败！原因：" + ex.Message;
                return false;
            }
        }

        public DataSet GetCertPrintDictInfoDataSet(out string strErrMsg)
        {
            // Like the other data reads, this returns null on any failure, with the reason in
            // strErrMsg.
            return Read(delegate(NewManageService p, out string err) { return p.GetCertPrintDictInfoDataSet(m_UserInfo.UserID, m_UserInfo.LoginInfo, out err); }, out strErrMsg);
        }

        /// <summary>后台读取某省的企业证书，完成后写入状态对象（IsEnd、Result、ErrMsg、ds）</summary>
        public bool ReadCertInfoForProvinceNumAsync(string strStateNum, DfblDesignCrmLinkManState state, out string strErrMsg)
        {
            strErrMsg = "";
            try
            {
                // The method returns as soon as the thread starts, so true only means that the
                // read began; callers poll state.IsEnd for the outcome.
                new Thread(delegate()
                {
                    string strMsg;
                    // UserID and LoginInfo are read when the thread runs, not when this method was
                    // called. Read catches its own exceptions, so a failure arrives as a null ds
                    // with ErrMsg set.
                    state.ds = Read(delegate(NewManageService p, out string err) { return p.ReadCertInfoForProvinceNum(m_UserInfo.UserID, m_UserInfo.LoginInfo, strStateNum, out err); }, out strMsg);
                    state.ErrMsg = strMsg;
                    state.Result = state.ds != null;
                    // Set last so that a poller seeing IsEnd true also sees ds, ErrMsg and Result.
                    state.IsEnd = true;
                }) { IsBackground = true }.Start();
                return true;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>取报表或表单设计文档（IsReport为1时是报表）</summary>
        public byte[] GetReportAndFormManageDetails(string strID, int IsReport, string strCertTypeNum, bool IsNewCert, out string strErrMsg)
        {
            strErrMsg = "";
            try
            {
                // Unlike Read, this passes the returned bytes back as they come, without
                // decompressing them.
                using (NewManageService proxy = CreateProxy())
                    return proxy.GetReportAndFormManageDetails(m_UserInfo.UserID, m_UserInfo.LoginInfo, strID, IsReport, strCertTypeNum, IsNewCert, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = "证书打印Web服务连接失败！原因：" + ex.Message;
                return null;
            }
        }

        public bool UpdateCertModifyPrintInfo(string strID, DataSet ds, bool IsExtendDate, out string strErrMsg)
        {
            return Call(delegate(NewManageService p, out string err) { return p.UpdateCertModifyPrintInfo(m_UserInfo.UserID, m_UserInfo.LoginInfo, strID, ds, IsExtendDate, out err); }, out strErrMsg);
        }

        public bool AppendCertModifyPrintInfo(string strID, string strCopyNumber, string strCertID, string strPrintUserID, string strPrintDate, bool IsExtendDate, out string strErrMsg)
        {
            return Call(delegate(NewManageService p, out string err) { return p.AppendCertModifyPrintInfo(m_UserInfo.UserID, m_UserInfo.LoginInfo, strID, strCopyNumber, strCertID, strPrintUserID, strPrintDate, IsExtendDate, out err); }, out strErrMsg);
        }

        public string GetCertPrintNumberMinValue(string strCertTypeIdentifier, bool IsCertPrintNumber, out string strErrMsg)
        {
            strErrMsg = "";
            try
            {
                using (NewManageService proxy = CreateProxy())
                    return proxy.GetCertPrintNumberMinValue(m_UserInfo.UserID, m_UserInfo.LoginInfo, strCertTypeIdentifier, IsCertPrintNumber, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = "证书打印Web服务连接失败！原因：" + ex.Message;
                // Here an empty string, not null, signals failure, and strErrMsg holds the reason.
                return "";
            }
        }

        public DataSet GetManageUserInfoDataSet(out string strErrMsg)
        {
            return Read(delegate(NewManageService p, out string err) { return p.GetManageUserInfoDataSet(m_UserInfo.UserID, m_UserInfo.LoginInfo, out err); }, out strErrMsg);
        }

        public DataSet OpenSQL(string strSQL, out string strErrMsg)
        {
            return Read(delegate(NewManageService p, out string err) { return p.OpenSQL(m_UserInfo.UserID, m_UserInfo.LoginInfo, strSQL, out err); }, out strErrMsg);
        }

        public bool UpdateCertPrintInfo(string strID, string strPrintNumber, string strCopyNumber, string strCertID, string strMark, out string strErrMsg)
        {
            return Call(delegate(NewManageService p, out string err) { return p.UpdateCertPrintInfo(m_UserInfo.UserID, m_UserInfo.LoginInfo, strID, strPrintNumber, strCopyNumber, strCertID, strMark, out err); }, out strErrMsg);
        }

        public bool UpdateCertCopyPrintInfoNew(DataSet ds, out string strErrMsg)
        {
            return Call(delegate(NewManageService p, out string err) { return p.UpdateCertCopyPrintInfoNew(m_UserInfo.UserID, m_UserInfo.LoginInfo, ds, out err); }, out strErrMsg);
        }

        /// <summary>
        /// Custom delegates are needed because the anonymous methods take an out parameter, which
        /// Func cannot express.
        /// </summary>
        private delegate byte[] ReadCall(NewManageService proxy, out string strErrMsg);
        private delegate bool BoolCall(NewManageService proxy, out string strErrMsg);

        /// <summary>调用返回压缩数据集的Web方法，并解压</summary>
        private DataSet Read(ReadCall call, out string strErrMsg)
        {
            strErrMsg = "";
            try
            {
                byte[] buf;
                using (NewManageService proxy = CreateProxy())
                    buf = call(proxy, out strErrMsg);
                // A null reply that carries no message from the service gets a generic no-data
                // message.
                if (buf == null)
                {
                    if (strErrMsg == "") strErrMsg = "没有取到数据！";
                    return null;
                }
                // DecompressDataSet resets strErrMsg, so on success any message the service sent
                // along with the data is dropped.
                return DecompressDataSet(buf, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = "证书打印Web服务连接失败！原因：" + ex.Message;
                return null;
            }
        }

        private bool Call(BoolCall call, out string strErrMsg)
        {
            strErrMsg = "";
            try
            {
                // The result is returned from inside the using block, so the proxy is disposed
                // after the call whether it succeeds or throws.
                using (NewManageService proxy = CreateProxy())
                    return call(proxy, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = "证书打印Web服务连接失败！原因：" + ex.Message;
                return false;
            }
        }

        /// <summary>解压数据集</summary>
        private DataSet DecompressDataSet(byte[] buf, out string strErrMsg)
        {
            strErrMsg = "";
            try
            {
                // Decompresses with CompressionHelper, then binary-deserializes a DataSetSurrogate
                // and converts it to a DataSet. Any failure gives null with the bare exception
                // text, without the connection-failure prefix.
                byte[] unCompBuf = new Common.CompressionHelper().DecompressToBytes(buf);
                using (MemoryStream msStream = new MemoryStream(unCompBuf))
                    return ((DataSetSurrogate.DataSetSurrogate)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(msStream)).ConvertToDataSet();
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
        }
    }
}
