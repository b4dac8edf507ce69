/*
 * Edits one out-of-province certificate record in tbOutProvince, using named controls looked up
 * through the base edit form's indexer and locking the applicant's own fields. OnLoad rebuilds the
 * review-status list from the business type code, keeps the status already shown, and wires the
 * template, attachment and print buttons. The approval handler validates through DataValidating,
 * writes the reviewer's fields back with one UPDATE keyed on ServerOutProvinceNum, and can then
 * send the company a status message. Other handlers copy a chosen template into the reply text,
 * write an XML field file for printing, and save and open the stored attachment.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using System.Data;
using System.Xml.Serialization;
using BELRALIN.MI.OperationLogic;
using System.IO;
using KCSJ.Common;
using KCSJ.Forms.KCSJUserForm;
using BELRALIN.WBDT.Data;
using EcaClientCSFramework.Controls;
using RALVAZA.Tools;

namespace KCSJ.Forms.Form
{
    /// <summary>
    /// 出省证明编辑窗体
    /// </summary>
    public  class frmOutProvinceForm : frmECAEditForm
    {
        private ComboBox comCensorStatus;
        private TextBox txtTitle;
        private TextBox txtManageDept;
        private TextBox txtCorpName;
        private DateTimePicker dtpCreateDate;
        private TextBox txtContent;
        private TextBox txtManageTitleName;
        private TextBox txtOutManageDept;
        private DateTimePicker dtpCensorDate;
        private TextBox txtManageContent;
        private Button btnTemplate;
        private Button btnPrintOutProvince;
        private Button btnPrintCorpApply;
        private CheckBox chkIsNotifyCorp;
        private Button btnViewFile;
 
        private TextBox txtFileName;
        /// <summary>
        /// Static, so every instance shares it; btnTemplate_Click reads it after the template
        /// dialog returns OK, and whatever value it holds at that moment becomes the reply text.
        /// </summary>
        public static string TemplateContent;

        public frmOutProvinceForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv) :
            base(doc, ecaPublic, bizData, drv)
        {
            // Each lookup uses the base form's named-control indexer with as, so a name missing
            // from the layout leaves its field null; InitFormEvents checks the buttons for null,
            // but OnLoad uses the text boxes and combo directly, so those must exist.
            comCensorStatus = this["comCensorStatus"] as ComboBox;
            txtTitle = this["txtTitle"] as TextBox;
            txtManageDept = this["txtManageDept"] as TextBox;
            txtCorpName = this["txtCorpName"] as TextBox;
            dtpCreateDate = this["dtpCreateDate"] as DateTimePicker;
            txtContent = this["txtContent"] as TextBox;
            txtManageTitleName = this["txtManageTitleName"] as TextBox;
            txtOutManageDept = this["txtOutManageDept"] as TextBox;
            dtpCensorDate = this["dtpCensorDate"] as DateTimePicker;
            txtManageContent = this["txtManageContent"] as TextBox;
            chkIsNotifyCorp = this["chkIsNotifyCorp"] as CheckBox;
            btnTemplate = this["btnTemplate"] as Button;
            btnPrintOutProvince = this["btnPrintOutProvince"] as Button;
            btnPrintCorpApply = this["btnPrintCorpApply"] as Button;
            btnViewFile = this["btnViewFile"] as Button;
            txtFileName = this["txtFileName"] as TextBox;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //初始化窗体事件
            InitFormEvents();
            
            // Title, department, company and creation date are shown disabled; txtFileName is made
            // ReadOnly instead, which keeps its text selectable.
            txtTitle.Enabled = false;
            txtManageDept.Enabled = false;
            txtCorpName.Enabled = false;
            dtpCreateDate.Enabled = false;
            txtFileName.ReadOnly = true;

            ////审核状态

            string curCensorStatus = this.comCensorStatus.SelectedValue.ToString();
            // curCensorStatus was read above, before DataSource is replaced, because rebinding
            // changes the selection. Code 1219 (first review) and code 1233 (second review) each
            // get three rows; any other code leaves the table empty.
            DataTable tb = new DataTable();
            tb.Columns.Add("CensorStatusNum", typeof(int));
            tb.Columns.Add("CensorStatusName", typeof(string));
            DataRow dr = null;
            if (this.BizData.BizTypeInfo.Code == "1219")//初审
            {
                dr = tb.NewRow();
                dr["CensorStatusNum"] = 0;
                dr["CensorStatusName"] = "未审核";
                tb.Rows.Add(dr);

                dr = tb.NewRow();
                dr["CensorStatusNum"] = 3;
                dr["CensorStatusName"] = "初审通过";
                tb.Rows.Add(dr);

                dr = tb.NewRow();
                dr["CensorStatusNum"] = 4;
                dr["CensorStatusName"] = "初审未通过";
                tb.Rows.Add(dr);
            }
            else if (this.BizData.BizTypeInfo.Code == "1233")//复审
            {
              
                // Row 0 here is status 3. Because DataValidating rejects SelectedIndex 0, a
                // reviewer in this mode can save only 1 or 2, while in first review row 0 is
                // status 0 and only 3 or 4 can be saved.
                dr = tb.NewRow();
                dr["CensorStatusNum"] = 3;
                dr["CensorStatusName"] = "初审通过";
                tb.Rows.Add(dr);

                dr = tb.NewRow();
                dr["CensorStatusNum"] = 1;
                dr["CensorStatusName"] = "复审通过";
                tb.Rows.Add(dr);

                dr = tb.NewRow();
                dr["CensorStatusNum"] = 2;
                dr["CensorStatusName"] = "复审未通过";
                tb.Rows.Add(dr);
            }
            // DisplayMember and ValueMember are set before DataSource, so the combo binds straight
            // to the named columns of the table.
            this.comCensorStatus.DisplayMember = "CensorStatusName";
            this.comCensorStatus.ValueMember = "CensorStatusNum";
            this.comCensorStatus.DataSource = tb.DefaultView;
            // The stored status is selected again; ValueMember is an int column.
            this.comCensorStatus.SelectedValue = int.Parse(curCensorStatus);
            // An empty reply title defaults to the fixed certificate title, which also satisfies
            // the title check in DataValidating.
            if (this.txtManageTitleName.Text.Trim() == "")
                this.txtManageTitleName.Text = "出省证明";
     
            
        }

        /// <summary>
        /// 初始化窗体事件
        /// </summary>
        protected void InitFormEvents()
        {
            // Each button is wired only if the layout contains it; OnLoad calls this once, so each
            // handler is attached once.
            if (this.btnTemplate != null)
            {
                this.btnTemplate.Click += new EventHandler(btnTemplate_Click);
            }
            if (this.btnViewFile != null)
            {
                this.btnViewFile.Click += new EventHandler(btnViewFile_Click);
            }
            if (this.btnPrintOutProvince != null)
            {
                this.btnPrintOutProvince.Click += new EventHandler(btnPrintOutProvince_Click);
            }
            if (this.btnPrintCorpApply != null)
            {
                this.btnPrintCorpApply.Click += new EventHandler(btnPrintCorpApply_Click);
            }
        }

        /// <summary>
        /// Control click method.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnCensor_Click(object sender, EventArgs e)
        {

            // Steps run in order: validate, write to the database, then optionally notify. If
            // sending fails, the tip text is shown and the method returns after the UPDATE has
            // already run, so the record keeps its new status without the success message.
            try
            {
                if (!this.DataValidating())
                    return;

                string sqlUpdate = string.Empty;
                // Built by concatenation; each text value has its single quotes doubled so it
                // stays inside its SQL literal. The date uses DateTime.ToString() in the current
                // culture, and the status goes in unquoted as the bound int value, e.g.
                // CensorStatusNum=1.
                sqlUpdate = "Update tbOutProvince set CensorDate='" + this.dtpCensorDate.Value.ToString()
                   + "', ManageContent='" + txtManageContent.Text.Replace("'", "''")
                   + "',Content='" + txtContent.Text.Replace("'", "''")
                   + "',ManageTitleName='" + txtManageTitleName.Text.Replace("'", "''")
                   + "',OutManageDepart='" + txtOutManageDept.Text.Replace("'", "''")
                   + "',CensorStatusNum=" + this.comCensorStatus.SelectedValue.ToString()
                   + " where ServerOutProvinceNum='" +
                    CurRowView.Row["ServerOutProvinceNum"].ToString().Replace("'", "''") + "'";

                this.ECAPublic.Database.ExecuteNonQuery(sqlUpdate);			


                if (chkIsNotifyCorp.Checked)//短信通知
                {
                    ////给企业发送短信

                    string strTipInfo = string.Empty;//手机返回信息
                    string sendTitle = "出省证明回执";    //手机标题
                    // The recipient user code is derived from the row's FullCorpCode through
                    // Kcsj2000Define.GetFullCorpCode.
                    string strsendUserCode = Kcsj2000Define.GetFullCorpCode(this.CurRowView["FullCorpCode"].ToString());  //接收用户
                    string strsendContent = string.Empty;       //手机内容

                    // Only statuses 1 to 4 have a message text; status 0 leaves strsendContent
                    // empty, so nothing is sent.
                    if (comCensorStatus.SelectedValue.ToString() == "1")
                        strsendContent = "您企业的出省证明数据已由省级主管部门复审通过（生成电子印章），请您在上报文件管理→出省证明→查阅界面点击“下载批复信息”即可查看管理部门的意见！";
                    else if (comCensorStatus.SelectedValue.ToString() == "2")
                        strsendContent = "您企业的出省证明数据已由省级主管部门复审未通过，请您在上报文件管理→出省证明→查阅界面点击“下载批复信息”即可查看管理部门的意见！";
                    else if (comCensorStatus.SelectedValue.ToString() == "3")
                        strsendContent = "您企业的出省证明数据已由省级主管部门初审通过，请您在上报文件管理→出省证明→查阅界面点击“下载批复信息”即可查看管理部门的意见！";
                    else if (comCensorStatus.SelectedValue.ToString() == "4")
                        strsendContent = "您企业的出省证明数据已由省级主管部门初审未通过，请您在上报文件管理→出省证明→查阅界面点击“下载批复信息”即可查看管理部门的意见！";


                    if (strsendContent != string.Empty)
                    {
                        // The messaging object is fetched from the ECA public object store under
                        // the key P2P_USER; SysSendMessage reports problems through strTipInfo,
                        // and an empty tip counts as success.
                        P2PUser user = ECAPublic.GetObject("P2P_USER") as P2PUser;
                        user.SysSendMessage(sendTitle, strsendContent, "", strsendUserCode, "", out strTipInfo);
                        if (strTipInfo != "")
                        {
                            MessageBox.Show(strTipInfo, "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        
                            return;
                        }
                    }
                }


                MessageBox.Show("审批成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception, including one from the UPDATE, lands here, so no message is sent
                // when the write fails.
                MessageBox.Show("审批失败：" + ex.Message, "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 企业申请出省证明表打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintCorpApply_Click(object sender, EventArgs e)
        {
            try
            {
                // Type 1 writes the company-application fields (title, company, department,
                // content, barcode, creation date) to the XML file; a failure such as a missing
                // record is shown in the message box below.
                string strPrintConfigFilePath = GenerateXmlFile(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 出省证明打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintOutProvince_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败：" + ex.Message);
            }
        }


        private void btnTemplate_Click(object sender, EventArgs e)
        {
            // The dialog is given only ECAPublic; on OK the static TemplateContent replaces the
            // reply text rather than being appended to it.
            frmSelectOutProvinceTemplate dlg = new frmSelectOutProvinceTemplate(this.ECAPublic);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.txtManageContent.Text = TemplateContent;
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // DialogResult becomes OK on every close, whichever way the form was closed, so the
            // caller always sees OK and reloads its data.
            this.DialogResult = DialogResult.OK;//返回刷新数据
        }

        /// <summary>
        /// 生成打印配置文件XML
        /// </summary>
        /// <param name="intPrintType">1：申请出省证明，2：出省证明</param>
        /// <returns></returns>
        private string GenerateXmlFile(int intPrintType)
        {
            // The XML is assembled as text: a root element holding one rowdata element whose task0
            // to task5 children each carry a FieldName and an escaped FieldValue. Types 1 and 2
            // pick different six-field sets, and any other type gives an empty rowdata.
            StringBuilder xmlBuilder = new StringBuilder();
            xmlBuilder.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");

            xmlBuilder.Append("<root>");
            try
            {
                string strSql = "Select * from tbOutProvince where ServerOutProvinceNum='" +
                    CurRowView["ServerOutProvinceNum"].ToString().Replace("'", "''") + "'";

                // The saved row is read again instead of the form's controls, so edits not yet
                // written by the approval are not included; Rows[0] throws when the record no
                // longer exists.
                DataSet ds = this.ECAPublic.Database.ExecuteSql(strSql);
                DataRow dr = ds.Tables[0].Rows[0];

                xmlBuilder.Append("<rowdata>");
                if (intPrintType == 1)
                {
                    xmlBuilder.Append("<task0 FieldName=\"TITLENAME\" FieldValue=\"" +
                        getCorrectFieldValue(dr["TITLENAME"].ToString()) + "\"></task0>");//标题
                    xmlBuilder.Append("<task1 FieldName=\"CORPNAME\" FieldValue=\"" +
                        getCorrectFieldValue(dr["CORPNAME"].ToString()) + "\"></task1>");//企业名称
                    xmlBuilder.Append("<task2 FieldName=\"MANAGEDEPARTNAME\" FieldValue=\"" +
                        getCorrectFieldValue(dr["MANAGEDEPARTNAME"].ToString()) + "\"></task2>");//上级部门名称
                    xmlBuilder.Append("<task3 FieldName=\"CONTENT\" FieldValue=\"" +
                        getCorrectFieldValue(dr["CONTENT"].ToString()) + "\"></task3>");//出省证明内容
                    xmlBuilder.Append("<task4 FieldName=\"BARCODE\" FieldValue=\"" +
                        getCorrectFieldValue(dr["BARCODE"].ToString()) + "\"></task4>");//条形码
                    xmlBuilder.Append("<task5 FieldName=\"CREATEDATE\" FieldValue=\"" +
                        getCorrectFieldValue(dr["CREATEDATE"].ToString()) + "\"></task5>");//申请日期
                }
                else if (intPrintType == 2)
                {
                    xmlBuilder.Append("<task0 FieldName=\"MANAGEDEPARTNAME\" FieldValue=\"" +
                        getCorrectFieldValue(dr["MANAGEDEPARTNAME"].ToString()) + "\"></task0>");//上级部门名称
                    xmlBuilder.Append("<task1 FieldName=\"MANAGETITLENAME\" FieldValue=\"" +
                        getCorrectFieldValue(dr["MANAGETITLENAME"].ToString()) + "\"></task1>");//出省证明名称（标题）
                    xmlBuilder.Append("<task2 FieldName=\"OUTMANAGEDEPART\" FieldValue=\"" +
                        getCorrectFieldValue(dr["OUTMANAGEDEPART"].ToString()) + "\"></task2>");//出省管理部门
                    xmlBuilder.Append("<task3 FieldName=\"MANAGECONTENT\" FieldValue=\"" +
                        getCorrectFieldValue(dr["MANAGECONTENT"].ToString()) + "\"></task3>");//管理部门批复
                    xmlBuilder.Append("<task4 FieldName=\"CENSORSTATUSNUM\" FieldValue=\"" +
                        getCorrectFieldValue(dr["CENSORSTATUSNUM"].ToString()) + "\"></task4>");//审核状态
                    xmlBuilder.Append("<task5 FieldName=\"CENSORDATE\" FieldValue=\"" +
                        getCorrectFieldValue(dr["CENSORDATE"].ToString()) + "\"></task5>");//审核日期

                }

                xmlBuilder.Append("</rowdata>");
                xmlBuilder.Append("</root>");

                // The output always goes to the same file next to the executable; FileMode.Create
                // overwrites the previous output, and the bytes are UTF-8 to match the
                // declaration.
                string path = Path.Combine(Application.StartupPath, "OutProvinceInfo.Xml");

                FileStream Stream = new FileStream(path, FileMode.Create, FileAccess.Write);
                byte[] xmlData = System.Text.Encoding.UTF8.GetBytes(xmlBuilder.ToString());
                Stream.Write(xmlData, 0, xmlData.Length);
                Stream.Flush();
                Stream.Close();
                return path;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        //对数据的特殊字符进行转移
        private string getCorrectFieldValue(string strValue)
        {
            // Keeps each FieldValue attribute well formed by replacing the double quote and angle
            // brackets with their full-width forms instead of entities, e.g. a"b<c> becomes
            // a＂b＜c＞; all other characters pass through unchanged.
            string strNewValue = strValue.Replace("\"", "＂").Replace("<", "＜").Replace(">", "＞");
            return strNewValue;
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure: it shows a message,
        /// focuses that control and returns false. Text fields are tested after Trim, so spaces
        /// alone count as empty.
        /// </summary>
        protected override bool DataValidating()
        {
            if (this.txtContent.Text.Trim() == "")
            {
                MessageBox.Show("请输入申请内容！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtContent.Focus();
                return false;
            }
            
            
            else if (this.txtManageTitleName.Text.Trim() == "")
            {
                MessageBox.Show("请输入标题！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtManageTitleName.Focus();
                return false;
            }
            else if (this.txtOutManageDept.Text.Trim() == "")
            {
                MessageBox.Show("请输入出省管理部门！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtOutManageDept.Focus();
                return false;
            }
            else if (this.comCensorStatus.SelectedIndex == -1 || this.comCensorStatus.SelectedIndex == 0)
            {
                if (this.BizData.BizTypeInfo.Code == "1219")//初审
                    MessageBox.Show("审核状态请选择初审通过或初审未通过！", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                else if (this.BizData.BizTypeInfo.Code == "1233")//复审
                    MessageBox.Show("审核状态请选择复审通过或复审未通过！", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                comCensorStatus.Focus();
                return false;
            }
            else if (this.dtpCensorDate.Text.Trim() == "")
            {
                MessageBox.Show("请选择审核日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dtpCensorDate.Focus();
                return false;
            }
            else if (this.txtManageContent.Text.Trim() == "")
            {
                MessageBox.Show("请输入批复内容！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtManageContent.Focus();
                return false;
            }
            else if (this.txtManageContent.Text.Trim().Length > 400)
            {
                MessageBox.Show("批复内容字段超长！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtManageContent.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The attachment bytes are read from the database on demand. An empty file-name box stops
        /// before any query, and a missing row or a NULL FileContent ends without writing a file.
        /// </summary>
        private void btnViewFile_Click(object sender, EventArgs e)
        {
            byte[] curByte = null;

            if (txtFileName.Text.Trim() == "")
            {
                MessageBox.Show(this, "此出省证明没有附件信息！",
                   "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string ServerOutProvinceNum = CurRowView["ServerOutProvinceNum"].ToString();
            string sql = "Select FileContent from tbOutProvince where ServerOutProvinceNum='" + ServerOutProvinceNum.Replace("'", "''") + "'";
            DataSet ds = ECAPublic.Database.ExecuteSql(sql);
            if (ds.Tables[0].Rows.Count <= 0)
                return;
            if (ds.Tables[0].Rows[0]["FileContent"] != DBNull.Value)
                curByte = (byte[])ds.Tables[0].Rows[0]["FileContent"];
            else
                curByte = null;
            if (curByte == null)
            {
                MessageBox.Show(this, "附件内容为空！", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.Filter = "word文件(*.doc)|*.doc|所有文件(*.*)|*.*";
            saveFileDlg.Title = "保存出省证明附件";
            // The stored file name is offered as the default, and the filter lists .doc first.
            saveFileDlg.FileName = this.txtFileName.Text.Trim();
            if (saveFileDlg.ShowDialog() != DialogResult.OK)
                return;

            FileStream fileStream = null;
            try
            {
                if (System.IO.File.Exists(saveFileDlg.FileName))
                {
                    //判断是否是只读的
                    if ((System.IO.File.GetAttributes(saveFileDlg.FileName) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                    {
                        // Opening a read-only file with FileMode.Create would fail, so its
                        // attributes are replaced with Archive alone, which also drops any other
                        // attributes it had.
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(saveFileDlg.FileName);
                        fileInfo.Attributes = System.IO.FileAttributes.Archive;
                        fileInfo = null;
                    }
                }
                fileStream = new FileStream(saveFileDlg.FileName, FileMode.Create,
                                               FileAccess.Write);
                fileStream.Write(curByte, 0, curByte.Length);
                fileStream.Flush();
                fileStream.Close();
                fileStream = null;
                // Opens the saved file with the shell's default program for its extension.
                System.Diagnostics.Process.Start(saveFileDlg.FileName);
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "读取附件内容失败！\r\n" + ex.Message, "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            finally
            {
                // The stream is still open here only when an exception struck between opening and
                // the explicit close; on success it was already set to null.
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                }
                fileStream = null;
            }

        }

        
    }
}
