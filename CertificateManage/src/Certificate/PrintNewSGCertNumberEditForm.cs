/*
 * Prints construction certificates, either originals or copies, and records the print back through
 * MainLogic. The constructor stores the data set and the original/copy flag. Load turns each row
 * of tbCertificateInfo into a row of printdt, binds it to the grid and at once runs the print
 * path. That path joins each row with tbCaseCorpBasicInfo and tbCertTradeTypeBoundDetails into one
 * XML Page. The XML goes to a report form together with UpdateCertPrintInfo as a callback, and
 * only that callback sets IsPrintSuccess.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CertificateManage.OperationLogic;
namespace CertificateManage.Certificate
{
    /// <summary>
    /// 带有打印号的证书打印号编辑窗体类
    /// </summary>
    public class PrintNewSGCertNumberEditForm : Form
    {
        private Button button1;
        private Button button2;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        /// <summary>
        /// Chooses between original and copy printing: it sets the QR type and QR column, the
        /// report data type and description, and the IsZB column of every print row.
        /// </summary>
        private bool IsZB = true;
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DataSet ds = null;
        private DataTable dt = null;
        /// <summary>
        /// Holds one row per certificate to print. It is built in Load, bound to the grid, exposed
        /// through PrintDataTble, copied by UpdateCertPrintInfo and disposed on FormClosed.
        /// </summary>
        private DataTable printdt = null;
        private string m_strReportID = "";
        private string m_strCopyNumber = "";
        private string m_strID = "";
        private string m_strCertID = "";
        private string m_strCertTypeNum = "";
        private string _strPrintNumber = "";
        private bool m_IsPrintSuccess = false;
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="strCertTypeNum">证书类型编号</param>
        /// <param name="tempds">数据集</param>
        /// <param name="iszb">是否正本</param>
        public PrintNewSGCertNumberEditForm(string strCertTypeNum, DataSet tempds,bool iszb)
        {
            InitializeComponent();
            // With auto-generation off, the grid shows only the two designer columns, bound to
            // CertID and PrintNumber.
            dataGridView1.AutoGenerateColumns = false;
            ds = tempds;
            m_strCertTypeNum = strCertTypeNum;
            // Replaces the designer's limit of 9 characters with the configured print-number
            // length.
            dataGridViewTextBoxColumn15.MaxInputLength = MainLogic.CertPrintNumberLength;
            IsZB = iszb;
        }
        public bool IsPrintSuccess
        {
            get { return m_IsPrintSuccess; }
        }

        public DataTable PrintDataTble
        {
            get { return printdt; }
        }

        /// <summary>
        /// 窗体载入时触发的事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">参数</param>
        private void PrintNumberEditForm_Load(object sender, EventArgs e)
        {
            printdt = new DataTable();
            printdt.Columns.Add("ID", typeof(string));
            printdt.Columns.Add("CertID", typeof(string));
            // PrintNumber is not copied from the source rows, so it starts as DBNull; AppendFormat
            // then writes it as an empty element unless the user has typed a value.
            printdt.Columns.Add("PrintNumber", typeof(string));
            printdt.Columns.Add("PrintDate", typeof(string));
            printdt.Columns.Add("EndDate", typeof(DateTime));
            printdt.Columns.Add("OrganDate", typeof(DateTime));
            printdt.Columns.Add("CorpID", typeof(long));
            printdt.Columns.Add("QRCode", typeof(string));
            printdt.Columns.Add("FBQRCode", typeof(string));
            printdt.Columns.Add("IsZB", typeof(bool));
            DataRow tempRow = null;
            foreach (DataRow row in ds.Tables["tbCertificateInfo"].Rows)
            {
                tempRow = printdt.NewRow();
                tempRow["ID"] = row["ID"];
                tempRow["CertID"] = row["CertID"];
                tempRow["CorpID"] = row["CorpID"];
                tempRow["EndDate"] = row["EndDate"];
                tempRow["OrganDate"] = row["OrganDate"];
                tempRow["QRCode"] = row["QRCode"];
                tempRow["FBQRCode"] = row["FBQRCode"];
                // Every row gets the same flag, so one form instance prints only originals or only
                // copies.
                tempRow["IsZB"] = IsZB;
                printdt.Rows.Add(tempRow);
            }
            dataGridView1.DataSource = printdt;
            dataGridView1.Select();
            // Runs the print path right after binding, before the user can edit any print number.
            button1_Click(null, null);
        }
        //打印
        private void button1_Click(object sender, EventArgs e)
        {
            //行结束编辑
            if (dataGridView1.SelectedRows.Count > 0)
                dataGridView1.EndEdit();
            string strErrMsg = "";
            string strErr = "";//错误信息

            DataRow[] drs = null;

            bool isprint = true;

            PrintShiGongNewCert(printdt,ds);
        }
        /// <summary>
        /// 打印施工类新证书
        /// </summary>
        /// <param name="printdt">打印信息</param>
        /// <param name="ds">打印数据集</param>
        private void PrintShiGongNewCert( DataTable printdt,DataSet ds)
        {
            string regprin = "";//注册资本
            string RegPrin = "";
            string tempStr = "";
            DateTime dt = DateTime.MinValue;

            DataRow[] dr = null;
            #region 
            //逐行打印
            StringBuilder strbuild = new StringBuilder();
            strbuild.Append(@"<?xml version=""1.0"" encoding=""gb2312"" ?><root>");
            foreach (DataRow tr in printdt.Rows)
            {
                RegPrin = "";
                // Expects at least one basic-info row for each CorpID, because dr[0] throws when
                // Select finds none.
                dr = ds.Tables["tbCaseCorpBasicInfo"].Select("CorpID=" + tr["CorpID"].ToString());
                double dRegPrin = double.Parse(dr[0]["RegPrin"].ToString());
                // Drops a zero fraction: "500.00" parses to 500, and 500 == 500.0 gives "500";
                // "123.5" gives 123 ≠ 123.5, so "123.5" is kept.
                int nRegPrin = (int)dRegPrin;
                if (nRegPrin == dRegPrin)
                    regprin = nRegPrin.ToString();
                else
                    regprin = dRegPrin.ToString();
                tempStr = dr[0]["PrincipalUnitName"].ToString();
                // If the unit name already contains 元 after its first character, only 万 is added,
                // so "美元" gives "500万美元". Otherwise 万元 is added before it, so an empty unit gives
                // "500万元". A 元 at index 0 counts as absent.
                if (tempStr.IndexOf("元") > 0)
                    RegPrin = regprin + "万" + tempStr;
                else
                    RegPrin = regprin + "万元" + tempStr;
                // The cast needs OrganDate to be non-null; DBNull here throws
                // InvalidCastException.
                dt = (DateTime)tr["OrganDate"];//签发日期
                strbuild.Append("<Page>");
                strbuild.AppendFormat("<PrintNumber>{0}</PrintNumber>", tr["PrintNumber"]);
                strbuild.AppendFormat("<CorpName>{0}</CorpName>", dr[0]["CorpName"]);
                strbuild.AppendFormat("<Address>{0}</Address>", dr[0]["Address"]);
                strbuild.AppendFormat("<LicenseNum>{0}</LicenseNum>", dr[0]["LicenseNum"]);
                strbuild.AppendFormat("<EconomicPropertyName>{0}</EconomicPropertyName>", dr[0]["EconomicPropertyName"].ToString());
                strbuild.AppendFormat("<LegalMan>{0}</LegalMan>", dr[0]["LegalMan"]);
                strbuild.AppendFormat("<RegPrin>{0}</RegPrin>", RegPrin);
                strbuild.AppendFormat("<CertID>{0}</CertID>", tr["CertID"].ToString());
                if(tr["EndDate"]!=DBNull.Value)
                {
                    // 至, 年, 月 and 日 are not format specifiers, so they appear literally around the
                    // four-digit year and the two-digit month and day.
                    strbuild.AppendFormat("<EndDate>{0}</EndDate>", ((DateTime)tr["EndDate"]).ToString("至yyyy年MM月dd日"));
                }
                else
                {
                    strbuild.AppendFormat("<EndDate>{0}</EndDate>", "");
                }
                // The issue date goes out as three separate elements, year, month and day, each as
                // zero-padded text.
                strbuild.AppendFormat("<OrganDate_Year>{0}</OrganDate_Year>", dt.ToString("yyyy"));
                strbuild.AppendFormat("<OrganDate_Month>{0}</OrganDate_Month>", dt.ToString("MM"));
                strbuild.AppendFormat("<OrganDate_Day>{0}</OrganDate_Day>", dt.ToString("dd"));
                string strWebSite = "";
                MainLogic m_logic = MainLogic.CreateInstance();
                if (m_logic.ServerIP != null && m_logic.ServerIP != "")
                {
                    strWebSite = m_logic.ServerIP;
                    if (!strWebSite.StartsWith("http://"))
                        strWebSite = "http://" + strWebSite;
                    if (!strWebSite.EndsWith("/"))
                        strWebSite = strWebSite + "/";
                }
                strWebSite = "http://www.mohurd.gov.cn/docmaap";
                // An original uses type 1 with QRCode, and a copy uses type 2 with FBQRCode. The
                // ampersands are written already escaped because the URL is placed inside XML
                // text.
                if (IsZB)
                    tempStr = strWebSite+ string.Format("/CertQRCodeQuery.aspx?CertID={0}&amp;Type={1}&amp;ID={2}", tr["CertID"], 1, tr["QRCode"]);//二维码
                else
                    tempStr = strWebSite + string.Format("/CertQRCodeQuery.aspx?CertID={0}&amp;Type={1}&amp;ID={2}", tr["CertID"], 2, tr["fbQRCode"]);//副本二维码
                strbuild.AppendFormat("<QRCode>{0}</QRCode>", tempStr);
                string AptitudeBoundPrintText = "";//备注
                // Builds one text line per scope row whose CertNum matches this certificate's ID:
                // bound name, optional (child mark), trade type, level and optional (remark). The
                // lines are joined with CRLF.
                dr = ds.Tables["tbCertTradeTypeBoundDetails"].Select("CertNum=" + tr["ID"].ToString());//多行显示施工范围
                foreach (DataRow drr in dr)
                {
                    if (drr["TradeTypeBoundChildMark"].ToString() != "")
                        tempStr = drr["TradeTypeBoundName"].ToString() + "（" + drr["TradeTypeBoundChildMark"].ToString() + "）" + drr["TRADETYPEName"].ToString() + drr["TitleLevelName"].ToString();
                    else
                        tempStr = drr["TradeTypeBoundName"].ToString() + drr["TRADETYPEName"].ToString() + drr["TitleLevelName"].ToString();
                    if (drr["Mark"].ToString()!="")//如果业绩备注不为空,则打印
                       tempStr+="（" + drr["Mark"].ToString()+"）";

                    if (AptitudeBoundPrintText == "")
                        AptitudeBoundPrintText = tempStr;
                    else
                        AptitudeBoundPrintText = AptitudeBoundPrintText + "\r\n" + tempStr;
                }

                // The closing marker is always appended, so a certificate with no scope rows
                // prints only "\r\n******".
                AptitudeBoundPrintText += "\r\n******";
                strbuild.AppendFormat("<AptitudeBoundPrintText>{0}</AptitudeBoundPrintText>", AptitudeBoundPrintText);
                strbuild.Append("</Page>");
            }
            strbuild.Append("</root>");
            #endregion
            // Datatype "0" marks an original and "1" marks a copy for the report form.
            string datatype = IsZB ? "0" : "1";
            string datadesc = IsZB ? "建筑施工正本打印" : "建筑施工副本打印";
            OldReport.ShowNewReportForm m_RptForm = new OldReport.ShowNewReportForm(UpdateCertPrintInfo, strbuild.ToString(), datatype, datadesc);
            try
            {
                m_RptForm.ShowDialog();
            }
            finally
            {
                m_RptForm.Dispose();
                // DialogResult is set to OK in every case, which closes this form. Callers must
                // check IsPrintSuccess to learn whether the print was recorded.
                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Inserts a single CRLF after the first nLength characters of a longer string, so
        /// "ABCDEFG" with 4 gives "ABCD\r\nEFG". Strings of nLength or fewer characters come back
        /// unchanged.
        /// </summary>
        private string ModifyFieldInfo(string strValue, int nLength)
        {
            if (strValue.Length <= nLength) return strValue;
            strValue = strValue.Insert(nLength, "\r\n");
            return strValue;
        }

        /// <summary>
        /// Callback from the report form. It sends a copy of printdt in a new DataSet to the
        /// optional client delegate first and then to UpdateCertCopyPrintInfoNew. If either step
        /// fails, it returns false with that step's message. Only when both succeed is
        /// m_IsPrintSuccess set.
        /// </summary>
        private bool UpdateCertPrintInfo(out string strErrMsg)
        {
            MainLogic m_logic = MainLogic.CreateInstance();
            try
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(printdt.Copy());

                strErrMsg = "";

                // 更换为客户端接口回调。
                bool bSuccess = true;
                // When no delegate is registered, this step counts as successful and strErrMsg
                // stays empty.
                if (m_logic.m_UpdateCertCopyPrintInfo != null)
                    bSuccess = m_logic.m_UpdateCertCopyPrintInfo(ds, "", "", out strErrMsg);
                if (!bSuccess) return false;

                // 修改为供应商接口。
                bSuccess = m_logic.UpdateCertCopyPrintInfoNew(ds, out strErrMsg);
                if (!bSuccess) return false;

                m_IsPrintSuccess = true;

                return true;
            }
            finally
            {
                m_logic = null;
            }
        }

        private void PrintCertCopyNumberEditForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the table built in Load, which is the same object PrintDataTble returns.
            if (printdt != null)
                printdt.Dispose();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(162, 215);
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
            this.button2.Location = new System.Drawing.Point(257, 215);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "取消(&C)";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(482, 210);
            this.dataGridView1.TabIndex = 112;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn14.DataPropertyName = "CertID";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = null;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn14.HeaderText = "证书编号";
            this.dataGridViewTextBoxColumn14.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "PrintNumber";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn15.HeaderText = "打印号";
            this.dataGridViewTextBoxColumn15.MaxInputLength = 9;
            this.dataGridViewTextBoxColumn15.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            // 
            // PrintNewSGCertNumberEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 246);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PrintNewSGCertNumberEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请输入相应的正确证书打印号";
            this.Load += new System.EventHandler(this.PrintNumberEditForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrintCertCopyNumberEditForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
