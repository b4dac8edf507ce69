/*
 * Carries a background read's outcome to a polling thread. IsEnd is volatile and written last, so
 * a poller that sees it true also sees the other properties set.
 */
using System.Data;

namespace CertificateManage.OperationLogic
{
    /// <summary>
    /// 后台读取的状态：读取结束后 IsEnd 为真，Result 表示是否成功，ds 为读到的数据
    /// </summary>
    public class DfblDesignCrmLinkManState
    {
        private volatile bool m_IsEnd = false;

        public bool IsEnd
        {
            get { return m_IsEnd; }
            set { m_IsEnd = value; }
        }

        public bool Result { get; set; }

        public string ErrMsg { get; set; }

        public DataSet ds { get; set; }
    }
}
