/*
 * Bridges a host WinForms application to MainLogic. Most members get a MainLogic through
 * MainLogic.CreateInstance and then either read or write its CurrentUserInfo, or pass their
 * arguments and out error message straight to the matching MainLogic method. InitUserLogin,
 * ValidityUser, SetRemoteServerInfo and the user-maintenance methods first write user type,
 * database type, connection string and server addresses into CurrentUserInfo, then delegate. The
 * properties and plain forwarders read from a MainLogic fetched the same way. ToolBoxItemClick,
 * CheckUserResult and RegisterInfo host forms inside a caller's Panel, reusing an embedded form of
 * the same type when one is present. The only state the class keeps is the list of external
 * assembly names it has loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using WelnoRio.OperationLogic;

namespace WelnoRio
{
    public class OutBridge
    {
        /// <summary>
        /// Names of external assemblies that ToolBoxItemClick has already loaded from a file. A
        /// later click on the same module first tries Assembly.Load by this name. The list belongs
        /// to this OutBridge instance only, so another instance starts empty and goes straight to
        /// LoadFile.
        /// </summary>
        private List<string> OutAssemblyNameList;
        public OutBridge()
        {
            // The list starts empty, so the first click on any external module always loads it
            // from its file path.
            OutAssemblyNameList = new List<string>();
        }


        #region "初始数据"

        /// <summary>
        /// Reads or writes CurrentUserInfo.ServerIP on a MainLogic fetched anew at each access.
        /// ValidityUser also overwrites this value with the ServerIP attribute it finds in the
        /// settings file.
        /// </summary>
        public string ServerIP
        {
            get
            {
                MainLogic tempML = MainLogic.CreateInstance();
                return tempML.CurrentUserInfo.ServerIP;
            }
            set
            {
                MainLogic tempML = MainLogic.CreateInstance();
                tempML.CurrentUserInfo.ServerIP = value;
            }
        }
        /// <summary>
        /// Read-only pass-through of CurrentUserInfo.MessageCount; nothing here updates it.
        /// </summary>
        public int MessageCount
        {
            get
            {
                MainLogic tempML = MainLogic.CreateInstance();
                return tempML.CurrentUserInfo.MessageCount;
            }
        }
        /// <summary>
        /// Reads or writes CurrentUserInfo.OwnerCityName directly, with no checks on the value.
        /// </summary>
        public string OwnerCityName
        {
            get
            {
                MainLogic tempML = MainLogic.CreateInstance();
                return tempML.CurrentUserInfo.OwnerCityName;
            }
            set
            {
                MainLogic tempML = MainLogic.CreateInstance();
                tempML.CurrentUserInfo.OwnerCityName = value;
            }
        }
        /// <summary>
        /// Returns CurrentUserInfo.BeginDate as stored, as text and without any parsing.
        /// </summary>
        public string BeginDate
        {
            get
            {
                MainLogic tempML = MainLogic.CreateInstance();
                return tempML.CurrentUserInfo.BeginDate;
            }
        }
        /// <summary>
        /// Returns CurrentUserInfo.EndDate as stored, as text and without any parsing.
        /// </summary>
        public string EndDate
        {
            get
            {
                MainLogic tempML = MainLogic.CreateInstance();
                return tempML.CurrentUserInfo.EndDate;
            }
        }
        /// <summary>
        /// Derives the count from the text field BeginDate2 rather than from a numeric field.
        /// </summary>
        public int ShortMsgCount
        {
            get
            {
                MainLogic tempML = MainLogic.CreateInstance();
                // Only the empty string maps to 0. Any other text goes to int.Parse, so "150"
                // yields 150, while non-numeric text raises an exception to the caller.
                if (tempML.CurrentUserInfo.BeginDate2 != "")
                    return int.Parse(tempML.CurrentUserInfo.BeginDate2);
                return 0;
            }
        }
        /// <summary>
        /// Derives the count from the text field EndDate2 in the same way ShortMsgCount uses
        /// BeginDate2.
        /// </summary>
        public int ConsumeShortMsgCount
        {
            get
            {
                MainLogic tempML = MainLogic.CreateInstance();
                // An empty EndDate2 gives 0. For example, "35" gives 35, and any text int.Parse
                // rejects throws instead of returning 0.
                if (tempML.CurrentUserInfo.EndDate2 != "")
                    return int.Parse(tempML.CurrentUserInfo.EndDate2);
                return 0;
            }
        }
        public void RecvMyMessageAsync()
        {
            // Calls MainLogic.RecvMyMessage and returns at once with no result. ValidityUser makes
            // the same call after it has set the status label.
            MainLogic tempML = MainLogic.CreateInstance();
            tempML.RecvMyMessage();
        }
        /// <summary>
        /// 设置远程服务参数.
        /// </summary>
        /// <param name="nSoftType">软件类型（1：企业基本信息；2：通讯录管理）.</param>
        /// <param name="strRemoteServerIP">远程服务器IP地址.</param>
        /// <param name="strRemoteServerPort">远程服务器端口.</param>
        public void SetRemoteServerInfo(int nSoftType, string strRemoteServerIP, string strRemoteServerPort)
        {
            // Stores the remote server address and port as given, with no format check.
            MainLogic tempML = MainLogic.CreateInstance();
            tempML.CurrentUserInfo.RemoteServerIP = strRemoteServerIP;
            tempML.CurrentUserInfo.RemoteServerPort = strRemoteServerPort;
            // The int is cast straight to SoftType. The cast accepts any value, even one with no
            // named SoftType member.
            tempML.CurrentUserInfo.SoftType = (SoftType)nSoftType;
        }

        /// <summary>
        /// 初始化登录用户信息.
        /// </summary>
        /// <param name="strType">人员类型（1平台管理员,2单位管理员,3单位用户）.</param>
        /// <param name="strDataType">数据库类型（1access,2mssql,3sqlite）.</param>
        /// <param name="strConn">数据库连接字符串.</param>
        /// <param name="strCorpGuid">单位编码.</param>
        /// <param name="strCorpName">单位名称.</param>
        /// <param name="strUserID">登录用户ID.</param>
        /// <param name="strUserShowName">登录用户显示名称.</param>
        /// <param name="strServerIP2">SOA服务器地址.</param>
        /// <param name="strProvinceNum">所在省市.</param>
        /// <param name="strErrMsg">错误信息,如果初始化正确,返回空值.</param>
        /// <returns>返回初始化结果</returns>
        public bool InitUserLogin(string strType, string strDataType, string strConn, string strCorpGuid, string strCorpName, string strUserID, string strUserShowName, string strServerIP2, string strProvinceNum,bool IsPower, out string strErrMsg)
        {
            // The checks run in order and the first one that fails sets the message and returns
            // false, before any CurrentUserInfo field is touched.
            strErrMsg = "";
            if (strType != "1" && strType != "2" && strType != "3")
            {
                strErrMsg = "注册类型参数有误！";
                return false;
            }
            else if (strDataType != "1" && strDataType != "2"&& strDataType != "3")
            {
                strErrMsg = "数据库类型参数有误！";
                return false;
            }
            else if ((strConn == "" )&& strType != "2")
            {
                strErrMsg = "数据库连接字符串不能为空！";
                return false;
            }
            else if (strUserID == "")
            {
                strErrMsg = "登录用户ID不能为空！";
                return false;
            }
            else if (strUserShowName == "")
            {
                strErrMsg = "登录用户显示名称不能为空！";
                return false;
            }
            else if (strType == "2" && strServerIP2 == "")
            {
                strErrMsg = "SOA服务器地址不能为空！";
                return false;
            }
            else if (strProvinceNum == "")
            {
                strErrMsg = "所在省市不能为空！";
                return false;
            }

            // strCorpGuid and strCorpName are not validated and may be stored empty.
            MainLogic tempML = MainLogic.CreateInstance();
            //20150528添加修改SOA服务器
            
                tempML.CurrentUserInfo.ServerIP2 = strServerIP2;
            tempML.CurrentUserInfo.UserID = strUserID;
            tempML.CurrentUserInfo.UserShowName = strUserShowName;
            // IsPower is the one parameter with no XML doc entry; it becomes
            // CurrentUserInfo.IsSystemUser.
            tempML.CurrentUserInfo.IsSystemUser = IsPower;
            tempML.CurrentUserInfo.ProvinceNum = strProvinceNum;
            tempML.CurrentUserInfo.CorpName = strCorpName;
            tempML.CurrentUserInfo.CorpGuid = strCorpGuid;
            tempML.CurrentUserInfo.UserType = strType;
            // strDataType is already limited to "1", "2" or "3", so exactly one branch sets
            // DataType here.
            if (strDataType == "1")
                tempML.CurrentUserInfo.DataType = DatabaseType.Access;
            else if (strDataType == "2")
                tempML.CurrentUserInfo.DataType = DatabaseType.MSSQL;
            else if(strDataType == "3")
                tempML.CurrentUserInfo.DataType = DatabaseType.SQLite;
            // MSSQL and SQLite take strConn as the full connection string. For Access, strConn is
            // handed to CreatAccessConnectionString, which builds the connection string from it.
            if (tempML.CurrentUserInfo.DataType == DatabaseType.MSSQL || tempML.CurrentUserInfo.DataType == DatabaseType.SQLite)
                tempML.CurrentUserInfo.ConnectionString = strConn;
            else
                tempML.CurrentUserInfo.CreatAccessConnectionString(strConn);
            // InitServer runs after every connection and server field is set. ReadUserDefaultData
            // then runs against those settings.
            tempML.CurrentUserInfo.InitServer();
            // On failure the message from ReadUserDefaultData becomes strErrMsg, and the fields
            // already written to CurrentUserInfo stay as set.
            bool r= tempML.ReadUserDefaultData(out strErrMsg);
            if (!r) return false;
            // Clears only the local reference; it does not affect any state held by MainLogic.
            tempML = null;
            return true;
        }
        /// <summary>
        /// 余额查询
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public string GetPhoneListInfoByMsgNum(string strMsgNum, out string strErrMsg)
        {
            // The out value is assigned again by the MainLogic call, so the caller sees
            // MainLogic's message. The same pattern recurs in the other forwarders below.
            strErrMsg = "";
            MainLogic tempML = MainLogic.CreateInstance();
            return tempML.GetPhoneListInfoByMsgNum(strMsgNum, out strErrMsg);
        }
        #endregion

        /// <summary>
        /// 发送快照生成提醒客户端的信息
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="strMsgNum">提醒值(1：报送成功；2：报送失败)</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool SendHPhoneAlertMessageInfo(DataSet ds, string strMsgNum, out string strErrMsg)
        {
            // Passes the DataSet and reminder value unchanged to MainLogic; this method does no
            // validation.
            strErrMsg = "";
            MainLogic tempML = MainLogic.CreateInstance();
            return tempML.SendHPhoneAlertMessageInfo(ds, strMsgNum, out strErrMsg);
        }
        /// <summary>
        /// 验证基本信息提醒是否有效
        /// </summary>
        /// <param name="strCorpName">被提醒单位名称</param>
        /// <param name="strCorpCode">被提醒单位报送编码</param>
        /// <param name="nCorpBasicInfoTypeNum">提醒数据的类型值</param>
        /// <param name="strMsgNum">提醒值</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool TestCorpBasicInfoHPhoneIsValid(string strCorpName, string strCorpCode,string strFullCorpCode, int nCorpBasicInfoTypeNum, string strMsgNum, out string strErrMsg)
        {
            // strFullCorpCode has no doc entry here; it is forwarded in position between
            // strCorpCode and the type number.
            strErrMsg = "";
            MainLogic tempML = MainLogic.CreateInstance();
            return tempML.TestCorpBasicInfoHPhoneIsValid(strCorpName, strCorpCode,strFullCorpCode, nCorpBasicInfoTypeNum, strMsgNum, out strErrMsg);
        }
        /// <summary>
        /// Sends a corp basic-info reminder through MainLogic. It takes the same corp identifiers
        /// as TestCorpBasicInfoHPhoneIsValid, plus the sender name and a sending-mode mark.
        /// </summary>
        public bool SendCorpBasicInfoHPhone(string strSendUserName, string strCorpName, string strCorpCode,string strFullCorpCode, int nCorpBasicInfoTypeNum, string strMsgNum, string strPHoneMark, out string strErrMsg)
        {
            strErrMsg = "";
            MainLogic tempML = MainLogic.CreateInstance();
            return tempML.SendCorpBasicInfoHPhone(strSendUserName, strCorpName, strCorpCode,strFullCorpCode, nCorpBasicInfoTypeNum, strMsgNum, strPHoneMark,out strErrMsg);
        }
        /// <summary>
        /// 发送人员档案提醒
        /// </summary>
        /// <param name="strIDCard">人员身份证号</param>
        /// <param name="strPhone">人员手机号</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool SendRePeopleHPhone(string strSendUserName, string strPeopleName, string strIDCard, string strPhone, string strMsgNum, string strPHoneMark, out string strErrMsg)
        {
            // Forwards the person's name, ID card number, phone and reminder values unchanged to
            // MainLogic.SendRePeopleHPhone.
            strErrMsg = "";
            MainLogic tempML = MainLogic.CreateInstance();
            return tempML.SendRePeopleHPhone(strSendUserName, strPeopleName, strIDCard, strPhone, strMsgNum, strPHoneMark, out strErrMsg);
        }

        /// <summary>
        /// 产品激活
        /// </summary>
        /// <param name="strRegInfo">注册码</param>
        /// <param name="ds">返回值(特征值:PressID(压缩编码))</param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool ActivateProduct(string strRegInfo, DataSet ds, out string strErrMsg)
        {
            // The DataSet is passed by reference to MainLogic.ActivateProduct; any filling of it
            // is done there.
            MainLogic tempML = MainLogic.CreateInstance();
            return tempML.ActivateProduct(strRegInfo, ds, out strErrMsg);
        }
        /// <summary>
        /// Forwards the DataSet to MainLogic.AutoActivateProduct, with no registration code
        /// supplied by the caller.
        /// </summary>
        public bool AutoActivateProduct(DataSet ds, out string strErrMsg)
        {
            MainLogic tempML = MainLogic.CreateInstance();
            return tempML.AutoActivateProduct(ds, out strErrMsg);
        }
        /// <summary>
        /// Shows the registration edit dialog modally and blocks until it closes. It reports
        /// nothing about how the dialog was closed.
        /// </summary>
        public void ActivateProductShow(string strRegInfo, DataSet ds)
        {
            // Unlike the Panel-hosting methods, this form is a separate modal window, not an
            // embedded child.
            RegisterInfo.RegEditForm dialog = new RegisterInfo.RegEditForm(strRegInfo, ds);
            try
            {
                dialog.ShowDialog();
            }
            finally
            {
                // Dispose runs in finally, so the dialog is released even when ShowDialog throws.
                dialog.Dispose();
            }
        }
        /// <summary>
        /// 读取授权码.
        /// </summary>
        /// <returns>返回授权码信息</returns>
        public string ReadRegInfo()
        {
            MainLogic tempML = MainLogic.CreateInstance();
            string strDefaultRegInfo = tempML.CurrentUserInfo.RowID;
            // The clear step runs only when RowID equals this fixed pattern and CorpName differs
            // from the fixed company name in the condition. Its error message is discarded.
            if (strDefaultRegInfo == "XXXX-XXXX-XXXX-XXXX" && tempML.CurrentUserInfo.CorpName != "示范工程咨询公司")
            {
                string strErrMsg = "";
                tempML.ClearRegisterBasicInfo(out strErrMsg);
            }
            // RowID is read again rather than returning strDefaultRegInfo, so a value changed by
            // ClearRegisterBasicInfo is what the caller receives.
            return tempML.CurrentUserInfo.RowID;
        }

        /// <summary>
        /// 点击工具箱菜单.
        /// </summary>
        /// <param name="panel1">加载菜单显示的面板容器.</param>
        /// <param name="strKey">功能菜单ID.</param>
        public void ToolBoxItemClick(Panel panel1, string strKey)
        {
            // Turns a menu ID into a form or method using the row stored in the tbP2pMenuManage
            // table of CurrentUserInfo.DidscDS.
            MainLogic tempML = MainLogic.CreateInstance();
            // If the menu table was never loaded, the click does nothing and shows no message.
            if (tempML.CurrentUserInfo.DidscDS.Tables["tbP2pMenuManage"] == null)
                return;
            // strKey is placed unquoted into the filter expression, so it is parsed as part of the
            // expression. A key of 12 gives the filter ID=12.
            DataRow[] drs = tempML.CurrentUserInfo.DidscDS.Tables["tbP2pMenuManage"].Select("ID=" + strKey);
            // With no matching row or an empty ClassName the click is ignored. When several rows
            // match, only the first is used.
            if (drs == null || drs.Length <= 0 || drs[0]["ClassName"].ToString() == "")
                return;
            string strControlClass = drs[0]["ClassName"].ToString();
            string strParamter1 = drs[0]["Paramter1"].ToString();
            string strParamter2 = drs[0]["Paramter2"].ToString();
            string strMenuType = drs[0]["ItemType"].ToString();
            string strOutFileName = drs[0]["FileName"].ToString();
            string strOutAssemblyName = drs[0]["AssemblyName"].ToString();
            string strOutFileFullName = "";
            System.Reflection.MethodInfo mi = null;
            Type type = null;
            System.Reflection.Assembly asm = null;
            // ItemType "1" resolves ClassName with Type.GetType, and "3" resolves it from an
            // external assembly file. "2" treats it as a public method on this class, further
            // down. Any other ItemType does nothing.
            if (strMenuType == "1" || strMenuType == "3")
            {
                if (strMenuType == "3")
                {
                    if (strOutFileName == "")
                    {
                        MessageBox.Show("外部模块的文件名称意外丢失！", "提示");
                        return;
                    }
                    else if (strOutAssemblyName == "")
                    {
                        MessageBox.Show("外部模块的程序集名称意外丢失！", "提示");
                        return;
                    }
                    // The file is expected directly under ApplicationPath. For example, FileName
                    // "Mod.dll" becomes ApplicationPath + "\Mod.dll".
                    strOutFileFullName = tempML.CurrentUserInfo.ApplicationPath + "\\" + strOutFileName;
                    // Unlike an empty file or assembly name, a file missing on disk returns with
                    // no message.
                    if (!System.IO.File.Exists(strOutFileFullName))
                        return;
                    // Load by name is tried only for names this instance has already loaded. Any
                    // exception is swallowed, leaving asm null so the file path is used instead.
                    if (OutAssemblyNameList.Contains(strOutAssemblyName))
                    {
                        try
                        {
                            asm = System.Reflection.Assembly.Load(strOutAssemblyName);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (asm == null)
                    {
                        // Exceptions from LoadFile are not caught here and reach the caller. The
                        // name is recorded only after a successful load.
                        asm = System.Reflection.Assembly.LoadFile(strOutFileFullName);
                        if(!OutAssemblyNameList.Contains(strOutAssemblyName))
                            OutAssemblyNameList.Add(strOutAssemblyName);
                    }
                    // Assembly.GetType(string) returns null for an unknown type name, which leads
                    // to the "module not found" message below.
                    type = asm.GetType(strControlClass);
                }
                else
                {
                    // Type.GetType(string) searches the calling assembly and mscorlib unless
                    // ClassName is assembly-qualified. It returns null when nothing matches.
                    type = Type.GetType(strControlClass);
                }
                if (type == null)
                {
                    MessageBox.Show("当前模块信息不存在！", "提示");
                }
                else
                {
                    // Reuse needs the exact same type, since Equals does not match subclasses. A
                    // match gets InitDataShow again and is brought to the front; no new form is
                    // created.
                    foreach (Control frmTool in panel1.Controls)
                    {
                        if (frmTool.GetType().Equals(type))
                        {
                            // GetMethod by name alone finds only a public InitDataShow. If the
                            // type has more than one public overload, reflection throws an
                            // ambiguous-match exception.
                            mi = type.GetMethod("InitDataShow");
                            if (mi != null)
                            {
                                // The argument count follows which parameters are filled. Both
                                // empty means no arguments, only Paramter1 means one, and both
                                // means two. Paramter1 empty with Paramter2 set invokes nothing.
                                if (strParamter1 == "" && strParamter2 == "")
                                    mi.Invoke(frmTool, null);
                                else if (strParamter1 != "" && strParamter2 == "")
                                    mi.Invoke(frmTool, new object[] { strParamter1 });
                                else if (strParamter1 != "" && strParamter2 != "")
                                    mi.Invoke(frmTool, new object[] { strParamter1, strParamter2 });
                            }
                            frmTool.BringToFront();
                            return;
                        }
                    }
                    // The type needs a public parameterless constructor for
                    // Activator.CreateInstance.
                    object t = Activator.CreateInstance(type);
                    // The created object must derive from Form. Otherwise frmTool2 is null and the
                    // next line throws.
                    Form frmTool2 = t as Form;
                    // A Form must have TopLevel false before it can be added to another control's
                    // Controls collection. Without this, WinForms rejects the Add.
                    frmTool2.TopLevel = false;
                    frmTool2.TopMost = false;
                    frmTool2.FormBorderStyle = FormBorderStyle.None;
                    frmTool2.Dock = DockStyle.Fill;
                    panel1.Controls.Add(frmTool2);
                    frmTool2.Show();
                    // InitDataShow runs only after the form is added and shown. CheckUserResult
                    // and RegisterInfo follow the same order.
                    mi = type.GetMethod("InitDataShow");
                    if (mi != null)
                    {
                        if (strParamter1 == "" && strParamter2 == "")
                            mi.Invoke(t, null);
                        else if (strParamter1 != "" && strParamter2 == "")
                            mi.Invoke(t, new object[] { strParamter1 });
                        else if (strParamter1 != "" && strParamter2 != "")
                            mi.Invoke(t, new object[] { strParamter1, strParamter2 });
                    }
                    frmTool2.BringToFront();
                }
            }
            else if (strMenuType == "2")
            {
                // ClassName names a public instance method of OutBridge. For example,
                // "RegisterInfo" invokes RegisterInfo(panel1).
                mi = GetType().GetMethod(strControlClass, System.Reflection.BindingFlags.Instance
                                  | System.Reflection.BindingFlags.Public);
                if (mi != null)
                {
                    // The invoked method is passed exactly one argument, panel1, so it must take a
                    // single Panel parameter. A name with no match does nothing.
                    mi.Invoke(this, new object[] { panel1 });
                }
            }
        }
        /// <summary>
        /// Shows check results in the panel through a CheckUserResultManageForm. Any form of that
        /// exact type already in the panel is reused and only receives the new table.
        /// </summary>
        public void CheckUserResult(Panel panel1, DataTable tempdt)
        {
            foreach (Control frmTool in panel1.Controls)
            {
                if (frmTool.GetType().Equals(typeof(MyWorkTask.CheckUserResultManageForm)))
                {
                    (frmTool as MyWorkTask.CheckUserResultManageForm).InitDataShow(tempdt);
                    frmTool.BringToFront();
                    return;
                }
            }
            // When no such form exists, a new one is embedded the same way ToolBoxItemClick embeds
            // forms, then filled from tempdt.
            MyWorkTask.CheckUserResultManageForm fsrmf = new MyWorkTask.CheckUserResultManageForm();
            fsrmf.TopLevel = false;
            fsrmf.TopMost = false;
            fsrmf.FormBorderStyle = FormBorderStyle.None;
            fsrmf.Dock = DockStyle.Fill;
            panel1.Controls.Add(fsrmf);
            fsrmf.Show();
            fsrmf.InitDataShow(tempdt);
            fsrmf.BringToFront();
        }


        #region "消息发送"

        /// <summary>
        /// 发送单位交流信息.
        /// </summary>
        /// <param name="strCorpType">接收方单位类型（如果为''表示上级单位；如果为0表示平台管理员；如果为1表示直管建设单位；如果为2表示全省所有工程建设单位；如果为100表示没有单位）.</param>
        /// <param name="strReceiveFilter">条件设置（1表示按省地市；2表示按二级经营；3表示按隶属关系.）.</param>
        /// <param name="strFilterMark">条件值（与条件设置对应值）.</param>
        /// <param name="strGroupNo">交流分组名称.</param>
        /// <param name="strHPhoneMark">发送方式（1微讯短信；2微讯飞信；3微讯短信%微讯飞信；4微讯短信×微讯飞信）.</param>
        /// <param name="strMark">信息内容（文字）.</param>
        /// <param name="IsHandShortMessage">是否采用人工编辑短信发送（1是；0、空或其它不是）.</param>
        /// <param name="IsMsg">是否弹出字长字数提示框（1是；0、空或其它不是）.</param>
        /// <param name="IsColorMsg">是否是个性化的信息发送（1是；0、空或其它不是）.</param>
        /// <param name="strFileName">发送文件名称.</param>
        /// <param name="buf">需要发送的文件.</param>
        /// <param name="strErrMsg">返回值.</param>
        /// <returns>返回发送是否成功</returns>
        public bool SendMessage2(string strCorpType, string strReceiveFilter, string strFilterMark, string strGroupNo, string strHPhoneMark, string strMark, int IsHandShortMessage, int IsMsg, int IsColorMsg, string strFileName, byte[] buf, out string strErrMsg)
        {
            // All twelve inputs, including the file bytes, go unchanged to MainLogic.SendMessage2.
            // Each value is validated only there, if at all.
            strErrMsg = "";
            MainLogic tempML = MainLogic.CreateInstance();
            return tempML.SendMessage2(strCorpType, strReceiveFilter, strFilterMark, strGroupNo, strHPhoneMark, strMark, IsHandShortMessage, IsMsg, IsColorMsg, strFileName, buf, out strErrMsg);
        }

       
        #endregion

        #region "户外广告"

        #region "操作人员信息设置"
        /// <summary>
        /// 验证操作人员是否合法.
        /// </summary>
        /// <param name="toolStripLabel1">软件底部的提醒信息控件.</param>
        /// <param name="strType">人员类型（1平台管理员,2单位管理员,3单位用户）.</param>
        /// <param name="strDataType">数据库类型（1access,2mssql）.</param>
        /// <param name="strConn">数据库连接字符串.</param>
        /// <param name="strUserName">人员账号.</param>
        /// <param name="strUserPwd">人员密码.</param>
        /// <param name="strErrMsg">错误信息,如果验证为假.</param>
        /// <returns>返回人员验证合法性</returns>
        public bool ValidityUser(ToolStripLabel toolStripLabel1, string strType, string strDataType, string strConn, string strUserName, string strUserPwd, out string strErrMsg)
        {
            // Runs the same type and database checks as InitUserLogin, but here the connection
            // string is required for every user type. The password is not checked and may be
            // empty.
            strErrMsg = "";
            if (strType != "1" && strType != "2" && strType != "3")
            {
                strErrMsg = "注册类型参数有误！";
                return false;
            }
            else if (strDataType != "1" && strDataType != "2" && strDataType != "3")
            {
                strErrMsg = "数据库类型参数有误！";
                return false;
            }
            else if (strConn == "")
            {
                strErrMsg = "数据库连接字符串不能为空！";
                return false;
            }
            else if (strUserName == "")
            {
                strErrMsg = "登录用户名称不能为空！";
                return false;
            }
            MainLogic tempML = MainLogic.CreateInstance();
            // Login settings live in WelnoRio.xml under ApplicationPath. The same file is read
            // here and written back after a successful login.
            string strXmlFullName = tempML.CurrentUserInfo.ApplicationPath + "\\WelnoRio.xml";
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            if (System.IO.File.Exists(strXmlFullName))
            {
                xmlDoc = new System.Xml.XmlDocument();
                // With XmlResolver set to null, external resources referenced by the file are not
                // resolved. Any Load exception is swallowed.
                xmlDoc.XmlResolver = null;
                try
                {
                    xmlDoc.Load(strXmlFullName);
                }
                catch (Exception)
                {

                }
            }
            else
            {
                // With no settings file, this default document supplies empty Type, DataType and
                // ServerIP values. It also provides every element the code below reads: Setup,
                // AccessDataLink, MSSQLDataLink, UserInfo and PageSize.
                xmlDoc.LoadXml("<?xml version=\"1.0\" encoding=\"gb2312\" ?><root Type=\"\" DataType=\"\"><Setup ServerIP=\"\" IsInternet=\"1\" /><AccessDataLink></AccessDataLink><MSSQLDataLink></MSSQLDataLink><UserInfo></UserInfo><PageSize></PageSize></root>");
            }
            // The server IP comes only from the settings file, so a missing file leaves
            // CurrentUserInfo.ServerIP empty.
            string strServerIP = xmlDoc.DocumentElement["Setup"].GetAttribute("ServerIP");
            tempML.CurrentUserInfo.ServerIP = strServerIP;
            tempML.CurrentUserInfo.UserType = strType;
            // Maps "2" to MSSQL and "3" to SQLite; the fallback Access is reached only by "1"
            // after validation.
            tempML.CurrentUserInfo.DataType = strDataType == "2" ? DatabaseType.MSSQL : strDataType == "3" ? DatabaseType.SQLite : DatabaseType.Access;
            if (tempML.CurrentUserInfo.DataType != DatabaseType.Access)
                tempML.CurrentUserInfo.ConnectionString = strConn;
            else
                tempML.CurrentUserInfo.CreatAccessConnectionString(strConn);
            // The password is hashed with UserInfo.MD5Encrypt before it reaches
            // MainLogic.ValidityUser, so only the hash is compared.
            string strPT = OperationLogic.UserInfo.MD5Encrypt(strUserPwd);
            bool r = tempML.ValidityUser(strUserName, strPT, out strErrMsg);
            // A failed login returns before anything is written, leaving the settings file on disk
            // unchanged.
            if (!r) return false;
            xmlDoc.DocumentElement.SetAttribute("Type", strType);
            if (tempML.CurrentUserInfo.DataType == DatabaseType.Access)
                xmlDoc.DocumentElement.SetAttribute("DataType", "1");
            else
                xmlDoc.DocumentElement.SetAttribute("DataType", strDataType);
            xmlDoc.DocumentElement["Setup"].SetAttribute("ServerIP", strServerIP);
            // Only "1" writes to AccessDataLink. Both "2" and "3" store their connection string in
            // MSSQLDataLink.
            if (strDataType == "1")
                xmlDoc.DocumentElement["AccessDataLink"].InnerText = strConn;
            else
                xmlDoc.DocumentElement["MSSQLDataLink"].InnerText = strConn;

            // Copies every PageSize/Item that has an ID attribute into PageSizeList. For example,
            // <Item ID="grid1">20</Item> sets PageSizeList["grid1"] to "20", and a later Item with
            // the same ID overwrites it.
            if (xmlDoc.DocumentElement["PageSize"] != null)
            {
                foreach (object ob in xmlDoc.DocumentElement["PageSize"].ChildNodes)
                {
                    System.Xml.XmlNode xmlNode = (System.Xml.XmlNode)ob;
                    if (xmlNode.Name != "Item" || xmlNode.Attributes.GetNamedItem("ID") == null)
                        continue;
                    tempML.CurrentUserInfo.PageSizeList[xmlNode.Attributes.GetNamedItem("ID").InnerText] = xmlNode.InnerText;
                }
            }
            // r is reused as a "user already listed" flag. Each UserInfo child whose text equals
            // the login name gets IsDefault "1" and every other child gets "0".
            r = false;
            foreach (object ob in xmlDoc.DocumentElement["UserInfo"].ChildNodes)
            {
                System.Xml.XmlNode xmlNode = (System.Xml.XmlNode)ob;
                if (xmlNode.InnerText == strUserName)
                {
                    // Each UserInfo child must carry an IsDefault attribute, because GetNamedItem
                    // returns null when it is absent.
                    xmlNode.Attributes.GetNamedItem("IsDefault").InnerText = "1";
                    r = true;
                }
                else
                {
                    xmlNode.Attributes.GetNamedItem("IsDefault").InnerText = "0";
                }
            }
            // A login name not yet listed is appended as a new default Item, so the file keeps
            // every name that has logged in.
            if (!r)
            {
                System.Xml.XmlElement xmlItem = xmlDoc.CreateElement("Item");
                xmlItem.SetAttribute("IsDefault", "1");
                xmlItem.InnerText = strUserName;
                xmlDoc.DocumentElement["UserInfo"].AppendChild(xmlItem);
            }
            try
            {
                if (System.IO.File.Exists(strXmlFullName))
                {
                    // A read-only file has its attributes replaced with just Archive, which clears
                    // ReadOnly so Save can overwrite it.
                    if ((System.IO.File.GetAttributes(strXmlFullName) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                    {
                        System.IO.FileInfo fi = new System.IO.FileInfo(strXmlFullName);
                        fi.Attributes = System.IO.FileAttributes.Archive;
                        fi = null;
                    }
                }
                xmlDoc.Save(strXmlFullName);
            }
            catch (Exception ex)
            {
                // A failed save returns false with the exception text, even though the credentials
                // were already accepted.
                strErrMsg = "保存当前登录信息失败！原因：" + ex.Message;
                return false;
            }
            // The status label is handed to MainLogic and RecvMyMessage starts only after the
            // settings are saved. ValidityUser is the one place in this class that sets that
            // label.
            tempML.AlterToolStripLabel = toolStripLabel1;
            tempML.RecvMyMessage();
            tempML = null;
            return true;
        }

        /// <summary>
        /// 更新人员信息.
        /// </summary>
        /// <param name="strType">登录类型（1平台管理员,2单位管理员,3单位用户）.</param>
        /// <param name="strDataType">数据库类型（1access,2mssql）.</param>
        /// <param name="strConn">数据库连接字符串.</param>
        /// <param name="strOutKeyID">人员外部关联.</param>
        /// <param name="strUserName">人员账号.</param>
        /// <param name="strUserSowName">人员名称.</param>
        /// <param name="IsChangePwd">是否修改密码.</param>
        /// <param name="strPwd">重置的密码.</param>
        /// <param name="IsAdmin">是否是管理员.</param>
        /// <param name="strErrMsg">错误信息,如果验证为假.</param>
        /// <returns>返回操作人员更新是否成功</returns>
        public bool UpdateUserInfo(string strType, string strDataType, string strConn, string strOutKeyID, string strUserName, string strUserSowName, bool IsChangePwd, string strPwd, int IsAdmin, out string strErrMsg)
        {
            // Overwrites the user type, database type and connection settings in CurrentUserInfo
            // before updating. Whatever InitUserLogin or ValidityUser set earlier is replaced.
            MainLogic tempML = MainLogic.CreateInstance();
            tempML.CurrentUserInfo.UserType = strType;
            tempML.CurrentUserInfo.DataType = strDataType == "2" ? DatabaseType.MSSQL : strDataType == "3" ? DatabaseType.SQLite : DatabaseType.Access;
            if (tempML.CurrentUserInfo.DataType != DatabaseType.Access)
                tempML.CurrentUserInfo.ConnectionString = strConn;
            else
                tempML.CurrentUserInfo.CreatAccessConnectionString(strConn);
            // strPwd is hashed even when IsChangePwd is false, so MainLogic always receives a
            // hash, including the hash of an empty string.
            string strPT = OperationLogic.UserInfo.MD5Encrypt(strPwd);
            return tempML.UpdateUserInfo(strOutKeyID, strUserName, strUserSowName, IsChangePwd, strPT, IsAdmin, out strErrMsg);
        }
        
        /// <summary>
        /// 更改账户显示名称.
        /// </summary>
        /// <param name="strType">登录类型（1平台管理员,2单位管理员,3单位用户）.</param>
        /// <param name="strDataType">数据库类型（1access,2mssql）.</param>
        /// <param name="strConn">数据库连接字符串.</param>
        /// <param name="strOutKeyID">人员外部关联.</param>
        /// <param name="strUserSowName">人员名称.</param>
        /// <param name="strErrMsg">错误信息,如果验证为假.</param>
        /// <returns>返回操作人员账户显示名称更改是否成功</returns>
        public bool UpdateUserShowName(string strType, string strDataType, string strConn, string strOutKeyID, string strUserSowName, out string strErrMsg)
        {
            // Applies the same connection setup as UpdateUserInfo before renaming. No password is
            // involved here.
            MainLogic tempML = MainLogic.CreateInstance();
            tempML.CurrentUserInfo.UserType = strType;
            tempML.CurrentUserInfo.DataType = strDataType == "2" ? DatabaseType.MSSQL : strDataType == "3" ? DatabaseType.SQLite : DatabaseType.Access;
            if (tempML.CurrentUserInfo.DataType != DatabaseType.Access)
                tempML.CurrentUserInfo.ConnectionString = strConn;
            else
                tempML.CurrentUserInfo.CreatAccessConnectionString(strConn);
            return tempML.UpdateUserShowName(strOutKeyID, strUserSowName, out strErrMsg);
        }

        /// <summary>
        /// 删除人员信息.
        /// </summary>
        /// <param name="strType">登录类型（1平台管理员,2单位管理员,3单位用户）.</param>
        /// <param name="strDataType">数据库类型（1access,2mssql）.</param>
        /// <param name="strConn">数据库连接字符串.</param>
        /// <param name="strOutKeyID">人员外部关联.</param>
        /// <param name="strErrMsg">错误信息,如果验证为假.</param>
        /// <returns>返回操作人员删除是否成功</returns>
        public bool DeleteUserInfo(string strType, string strDataType, string strConn, string strOutKeyID, out string strErrMsg)
        {
            // Applies the same connection setup as UpdateUserInfo, then deletes by the external
            // key alone.
            MainLogic tempML = MainLogic.CreateInstance();
            tempML.CurrentUserInfo.UserType = strType;
            tempML.CurrentUserInfo.DataType = strDataType == "2" ? DatabaseType.MSSQL : strDataType == "3" ? DatabaseType.SQLite : DatabaseType.Access;
            if (tempML.CurrentUserInfo.DataType != DatabaseType.Access)
                tempML.CurrentUserInfo.ConnectionString = strConn;
            else
                tempML.CurrentUserInfo.CreatAccessConnectionString(strConn);
            return tempML.DeleteUserInfo(strOutKeyID, out strErrMsg);
        }

        /// <summary>
        /// 定时提醒.
        /// </summary>
        public void TimeAlert()
        {
            // Calls MainLogic.TimeAlert with no arguments and ignores any outcome.
            MainLogic tempML = MainLogic.CreateInstance();
            tempML.TimeAlert();
        }
        #endregion
        #endregion

        #region "注册信息设置"

        /// <summary>
        /// 注册信息维护
        /// </summary>
        /// <param name="panel1">加载菜单显示的面板容器.</param>
        public void RegisterInfo(Panel panel1)
        {
            // The form shown depends on CurrentUserInfo.UserType. "2" gets
            // ManageDepartInfoEditForm, "1" gets CorpBasicEditForm and "3" gets
            // CorpPeopleInfoEditForm, while any other value shows nothing. Because the method is
            // public and takes only a Panel, ToolBoxItemClick's ItemType "2" branch can invoke it
            // by name.
            MainLogic tempML = MainLogic.CreateInstance();
            if (tempML.CurrentUserInfo.UserType == "2")
            {
                // Each branch reuses an embedded form of its exact type before creating a new one.
                // This keeps at most one such form in the panel through this path.
                foreach (object tempO in panel1.Controls)
                {
                    Control frmTool = (Control)tempO;
                    if (frmTool.GetType() == typeof(RegisterInfo.ManageDepartInfoEditForm))
                    {
                        (frmTool as RegisterInfo.ManageDepartInfoEditForm).InitDataShow();
                        frmTool.BringToFront();
                        return;
                    }
                }
                RegisterInfo.ManageDepartInfoEditForm fsrmf = new RegisterInfo.ManageDepartInfoEditForm();
                fsrmf.TopLevel = false;
                fsrmf.TopMost = false;
                fsrmf.FormBorderStyle = FormBorderStyle.None;
                fsrmf.Dock = DockStyle.Fill;
                panel1.Controls.Add(fsrmf);
                fsrmf.Show();
                fsrmf.InitDataShow();
                fsrmf.BringToFront();
            }
            else if (tempML.CurrentUserInfo.UserType == "1")
            {
                foreach (object tempO in panel1.Controls)
                {
                    Control frmTool = (Control)tempO;
                    if (frmTool.GetType() == typeof(RegisterInfo.CorpBasicEditForm))
                    {
                        (frmTool as RegisterInfo.CorpBasicEditForm).InitDataShow();
                        frmTool.BringToFront();
                        return;
                    }
                }
                RegisterInfo.CorpBasicEditForm fsrmf = new RegisterInfo.CorpBasicEditForm();
                fsrmf.TopLevel = false;
                fsrmf.TopMost = false;
                fsrmf.FormBorderStyle = FormBorderStyle.None;
                fsrmf.Dock = DockStyle.Fill;
                panel1.Controls.Add(fsrmf);
                fsrmf.Show();
                fsrmf.InitDataShow();
                fsrmf.BringToFront();
            }
            else if (tempML.CurrentUserInfo.UserType == "3")
            {
                foreach (object tempO in panel1.Controls)
                {
                    Control frmTool = (Control)tempO;
                    if (frmTool.GetType() == typeof(RegisterInfo.CorpPeopleInfoEditForm))
                    {
                        (frmTool as RegisterInfo.CorpPeopleInfoEditForm).InitDataShow();
                        frmTool.BringToFront();
                        return;
                    }
                }
                RegisterInfo.CorpPeopleInfoEditForm fsrmf = new RegisterInfo.CorpPeopleInfoEditForm();
                fsrmf.TopLevel = false;
                fsrmf.TopMost = false;
                fsrmf.FormBorderStyle = FormBorderStyle.None;
                fsrmf.Dock = DockStyle.Fill;
                panel1.Controls.Add(fsrmf);
                fsrmf.Show();
                fsrmf.InitDataShow();
                fsrmf.BringToFront();
            }
        }
        /// <summary>
        /// 读取注册信息.
        /// </summary>
        /// <param name="strErrMsg">错误信息,如果读取失败.</param>
        /// <returns>返回读取到的信息。其中strCorpCode:建设单位编码;strCorpName:单位名称; payTheFeesTypeMark:交费类型描述;isCorpDirectorUnitText:是否直管描述;strEndDate:截止日期;strValidDate:合法性比较,空值表示成功;strErrMsg:错误提示信息.。如果读取失败返回空</returns>
        public DataTable ReadRegisterInfo(out string strErrMsg)
        {
            // Returns the table from MainLogic.ReadRegisterInfo as is. Per the summary, it is
            // empty on failure, with strErrMsg set by MainLogic.
            strErrMsg = "";
            MainLogic tempML = MainLogic.CreateInstance();
            DataTable dt = tempML.ReadRegisterInfo(out strErrMsg);
            return dt;
        }
        /// <summary>
        /// Gets registration data from the server through MainLogic.DownloadRegisterInfoForServer
        /// instead of reading it locally like ReadRegisterInfo.
        /// </summary>
        public DataTable DownloadRegisterInfo(out string strErrMsg)
        {
            strErrMsg = "";
            MainLogic tempML = MainLogic.CreateInstance();
            DataTable dt = tempML.DownloadRegisterInfoForServer(out strErrMsg);
            return dt;
        }

        /// <summary>
        /// 修改注册信息.
        /// </summary>
        /// <param name="ds">注册信息.</param>
        /// <param name="strErrMsg">错误信息,如果读取失败.</param>
        /// <returns>返回注册信息更新是否成功</returns>
        public bool UpdateRegisterInfo(DataSet ds, out string strErrMsg)
        {
            strErrMsg = "";
            MainLogic tempML = MainLogic.CreateInstance();
            // Sends the DataSet to MainLogic.RegisterInfoForServer; the success flag and message
            // come back unchanged.
            return tempML.RegisterInfoForServer(ds, out strErrMsg);
        }
        /// <summary>
        /// The int result and its meaning come entirely from MainLogic.TestIsViald; this method
        /// passes it through.
        /// </summary>
        public int TestIsViald(string strCorpCode, string strRegCode,string strFullCorpCode, out string strErrMsg)
        {
            strErrMsg = "";
            MainLogic tempML = MainLogic.CreateInstance();
            return tempML.TestIsViald(strCorpCode, strRegCode, strFullCorpCode, out strErrMsg);
        }

        /// <summary>
        /// Like TestIsViald, but also returns strList from MainLogic. It is preset to empty and
        /// then assigned by the call.
        /// </summary>
        public int NewTestIsViald(string strCorpCode, string strRegCode, string strFullCorpCode, out string strList, out string strErrMsg)
        {
            strList = "";
            strErrMsg = "";
            MainLogic tempML = MainLogic.CreateInstance();
            return tempML.NewTestIsViald(strCorpCode, strRegCode, strFullCorpCode, out strList, out strErrMsg);
        }

        #endregion
    }
}
