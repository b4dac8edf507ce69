/*
 * Acts as the client-side gateway for certificate printing and corporation data. One shared
 * MainLogic instance, obtained through CreateInstance, holds the logged-in user and the connection
 * settings. Most methods get a CertProxy for a certificate type number, often fixed at "2", and
 * call the matching proxy method. They turn any exception into a null, false or empty result, with
 * the message in strErrMsg. The _New methods instead build a NewManageService client from the
 * registered "CertPrint" object and send an encrypted SQL lookup through ReadSingleExecSQL to
 * resolve a database ID, then make a second service call with that ID.
 */
using System;
using System.Text;
using System.Data;
using KCSJ;
using KCSJ.Common;
using Common;
using System.IO;
using System.Security.Cryptography;

namespace CertPrintManage.OperationLogic
{
    /// <summary>
    /// Instances come only from CreateInstance, so all callers share one user record and one pair
    /// of server settings.
    /// </summary>
    public class MainLogic
    {
        /// <summary>
        /// Set by a successful GetUserInfoAttr or through CurrentUserInfo;
        /// GetSingleCorpBasicInfo_New reads UserID and UserLoginInfo from it, so it must be filled
        /// before that call.
        /// </summary>
        private UserInfo m_UserInfo = null;
        
        //安全管理路径
        private string m_serverIP = "";

        /// <summary>
        /// 安全管理代理路径
        /// </summary>
        private string m_ProxyServer = "";
        /// <summary>
        /// 通信超时
        /// </summary>
        private int m_nTimeOut = 300000;

        /// <summary>
        /// Private so that the only way to get an instance is CreateInstance.
        /// </summary>
        private MainLogic() 
        { 
        }

