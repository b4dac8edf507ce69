/*
 * A dialog for printing a certificate change or validity-extension notice onto selected copies of
 * a certificate. On load, InitDataShow fills the copy checklist from the DataTable passed to the
 * constructor. It also builds one radio button per print position read from
 * CertModifyPrintLocation.xml, which DownLoadFile fetches from the server when the file is absent.
 * When the Print button is clicked, the form loads the report design, adds date and change
 * parameters, and shifts the print elements by the chosen position. It then adds one page per
 * extra checked copy and opens a preview. The preview calls back into UpdateCertPrintInfo, which
 * records the print for the checked copies and sets IsPrintSuccess.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Collections;
using System.Net;

namespace CertificateManage.Certificate
{
    public class CertModifyShowDetails : Form
    {
        private Panel panel2;
        private Button button2;
        private Button button1;

        private string m_strCertNum = "";
        private string m_strCertID = "";
        private string m_strCopyNumber = "";
        private string m_strReportID = "";
        private string m_strModifyDetails = "";
        private string m_strExtendDate = "";
        private string m_strCertTypeNum = "";
        /// <summary>
        /// Each row gives one copy; InitDataShow reads its CertStateID, CopyNumber, CertCopyID and
        /// OldCertCopyID columns.
        /// </summary>
        private DataTable dt;//证书对应的副本信息
        /// <summary>
        /// Chooses whether InitDataShow takes copy IDs from CertCopyID or OldCertCopyID, and is
        /// passed on to the report lookup. For certificate type "1" it is recomputed from the
        /// certificate ID rather than kept from the constructor.
        /// </summary>
        private bool IsNewCert = true;//变更打印的明细是否来自新证
        ArrayList list = null;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private RichTextBox richTextBox1;
        private GroupBox groupBox3;
        private CheckedListBox checkedListBox1;
        /// <summary>
        /// Set only by UpdateCertPrintInfo after the server update succeeds, so callers can tell a
        /// completed print from one that was only previewed or cancelled.
        /// </summary>
        private bool m_IsPrintSuccess = false;//证书变更打印是否已经成功执行

        public CertModifyShowDetails(string strCertNum, string strCopyNumber, string strReportID, string strCertID, string strModifyDetails, string strExtendDate, 
            string strCertTypeNum, string strMasterCertID, DataTable _dt, bool isnewcert)
        {
            InitializeComponent();

            m_strCertNum = strCertNum;
            m_strCertID = strCertID;
            m_strCopyNumber = strCopyNumber;
            m_strReportID = strReportID;
            m_strModifyDetails = strModifyDetails;
            m_strExtendDate = strExtendDate;
            m_strCertTypeNum = strCertTypeNum;
            dt = _dt;
            IsNewCert = isnewcert;
             // The master certificate ID is appended to the designer title, for example the title
             // followed by "-->" and that ID.
             this.Text += "-->" + strMasterCertID;
        }

        /// <summary>
        /// 证书变更打印是否已经成功执行
        /// </summary>
        public bool IsPrintSuccess
        {
            get { return m_IsPrintSuccess; }
        }

        /// <summary>
        /// 获取需要变更打印的证书副本列表
        /// </summary>
        public ArrayList PrintCopyNumberList
        {
            get
            {
                // Builds a new list on each read from the items currently checked, taking each
                // NewItem's Value in checked order; it is empty when nothing is checked.
                ArrayList k = new ArrayList(); ;
                for (int i = 0; i < checkedListBox1.CheckedItems.Count; i++)
                    k.Add((checkedListBox1.CheckedItems[i] as NewItem).Value);
                return k;
            }
        }

        /// <summary>
        /// 打印变更信息
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // A copy selection is demanded only when a copy number was supplied; with an empty
            // copy number, printing proceeds even with nothing checked.
            if (m_strCopyNumber != "")//如果存在副本
            {
                if (checkedListBox1.CheckedItems.Count <= 0)
                {
                    MessageBox.Show(this, "请选择需要打印的证书副本！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    checkedListBox1.Select();
                    return;
                }
            }

            string strErrMsg = "";

            CertificateManage.OperationLogic.MainLogic ol = CertificateManage.OperationLogic.MainLogic.CreateInstance();

            //如果是当前查询的证书和老证就把 IsNewCert 置为假
            if (m_strCertTypeNum == "1")
            {
                // A certificate ID containing "-k" in any letter case counts as old. The same test
                // runs in InitDataShow, so the flag agrees in both places.
                if (m_strCertID.ToLower().IndexOf("-k") < 0)
                    IsNewCert = true;
                else
                    IsNewCert = false;
            }

            byte[] a = ol.GetReportAndFormManageDetails(m_strReportID, 1, m_strCertTypeNum, IsNewCert, out strErrMsg);

            ol = null;

            // A null result with a message reports the message from the logic layer. A null result
            // with no message means no design exists for this report, and a report-specific text
            // is shown instead.
            if (a == null && (strErrMsg != null && strErrMsg != ""))
            {
                ol = null;
                MessageBox.Show(this, strErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (a == null)
            {
                ol = null;
                if (m_strReportID == "3006")
                    strErrMsg = "当前证书有效期延长报表设计文档不存在！请先设计好证书有效期延长报表文档。";
                else
                    strErrMsg = "当前证书变更打印报表设计文档不存在！请先设计好证书变更打印报表文档。";
                MessageBox.Show(this, strErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The design bytes are decoded with the system's default ANSI code page, so they
                // must have been stored in that encoding for the XML to parse.
                string strrdxml = System.Text.Encoding.Default.GetString(a);
                Report.Report rp = new Report.Report();
                rp.ReportDesignerXml = strrdxml;
                if (m_strReportID == "3006")
                    rp.ReportDesignerDoc.DocumentElement.SetAttribute("Name", "证书有效期延长打印");
                else
                    rp.ReportDesignerDoc.DocumentElement.SetAttribute("Name", "证书变更打印");

                //生成变更打印报表参数对象

                Report.ParamterFieldRunTime par = null;
                //当前年
                par = new Report.ParamterFieldRunTime("年");
                par.Value = DateTime.Now.ToString("yyyy");
                rp.ParamterFieldList.Add(par);
                //当前月
                par = new Report.ParamterFieldRunTime("月");
                par.Value = DateTime.Now.ToString("MM");
                rp.ParamterFieldList.Add(par);
                //当前日
                par = new Report.ParamterFieldRunTime("日");
                par.Value = DateTime.Now.ToString("dd");
                rp.ParamterFieldList.Add(par);


                // This local dt hides the DataTable field of the same name within this method.
                DateTime dt;
                //设备变更=>变更内容
                if (m_strReportID == "3007")
                {
                    //变更内容
                    par = new Report.ParamterFieldRunTime("变更记录");
                    par.Value = m_strModifyDetails;
                    rp.ParamterFieldList.Add(par);
                }
                else
                {
                    if (m_strExtendDate != "")
                    {
                        // DateTime.Parse uses the current culture, so the date string must be in a
                        // format that culture accepts.
                        dt = DateTime.Parse(m_strExtendDate);
                        //延期年
                        par = new Report.ParamterFieldRunTime("延期年");
                        par.Value = dt.ToString("yyyy");
                        rp.ParamterFieldList.Add(par);
                        //延期月
                        par = new Report.ParamterFieldRunTime("延期月");
                        par.Value = dt.ToString("MM");
                        rp.ParamterFieldList.Add(par);
                        //延期日
                        par = new Report.ParamterFieldRunTime("延期日");
                        par.Value = dt.ToString("dd");
                        rp.ParamterFieldList.Add(par);
                    }
                }


                int Left = 0;
                int Top = 0;
                string strPos = "";
                string[] strPoss = null;

                // Takes the first checked radio button, whose Tag holds "Left,Top" offsets built
                // by InitDataShow. If none is checked, for example because the position file
                // failed to load, both offsets stay 0 and the design prints unshifted.
                foreach (Control c in this.groupBox1.Controls)
                {

                    if (c.GetType() == typeof(RadioButton))
                        if ((c as RadioButton).Checked)
                        {
                            strPos = c.Tag.ToString();
                            strPoss = strPos.Split(new char[] { ',' });
                            Left = int.Parse(strPoss[0]);
                            Top = int.Parse(strPoss[1]);
                            break;
                        }
                }

                // For example, with a Tag of "30,-5" on a type "3" certificate whose ID starts
                // with "D", the offsets become Left 30 and Top -15.
                if (this.m_strCertTypeNum == "3")//设备证书
                    if (m_strCertID.StartsWith("D"))//普通设备证书
                        Top -= 10;//微调位置

                //根据选择的打印证书副本的数量复制新页然后修改新页的各个打印元素的相对位置
                System.Xml.XmlNode pages = rp.ReportDesignerDoc.SelectSingleNode("/Report/Pages/Page[@ID='Page1']/Bands/Band[@BandType='2']/PrintElements");
                if (pages != null)
                {
                    foreach (XmlNode n in pages.ChildNodes)
                    {
                        // Lines move by shifting both endpoints, while other elements shift their
                        // Left and Top. For example, an element at Left 100 with a Left offset of
                        // 30 moves to 130.
                        if (n.Name == "Line")
                        {
                            n.Attributes.GetNamedItem("FromX").InnerText = (int.Parse(n.Attributes.GetNamedItem("FromX").InnerText) + Left).ToString();
                            n.Attributes.GetNamedItem("ToX").InnerText = (int.Parse(n.Attributes.GetNamedItem("ToX").InnerText) + Left).ToString();
                            n.Attributes.GetNamedItem("FromY").InnerText = (int.Parse(n.Attributes.GetNamedItem("FromY").InnerText) + Top).ToString();
                            n.Attributes.GetNamedItem("ToY").InnerText = (int.Parse(n.Attributes.GetNamedItem("ToY").InnerText) + Top).ToString();
                        }
                        else
                        {
                            n.Attributes.GetNamedItem("Left").InnerText = (int.Parse(n.Attributes.GetNamedItem("Left").InnerText) + Left).ToString();
                            n.Attributes.GetNamedItem("Top").InnerText = (int.Parse(n.Attributes.GetNamedItem("Top").InnerText) + Top).ToString();
                        }
                    }
                }

                System.Xml.XmlNode newpage = null, ps = null;
                // The first Page is cloned after the offsets above are applied, so every added
                // page carries the same shifted layout.
                ps = rp.ReportDesignerDoc.SelectSingleNode("/Report/Pages/Page");
                if (ps != null)
                {
                    // One page already exists, so only checked copies after the first add a page.
                    // With three copies checked, two clones are added, with ID "Page2" and Index
                    // "1", then "Page3" and Index "2". Both values are taken from the page count
                    // before each append.
                    for (int i = 1; i < checkedListBox1.CheckedItems.Count; i++)
                    {
                        newpage = ps.Clone();
                        newpage.Attributes.GetNamedItem("ID").InnerText = "Page" + (rp.ReportDesignerDoc.DocumentElement["Pages"].ChildNodes.Count + 1).ToString();
                        newpage.Attributes.GetNamedItem("Index").InnerText = rp.ReportDesignerDoc.DocumentElement["Pages"].ChildNodes.Count.ToString();
                        rp.ReportDesignerDoc.DocumentElement["Pages"].AppendChild(newpage);
                    }
                }
                ps = null;

                bool IsOk = rp.PrepareReport(true, out strErrMsg);
                if (!IsOk)
                {
                    if (m_strReportID == "3006")
                        MessageBox.Show(this, strErrMsg, "证书有效期延长打印", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show(this, strErrMsg, "证书变更打印", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The preview form is given UpdateCertPrintInfo as a callback together with
                    // the prepared report and its design document.
                    Report.ReportShowForm frm = new Report.ReportShowForm(new Report.UpdateCertPrintInfoDelegate(UpdateCertPrintInfo), rp, rp.ReportDesignerDoc);
                    try
                    {
                        frm.ShowDialog();
                    }
                    finally
                    {
                        frm.Dispose();
                        // This runs in finally, so the dialog closes with OK once the preview is
                        // closed, whatever happened inside it. IsPrintSuccess is what records
                        // whether the print update actually ran.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        private void CertModifyShowDetails_Load(object sender, EventArgs e)
        {
            richTextBox1.Text = m_strModifyDetails;
            InitDataShow();
            this.BringToFront();
        }

        /// <summary>
        /// The order matters here. The copies are listed and all checked first, then the IsNewCert
        /// flag is recomputed, then the position radios are built from the local or downloaded
        /// file.
        /// </summary>
        private void InitDataShow()
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["CertStateID"].ToString() == "4")//证书已过期的副本不出现在可打印证书变更副本的范围
                    continue;

                if (IsNewCert)
                    checkedListBox1.Items.Add(new NewItem(dr["CertCopyID"].ToString(), dr["CopyNumber"].ToString()));
                else
                    checkedListBox1.Items.Add(new NewItem(dr["OldCertCopyID"].ToString(), dr["CopyNumber"].ToString()));
            }

            if (checkedListBox1.Items.Count > 0)
            {
                // The display and value members are set only when at least one copy was added.
                checkedListBox1.DisplayMember = "Name";
                checkedListBox1.ValueMember = "Value";
            }

            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, true);

            //如果是当前查询的证书和老证就把 IsNewCert 置为假
            if (m_strCertTypeNum == "1")
            {
                if (m_strCertID.ToLower().IndexOf("-k") < 0)
                    IsNewCert = true;
                else
                    IsNewCert = false;
            }

            XmlDocument newdoc = null;
            XmlNode ntmp = null;
            RadioButton rb = null;

            //变更打印位置的配置文件
            string strXmlFilePath = Application.StartupPath + @"\CertModifyPrintLocation.xml";
            // A failed download returns early, leaving the position group empty, so printing later
            // uses zero offsets.
            if (!File.Exists(strXmlFilePath))
            {
                if (!DownLoadFile())
                    return;
            }

            newdoc = new XmlDocument();

            try
            {
                newdoc.Load(strXmlFilePath);
                // The old certificate of type "1" looks up its positions under ID "11" instead of
                // "1".
                string CertTypeNum = m_strCertTypeNum;
                if (m_strCertTypeNum == "1")
                    if (!IsNewCert)//显示老证对应的打印信息
                        CertTypeNum = "11";//暂时使用CertTypeNum为11的作为老证的打印设置

                //根据证书类型查询对应的标记打印位置的节点
                if (m_strReportID == "3006")//延期
                    ntmp = newdoc.SelectSingleNode(string.Format("/root/CertTypeNum[@ID='{0}']/ExtendDate", CertTypeNum));
                else//变更
                    ntmp = newdoc.SelectSingleNode(string.Format("/root/CertTypeNum[@ID='{0}']/ModifyCert", CertTypeNum));
                if (ntmp == null)
                {
                    //格式不对，则直接删除并重新下载
                    MessageBox.Show(this, "本地的变更打印位置配置文档：CertModifyPrintLocation.xml格式不对！\r\n再次进行变更打印操作的时候会自动从远程服务器上下载最新的版本文件。", 
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Any failure to delete the file is ignored, and the dialog stays usable
                    // without position choices.
                    try
                    {
                        File.Delete(strXmlFilePath);
                    }
                    catch (Exception e1)
                    {
                    }
                }
                else
                {
                    foreach (XmlNode n in ntmp.ChildNodes)
                    {
                        // A position entry lacking Name, Left or Top is skipped, but an entry
                        // whose values are empty strings is kept and treated as 0.
                        if (n.Attributes.GetNamedItem("Name") == null ||
                            n.Attributes.GetNamedItem("Left") == null ||
                            n.Attributes.GetNamedItem("Top") == null)
                            continue;
                        rb = new RadioButton();
                        rb.Text = n.Attributes.GetNamedItem("Name").InnerText;
                        rb.AutoSize = true;
                        rb.Top = 21;
                        // The Tag is always written as "Left,Top", with an empty side replaced by
                        // 0. For example, an empty Left with Top "12" gives "0,12", which
                        // button1_Click splits on the comma.
                        if (n.Attributes.GetNamedItem("Left").InnerText == "" && n.Attributes.GetNamedItem("Top").InnerText == "")
                            rb.Tag = "0,0";
                        else if (n.Attributes.GetNamedItem("Left").InnerText == "" && n.Attributes.GetNamedItem("Top").InnerText != "")
                            rb.Tag = "0," + n.Attributes.GetNamedItem("Top").InnerText;
                        else if (n.Attributes.GetNamedItem("Left").InnerText != "" && n.Attributes.GetNamedItem("Top").InnerText == "")
                            rb.Tag = n.Attributes.GetNamedItem("Left").InnerText + ",0";
                        else
                            rb.Tag = n.Attributes.GetNamedItem("Left").InnerText + "," + n.Attributes.GetNamedItem("Top").InnerText;

                        this.groupBox1.Controls.Add(rb);
                        // A Controls count of 1 means this is the first button added, which is the
                        // default for report 3006. Other reports default to the button whose text
                        // is "右上".
                        if (groupBox1.Controls.Count == 1 && m_strReportID == "3006")//延期，则默认选择第一项
                            rb.Checked = true;
                        else if (m_strReportID != "3006" && rb.Text == "右上")//变更，则默认选择右上
                            rb.Checked = true;
                    }

                    // The group box's free width is spread into equal gaps before, between and
                    // after the buttons. For example, three buttons each 60 wide in the 420-wide
                    // box give gaps of (420 - 180) / 4 = 60, placing them at 60, 180 and 300.
                    int width = 0;
                    // Only radio buttons are added to groupBox1, so casting every control here to
                    // RadioButton holds.
                    foreach (RadioButton r in groupBox1.Controls)
                        width += r.Width;

                    width = (groupBox1.Width - width) / (groupBox1.Controls.Count + 1);
                    for (int i = 0; i < groupBox1.Controls.Count; i++)
                    {
                        if (i < 1)
                            groupBox1.Controls[i].Left = width;
                        else
                            groupBox1.Controls[i].Left = width + groupBox1.Controls[i - 1].Left + groupBox1.Controls[i - 1].Width;
                    }
                }
            }
            catch (Exception e1)
            {
                //格式不对，则直接删除并重新下载
                MessageBox.Show(this, "本地的变更打印位置配置文档：CertModifyPrintLocation.xml格式不对！\r\n再次进行变更打印操作的时候会自动从远程服务器上下载最新的版本文件。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                try
                {
                    File.Delete(strXmlFilePath);
                }
                catch (Exception e2)
                {
                }
            }
            finally
            {
                newdoc = null;
            }
        }

        /// <summary>
        /// 下载变更打印位置的配置文件
        /// </summary>
        private bool DownLoadFile()
        {
            //从远程服务器下载变更打印的位置配置文档
            CertificateManage.OperationLogic.MainLogic ol = CertificateManage.OperationLogic.MainLogic.CreateInstance();
            string strUrl = ol.ServerIP;
            string proxystr = "";
            if (!strUrl.StartsWith("http://"))
                strUrl = "http://" + strUrl;
            if (!strUrl.EndsWith("/"))
                strUrl += "/";

            strUrl += @"Update/CertModifyPrintLocation.xml";

            //代理服务器配置
            proxystr = ol.ProxyServer;
            ol = null;

            WebClient wc = new WebClient();
            // A proxy is set only when one is configured; otherwise the WebClient's default proxy
            // applies.
            if (proxystr != "")
                wc.Proxy = new WebProxy(proxystr);

            try
            {
                // The download writes to the same path that InitDataShow then loads, overwriting
                // any file already there.
                wc.DownloadFile(strUrl, Application.StartupPath + @"\CertModifyPrintLocation.xml");
                return true;
            }
            catch (Exception e)
            {
                // Returning false stops InitDataShow from trying to load the missing file.
                MessageBox.Show(null, "下载远程服务器上的变更打印位置配置文档：CertModifyPrintLocation.xml 失败！\r\n原因：" + e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            finally
            {
                wc.Dispose();
                wc = null;
            }
        }

        /// <summary>
        /// 修改证书的是否打印状态
        /// </summary>
        /// <returns>如果修改成功则返回True，修改失败则返回false</returns>
        private bool UpdateCertPrintInfo(out string strErrMsg)
        {
            // Builds a one-table DataSet with one row per checked copy. Each NewItem's Value fills
            // CopyNumber and its Name fills CertID.
            DataSet ds = new DataSet();
            ds.Tables.Add(new DataTable());
            ds.Tables[0].Columns.Add("CopyNumber", typeof(int));
            ds.Tables[0].Columns.Add("CertID", typeof(string));

            // The Value must convert to an int, because the CopyNumber column is typed int.
            for (int i = 0; i < this.checkedListBox1.CheckedItems.Count; i++)
                ds.Tables[0].Rows.Add(new object[]{
                (this.checkedListBox1.CheckedItems[i] as NewItem).Value,
                    (this.checkedListBox1.CheckedItems[i] as NewItem).Name
                });

            strErrMsg = "";
            CertificateManage.OperationLogic.MainLogic ol = CertificateManage.OperationLogic.MainLogic.CreateInstance();
            try
            {
                // The third argument is true only for report 3006, so the server can tell an
                // extension print from a change print.
                bool IsOk = ol.UpdateCertModifyPrintInfo(m_strCertNum, ds, m_strReportID == "3006", out strErrMsg);
                if (!IsOk)
                    return false;
                // The flag is set only on success; a failed update leaves it unchanged and returns
                // the server's message through strErrMsg.
                m_IsPrintSuccess = true;//表示证书变更已经成功执行
                return true;
            }
            finally
            {
                ol = null;
                ds.Dispose();
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container when disposing from code, then lets Form
            // release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 230);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(668, 40);
            this.panel2.TabIndex = 22;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(328, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "取消(&C)";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(237, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "打印(&P)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 52);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "打印位置";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.richTextBox1);
            this.groupBox2.Location = new System.Drawing.Point(8, 66);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(420, 158);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "变更内容";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox1.Location = new System.Drawing.Point(7, 20);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(407, 131);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkedListBox1);
            this.groupBox3.Location = new System.Drawing.Point(434, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(236, 217);
            this.groupBox3.TabIndex = 30;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "选择打印的副本";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(3, 17);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(230, 196);
            this.checkedListBox1.TabIndex = 0;
            // 
            // CertModifyShowDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 275);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CertModifyShowDetails";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "证书变更详细信息";
            this.Load += new System.EventHandler(this.CertModifyShowDetails_Load);
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
