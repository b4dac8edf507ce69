/*
 * Looks up the firm's CorpID in tbCaseCorpBasicInfo by its full corporation code. It then fills
 * the window with a frmCaseUserPic control built for that firm.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using static EcaClientCSFramework.ECAPublicModule;

namespace KCSJ
{
    /// <summary>The document images of the firm behind an application (firm groups of frmCaseUserPic).</summary>
    public class ReportImageManagerForm : Form
    {
        public ReportImageManagerForm(string fullCorpCode, string aptitudeNum, string imageType)
        {
            Text = "申报图片";
            Size = new System.Drawing.Size(800, 600);
            DataSet ds = ECAPublic.Database.ExecuteSql("select CorpID from tbCaseCorpBasicInfo where FullCorpCode=@c", new SqlParameter("@c", fullCorpCode));
            // When no firm row matches, the picture control is built with an empty CorpID.
            string corpID = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0][0].ToString() : "";
            frmCaseUserPic pic = new frmCaseUserPic(corpID, "") { Dock = DockStyle.Fill };
            pic.InitDataShow("", "1");
            Controls.Add(pic);
        }
    }
}
