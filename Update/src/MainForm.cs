/*
 * Checks a server for newer files of the application in its own folder, downloads them into a Temp
 * subfolder and copies them over the installed ones. On load a worker thread reads the server
 * address and proxy from CertificateManage.xml, fetches the server's version.xml, and compares
 * each File entry with the local version.xml by Name and ID. From that it fills a table of files
 * to fetch and a text list for the rich text box. Clicking install starts a background thread that
 * downloads each listed file with up to three attempts, stops the running main program, copies the
 * files into place, rewrites version.xml so failed files are retried next time, and can restart
 * the main program. Both threads share state through fields, reach the controls only through
 * Invoke-based setters, and clear the IsFileUpdate flag to tell the UI timer when to stop
 * animating the progress bar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.IO;
using System.Net;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
namespace Update
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Id of the main program's process as text, taken from the first command-line argument;
        /// empty means the updater was started on its own, so no process is killed by id and
        /// nothing is relaunched at the end.
        /// </summary>
        private string _strMainProcessID = "";
        private string strUrl;
        private string strLocalPath;
        private string strProxyServer;
        /// <summary>
        /// Read by timer1 on the UI thread: while true the progress bar keeps cycling, and setting
        /// it false from either worker stops the timer and empties the bar. Starts true so the bar
        /// animates during the initial check.
        /// </summary>
        private bool IsFileUpdate = true;
        /// <summary>
        /// Files to download, one row per server entry that needs updating, with Path, FileName and
        /// FileSize columns; stays null until the check finishes, which the install button treats
        /// as nothing to update.
        /// </summary>
        private System.Data.DataTable dt = null;
        /// <summary>
        /// Local version.xml as loaded during the check; the download thread later marks its root
        /// and saves it back.
        /// </summary>
        private XmlDocument localhostdoc = null;
        public MainForm(string[] args)
        {
            InitializeComponent();
            // A null or empty argument array leaves the id empty instead of indexing args[0].
            if (args == null || args.Length <= 0)
                this._strMainProcessID = "";
            else
                this._strMainProcessID = args[0];
        }
 

        #region 线程债委托
        /// <summary>
        /// Matches the one-string setters so each can re-invoke itself on the UI thread.
        /// </summary>
        private delegate void SetTextCallback(string text);
        #endregion

        #region 线程程序块
        /// <summary>
        /// Runs on the thread started in Form1_Load; each failure shows a message and clears
        /// IsFileUpdate before returning early, which leaves dt null so installing reports nothing
        /// to update. The obj parameter is unused apart from fitting ParameterizedThreadStart.
        /// </summary>
        private void InitDataShow(object obj)
        {
            XmlDocument xmldoc = null;
            XmlNode xNode = null;
            System.Data.DataTable mydt = null;
            System.Data.DataRow myRow = null;
            string CertificateManagePath = System.Windows.Forms.Application.StartupPath + @"\" + "CertificateManage.xml";
            if (!File.Exists(CertificateManagePath))
            {
                MessageBox.Show(null, "本地系统配置文件：CertificateManage.xml意外丢失，不能执行在线升级！", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.IsFileUpdate = false;
                return;
            }
            xmldoc = new XmlDocument();
            try
            {
                xmldoc.Load(CertificateManagePath);
            }
            catch (Exception e)
            {
                MessageBox.Show(null, "本地系统配置文件：CertificateManage.xml不是一个有效的xml文件，不能执行在线升级！", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.IsFileUpdate = false;
                return;
            }
            // Reads attributes of the Setup element; GetAttribute returns an empty string for a
            // missing attribute, which is what the empty check below relies on.
            this.strUrl = xmldoc.DocumentElement["Setup"].GetAttribute("ServerIP");
            this.strProxyServer = xmldoc.DocumentElement["Setup"].GetAttribute("ProxyServer");
            String strProxyPort = xmldoc.DocumentElement["Setup"].GetAttribute("ProxyPort");
            if (this.strUrl == "")
            {
                MessageBox.Show(null, "本地系统配置文件：CertificateManage.xml中没有远程服务期地址信息，不能执行在线升级！", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.IsFileUpdate = false;
                return;
            }
            else
            {
                if (!this.strUrl.StartsWith("http://"))
                    this.strUrl = "http://" + this.strUrl;
                if (!this.strUrl.EndsWith("/"))
                    this.strUrl += "/";
                this.strUrl += "Update/";
                // The proxy is used only when both host and port are given, e.g. "proxy" and
                // "8080" give "proxy:8080"; otherwise it is cleared so no proxy is set on the web
                // requests.
                if (this.strProxyServer != "" && strProxyPort != "")
                    this.strProxyServer = this.strProxyServer + ":" + strProxyPort;
                else
                    this.strProxyServer = "";
                
                #region 创建本地升级要使用的临时文件夹
                this.strLocalPath = System.Windows.Forms.Application.StartupPath + @"\" + @"Temp\";
                if (!Directory.Exists(this.strLocalPath))
                {
                    try
                    {
                        Directory.CreateDirectory(this.strLocalPath);
                    }
                   
                    catch(Exception ex)
                    {
                        MessageBox.Show(null, "不能创建更新所需要的临时目录：" + this.strLocalPath + "！不能创建临时目录的可能是：当前用户没有权限导致的。", this.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.IsFileUpdate = false;
                        return;
                    }
                }
                else
                {
                    // Empties the existing temp folder (files only, not subfolders) because
                    // DownLoadFile appends to any file it finds there; a leftover file from an
                    // earlier run would otherwise be resumed instead of fetched fresh.
                    String[] arrTemp = System.IO.Directory.GetFiles(this.strLocalPath);
                    if (arrTemp != null && arrTemp.Length > 0)
                    {
                        try
                        {
                            for (int i = arrTemp.Length - 1; i >= 0; i--)
                                File.Delete(arrTemp[i]);
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(null, "不能删除更新所需要的临时目录：" + this.strLocalPath + "下面的临时文件！可能是当前用户没有权限或者是这些临时文件正在被使用。", this.Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.IsFileUpdate = false;
                            return;
                        }
                    }
                }
                
                #endregion

                #region 从服务器下载version.xml文档
                WebClient down = new WebClient();
                if (this.strProxyServer != "")
                    down.Proxy = new WebProxy(this.strProxyServer);
                try
                {
                    // The server's list is saved into the temp folder; later it is edited there
                    // and copied over the installed version.xml once files are installed.
                    down.DownloadFile(this.strUrl + "version.xml", this.strLocalPath + @"version.xml");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(null, "下载远程服务器上的版本文件：version.xml 失败！\r\n原因：" + ex.Message, this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.IsFileUpdate = false;
                    return;
                }
                finally
                {
                    down.Dispose();
                }

                XmlDocument serverDoc = new XmlDocument();
                try
                {
                    serverDoc.Load(this.strLocalPath + @"version.xml");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(null, "远程服务器上的：version.xml 不是一个有效的xml文档！", this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.IsFileUpdate = false;
                    return;
                }
                #endregion

                #region 加载本地版本XML文档
                // A missing or unreadable local version.xml is replaced by an empty root with ID
                // 0, so every server entry finds no match and is listed for download. This local
                // document is stored in the field at the end.
                XmlDocument localhostdoc = new XmlDocument();
                if (File.Exists(System.Windows.Forms.Application.StartupPath + @"\" + @"version.xml"))
                {
                    try
                    {
                        localhostdoc.Load(System.Windows.Forms.Application.StartupPath + @"\" + @"version.xml");
                    }
                    catch (Exception ex)
                    {
                        localhostdoc.InnerXml = @"<?xml version=""1.0"" encoding=""gb2312""?><root ID=""0""></root>";
                    }
                }
                else
                {
                    localhostdoc.InnerXml = @"<?xml version=""1.0"" encoding=""gb2312""?><root ID=""0""></root>";
                }
                #endregion

                #region 比较远程Version.xml和本地version.xml文档，决定哪些文件需要升级。
                bool bNeedUpdate = false;
                String strPath = "";
                String strList = "";
                int iCount = 0;
                //创建一个用于更新的数据表
                mydt = new System.Data.DataTable();
                mydt.Columns.Add("Path", typeof(String));
                mydt.Columns.Add("FileName", typeof(String));
                mydt.Columns.Add("FileSize", typeof(String));
                
                // Each child of the server root is read for its Name, ID, Path and Size attributes
                // and its inner text.
                foreach (XmlNode node in serverDoc.DocumentElement.ChildNodes)
                {
                    bNeedUpdate = false;
                    //读取远程服务器上文件的版本信息，比较本地的文件版本信息，如果不存在的话，
                    //或者是版本不一致的话就需要从远程服务器上下载该文件。
                    xNode = localhostdoc.SelectSingleNode(String.Format("/root/File[@Name='{0}']", node.Attributes.GetNamedItem("Name").InnerText));
                    // A file is up to date only when the local list has an entry with the same
                    // Name and ID and the file actually exists at StartupPath\Path\Name (or
                    // StartupPath\Name when Path is blank); any other case marks it for download.
                    // Example: server ID 5 and local ID 4 for the same name means download.
                    if (xNode != null && xNode.Attributes.GetNamedItem("ID").InnerText == node.Attributes.GetNamedItem("ID").InnerText)
                    {
                        if (node.Attributes.GetNamedItem("Path").InnerText.Trim() == "")
                            strPath = System.Windows.Forms.Application.StartupPath + @"\" + node.Attributes.GetNamedItem("Name").InnerText.Trim();
                        else
                            strPath = System.Windows.Forms.Application.StartupPath + String.Format(@"\{0}\", node.Attributes.GetNamedItem("Path").InnerText.Trim())
                                    + node.Attributes.GetNamedItem("Name").InnerText.Trim();
                        if (!File.Exists(strPath))
                            bNeedUpdate = true;
                    }
                    else
                        bNeedUpdate = true;
                    if (bNeedUpdate)
                    {
                        String strEntryName = node.Attributes.GetNamedItem("Name").InnerText.Trim();
                        String strEntryPath = node.Attributes.GetNamedItem("Path").InnerText.Trim();
                        String strTarget = System.Windows.Forms.Application.StartupPath
                            + (strEntryPath == "" ? @"\" : @"\" + strEntryPath + @"\") + strEntryName;
                        // Entries whose name or path would resolve outside the temp folder or the
                        // application folder, such as a Name of "..\x.dll", are dropped silently
                        // and never appear in the list or table.
                        if (!IsPathInside(this.strLocalPath, this.strLocalPath + strEntryName)
                            || !IsPathInside(System.Windows.Forms.Application.StartupPath, strTarget))
                            continue;
                        iCount++;
                        // Builds the numbered list shown to the user, with the entry's inner text
                        // indented under each name.
                        strList = strList + iCount.ToString() + "、" + node.Attributes.GetNamedItem("Name").InnerText.Trim() + " 需要更新\r\n";
                        strList = strList + "    " + node.InnerText + "\r\n";

                        myRow = mydt.NewRow();
                        myRow["FileName"] = node.Attributes.GetNamedItem("Name").InnerText.Trim();
                        myRow["FileSize"] = node.Attributes.GetNamedItem("Size").InnerText.Trim();
                        myRow["Path"] = node.Attributes.GetNamedItem("Path").InnerText.Trim();
                        mydt.Rows.Add(myRow);
                    }
                }

                if (strList != "")
                    strList = "需要更新的文件列表：\r\n" + strList;
                else
                    strList = "没有更新的版本下载";
                this.SetText(strList);
                // Stops the progress animation now that the check is done; the list stays visible
                // until install is clicked.
                this.IsFileUpdate = false;
                #endregion
                this.dt = mydt;
                this.localhostdoc = localhostdoc;
            }
        }
        #endregion

        /// <summary>
        /// Returns true only when strPath resolves to something strictly below strBaseDir. The base
        /// is normalised to end with exactly one separator, so "C:\App" does not count
        /// "C:\AppData\x" as inside, and the length test rejects the base folder itself. Example:
        /// base "C:\App\Temp\" and path "C:\App\Temp\..\a.dll" resolves to "C:\App\a.dll", which
        /// fails the prefix test. Comparison ignores case; any path GetFullPath rejects yields
        /// false.
        /// </summary>
        private static bool IsPathInside(string strBaseDir, string strPath)
        {
            try
            {
                string strFullBase = Path.GetFullPath(strBaseDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string strFullPath = Path.GetFullPath(strPath);
                return strFullPath.Length > strFullBase.Length
                    && strFullPath.StartsWith(strFullBase, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region 关闭和启动启动主程序
        /// <summary>
        /// 关闭主程序进程
        /// </summary>
        private bool CloseMainProcess()
        {
            // With no process id there is nothing to close. Otherwise the process whose Id text
            // equals the stored id is killed; the method returns true whether or not one was
            // found.
            if (this._strMainProcessID == "")
                return true;
            bool bResult = false;
            Process[] myProcesses = Process.GetProcesses();
            foreach (Process myProcess in myProcesses)
            {
                if (myProcess.Id.ToString() == this._strMainProcessID)
                {
                    myProcess.Kill();
                    myProcess.Dispose();
                    bResult = true;
                    break;
                }
            }
            return true; ;
        }

        /// <summary>
        /// 启动最终程序
        /// </summary>
        private bool OpenMainProcess()
        {
            // The main program is expected as CertificateManage.exe beside the updater; if it is
            // absent the user is told and nothing is started.
            String strPath = System.Windows.Forms.Application.StartupPath + @"\" + "CertificateManage.exe";
            if (!File.Exists(strPath))
            {
                MessageBox.Show(this, "主程序不存在！", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            Process.Start(Path.Combine(System.Windows.Forms.Application.StartupPath, "CertificateManage.exe"));
            return true;
        }
        #endregion

        /// <summary>
        /// Starts the version check on a separate thread so the form can show and the timer can
        /// animate while the network download runs. The thread is not marked background.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.BringToFront();
            Thread InitDataThread = new Thread((ParameterizedThreadStart)InitDataShow);
            InitDataThread.Start();
        }

        private void panel1_SizeChanged(object sender, EventArgs e)
        {
            // Centres the two buttons with a 15-pixel gap: at the designer width 423, button1.Left
            // = (423 - (75 + 90)) / 2 = 129 and button2.Left = 129 + 75 + 15 = 219.
            this.button1.Left = (this.panel1.Width - (this.button1.Width + 90)) / 2;
            this.button2.Left = this.button1.Left + this.button1.Width + 15;
        }

        /// <summary>
        /// Fires every 500 ms. While work is flagged, the bar grows by 10 and wraps: with the
        /// default Maximum of 100, a value of 95 jumps to 100, then the next tick resets it to 0.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!IsFileUpdate)
            {
                this.progressBar1.Value = 0;
                this.timer1.Stop();
                return ;
            }
            if (this.progressBar1.Value < this.progressBar1.Maximum)
            {
                if (this.progressBar1.Value + 10 < this.progressBar1.Maximum)
                    this.progressBar1.Value += 10;
                else
                    this.progressBar1.Value = this.progressBar1.Maximum;
            }
            else
            {
                this.progressBar1.Value = 0;
            }
        }
        /// <summary>
        /// 开始下载文件，或放弃当前下载的文件
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Covers both a check that failed or has not finished (dt null) and one that found
            // nothing.
            if (dt == null || dt.Rows.Count <= 0)
            {
                MessageBox.Show(null, "没有文件更新！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return ;
            }
            this.label1.Text = "下载更新：";
            this.Cursor = Cursors.WaitCursor;
            // Re-arms the flag and timer that the check turned off, so the bar animates again
            // during downloads.
            this.IsFileUpdate = true;

            this.progressBar1.Value = 10;
            this.button1.Enabled = false;
            this.timer1.Enabled = true;
            this.timer1.Start();
            // Background thread, so closing the form does not wait for it.
            Thread InitDataThread = new Thread((ThreadStart)DownLoadFileForServer);
            InitDataThread.IsBackground = true;
            InitDataThread.Start();
        }
        /// <summary>
        /// 下载服务器文件到本地
        /// </summary>
        private void DownLoadFileForServer()
        {
            // Runs on the background thread from button1; all control access goes through the
            // Invoke setters, and the finally block clears IsFileUpdate and, if the form still has
            // a handle, restores the cursor and button.
            String strErrMsg = "";
            String strFile = "";
            String strPath = "";
            System.IO.FileInfo myFileInfo = null; ;
            List<string> failList = new List<string>();
            bool bResult = false;
            // This WebClient only gets a proxy and is disposed in finally; the downloads
            // themselves go through DownLoadFile.
            WebClient down = new WebClient();
            if (this.strProxyServer != "")
                down.Proxy = new WebProxy(this.strProxyServer);
            try
            {
                foreach (System.Data.DataRow myrow in dt.Rows)
                {
                    strFile = myrow["FileName"].ToString();
                    this.SetDownLoadLog("\r\n" + String.Format("正在下载文件：{0} ......", strFile));
                    Thread.Sleep(5);
                    strPath = myrow["Path"].ToString();
                    // Builds the server URL part, e.g. Path "plugins" and file "a.dll" give strUrl
                    // + "plugins/a.dll"; every file lands flat in the temp folder under its bare
                    // name.
                    if (strPath != "")
                        strPath = strPath + "/";
                    bResult = false;
                    #region 下载文件
                    // Up to three attempts; because DownLoadFile keeps the partial file after an
                    // error, each retry resumes from where the previous one stopped. strErrMsg
                    // keeps the last attempt's message.
                    for (int i = 1; i <= 3; i++)
                    {
                        bResult = this.DownLoadFile(this.strUrl + strPath + strFile,
                            this.strLocalPath + strFile, out strErrMsg);
                        if (bResult)
                            break;
                    }
                    #endregion
                    if (bResult)
                        this.SetDownLoadLog("\r\n" + String.Format("文件：{0} 下载完成", strFile));
                    else
                    {
                        failList.Add(strFile);
                        this.SetDownLoadLog("\r\n" + String.Format("文件：{0} 下载失败：\r\n{1}", strFile, strErrMsg));
                    }
                }
                // Marks the local document's root with ID 1 and writes it to the application
                // folder before any file is copied.
                this.localhostdoc.DocumentElement.SetAttribute("ID", "1");
                this.localhostdoc.Save(System.Windows.Forms.Application.StartupPath + @"\" + @"version.xml");

                // Looks for a running CertificateManage.exe from this folder; if one runs, the
                // user must agree before it is killed, and answering No returns here, leaving
                // downloaded files in Temp uninstalled while finally restores the form.
                Process mainProcess = this.ReadMainProcess();
                #region 关闭主程序
                if (mainProcess != null)
                {
                    if (MessageBox.Show(null, "现在要安装更新后的系统吗？如果要安装，系统将自动关闭？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        != DialogResult.Yes)
                        return;
                    //先关闭主程序
                    try
                    {
                        mainProcess.Kill();
                        mainProcess.Dispose();
                        // Gives the killed process time to release its files before they are
                        // overwritten; an error while killing is ignored.
                        System.Threading.Thread.Sleep(500);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                #endregion
                //删除服务器下载失败文件的临时文件
                foreach (string s in failList)
                {
                    // Removes partial downloads of failed files so nothing incomplete is left in
                    // the temp folder.
                    if (System.IO.File.Exists(strLocalPath + s))
                        System.IO.File.Delete(strLocalPath + s);
                }
                // Also kills the process given by the command-line id, which may differ from the
                // one found by path.
                this.CloseMainProcess();
                this.SetDownLoadLog2("安装更新：");
                this.SetDownLoadLog("\r\n开始复制文件，请稍候......");
                foreach (System.Data.DataRow myrow in dt.Rows)
                {
                    strFile = myrow["FileName"].ToString();
                    // Files that failed to download are skipped, and update.exe (in any case) is
                    // never copied over the updater itself.
                    if (failList.Contains(strFile))
                        continue;
                    if (String.Compare(strFile, "update.exe", true) == 0)
                        continue;
                    this.SetDownLoadLog("\r\n" + String.Format("正在复制文件：{0} ......", strFile));
                    Thread.Sleep(5);
                    strPath = myrow["Path"].ToString();
                    // Rebuilds the target folder, creating it if needed: Path "plugins" gives
                    // StartupPath\plugins\a.dll, blank Path gives StartupPath\a.dll.
                    if (strPath != "")
                        strPath = @"\" + strPath + @"\";
                    else
                        strPath = @"\";
                    if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + strPath))
                        Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + strPath);
                    if (File.Exists(System.Windows.Forms.Application.StartupPath + strPath + strFile))
                    {
                        // A read-only target has its attributes replaced with Archive only,
                        // clearing ReadOnly so the overwriting copy below can succeed.
                        if ((File.GetAttributes(System.Windows.Forms.Application.StartupPath + strPath + strFile)
                         & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            myFileInfo = new FileInfo(System.Windows.Forms.Application.StartupPath + strPath + strFile);
                            myFileInfo.Attributes = FileAttributes.Archive;
                            myFileInfo = null;
                        }
                    }
                    File.Copy(this.strLocalPath + strFile, System.Windows.Forms.Application.StartupPath + strPath + strFile, true);

                    this.SetDownLoadLog("\r\n" + String.Format("文件：{0} 复制完成", strFile));
                }
                //替换老的version.xml这个文件
                if (this.ModifyVersionFileInfo(failList, this.strLocalPath, System.Windows.Forms.Application.StartupPath))
                {
                    // The temp version.xml is installed only after ModifyVersionFileInfo has
                    // adjusted it for failed files; if that returns false, the version.xml written
                    // earlier stays.
                    this.SetDownLoadLog("\r\n正在复制文件：version.xml ......");
                    Thread.Sleep(5);
                    File.Copy(this.strLocalPath + "version.xml",
                        System.Windows.Forms.Application.StartupPath + @"\" + @"version.xml", true);
                    this.SetDownLoadLog("\r\n文件：version.xml 复制完成");
                }
                Thread.Sleep(5);
                this.SetDownLoadLog("\r\n更新完成，将重新启动应用系统。");
                Thread.Sleep(5);
                // Stops the progress animation before the completion message, which blocks this
                // thread until dismissed.
                this.IsFileUpdate = false;
                MessageBox.Show(this, "更新完成！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Relaunches the main program only when the updater was started with a process id,
                // then closes the form, which exits the application through MainForm_FormClosed.
                if (this._strMainProcessID != "")
                    this.OpenMainProcess();
                this.SetDownLoadLog3("2");
            }
            catch (Exception ex)
            {
                // An exception in download, copy or version handling ends here; files already
                // copied stay in place.
                MessageBox.Show(null, "安装更新失败！\r\n原因：" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            finally
            {
                down.Dispose();
                this.IsFileUpdate = false;
                // The form may already be closed by the "2" request above, in which case there is
                // no handle to invoke on and the reset is skipped.
                if (this.IsHandleCreated)
                    this.SetDownLoadLog3("1");
            }
        }
        /// <summary>
        /// 修改指定的版本文件信息
        /// </summary>
        private bool ModifyVersionFileInfo(List<string> list, string strLocalPath, string strApplicationPath)
        {
            // With no failures the server's version.xml is installed unchanged.
            if (list.Count <= 0)
                return true;
            XmlDocument newDoc = new XmlDocument();
            XmlDocument oldDoc = new XmlDocument();
            XmlNode oldNode = null;
            String strCurrentID = "";
            try
            {
                newDoc.Load(strLocalPath + @"version.xml");
                oldDoc.Load(strApplicationPath + @"\version.xml");
                // For each failed file the new list is made to record the old state: its old ID is
                // restored, or its entry removed if the old list had none. Example: a.dll failed
                // with old ID 3 and server ID 4; the installed list says 3, so the next check sees
                // a mismatch and downloads it again.
                foreach (string s in list)
                {
                    strCurrentID = "";
                    oldNode = oldDoc.SelectSingleNode(String.Format("/root/File[@Name='{0}']", s));
                    if (oldNode != null)
                        strCurrentID = oldNode.Attributes.GetNamedItem("ID").InnerText;
                    oldNode = newDoc.SelectSingleNode(String.Format("/root/File[@Name='{0}']", s));
                    if (oldNode != null)
                    {
                        if (strCurrentID == "")
                            newDoc.DocumentElement.RemoveChild(oldNode);
                        else
                            oldNode.Attributes.GetNamedItem("ID").InnerText = strCurrentID;
                    }
                }
                // Saves over the temp copy; any load, lookup or save error returns false so the
                // caller skips installing it.
                newDoc.Save(strLocalPath + @"version.xml");
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #region 设置更新后的情况。
        /// <summary>
        /// 设置更新后的情况。[线程安全]
        /// </summary>
        private void SetDownLoadLog(string strText)
        {
            // Invoke blocks this worker until the UI thread has appended the text and scrolled to
            // the end, so log lines appear in order.
            if (this.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(this.SetDownLoadLog);
                this.Invoke(d, new object[] { strText });
            }
            else
            {
                this.richTextBox1.AppendText(strText);
                this.richTextBox1.ScrollToCaret();
            }
        }
        /// <summary>
        /// 设置更新后的情况。[线程安全]
        /// </summary>
        private void SetDownLoadLog2(string strText)
        {
            if (this.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(this.SetDownLoadLog2);
                this.Invoke(d, new object[] { strText });
            }
            else
            {
                // Replaces the caption beside the progress bar.
                this.label1.Text = strText;
            }
        }
        /// <summary>
        /// 设置升级系统：
        /// 1：恢复界面
        /// 2：关闭窗体
        /// </summary>
        private void SetDownLoadLog3(string strText)
        {
            if (this.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(this.SetDownLoadLog3);
                this.Invoke(d, new object[] { strText });
            }
            else
            {
                // "1" restores the normal cursor and re-enables install; "2" closes the form;
                // other values do nothing.
                if (strText == "1")
                {
                    this.Cursor = Cursors.Default;
                    this.button1.Enabled = true;
                }
                else if (strText == "2") //关闭
                {
                    this.Close();
                }
            }
        }
        #endregion
        #region 读主程序
        /// <summary>
        /// 读主程序
        /// </summary>
        private Process ReadMainProcess()
        {
            // Returns the first process named CertificateManage (any case) whose main module path
            // matches the exe in this folder, so a copy from another folder is ignored; null when
            // none runs.
            Process[] myProcesses = Process.GetProcesses();
            foreach (Process myProcess in myProcesses)
            {
                if (String.Compare(myProcess.ProcessName, "CertificateManage", true) == 0)
                {
                    if (String.Compare(myProcess.MainModule.FileName, System.Windows.Forms.Application.StartupPath + @"\" + @"CertificateManage.exe", true) == 0)
                        return myProcess;
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// 下载一个文件
        /// </summary>
        private bool DownLoadFile(string strUrl, string strFileName, out string strErrMsg)
        {
            // Appends to strFileName when it exists, asking the server for the rest with an HTTP
            // Range starting at the current size, e.g. 2048 bytes on disk gives "bytes=2048-";
            // otherwise creates it. Returns true once the response is fully copied, or false with
            // the exception text in strErrMsg.
            strErrMsg = "";
            long bitlength = 0;
            FileStream fs = null;
            // 文件不存在，新建一个  
            if (File.Exists(strFileName))
            {
                fs = File.OpenWrite(strFileName);
                bitlength = fs.Length;
                // OpenWrite starts at position 0, so seeking by the length from the current
                // position puts the stream at the end.
                fs.Seek(bitlength, SeekOrigin.Current);
            }
            else
            {
                fs = new FileStream(strFileName, FileMode.Create);
                bitlength = 0;
            }
            HttpWebRequest myrequest;
            Stream ns;
            try
            {
                myrequest = (HttpWebRequest)WebRequest.Create(strUrl);
                if (this.strProxyServer != "")
                {
                    myrequest.Proxy = new WebProxy(this.strProxyServer, true);
                }
                // The offset is cast to int for AddRange; a new file sends no range and gets the
                // whole body.
                if (bitlength > 0)
                    myrequest.AddRange((int)bitlength);
                // 将myrequest的返回内容写到本地文件  
                ns = myrequest.GetResponse().GetResponseStream();
                // Copies the response in 512-byte chunks until Read returns 0 at the end of the
                // body.
                byte[] buffer = new byte[512];
                int read = 0;
                read = ns.Read(buffer, 0, 512);
                while (read > 0)
                {
                    fs.Write(buffer, 0, read);
                    read = ns.Read(buffer, 0, 512);
                }
                fs.Flush();
                fs.Close();
                ns.Close();
                fs = null;
                return true;
            }
            catch (Exception ee)
            {
                // The partial file is flushed and kept, so the next attempt can resume from its
                // length.
                fs.Flush();
                fs.Close();
                strErrMsg = ee.Message;
                return false;
            }
        }

        /// <summary>
        /// 设置要显示的文本[线程安全]
        /// </summary>
        private void SetText(string text)
        {
            // Used once the check finishes to replace the whole text box content with the update
            // list.
            if (this.richTextBox1.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(this.SetText);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                this.richTextBox1.Text = text;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stops the timer and exits the application, whichever way the form was closed.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.timer1.Stop();
            Application.Exit();
        }
    }
}
