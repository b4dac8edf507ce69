/*
 * After the base form saves its record, the same three SORTEDFIELD values are written onto the
 * tbCorpBasicInfo row whose FullCorpCode matches the current row. SaveData is where both writes
 * happen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Xml;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
namespace KCSJ
{
    public class frmCaseCorpInfoEdit : EcaClientCSFramework.CSForm.frmECAEditForm
    {
        public frmCaseCorpInfoEdit(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
            : base(doc, ecaPublic, bizData, drv)
        {
        }

        public frmCaseCorpInfoEdit(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
        }

        protected override void SaveData()
        {
            // The base save runs first, so if it throws, the extra update is never reached.
            base.SaveData();
            string sql = "Update tbCorpBasicInfo set SORTEDFIELD='{0}',SORTEDFIELD2='{1}',SORTEDFIELD3='{2}' where FullCorpCode='{3}'";
            // Single quotes are doubled so the value fits inside the quoted SQL literal, for
            // example O'Neil becomes O''Neil. A null entry becomes an empty string.
            string EvalState = CurRowView["SORTEDFIELD"] == null ? "" : CurRowView["SORTEDFIELD"].ToString().Replace("'", "''");
            string EvalState2 = CurRowView["SORTEDFIELD2"] == null ? "" : CurRowView["SORTEDFIELD2"].ToString().Replace("'", "''");
            string EvalState3 = CurRowView["SORTEDFIELD3"] == null ? "" : CurRowView["SORTEDFIELD3"].ToString().Replace("'", "''"); ;
            string AptitudeKindNum = CurRowView["FullCorpCode"] == null ? "" : CurRowView["FullCorpCode"].ToString().Replace("'", "''"); ;
            // A FullCorpCode that matches no row updates nothing.
            this.ECAPublic.Database.ExecuteNonQuery(string.Format(sql, EvalState, EvalState2, EvalState3, AptitudeKindNum));
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Adds no behaviour of its own to the base click handling.
            base.btnSave_Click(sender, e);
        }
    }
}
