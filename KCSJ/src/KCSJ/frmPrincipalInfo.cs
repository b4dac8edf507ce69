/*
 * Add/edit form for principal information that cannot be saved until an aptitude review record is
 * linked. btnAptitude_Click lets the user pick a row in frmAptitudeView and writes its ADD_GUID to
 * the lab_AddGUID label and to the current row. btnSave_Click then passes to the base save only
 * when Add_GUID is non-empty.
 */
namespace KCSJ
{
    using EcaClientCSFramework;
    using EcaClientCSFramework.CSForm;
    using EcaClientCSFramework.CSView;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Xml;

    public class frmPrincipalInfo : frmEcaAddForm
    {
        public frmPrincipalInfo(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData) : base(doc, ecaPublic, bizData)
        {
        }

        protected void btnAptitude_Click(object sender, EventArgs e)
        {
            System.Data.DataRow row;
            using (frmAptitudeView view = new frmAptitudeView())
            {
                view.ShowDialog();
                // Closing the picker without a choice leaves the current row unchanged and warns
                // that saving will fail.
                if (view.GetAptitudeRow == null)
                {
                    MessageBox.Show("没有审查资质,将不能保存!");
                    return;
                }
                else
                {
                    row = view.GetAptitudeRow;
                }
            }

            // The GUID is stored only if the form defines a lab_AddGUID label.
            Label labID = (Label)this["lab_AddGUID"];

            if (labID != null)
            {
                labID.Text = row["ADD_GUID"].ToString();
                this.CurRowView["ADD_GUID"] = row["ADD_GUID"].ToString();
              
            }
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.CurRowView.Row["Add_GUID"].ToString()))
            {
                MessageBox.Show("请先选择审查资质!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                base.btnSave_Click(sender, e);
            }
        }
    }
}
