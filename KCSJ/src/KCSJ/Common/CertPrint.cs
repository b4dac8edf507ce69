/*
 * Wraps certificate-management operations for the client. Most methods pick a CertProxy by
 * certificate type number through CertProxy.CreateInstance and forward the call. They turn any
 * exception into false or an empty string, with the exception message in strErrMsg.
 * LogoutCertificateInfo_New and CancelLogoutCertificateInfo_New call NewManageService directly
 * instead, using the server address and proxy of the CertPrint object registered under "CertPrint"
 * in ECAPublic rather than this instance's own fields. Those two methods first find the
 * certificate row ID with an SQL query sent encrypted through EncryptSymmetricString, then pass
 * that ID to the service's logout or cancel-logout call, so a configured CertPrint must be
 * registered before they can succeed.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
namespace KCSJ.Common
{
    /// <summary>
    /// 证书打印接口管理类
    /// </summary>
    public class CertPrint
    {
        /// <summary>
        /// 服务器IP地址
        /// </summary>
        private string m_ServerIP = "";
        /// <summary>
        /// 代理服务器(为空时不使用代理服务器)
        /// </summary>
        private string m_ProxyServer = "";
        /// <summary>
        /// 用户名
        /// </summary>
        private string m_UserName = "";
        /// <summary>
        /// 密码
        /// </summary>
        private string m_PassWord = "";
        /// <summary>
        /// 级别
        /// </summary>
        private int m_Grade = 0;

        /// <summary>
        /// 证书打印对应的系统用户
        /// </summary>
        private string m_CertPrintSysUserName = "";

        /// <summary>
        /// 构造方法
        /// </summary>
        public CertPrint()
        {
        }

        /// <summary>
        /// Builds a Base64 token from a string. The key is the MD5 hash of the plaintext bytes, and
        /// the output is a 4-byte key length, then the 16-byte key itself, then the Rijndael
        /// ciphertext. If any step inside the try block throws, it returns null. A null argument
        /// throws before the try, so that exception reaches the caller. Both _New methods pass
        /// their SQL text through here before sending it to ReadSingleExecSQL.
        /// </summary>
        public string EncryptSymmetricString(string StrToEncrypt)
        {
            Rijndael rijndael = null;
            MD5 md5 = null;
            CryptoStream cryptoStream = null;
            MemoryStream cipherStream = null;
            MemoryStream resultStream = null;
            // On .NET Framework, Encoding.Default is the machine's ANSI code page. The same text,
            // such as Chinese names inside the SQL, can therefore give different bytes, and so a
            // different key and ciphertext, on machines with different code pages.
            byte[] plainBytes = Encoding.Default.GetBytes(StrToEncrypt);
            try
            {
                md5 = MD5.Create();
                // MD5 always yields 16 bytes, so the key is 128 bits and lengthBytes always
                // encodes the value 16.
                byte[] keyBytes = md5.ComputeHash(plainBytes);
                // BitConverter uses the machine's byte order, so on little-endian hardware the
                // prefix bytes are 10 00 00 00.
                byte[] lengthBytes = BitConverter.GetBytes(keyBytes.Length);
                rijndael = Rijndael.Create();
                rijndael.Key = keyBytes;
                // Rijndael.Create uses the library defaults of 128-bit blocks, CBC mode and PKCS7
                // padding. The IV is a new 16-byte array left at its default zeros, so a receiver
                // needs only the embedded key to decrypt.
                rijndael.IV = new byte[16];
                // The length and key are written before the ciphertext, giving the layout length,
                // key, ciphertext.
                resultStream = new MemoryStream();
                resultStream.Write(lengthBytes, 0, lengthBytes.Length);
                resultStream.Write(keyBytes, 0, keyBytes.Length);
                cipherStream = new MemoryStream();
                cryptoStream = new CryptoStream(cipherStream, rijndael.CreateEncryptor(), CryptoStreamMode.Write);
                cryptoStream.Write(plainBytes, 0, plainBytes.Length);
                // FlushFinalBlock writes the padded last block; without it the end of the data
                // would be missing from cipherStream. PKCS7 always adds padding, so a 20-byte
                // input gives 32 bytes of ciphertext, and a 16-byte input also gives 32.
                cryptoStream.FlushFinalBlock();
                byte[] cipherBytes = cipherStream.ToArray();
                resultStream.Write(cipherBytes, 0, cipherBytes.Length);
                // Worked size: 20 plaintext bytes give 4 + 16 + 32 = 52 bytes, which Base64 turns
                // into 72 characters.
                return Convert.ToBase64String(resultStream.ToArray());
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                // Each object is checked for null because an exception part way through the try
                // leaves the later ones unassigned. The algorithm objects are cleared first and
                // the streams closed last.
                if (rijndael != null)
                    rijndael.Clear();
                if (md5 != null)
                    md5.Clear();
                if (cryptoStream != null)
                    cryptoStream.Clear();
                if (cipherStream != null)
                    cipherStream.Close();
                if (resultStream != null)
                    resultStream.Close();
            }
        }
        

        /// <summary>
        /// 服务器IP地址
        /// </summary>
        public string ServerIP
        {
            // The _New methods read this from the instance registered as "CertPrint". The value
            // may end with a slash or not, since those methods add one before appending
            // NewManageService.asmx.
            get
            {
                return this.m_ServerIP;
            }
            set
            {
                this.m_ServerIP = value;
            }
        }
        /// <summary>
        /// 级别
        /// </summary>
        public int Grade
        {
            get
            {
                return this.m_Grade;
            }
            set
            {
                this.m_Grade = value;
            }
        }
        /// <summary>
        /// 代理服务器(为空时不使用代理服务器)
        /// </summary>
        public string ProxyServer
        {
            // An empty string makes the _New methods connect without setting a WebProxy. Any other
            // value is passed to the WebProxy constructor as the proxy address.
            get
            {
                return this.m_ProxyServer;
            }
            set
            {
                this.m_ProxyServer = value;
            }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get
            {
                return this.m_UserName;
            }
            set
            {
                this.m_UserName = value;
            }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord
        {
            get
            {
                return this.m_PassWord;
            }
            set
            {
                this.m_PassWord = value;
            }
        }
        /// <summary>
        /// 证书打印对应的系统用户
        /// </summary>
        public string CertPrintSysUserName
        {
            get
            {
                return this.m_CertPrintSysUserName;
            }
            set
            {
                this.m_CertPrintSysUserName = value;
            }
        }

        /// <summary>
        /// 根据运算规则生成证书编码
        /// </summary>
        /// <param name="strCertTypeNum">证书类型</param>
        /// <param name="strProvinceNum">省份代码</param>
        /// <param name="strCorpName">单位名称</param>
        /// <param name="strDMZ">代码值</param>
        /// <param name="IsForeignCorp">true:境外企业,false:非境外企业</param>
        /// <param name="strCorpID">返回corpiD</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>证书编码,'':失败</returns>
        public string RequisitionCertCode(string strCertTypeNum, string strProvinceNum, string strCorpName, string strDMZ, bool IsForeignCorp, out string strCorpID, out string strErrMsg)
        {
            // The CertProxy wrappers below all follow this pattern. Out parameters are cleared
            // first, the proxy is chosen by strCertTypeNum, and any exception thrown while
            // creating or calling the proxy becomes an empty return with the exception text in
            // strErrMsg.
            strErrMsg = "";
            strCorpID = "";
            CertProxy objCert = null;


            try
            {
                objCert = CertProxy.CreateInstance(strCertTypeNum);
                // When no exception occurs, both out values and the return value come straight
                // from the proxy, and an empty string return means failure.
                return objCert.RequisitionCertCode(strProvinceNum, strCorpName, strDMZ, IsForeignCorp, out strCorpID, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return "";
            }
            finally
            {
                objCert = null;
            }
        }
        /// <summary>
        /// 开单位数据
        /// </summary>
        /// <param name="strCertTypeNum"></param>
        /// <param name="strCertID"></param>
        /// <param name="strCorpBasicInfoXML"></param>
        /// <param name="strCertBasicInfoXml"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool AppendCorpAndCertBasicInfo(string strCertTypeNum, string strCertID, string strCorpBasicInfoXML, string strCertBasicInfoXml, out string strErrMsg)
        {
            // As above: returns false with the exception message if creating or calling the
            // type-specific proxy throws. Otherwise the proxy's result and message pass through
            // unchanged.
            strErrMsg = "";
            CertProxy objCert = null;
            try
            {
                objCert = CertProxy.CreateInstance(strCertTypeNum);

                return objCert.AppendCorpAndCertBasicInfo(strCertID, strCorpBasicInfoXML, strCertBasicInfoXml, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return false;
            }
            finally
            {
                objCert = null;
            }
        }
        /// <summary>
        /// 变更证书基本类型
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="strCertID">证书ID</param>
        /// <param name="strCertBasicInfoXml">变更证书XML串</param>
        /// <param name="strErrMsg">错误描述</param>
        /// <returns>ture成功,false失败</returns>
        public bool ModifyCertBasicInfo_New(string strCertTypeNum, string strCertID, string strCertBasicInfoXml, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy objCert = null;
            try
            {
                objCert = CertProxy.CreateInstance(strCertTypeNum);

                return objCert.ModifyCertBasicInfo_New(strCertID, strCertBasicInfoXml, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return false;
            }
            finally
            {
                objCert = null;
            }
        }
        /// <summary>
        /// 证书基本信息修改（接口更改NEW）
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="strCorpCode">企业编号</param>
        /// <param name="strCorpBasicInfoXML">企业信息XML</param>
        /// <param name="strCertID">证书编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>true:成功,false:失败</returns>
        public bool ModifyCorpBasicInfo_New(string strCertTypeNum, string strCorpCode, string strCorpBasicInfoXML, string strCertID, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy objCert = null;
            try
            {
                objCert = CertProxy.CreateInstance(strCertTypeNum);

                // The proxy takes the XML first and the corp code second, the reverse of this
                // method's parameter order. Keep that mapping when changing either signature.
                return objCert.ModifyCorpBasicInfo_New(strCorpBasicInfoXML, strCorpCode, strCertID, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return false;
            }
            finally
            {
                objCert = null;
            }
        }
        /// <summary>
        /// 证书注销
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="strCorpCode">企业编号</param>
        /// <param name="strCertID">证书编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>true:成功,false:失败</returns>
        public bool LogoutCertificateInfo(string strCertTypeNum, string strCorpCode, string strCertID, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy objCert = null;
            try
            {
                objCert = CertProxy.CreateInstance(strCertTypeNum);
                // This logout path goes through CertProxy. LogoutCertificateInfo_New reaches the
                // web service directly and also takes a reason text.
                return objCert.LogoutCertificateInfo(strCorpCode, strCertID, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return false;
            }
            finally
            {
                objCert = null;
            }
        }
        /// <summary>
        /// 证书注销(接口更改NEW)
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="strCorpCode">企业编号</param>
        /// <param name="strCertID">证书编号</param>
        /// <param name="strLogMark">注销原因</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>成功:true;失败:false</returns>
        public bool LogoutCertificateInfo_New(string strCertTypeNum, string strCorpCode, string strCertID, string strLogMark, out string strErrMsg)
        {
            // strErrMsg starts empty so the not-found check further down can tell whether the
            // service supplied its own message.
            strErrMsg = "";
            KCSJ.NewManageService.NewManageService objCert = null;
            try
            {
                // Service settings come from the shared CertPrint object, not from this instance.
                // If none is registered, the method fails with a connection message before any
                // network call.
                if (EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint") == null)
                {
                    strErrMsg = "证书打印Web服务连接失败,该模块无法使用！";
                    return false;
                }
                // The as-cast yields null if the registered object is of another type. Reading
                // ServerIP then throws, and the exception lands in the catch below.
                string serverIp = (EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).ServerIP;
                string strProxyServer = (EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).ProxyServer;
                objCert = new KCSJ.NewManageService.NewManageService();
                if (strProxyServer != "")
                {
                    objCert.Proxy = new System.Net.WebProxy(strProxyServer);
                }
                // Normalises the base address so it has exactly one slash before
                // NewManageService.asmx, whether or not ServerIP already ended with one.
                if (!serverIp.EndsWith("/"))
                    serverIp = serverIp + @"/";
                serverIp = serverIp + "NewManageService.asmx";
                objCert.Url = serverIp;
                // Timeout is in milliseconds, so 2,400,000 gives each service call 40 minutes.
                objCert.Timeout = 2400000;
                string strCC = "";
                // An 18-character code is reduced to a 10-character form built from its characters
                // 9 to 17. For ABCDEFGH12345678XY, Substring(8, 9) gives 12345678X and Insert(8,
                // "-") gives 12345678-X. A code of any other length is used as given.
                if (strCorpCode.Length == 18)
                    strCC = strCorpCode.Substring(8, 9).Insert(8, "-");
                else
                    strCC = strCorpCode;
                // The query applies the same reduction on the database side. SUBSTRING is 1-based,
                // so SUBSTRING(corpcode,9,8) + '-' + SUBSTRING(corpcode,17,1) turns a stored
                // 18-character code into the same 12345678-X form. Stored codes of other lengths
                // must equal strCC exactly, which also means a 10-character input can match a
                // stored 18-character code. Quotes in the certificate ID and the code are doubled.
                // strCertTypeNum is inserted unquoted, so it must be numeric text.
                string execSql = string.Format("select ID from tbCertificateInfo where CertID ='{1}' and CorpID in(select CorpID from tbCaseCorpBasicInfo where CertTypeNum={0} and ((LEN(CorpCode) = 18 AND (SUBSTRING(corpcode,9,8)+'-'+SUBSTRING(corpcode,17,1))='{2}') OR (LEN(CorpCode) <> 18 and corpcode='{2}')))", strCertTypeNum, strCertID.Replace("'", "''"), strCC.Replace("'", "''"));
                // The same provider and credential pair is sent with both service calls below.
                string strProvider = "156";
                string strUP = "<SERVICE_PASSWORD>";
                // The SQL travels as the token from EncryptSymmetricString. ReadSingleExecSQL's
                // out message overwrites strErrMsg.
                object r = objCert.ReadSingleExecSQL(strProvider, strUP, EncryptSymmetricString(execSql), out strErrMsg);
                // A null or DBNull result means no matching certificate row. The default not-found
                // text is used only when the service returned no message of its own.
                if (r == null || r == DBNull.Value)
                {
                    if (strErrMsg == "")
                        strErrMsg = "证书基本信息不存在！";
                    return false;
                }
                // The ID returned by the query is what gets passed in the strCorpID position of
                // the logout call.
                string strCorpID = r.ToString();
                return objCert.LogoutCertificateInfo(strProvider, strUP, strCorpID, strCertID, strLogMark, out strErrMsg);
            }
            catch (Exception)
            {
                // Every exception, including the cast or null-reference failures above, is
                // reported with the same server-disconnected text, and the original exception
                // message is not kept.
                strErrMsg = "证书Web服务器断开！";
                return false;
            }
            finally
            {
                // The service proxy is disposed on every exit path: success, failure return or
                // exception.
                if (objCert != null)
                    objCert.Dispose();
                objCert = null;
            }
        }
        /// <summary>
        /// 取消证书注销
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="strCorpCode">企业编号</param>
        /// <param name="strCertID">证书编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>true:成功,false:失败</returns>
        public bool CancelLogoutCertificateInfo(string strCertTypeNum, string strCorpCode, string strCertID, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy objCert = null;
            try
            {
                objCert = CertProxy.CreateInstance(strCertTypeNum);

                return objCert.CancelLogoutCertificateInfo(strCorpCode, strCertID, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return false;
            }
            finally
            {
                objCert = null;
            }
        }
        /// <summary>
        /// 取消证书注销(接口更改NEW)
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="strCorpCode">企业编号</param>
        /// <param name="strCertID">证书编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>true:成功,false:失败</returns>
        public bool CancelLogoutCertificateInfo_New(string strCertTypeNum, string strCorpCode, string strCertID, out string strErrMsg)
        {
            // This method follows the same steps as LogoutCertificateInfo_New: shared CertPrint
            // settings, 40-minute timeout, corp-code reduction and encrypted ID query. Only the
            // final service call differs, and it takes no reason text.
            strErrMsg = "";
            KCSJ.NewManageService.NewManageService objCert = null;
            try
            {
                if (EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint") == null)
                {
                    strErrMsg = "证书打印Web服务连接失败,该模块无法使用！";
                    return false;
                }
                string serverIp = (EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).ServerIP;
                string strProxyServer = (EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).ProxyServer;
                objCert = new KCSJ.NewManageService.NewManageService();
                if (strProxyServer != "")
                {
                    objCert.Proxy = new System.Net.WebProxy(strProxyServer);
                }
                if (!serverIp.EndsWith("/"))
                    serverIp = serverIp + @"/";
                serverIp = serverIp + "NewManageService.asmx";
                objCert.Url = serverIp;
                objCert.Timeout = 2400000;
                string strCC = "";
                // This reduction must stay identical to the one in LogoutCertificateInfo_New and
                // to the SQL below, or 18-character codes will stop matching.
                if (strCorpCode.Length == 18)
                    strCC = strCorpCode.Substring(8, 9).Insert(8, "-");
                else
                    strCC = strCorpCode;
                string execSql = string.Format("select ID from tbCertificateInfo where CertID ='{1}' and CorpID in(select CorpID from tbCaseCorpBasicInfo where CertTypeNum={0} and ((LEN(CorpCode) = 18 AND (SUBSTRING(corpcode,9,8)+'-'+SUBSTRING(corpcode,17,1))='{2}') OR (LEN(CorpCode) <> 18 and corpcode='{2}')))", strCertTypeNum, strCertID.Replace("'", "''"), strCC.Replace("'", "''"));
                string strProvider = "156";
                string strUP = "<SERVICE_PASSWORD>";
                object r = objCert.ReadSingleExecSQL(strProvider, strUP, EncryptSymmetricString(execSql), out strErrMsg);
                if (r == null || r == DBNull.Value)
                {
                    if (strErrMsg == "")
                        strErrMsg = "证书基本信息不存在！";
                    return false;
                }
                string strCorpID = r.ToString();
                return objCert.CancelLogoutCertificateInfo(strProvider, strUP, strCorpID, strCertID, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "证书Web服务器断开！";
                return false;
            }
            finally
            {
                if (objCert != null)
                    objCert.Dispose();
                objCert = null;
            }
        }
        /// <summary>
        /// 证书发证
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="strCorpCode">企业编号</param>
        /// <param name="strCertID">证书编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>true:成功,false:失败</returns>
        public bool IssueCertificateInfo(string strCertTypeNum, string strCorpCode, string strCertID, out string strErrMsg)
        {
            // Issues the certificate through the proxy for its type. Errors come back as false
            // with the exception message.
            strErrMsg = "";
            CertProxy objCert = null;
            try
            {
                objCert = CertProxy.CreateInstance(strCertTypeNum);

                return objCert.IssueCertificateInfo(strCorpCode, strCertID, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return false;
            }
            finally
            {
                objCert = null;
            }
        }
        /// <summary>
        /// 取消证书发证
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="strCorpCode">企业编号</param>
        /// <param name="strCertID">证书编号</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>true:成功,false:失败</returns>
        public bool CanceIssueCertificateInfo(string strCertTypeNum, string strCorpCode, string strCertID, out string strErrMsg)
        {
            // Reverses an issue through the same type-specific proxy, with the same error
            // handling.
            strErrMsg = "";
            CertProxy objCert = null;
            try
            {
                objCert = CertProxy.CreateInstance(strCertTypeNum);

                return objCert.CanceIssueCertificateInfo(strCorpCode, strCertID, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return false;
            }
            finally
            {
                objCert = null;
            }
        }
        /// <summary>
        /// 删除没有经过审核的证书以及证书关联的企业信息
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="strCorpCode">企业编号</param>
        /// <param name="strCertID">证书编号</param>
        /// <param name="strCorpName">企业名称</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>true:成功,false:失败</returns>
        public bool DeleteCertificateInfo(string strCertTypeNum, string strCorpCode, string strCertID, string strCorpName, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy objCert = null;
            try
            {
                objCert = CertProxy.CreateInstance(strCertTypeNum);

                // Forwards to the proxy's DeleteCertInfo, passing the corp name along with the
                // code and certificate ID.
                return objCert.DeleteCertInfo(strCorpCode, strCertID, strCorpName, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return false;
            }
            finally
            {
                objCert = null;
            }
        }

        /// <summary>
        /// 证书有效期管理
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="strCorpCode">企业编号</param>
        /// <param name="strCertID">证书编号</param>
        /// <param name="strDate">证书有效期</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>true:成功,false:失败</returns>
        public bool ExtendCertUsefulLife(string strCertTypeNum, string strCorpCode, string strCertID, string strDate, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy objCert = null;
            try
            {
                objCert = CertProxy.CreateInstance(strCertTypeNum);

                // Forwards to ExtendCertUsefulLifeForManage. strDate is passed through as text
                // without any parsing here.
                return objCert.ExtendCertUsefulLifeForManage(strCorpCode, strCertID, strDate, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return false;
            }
            finally
            {
                objCert = null;
            }
        }
        /// <summary>
        /// 证书变更
        /// </summary>
        /// <param name="strCorpCode">企业编号</param>
        /// <param name="strCertID">证书编号</param>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="strCorpBasicInfoXml">企业信息XML</param>
        /// <param name="strCertBasicInfoXml">证书基本信息XML</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>true:成功,false:失败</returns>
        public bool ExchangeCertBasicInfo(string strCorpCode, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy objCert = null;
            try
            {
                objCert = CertProxy.CreateInstance(strCertTypeNum);

                // Unlike most methods in this class, this one takes the certificate type as its
                // third parameter, not its first.
                return objCert.ExchangeCertBasicInfo(strCorpCode, strCertID, strCorpBasicInfoXml, strCertBasicInfoXml, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return false;
            }
            finally
            {
                objCert = null;
            }
        }
        /// <summary>
        /// 读取企业编号
        /// </summary>
        /// <param name="strCertTypeNum">证书类别</param>
        /// <param name="strCorpName">企业名称</param>
        /// <param name="strErrMsg">错误信息</param>
        /// <returns>企业编号</returns>
        public string ReadCorpCode(string strCertTypeNum, string strCorpName, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy objCert = null;
            try
            {
                objCert = CertProxy.CreateInstance(strCertTypeNum);

                // Returns an empty string when the proxy cannot be created or the call throws.
                return objCert.ReadCorpCode(strCorpName, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return "";
            }
            finally
            {
                objCert = null;
            }
        }

        /// <summary>
        /// 修改企业组织机构代码
        /// </summary>
        /// <param name="strOldCorpCode"></param>
        /// <param name="strCorpCode"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool ModifyCorpCode(string strOldCorpCode, string strCorpCode, out string strErrMsg)
        {
            strErrMsg = "";
            CertProxy objCert = null;

            // Because the type is fixed, the result never depends on any caller's certificate
            // type. A failure to create the type-2 proxy is returned as false with its message.
            string strCertTypeNum = "2";//用于创建实例
            try
            {
                objCert = CertProxy.CreateInstance(strCertTypeNum);

                return objCert.ModifyCorpCode(strOldCorpCode, strCorpCode, out strErrMsg);
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return false;
            }
            finally
            {
                objCert = null;
            }
        }



    }
}