        /// <summary>
        /// 加密算法(公共函数)
        /// </summary>
        /// <param name="StrToEncrypt"></param>
        /// <returns></returns>
        public string EncryptSymmetricString(string StrToEncrypt)
        {
            // Produces a self-contained payload: a 4-byte key length, the key, then the
            // ciphertext, all Base64-encoded. The _New methods use it to wrap the SQL text they
            // send to ReadSingleExecSQL, and it returns null if any step throws.
            Rijndael m_Rijndael = null;
            MD5 md5 = null;
            CryptoStream m_CryptoStream = null;
            MemoryStream m_OuputSteam = null;
            MemoryStream m_AreaInsteam = null;

            byte[] bHashLength = null;
            byte[] bPassword = null;

            // Encoding.Default is the system's ANSI code page, so the same string can give
            // different bytes, and so a different key and ciphertext, on machines with different
            // code pages.
            byte[] bAreaIn = System.Text.Encoding.Default.GetBytes(StrToEncrypt);
            byte[] bAreaOut = null;

            try
            {
                //获取密码长度
                md5 = MD5.Create();
                // The key is the MD5 hash of the plaintext itself, always 16 bytes, so equal
                // inputs always give equal output.
                bPassword = md5.ComputeHash(bAreaIn);
                // Encodes the key length, 16, as a 4-byte Int32 in the machine's byte order; this
                // becomes the first 4 bytes of the payload.
                bHashLength = BitConverter.GetBytes(bPassword.Length);

                //设置密码
                m_Rijndael = Rijndael.Create();
                // A 16-byte key selects 128-bit Rijndael; Rijndael.Create defaults to a 128-bit
                // block, CBC mode and PKCS7 padding.
                m_Rijndael.Key = bPassword;
                // The IV must match the 16-byte block size, or setting it throws and the method
                // returns null.
                m_Rijndael.IV = new byte[16];
                //获取并连接密码信息
                m_AreaInsteam = new MemoryStream();
                // The length and key are written first; the ciphertext is appended after them
                // further down.
                m_AreaInsteam.Write(bHashLength, 0, bHashLength.Length);
                m_AreaInsteam.Write(bPassword, 0, bPassword.Length);

                //加密字符串
                bAreaOut = bAreaIn;
                m_OuputSteam = new MemoryStream();
                // The encryptor writes its output into m_OuputSteam, which is read back once the
                // final block is flushed.
                m_CryptoStream = new CryptoStream(m_OuputSteam, m_Rijndael.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
                m_CryptoStream.Write(bAreaOut, 0, bAreaOut.Length);
                // Writes the padded last block; without this call ToArray would miss the final
                // bytes. With PKCS7 the ciphertext is always a multiple of 16 bytes, so 20 input
                // bytes give 32.
                m_CryptoStream.FlushFinalBlock();
                bAreaOut = m_OuputSteam.ToArray();

                //连接密码和加密流
                m_AreaInsteam.Write(bAreaOut, 0, bAreaOut.Length);
                // Continuing the example: 4 + 16 + 32 = 52 bytes in total.
                bAreaIn = m_AreaInsteam.ToArray();

                // 52 bytes encode to 72 Base64 characters, since each 3 bytes become 4 characters.
                return System.Convert.ToBase64String(bAreaIn);
            }
            catch (Exception) { return null; }
            finally
            {
                // Clears the algorithm objects and closes the streams whether the method returned
                // a result or null.
                if (m_Rijndael != null) m_Rijndael.Clear();
                if (md5 != null) md5.Clear();
                if (m_CryptoStream != null) m_CryptoStream.Clear();
                if (m_OuputSteam != null) m_OuputSteam.Close();
                if (m_AreaInsteam != null) m_AreaInsteam.Close();
                md5 = null;
                m_CryptoStream = null;
                m_OuputSteam = null;
                m_AreaInsteam = null;
                bHashLength = null;
                bPassword = null;
                bAreaOut = null;
                m_Rijndael = null;
            }
        }

        /// <summary>
        /// 单键实例化
        /// </summary>
        private static MainLogic m_MainLogic = null;
        /// <summary>
        /// Shared across the application without needing an instance.
        /// </summary>
        public static int CertPrintNumberLength = 9;
        /// <summary>
        /// Full-width digits ordered by value, so SBCCaseStrList[3] is "３"; indexing with a digit's
        /// value maps it to its full-width form.
        /// </summary>
        public static string[] SBCCaseStrList = new string[] { "０", "１", "２", "３", "４", "５", "６", "７", "８", "９" };
        public static MainLogic CreateInstance()
        {
            // Creates the instance only on the first call; every later call returns that same
            // object.
            if (m_MainLogic == null)
                m_MainLogic = new MainLogic();

            return m_MainLogic;
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static string SqlText(string strValue)
        {
            // Doubles each single quote so a value stays inside its quoted SQL literal, e.g. a'b
            // becomes a''b; null passes through as null.
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        /// <summary>
        /// 用户信息类
        /// </summary>
        public UserInfo CurrentUserInfo
        {
            get { return m_UserInfo; }
            // Replaces the user that GetUserInfoAttr would otherwise have stored.
            set { m_UserInfo = value; }
        }
        /// <summary>
        /// 服务器IP地址
        /// </summary>
        public string ServerIP
        {
            get { return m_serverIP; }
            // Only stores the value; requests made by this class take the address from elsewhere.
            set { m_serverIP = value; }
        }
        /// <summary>
        /// 代理服务器地址
        /// </summary>
        public string ProxyServer
        {
            get { return m_ProxyServer; }
            set { m_ProxyServer = value; }
        }

        /// <summary>
        /// 取得证书信息
        /// </summary>
        /// <param name="strCertTypeNum"></param>
        /// <param name="strCorpCode"></param>
        /// <param name="strCertNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetCertInfo(string strCertTypeNum, string strCorpCode, string strCertNum, out string strErrMsg)
        {
            // strErrMsg starts empty so callers get a defined message even on success.
            // CertProxy.CreateInstance picks the proxy from the type number, and any exception,
            // including one from that call, becomes a null result with the exception text.
            strErrMsg = "";
            CertProxy oCertProxy = null;
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                return oCertProxy.GetCertInfo(strCorpCode, strCertNum, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                // Drops the proxy reference only; nothing is disposed for CertProxy here.
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 取得证书信息(新证书管理用)
        /// </summary>
        /// <param name="strCertTypeNum"></param>
        /// <param name="strCorpCode"></param>
        /// <param name="strCertNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetCertInfo_New(string strCertTypeNum, string strCorpCode, string strCertNum, out string strErrMsg)
        {
            // Resolves the database ID of the certificate from type number, corporation code and
            // certificate number in one encrypted lookup. It then fetches that ID's details with a
            // second call on the same client.
            strErrMsg = "";
            KCSJ.NewManageService.NewManageService oCertProxy = null;
            try
            {
                // Without a registered "CertPrint" object there is no server address, so the
                // method stops with a message instead of building a client.
                if (null == EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint"))
                {
                    strErrMsg = "证书打印Web服务连接失败,该模块无法使用！";
                    return null;
                }
                // If the registered object is not a CertPrint, the as-cast gives null and reading
                // ServerIP throws, which ends in the catch below.
                string strServerIP = ((EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint")) as CertPrint).ServerIP;
                string strProxyServer = ((EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint")) as CertPrint).ProxyServer;
                oCertProxy = new KCSJ.NewManageService.NewManageService();
                // An empty proxy address means a direct connection; any other value routes the
                // client through that proxy.
                if (strProxyServer != "")
                {
                    oCertProxy.Proxy = new System.Net.WebProxy(strProxyServer);
                }
                // Makes sure exactly one slash sits before the service file, e.g. "srv/app" and
                // "srv/app/" both become "srv/app/NewManageService.asmx".
                if (!strServerIP.EndsWith("/"))
                    strServerIP += "/";
                strServerIP += "NewManageService.asmx";
                oCertProxy.Url = strServerIP;
                // 2400000 is 40 minutes if counted in milliseconds.
                oCertProxy.Timeout = 2400000;

                string strNewCorpCode = "";
                // An 18-character code is reduced to its characters 9–17 with a dash before the
                // last one. For example "91110000123456789X" gives Substring(8, 9) = "123456789",
                // then Insert(8, "-") = "12345678-9"; shorter or longer codes are used unchanged.
                if (strCorpCode.Length == 18)//三证合一以前的代码
                    strNewCorpCode = strCorpCode.Substring(8, 9).Insert(8, "-");
                else
                    strNewCorpCode = strCorpCode;

                // The SQL builds the same dashed form from stored 18-character codes:
                // SUBSTRING(corpcode,9,8) + '-' + SUBSTRING(corpcode,17,1) yields "12345678-9" for
                // the example above. So a corporation matches whether the caller or the database
                // holds the long or the short code; every value goes through SqlText first.
                string strReadCertSQL = string.Format("select ID from tbCertificateInfo where CertID ='{1}' and CorpID in(select CorpID from tbCaseCorpBasicInfo where CertTypeNum='{0}' and ((LEN(CorpCode) = 18 AND (SUBSTRING(corpcode,9,8)+'-'+SUBSTRING(corpcode,17,1))='{2}') OR (LEN(CorpCode) <> 18 and corpcode='{2}')))", SqlText(strCertTypeNum), SqlText(strCertNum), SqlText(strNewCorpCode));
                string SymKeyName = "<SYM_KEY_NAME>";
                string SymKey = "<SYM_KEY>";
                // The SQL travels encrypted, together with the key name and key, and the service
                // returns a single value or null.
                object oResultID = oCertProxy.ReadSingleExecSQL(SymKeyName, SymKey, EncryptSymmetricString(strReadCertSQL), out strErrMsg);

                // A null or DBNull result means no matching row. The fallback message is set only
                // if the service left strErrMsg empty, so a service-side error text is kept.
                if (oResultID == null || oResultID == DBNull.Value)
                {
                    if (strErrMsg == "") strErrMsg = "证书基本信息不存在！";
                    return null;
                }
                string strCertID = oResultID.ToString();
                // Uses the resolved row ID, not the certificate number the caller passed, to fetch
                // the certificate data.
                return oCertProxy.GetCertInfo(SymKeyName, SymKey, strCertID, out strErrMsg);
            }
            catch (Exception ex)
            {
                // Every exception, including those from URL setup or a failed cast, is reported
                // with this one fixed text; ex.Message is not kept.
                strErrMsg = "证书Web服务器断开！";
                return null;
            }
            finally
            {
                // The service client is disposed on every path, unlike the CertProxy methods,
                // which only drop their reference.
                if (oCertProxy != null)
                    oCertProxy.Dispose();
                oCertProxy = null;
            }
        }
        /// <summary>
        /// Uses the same client setup and ID lookup as GetCertInfo_New. It then passes both the
        /// resolved database ID and the original certificate number, with the two XML documents, to
        /// ExchangeCertBasicInfo_Qmsd. Returns false with a message when the certificate is not
        /// found or any step throws.
        /// </summary>
        public bool ExchangeCertBasicInfo_New(string strCorpCode, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg)
        {
            strErrMsg = "";
            KCSJ.NewManageService.NewManageService oCertProxy = null;
            try
            {
                if (null == EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint"))
                {
                    strErrMsg = "证书打印Web服务连接失败,该模块无法使用！";
                    return false;
                }
                string strServerIP = (EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint") as CertPrint).ServerIP;
                string strProxyServer = (EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint") as CertPrint).ProxyServer;
                oCertProxy = new KCSJ.NewManageService.NewManageService();
                if (strProxyServer != "")
                {
                    oCertProxy.Proxy = new System.Net.WebProxy(strProxyServer);
                }
                if (!strServerIP.EndsWith("/"))
                    strServerIP += "/";
                strServerIP += "NewManageService.asmx";
                oCertProxy.Url = strServerIP;
                oCertProxy.Timeout = 2400000;

                string strNewCorpCode = "";
                if (strCorpCode.Length == 18)//三证合一以前的代码
                    strNewCorpCode = strCorpCode.Substring(8, 9).Insert(8, "-");
                else
                    strNewCorpCode = strCorpCode;

                string strReadCertSQL = string.Format(@"select ID from tbCertificateInfo where CertID ='{1}' and CorpID in (select CorpID from tbCaseCorpBasicInfo where CertTypeNum='{0}' 
                                        and ((LEN(CorpCode) = 18 AND (SUBSTRING(corpcode,9,8)+'-'+SUBSTRING(corpcode,17,1))='{2}') 
                                          OR (LEN(CorpCode) <> 18 and corpcode='{2}')))", SqlText(strCertTypeNum), SqlText(strCertID), SqlText(strNewCorpCode));
                string SymKeyName = "<SYM_KEY_NAME>";
                string SymKey = "<SYM_KEY>";
                object oResultID = oCertProxy.ReadSingleExecSQL(SymKeyName, SymKey, EncryptSymmetricString(strReadCertSQL), out strErrMsg);
                if (oResultID == null || oResultID == DBNull.Value)
                {
                    if (strErrMsg == "") strErrMsg = "证书基本信息不存在！";
                    return false;
                }
                string strCertIDDb = oResultID.ToString();
                // strCertIDDb is the row ID from the lookup; strCertID is still the certificate
                // number used in the WHERE clause.
                return oCertProxy.ExchangeCertBasicInfo_Qmsd(SymKeyName, SymKey, strCertIDDb, strCertID, strCertTypeNum, strCorpBasicInfoXml, strCertBasicInfoXml, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = "证书Web服务器断开！";
                return false;
            }
            finally
            {
                if (oCertProxy != null)
                    oCertProxy.Dispose();
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 读取企业代码信息
        /// </summary>
        /// <param name="strCorpName"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public string ReadCorpCode(string strCertTypeNum, string strCorpName, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            try
            {
                // On failure it returns an empty string rather than null.
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                return oCertProxy.ReadCorpCode(strCorpName, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return "";
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 修改企业证书代码
        /// </summary>
        /// <param name="strOldCorpCode"></param>
        /// <param name="strCorpCode"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool ModifyCorpCode(string strOldCorpCode, string strCorpCode, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            // The certificate type is fixed at "2" here, so this call always goes to the same
            // proxy type regardless of the caller.
            string strCertTypeNum = "2";
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                return oCertProxy.ModifyCorpCode(strOldCorpCode, strCorpCode, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// GetCorpCertInfoDataSet
        /// 取得资质认证、施工许可信息
        /// </summary>
        /// <param name="strFilter">搜索时的过滤条件</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>资质认证、施工许可信息</returns>
        public DataSet GetCorpCertInfoDataSet(string strFilter, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            string strCertTypeNum = "2";
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                // Calls the proxy's GetCorpCertInfoDataSetNew; strFilter is passed as given,
                // without SqlText.
                return oCertProxy.GetCorpCertInfoDataSetNew(strFilter, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 修改企业证书代码
        /// </summary>
        /// <param name="strCorpCode"></param>
        /// <param name="strCertTypeNum"></param>
        /// <param name="strFullCorpCode"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool ModifyFullCorpCode(string strCorpCode, string strCertTypeNum, string strFullCorpCode, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                return oCertProxy.ModifyFullCorpCode(strCorpCode, strFullCorpCode, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 证书补充次数申请
        /// </summary>
        /// <param name="strCertTypeNum"></param>
        /// <param name="strCorpCode"></param>
        /// <param name="strCertID"></param>
        /// <param name="nCounterparts"></param>
        /// <param name="nCertCopyCount"></param>
        /// <param name="IsNewCert"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool AddCertCopyCountForm(string strCertTypeNum, string strCorpCode, string strCertID, int nCounterparts, int nCertCopyCount, bool IsNewCert, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                // nCounterparts, nCertCopyCount and IsNewCert are forwarded unchanged; any checks
                // on them happen in the proxy.
                return oCertProxy.AddCertCopyCountForm(strCorpCode, strCertID, nCounterparts, nCertCopyCount, IsNewCert, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 换证，工程打印数加1
        /// </summary>
        /// <param name="strCertTypeNum"></param>
        /// <param name="strCorpCode"></param>
        /// <param name="strCopyNumber"></param>
        /// <param name="strCertID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool InsteadCertPrintInfo(string strCertTypeNum, string strCorpCode, string strCopyNumber, string strCertID, string strPrintNumber, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                // The argument order differs from this method's parameters: strCertID is passed
                // before strCopyNumber.
                return oCertProxy.InsteadCertPrintInfo(strCorpCode, strCertID, strCopyNumber, strPrintNumber, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 挂失补办
        /// </summary>
        /// <param name="strCertTypeNum"></param>
        /// <param name="strCorpCode"></param>
        /// <param name="strCopyNumber"></param>
        /// <param name="strCertID"></param>
        /// <param name="strPrintNumber"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool LoseCertPrintInfo(string strCertTypeNum, string strCorpCode, string strCopyNumber, string strCertID, string strPrintNumber, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                // As in InsteadCertPrintInfo, strCertID is passed before strCopyNumber.
                return oCertProxy.LoseCertPrintInfo(strCorpCode, strCertID, strCopyNumber, strPrintNumber, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 安全生产管理企业基本信息XML传输
        /// </summary>
        /// <param name="strCorpBasicInfoXml"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool ModifyCorpBasicInfoForManage(string strCertTypeNum, string strCorpCode, string strCorpName, string strCertID, string strCorpBasicInfoXml, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                return oCertProxy.ModifyCorpBasicInfoForManage(strCorpCode, strCorpName, strCertID, strCorpBasicInfoXml, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 安全生产管理企业基本信息XML传输(新证书管理用)
        /// </summary>
        /// <param name="strCertTypeNum"></param>
        /// <param name="strCorpCode"></param>
        /// <param name="strCorpName"></param>
        /// <param name="strCorpBasicInfoXml"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool ModifyCorpBasicInfoForManage_New(string strCertTypeNum, string strCorpCode, string strCorpName, string strCertID, string strCorpBasicInfoXml, out string strErrMsg)
        {
            // Resolves a corporation ID and then sends the corporation name and basic-info XML to
            // ModifyCorpBasicInfo on the new service. The lookup is by certificate when a type and
            // certificate ID are given, and by corporation code plus grade otherwise.
            strErrMsg = "";
            KCSJ.NewManageService.NewManageService oCertProxy = null;
            try
            {
                if (null == EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint"))
                {
                    strErrMsg = "证书打印Web服务连接失败,该模块无法使用！";
                    return false;
                }
                string strServerIP = ((EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint")) as CertPrint).ServerIP;
                string strProxyServer = ((EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint")) as CertPrint).ProxyServer;
                oCertProxy = new KCSJ.NewManageService.NewManageService();
                if (strProxyServer != "")
                {
                    oCertProxy.Proxy = new System.Net.WebProxy(strProxyServer);
                }
                if (!strServerIP.EndsWith("/"))
                    strServerIP += "/";
                strServerIP += "NewManageService.asmx";
                oCertProxy.Url = strServerIP;
                oCertProxy.Timeout = 2400000;

                string strNewCorpCode = "";
                if (strCorpCode.Length == 18)//三证合一以前的代码
                    strNewCorpCode = strCorpCode.Substring(8, 9).Insert(8, "-");
                else
                    strNewCorpCode = strCorpCode;
                string strReadCorpIDSQL = "";
                int nDeptGrade = 1;
                // The grade comes from the certificate ID prefix: for example "B2..." gives 2 and
                // "CW1..." gives 1, and any other prefix, including an empty ID, gives 3. A null
                // ID throws here and ends in the catch.
                if (strCertID.StartsWith("A1") ||
                    strCertID.StartsWith("AW1") ||
                    strCertID.StartsWith("B1") ||
                    strCertID.StartsWith("BW1") ||
                    strCertID.StartsWith("C1") ||
                    strCertID.StartsWith("CW1"))
                    nDeptGrade = 1;
                else if (strCertID.StartsWith("A2") ||
                    strCertID.StartsWith("AW2") ||
                    strCertID.StartsWith("B2") ||
                    strCertID.StartsWith("BW2") ||
                    strCertID.StartsWith("C2") ||
                    strCertID.StartsWith("CW2"))
                    nDeptGrade = 2;
                else//未来加入的资质人员证书一律按3来处理
                    nDeptGrade = 3;
                // With both type number and certificate ID present, the corporation is found
                // through its certificate. Otherwise it is the corporation with the matching code
                // that owns any certificate of the computed grade, and the grade is compared as a
                // quoted string, e.g. DeptGrade='3'.
                if (strCertTypeNum != "" && strCertID != "")
                    strReadCorpIDSQL = string.Format(@"select corpid from tbCertificateInfo   where CertID  ='{1}' and CorpID in(select CorpID from tbCaseCorpBasicInfo where CertTypeNum='{0}' 
                                          and ((LEN(CorpCode) = 18 AND (SUBSTRING(corpcode,9,8)+'-'+SUBSTRING(corpcode,17,1))='{2}') 
                                            OR (LEN(CorpCode) <> 18 and corpcode='{2}')))",
                        SqlText(strCertTypeNum), SqlText(strCertID), SqlText(strNewCorpCode));
                else
                    strReadCorpIDSQL = string.Format(@"select CorpID from tbCaseCorpBasicInfo where ((LEN(CorpCode) = 18 AND (SUBSTRING(corpcode,9,8)+'-'+SUBSTRING(corpcode,17,1))='{0}') 
                                          OR (LEN(CorpCode) <> 18 and corpcode='{0}')) and CorpID in(select CorpID from tbCertificateInfo   where DeptGrade='{1}')", SqlText(strNewCorpCode), nDeptGrade);
                string SymKeyName = "<SYM_KEY_NAME>";
                string SymKey = "<SYM_KEY>";
                // The first column of the result is taken as the corporation ID; the query does
                // not force a single row.
                object oResultCorpID = oCertProxy.ReadSingleExecSQL(SymKeyName, SymKey, EncryptSymmetricString(strReadCorpIDSQL), out strErrMsg);
                if (oResultCorpID == null || oResultCorpID == DBNull.Value)
                {
                    if (strErrMsg == "") strErrMsg = "证书基本信息不存在！";
                    return false;
                }
                string strCorpID = oResultCorpID.ToString();
                // The caller's strCertTypeNum and strCertID serve only to find the corporation;
                // the update itself is keyed by the resolved corporation ID.
                return oCertProxy.ModifyCorpBasicInfo(SymKeyName, SymKey, strCorpID, strCorpName, strCorpBasicInfoXml, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = "证书Web服务器断开！";
                return false;
            }
            finally
            {
                if (oCertProxy != null)
                    oCertProxy.Dispose();
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 取得企业基本信息
        /// </summary>
        /// <param name="strCertTypeNum"></param>
        /// <param name="strCorpCode"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetSingleCorpBasicInfo(string strCertTypeNum, string strCorpCode, string strCertID, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                return oCertProxy.GetSingleCorpBasicInfo(strCorpCode, strCertID, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 取得企业基本信息(新证书管理用)
        /// </summary>
        /// <param name="strCertTypeNum"></param>
        /// <param name="strCorpCode"></param>
        /// <param name="strCertID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetSingleCorpBasicInfo_New(string strCertTypeNum, string strCorpCode, string strCertID, out string strErrMsg)
        {
            // Resolves a corporation ID as ModifyCorpBasicInfoForManage_New does. It then
            // downloads that corporation's basic information as a compressed buffer and unpacks it
            // into a DataSet with DecompressDataSet.
            strErrMsg = "";
            KCSJ.NewManageService.NewManageService oCertProxy = null;
            try
            {
                if (null == EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint"))
                {
                    strErrMsg = "证书打印Web服务连接失败,该模块无法使用！";
                    return null;
                }
                string strServerIP = ((EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint")) as CertPrint).ServerIP;
                string strProxyServer = ((EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint")) as CertPrint).ProxyServer;
                oCertProxy = new KCSJ.NewManageService.NewManageService();
                if (strProxyServer != "")
                {
                    oCertProxy.Proxy = new System.Net.WebProxy(strProxyServer);
                }
                if (!strServerIP.EndsWith("/"))
                    strServerIP += "/";
                strServerIP += "NewManageService.asmx";
                oCertProxy.Url = strServerIP;
                oCertProxy.Timeout = 2400000;

                string strSQL = "";
                string strNewCorpCode = "";
                int nDeptGrade = 1;
                // Same prefix-to-grade rule as in ModifyCorpBasicInfoForManage_New; the grade
                // matters only when the type number or certificate ID is empty.
                if (strCertID.StartsWith("A1") ||
                    strCertID.StartsWith("AW1") ||
                    strCertID.StartsWith("B1") ||
                    strCertID.StartsWith("BW1") ||
                    strCertID.StartsWith("C1") ||
                    strCertID.StartsWith("CW1"))
                    nDeptGrade = 1;
                else if (strCertID.StartsWith("A2") ||
                    strCertID.StartsWith("AW2") ||
                    strCertID.StartsWith("B2") ||
                    strCertID.StartsWith("BW2") ||
                    strCertID.StartsWith("C2") ||
                    strCertID.StartsWith("CW2"))
                    nDeptGrade = 2;
                else//未来加入的资质人员证书一律按3来处理
                    nDeptGrade = 3;
                if (strCorpCode.Length == 18)//三证合一以前的代码
                    strNewCorpCode = strCorpCode.Substring(8, 9).Insert(8, "-");
                else
                    strNewCorpCode = strCorpCode;
                // Same choice between a certificate-based and a grade-based corporation lookup as
                // in ModifyCorpBasicInfoForManage_New.
                if (strCertTypeNum != "" && strCertID != "")
                    strSQL = string.Format(@"select corpid from tbCertificateInfo   where CertID  ='{1}' and CorpID in(select CorpID from tbCaseCorpBasicInfo where CertTypeNum='{0}' 
                                          and ((LEN(CorpCode) = 18 AND (SUBSTRING(corpcode,9,8)+'-'+SUBSTRING(corpcode,17,1))='{2}') 
                                            OR (LEN(CorpCode) <> 18 and corpcode='{2}')))",
                        SqlText(strCertTypeNum), SqlText(strCertID), SqlText(strNewCorpCode));
                else
                    strSQL = string.Format(@"select CorpID from tbCaseCorpBasicInfo where ((LEN(CorpCode) = 18 AND (SUBSTRING(corpcode,9,8)+'-'+SUBSTRING(corpcode,17,1))='{0}') 
                                          OR (LEN(CorpCode) <> 18 and corpcode='{0}')) and CorpID in(select CorpID from tbCertificateInfo   where DeptGrade='{1}')", SqlText(strNewCorpCode), nDeptGrade);

                string SymKeyName = "<SYM_KEY_NAME>";
                string SymKey = "<SYM_KEY>";
                object oResultID = oCertProxy.ReadSingleExecSQL(SymKeyName, SymKey, EncryptSymmetricString(strSQL), out strErrMsg);
                if (oResultID == null || oResultID == DBNull.Value)
                {
                    if (strErrMsg == "") strErrMsg = "证书基本信息不存在！";
                    return null;
                }
                string strID = oResultID.ToString();
                // The inner catch gives the same fixed message; it also covers m_UserInfo being
                // null when no user has been stored yet.
                try
                {
                    // The request is sent with the stored user's UserID and UserLoginInfo, not the
                    // key name and key used for the lookup.
                    byte[] buf = oCertProxy.GetSingleCorpBasicInfo(m_UserInfo.UserID, m_UserInfo.UserLoginInfo, strID, out strErrMsg);
                    // A null buffer returns null and leaves strErrMsg as the service set it;
                    // otherwise any unpacking error replaces strErrMsg.
                    if (buf != null)
                        return DecompressDataSet(buf, out strErrMsg);
                    else
                        return null;
                }
                catch (Exception ex)
                {
                    strErrMsg = "证书Web服务器断开！";
                    return null;
                }
            }
            catch (Exception ex)
            {
                strErrMsg = "证书Web服务器断开！";
                return null;
            }
            finally
            {
                if (oCertProxy != null)
                    oCertProxy.Dispose();
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 取得证书增加证书用的字典信息
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetAddCertDictionaryDataSet(string strCertTypeNum, out string strErrMsg)
        {
            // The type number is passed in here rather than fixed, so the dictionary comes from
            // the proxy for that type.
            strErrMsg = "";
            CertProxy oCertProxy = null;
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                return oCertProxy.GetAddCertDictionaryDataSet(out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 记录使用系统用户的基础信息类
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool GetUserInfoAttr(string strName, out string strErrMsg)
        {
            // Fetches the named user's attributes through the type "2" proxy and, on success,
            // replaces m_UserInfo with a new UserInfo built from them. It returns the proxy's
            // result, or false on any exception.
            strErrMsg = "";
            string strUserID = "";
            string strShowName = "";
            string strManageDepartID = "";
            string strManageDepartName = "";
            string strRowID = "";
            string strManageDepartType = "";
            string strStateIdentifier = "";
            string strStateNum = "";
            string strCityNum = "";
            string strLogTime = "";
            bool m_IsAdmin = false; ;
            DataSet dsPowerValue = null;
            CertProxy oCertProxy = null;

            string strCertTypeNum = "2";
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                // All user details arrive as out values; they are copied into m_UserInfo only when
                // the proxy reports success.
                bool flag = oCertProxy.GetUserInfoAttr(strName, out strUserID, out strShowName, out strRowID,
                    out strManageDepartID, out strManageDepartName, out strLogTime, out strManageDepartType,
                    out strStateNum, out strStateIdentifier, out strCityNum, out m_IsAdmin, out dsPowerValue, out strErrMsg);

                // On failure m_UserInfo keeps whatever user was stored before.
                if (flag)
                {
                    m_UserInfo = new UserInfo();
                    m_UserInfo.UserID = strUserID;
                    // UserName is the name the caller supplied, not a value from the proxy.
                    m_UserInfo.UserName = strName;
                    m_UserInfo.UserShowName = strShowName;
                    m_UserInfo.ManageDepartID = strManageDepartID;
                    m_UserInfo.ManageDepartName = strManageDepartName;
                    m_UserInfo.UserRowID = strRowID;
                    m_UserInfo.IsAdmin = m_IsAdmin;
                    m_UserInfo.PowerValue = dsPowerValue;
                    m_UserInfo.ManageDepartType = strManageDepartType;
                    m_UserInfo.StateIdentifier = strStateIdentifier;
                    m_UserInfo.StateNum = strStateNum;
                    m_UserInfo.CityNum = strCityNum;
                    // DateTime.Parse throws if strLogTime is empty or not a date, and the catch
                    // then returns false. m_UserInfo was assigned before this line, so it already
                    // holds the new, partly filled object.
                    m_UserInfo.LoginTime = DateTime.Parse(strLogTime);
                }
                return flag;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 取得证书相关证书打印的基本信息(根据查询条件)
        /// </summary>
        /// <param name="strFilter"></param>
        /// <param name="nPageSize"></param>
        /// <param name="nPageIndex"></param>
        /// <param name="nRecordSetCount"></param>
        /// <param name="nPageCount"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetCertPrintDataSet2(string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            string strCertTypeNum = "2";
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                // The page index, record count and page count are passed by ref, so whatever the
                // proxy writes to them is visible to the caller after the call.
                return oCertProxy.GetCertPrintDataSet(strFilter, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 取得证书日志信息
        /// </summary>
        /// <param name="strCertID"></param>
        /// <param name="nPageSize"></param>
        /// <param name="nPageIndex"></param>
        /// <param name="nRecordSetCount"></param>
        /// <param name="nPageCount"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetCertLogInfoDataSet(string strCertID, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            string strCertTypeNum = "2";
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                // Paging works as in GetCertPrintDataSet2, with the certificate ID in place of a
                // filter.
                return oCertProxy.GetCertLogInfoDataSet(strCertID, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 取得证书打印相关字典信息
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetCertPrintDictInfoDataSet(out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            string strCertTypeNum = "2";
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                return oCertProxy.GetCertPrintDictInfoDataSet(out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 取得企业申请fax格式
        /// </summary>
        /// <param name="strCorpFormID"></param>
        /// <param name="strCertFormID"></param>
        /// <param name="CorpFormBuf"></param>
        /// <param name="CertFormBuf"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool GetCorpAndCertFormManageDetails(string strCertTypeNum, string strCorpFormID, string strCertFormID, out byte[] CorpFormBuf, out byte[] CertFormBuf, out string strErrMsg)
        {
            // The out buffers are set to null before the try so the catch path can return with
            // both already assigned.
            strErrMsg = "";
            CorpFormBuf = null;
            CertFormBuf = null;
            CertProxy oCertProxy = null;
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                return oCertProxy.GetCorpAndCertFormManageDetails(strCorpFormID, strCertFormID, out CorpFormBuf, out CertFormBuf, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                oCertProxy = null;
            }
        }

        /// <summary>
        /// 取得证书打印数据
        /// </summary>
        /// <param name="strCertNum"></param>
        /// <param name="IsNewCert"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetCertAndCorpPrintDetailsDataSet(string strCertTypeNum, string strCertNum, bool IsNewCert, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                // IsNewCert is forwarded unchanged; this method does not use it.
                return oCertProxy.GetCertAndCorpPrintDetailsDataSet(strCertNum, IsNewCert, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                oCertProxy = null;
            }
        }
        /// <summary>
        /// 证书查询（批量查询只用到了证书编号，查询证书编号所属的单位）
        /// </summary>
        /// <param name="strProvinceNum"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet ReadCertInfoForProvinceNum(string strProvinceNum, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy oCertProxy = null;
            string strCertTypeNum = "2";
            try
            {
                oCertProxy = CertProxy.CreateInstance(strCertTypeNum);
                return oCertProxy.ReadCertInfoForProvinceNum(strProvinceNum, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                oCertProxy = null;
            }
        }

        /// <summary>
        /// 解压数据集
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        private DataSet DecompressDataSet(byte[] buf, out string strErrMsg)
        {
            // Reverses the packing used for service results. The buffer is decompressed,
            // binary-deserialized into a DataSetSurrogate, then converted back to a DataSet. Any
            // failure returns null with the exception text in strErrMsg.
            strErrMsg = "";
            byte[] unCompBuf = null;
            MemoryStream msStream = null;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bfmater = null;
            DataSetSurrogate.DataSetSurrogate dssDssImpExpTable = null;
            try
            {
                // CompressionHelper has to produce the serialized surrogate bytes; if it does not,
                // Deserialize below throws and the catch takes over.
                unCompBuf = new CompressionHelper().DecompressToBytes(buf);
                msStream = new MemoryStream(unCompBuf);
                bfmater = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // If the stream holds some other type, the as-cast gives null and ConvertToDataSet
                // throws, which ends in the catch with a null result.
                dssDssImpExpTable = bfmater.Deserialize(msStream) as DataSetSurrogate.DataSetSurrogate;
                return dssDssImpExpTable.ConvertToDataSet();
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                // Closes the stream on every path, including after a deserialization error.
                if (msStream != null)
                {
                    msStream.Close();
                    msStream.Dispose();
                }
                unCompBuf = null;
                msStream = null;
                bfmater = null;
                dssDssImpExpTable = null;
            }
        }
    }
}
