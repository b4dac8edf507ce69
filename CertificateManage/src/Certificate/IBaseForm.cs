/*
 * Contract for a form with a settable string ID and a call that loads its shown data.
 */
namespace CertificateManage.Certificate
{
    /// <summary>
    /// 主窗口打开的功能窗体
    /// </summary>
    public interface IBaseForm
    {
        string FormID { get; set; }

        void InitDataShow();
    }
}
