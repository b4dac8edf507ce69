/*
 * Checks at login that a hardware identity key is present and belongs to the user, reporting a
 * bool and a message through an out parameter. The constructor hosts a key-reading control on a
 * form. IsSecretKey and IsSuperKey first read that control's serial, then fall back to
 * GetEPass1000KeyNum or EPass1000NDKey.GetKeyNum depending on the login name's prefix. The serial
 * becomes the credential ticket and is compared with rows read through ECAPublic.Database:
 * IsSecretKey binds an unbound user to the first key seen, and IsSuperKey counts matching
 * super-key rows and keeps the serial in the static KeyNum.
 */
using System;
using System.Linq;
using EcaClientFramework;
using static EcaClientCSFramework.ECAPublicModule;
using System.Windows.Forms;
using System.Data;
using EcaClientCSFramework.Startup;
using EcaClientFramework.Security.EcaCredentials;
using System.Diagnostics;
using RALVAZA.Tools.ECAExcept;

namespace BELRALIN.SecretKeyChecker
{
    public class SecretKeyChecker
    {
         AxCoUsbkeypLib.AxCoUsbkeyp usbKey = null;

        /// <summary>
        /// Adds the control to the form's Controls between BeginInit and EndInit, so the form hosts
        /// it before either check reads from it. A null form throws at Controls.
        /// </summary>
        public SecretKeyChecker(Form atciveForm)
        {
            
            this.usbKey = new AxCoUsbkeypLib.AxCoUsbkeyp();
            this.usbKey.BeginInit();           
            this.usbKey.Enabled = true;
            atciveForm.Controls.Add(this.usbKey);
            this.usbKey.EndInit();
        }
        /// <summary>
        /// 获得读取ePass1000的锁
        /// </summary>
        /// <returns>钥匙号</returns>
        public string GetEPass1000KeyNum(out string strMsg)
        {
            string strKeyNum = string.Empty;
            strMsg = "";
            // Nested catches split failures. An exception creating the EPSMODULELib objects
            // reaches the outer catch and reports a missing driver, while one during open or read
            // reports no device. Both give an empty result, which callers treat as failure.
            try
            {
                EPSMODULELib.ePassClass p_ePass = new EPSMODULELib.ePassClass();
                EPSMODULELib.EpsCtxClass epsobj = new EPSMODULELib.EpsCtxClass();

                try
                {
                    int iResult = p_ePass.OpenDevice(1);
                    if (iResult != 0)
                    {
                        strMsg = "未插入EPass1000的锁设备";
                        return strKeyNum;
                    }

                    // Joins the two serial halves, index 1 first, as lowercase hex without zero
                    // padding. For example, halves 0x1A2B and 0x0C give "1a2bc".
                    strKeyNum = epsobj.get_SerialNumber(1).ToString("x") + epsobj.get_SerialNumber(0).ToString("x");
                    return strKeyNum;

                }
                catch(Exception)
                {
                    strMsg = "未插入EPass1000的锁设备";
                    return strKeyNum;
                }

            }
            catch(Exception)
            {
                strMsg = "未找到EPass1000的锁驱动，请先安装EPass1000锁驱动!";
                   
            }
            return strKeyNum;
        }

