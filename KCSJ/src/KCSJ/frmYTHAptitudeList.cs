using System;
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
    }
}
