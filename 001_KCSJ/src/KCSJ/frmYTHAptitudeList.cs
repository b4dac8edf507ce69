using System;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework;

namespace KCSJ
{
    /// <summary>
    /// YTH applications of the user's role and region (the filter of frmApplyQueryList, with its check boxes): the checked
    /// rows are accepted in one batch (frmBtchAccpt) or approved in one batch (frmBatchCensor).
    /// </summary>
    public class frmYTHAptitudeList : frmApplyQueryList
    {
        public frmYTHAptitudeList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
        }

        private void btnBtchAccpt_Click(object sender, EventArgs e)
        {
            ShowWithChecked(dt => new frmBtchAccpt(EcaPublic, dt));
        }

        private void btnBatchCensor_Click(object sender, EventArgs e)
        {
            ShowWithChecked(dt => new frmBatchCensor(EcaPublic, dt));
        }

        private void ShowWithChecked(Func<DataTable, Form> create)
        {
            DataTable dt = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow row in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                if ((bool)row["CheckAll"])
                {
                    dt.Rows.Add(row.ItemArray);
                }
            }
            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Form frm = create(dt);
            frm.FormClosed += new FormClosedEventHandler(base.frm_FormClosed);
            frm.ShowDialog();
        }
    }
}
