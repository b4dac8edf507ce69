/*
 * Multi-record view form that hands its XML layout, services, data and row to frmMulView, then
 * sets BizType from the supplied business data's type info.
 */
using System.Xml;
using System.Data;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace KCSJ
{
    public class frmMulCaseView : frmMulView
    {
      
        public frmMulCaseView(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv) : base(doc, ecaPublic, bizData, drv) { 
            BizType = bizData.BizTypeInfo;
        }
    }
}
