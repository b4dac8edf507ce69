using System.Data;

namespace KCSJ
{
    /// <summary>Acceptance of one certificate-change application: the batch form over that one row.</summary>
    public class frmApCertAlterAccept : frmApCertBatchForm
    {
        public frmApCertAlterAccept(EcaClientCSFramework.IECAPublic ecaPublic, DataRow row)
            : base(ecaPublic, new[] { row }, "受理")
        {
            Text = "受理";
        }
    }

    /// <summary>Approval of one certificate-change application: the batch form over that one row.</summary>
    public class frmApCertAlterCensor : frmApCertBatchForm
    {
        public frmApCertAlterCensor(EcaClientCSFramework.IECAPublic ecaPublic, DataRow row)
            : base(ecaPublic, new[] { row }, "审批")
        {
            Text = "审批";
        }
    }
}
