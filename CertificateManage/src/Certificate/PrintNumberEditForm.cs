/*
 * Prepares and prints a certificate original or copy from a stored report layout, and records the
 * print number used. The constructor receives the report ID, record ID, copy number, a DataSet
 * holding tbCorpBasicInfoFieldManage and tbCertificateInfoFieldManage, the certificate ID and its
 * type code. On Load the form may first check the certificate's state in tbCertificateInfo. It may
 * then skip number entry and print at once, or prefill a print number. button1_Click loads the
 * layout bytes, fills runtime parameters from the DataSet and the entered number, and shows a
 * preview form; type "3" goes to PrintShiGongOldCert instead. Both preview forms call back
 * UpdateCertPrintInfo, which saves the number and sets IsPrintSuccess and PrintNumber for the
 * caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Report;
using CertificateManage.OperationLogic;
using CertificateManage.OldReport;

namespace CertificateManage.Certificate
{
	/// <summary>
	/// PrintNumberEditForm 的摘要说明。
	/// </summary>
	public class PrintNumberEditForm : System.Windows.Forms.Form
	{
        private Label label1;
        private TextBox textBox1;
        private Button button1;
        private Button button2;
        private Label label2;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is the same DataSet object the caller passed, not a copy, so the EconomicPropertyID
        /// placeholder written in button1_Click is also visible to the caller.
        /// </summary>
        DataSet ds = null;
        string m_strReportID = "";
        /// <summary>
        /// Whether this is empty also decides if the registered-capital and certificate-ID
        /// parameters are added, and it is passed as the original/copy flag when the number is read
        /// on Load.
        /// </summary>
        string m_strCopyNumber = "";//为空则是正本
        string m_strID = "";
        string m_strCertID = "";//证书编号
        string m_strCertTypeNum = "";//证书分类编码
        /// <summary>
        /// Set only by UpdateCertPrintInfo after both saves succeed, or by
        /// ReadCertPrintStatusForCertServer from the server row in state "2"; the caller reads
        /// these through PrintNumber and IsPrintSuccess.
        /// </summary>
        string _strPrintNumber = "";
        bool m_IsPrintSuccess = false;
        /// <summary>
        /// When false, Load disables number entry and prints straight away; for types other than
        /// "1" this flag is also what button1_Click passes to GetReportAndFormManageDetails.
        /// </summary>
        bool IsNewCert = true;
        public PrintNumberEditForm(string strReportID, 
            string strID, string strCopyNumber, DataSet tempds, 
            string strCertID, string strCertTypeNum, bool isnewcert)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            m_strReportID = strReportID;
            m_strCopyNumber = strCopyNumber;
            ds = tempds;
            m_strID = strID;
            m_strCertID = strCertID;
            m_strCertTypeNum = strCertTypeNum;
            IsNewCert = isnewcert;

            // Runs after InitializeComponent, so it replaces the designer's MaxLength of 9 with
            // MainLogic.CertPrintNumberLength.
            textBox1.MaxLength = MainLogic.CertPrintNumberLength;
		}
        public bool IsPrintSuccess
        {
            get
            {
                return m_IsPrintSuccess;
            }
        }
        public string PrintNumber
        {
            get
            {
                return _strPrintNumber;
            }
        }

        //读取证书服务器的证书打印状态
        private bool ReadCertPrintStatusForCertServer()
        {
            // Returns true only when the row exists and CertStateID is not "2" to "5". Before
            // every false return the method has either called Close or set DialogResult, so Load
            // simply stops.
            string strErrMsg = "";
            string strSql = "select PrintNumber,PrintDate,CertStateID from tbCertificateInfo where ID=" + m_strID;

            MainLogic work = MainLogic.CreateInstance();
            DataSet dsTemp = work.OpenSQL(strSql, out strErrMsg);
            if (dsTemp == null)
            {
                MessageBox.Show(this, strErrMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return false;
            }
            if (dsTemp.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show(this, "当前证书基本信息在证书打印库中不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return false;
            }
            // In state "2" the server row already holds a print number. When the
            // m_UpdateCertPrintInfo hook is set, that number is passed through it with an empty
            // mark. The number is then reported to the caller as a successful print, and false is
            // returned so Load does not go on to ask for a number.
            if (dsTemp.Tables[0].Rows[0]["CertStateID"].ToString() == "2")
            {
                MessageBox.Show(this, "当前证书在证书打印库中已经打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                string strPrintDate = (dsTemp.Tables[0].Rows[0]["PrintDate"] != System.DBNull.Value)
                    ? ((System.DateTime)(dsTemp.Tables[0].Rows[0]["PrintDate"])).ToString("yyyy-MM-dd HH:mm:ss")
                    : "";
                bool blResult;

                if (work.m_UpdateCertPrintInfo != null)
                {
                    blResult = work.m_UpdateCertPrintInfo(this.m_strCertID, dsTemp.Tables[0].Rows[0]["PrintNumber"].ToString(), "", out strErrMsg);
                    if (!blResult)
                    {
                        MessageBox.Show(this, "更新本地打印信息时失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                        return false;
                    }
                }
                m_IsPrintSuccess = true;
                _strPrintNumber = dsTemp.Tables[0].Rows[0]["PrintNumber"].ToString();
                // Setting DialogResult on a modal form closes it once Load returns; OK tells the
                // caller to read IsPrintSuccess and PrintNumber.
                this.DialogResult = DialogResult.OK;
                return false;
            }
            else if (dsTemp.Tables[0].Rows[0]["CertStateID"].ToString() == "3")
            {
                MessageBox.Show(this, "当前证书在证书打印库中处于变更中！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return false;

            }
            else if (dsTemp.Tables[0].Rows[0]["CertStateID"].ToString() == "4")
            {
                MessageBox.Show(this, "当前证书在证书打印库中处于已变更状态！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return false;

            }
            else if (dsTemp.Tables[0].Rows[0]["CertStateID"].ToString() == "5")
            {
                MessageBox.Show(this, "当前证书在证书打印库中处于注销状态！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return false;
            }
            // Any other state, including an empty or unrecognised CertStateID, lets Load continue.
            return true;
        }

        private void PrintNumberEditForm_Load(object sender, System.EventArgs e)
        {
            MainLogic work = MainLogic.CreateInstance();

            // The server state check runs only when work.isSLB is set, and before every other
            // step.
            if (work.isSLB)
            {
                if (!ReadCertPrintStatusForCertServer()) return;
            }

            // Certificates not flagged as new are printed without asking for a number.
            // button1_Click is called directly with null arguments, while the text box still holds
            // its empty initial text.
            if (!IsNewCert)
            {
                textBox1.Enabled = false;
                button1_Click(null, null);
                return;
            }

            if (!work.isSLB)
            {
                if (m_strCertTypeNum == "1")
                {
                    // For example, "a-k01" has "-k" at index 1 and matches, but an ID that starts
                    // with "-k" gives index 0 and does not. Matching type "1" IDs print at once,
                    // which lines up with the flag button1_Click passes for type "1".
                    if (m_strCertID.ToLower().IndexOf("-k") > 0)
                    {
                        textBox1.Enabled = false;
                        button1_Click(null, null);
                        return;
                    }
                }
            }

            string strErrMsg = "";
            if (work.m_TestIsPrintNumber != null)
            {

                // The hook is called with true; if it returns false, the number step is skipped
                // and printing starts immediately.
                if (!work.m_TestIsPrintNumber(true))
                {
                    button1_Click(null, null);
                    return;

                }
            }

            // The prefilled number comes from the m_ReadMinCertPrintNumber hook when it is set,
            // otherwise from GetCertPrintNumberMinValue keyed by the first character of the
            // certificate ID; both get true for an original. strErrMsg is never shown, so a failed
            // read just leaves whatever was returned in the box.
            string strNumber = "";
            //是否提示打印号
            if (work.m_ReadMinCertPrintNumber != null)
                strNumber = work.m_ReadMinCertPrintNumber(this.m_strCopyNumber == "", out strErrMsg);
            else
                strNumber = work.GetCertPrintNumberMinValue(this.m_strCertID.Substring(0, 1), this.m_strCopyNumber == "", out strErrMsg);

            work = null;
            textBox1.Text = strNumber;
            textBox1.Select();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            bool blResult = true;
            string strErrMsg = "";
            MainLogic work = MainLogic.CreateInstance();
            byte[] byt = null;
            // For type "1" the flag is whether the ID lacks "-k"; for example, "x-k2" passes
            // false. Other types pass IsNewCert.
            if (this.m_strCertTypeNum != "1")
                byt = work.GetReportAndFormManageDetails(this.m_strReportID, 1, this.m_strCertTypeNum, IsNewCert, out strErrMsg);
            else
                byt = work.GetReportAndFormManageDetails(this.m_strReportID, 1, this.m_strCertTypeNum,
                    (m_strCertID.ToLower().IndexOf("-k") < 0), out strErrMsg);
            work = null;

            // A null layout that comes with a message shows that message. A null layout without a
            // message gets fixed text only for report "3004"; any other report ID shows an empty
            // message box.
            if ((byt == null) && (strErrMsg != null) && (strErrMsg != ""))
            {
                work = null;
                MessageBox.Show(this, strErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if ((byt == null))
            {
                work = null;
                switch (m_strReportID)
                {
                    case "3004":
                        strErrMsg = "当前证书报表正本设计文档不存在！请先设计好证书正本报表文档。";
                        break;
                    default:
                        break;
                }

                MessageBox.Show(this, strErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The layout bytes are decoded with the system default code page before being handed
            // to the report as designer XML.
            string doc = System.Text.Encoding.Default.GetString(byt);
            try
            {
                Report.Report report = new Report.Report();
                report.ReportDesignerXml = doc;
                report.DataSource = ds;


                // 取得设计时参数字段的运行时值
                Report.ParamterFieldRunTime par = null;
                par = new Report.ParamterFieldRunTime("证书分类");
                // This parameter is an empty string when the corporate table has no rows.
                par.Value = ds.Tables["tbCorpBasicInfoFieldManage"].Rows.Count > 0 ? ds.Tables["tbCorpBasicInfoFieldManage"].Rows[0]["CertTypeNum"].ToString() : "";
                report.ParamterFieldList.Add(par);

                par = new Report.ParamterFieldRunTime("证书打印号");
                par.Value = textBox1.Text.Trim();
                report.ParamterFieldList.Add(par);

                // The replacement is written into the shared DataSet before PrepareReport runs, so
                // the report prints "******" instead of an empty economic property.
                if (ds.Tables["tbCorpBasicInfoFieldManage"].Rows.Count > 0)
                {
                    //经济性质为空的话，改为“******”
                    if (ds.Tables["tbCorpBasicInfoFieldManage"].Columns.Contains("EconomicPropertyID")
                        && ds.Tables["tbCorpBasicInfoFieldManage"].Rows[0]["EconomicPropertyID"].ToString() == "")
                    {
                        ds.Tables["tbCorpBasicInfoFieldManage"].Rows[0]["EconomicPropertyID"] = "******";
                    }
                }
                if (ds.Tables["tbCertificateInfoFieldManage"].Rows.Count > 0)
                {
                    // Assumes OrganDate is a non-null DateTime; the year is split out as four
                    // digits, and the month and day as two digits each.
                    DateTime date = (DateTime)ds.Tables["tbCertificateInfoFieldManage"].Rows[0]["OrganDate"];
                    par = new Report.ParamterFieldRunTime("年");
                    par.Value = date.ToString("yyyy");
                    report.ParamterFieldList.Add(par);

                    par = new Report.ParamterFieldRunTime("月");
                    par.Value = date.ToString("MM");
                    report.ParamterFieldList.Add(par);

                    par = new Report.ParamterFieldRunTime("日");
                    par.Value = date.ToString("dd");
                    report.ParamterFieldList.Add(par);

                    if (ds.Tables["tbCertificateInfoFieldManage"].Rows[0]["EndDate"] != System.DBNull.Value)
                        date = (DateTime)ds.Tables["tbCertificateInfoFieldManage"].Rows[0]["EndDate"];
                    else
                        date = DateTime.MinValue;

                    par = new Report.ParamterFieldRunTime("有效期");
                    // Type "1" treats a null EndDate, or one not later than the fixed cutoff
                    // parsed here, as having no expiry and prints "****"; other types print an
                    // empty string for a null EndDate. The format wraps the date in literal
                    // characters.
                    if (m_strCertTypeNum == "1")
                    {
                        if (date != DateTime.MinValue && date > System.DateTime.Parse("1949-10-01"))
                            par.Value = date.ToString("至yyyy年MM月dd日");
                        else
                            par.Value = "****";
                    }
                    else
                    {
                        if (date != DateTime.MinValue)
                            par.Value = date.ToString("至yyyy年MM月dd日");
                        else
                            par.Value = "";
                    }
                    report.ParamterFieldList.Add(par);
                }
                try
                {
                    if (ds.Tables["tbCorpBasicInfoFieldManage"].Rows.Count > 0)
                    {
                        //注册资本金
                        if (m_strCopyNumber != "")
                        {
                            string strTemp = "";
                            // For example, RegPrin "500" parses to 500.0, its int cast equals it,
                            // and the text becomes "500"; "123.5" stays "123.5". A non-numeric
                            // value throws and is handled by the catch below, which shows the
                            // exception message.
                            double dd1 = double.Parse(ds.Tables["tbCorpBasicInfoFieldManage"].Rows[0]["RegPrin"].ToString());
                            int dd2 = (int)dd1;
                            if (dd2 == dd1)
                                strTemp = dd2.ToString();
                            else
                                strTemp = dd1.ToString();

                            string strNumster = ds.Tables["tbCorpBasicInfoFieldManage"].Rows[0]["PrincipalUnitNum"].ToString();
                            // The unit follows "万". A unit with "元" after its first character,
                            // such as "美元", gives "500万美元". Any other unit, including an empty
                            // one, gets "万元" first, giving for example "500万元".
                            if (strNumster.IndexOf("元") > 0)
                                strTemp += "万" + strNumster;
                            else
                                strTemp += "万元" + strNumster;

                            par = new Report.ParamterFieldRunTime("注册资本金");
                            par.Value = strTemp;
                            report.ParamterFieldList.Add(par);
                        }
                    }
                    //证书编号
                    if (m_strCopyNumber != "")
                    {
                        par = new Report.ParamterFieldRunTime("证书编号");
                        par.Value = this.m_strCertID;
                        report.ParamterFieldList.Add(par);
                    }


                    //设置证书描述性串客户端上需要判断的字段
                    CertificateManage.OperationLogic.CommonFunction.ReadCertPrintDescription(m_strCertTypeNum, report.ReportDesignerDoc, ds);


                    // Type "3" skips PrepareReport and ReportShowForm; PrintShiGongOldCert shows
                    // its own form and sets DialogResult itself.
                    if (m_strCertTypeNum == "3")
                    {
                        PrintShiGongOldCert(ds, report.ReportDesignerDoc);
                        return;
                    }

                    blResult = report.PrepareReport(true, out strErrMsg);
                    if (!blResult)
                    {
                        MessageBox.Show(this, strErrMsg, "证书正本打印", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The preview form gets UpdateCertPrintInfo as its callback. The finally block
                    // sets DialogResult to OK even if the user closes without printing, so the
                    // caller has to check IsPrintSuccess.
                    ReportShowForm showForm = new ReportShowForm(new UpdateCertPrintInfoDelegate(this.UpdateCertPrintInfo), report, report.ReportDesignerDoc);
                    try
                    {
                        showForm.ShowDialog();
                    }
                    finally
                    {
                        showForm.Dispose();
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception err)
                {
                    // Exceptions from building parameters or from the preview, such as a
                    // non-numeric RegPrin, are reported here and leave the form open.
                    MessageBox.Show(err.Message);
                }
            }
            finally
            {
            }

        }
        //打印施工的老证书
        private void PrintShiGongOldCert(DataSet ds, System.Xml.XmlDocument doc)
        {
            // Builds an XML text declared as gb2312 from row 0 of both tables, reading that row
            // without checking row counts.
            DateTime date = (DateTime)ds.Tables["tbCertificateInfoFieldManage"].Rows[0]["OrganDate"];
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"gb2312\" ?><root>");
            sb.Append(string.Format("<CorpName>{0}</CorpName>",
                ds.Tables["tbCorpBasicInfoFieldManage"].Rows[0]["CorpName"]));
            sb.Append(string.Format("<CertID>{0}</CertID>",
                ds.Tables["tbCertificateInfoFieldManage"].Rows[0]["CertID"]));
            sb.Append(string.Format("<OrganDate_Year>{0}</OrganDate_Year>",
                date.ToString("yyyy")));
            sb.Append(string.Format("<OrganDate_Month>{0}</OrganDate_Month>",
                date.ToString("MM")));
            sb.Append(string.Format("<OrganDate_Day>{0}</OrganDate_Day>",
                date.ToString("dd")));

            sb.Append(string.Format("<EconomicPropertyID>{0}</EconomicPropertyID>",
                ds.Tables["tbCorpBasicInfoFieldManage"].Rows[0]["EconomicPropertyID"]));
            if (ds.Tables["tbCertificateInfoFieldManage"].Rows[0]["EndDate"] != System.DBNull.Value)
            {
                sb.Append(string.Format("<EndDate>{0}</EndDate>",
                    ((DateTime)ds.Tables["tbCertificateInfoFieldManage"].Rows[0]["EndDate"]).ToString("至yyyy年MM月dd日")));
            }
            else
            {
                sb.Append(string.Format("<EndDate>{0}</EndDate>",
            ""));
            }
            // OldOrganDate is added only when OldCreateCertDate is non-empty; its text is parsed
            // back with DateTime.Parse and then reformatted.
            string strOldOrganDate = ds.Tables["tbCertificateInfoFieldManage"].Rows[0]["OldCreateCertDate"].ToString();
            if (strOldOrganDate != "")
                sb.Append(string.Format("<OldOrganDate>{0}</OldOrganDate>",
                    DateTime.Parse(strOldOrganDate).ToString("yyyy年MM月dd日")));

            sb.Append("<AptitudeBoundPrintText>");
            // The inner XML of the AptitudeBoundPrintText node is copied verbatim from the
            // designer document, after ReadCertPrintDescription has run on it.
            System.Xml.XmlNode node = doc.SelectSingleNode("//AptitudeBoundPrintText");
            sb.Append(node.InnerXml);
            sb.Append("</AptitudeBoundPrintText>");
            sb.Append("</root>");

            // As in button1_Click, the finally block sets DialogResult to OK whatever the outcome
            // of printing.
            ShowReportForm report = new ShowReportForm(new ShowReportForm.UpdateCertPrintInfoDelegate(this.UpdateCertPrintInfo) 
                ,sb.ToString(), "0", "建筑施工正本打印");
            try
            {
                report.ShowDialog();
            }
            finally
            {
                report.Dispose();
                this.DialogResult = DialogResult.OK;
            }
        }
        //业务完成之后、打印之前、打印完毕之后。都会回调该函数
        private bool UpdateCertPrintInfo(out string strErrMsg)
        {
            // The m_UpdateCertPrintInfo hook runs first when it is set, and if it fails the local
            // record is not written. m_IsPrintSuccess and _strPrintNumber are set only when both
            // steps succeed, using the trimmed text box value, so an empty number is saved as
            // empty. The mark comes from row 0 of tbCertificateInfoFieldManage.
            string strMark = ds.Tables["tbCertificateInfoFieldManage"].Rows[0]["Mark"].ToString();
            strErrMsg = "";
            MainLogic work = MainLogic.CreateInstance();

            try
            {
                bool blResult = true;

                //打印信息确认之后、保存打印信息之前
                //证书服务器的证书打印状态读取、更新
                if (work.m_UpdateCertPrintInfo != null)
                    blResult = work.m_UpdateCertPrintInfo(m_strCertID, textBox1.Text.Trim(), strMark, out strErrMsg);

                if (!blResult)
                    return false;

                //保存本地打印信息
                blResult = work.UpdateCertPrintInfo(this.m_strID, this.textBox1.Text.Trim(), m_strCopyNumber, m_strCertID, strMark, out strErrMsg);
                if (!blResult)
                    return false;

                m_IsPrintSuccess = true;
                _strPrintNumber = textBox1.Text.Trim();
                return true;
            }
            finally
            {
                work = null;
            }

        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Designer layout; textBox1 starts read-only and nothing in this class clears that, so the
		/// number can be shown but not typed.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "证书打印号：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(112, 29);
            this.textBox1.MaxLength = 9;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(200, 21);
            this.textBox1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(87, 96);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "确定(&O)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(181, 96);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "取消(&C)";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(163, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "注：不再要求打印号必填。";
            // 
            // PrintNumberEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 133);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PrintNumberEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请输入正确的证书打印号";
            this.Load += new System.EventHandler(this.PrintNumberEditForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
