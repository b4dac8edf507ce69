using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using static EcaClientCSFramework.ECAPublicModule;

namespace KCSJ
{
    /// <summary>The filed trade lines of a firm, for its qualification-standard check; FullInfo tells whether it has any.</summary>
    public class frmCorpAptitudeCount : Form
    {
        public frmCorpAptitudeCount(DataRowView row)
        {
            Text = "资质审查 - " + row["CorpName"];
            DataSet ds = ECAPublic.Database.ExecuteSql("select * from tbCaseCertListInfo where CorpID=@c", new SqlParameter("@c", row["CorpID"].ToString()));
            FullInfo = ds.Tables[0].Rows.Count > 0;
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = ds.Tables[0], ReadOnly = true, AllowUserToAddRows = false });
        }

        public bool FullInfo { get; private set; }
    }
}
