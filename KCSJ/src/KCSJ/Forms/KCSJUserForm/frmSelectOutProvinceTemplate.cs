/*
 * Builds its whole layout in code and binds a list box to the TemplateName and TemplateContent
 * columns read from tbOutProvinceTemplateDic. Picking a row shows that row's content in a
 * read-only box. OK, Enter and a double-click all run btnOK_Click, which hands the content back
 * through the static frmOutProvinceForm.TemplateContent. Cancel and Esc close the dialog through
 * the Cancel button's DialogResult and leave that static as it was.
 */
using System;
using System.Windows.Forms;
using EcaClientCSFramework;
using KCSJ.Forms.Form;

namespace KCSJ.Forms.KCSJUserForm
{
    /// <summary>
    /// 选择出省证明批复模板: the templates of tbOutProvinceTemplateDic; on OK the chosen one's content is left in
    /// frmOutProvinceForm.TemplateContent.
    /// </summary>
    public class frmSelectOutProvinceTemplate : System.Windows.Forms.Form
    {
        private ListBox lstTemplate = new ListBox { Name = "lstTemplate", Dock = DockStyle.Left, Width = 180 };
        private TextBox txtTemplateContent = new TextBox { Name = "txtTemplateContent", Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        private Button btnOK = new Button { Name = "btnOK", Text = "确定" };
        private Button btnCancel = new Button { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel };

        public frmSelectOutProvinceTemplate(IECAPublic ecaPublic)
        {
            Text = "选择批复模板";
            Width = 560;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            // The Fill text box is added first so it docks last, taking only the space the bottom
            // button strip and the left list leave over.
            Controls.Add(txtTemplateContent);
            Controls.Add(lstTemplate);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            lstTemplate.DisplayMember = "TemplateName";
            lstTemplate.ValueMember = "TemplateContent";
            lstTemplate.DataSource = ecaPublic.Database.ExecuteSql("select TemplateName,TemplateContent from tbOutProvinceTemplateDic order by TemplateName").Tables[0];
            // Attached after DataSource is set, so the selection made while binding does not run
            // it and the preview starts empty even though the first row shows as selected.
            lstTemplate.SelectedIndexChanged += (s, e) => txtTemplateContent.Text = Convert.ToString(lstTemplate.SelectedValue);
            lstTemplate.DoubleClick += btnOK_Click;
            btnOK.Click += btnOK_Click;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty table leaves SelectedIndex at -1. btnOK carries no DialogResult of its own,
            // so returning here keeps the dialog open.
            if (lstTemplate.SelectedIndex == -1)
            {
                MessageBox.Show("请选择模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            frmOutProvinceForm.TemplateContent = Convert.ToString(lstTemplate.SelectedValue);
            DialogResult = DialogResult.OK;
        }
    }
}
