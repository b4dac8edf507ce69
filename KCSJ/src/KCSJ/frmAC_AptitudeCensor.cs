/*
 * Shows the given applications read-only, and on OK writes one status to every row's AC_Aptitude
 * record. The status comes from the pass/refuse choice and the current user's role, and the dialog
 * then closes with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using static EcaClientCSFramework.ECAPublicModule;

namespace KCSJ
{
    /// <summary>Review of the checked AC applications: pass or refuse them all. The province (roles 2 and 9) sets
    /// status 9 or 10, the prefecture 4 or 5.</summary>
    public class frmAC_AptitudeCensor : Form
    {
        /// <summary>
        /// The rows of this table are the ones updated, and each needs FullCorpCode and AptitudeNum
        /// columns.
        /// </summary>
        private readonly DataTable _dt;
        internal RadioButton rbPass = new RadioButton { Text = "审核通过", Checked = true, AutoSize = true };
        internal RadioButton rbRefuse = new RadioButton { Text = "审核不通过", AutoSize = true };

        public frmAC_AptitudeCensor(DataTable dt)
        {
            _dt = dt;
            Text = "资质审核";
            Size = new System.Drawing.Size(720, 480);
            Button btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => Censor();
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
            pnl.Controls.AddRange(new Control[] { rbPass, rbRefuse });
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = dt, ReadOnly = true, AllowUserToAddRows = false });
            Controls.Add(pnl);
            Controls.Add(btnOK);
        }

        internal void Censor()
        {
            string role = ECAPublic.Login.CurUser.RoleID;
            bool pro = role == "2" || role == "9";
            // Example: a role "2" user with rbPass checked gets 9, and a role "5" user who refuses
            // gets 5.
            int status = rbPass.Checked ? (pro ? 9 : 4) : (pro ? 10 : 5);
            // Each row gets its own update. An empty table writes nothing but still reports
            // completion and closes with OK.
            foreach (DataRow dr in _dt.Rows)
                ECAPublic.Database.ExecuteNonQuery("update AC_Aptitude set AptitudeStatusNum=@s where FullCorpCode=@c and AptitudeNum=@n",
                    new[] { new SqlParameter("@s", status), new SqlParameter("@c", dr["FullCorpCode"]), new SqlParameter("@n", dr["AptitudeNum"]) });
            MessageBox.Show("审核完成！", "提示");
            DialogResult = DialogResult.OK;
        }
    }
}
