/*
 * Lists certificates in a grid and turns toolbar clicks into print dialogs for the selected rows.
 * InitDataShow loads four tables with one multi-statement query through the MainLogic singleton
 * into m_ds, which every print action then reads, and it replaces m_ds on each refresh. Each print
 * action copies the selected rows and their related company, scope and copy rows, then opens a
 * modal dialog; the original, copy and batch prints reload the list afterwards. Query pages are
 * hosted as child forms in new tabs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CertificateManage.Certificate;
using CertificateManage.OperationLogic;

namespace CertificateManage
{
    /// <summary>
    /// 主窗口：证书列表及其打印操作，企业资质证书查询在新页中打开
    /// </summary>
    public class MainForm : Form
    {
        private TabControl tabControl1 = new TabControl();
        private DataGridView dataGridView1 = new DataGridView();
        private DataSet m_ds = null;    //证书、企业、资质范围和副本

        public MainForm()
        {
            Text = "证书打印";
            Size = new Size(1000, 650);
            StartPosition = FormStartPosition.CenterScreen;
            ToolStrip toolStrip = new ToolStrip();
            toolStrip.Items.Add("企业资质证书查询", null, delegate { OpenForm(new CorpQueryForm(), "企业资质证书查询"); });
            toolStrip.Items.Add(new ToolStripSeparator());
            toolStrip.Items.Add("打印正本", null, delegate { PrintCert(""); });
            toolStrip.Items.Add("打印副本", null, delegate { PrintCert("1"); });
            toolStrip.Items.Add("批量打印新版施工证书", null, new EventHandler(btnBatchPrint_Click));
            toolStrip.Items.Add("变更打印", null, delegate { PrintModify("3007"); });
            toolStrip.Items.Add("延期打印", null, delegate { PrintModify("3006"); });
            toolStrip.Items.Add("补录变更打印记录", null, new EventHandler(btnAppModify_Click));
            toolStrip.Items.Add("刷新", null, delegate { InitDataShow(); });
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.TabPages.Add("证书列表");
            tabControl1.TabPages[0].Controls.Add(dataGridView1);
            Controls.Add(tabControl1);
            Controls.Add(toolStrip);
            Load += delegate { InitDataShow(); };
        }

        /// <summary>读取证书、企业、资质范围和副本，列出证书</summary>
        public void InitDataShow()
        {
            string strErrMsg = "";
            // On failure OpenSQL returns null with a message, and the grid and m_ds keep their
            // previous contents.
            DataSet ds = MainLogic.CreateInstance().OpenSQL("select * from tbCertificateInfo order by ID;select * from tbCaseCorpBasicInfo;"
                + "select * from tbCertTradeTypeBoundDetails;select * from tbCertificateCopyInfo", out strErrMsg);
            if (ds == null)
            {
                MessageBox.Show(this, strErrMsg, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Tables are named by position, so this list must follow the order of the SELECT
            // statements above.
            string[] names = { "tbCertificateInfo", "tbCaseCorpBasicInfo", "tbCertTradeTypeBoundDetails", "tbCertificateCopyInfo" };
            for (int i = 0; i < names.Length; i++) ds.Tables[i].TableName = names[i];
            // CorpName is filled from the company with the matching CorpID; for example, CorpID 12
            // filters with "CorpID=12". If several companies match, the last one wins, and with no
            // match the cell stays DBNull.
            ds.Tables["tbCertificateInfo"].Columns.Add("CorpName", typeof(string));
            foreach (DataRow row in ds.Tables["tbCertificateInfo"].Rows)
                foreach (DataRow corp in ds.Tables["tbCaseCorpBasicInfo"].Select("CorpID=" + row["CorpID"])) row["CorpName"] = corp["CorpName"];
            if (m_ds != null) m_ds.Dispose();
            m_ds = ds;
            dataGridView1.DataSource = m_ds.Tables["tbCertificateInfo"];
        }

        /// <summary>在新页中打开功能窗体并初始化</summary>
        private void OpenForm(Form form, string strTitle)
        {
            // A form must stop being top-level before it can be added to a TabPage, because
            // WinForms rejects adding a top-level control to another control.
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            TabPage page = new TabPage(strTitle);
            page.Controls.Add(form);
            tabControl1.TabPages.Add(page);
            tabControl1.SelectedTab = page;
            // The form is shown first and then cast to IBaseForm, which it must implement or the
            // cast throws. Its ID is then set to the tab title and its data is loaded.
            form.Show();
            ((IBaseForm)form).FormID = strTitle;
            ((IBaseForm)form).InitDataShow();
        }

        /// <summary>
        /// Maps the selected grid rows back to their DataRows in SelectedRows order, so the row
        /// that callers treat as certs[0] is whichever row that collection lists first. With
        /// nothing selected it warns and returns an empty array, which every caller checks.
        /// </summary>
        private DataRow[] SelectedCerts()
        {
            DataRow[] rows = new DataRow[dataGridView1.SelectedRows.Count];
            for (int i = 0; i < rows.Length; i++) rows[i] = ((DataRowView)dataGridView1.SelectedRows[i].DataBoundItem).Row;
            if (rows.Length == 0) MessageBox.Show(this, "请选择证书！", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return rows;
        }

        /// <summary>证书的打印数据：证书、企业和资质范围，及报表使用的 FieldManage 表</summary>
        private DataSet CertDataSet(DataRow[] certs)
        {
            DataSet ds = new DataSet();
            // Clone copies only the schema and table name, so the result holds tables named as in
            // m_ds, including the added CorpName column, but only the rows imported below.
            DataTable cert = m_ds.Tables["tbCertificateInfo"].Clone();
            DataTable corp = m_ds.Tables["tbCaseCorpBasicInfo"].Clone();
            DataTable bound = m_ds.Tables["tbCertTradeTypeBoundDetails"].Clone();
            ds.Tables.AddRange(new DataTable[] { cert, corp, bound });
            foreach (DataRow row in certs)
            {
                cert.ImportRow(row);
                // Related rows are matched per certificate: companies by CorpID, and scope rows by
                // CertNum equal to the certificate ID. Two selected certificates of one company
                // import that company twice.
                foreach (DataRow dr in m_ds.Tables["tbCaseCorpBasicInfo"].Select("CorpID=" + row["CorpID"])) corp.ImportRow(dr);
                foreach (DataRow dr in m_ds.Tables["tbCertTradeTypeBoundDetails"].Select("CertNum=" + row["ID"])) bound.ImportRow(dr);
            }
            // Copy keeps the rows, so the two FieldManage tables duplicate the certificate and
            // company data under their own names, giving five tables in all.
            DataTable certField = cert.Copy();
            certField.TableName = "tbCertificateInfoFieldManage";
            DataTable corpField = corp.Copy();
            corpField.TableName = "tbCorpBasicInfoFieldManage";
            ds.Tables.Add(certField);
            ds.Tables.Add(corpField);
            return ds;
        }

        /// <summary>打印证书正本（strCopyNumber为空）或副本</summary>
        private void PrintCert(string strCopyNumber)
        {
            DataRow[] certs = SelectedCerts();
            if (certs.Length == 0) return;
            DataRow cert = certs[0];
            // An empty copy number selects report ID "3004" and any other selects "3005". Only the
            // first certificate's ID and type go to the dialog, though the DataSet holds every
            // selected row.
            using (PrintNumberEditForm form = new PrintNumberEditForm(strCopyNumber == "" ? "3004" : "3005", cert["ID"].ToString(), strCopyNumber,
                CertDataSet(certs), cert["CertID"].ToString(), cert["CertTypeNum"].ToString(), true))
                form.ShowDialog(this);
            // Reloads after the dialog closes so the list shows any print data written while it
            // was open.
            InitDataShow();
        }

        private void btnBatchPrint_Click(object sender, EventArgs e)
        {
            DataRow[] certs = SelectedCerts();
            if (certs.Length == 0) return;
            using (PrintNewSGCertNumberEditForm form = new PrintNewSGCertNumberEditForm(certs[0]["CertTypeNum"].ToString(), CertDataSet(certs), true))
                form.ShowDialog(this);
            InitDataShow();
        }

        /// <summary>变更（3007）或延期（3006）打印，选择副本</summary>
        private void PrintModify(string strReportID)
        {
            DataRow[] certs = SelectedCerts();
            if (certs.Length == 0) return;
            DataRow cert = certs[0];
            DataTable copies = m_ds.Tables["tbCertificateCopyInfo"].Clone();
            // A copy belongs to the certificate when its CertNum equals the certificate's ID. Only
            // the first copy's CopyNumber is passed, or an empty string when there is none.
            foreach (DataRow dr in m_ds.Tables["tbCertificateCopyInfo"].Select("CertNum=" + cert["ID"])) copies.ImportRow(dr);
            // A null EndDate becomes an empty string; otherwise it is formatted as year-month-day
            // with zero padding.
            string strExtendDate = cert["EndDate"] == DBNull.Value ? "" : ((DateTime)cert["EndDate"]).ToString("yyyy-MM-dd");
            // CertID is passed twice, in the fourth and eighth argument positions. Unlike the
            // print actions, this does not reload the list afterwards.
            using (CertModifyShowDetails form = new CertModifyShowDetails(cert["ID"].ToString(), copies.Rows.Count > 0 ? copies.Rows[0]["CopyNumber"].ToString() : "",
                strReportID, cert["CertID"].ToString(), cert["ModifyDetails"].ToString(), strExtendDate, cert["CertTypeNum"].ToString(), cert["CertID"].ToString(), copies, true))
                form.ShowDialog(this);
        }

        private void btnAppModify_Click(object sender, EventArgs e)
        {
            DataRow[] certs = SelectedCerts();
            if (certs.Length == 0) return;
            DataRow[] copies = m_ds.Tables["tbCertificateCopyInfo"].Select("CertNum=" + certs[0]["ID"]);
            using (AppModifyPrintInfoForm form = new AppModifyPrintInfoForm(certs[0]["ID"].ToString(), certs[0]["CertID"].ToString(),
                copies.Length > 0 ? copies[0]["CopyNumber"].ToString() : "", false))
                form.ShowDialog(this);
        }
    }
}