        /// <summary>
        /// Returns true only when the account is still valid and either needs no key or presents a
        /// key whose serial matches, or is newly bound to, HardwareDigestNumber in TableName. Every
        /// false result sets strErrMsg.
        /// </summary>
        public bool IsSecretKey(string TableName, string LoginName, out string strErrMsg)
        {
            strErrMsg = string.Empty;

            object obj = null;
            string UsedSecretKey = "";
            string safeLoginName = (LoginName ?? string.Empty).Replace("'", "''");
            try
            {
                DataSet ds = ECAPublic.Database.ExecuteSql(string.Format("select IsNeedSecretKey,LoginEndDate from Sys_StaffDef where ST_LoginName = '{0}'", safeLoginName));
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["LoginEndDate"] != DBNull.Value)
                    {
                        // Only an end date strictly before today rejects, so an end date of today
                        // still logs in. A value that cannot be parsed throws into the general
                        // catch.
                        if (DateTime.Parse(ds.Tables[0].Rows[0]["LoginEndDate"].ToString()) < DateTime.Today)
                        {
                            strErrMsg = "该用户登录有效期已过，不能再次登陆！";
                            return false;
                        }
                    }

                    //是否启用身份锁登陆
                     UsedSecretKey = ds.Tables[0].Rows[0]["IsNeedSecretKey"].ToString();
                     // Only the text "0" skips the key check. Any other value, including a null
                     // column that reads as empty, goes on to read the key.
                     if (UsedSecretKey == "0")
                         return true;
                }
                else 
                {
                    // With no staff row, names starting with "16" get a notice and the browser
                    // opened at the address in it. All other names get a no-such-user message.
                    if (LoginName.StartsWith("16"))
                    {
                        strErrMsg = "河南备案系统管理端于2022-12-26日切换至网页端，老系统已停用，原有老系统企业、人员、项目备案审查工作全部切换到新系统。" +
                                    "\n第一步：下载新系统登录页面上的“驱动组件”（按照文件中的驱动安装说明，安装完成驱动）"+
                                    "\n第二步：输入登录用户名，密码登录系统。（账号还是老系统账号，密码是<初始密码>，需要登录后自行修改，依然使用原系统身份锁）" +
                                    "\n新系统网址：http://203.0.113.10:8093/ECA_QMSD_Web";
                        Process.Start("http://203.0.113.10:8093/ECA_QMSD_Web");
                    }
                    else
                    {
                        strErrMsg = "无此用户！";
                    }
                   
                    return false;
                }
                //读取身份加密锁
                string GetSerail = string.Empty;
                try
                {
                    // Only an empty serial from the control falls back to another reader. A
                    // trimmed name longer than 2 that starts with "03" selects GetEPass1000KeyNum,
                    // whose message is kept. Otherwise EPass1000NDKey.GetKeyNum is used and its
                    // message is replaced.
                    GetSerail = usbKey.GetSerail();
                    if (string.IsNullOrEmpty(GetSerail))
                    {
                        if (LoginName.Trim().Length > 2 && LoginName.Substring(0, 2) == "03")
                        {
                            // 读取EPass1000的锁
                            GetSerail = GetEPass1000KeyNum(out strErrMsg);
                            if (string.IsNullOrEmpty(GetSerail))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            GetSerail = EPass1000NDKey.GetKeyNum(out strErrMsg);
                            if (string.IsNullOrEmpty(GetSerail))
                            {
                                strErrMsg = "请插入用户身份识别锁！";
                                return false;
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                     // Exceptions from any reader are logged and reported as a missing key or
                     // driver, so they never reach the outer handlers.
                     ErrorLog.WriteLog("验锁时", err.ToString());
                    
                    strErrMsg = "未能发现用户身份识别锁，请检查驱动程序是否正确安装！";
                    return false;
                }

                // Set before the stored number is checked, so the ticket holds this serial even
                // when the check below fails.
                EcaCredentials.Credential.Ticket = string.Format("lock{0}", GetSerail);
                obj = ECAPublic.Database.ExecuteScalar(string.Format("select HardwareDigestNumber from {0} where ST_ID=(select ST_ID from Sys_StaffDef where ST_LoginName = '{1}')", TableName, safeLoginName));
                // Formatting turns a null or DBNull result into an empty string, meaning no key is
                // bound yet.
                string KeyNum = string.Format("{0}", obj);

                if (string.IsNullOrEmpty(KeyNum))
                {
                    // First use binds the account: the serial just read is stored and the login
                    // succeeds.
                    ECAPublic.Database.ExecuteNonQuery(string.Format("update {0} set HardwareDigestNumber='{1}' where ST_ID=(select ST_ID from Sys_StaffDef where ST_LoginName = '{2}') ",
                                                                        TableName, GetSerail, safeLoginName));
                }
                else
                {
                    // The comparison is ordinal and case-sensitive, so the stored text must match
                    // the reader's exact format: lowercase from GetEPass1000KeyNum, uppercase from
                    // EPass1000NDKey.GetKeyNum.
                    if (!KeyNum.Equals(GetSerail))
                    {
                        strErrMsg = "用户身份识别锁无效！";
                        return false;
                    }
                }
            }
            catch (WebServiceException wee)
            {
                 // This handler sits ahead of the general one so network failures get their own
                 // message. Any other exception is reported as the service being unavailable.
                 ErrorLog.WriteLog("验锁时", wee.ToString());
               
                strErrMsg = "网络错误，请检查服务器地址或网络配置是否正确！";
                return false;
            }
            catch (Exception ex)
            {
                 ErrorLog.WriteLog("验锁时", ex.ToString());
               
                strErrMsg = "服务器正在升级中，暂停服务！";
                return false;
            }

            return true;
        }

       /// <summary>
       /// Static, so it is shared by all instances. It stays null until IsSuperKey reads a serial,
       /// then is overwritten on each read whether or not the serial matches.
       /// </summary>
       public static string KeyNum=null;//取到的key号码
        //获得用户填加的号码
        public static string GetUSBKey()
        {
            return KeyNum;
        }

        /// <summary>
        /// Returns true only when the read serial appears at least once in TableName's
        /// SuperKeyDigestNum. A readable key with no match returns false with strErrMsg left empty.
        /// </summary>
        public bool IsSuperKey(string TableName, string LoginName, out string strErrMsg)
        {
            strErrMsg = string.Empty;
            string GetKeyNum = string.Empty;

            try
            {

                //读取身份加密锁
                try
                {
                    GetKeyNum = usbKey.GetSerail();
                    if (string.IsNullOrEmpty(GetKeyNum))
                    {
                        if (LoginName.Trim().Length > 2 && LoginName.Substring(0, 2) == "03")
                        {
                              // 读取EPass1000的锁
                              GetKeyNum = GetEPass1000KeyNum(out strErrMsg);
                              if (string.IsNullOrEmpty(GetKeyNum))
                              {
                                  return false;
                              }
                        }
                        else
                        {
                            GetKeyNum = EPass1000NDKey.GetKeyNum(out strErrMsg);
                            if (string.IsNullOrEmpty(GetKeyNum))
                            {
                                strErrMsg = "请插入用户身份识别锁！";
                                return false;
                            }
                        }

                    }
                   
                }
                catch (Exception err)
                {
                     ErrorLog.WriteLog("验证时", err.ToString());
                    strErrMsg = "未能发现用户身份识别锁，请检查驱动程序是否正确安装！";
                    return false;
                }
                // Stored before the lookup, so GetUSBKey reports this serial even if the count
                // query fails or finds nothing.
                KeyNum=GetKeyNum;
                EcaCredentials.Credential.Ticket = string.Format("lock{0}", GetKeyNum);
                object obj = ECAPublic.Database.ExecuteScalar(string.Format("select count(*) from {0} where SuperKeyDigestNum = '{1}'", TableName, GetKeyNum));
                string strCount = string.Format("{0}", obj);
                // The scalar count is formatted and parsed back. A null result becomes empty text
                // and falls through to false.
                if (!string.IsNullOrEmpty(strCount) && int.Parse(strCount) > 0)
                {

                    return true;

                }
            }
            catch (WebServiceException wee)
            {
                 ErrorLog.WriteLog("验锁时", wee.ToString());
                
                strErrMsg = "网络错误，请检查服务器地址或网络配置是否正确！";
                return false;
            }
            catch (Exception ex)
            {
                 ErrorLog.WriteLog("验锁时", ex.ToString());
                             
                strErrMsg = "服务器正在升级中，暂停服务！";
                return false;
            }

            return false;
        }
    }
}
