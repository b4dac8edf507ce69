using System.Data;
using EcaClientCSFramework;

namespace KCSJ
{
    /// <summary>Trade line of a filed certificate of the earlier format: the same dialog as frmCaseTradeAreaNew.</summary>
    public class frmCaseTradeArea : frmCaseTradeAreaNew
    {
        public frmCaseTradeArea(IECAPublic ecaPublic, DataRowView certRow, DataRowView tradeRow) : base(ecaPublic, certRow, tradeRow) { }

        /// <summary>isView (the query list's trade tab): the line is shown, not saved.</summary>
        public frmCaseTradeArea(IECAPublic ecaPublic, DataRowView certRow, DataRowView tradeRow, bool isView) : this(ecaPublic, certRow, tradeRow)
        {
            foreach (System.Windows.Forms.Control c in Controls.Find("btnSave", true)) c.Enabled = !isView;
        }
    }

    /// <summary>Trade line of an old-format certificate: the same dialog as frmCaseTradeAreaNew.</summary>
    public class frmBJTradeAreaOld : frmCaseTradeAreaNew
    {
        public frmBJTradeAreaOld(IECAPublic ecaPublic, DataRowView certRow, DataRowView tradeRow) : base(ecaPublic, certRow, tradeRow) { }
    }
}
