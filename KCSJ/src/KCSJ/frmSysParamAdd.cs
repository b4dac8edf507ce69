/*
 * An add form for a system parameter that, on top of the base validation, rejects a key already
 * stored in tbSysParamInfo.
 */
using System;

namespace KCSJ
{
    using System.Windows.Forms;
    using System.Xml;
    using EcaClientCSFramework;
    using EcaClientCSFramework.CSForm;

    public class frmSysParamAdd : frmEcaAddForm
    {
        // Fields
        private TextBox txtKey;

        // Methods
        public frmSysParamAdd(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData) : base(doc, ecaPublic, bizData)
        {
            this.txtKey = base["txtKey"] as TextBox;
        }

        protected override bool DataValidating()
        {
            bool flag = base.DataValidating();
            // txtKey is looked up by name in the constructor and may be null, in which case only
            // the base validation applies.
            if (this.txtKey != null)
            {
                string strSQL = "SELECT     COUNT(*) FROM tbSysParamInfo WHERE (sysparaminfonum = '{0}')";
                string key = this.txtKey.Text == null ? "" : this.txtKey.Text.Replace("'", "''");
                // The count query uses the quote-doubled key. Any count above zero fails
                // validation and warns the user, even if the base check passed.
                int icount = int.Parse(base.ECAPublic.Database.ExecuteScalar(string.Format(strSQL, key)).ToString());
                if (icount > 0)
                {
                    flag = false;
                    MessageBox.Show("该序号已经存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            return flag;
        }
    }
}
