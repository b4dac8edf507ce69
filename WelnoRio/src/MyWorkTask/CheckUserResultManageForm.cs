/*
 * Shows saved person duplicate-check results in a read-only grid that selects whole rows, with
 * toolbar actions to refresh, delete the current row or clear everything. Every action goes
 * through the MainLogic singleton and ends by reloading from storage, so the grid reflects what
 * was actually kept.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WelnoRio.OperationLogic;

namespace WelnoRio.MyWorkTask
{
    /// <summary>
    /// 执业资格人员查重结果：列表、删除一条、清空。
    /// </summary>
    public class CheckUserResultManageForm : Form
    {
        private DataGridView dataGridView1 = new DataGridView();

        public CheckUserResultManageForm()
        {
            Text = "人员查重结果";
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.ReadOnly = true;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ToolStrip toolStrip1 = new ToolStrip();
            toolStrip1.Items.Add("刷新", null, delegate(object sender, EventArgs e) { InitDataShow(null); });
            toolStrip1.Items.Add("删除", null, delegate(object sender, EventArgs e) { Delete(false); });
            toolStrip1.Items.Add("清空", null, delegate(object sender, EventArgs e) { Delete(true); });
            Controls.AddRange(new Control[] { dataGridView1, toolStrip1 });
        }

        /// <summary>
        /// 显示查重结果；没有传入结果时读取已保存的结果。
        /// </summary>
        public void InitDataShow(DataTable dt)
        {
            string strErrMsg = "";
            // Callers may pass fresh results; passing null reloads the saved ones.
            if (dt == null)
                dt = MainLogic.CreateInstance().ReadCheckUserResultInfo(out strErrMsg);
            // When the read fails, the error is shown and the grid is still bound to null, which
            // empties it.
            if (dt == null)
                MessageBox.Show(strErrMsg, "提示");
            dataGridView1.DataSource = dt;
        }

        private void Delete(bool IsClear)
        {
            MainLogic tempML = MainLogic.CreateInstance();
            string strErrMsg = "";
            bool bResult;
            // Clearing needs no selection. A single delete needs a current row and reads its ID
            // column through DataRowView, so the grid must be bound to a DataTable.
            if (IsClear)
                bResult = tempML.ClearCheckUserResultInfo(out strErrMsg);
            else if (dataGridView1.CurrentRow == null)
                return;
            else
                bResult = tempML.DeleteCheckUserResultInfo(((DataRowView)dataGridView1.CurrentRow.DataBoundItem)["ID"].ToString(), out strErrMsg);
            if (!bResult)
                MessageBox.Show(strErrMsg, "提示");
            InitDataShow(null);
        }
    }
}
