using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Belralin.EIReport
{
    /// <summary>Shows a report: the template's text with each [Table.Column] replaced by that column of the
    /// first row of DataSource's table (type 2: an (X)HTML template, shown as its text).</summary>
    public class ReportShowForm : Form
    {
        private readonly int reportType;
        private readonly string content;
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };

        public DataSet DataSource { get; set; }

        public ReportShowForm(int reportType, string content)
        {
            this.reportType = reportType;
            this.content = content;
            Text = "报表";
            Width = 900;
            Height = 700;
            Controls.Add(view);
        }

        /// <summary>The filled report text.</summary>
        public string ReportText
        {
            get
            {
                string text = Regex.Replace(content ?? "", @"\[(\w+)\.(\w+)\]", m =>
                {
                    DataTable dt = DataSource == null ? null : DataSource.Tables[m.Groups[1].Value];
                    return dt == null || dt.Rows.Count == 0 || !dt.Columns.Contains(m.Groups[2].Value) ? "" : dt.Rows[0][m.Groups[2].Value].ToString();
                });
                return reportType == 2 ? Regex.Replace(Regex.Replace(text, @"<(br|/p|/tr|/h\d)\s*/?>", "\r\n", RegexOptions.IgnoreCase), "<[^>]+>", " ") : text;
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            view.Text = ReportText;
        }
    }
}
