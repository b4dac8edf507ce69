/*
 * Lets the user check copy numbers of one certificate, read from tbBJCorpCertInfoOldCopyPrint, and
 * returns the choice in Tag with DialogResult OK. The base form lists copies whose CertStateID is
 * not 1 and joins the checked numbers into one comma-separated string. The print form lists copies
 * with CertStateID 1. For type 200 it returns the checked numbers as a List<string>; for other
 * types it hides the list and returns the NumericUpDown count as an int, so callers must cast Tag
 * according to the form they opened.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using static EcaClientCSFramework.ECAPublicModule;

namespace KCSJ
{
    /// <summary>Choice of the printed copies of an old-format certificate (to void them); Tag = their numbers, comma
    /// separated.</summary>
    public class frmSelectCopyForm : Form
    {
        protected CheckedListBox lst = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public frmSelectCopyForm(string certID) : this(certID, "CertStateID<>1") { }

        /// <summary>
        /// state is appended to the where clause as SQL text, so it must be a complete condition;
        /// the two constructors pass "CertStateID&lt;&gt;1" and "CertStateID=1".
        /// </summary>
        protected frmSelectCopyForm(string certID, string state)
        {
            Text = "选择副本";
            Size = new System.Drawing.Size(320, 360);
            DataSet ds = ECAPublic.Database.ExecuteSql("select CopyNumber from tbBJCorpCertInfoOldCopyPrint where CertID=@c and " + state + " order by CopyNumber",
                new SqlParameter("@c", certID));
            foreach (DataRow dr in ds.Tables[0].Rows) lst.Items.Add(dr[0].ToString());
            Button btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => Done();
            Controls.Add(lst);
            Controls.Add(btnOK);
        }

        protected List<string> Checked()
        {
            List<string> l = new List<string>();
            foreach (object o in lst.CheckedItems) l.Add(o.ToString());
            return l;
        }

        protected virtual void Done()
        {
            // With nothing checked the click does nothing and the dialog stays open.
            if (lst.CheckedItems.Count == 0) return;
            Tag = string.Join(",", Checked());
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Choice of the copies to print: for a survey certificate (200) the copies not yet printed (Tag = their
    /// numbers), else how many copies (Tag = the count).</summary>
    public class frmSelectCopyPrintForm : frmSelectCopyForm
    {
        private readonly string _certTypeNum;
        private NumericUpDown numCount = new NumericUpDown { Dock = DockStyle.Top, Minimum = 1, Value = 1 };

        public frmSelectCopyPrintForm(string certID, string certTypeNum) : base(certID, "CertStateID=1")
        {
            _certTypeNum = certTypeNum;
            Text = "选择打印副本";
            if (certTypeNum != "200")
            {
                lst.Visible = false;
                Controls.Add(numCount);
            }
        }

        protected override void Done()
        {
            if (_certTypeNum != "200") Tag = (int)numCount.Value;
            else if (lst.CheckedItems.Count == 0) return;
            else Tag = Checked();
            DialogResult = DialogResult.OK;
        }
    }
}
