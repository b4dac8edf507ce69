using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;

namespace KCSJ
{
    /// <summary>
    /// Transfer-out applications of filed people still to be reviewed, with check boxes: the checked applications are
    /// approved or refused together in frmCaseUserTransferCensor.
    /// </summary>
    public class frmCaseUserTransferList : frmList
    {
        public frmCaseUserTransferList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
        }

        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }

        private void btnTransferCensor_Click(object sender, EventArgs e)
        {
            DataTable all = ((DataSet)BizData.Data).Tables[0];
            DataTable dt = all.Clone();
            foreach (DataRow row in all.Rows.Cast<DataRow>().Where(r => (bool)r["CheckAll"]))
                dt.ImportRow(row);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Form frm = new frmCaseUserTransferCensor(dt);
            frm.FormClosed += new FormClosedEventHandler(base.frm_FormClosed);
            frm.ShowDialog();
        }
    }
}
