/*
 * Holds a review dialog for one filing of tbXJCaseBasicInfo and two read-only lists built on
 * frmRowPicker. The review dialog writes nothing until it closes with OK; then the chosen radio
 * button sets the status, and the typed opinion is stored with the server's current date. The
 * lists show a filing's duplicate-check rows, keyed like the filing by CaseNum and FullCorpCode,
 * and a set of staff shown under columns chosen by the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using EcaClientCSFramework;

namespace KCSJ
{
    /// <summary>
    /// 新疆备案审查: passes (CaseStatusNum 5, 备案通过) or turns back (6) one filing of tbXJCaseBasicInfo,
    /// with the reviewer's opinion.
    /// </summary>
    public class frmXJCaseCensor : Form
    {
        private readonly DataRow _Case;
        private readonly TextBox txtIdea = new TextBox { Multiline = true, Dock = DockStyle.Fill };
        private readonly RadioButton rbPass = new RadioButton { Text = "通过", Checked = true, Dock = DockStyle.Top };
        private readonly RadioButton rbBack = new RadioButton { Text = "退回", Dock = DockStyle.Top };

        public frmXJCaseCensor(DataRow dr)
        {
            _Case = dr;
            Text = "备案审查 " + (dr.Table.Columns.Contains("CorpName") ? dr["CorpName"].ToString() : "");
            Size = new System.Drawing.Size(420, 300);
            // The button's DialogResult closes the form by itself, and the write happens in
            // OnFormClosing, so closing through the title bar gives Cancel and leaves the filing
            // unchanged.
            Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            // txtIdea is added first so that its Fill docking takes the space left over by the
            // docked controls added after it.
            Controls.Add(txtIdea);
            Controls.Add(rbBack);
            Controls.Add(rbPass);
            Controls.Add(ok);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                Censor(rbPass.Checked, txtIdea.Text);
            base.OnFormClosing(e);
        }

        private void Censor(bool pass, string idea)
        {
            ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(
                "update tbXJCaseBasicInfo set CaseStatusNum=@st,CensorIdea=@idea,CensorDate=getdate() where CaseNum=@num and FullCorpCode=@fcc",
                new[] { new SqlParameter("@st", pass ? 5 : 6), new SqlParameter("@idea", idea),
                    new SqlParameter("@num", _Case["CaseNum"].ToString()), new SqlParameter("@fcc", _Case["FullCorpCode"].ToString()) });
        }
    }

    /// <summary>The duplicate-check results of one filing's staff (tbXJCaseCheckUserRepeat).</summary>
    public class frmXJCaseCheckUserRepeat : frmRowPicker
    {
        public frmXJCaseCheckUserRepeat(IECAPublic p, DataRow dr)
            : base("人员查重", p.Database.ExecuteSql("select * from tbXJCaseCheckUserRepeat where CaseNum=@num and FullCorpCode=@fcc",
                new SqlParameter("@num", dr["CaseNum"].ToString()), new SqlParameter("@fcc", dr["FullCorpCode"].ToString())).Tables[0])
        {
        }
    }

    /// <summary>The staff behind one line of the review sheet, in the columns (field, caption) it asks for.</summary>
    public class frmUserinfo : frmRowPicker
    {
        public frmUserinfo(string corpName, string speciality, DataTable users, Dictionary<string, string> columns, int registered)
            : base(corpName + " " + speciality, users)
        {
            // Turning off AutoGenerateColumns keeps only the columns added from the dictionary, in
            // its order; each is bound by field name, with the caption as its header.
            grid.AutoGenerateColumns = false;
            foreach (KeyValuePair<string, string> c in columns)
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.Key, HeaderText = c.Value });
        }
    }
}
