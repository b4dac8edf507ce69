using System;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;

namespace BELRALIN.ValneRa
{
    /// <summary>Review list of received new applications (SQType 20, received by the province (7) or the city (2));
    /// a row opens in frmAcceptCL's review mode, which refreshes this list after the review.</summary>
    public class frmSQCensorList : frmList
    {
        public frmSQCensorList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo) : base(ecaPublic, bizTypeInfo) { }

        /// <summary>1: new applications, 0: change applications (frmAcceptCL's IsBG).</summary>
        protected virtual int IsBG { get { return 1; } }

        protected override string BizTypeFilter
        {
            get { return string.Format("SQType={0} and QMSDState in (2,7)", IsBG == 1 ? 20 : 30); }
        }

        public void refreshData()
        {
            RefreshData();
        }

        protected override void btnView_Click(object sender, EventArgs e)
        {
            if (grdView.FocusedRowHandle < 0)
            {
                MessageBox.Show("没有行被选中!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow row = grdView.GetDataRow(grdView.FocusedRowHandle);
            frmAcceptCL frm = new frmAcceptCL(row["Row_GUID"].ToString(), IsBG, 2, new System.Collections.Generic.List<string>());
            frm.Tag = this;
            frm.MdiParent = MdiParent;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
            frm.FormClosed += frm_FormClosed;
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            btnView_Click(sender, e);
        }
    }

    /// <summary>Review list of received change applications (SQType 30).</summary>
    public class frmBGCensorList : frmSQCensorList
    {
        public frmBGCensorList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo) : base(ecaPublic, bizTypeInfo) { }

        protected override int IsBG { get { return 0; } }
    }
}
