using System;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;

namespace BELRALIN.MI.DynamicCheck
{
    /// <summary>The firms of the dynamic checks (rows with CorpName, FullCorpCode, AptitudeNum, StateNum); the
    /// toolbar's btnSearchRepeat opens the staff duplicate check of the focused firm.</summary>
    public class DynamicCheckCheckUserList : frmList
    {
        public DynamicCheckCheckUserList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo) : base(ecaPublic, bizTypeInfo) { }

        protected void btnSearchRepeat_Click(object sender, EventArgs e)
        {
            if (grdView.FocusedRowHandle < 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            new DynamicCheckCheckUser(EcaPublic, grdView.GetDataRow(grdView.FocusedRowHandle)).ShowDialog();
        }
    }
}
