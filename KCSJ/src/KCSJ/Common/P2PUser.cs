/*
 * Sends a message, with an optional file attachment and a list of company codes, to a
 * ManageService web service. Callers set the server address, optional proxy and one of two groups
 * of IDs and login info through the properties before sending. The SysSendMessage overloads use
 * the Sys* group and convert 10-character company codes with GetOldFullCorpCode; the
 * ManageDepSendMessage overloads use the other group and pass codes unchanged. Each send builds a
 * two-table DataSet (tbAffix, tbCrop), fills tbAffix through LoadAffix, points the service at
 * ServerIP plus "ManageService.asmx", and calls UpdateManageQuestionInfo with the login info
 * hashed by MD5Encrypt.
 */
using System;
using System.Text;
using KCSJ.AnswerQuestionService;
using System.Data;
using System.IO;
using System.Net;
using System.Security.Cryptography;

namespace KCSJ.Common
{
    /// <summary>
    /// P2P发送消息类
    /// </summary>
    public class P2PUser
    {
        #region 定义变量

        /// <summary>
        /// Defaults to "" rather than null, so the null check in every send method passes and the
        /// service URL is always rebuilt from this value.
        /// </summary>
        private string m_ServerIP = "";
        /// <summary>
        /// 服务器IP
        /// </summary>
        /// <value>服务器IP</value>
        public string ServerIP
        {
            get { return m_ServerIP; }
            set { m_ServerIP = value; }
        }

        /// <summary>
        /// An empty value means no proxy is set on the service client; any other value is handed to
        /// the WebProxy constructor as the proxy address.
        /// </summary>
        private string m_ProxyServer = "";
        /// <summary>
        /// 代理服务器
        /// </summary>
        /// <value>代理服务器</value>
        public string ProxyServer
        {
            get { return m_ProxyServer; }
            set { m_ProxyServer = value; }
        }

        /// <summary>
        /// Read only by the SysSendMessage overloads, where it is passed to the service as the BBS
        /// class argument.
        /// </summary>
        private string m_SysBBSClassID = "";
        /// <summary>
        /// 系统BBS分类ID
        /// </summary>
        /// <value>系统BBS分类ID</value>
        public string SysBBSClassID
        {
            get { return m_SysBBSClassID; }
            set { m_SysBBSClassID = value; }
        }

        /// <summary>
        /// Read only by the ManageDepSendMessage overloads, in the same argument position that
        /// SysSendMessage fills with SysBBSClassID.
        /// </summary>
        private string m_BBSClassID = "";
        /// <summary>
        /// BBS分类ID
        /// </summary>
        /// <value>BBS分类ID</value>
        public string BBSClassID
        {
            get { return m_BBSClassID; }
            set { m_BBSClassID = value; }
        }

        /// <summary>
        /// Sent by the SysSendMessage overloads in the argument position that follows the BBS class
        /// ID.
        /// </summary>
        private string m_SysManageUserID = "";
        /// <summary>
        /// 系统监管用户ID
        /// </summary>
        /// <value>系统监管用户ID</value>
        public string SysManageUserID
        {
            get { return m_SysManageUserID; }
            set { m_SysManageUserID = value; }
        }

        private string m_ManageUserID = "";
        /// <summary>
        /// 监管用户ID
        /// </summary>
        /// <value>监管用户ID</value>
        public string ManageUserID
        {
            get { return m_ManageUserID; }
            set { m_ManageUserID = value; }
        }

        /// <summary>
        /// Sent as the first service argument by the SysSendMessage overloads, together with the
        /// hash of SysTrothLoginInfo.
        /// </summary>
        private string m_SysTrothManageUserID = "";
        /// <summary>
        /// 系统兼职监管用户ID
        /// </summary>
        /// <value>系统兼职监管用户ID</value>
        public string SysTrothManageUserID
        {
            get { return m_SysTrothManageUserID; }
            set { m_SysTrothManageUserID = value; }
        }

        private string m_TrothManageUserID = "";
        /// <summary>
        /// 兼职监管用户ID
        /// </summary>
        /// <value>兼职监管用户ID</value>
        public string TrothManageUserID
        {
            get { return m_TrothManageUserID; }
            set { m_TrothManageUserID = value; }
        }

