/*
 * Checks the lock number typed into an add form before it is accepted. The constructor fetches the
 * text box by name from the base form. DataValidating returns false when the value is blank or
 * already counted in tbSuperKeyInfo, moving focus back to the box.
 */
namespace KCSJ.Forms.Form
{
    using EcaClientCSFramework;
    using EcaClientCSFramework.CSForm;
    using System;
    using System.Windows.Forms;
    using System.Xml;

    public class frmSecretKeyAddForm : frmEcaAddForm
    {
        private TextBox txtSecretKeyNum;

        public frmSecretKeyAddForm(System.Xml.XmlDocument doc, EcaClientCSFramework.IECAPublic ecaPublic, EcaClientCSFramework.IBizData bizData)
            : base(doc, ecaPublic, bizData)
        {
            // The as cast yields null when the named control is not a TextBox.
            this.txtSecretKeyNum = base["txtSecretKeyNum"] as TextBox;
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override bool DataValidating()
        {
            // Input made only of whitespace counts as blank because it is trimmed first.
            if (txtSecretKeyNum.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入超级锁锁号！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.txtSecretKeyNum.Focus();
                return false;
            }
            else
            {
                try
                {
                    // Single quotes are doubled so the trimmed number stays one quoted literal.
                    string sql = "select count(*) from tbSuperKeyInfo where SuperKeyDigestNum='" + this.txtSecretKeyNum.Text.Trim().Replace("'", "''") + "'";
                    object o = this.ECAPublic.Database.ExecuteScalar(sql);
                    // A count of 1 or more means the number is a duplicate, so validation fails.
                    if (int.Parse(o.ToString()) > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("该锁号已经存在，请输入其他锁号！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.txtSecretKeyNum.Focus();
                        return false;
                    }
                }
                catch (Exception ec)
                {
                    // Any database or parse error shows its message and fails validation.
                    System.Windows.Forms.MessageBox.Show(ec.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return false;
                }
                return true;
            }
        }
    }
}
