/*
 * Registration editor shared by three subclasses, each of which fixes the table name that decides
 * which MainLogic update Save calls. InitDataShow must run first: it copies the registration table
 * from MainLogic, renames it, makes sure it has a row, and binds it to the grid inside a fresh
 * DataSet. Save commits the pending grid edit and writes the DataSet locally. Only if that
 * succeeds does it send a copy to the server, then it shows one message for the combined result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WelnoRio.OperationLogic;

namespace WelnoRio.RegisterInfo
{
    /// <summary>
    /// 注册信息维护：读入本地的单位（或管理部门、个人）注册信息，保存到本地并注册到服务器。
    /// </summary>
    public class RegisterBasicEditForm : Form
    {
        private readonly string m_TableName;
        private DataGridView dataGridView1 = new DataGridView();
        private DataSet m_ds;

        protected RegisterBasicEditForm(string strTableName)
        {
            m_TableName = strTableName;
            Text = "注册信息";
            dataGridView1.Dock = DockStyle.Fill;
            // One registration: the grid edits the row that InitDataShow gives it and adds none.
            dataGridView1.AllowUserToAddRows = false;
            ToolStrip toolStrip1 = new ToolStrip();
            toolStrip1.Items.Add("保存", null, delegate(object sender, EventArgs e) { Save(); });
            Controls.AddRange(new Control[] { dataGridView1, toolStrip1 });
        }

        public void InitDataShow()
        {
            string strErrMsg = "";
            DataTable dt = MainLogic.CreateInstance().ReadRegisterInfo(out strErrMsg);
            if (dt == null)
            {
                MessageBox.Show(strErrMsg, "提示");
                return;
            }
            // Copied so that grid edits leave the table MainLogic returned unchanged; the rename
            // lets the update methods see which table the DataSet carries.
            dt = dt.Copy();
            dt.TableName = m_TableName;
            if (dt.Rows.Count <= 0)
                dt.Rows.Add(dt.NewRow());
            m_ds = new DataSet();
            m_ds.Tables.Add(dt);
            dataGridView1.DataSource = dt;
        }

        /// <summary>
        /// 保存到本地，产品已激活时再注册到服务器。
        /// </summary>
        private void Save()
        {
            MainLogic tempML = MainLogic.CreateInstance();
            string strErrMsg = "";
            // An empty CorpID is sent as "1".
            string strID = tempML.CurrentUserInfo.CorpID == "" ? "1" : tempML.CurrentUserInfo.CorpID;
            // Commits the cell being edited into the DataTable; without this, the last typed value
            // would be left out of the save.
            dataGridView1.EndEdit();
            // Any table name other than the two checked here goes to UpdateCorpPeopleInfo.
            bool bResult = m_TableName == "tbP2pManageDepartInfo" ? tempML.UpdateManageDepartInfo(strID, m_ds, out strErrMsg)
                : m_TableName == "tbP2pCorpBasicInfo" ? tempML.UpdateCorpBasicInfoInfo(strID, m_ds, out strErrMsg)
                : tempML.UpdateCorpPeopleInfo(strID, m_ds, out strErrMsg);
            if (bResult)
                bResult = tempML.RegisterInfoForServer(m_ds.Copy(), out strErrMsg);
            MessageBox.Show(bResult ? "保存成功！" : "保存失败！" + strErrMsg, "提示");
        }
    }

    public class ManageDepartInfoEditForm : RegisterBasicEditForm
    {
        public ManageDepartInfoEditForm() : base("tbP2pManageDepartInfo") { }
    }

    public class CorpBasicEditForm : RegisterBasicEditForm
    {
        public CorpBasicEditForm() : base("tbP2pCorpBasicInfo") { }
    }

    public class CorpPeopleInfoEditForm : RegisterBasicEditForm
    {
        public CorpPeopleInfoEditForm() : base("tbP2pCorpPeopleInfo") { }
    }
}