        /// <summary>
        /// Never sent as it stands: each SysSendMessage call sends the Base64 MD5 hash that
        /// MD5Encrypt computes from it.
        /// </summary>
        private string m_SysTrothLoginInfo = "";
        /// <summary>
        /// 系统兼职监管用户登录验证信息
        /// </summary>
        /// <value>系统兼职监管用户登录验证信息</value>
        public string SysTrothLoginInfo
        {
            get { return m_SysTrothLoginInfo; }
            set { m_SysTrothLoginInfo = value; }
        }

        /// <summary>
        /// Hashed by MD5Encrypt and sent with TrothManageUserID by the ManageDepSendMessage
        /// overloads.
        /// </summary>
        private string m_TrothLoginInfo = "";
        /// <summary>
        /// 兼职监管用户登录验证信息
        /// </summary>
        /// <value>兼职监管用户登录验证信息</value>
        public string TrothLoginInfo
        {
            get { return m_TrothLoginInfo; }
            set { m_TrothLoginInfo = value; }
        }

        #endregion

        /// <summary>
        /// Does no setup; every setting starts as "" and is set through the properties.
        /// </summary>
        public P2PUser()
		{
		
		}

        #region P2P发送消息类

        /// <summary>
        /// 系统消息发送类
        /// </summary>
        /// <param name="strTitle">消息摘要</param>
        /// <param name="strContent">消息内容（如果作为消息标题的时候就不需要这个参数）</param>
        /// <param name="strLinkUrl">消息连接参数</param>
        /// <param name="dsCorp">企业信息数据集（如果不需要发送短信，这个参数可以为空）</param>
        /// <param name="AffixFileName">文件路径（文件必须是全路径并且要包括文件名）</param>
        /// <param name="strErrMsg">返回错误信息</param>
        /// <returns>true：发送成功；false：发送失败</returns>
        public bool SysSendMessage(string strTitle, string strContent, string strLinkUrl, DataSet dsCorp, string AffixFileName, out string strErrMsg)
        {
            string strErrLoginInfo = "";//返回登录错误信息
            string strManageUserNameRealName = "";//监管人姓名
            strErrMsg = "";
            string strURL = "";//WebServices url连接
            // Created before the DataSet is built, so the early return on a failed attachment load
            // must dispose it by hand, outside the try/finally.
            ManageService mgs = new ManageService();
            DataSet ds = new DataSet();
            // The service receives this DataSet; tbAffix gets at most one row here, the
            // attachment.
            DataTable dt = new DataTable("tbAffix");
            dt.Columns.Add("FileName", Type.GetType("System.String"));
            dt.Columns.Add("ServerFileName", Type.GetType("System.String"));
            dt.Columns.Add("buf", Type.GetType("System.Byte[]"));
            ds.Tables.Add(dt);
            //添加的表的第二个表
            dt = new DataTable("tbCrop");
            // CropServiceNumber is never filled by this class, so every tbCrop row leaves it null.
            dt.Columns.Add("CropServiceNumber", Type.GetType("System.String"));
            dt.Columns.Add("FullCorpCode", Type.GetType("System.String"));
            ds.Tables.Add(dt);
            DataRow dr1;
            // A null dsCorp leaves tbCrop empty; otherwise each row of the first table becomes one
            // tbCrop row, and each such row must have a FullCorpCode column.
            if (dsCorp != null)
            {
                foreach (DataRow dr in dsCorp.Tables[0].Rows)
                {
                    dr1 = ds.Tables[1].NewRow();
                    // A DBNull code becomes "" through ToString, and GetOldFullCorpCode returns ""
                    // unchanged because its length is not 10.
                    dr1["FullCorpCode"] = GetOldFullCorpCode(dr["FullCorpCode"].ToString());
                    ds.Tables[1].Rows.Add(dr1);
                }
            }
            DataSet dsFile;
            DataRow dr2;
            // AffixFileName must not be null, since Trim is called on it; an empty or
            // all-whitespace name means no attachment.
            if (AffixFileName.Trim() != "")
            {
                // LoadAffix's error text, if any, becomes this method's strErrMsg.
                dsFile = LoadAffix(AffixFileName, out strErrMsg);
                // Returns false without calling the service; the dispose is needed here because
                // this return is outside the finally.
                if (dsFile == null) { mgs.Dispose(); return false; }
                if (dsFile != null)
                {
                    dr2 = ds.Tables[0].NewRow();
                    // LoadAffix always builds exactly one row, so row 0 holds the original file
                    // name, the generated server name and the file bytes.
                    dr2["FileName"] = dsFile.Tables[0].Rows[0]["FileName"];
                    dr2["ServerFileName"] = dsFile.Tables[0].Rows[0]["ServerFileName"];
                    dr2["buf"] = dsFile.Tables[0].Rows[0]["buf"];
                    ds.Tables[0].Rows.Add(dr2);
                }
            }
            try
            {
                if (m_ServerIP != null)
                {
                    strURL = m_ServerIP;
                    if (!strURL.StartsWith("http://")) strURL = "http://" + strURL;
                    if (!strURL.EndsWith("/")) strURL += "/";
                    strURL += "ManageService.asmx";
                    mgs.Url = strURL;
                }
                if (m_ProxyServer != "") mgs.Proxy = new WebProxy(m_ProxyServer);
                // The result is the service's own boolean. strErrLoginInfo is passed by ref but
                // not returned to the caller, and the real-name argument is always "". Any
                // exception from the call becomes false, with its message in strErrMsg.
                return mgs.UpdateManageQuestionInfo(m_SysTrothManageUserID, MD5Encrypt(m_SysTrothLoginInfo), ref strErrLoginInfo, strTitle, strContent, m_SysBBSClassID, m_SysManageUserID, strManageUserNameRealName, strLinkUrl, ds, out strErrMsg);
            }
            catch (Exception Exp) { strErrMsg = Exp.Message; return false; }
            finally { mgs.Dispose(); mgs = null; }
        }

