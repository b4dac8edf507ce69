/*
 * Shows the checked applications read-only, with a box for the expert's name. Assign, run by OK,
 * inserts one tbAptitudeExperCensor row per application under a new GUID key. Each row copies the
 * application's AptitudeNum, FullCorpCode, Trade, AppLevel and ATypeNum, plus the trimmed expert
 * name and the user's MANAGEDEPNUM, and the dialog then closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using EcaClientCSFramework;

namespace KCSJ
{
    /// <summary>Assigns an expert to the checked applications: one tbAptitudeExperCensor row each (the firm, trade,
    /// level and kind of the application, which the opinions list and the review sheet read), in the user's
    /// department.</summary>
    public class frmAssignExpert : Form
    {
        private readonly IECAPublic _ecaPublic;
        private readonly DataTable _dt;
        internal TextBox txtExpert = new TextBox { Dock = DockStyle.Top };

        public frmAssignExpert(IECAPublic ecaPublic, DataTable dt)
        {
            _ecaPublic = ecaPublic;
            _dt = dt;
            Text = "分配专家";
            Size = new System.Drawing.Size(640, 420);
            Button btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => Assign();
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = dt, ReadOnly = true, AllowUserToAddRows = false });
            Controls.Add(txtExpert);
            Controls.Add(new Label { Text = "专家姓名：", Dock = DockStyle.Top });
            Controls.Add(btnOK);
        }

        internal void Assign()
        {
            // A blank or whitespace-only name stops here, before anything is written, and the
            // dialog stays open.
            if (txtExpert.Text.Trim() == "")
            {
                MessageBox.Show("请输入专家姓名！", "提示");
                return;
            }
            // The user attributes come from the shared object stored under "UserAttr". Every
            // insert reads the department code from its MANAGEDEPNUM key.
            Dictionary<string, string> userAttr = _ecaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            foreach (DataRow dr in _dt.Rows)
                _ecaPublic.Database.ExecuteNonQuery("insert into tbAptitudeExperCensor(AptitudeExperCensor,AptitudeNum,FullCorpCode,TradeTypeNum,ApLevel,ApTypeNum,ExpertName,ManageDepNum) values(@id,@n,@f,@t,@l,@a,@e,@d)",
                    new[] { new SqlParameter("@id", Guid.NewGuid().ToString()), new SqlParameter("@n", dr["AptitudeNum"]), new SqlParameter("@f", dr["FullCorpCode"]),
                        new SqlParameter("@t", dr["Trade"]), new SqlParameter("@l", dr["AppLevel"]), new SqlParameter("@a", dr["ATypeNum"]),
                        new SqlParameter("@e", txtExpert.Text.Trim()), new SqlParameter("@d", userAttr["MANAGEDEPNUM"]) });
            DialogResult = DialogResult.OK;
        }
    }
}
