/*
 * Reads every contact with a non-empty full name from the local Outlook contacts folder and saves
 * them into the system database under the group chosen by the caller, logging each step in the
 * read-only text box. The Start button disables both buttons, resets the shared flags, starts the
 * timer and runs the import on a background thread. The worker fills the shared linkmandt table,
 * releases its COM objects and then hands the table to MainLogic. The worker never touches the
 * progress bar or buttons; it only sets isSucceed and then isEnd, and the timer, on the UI thread,
 * notices isEnd and restores the form.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using Outlook;
using WelnoRio.OperationLogic;

namespace WelnoRio.MyWorkTask
{
    /// <summary>
    /// 批量导入OutLook联系人的窗体。
    /// </summary>
    public partial class ImportOutLookLinkManInfoForm : Form
    {
        /// <summary>
        /// 提取OutLook联系人信息的数据
        /// </summary>
        DataTable linkmandt = null;

        /// <summary>
        /// 返回的出错信息
        /// </summary>
        string strErrMsg = "";

        /// <summary>
        /// Group identifier handed to the save call as it stands; the GroupID column in linkmandt
        /// is never filled by this form.
        /// </summary>
        private string _strGroupID = "";

        /// <summary>
        /// 批量导入OutLook联系人信息的构造函数。
        /// </summary>
        /// <param name="strGroupID">导入到哪个分组？</param>
        public ImportOutLookLinkManInfoForm(string strGroupID)
        {
            InitializeComponent();

            _strGroupID = strGroupID;
        }

        /// <summary>
        /// 是否成功？
        /// </summary>
        private bool isSucceed = false;

        /// <summary>
        /// 是否成功？
        /// </summary>
        public bool IsSucceed
        {
            get { return isSucceed; }
        }

        /// <summary>
        /// 窗体初始化。
        /// </summary>
        private void ImportOutLookLinkManInfoForm_Load(object sender, EventArgs e)
        {
            // The table is built once per form load and only cleared by each import, so pressing
            // Start again reuses the same columns and starts with no rows.
            linkmandt = new DataTable();

            // The worker fills rows through these exact names, so renaming a column makes the
            // matching dr[...] assignment throw inside the import's try block, which aborts the
            // read.
            linkmandt.Columns.Add("FullName", Type.GetType("System.String"));
            linkmandt.Columns.Add("Department", Type.GetType("System.String"));
            linkmandt.Columns.Add("JobTitle", Type.GetType("System.String"));
            linkmandt.Columns.Add("Phone", Type.GetType("System.String"));
            linkmandt.Columns.Add("MobileTelephone", Type.GetType("System.String"));
            linkmandt.Columns.Add("Homephone", Type.GetType("System.String"));
            linkmandt.Columns.Add("fax", Type.GetType("System.String"));
            // Typed as DateTime so out-of-range Outlook birthdays can be stored as DBNull rather
            // than as a bogus date.
            linkmandt.Columns.Add("Birthday", Type.GetType("System.DateTime"));
            linkmandt.Columns.Add("Address", Type.GetType("System.String"));
            linkmandt.Columns.Add("CompanyName", Type.GetType("System.String"));
            linkmandt.Columns.Add("mail", Type.GetType("System.String"));
            linkmandt.Columns.Add("GroupID", Type.GetType("System.Int32"));
        }

        /// <summary>
        /// 动态设置导入日志文本框中的文本。
        /// </summary>
        /// <param name="strText"></param>
        private void SetDownLoadLog(string strText)
        {
            //如果是跨线程操作
            if (this.InvokeRequired == true)
            {
                // Re-enters this same method through the UI thread, where InvokeRequired is false
                // and the text is appended directly.
                SetUpdateTextCallback tmpSetText = new SetUpdateTextCallback(SetDownLoadLog);

                // Invoke blocks the worker until the UI thread has appended the text. If the form
                // is closed or disposed meanwhile, the exception is swallowed and that log line is
                // simply dropped.
                try
                {
                    this.Invoke(tmpSetText, new object[] { strText });
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }
            else if (!this.IsDisposed)//如果是在同一线程中操作
            {
                richTextBox1.AppendText(strText);
            }
        }

        /// <summary>
        /// 是否结束导入工作？
        /// </summary>
        private bool isEnd = false;

        /// <summary>
        /// 定时器Timer1的Tick事件：进度条前推。
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // With the default Maximum of 100 and a start value of 10, ticks go 20, 30 … 90, then
            // 100, because 90 + 10 is not below 100, and the next tick wraps to 0. The bar
            // therefore cycles rather than showing real progress.
            if (progressBar1.Value == progressBar1.Maximum)
                progressBar1.Value = 0;
            else
                if ((progressBar1.Value + 10) < progressBar1.Maximum)
                    progressBar1.Value = progressBar1.Value + 10;
                else
                    progressBar1.Value = progressBar1.Maximum;

            // isEnd is the only signal from the worker thread, which never touches controls
            // itself; all UI restoration happens here on the UI thread.
            if (isEnd == true)
            {
                button1.Enabled = true;
                button2.Enabled = true;

                progressBar1.Value = progressBar1.Maximum;

                timer1.Stop();
                timer1.Enabled = false;

                this.Cursor = System.Windows.Forms.Cursors.Default;
                
                SetDownLoadLog("导入结束！\r\n");

                // Read only after isEnd is seen. The worker sets isSucceed before isEnd, so a
                // successful run is always reported. Failed or empty runs leave it false and show
                // no message box.
                if (isSucceed == true)
                {
                    MessageBox.Show(this,
                        string.Format("导入成功！共导入：{0} 个联系人资料！", linkmandt.Rows.Count),
                        this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 从OutLook联系人中导入资料到本系统中来。
        /// </summary>
        private void ImportOutLookLinkManInfo()
        {
            // Clearing lets a second import start with no rows while keeping the schema built in
            // Load.
            linkmandt.Clear();

            DataRow dr = null;
            ContactItem oContact = null;

            Outlook.Application outlook = null;
            NameSpace ns = null;
            MAPIFolder oFolder = null;

            try
            {
                SetDownLoadLog("开始检测Outlook...\r\n");

                outlook = new Outlook.Application();
                ns = outlook.GetNamespace("MAPI");
                oFolder = ns.GetDefaultFolder(OlDefaultFolders.olFolderContacts);

                SetDownLoadLog(
                    string.Format("本机Outlook中共有{0}个联系人。\r\n", 
                    oFolder.Items.Count));

                // Outlook item collections are indexed from 1, so the loop runs from 1 to Count
                // inclusive. Any exception here, including from the cast to ContactItem, leaves
                // the loop and goes to the catch, which ends the whole import.
                for (int i = 1; i <= oFolder.Items.Count; i++)
                {
                    oContact = (ContactItem)oFolder.Items.Item(i);

                    // Contacts without a full name are released and skipped, so the row count can
                    // be lower than the count logged above.
                    if (oContact.FullName == null || oContact.FullName == "")
                    {
                        Marshal.ReleaseComObject(oContact);

                        oContact = null;
                    }
                    else
                    {
                        SetDownLoadLog(
                            string.Format("开始从Outlook中提取：{0}联系人的详细资料...\r\n",
                            oContact.FullName));

                        dr = linkmandt.NewRow();

                        dr["FullName"] = oContact.FullName;
                        dr["Department"] = oContact.Department;
                        dr["JobTitle"] = oContact.JobTitle;

                        // Birthdays before 1900-01-01 or after 2999-01-01 are stored as DBNull; a
                        // birthday of 1985-06-01, for example, is copied as is.
                        if (oContact.Birthday < DateTime.Parse("1900-01-01") ||
                            oContact.Birthday > DateTime.Parse("2999-01-01"))
                            dr["Birthday"] = System.DBNull.Value;
                        else
                            dr["Birthday"] = oContact.Birthday;

                        // Takes the first non-empty number from the order primary, company main,
                        // business, business 2, assistant. If all are empty, Phone is left as
                        // DBNull.
                        if (oContact.PrimaryTelephoneNumber != null &&
                            oContact.PrimaryTelephoneNumber != "")
                            dr["Phone"] = oContact.PrimaryTelephoneNumber;
                        else
                            if (oContact.CompanyMainTelephoneNumber != null &&
                                oContact.CompanyMainTelephoneNumber != "")
                                dr["Phone"] = oContact.CompanyMainTelephoneNumber;
                            else
                                if (oContact.BusinessTelephoneNumber != null &&
                                   oContact.BusinessTelephoneNumber != "")
                                    dr["Phone"] = oContact.BusinessTelephoneNumber;
                                else
                                    if (oContact.Business2TelephoneNumber != null &&
                                        oContact.Business2TelephoneNumber != "")
                                        dr["Phone"] = oContact.Business2TelephoneNumber;
                                    else
                                        if (oContact.AssistantTelephoneNumber != null &&
                                            oContact.AssistantTelephoneNumber != "")
                                            dr["Phone"] = oContact.AssistantTelephoneNumber;
                                        
                        dr["MobileTelephone"] = oContact.MobileTelephoneNumber;

                        // Home number falls back to the second home number, fax falls back from
                        // business to home, and address falls back from business to home. Columns
                        // with no match stay DBNull.
                        if (oContact.HomeTelephoneNumber != null &&
                                oContact.HomeTelephoneNumber != "")
                            dr["Homephone"] = oContact.HomeTelephoneNumber;
                        else
                            if (oContact.Home2TelephoneNumber != null &&
                                oContact.Home2TelephoneNumber != "")
                                dr["Homephone"] = oContact.Home2TelephoneNumber;

                        if (oContact.BusinessFaxNumber != null &&
                               oContact.BusinessFaxNumber != "")
                            dr["fax"] = oContact.BusinessFaxNumber;
                        else
                            if (oContact.HomeFaxNumber != null &&
                                oContact.HomeFaxNumber != "")
                                dr["fax"] = oContact.HomeFaxNumber;

                        if (oContact.BusinessAddress != null &&
                               oContact.BusinessAddress != "")
                            dr["Address"] = oContact.BusinessAddress;
                        else
                            if (oContact.HomeAddress != null &&
                                oContact.HomeAddress != "")
                                dr["Address"] = oContact.HomeAddress;                        

                        dr["CompanyName"] = oContact.CompanyName;
                        dr["mail"] = oContact.Email1Address;

                        linkmandt.Rows.Add(dr);

                        SetDownLoadLog(
                           string.Format("从Outlook中提取：{0}联系人的详细资料成功。\r\n",
                                oContact.FullName));

                        // Each contact is released as soon as its row is built, so only one
                        // contact COM reference is held at a time.
                        Marshal.ReleaseComObject(oContact);

                        oContact = null;
                    }
                }

                // No usable contacts means nothing is saved. isEnd is set while isSucceed stays
                // false, and the finally block still runs before this return.
                if (linkmandt.Rows.Count <= 0)
                {
                    isEnd = true;

                    SetDownLoadLog("本地OutLook程序中没有联系人信息！\r\n");

                    return;
                }
            }
            catch (Exception ee)
            {
                // On any failure, including Outlook not being available, the import ends without
                // saving anything, and the exception message goes to the log.
                isEnd = true;

                SetDownLoadLog("访问本地OutLook程序失败！" + ee.Message + "\r\n");

                return;
            }
            finally
            {
                // make sure we release the MAPI object clean up
                if (oContact != null)
                {
                    // release the object
                    Marshal.ReleaseComObject(oContact);
                    oContact = null;
                }

                // COM objects are released in reverse order of acquisition: contact, folder,
                // namespace, then the application. This runs on success, on the empty case and
                // after an exception alike.
                if (oFolder != null)
                {
                    // release the object
                    Marshal.ReleaseComObject(oFolder);
                    oFolder = null;
                }

                if (ns != null)
                {
                    // release the object
                    Marshal.ReleaseComObject(ns);
                    ns = null;
                }
                if (outlook != null)
                {
                    // release the object
                    Marshal.ReleaseComObject(outlook);
                    outlook = null;
                }
            }

            // Reached only when at least one row was read and no exception occurred.
            SetDownLoadLog("已成功从本地OutLook中提取了所有联系人的详细资料！\r\n");
            
            SetDownLoadLog("开始将提取的联系人资料保存到系统数据库中...\r\n");

            MainLogic m_MainLogic = MainLogic.CreateInstance();

            //将从OutLook中提取出来的所有联系人资料保存到数据库中
            bool blnResult = m_MainLogic.UpdloadImportOutLookLinkManInfo(linkmandt, _strGroupID, out strErrMsg);

            m_MainLogic = null;

            // When the save succeeds, any non-empty strErrMsg is still logged as extra information
            // before the success line. When it fails, strErrMsg is the only log entry.
            if (blnResult == true)
            {
                isSucceed = true;

                if (strErrMsg != "")
                    SetDownLoadLog(strErrMsg + "\r\n");

                SetDownLoadLog("将提取的联系人资料保存到系统数据库中成功！\r\n");
            }
            else
            {
                SetDownLoadLog(strErrMsg + "\r\n");
            }

            // Must stay the last step: once the timer sees isEnd it restores the buttons and reads
            // isSucceed and the row count.
            isEnd = true;
        }        

        /// <summary>
        /// 窗体卸载。
        /// </summary>
        private void ImportOutLookLinkManInfoForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // linkmandt is null only if Load never ran; otherwise the table built in Load is
            // disposed here.
            if (linkmandt != null)
                linkmandt.Dispose();
        }

        /// <summary>
        /// “开始导入”按钮。
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            richTextBox1.Text = "";

            // Both buttons are disabled, including the Cancel button that closes the dialog, so
            // the form cannot be dismissed through them while the worker runs. The timer
            // re-enables them once isEnd is set.
            button1.Enabled = false;
            button2.Enabled = false;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            progressBar1.Value = 10;

            // Both flags are reset before the timer and thread start, so the timer never sees a
            // stale isEnd from an earlier run.
            isEnd = false;

            isSucceed = false;

            timer1.Enabled = true;  //主要是为了显示记数时间
            timer1.Start();

            //开始从OutLook中导入联系人资料
            Thread th = new Thread(new ThreadStart(ImportOutLookLinkManInfo));
            // As a background thread it does not keep the process alive if the application exits
            // during an import.
            th.IsBackground = true;
            th.Start();
        }
    }
}