        /// <summary>
        /// 系统消息发送类
        /// </summary>
        /// <param name="strTitle">消息摘要</param>
        /// <param name="strContent">消息内容（如果作为消息标题的时候就不需要这个参数）</param>
        /// <param name="strLinkUrl">消息连接参数</param>
        /// <param name="FullCorpCode">企业信息（如果不需要发送短信，这个参数可以为空）</param>
        /// <param name="AffixFileName">文件路径（文件必须是全路径并且要包括文件名）</param>
        /// <param name="strErrMsg">返回错误信息</param>
        /// <returns>true：发送成功；false：发送失败</returns>
        public bool SysSendMessage(string strTitle, string strContent, string strLinkUrl, string FullCorpCode, string AffixFileName, out string strErrMsg)
        {
            string strErrLoginInfo = "";//返回登录错误信息
            string strManageUserNameRealName = "";//监管人姓名
            strErrMsg = "";
            string strURL = "";//WebServices url连接
            // Same steps as the DataSet overload, but tbCrop always gets exactly one row, even
            // when the code is "".
            ManageService mgs = new ManageService();
            DataSet ds = new DataSet();

            DataTable dt = new DataTable("tbAffix");
            dt.Columns.Add("FileName", Type.GetType("System.String"));
            dt.Columns.Add("ServerFileName", Type.GetType("System.String"));
            dt.Columns.Add("buf", Type.GetType("System.Byte[]"));
            ds.Tables.Add(dt);
            //添加的表的第二个表
            dt = new DataTable("tbCrop");
            dt.Columns.Add("CropServiceNumber", Type.GetType("System.String"));
            dt.Columns.Add("FullCorpCode", Type.GetType("System.String"));
            ds.Tables.Add(dt);
            DataRow dr1 = ds.Tables[1].NewRow();
            // FullCorpCode must not be null: GetOldFullCorpCode reads its Length, and this runs
            // before the try block, so the exception would reach the caller.
            dr1["FullCorpCode"] = GetOldFullCorpCode(FullCorpCode);
            ds.Tables[1].Rows.Add(dr1);
            if (AffixFileName.Trim() != "")
            {
                DataSet dsFile = LoadAffix(AffixFileName, out strErrMsg);
                // Early failure path; the client is disposed here because the finally below does
                // not cover it.
                if (dsFile == null) { mgs.Dispose(); return false; }
                if (dsFile != null)
                {
                    DataRow dr = ds.Tables[0].NewRow();
                    dr["FileName"] = dsFile.Tables[0].Rows[0]["FileName"];
                    dr["ServerFileName"] = dsFile.Tables[0].Rows[0]["ServerFileName"];
                    dr["buf"] = dsFile.Tables[0].Rows[0]["buf"];
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            try
            {
                if (m_ServerIP != null)
                {
                    strURL = m_ServerIP;
                    if (!strURL.StartsWith("http://")) strURL = "http://" + strURL;
                    if (!strURL.EndsWith("/")) strURL += "/";
                    strURL += "ManageService.asmx";
                    mgs.Url = strURL;
                }
                if (m_ProxyServer != "") mgs.Proxy = new WebProxy(m_ProxyServer);
                // Sends with the system credential group: SysTrothManageUserID, the hash of
                // SysTrothLoginInfo, SysBBSClassID and SysManageUserID.
                return mgs.UpdateManageQuestionInfo(m_SysTrothManageUserID, MD5Encrypt(m_SysTrothLoginInfo), ref strErrLoginInfo, strTitle, strContent, m_SysBBSClassID, m_SysManageUserID, strManageUserNameRealName, strLinkUrl, ds, out strErrMsg);
            }
            catch (Exception Exp) { strErrMsg = Exp.Message; return false; }
            finally { mgs.Dispose(); mgs = null; }
        }

        /// <summary>
        /// 监管室发送消息类
        /// </summary>
        /// <param name="strTitle">消息摘要</param>
        /// <param name="strContent">消息内容（如果作为消息标题的时候就不需要这个参数）</param>
        /// <param name="strLinkUrl">消息连接参数</param>
        /// <param name="FullCorpCode">企业信息（如果不需要发送短信，这个参数可以为空）</param>
        /// <param name="AffixFileName">文件路径（文件必须是全路径并且要包括文件名）</param>
        /// <param name="strErrMsg">返回错误信息</param>
        /// <returns>true：发送成功；false：发送失败</returns>
        public bool ManageDepSendMessage(string strTitle, string strContent, string strLinkUrl, string FullCorpCode, string AffixFileName, out string strErrMsg)
        {
            string strErrLoginInfo = "";//返回登录错误信息
            string strManageUserNameRealName = "";//监管人姓名
            strErrMsg = "";
            string strURL = "";//WebServices url连接
            // Same steps as SysSendMessage with a single code, except for the credential group and
            // the missing code conversion.
            ManageService mgs = new ManageService();
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("tbAffix");
            dt.Columns.Add("FileName", Type.GetType("System.String"));
            dt.Columns.Add("ServerFileName", Type.GetType("System.String"));
            dt.Columns.Add("buf", Type.GetType("System.Byte[]"));
            ds.Tables.Add(dt);
            //添加的表的第二个表
            dt = new DataTable("tbCrop");
            dt.Columns.Add("CropServiceNumber", Type.GetType("System.String"));
            dt.Columns.Add("FullCorpCode", Type.GetType("System.String"));
            ds.Tables.Add(dt);
            DataRow dr1 = ds.Tables[1].NewRow();
            // Stored unconverted, so a 10-character code reaches the service in its long form; a
            // null value gives a DBNull cell rather than an exception.
            dr1["FullCorpCode"] = FullCorpCode;
            ds.Tables[1].Rows.Add(dr1);
            if (AffixFileName.Trim() != "")
            {
                DataSet dsFile = LoadAffix(AffixFileName, out strErrMsg);
                // Early failure path; the client is disposed here because the finally below does
                // not cover it.
                if (dsFile == null) { mgs.Dispose(); return false; }
                if (dsFile != null)
                {
                    DataRow dr = ds.Tables[0].NewRow();
                    dr["FileName"] = dsFile.Tables[0].Rows[0]["FileName"];
                    dr["ServerFileName"] = dsFile.Tables[0].Rows[0]["ServerFileName"];
                    dr["buf"] = dsFile.Tables[0].Rows[0]["buf"];
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            try
            {
                if (m_ServerIP != null)
                {
                    strURL = m_ServerIP;
                    if (!strURL.StartsWith("http://")) strURL = "http://" + strURL;
                    if (!strURL.EndsWith("/")) strURL += "/";
                    strURL += "ManageService.asmx";
                    mgs.Url = strURL;
                }
                if (m_ProxyServer != "") mgs.Proxy = new WebProxy(m_ProxyServer);
                // Sends with the supervisory-room group: TrothManageUserID, the hash of
                // TrothLoginInfo, BBSClassID and ManageUserID.
                return mgs.UpdateManageQuestionInfo(m_TrothManageUserID, MD5Encrypt(m_TrothLoginInfo), ref strErrLoginInfo, strTitle, strContent, m_BBSClassID, m_ManageUserID, strManageUserNameRealName, strLinkUrl, ds, out strErrMsg);
            }
            catch (Exception Exp) { strErrMsg = Exp.Message; return false; }
            finally { mgs.Dispose(); mgs = null; }
        }

        /// <summary>
        /// 监管室发送消息类
        /// </summary>
        /// <param name="strTitle">消息摘要</param>
        /// <param name="strContent">消息内容（如果作为消息标题的时候就不需要这个参数）</param>
        /// <param name="strLinkUrl">消息连接参数</param>
        /// <param name="dsCorp">企业信息数据集（如果不需要发送短信，这个参数可以为空）</param>
        /// <param name="AffixFileName">文件路径（文件必须是全路径并且要包括文件名）</param>
        /// <param name="strErrMsg">返回错误信息</param>
        /// <returns>true：发送成功；false：发送失败</returns>
        public bool ManageDepSendMessage(string strTitle, string strContent, string strLinkUrl, DataSet dsCorp, string AffixFileName, out string strErrMsg)
        {
            string strErrLoginInfo = "";//返回登录错误信息
            string strManageUserNameRealName = "";//监管人姓名
            strErrMsg = "";
            string strURL = "";//WebServices url连接
            // Multi-company form of the method above: one tbCrop row per row of dsCorp's first
            // table, or none when dsCorp is null.
            ManageService mgs = new ManageService();
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("tbAffix");
            dt.Columns.Add("FileName", Type.GetType("System.String"));
            dt.Columns.Add("ServerFileName", Type.GetType("System.String"));
            dt.Columns.Add("buf", Type.GetType("System.Byte[]"));
            ds.Tables.Add(dt);
            //添加的表的第二个表
            dt = new DataTable("tbCrop");
            dt.Columns.Add("CropServiceNumber", Type.GetType("System.String"));
            dt.Columns.Add("FullCorpCode", Type.GetType("System.String"));
            ds.Tables.Add(dt);
            DataRow dr1;
            if (dsCorp != null)
            {
                foreach (DataRow dr in dsCorp.Tables[0].Rows)
                {
                    dr1 = ds.Tables[1].NewRow();
                    // Copies the cell object as it is, with no ToString and no conversion, so a
                    // DBNull stays DBNull in tbCrop.
                    dr1["FullCorpCode"] = dr["FullCorpCode"];
                    ds.Tables[1].Rows.Add(dr1);
                }
            }
            DataSet dsFile;
            DataRow dr2;
            if (AffixFileName.Trim() != "")
            {
                dsFile = LoadAffix(AffixFileName, out strErrMsg);
                // Early failure path; the client is disposed here because the finally below does
                // not cover it.
                if (dsFile == null) { mgs.Dispose(); return false; }
                if (dsFile != null)
                {
                    dr2 = ds.Tables[0].NewRow();
                    dr2["FileName"] = dsFile.Tables[0].Rows[0]["FileName"];
                    dr2["ServerFileName"] = dsFile.Tables[0].Rows[0]["ServerFileName"];
                    dr2["buf"] = dsFile.Tables[0].Rows[0]["buf"];
                    ds.Tables[0].Rows.Add(dr2);
                }
            }
            try
            {
                if (m_ServerIP != null)
                {
                    strURL = m_ServerIP;
                    if (!strURL.StartsWith("http://")) strURL = "http://" + strURL;
                    if (!strURL.EndsWith("/")) strURL += "/";
                    strURL += "ManageService.asmx";
                    mgs.Url = strURL;
                }
                if (m_ProxyServer != "") mgs.Proxy = new WebProxy(m_ProxyServer);
                // Same credential group and arguments as the single-code ManageDepSendMessage.
                return mgs.UpdateManageQuestionInfo(m_TrothManageUserID, MD5Encrypt(m_TrothLoginInfo), ref strErrLoginInfo, strTitle, strContent, m_BBSClassID, m_ManageUserID, strManageUserNameRealName, strLinkUrl, ds, out strErrMsg);
            }
            catch (Exception Exp) { strErrMsg = Exp.Message; return false; }
            finally { mgs.Dispose(); mgs = null; }
        }

        /// <summary>
        /// 载入附件函数
        /// </summary>
        /// <param name="AffixFileName">附件文件全路径和文件名</param>
        /// <param name="strErrMsg">返回错误信息</param>
        /// <returns>返回附件数据集</returns>
        private DataSet LoadAffix(string AffixFileName, out string strErrMsg)
        {
            // Reads the whole file into memory and returns a one-row DataSet; on any read error it
            // returns null and puts the exception message in strErrMsg, which all callers check
            // before reading row 0.
            strErrMsg = "";
            string strFileName = AffixFileName; //文件名
            string strExtFileName = Path.GetExtension(strFileName);//后缀名
            // Gives each upload a new server-side name that keeps the extension: a 36-character
            // Guid string plus ".doc" becomes 32 hex characters plus ".doc" once the four dashes
            // are removed.
            string strServerFileName = System.Guid.NewGuid().ToString() + strExtFileName; //生成的新的服务器端文件名
            strServerFileName = strServerFileName.Replace("-", "");
            // Only backslash separators are handled; with none, n is -1 and Substring(0) keeps the
            // whole string as the display name.
            int n = strFileName.LastIndexOf("\\");
            strFileName = strFileName.Substring(n + 1);
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("table1");
            dt.Columns.Add("FileName", Type.GetType("System.String"));
            dt.Columns.Add("ServerFileName", Type.GetType("System.String"));
            dt.Columns.Add("buf", Type.GetType("System.Byte[]"));
            ds.Tables.Add(dt);
            FileStream fs = null;
            byte[] buf = null;
            try
            {
                // The full path passed in is opened; strFileName has already been cut down to the
                // bare name for the FileName column.
                fs = new FileStream(AffixFileName, FileMode.Open, FileAccess.Read);
                // The buffer is sized to the file's whole length, so the full file is held in
                // memory and goes into the DataSet.
                buf = new byte[fs.Length];
                fs.Read(buf, 0, buf.Length);
                fs.Close();
                // Set to null after closing so that the finally block does not close the stream a
                // second time.
                fs = null;
            }
            catch (Exception Exp) { strErrMsg = Exp.Message; return null; }
            finally { if (fs != null) fs.Close(); fs = null; }
            // The table is named "table1", but callers read it only by index as Tables[0].
            DataRow dr = ds.Tables[0].NewRow();
            dr["FileName"] = strFileName;
            dr["ServerFileName"] = strServerFileName;
            dr["buf"] = buf;
            ds.Tables[0].Rows.Add(dr);
            return ds;
        }
        #endregion

        #region MD5加密函数
        ///<summary>
        ///MD5Encrypt
        ///</summary>
        public string MD5Encrypt(string strPassword)
        {
            // Turns the text into bytes with Encoding.Default, the system's ANSI code page, so the
            // same text can hash differently on machines with different code pages.
            MD5 md5Hasher = null;
            byte[] hashedByte = null;
            String strRet = "";
            try
            {
                hashedByte = System.Text.Encoding.Default.GetBytes(strPassword);
                md5Hasher = System.Security.Cryptography.MD5.Create();
                hashedByte = md5Hasher.ComputeHash(hashedByte);
                // MD5 gives 16 bytes, so the result is always a 24-character Base64 string ending
                // in "==".
                strRet = System.Convert.ToBase64String(hashedByte);
                return strRet;
            }
            catch (Exception)
            {
                // Any failure, including a null strPassword passed to GetBytes, gives null, which
                // is then sent to the service as the login value.
                return null;
            }
            finally
            {
                // Clear releases the hasher's resources; the null check covers a failure before
                // MD5.Create returned.
                if (md5Hasher != null) md5Hasher.Clear();
                md5Hasher = null;
                hashedByte = null;
            }
        }
        #endregion    
        
        /// <summary>
        /// 将新企业代码转换成老代码
        /// </summary>
        /// <param name="strFullCorpCode"></param>
        /// <returns></returns>
        private string GetOldFullCorpCode(string strFullCorpCode)
        {
            // Only 10-character codes are converted; any other length comes back unchanged, and a
            // null code throws here.
            if (strFullCorpCode.Length != 10)
                return strFullCorpCode;
            // Keeps the characters at index 1 and 2, then everything from index 6: "ABCDEFGHIJ"
            // gives "BC" + "GHIJ" = "BCGHIJ", always 6 characters.
            string strOldFullCorpCode = strFullCorpCode.Substring(1, 2) + strFullCorpCode.Substring(6);
            return strOldFullCorpCode;
        }
    }
}
