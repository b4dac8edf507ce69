/*
 * Builds a small fixed dialog, centred on screen and without a control box, whose marquee bar runs
 * under a waiting message: it shows that work is going on but reports no amount of progress.
 */
using System.Windows.Forms;

namespace KCSJ
{
    /// <summary>Progress window that frmExport shows while the data package is being built.</summary>
    public class frmExportProcessInfo : Form
    {
        public frmExportProcessInfo()
        {
            Text = "数据导出";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ClientSize = new System.Drawing.Size(320, 70);
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom });
            Controls.Add(new Label { Text = "正在导出数据，请稍候……", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}
