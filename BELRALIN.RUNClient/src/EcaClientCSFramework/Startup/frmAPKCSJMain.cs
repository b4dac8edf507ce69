/*
 * Main window that, when loaded, checks an update server and may hand off to an external updater.
 * It then unpacks embedded report templates, certificate-print components and card-reader files
 * onto disk, and starts the peer-to-peer client last. TestIsUpdate relies on ReadUpdateUrlInfo to
 * fill strRemoteVersionUrl, then compares a downloaded version list with the local one; its result
 * decides whether OnLoad continues. Two helpers copy manifest resources to files, one from this
 * assembly and one from a given assembly. The online-update button and a forced update both start
 * the updater through toolStripButton2_Click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.Startup;
using System.Reflection;

namespace EcaClientCSFramework.Startup
{
    /// <summary>
    /// Specialises the framework main form: the constructor sets the inherited product code, apply
    /// type and state number, and the overrides replace the help and online-update actions.
    /// </summary>
    public class frmAPKCSJMain : frmMain
    {
        #region 成员
        /// <summary>
        /// Created only at the end of OnLoad, so it stays null if OnLoad returns early for a forced
        /// update.
        /// </summary>
        private BELRALIN.P2PClient.frmP2PClient frmP2P;
        bool IsTestUpdate = false;
        bool IsForceUpdate = true;
        /// <summary>
        /// Full URL of the remote version list. ReadUpdateUrlInfo clears and fills it, TestIsUpdate
        /// reads it, and it stays empty when newupdate.xml cannot be read.
        /// </summary>
        private string strRemoteVersionUrl;
        #endregion
        public frmAPKCSJMain(IECAPublic ecaPublic):base(ecaPublic)
        {
            this.Icon = BELRALIN.RUNClient.Properties.Resources._01;
            this._ProductCode = "QMSD";
            _ApplyType = "2";
            Dictionary<string, string> userAttr = ECAPublicModule.ECAPublic.GetObject("UserAttr") as Dictionary<string, string>;
            // The shared UserAttr object must be a Dictionary<string, string> that holds a
            // STATENUM key, or the indexer throws; an empty STATENUM becomes "0".
            _StateNum =userAttr["STATENUM"]!=""? userAttr["STATENUM"].ToString():"0";
        }
        #region 网络功能
        /// <summary>
        /// This label is used in two places: OnLoad adds it to the main tool strip, and the P2P
        /// client receives it in its constructor.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel ToolStripLabelMsg = new System.Windows.Forms.ToolStripLabel();
        #endregion
        /// <summary>
        /// Online update from the menu runs the same launcher as a forced update, which starts
        /// QMSDUpdate.exe with this process ID.
        /// </summary>
        protected override void btnUpdateOnline_Click(object sender, EventArgs e)
        {
            this.toolStripButton2_Click(sender,e);
        }
        //帮助功能
        protected override void tbtnHelp_Click(object sender, EventArgs e)
        {
            // Only one help instance is allowed: any running process named QMSDHelp stops the
            // launch with a message.
            System.Diagnostics.Process[] myProcess = System.Diagnostics.Process.GetProcessesByName("QMSDHelp");
            if (myProcess.Length > 0)
            {
                MessageBox.Show("帮助已经运行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The help executable is looked for beside the application; if it is absent, a message
            // is shown instead of an exception.
            string helpfile = System.IO.Path.Combine(Application.StartupPath, "QMSDHelp.exe");
            if (System.IO.File.Exists(helpfile))
            {
                System.Diagnostics.Process.Start(helpfile);
            }
            else
            {
                MessageBox.Show("帮助文件丢失！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            // Base loading runs before the update check, so the inherited setup is done even when
            // a forced update disposes this form.
            base.OnLoad(e);
            // 判断 更新
            int IsUpdate = TestIsUpdate();
            // TestIsUpdate returns 0 for no update or a failed check, 1 for an optional update and
            // 2 for a forced one; only 2 stops loading here, and 1 is not acted on.
            if (IsUpdate == 2)
            {
                MessageBox.Show("服务器上有新版本程序，您必须升级后才能使用本系统！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.toolStripButton2_Click(null,null);
                    // Disposing after the updater starts closes this window, and the return skips
                    // all extraction and the P2P login.
                    this.Dispose();
                return;
            }
            // Adds the CertPrint subfolder to this domain's assembly probing path; most
            // certificate-print components below are extracted into that folder.
            AppDomain.CurrentDomain.AppendPrivatePath("CertPrint");
            this.toolStripMain.Items.Add(ToolStripLabelMsg);
            //报告文件
            //资质报告
            //变更报告
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "report_ZiZhiShenBao_BianGeng_KanCha.htm", "Report");
            // Each call writes the resource named namespace + "." + file name from this assembly
            // into the given subfolder of the startup directory. It overwrites any existing copy
            // on every start, and a missing resource is skipped silently.
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "report_ZiZhiShenBao_BianGeng_SheJi.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "report_ZiZhiShenBao_BianGeng_YiTiHua.htm", "Report");
            //升级报告
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "report_ZiZhiShenBao_ShenQing_KanCha.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "report_ZiZhiShenBao_ShenQing_SheJi.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "report_ZiZhiShenBao_ShenQingYiTiHua.htm", "Report");

            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "Report_NeiMengSingle_BeiAn.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "Report_NeiMengSingle_BeiAn_DS.htm", "Report");
            //核查表
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "2016年专项资质核查表（风景园林）.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "2016年专项资质核查表（环境工程-固）.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "2016年专项资质核查表（环境工程-气）.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "2016年专项资质核查表（环境工程-水）.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "2016年专项资质核查表（环境工程-污）.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "2016年专项资质核查表（环境工程-物）.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "2016年专项资质核查表（建筑幕墙）.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "2016年专项资质核查表（建筑智能化）.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "2016年专项资质核查表（建筑装饰）.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "2016年专项资质核查表（轻钢结构）.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "2016年专项资质核查表（消防设施）.htm", "Report");
            getFileFromResource("BELRALIN.RUNClient.Resources.PrintReport", "2016年专项资质核查表（照明工程）.htm", "Report");
                // 动态核查模板
            getFileFromResource("BELRALIN.RUNClient.Resources.DynamicCheck", "DynamicCheckTemplate.xls", "");
            // An empty third argument extracts straight into the startup directory rather than
            // into a subfolder.
            getFileFromResource("BELRALIN.RUNClient.Resources.DynamicCheck", "CertTypeStat.htm", "");
            getFileFromResource("BELRALIN.RUNClient.Resources.DynamicCheck", "report_DongTaiKaoHe.htm", "Report");
            
            //证书打印文件
            getFileFromResource("BELRALIN.RUNClient.Resources.CertPrintTemplate", "kanchafb.rpt", "");
            getFileFromResource("BELRALIN.RUNClient.Resources.CertPrintTemplate", "kanchazb.rpt", "");
            getFileFromResource("BELRALIN.RUNClient.Resources.CertPrintTemplate", "UrbanPlanningFbConfig.xml", "");
            getFileFromResource("BELRALIN.RUNClient.Resources.CertPrintTemplate", "UrbanPlanningZbConfig.xml", "");
            //证书打印控件
            Assembly asm2 = null;
            // If BELRALIN.CertPrint cannot be loaded, the exception is swallowed and every file in
            // this block is skipped; loading still goes on to the P2P client.
            try
            {
                asm2 = Assembly.Load("BELRALIN.CertPrint");
                if (asm2 != null)
                {
                    // Base path with a trailing backslash; getFileFromResource2 adds the backslash
                    // after CertPrint itself.
                    string strPath2 = Application.StartupPath + "\\";
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "Update.exe", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "AxInterop.CoUsbkeypLib.dll", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "CertificateManage.exe", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "CertificateManage.exe.manifest", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "Common.dll", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "DataSetSurrogate.dll", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "FormDesigner.dll", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "ICSharpCode.SharpZipLib.dll", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "Interop.CoUsbkeypLib.dll", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "RALVAZA.Tools.dll", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "RALVAZA.WinFormsUI.dll", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "Report.dll", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "ReportDesigner.dll", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "NewPrintSetup.xml", strPath2 + "CertPrint");
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "version.xml", strPath2 + "CertPrint");
                    // These configuration files are written only when absent, so a copy already on
                    // disk is kept, unlike the other files, which are rewritten on each start.
                    if (!System.IO.File.Exists(strPath2 + "CertPrint\\CertificateManage.xml"))
                        getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "CertificateManage.xml", strPath2 + "CertPrint");
                    if(!System.IO.File.Exists(strPath2 + "CertPrint\\CertModifyPrintLocation.xml"))
                        getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "CertModifyPrintLocation.xml", strPath2 + "CertPrint");
                    // CertificateManage.xml is also placed in the startup directory, again only if
                    // it is missing there.
                    if (!System.IO.File.Exists(strPath2 + "CertificateManage.xml"))
                        getFileFromResource2(asm2, "BELRALIN.CertPrint.Resources", "CertificateManage.xml", strPath2);
                    // 读卡
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.ReadIDCardRes", "CardPic.jpg", strPath2);
                    // Card-reader and attachment resources go to the startup directory itself, not
                    // to CertPrint.
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.ReadIDCardRes", "CardPicDefine.xml", strPath2);
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.ReadIDCardRes", "ID_Fpr.dll", strPath2);
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.ReadIDCardRes", "ID_FprCap.dll", strPath2);
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.ReadIDCardRes", "License.dat", strPath2);
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.ReadIDCardRes", "OCRB10N.TTF", strPath2);
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.ReadIDCardRes", "sdtapi.dll", strPath2);
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.ReadIDCardRes", "SynIDCardAPI.dll", strPath2);
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.ReadIDCardRes", "SynIDCardAPI.lib", strPath2);
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.ReadIDCardRes", "USBRead.dll", strPath2);
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.ReadIDCardRes", "WltRS.dll", strPath2);
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.ReadIDCardRes", "USBDrv3.0-x64.msi", strPath2);
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.ReadIDCardRes", "USBDrv3.0-x86.msi", strPath2);

                    getFileFromResource2(asm2, "BELRALIN.CertPrint.AptitudeAttachFile", "AttachDict.xml", strPath2);
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.AptitudeAttachFile", "AttachPdf.jpg", strPath2);
                    getFileFromResource2(asm2, "BELRALIN.CertPrint.AptitudeAttachFile", "AttachTypeDef.xml", strPath2);
                    
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                asm2 = null;
            }
            // The P2P client is created and logged in only after all extraction, and it gets the
            // status label added to the tool strip above.
            frmP2P = new BELRALIN.P2PClient.frmP2PClient(ToolStripLabelMsg);
            frmP2P.P2PClientLogin();
        }

        #region 释放文件
        /// <summary>
        /// Copies one embedded resource of the given assembly to strExtractPath plus strResFileName
        /// and returns true on success; the callers here ignore the result.
        /// </summary>
        private bool getFileFromResource2(System.Reflection.Assembly ass, string strResPath, string strResFileName, string strExtractPath)
        {
            string strPath = strExtractPath;
            // A blank target returns false before Substring, so an empty string never reaches the
            // last-character check.
            if (strPath.Trim() == "")
                return false;
            // Adds a trailing backslash when missing, so "...\CertPrint" becomes "...\CertPrint\"
            // and a path that already ends in a backslash stays unchanged.
            if (strPath.Substring(strPath.Length - 1, 1) != "\\")
            {
                strPath = strPath + "\\";
            }

            System.IO.FileStream stream = null;
            System.IO.Stream file = null;
            try
            {
                //读取程序集中的嵌入资源
                file = ass.GetManifestResourceStream(strResPath + "." + strResFileName);
                if (!System.IO.Directory.Exists(strPath))
                    System.IO.Directory.CreateDirectory(strPath);

                // When the resource name is not found the stream is null, so the Length access
                // throws and the catch returns false. Otherwise the whole resource is read into
                // one buffer sized by its length.
                byte[] bytes = new byte[file.Length];
                file.Read(bytes, 0, bytes.Length);
                // FileMode.Create replaces any existing file of the same name.
                stream = new System.IO.FileStream(strPath + strResFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Both streams are released whether the copy succeeded or failed.
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
                if (file != null)
                    file.Dispose();
                stream = null;
                file = null;
            }
        }

        /// <summary>
        /// Same copy as getFileFromResource2, but from the executing assembly, with the target
        /// folder built under the startup directory and every failure ignored.
        /// </summary>
        private void getFileFromResource(string strResPath, string strResFileName, string strExtractPath)
        {
            System.IO.FileStream stream = null;
            System.Reflection.Assembly asem = null;
            System.IO.Stream file = null;
            try
            {
                //读取当前程序集中的嵌入资源
                asem = System.Reflection.Assembly.GetExecutingAssembly();
                file = asem.GetManifestResourceStream(strResPath + "." + strResFileName);

                string strPath = System.Windows.Forms.Application.StartupPath + "\\";
                // strExtractPath names a subfolder, for example "Report" gives
                // StartupPath\Report\; a blank value keeps the startup directory.
                if (strExtractPath.Trim() != "")
                    strPath = strPath + strExtractPath + "\\";
                if (!System.IO.Directory.Exists(strPath))
                    System.IO.Directory.CreateDirectory(strPath);


                byte[] bytes = new byte[file.Length];
                file.Read(bytes, 0, bytes.Length);
                stream = new System.IO.FileStream(strPath + strResFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }
            catch (Exception)
            {
            }
            finally
            {

                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
                if (file != null)
                    file.Dispose();
                stream = null;
                asem = null;
                file = null;
            }
        }
        #endregion


        #region 在线更新方法
        /// <summary>
        /// Compares the local version.xml in the startup directory with a freshly downloaded copy
        /// from the update server, and stops at the first file that is outdated or missing.
        /// </summary>
        private int TestIsUpdate()
        {
            //localVersion.xml中的文件
            System.Xml.XmlDocument xmllocalFile = new System.Xml.XmlDocument();
            //指定的目录中的文件
            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\version.xml"))
            {
                try
                {
                    // A local version.xml that exists but cannot be parsed counts as an optional
                    // update (1) without contacting the server. When the file is absent the
                    // document stays empty, so no local entry matches and the first server entry
                    // triggers an update.
                    xmllocalFile.Load(System.Windows.Forms.Application.StartupPath + "\\version.xml");
                    IsForceUpdate = true;
                }
                catch (Exception)
                {
                    IsForceUpdate = true;
                    return 1;
                }
            }

            // Fills strRemoteVersionUrl from newupdate.xml, writing a default file first if none
            // exists.
            this.ReadUpdateUrlInfo();
            // An unreadable newupdate.xml leaves the URL empty, which ends the check with a
            // message and 0.
            if (strRemoteVersionUrl == "")
            {
                MessageBox.Show("在线升级服务器地址为空！", "提示");
                return 0;
            }
            System.Net.WebClient myWebClient = new System.Net.WebClient();
            try
            {
                if (!System.IO.Directory.Exists(Application.StartupPath + "\\DownLoad"))
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\DownLoad");
                if (System.IO.File.Exists(Application.StartupPath + "\\DownLoad\\version.xml"))
                {
                    // The previous download is deleted first, so a failed download cannot leave an
                    // old list behind to compare; any download error returns 0.
                    System.IO.File.Delete(Application.StartupPath + "\\DownLoad\\version.xml");
                }
                myWebClient.DownloadFile(strRemoteVersionUrl, Application.StartupPath + "\\DownLoad\\version.xml");
            }
            catch (System.Exception)
            {
                return 0;
            }
            finally
            {
                myWebClient.Dispose();
                myWebClient = null;
            }

            //服务器上的文件
            System.Xml.XmlDocument xmlServeFile = new System.Xml.XmlDocument();
            string strForceUpdate = "";
            try
            {
                xmlServeFile.Load(Application.StartupPath + "\\DownLoad\\version.xml");
                // ForceUpdate="1" on the server root turns every detected update into result 2.
                strForceUpdate = xmlServeFile.DocumentElement.GetAttribute("ForceUpdate");

                System.Xml.XmlNode xAttr = null;
                string strPath = "";
                foreach (System.Xml.XmlNode item in xmlServeFile.DocumentElement.ChildNodes)
                {
                    // Finds the local File element with the same Name under /root. Each server
                    // child needs Name, Ver and Path attributes; otherwise the exception is caught
                    // and 0 is returned.
                    xAttr = xmllocalFile.SelectSingleNode(string.Format("/root/File[@Name='{0}']", item.Attributes.GetNamedItem("Name").InnerText));
                    // A file is current only when a local entry exists, has a Ver and its number
                    // is at least the server's. For example, local 1.2 against server 1.3 fails
                    // and goes to the else branch.
                    if (xAttr != null && xAttr.Attributes.GetNamedItem("Ver") != null && float.Parse(xAttr.Attributes.GetNamedItem("Ver").InnerText) >= float.Parse(item.Attributes.GetNamedItem("Ver").InnerText))
                    {
                        // Builds the location on disk: an empty Path means StartupPath\Name,
                        // otherwise StartupPath\Path\Name.
                        if (item.Attributes.GetNamedItem("Path").InnerText.Trim() == "")
                            strPath = Application.StartupPath + "\\" + item.Attributes.GetNamedItem("Name").InnerText.Trim();
                        else
                            strPath = Application.StartupPath + string.Format("\\{0}\\", item.Attributes.GetNamedItem("Path").InnerText.Trim()) + item.Attributes.GetNamedItem("Name").InnerText.Trim();
                        // Even with a current version number, a file missing on disk counts as an
                        // update.
                        if (!System.IO.File.Exists(strPath))
                        {
                            IsForceUpdate = true;
                            if (strForceUpdate == "1")
                                return 2;
                            else
                                return 1;
                        }
                    }
                    else
                    {
                        IsForceUpdate = true;
                        if (strForceUpdate == "1")
                            return 2;
                        else
                            return 1;
                    }
                }
            }
            catch (Exception)
            {
                return 0;
            }
            // Reached only when every server entry is current and present locally.
            return 0;
        }


        /// <summary>
        /// 读取升级地址
        /// </summary>
        private void ReadUpdateUrlInfo()
        {
            // Cleared first, so a failed read below leaves the URL empty rather than holding an
            // earlier value.
            strRemoteVersionUrl = "";
            if (strRemoteVersionUrl != "")
                return;
            System.Xml.XmlDocument xmlDoc = null;

            // 文件存在判断
            string szFilePath = Application.StartupPath + "\\newupdate.xml";
            // A missing newupdate.xml is created with a default ServerIP element. Write errors are
            // ignored, and in that case the load below fails and the URL stays empty.
            if (!System.IO.File.Exists(szFilePath))
            {
                try
                {
                    System.IO.FileStream fs = new System.IO.FileStream(szFilePath, System.IO.FileMode.Create);
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                    sw.WriteLine("<?xml version=\"1.0\" encoding=\"gb2312\"?>");
                    sw.WriteLine("<root>");
                    sw.WriteLine("<ServerIP>http://update.example/liveupdate/NEWQMSD/</ServerIP>");
                    sw.WriteLine("</root>");
                    sw.Close();
                    fs.Close();
                }
                catch (System.Exception ex)
                {
                    string strError = ex.Message;
                }
            }

            xmlDoc = new System.Xml.XmlDocument();
            try
            {
                xmlDoc.Load(szFilePath);
                // ServerIP serves as a base and must end with a slash, because the file name is
                // appended to it directly.
                strRemoteVersionUrl = xmlDoc.DocumentElement["ServerIP"].InnerText;
                // A random query value, such as version.xml?r=0.73, makes each request URL
                // different, so caches do not return an old list.
                strRemoteVersionUrl += "version.xml?r=" + mathRandom();
            }
            catch (System.Exception)
            {
                return;
            }
            finally
            {
                xmlDoc = null;
            }
        }

        /// <summary>
        /// Returns a value in [0, 1) from a new Random on each call; it is used only for the query
        /// string above.
        /// </summary>
        private double mathRandom()
        {
            Random random = new Random();
            double dr = random.NextDouble();

            return dr;
        }

        #endregion
        /// <summary>
        /// 启动在线升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            IsTestUpdate = true;
            // The current process ID, as text, is the only argument passed to the updater.
            string intParentHandle = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
            string strFilePath = Application.StartupPath + "\\QMSDUpdate.exe";

            // A missing updater is reported in a message, and a failed start shows the exception
            // message instead of throwing.
            if (!System.IO.File.Exists(strFilePath))
            {
                MessageBox.Show(this, "升级程序：QMSDUpdate.exe不存在！", "在线升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                System.Diagnostics.ProcessStartInfo proInfo = new System.Diagnostics.ProcessStartInfo();
                proInfo.FileName = strFilePath;
                proInfo.Arguments = intParentHandle;
                try
                {
                    System.Diagnostics.Process.Start(proInfo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
