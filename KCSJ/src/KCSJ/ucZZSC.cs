/*
 * Two list controls for aptitude records that narrow the grid's data filter by the logged-in
 * user's role when built, and open an edit form for the focused row when Edit is clicked. Both
 * classes have the same filter and the same edit flow. The only difference is the form they open:
 * ucZZSCList opens frmSCSLCL and ucZZSQList opens frmSLCL. The edit form is shown as a maximized
 * MDI child, and its close event goes back to the base list.
 */
using System;
using EcaClientCSFramework;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DevExpress.XtraGrid.Views.Base;

namespace KCSJ
{
    /// <summary>
    /// 控件：资质初审及评估的列表界面
    /// 
    /// 节点设置：
    /// 编辑时对应的界面：KCSJ.frmSCSLCL
    /// </summary>
    public class ucZZSCList : EcaClientCSFramework.CSForm.ucList
    {
        #region 构造
        /// <summary>
        /// The base constructor sets BizData first, so the role filter is joined onto any filter
        /// the base already set.
        /// </summary>
        public ucZZSCList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            if (BizData.Filter.Length > 0)
            {
                // Joining with AND means a row must pass both the base filter and the role filter.
                BizData.Filter = BizData.Filter + " AND " + GetFilter();
            }
            else
            {
                // With no base filter, the role filter stands alone so the condition does not
                // start with AND.
                BizData.Filter = GetFilter();
            }
        }
        #endregion

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, so the method shows the warning
            // instead of opening a form.
            if (this.grdView.FocusedRowHandle > -1)
            {
                if (string.IsNullOrEmpty(this.bizTypeNode.EditFormName))
                {
                    // The framework's default form name is stored on the node when it has none,
                    // but this method always opens frmSCSLCL directly.
                    this.bizTypeNode.EditFormName = typeof(EcaClientCSFramework.CSForm.frmECAEditForm).FullName;
                }

                //获取列表中选中的行对象
                DataRowView row = this.grdView.GetRow(this.grdView.FocusedRowHandle) as DataRowView;

                //创建编辑界面
                AptitudeEntity entity1 = new AptitudeEntity(row.Row);

                // The selected DataRow is wrapped in an AptitudeEntity and passed to the form with
                // the shared EcaPublic.
                frmSCSLCL f1 = new frmSCSLCL(base.EcaPublic, entity1);
  
                //为MDI子窗体
                f1.MdiParent = base.ParentForm.MdiParent;
                //设置界面大小
                f1.Size = base.MDiClient.Size;
                //最大化打开
                f1.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                //注册事件
                f1.FormClosed += new FormClosedEventHandler(base.frm_FormClosed);

                f1.Show();
            }
            else
            {
                MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            
        }

        private string GetFilter()
        {
            string str = "";
            // The role ID is matched as a string, so a role must be exactly "3", "6" and so on to
            // match a case.
            switch (base.EcaPublic.Login.CurUser.RoleID)
            {
                case "3":
                    // For example, role "3" sees only rows whose status number is 11, 12 or 13.
                    str = " (tbAptitude.AptitudeStatusNum in (11,12,13) )";
                    break;
                case "7":
                    // " 1=1" is true for every row, so ANDing it leaves the base filter unchanged.
                    str = " 1=1";
                    break;
                case "2":
                case "9":
                case "4":
                case "5":
                    str = " (tbAptitude.AptitudeStatusNum in (1,6,7,8) )";
                    break;
                case "6":
                    str = " (tbAptitude.AptitudeStatusNum in (1,2,3) )";
                    break;
                default:
                    // Any role not listed gets the same unrestricted filter as role "7".
                    str = " 1=1";
                    break;
            }

            // Each result starts with a space, so it stays separated from the text before it when
            // joined after " AND ".
            return str;
        }
    }

    /// <summary>
    /// 控件：资质审核的列表界面
    /// 
    /// 节点设置：
    /// 编辑时对应的界面：KCSJ.frmSLCL
    /// </summary>
    public class ucZZSQList : EcaClientCSFramework.CSForm.ucList
    {
        #region 构造
        /// <summary>
        /// Builds its filter the same way as ucZZSCList, with the same role-to-status mapping.
        /// </summary>
        public ucZZSQList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            if (BizData.Filter.Length > 0)
            {
                BizData.Filter = BizData.Filter + " AND " + GetFilter();
            }
            else
            {
                BizData.Filter = GetFilter();
            }
        }
        #endregion

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.grdView.FocusedRowHandle > -1)
            {
                if (string.IsNullOrEmpty(this.bizTypeNode.EditFormName))
                {
                    this.bizTypeNode.EditFormName = typeof(EcaClientCSFramework.CSForm.frmECAEditForm).FullName;
                }

                //获取列表中选中的行对象
                DataRowView row = this.grdView.GetRow(this.grdView.FocusedRowHandle) as DataRowView;

                //创建编辑界面
                AptitudeEntity entity1 = new AptitudeEntity(row.Row);

                // Opens frmSLCL instead of frmSCSLCL; the other steps match ucZZSCList.
                frmSLCL f1 = new frmSLCL(base.EcaPublic, entity1);

                //为MDI子窗体
                f1.MdiParent = base.ParentForm.MdiParent;
                //设置界面大小
                f1.Size = base.MDiClient.Size;
                //最大化打开
                f1.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                //注册事件
                f1.FormClosed += new FormClosedEventHandler(base.frm_FormClosed);

                f1.Show();
            }
            else
            {
                MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            
        }

        /// <summary>
        /// Same mapping as ucZZSCList.GetFilter, so a change to one does not change the other.
        /// </summary>
        private string GetFilter()
        {
            string str = "";
            switch (base.EcaPublic.Login.CurUser.RoleID)
            {
                case "3":
                    str = " (tbAptitude.AptitudeStatusNum in (11,12,13) )";
                    break;
                case "7":
                    str = " 1=1";
                    break;
                case "2":
                case "9":
                case "4":
                case "5":
                    str = " (tbAptitude.AptitudeStatusNum in (1,6,7,8) )";
                    break;
                case "6":
                    str = " (tbAptitude.AptitudeStatusNum in (1,2,3) )";
                    break;
                default:
                    str = " 1=1";
                    break;
            }

            return str;
        }
    }
}
