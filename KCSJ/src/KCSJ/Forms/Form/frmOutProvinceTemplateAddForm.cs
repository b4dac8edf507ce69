/*
 * Provides an add form, built on the framework base form, that checks input before saving. It
 * requires a non-blank template name and content, and it rejects a name already present in
 * tbOutProvinceTemplateDic. Both text boxes are looked up by name through the base indexer when
 * the form is built, so the form layout must define them as TextBoxes.
 */
namespace KCSJ.Forms.Form
{
    using EcaClientCSFramework;
    using EcaClientCSFramework.CSForm;
    using System;
    using System.Xml;
    using System.Windows.Forms;

    public class frmOutProvinceTemplateAddForm : frmEcaAddForm
    {
        private TextBox txtTemplateName;
        private TextBox txtTemplateContent;

        public frmOutProvinceTemplateAddForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData)
            : base(doc, ecaPublic, bizData)
        {
            // The `as` casts give null if a named control is missing or is not a TextBox, and
            // DataValidating would then throw when it reads .Text.
            this.txtTemplateName = base["txtTemplateName"] as TextBox;
            this.txtTemplateContent = base["txtTemplateContent"] as TextBox;
        }

        /// <summary>
        /// Checks run in order: name, then content, then uniqueness. The first failure shows a
        /// message, focuses the box at fault where there is one, and returns false.
        /// </summary>
        protected override bool DataValidating()
        {
            if (this.txtTemplateName.Text.Trim() == "")
            {
                MessageBox.Show("请输入模板名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtTemplateName.Focus();
                return false;
            }
            else if (this.txtTemplateContent.Text.Trim() == "")
            {
                MessageBox.Show("请输入模板内容！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtTemplateContent.Focus();
                return false;
            }
            else
            {
                try
                {
                    // Single quotes are doubled, so a name like O'Neil becomes O''Neil inside the
                    // literal. The name is trimmed here just as in the blank check.
                    string strSql = "select count(*) from tbOutProvinceTemplateDic where TemplateName='" + this.txtTemplateName.Text.Trim().Replace("'", "''") + "'";
                    object obj = base.ECAPublic.Database.ExecuteScalar(strSql);
                    // The scalar result is parsed as a count, and any count above zero means the
                    // name is taken.
                    if (int.Parse(obj.ToString()) > 0)
                    {
                        MessageBox.Show("该模板名称已经存在，请输入其他名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtTemplateName.Focus();
                        return false;
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                return true;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
    }
}
