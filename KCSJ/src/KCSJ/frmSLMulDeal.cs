using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaFramework.EcaModel;

namespace KCSJ
{
    /// <summary>
    /// 收件处理: records the receipt of the checked applications, at the level of the user's role
    /// (AcceptStatus 11 city, 21 province, 31 ministry, as the acceptance list filters them).
    /// </summary>
    public class frmSLMulDeal : frmRowPicker
    {
        private readonly IECAPublic _EcaPublic;
        private readonly DataTable _Rows;

        public frmSLMulDeal(IECAPublic p, DataTable rows)
            : base("收件处理", rows)
        {
            _EcaPublic = p;
            _Rows = rows;
            Controls[1].Text = "收件";
        }

        internal static int ReceivedStatus(string roleID)
        {
            return roleID == "6" || roleID == "10" ? 11 : roleID == "3" ? 31 : 21;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                foreach (DataRow r in _Rows.Rows)
                    _EcaPublic.Database.ExecuteNonQuery("update tbAptitudeBasicInfo set AcceptStatus=@st where AptitudeNum=@num and FullCorpCode=@fcc",
                        new[] { new SqlParameter("@st", ReceivedStatus(_EcaPublic.Login.CurUser.RoleID)),
                            new SqlParameter("@num", r["AptitudeNum"].ToString()), new SqlParameter("@fcc", r["FullCorpCode"].ToString()) });
            base.OnFormClosing(e);
        }
    }

    /// <summary>
    /// 接收凭证: the receipt of one application, written from the model "JSPZPrint" into MODELDOC
    /// (read-only: the query list only reprints it).
    /// </summary>
    public class frmJSPZPrint : frmRowPicker
    {
        private readonly DataRow _Row;
        public string PrintedFile;

        public frmJSPZPrint(IECAPublic p, DataRow row) : this(p, row, false) { }

        public frmJSPZPrint(IECAPublic p, DataRow row, bool isView)
            : base("接收凭证", row.Table.Clone())
        {
            _Row = row;
            ((DataView)grid.DataSource).Table.ImportRow(row);
            Controls[1].Text = "打印";
            // A child of the main window, not a dialog: 打印 writes the receipt at once.
            Controls[1].Click += (s, e) => PrintedFile = Print(_Row);
        }

        internal static string Print(DataRow row)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(row.Table.Clone());
            ds.Tables[0].ImportRow(row);
            ds.Tables[0].Columns.Add("PrintDate").DefaultValue = DateTime.Now.ToString("yyyy-MM-dd");
            ds.Tables[0].Rows[0]["PrintDate"] = DateTime.Now.ToString("yyyy-MM-dd");
            string dir = System.IO.Path.Combine(Application.StartupPath, "MODELDOC");
            System.IO.Directory.CreateDirectory(dir);
            string file = System.IO.Path.Combine(dir, DateTime.Now.ToString("yyyyMMddHHmmss") + ".doc"), error = "";
            RALVAZA.PrintI.PrintInterface pri = new RALVAZA.PrintI.PrintObject("BELRALIN", "", false, "", RALVAZA.PrintI.PrintType.PrintWord97);
            pri.GetModelFile(file, ConfigResMan.ModelResMan["JSPZPrint", EnumECAConfig.ModelConfig], ref error);
            pri.Print(ref file, "", ds);
            return file;
        }
    }
}
