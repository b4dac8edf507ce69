/*
 * Shows a searchable table of enterprise qualification certificate numbers in an embedded browser,
 * and exports the same rows to a file that a spreadsheet program can open. InitDataShow loads a
 * dictionary dataset to fill the province combo box, then GetTotalData starts an asynchronous read
 * of certificate rows into a shared state object and starts a timer. Each tick animates the
 * progress bar; once the state reports the read has ended, the tick copies its dataset into
 * tempds, builds a DataView filtered by strFilter and shows the HTML from ExportData. Searches
 * rebuild strFilter from the name box and province, re-filter tempds and re-render, while export
 * writes the rows in a print layout. While a read runs, the toolbar buttons and search area stay
 * disabled until the tick re-enables them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;

namespace CertificateManage.Certificate
{
    public partial class CorpQueryForm : Form, IBaseForm
    {
        /// <summary>
        /// Shared with the asynchronous read started in GetTotalData; timer1_Tick polls its IsEnd,
        /// Result, ErrMsg and ds. It is null when no read is pending, because both the
        /// start-failure path in GetTotalData and the success branch of the tick clear it.
        /// </summary>
        private OperationLogic.DfblDesignCrmLinkManState tempDfblDesignCrmLinkManState = null;
        /// <summary>
        /// Copy of the loaded certificate rows, null until the first read finishes. While it is
        /// null, the search and export handlers start a read instead of acting.
        /// </summary>
        private DataSet tempds = null;
        /// <summary>
        /// Filtered view over tempds.Tables[0]. ExportData renders exactly this view's rows in its
        /// column order, and returns an empty string while the view is null.
        /// </summary>
        private DataView dv = null;
        /// <summary>
        /// DataColumn expression built by GetFilter. It is also applied when a read completes, so
        /// the last search still holds after a reload.
        /// </summary>
        private string strFilter = "";

        /// <summary>
        /// Dictionary dataset from GetCertPrintDictInfoDataSet. Its tbStateDic table fills the
        /// province combo box and is then removed.
        /// </summary>
        private DataSet ds = null;
        private ArrayList list3 = new ArrayList();
        private ArrayList list4 = new ArrayList();
        private int nCurPageIndex = 0;
        private int nPageCount = 0;

        public CorpQueryForm()
        {
            InitializeComponent();
        }

        #region 自已的方法

        /// <summary>
        /// Full reload: clears the name box, refetches the dictionary, refills the province list
        /// and starts the certificate read. The constructor and the Load handler load no data, so
        /// nothing shows until this runs or a search or export starts a read. The refresh button
        /// also calls this method.
        /// </summary>
        public void InitDataShow()
        {
            textBox1.Text = "";

            if (this.ds != null) this.ds.Dispose();

            string strErrMsg = "";
            OperationLogic.MainLogic ml = OperationLogic.MainLogic.CreateInstance();
            // On failure ds is null and strErrMsg holds the message, so the method stops before
            // touching the combo box or starting a read.
            ds = ml.GetCertPrintDictInfoDataSet(out strErrMsg);
            if (ds == null)
            {
                ml = null;
                MessageBox.Show(this, strErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.InitTreeDataShow(ml.CurrentUserInfo.PowerValue, ml.CurrentUserInfo.IsAdmin);

            ml = null;

            // Index 0 is either the blank entry for province-level users, which means no province
            // filter, or the user's only province.
            if (this.comboBox3.Items.Count > 0)
                this.comboBox3.SelectedIndex = 0;

            // Returns as soon as the read has started; the rows arrive later through timer1_Tick.
            GetTotalData();
        }

        private string m_strFormID;
        public string FormID
        {
            set { m_strFormID = value; }
            get { return m_strFormID; }
        }
        /// <summary>
        /// Starts the asynchronous read and puts the form into a busy state without waiting for the
        /// data. A fresh state object is created on each call, so the tick sees only the outcome of
        /// this read.
        /// </summary>
        private void GetTotalData()
        {
            if (dv != null) dv.Dispose();
            if (tempds != null) tempds.Dispose();

            tempDfblDesignCrmLinkManState = new OperationLogic.DfblDesignCrmLinkManState();

            // Resets the bar so the animation in timer1_Tick starts from empty.
            toolStripProgressBar1.Value = 0;

            // These controls stay disabled while the read runs. They are re-enabled below if the
            // read cannot start, or in timer1_Tick once the state reports IsEnd.
            toolStripButton10.Enabled = false;
            toolStripButton4.Enabled = false;
            toolStripButton5.Enabled = false;
            this.groupBox1.Enabled = false;
            this.toolStripLabel1.Visible = true;
            this.toolStripProgressBar1.Visible = true;
            

            timer1.Enabled = true;
            timer1.Start();
            this.Cursor = Cursors.WaitCursor;

            string strErrMsg = "";

            OperationLogic.MainLogic ml = OperationLogic.MainLogic.CreateInstance();
            string strStateNum = ml.CurrentUserInfo.StateNum;
            // ManageDepartType "1" asks for every province by passing "-1"; other users request
            // only their own StateNum.
            if (ml.CurrentUserInfo.ManageDepartType == "1") strStateNum = "-1";

            bool isBeginRead = ml.ReadCertInfoForProvinceNumAsync(strStateNum, tempDfblDesignCrmLinkManState, out strErrMsg);
            ml = null;
            // When the read cannot start, the busy state is undone with the same steps timer1_Tick
            // uses, and the state object is dropped because no read will fill it.
            if (!isBeginRead)
            {                
                toolStripButton10.Enabled = true;
                toolStripButton4.Enabled = true;
                toolStripButton5.Enabled = true;
                this.groupBox1.Enabled = true;

                this.timer1.Stop();
                this.timer1.Enabled = false;
                this.toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                this.toolStripLabel1.Visible = false;
                this.toolStripProgressBar1.Visible = false;
                this.Cursor = Cursors.Default;
                tempDfblDesignCrmLinkManState = null;
                MessageBox.Show(this, strErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        /// <summary>
        /// Builds strFilter from the name box and the province selection, joining the two clauses
        /// with "and" when both apply. For example, the name "A%B" with province value "X" gives "
        /// 企业名称 like '%A[%]B%' and ProvinceNum='X'". An empty name with index 0 gives an empty
        /// filter, which shows all rows.
        /// </summary>
        private void GetFilter()
        {
            this.strFilter = "";
            if (this.textBox1.Text.Trim() != "")
                this.strFilter += string.Format(" 企业名称 like '%{0}%'", EscapeLikeValue(this.textBox1.Text.Trim()));

            // The province clause is skipped when the combo box is disabled, which
            // InitTreeDataShow does for users below province level; their read was started with
            // their own StateNum.
            if (this.comboBox3.Enabled && this.comboBox3.SelectedIndex > 0)
            {
                if (strFilter == "")
                    this.strFilter += string.Format(" ProvinceNum='{0}'",(this.comboBox3.SelectedItem as NewItem).Value);
                else
                    this.strFilter += string.Format(" and ProvinceNum='{0}'", (this.comboBox3.SelectedItem as NewItem).Value);
            }
        }

        /// <summary>
        /// Escapes text for a DataColumn LIKE pattern. The wildcards % and * and the brackets are
        /// each wrapped in brackets so they match literally, and a single quote is doubled so it
        /// cannot end the string literal. For example, "O'Neil 5%" becomes "O''Neil 5[%]".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '%' || c == '*')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// Fills the province combo box from the tbStateDic table of this.ds. Province-level users
        /// (ManageDepartType "1") get a blank first item plus every row; other users get only the
        /// row matching their StateNum, in a disabled box.
        /// </summary>
        private void InitTreeDataShow(DataSet _ds, bool IsAdmin)
        {
            DataRow[] Dr = null;
            if (this.ds == null || !this.ds.Tables.Contains("tbStateDic")) return;

            OperationLogic.MainLogic ml = OperationLogic.MainLogic.CreateInstance();

            this.comboBox3.Items.Clear();
            if (ml.CurrentUserInfo.ManageDepartType == "1")//省政府
            {
                // GetFilter treats this blank item at index 0 as no province filter.
                this.comboBox3.Items.Add(new NewItem("", ""));
                foreach (DataRow drs in ds.Tables["tbStateDic"].Rows)
                    this.comboBox3.Items.Add(new NewItem(drs["StateName"].ToString(), drs["StateNum"].ToString()));

                this.comboBox3.DisplayMember = "Name";
                this.comboBox3.ValueMember = "Value";
                this.comboBox3.SelectedIndex = 0;
            }
            else
            {
                this.comboBox3.Enabled = false;
                // If no row matches, the box stays empty and disabled, so GetFilter adds no
                // province clause.
                Dr = ds.Tables["tbStateDic"].Select("StateNum=" + ml.CurrentUserInfo.StateNum);
                if (Dr != null && Dr.Length > 0)
                {
                    this.comboBox3.Items.Add(new NewItem(Dr[0]["StateName"].ToString(), Dr[0]["StateNum"].ToString()));
                    this.comboBox3.DisplayMember = "Name";
                    this.comboBox3.ValueMember = "Value";
                    this.comboBox3.SelectedIndex = 0;
                }
            }
            ml = null;
            // The table is removed after use, so calling this method again on the same ds returns
            // at the check above; InitDataShow therefore refetches ds first.
            ds.Tables["tbStateDic"].Dispose();
            ds.Tables.Remove("tbStateDic");
            
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases both datasets and then the form itself once the window has closed.
        /// </summary>
        private void CertPrintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.ds != null) this.ds.Dispose();
            if (tempds != null) this.tempds.Dispose();
            this.Dispose();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.InitDataShow();
        }
        
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Before any read has finished, a search only starts a read and returns. The tick then
        /// applies whichever strFilter was built last, not the current text box. Otherwise the view
        /// is rebuilt over the loaded rows and rendered straight into the browser.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (tempds == null)
            {
                GetTotalData();
                return;
            }
            GetFilter(); 
            if (dv != null) dv.Dispose();
            dv = new DataView(tempds.Tables[0]);
            dv.RowFilter = strFilter;
            string strHTMLText = ExportData(false);
            this.webBrowser1.DocumentText = strHTMLText;
        }

        /// <summary>
        /// Exports the current view. The file holds the HTML from ExportData in its print layout
        /// under an .xls name, so a spreadsheet program opens it as a table.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            if (tempds == null)
            {
                GetTotalData();
                return;
            }
            this.saveFileDialog1.FileName = "属地企业资质证书编号明细表.xls";
            this.saveFileDialog1.Filter = "Execl文件(*.xls)|*.xls";
            if (this.saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            string strFileName = this.saveFileDialog1.FileName;
            string strHTMLText = ExportData(true);
            // Encoding.Default is the system ANSI code page, while the page's meta tag declares
            // gb2312, so the file reads back correctly where the two agree.
            byte[] ctx = System.Text.Encoding.Default.GetBytes(strHTMLText);
            System.IO.FileStream fs = null;
            try
            {
                fs = new System.IO.FileStream(strFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Write(ctx, 0, ctx.Length);
                fs.Flush();
                fs.Close();
                fs.Dispose();
                // Setting fs to null on success tells the finally block there is nothing left to
                // close. After an exception fs is still set, and the finally block closes it.
                fs = null;

            }
            catch (Exception ExcEp)
            {
                // Returning here means the success message below appears only when the whole write
                // has completed.
                MessageBox.Show(this, ExcEp.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            finally
            {
                if (fs != null)
                {
                    //使用之后一定要记着关闭字符串流，要不然会报磁盘共享冲突错误   
                    fs.Flush();
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }

            MessageBox.Show(this, "导出成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Renders dv as an HTML page. When IsExport is true it adds a title row and a
        /// province/date row, with a narrower table and no cell spacing for the file. When false it
        /// gives the on-screen look, with a grey background and the context menu suppressed.
        /// Returns an empty string when no view exists.
        /// </summary>
        private string ExportData(bool IsExport)
        {
            if (dv == null) return "";

            string strProvinceName = "";
            // The province name comes from the first filtered row. It is empty when the filter
            // matches nothing, and it names only one province when the rows span several.
            if (dv.Count > 0)
            strProvinceName = System.Net.WebUtility.HtmlEncode(dv[0]["ProvinceName"].ToString());

            StringBuilder sb = new StringBuilder(); 

            sb.Append("<html>");
            sb.Append("<head>");
            sb.Append("<META http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\">");
            sb.Append("<style type='text/css'><!--");
            sb.Append("td {  font-size: 9pt;color:#000000; }");
            sb.Append(".pageEnd {page-break-after:always} ");
            sb.Append("--></style>");
            if (IsExport)
                sb.Append("</Head><body TopMargin=0>");
            else
                sb.Append("</Head><body TopMargin=10 LeftMargin=0 oncontextmenu='return false' bgcolor='#d4d0c8' style='overflow: auto'>");
            sb.Append("<table  width='100%' border='0' cellspacing='0' cellpadding='0' align='center'>");

            
            // In export mode the outer table has two columns, so the inner data table sits in a
            // cell that spans both.
            if (IsExport)
            {
                sb.Append("<tr height=30>");
                sb.Append("   <td align='center' colspan=2><FONT style='FONT-SIZE: 18pt; FONT-FAMILY: 宋体'><strong>属地企业资质证书编号明细表</strong></font></td>");
                sb.Append("</tr>");           

                sb.Append("<tr height=50>");
                sb.Append(string.Format("   <td align='left'><FONT style='FONT-SIZE: 12pt; FONT-FAMILY: 宋体'>省市名称：{0}</font></td>",strProvinceName));
                sb.Append(string.Format("   <td align='right'><FONT style='FONT-SIZE: 12pt; FONT-FAMILY: 宋体'>输出日期：{0}</font></td>",DateTime.Now.ToString("yyyy年MM月dd日")));
                sb.Append("</tr>");
                sb.Append("<tr><td colspan=2>");
            }
            else
            {
                sb.Append("<tr><td>");
            }
            if (IsExport)
                sb.Append("<TABLE id='tbInnerPeople' align='center' width='1530' bordercolor='#000000' border='1' cellspacing='0' cellpadding='0' bordercolordark='#C0C0C0' style='BORDER-RIGHT: black 1px; BORDER-TOP: black 1px; BORDER-LEFT: black 1px; BORDER-BOTTOM: black 1px; BORDER-COLLAPSE: collapse'>");
            else
                sb.Append("<TABLE id='tbInnerPeople' align='center' width='1680' bordercolor='#000000' border='1' cellspacing='1' cellpadding='2' style='BORDER-COLLAPSE: collapse'>");
            sb.Append("<tr height=30>");

            // First header row: each shown column spans both header rows, followed by a six-column
            // group heading whose sub-headings fill the second row. The same three columns are
            // skipped here and in the row loop below, so body cells stay under their headings.
            foreach (DataColumn dc in dv.Table.Columns)
            {
                if (string.Compare(dc.ColumnName, "ProvinceName", true) == 0)
                    continue;
                if (string.Compare(dc.ColumnName, "ProvinceNum", true) == 0)
                    continue;
                if (string.Compare(dc.ColumnName, "CertTypeNum", true) == 0)
                    continue;

                // Only these two columns get fixed widths; the others size to their content.
                if (dc.ColumnName == "证书流水号")
                    sb.Append(string.Format("<td align=center rowspan=2 width=110><FONT style='FONT-SIZE: 12pt; FONT-FAMILY: 宋体'><strong>{0}</strong></font></td>", System.Net.WebUtility.HtmlEncode(dc.ColumnName)));
                else if (dc.ColumnName == "邮政编码")
                    sb.Append(string.Format("<td align=center rowspan=2 width=100><FONT style='FONT-SIZE: 12pt; FONT-FAMILY: 宋体'><strong>{0}</strong></font></td>", System.Net.WebUtility.HtmlEncode(dc.ColumnName)));
                else
                    sb.Append(string.Format("<td align=center rowspan=2><FONT style='FONT-SIZE: 12pt; FONT-FAMILY: 宋体'><strong>{0}</strong></font></td>", System.Net.WebUtility.HtmlEncode(dc.ColumnName)));
            }
            sb.Append(string.Format("<td align=center colspan=6><FONT style='FONT-SIZE: 12pt; FONT-FAMILY: 宋体'><strong>{0}</strong></font></td>", "证书跨行业"));
            sb.Append("</tr>");
            sb.Append("<tr height=30>");
            sb.Append(string.Format("<td align=center width=50><FONT style='FONT-SIZE: 12pt; FONT-FAMILY: 宋体'><strong>{0}</strong></font></td>", "工程勘察"));
            sb.Append(string.Format("<td align=center width=50><FONT style='FONT-SIZE: 12pt; FONT-FAMILY: 宋体'><strong>{0}</strong></font></td>", "工程设计"));
            sb.Append(string.Format("<td align=center width=50><FONT style='FONT-SIZE: 12pt; FONT-FAMILY: 宋体'><strong>{0}</strong></font></td>", "建筑施工"));
            sb.Append(string.Format("<td align=center width=50><FONT style='FONT-SIZE: 12pt; FONT-FAMILY: 宋体'><strong>{0}</strong></font></td>", "工程监理"));
            sb.Append(string.Format("<td align=center width=50><FONT style='FONT-SIZE: 12pt; FONT-FAMILY: 宋体'><strong>{0}</strong></font></td>", "招标代理"));
            sb.Append(string.Format("<td align=center width=70><FONT style='FONT-SIZE: 12pt; FONT-FAMILY: 宋体'><strong>{0}</strong></font></td>", "设计施工一体化"));
            sb.Append("</tr>");                   

            string strValue = "";
            string strCertTypeNum = "";
            // Each row writes its visible columns first, then six cells that mark its CertTypeNum.
            foreach (DataRowView dr in dv)
            {
                sb.Append("<tr height=30 bgcolor=white>");
                foreach (DataColumn dc in dv.Table.Columns)
                {
                    if (string.Compare(dc.ColumnName, "ProvinceName", true) == 0)
                        continue;
                    if (string.Compare(dc.ColumnName, "ProvinceNum", true) == 0)
                        continue;
                    if (string.Compare(dc.ColumnName, "CertTypeNum", true) == 0)
                        continue;

                    strValue = dr[dc.ColumnName].ToString();
                    // An empty cell gets &nbsp; so its borders still draw. Spaces are turned into
                    // &nbsp; after HTML encoding so runs of spaces are kept.
                    if (strValue == "") strValue = "&nbsp;";
                    else strValue = System.Net.WebUtility.HtmlEncode(strValue).Replace(" ", "&nbsp;");

                    // These three long text columns are left-aligned and all others are centered.
                    // The mso-number-format '\@' style tells Excel to keep each cell as text, so
                    // values such as certificate numbers are not converted to numbers.
                    if (dc.ColumnName == "企业名称" || dc.ColumnName == "通讯地址" || dc.ColumnName=="资质范围")
                    {                        
                        sb.Append(string.Format("<TD align='left' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>{0}</font></TD>", strValue));
                    }
                    else
                    {                        
                        sb.Append(string.Format("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>{0}</font></TD>", strValue));
                    }                    
                }
                // CertTypeNum "1" to "6" puts a check mark in the matching sub-column, in heading
                // order. For example, "3" marks the third, 建筑施工, and leaves the other five as
                // &nbsp;. Any other value, including an empty one, adds none of the six cells to
                // the row.
                strCertTypeNum = dr["CertTypeNum"].ToString();

                if (strCertTypeNum == "1")
                {
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>√</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");     
                }
                else if (strCertTypeNum == "2")
                {
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>√</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");     
                }
                else if (strCertTypeNum == "3")
                {
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>√</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");     
                }
                else if (strCertTypeNum == "4")
                {
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>√</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");     
                }
                else if (strCertTypeNum == "5")
                {
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>√</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");     
                }
                else if (strCertTypeNum == "6")
                {
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>&nbsp;</font></TD>");
                    sb.Append("<TD align='center' style=\"mso-number-format:'\\@'\"><FONT style='FONT-SIZE: 10.5pt; FONT-FAMILY: 宋体'>√</font></TD>");
                }

        
                sb.Append("</tr>");
            }

            sb.Append("</table>");
            sb.Append("</td></tr>");
            sb.Append("</table>");
            sb.Append("</body>");
            sb.Append("</html>");

            return sb.ToString();
        }

        private void CertQueryForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs every 200 ms while a read is pending. The bar moves up by 10 each tick and wraps.
        /// With the default Maximum of 100 it goes 0, 10, ..., 90, then to 100 because 90 + 10 is
        /// not below 100, then back to 0. That is a cycle of eleven ticks, about 2.2 seconds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.toolStripProgressBar1.Value == this.toolStripProgressBar1.Maximum)
                this.toolStripProgressBar1.Value = 0;
            else if ((this.toolStripProgressBar1.Value + 10) < this.toolStripProgressBar1.Maximum)
                this.toolStripProgressBar1.Value = this.toolStripProgressBar1.Value + 10;
            else
                this.toolStripProgressBar1.Value = this.toolStripProgressBar1.Maximum;

            // The null check matters because GetTotalData clears the state when the read fails to
            // start.
            if (this.tempDfblDesignCrmLinkManState != null && tempDfblDesignCrmLinkManState.IsEnd)
            {
                toolStripButton10.Enabled = true;
                toolStripButton4.Enabled = true;
                toolStripButton5.Enabled = true;
                this.groupBox1.Enabled = true;
                this.timer1.Stop();
                this.timer1.Enabled = false;
                this.toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                this.toolStripLabel1.Visible = false;
                this.toolStripProgressBar1.Visible = false;
                this.Cursor = Cursors.Default;

                if (!tempDfblDesignCrmLinkManState.Result)
                {
                    MessageBox.Show(this, tempDfblDesignCrmLinkManState.ErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The rows are copied because the state's dataset is disposed a few lines
                    // below, while tempds and dv must outlive it.
                    this.tempds = tempDfblDesignCrmLinkManState.ds.Copy();                    
                    dv = new DataView(tempds.Tables[0]);
                    // Reapplies the last built filter, so a reload keeps the previous search.
                    dv.RowFilter = strFilter;
                    string strHTMLText = ExportData(false);
                    // A search sets DocumentText, but the finished load writes the page to 1.htm
                    // in the application folder and navigates there. That file is overwritten on
                    // each load.
                    string strName = Application.StartupPath + "\\1.htm";
                    System.IO.FileStream fs = new System.IO.FileStream(strName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    byte[] ctx = System.Text.Encoding.Default.GetBytes(strHTMLText);
                    fs.Write(ctx, 0, ctx.Length);
                    fs.Flush();
                    fs.Dispose();
                    fs = null;
                    webBrowser1.Navigate(strName);

                    tempDfblDesignCrmLinkManState.ds.Dispose();
                    tempDfblDesignCrmLinkManState.ds = null;
                    // Dropping the state ends this read's cycle; the timer was already stopped
                    // above.
                    tempDfblDesignCrmLinkManState = null;

                }
            }
        }
    }
}
