using System.Data;
using EcaClientCSFramework;

namespace KCSJ
{
    /// <summary>Trade line of a filed certificate of the earlier format: the same dialog as frmCaseTradeAreaNew.</summary>
    public class frmCaseTradeArea : frmCaseTradeAreaNew
    {
        public frmCaseTradeArea(IECAPublic ecaPublic, DataRowView certRow, DataRowView tradeRow) : base(ecaPublic, certRow, tradeRow) { }
    }

    /// <summary>Trade line of an old-format certificate: the same dialog as frmCaseTradeAreaNew.</summary>
    public class frmBJTradeAreaOld : frmCaseTradeAreaNew
    {
        public frmBJTradeAreaOld(IECAPublic ecaPublic, DataRowView certRow, DataRowView tradeRow) : base(ecaPublic, certRow, tradeRow) { }
    }
}
