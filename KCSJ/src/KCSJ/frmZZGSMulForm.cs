/*
 * Two forms act on the rows their caller hands in once the user confirms with the renamed OK
 * button. frmZZGSMulForm opens a modal frmZZGSGGSP in mode "GS" for each row in turn, before the
 * form finishes closing. frmApGenPackage asks for a file name. It then writes the five tables of
 * the first row's application, fetched by AptitudeNum and FullCorpCode, into one DataSet and saves
 * it to XML as a data package.
 */
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework;

namespace KCSJ
{
    /// <summary>批量公示: the checked applications, published one after another through frmZZGSGGSP ("GS").</summary>
    public class frmZZGSMulForm : frmRowPicker
    {
        private readonly IECAPublic _EcaPublic;
        private readonly DataTable _Rows;

        public frmZZGSMulForm(IECAPublic p, DataTable rows)
            : base("批量公示", rows)
        {
            _EcaPublic = p;
            _Rows = rows;
            // Controls[1] is the OK button that frmRowPicker adds after the grid.
            Controls[1].Text = "公示";
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                foreach (DataRow r in _Rows.Rows)
                    using (frmZZGSGGSP frm = new frmZZGSGGSP(_EcaPublic, r, "GS"))
                        frm.ShowDialog();
            base.OnFormClosing(e);
        }
    }

    /// <summary>附件数据包: the application's tables written as one data package (.dpk) to a chosen file.</summary>
    public class frmApGenPackage : frmRowPicker
    {
        internal static readonly string[] Tables = { "tbAptitudeBasicInfo", "tbAptitude", "tbAptitudeTech", "tbAptitudeRegPeople", "tbAptitudeProject" };
        private readonly IECAPublic _EcaPublic;
        private readonly DataRow _Apply;

        public frmApGenPackage(IECAPublic p, DataTable rows)
            : base("生成数据包", rows)
        {
            _EcaPublic = p;
            // Only the first row is packaged, and an empty table throws here.
            _Apply = rows.Rows[0];
            Controls[1].Text = "生成";
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                using (SaveFileDialog dlg = new SaveFileDialog { Filter = "数据包|*.dpk", FileName = _Apply["AptitudeNum"] + ".dpk" })
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        Save(_EcaPublic, _Apply, dlg.FileName);
            base.OnFormClosing(e);
        }

        internal static void Save(IECAPublic p, DataRow apply, string file)
        {
            DataSet ds = new DataSet("AptitudePackage");
            foreach (string t in Tables)
            {
                // The copy is needed because a DataTable can belong to only one DataSet; renaming
                // it after its source table keeps each table identifiable in the package.
                DataTable dt = AptitudeEntity.Rows(p, t, apply["AptitudeNum"].ToString(), apply["FullCorpCode"].ToString()).Copy();
                dt.TableName = t;
                ds.Tables.Add(dt);
            }
            new RALVAZA.Data.DataPackage(ds) { DPKType = "Aptitude" }.SaveToXml(file);
        }
    }
}
