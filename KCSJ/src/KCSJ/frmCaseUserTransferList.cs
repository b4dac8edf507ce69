using System;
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
            ShowWithChecked(dt => new frmCaseUserTransferCensor(dt));
        }
    }
}
