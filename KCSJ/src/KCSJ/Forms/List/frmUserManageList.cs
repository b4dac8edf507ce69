/*
 * Lists user records in a framework list form whose rows can be checked, and acts in bulk on the
 * checked rows. The constructor reads the current user's "UserAttr" dictionary and sets the
 * BizData filter by role ID. Each of the three click handlers scans the first table of
 * BizData.Data for checked rows and gathers their numeric ST_ID values into an SQL "(a,b,...)"
 * list. The handlers then delete those users, copy their initial password back into the password
 * column, or clear their hardware digest. Each handler ends with RefreshData so the grid shows the
 * new state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace KCSJ.Forms.List
{
    public class frmUserManageList : frmList
    {
        public frmUserManageList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {

            // The dictionary indexer throws if a key is missing, and a null result (when the
            // stored object is not this dictionary type) throws on first access. An empty
            // attribute value is replaced by "-9999" or "".
            Dictionary<string, string> dicDataPower = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            string strManageDepNum = dicDataPower["MANAGEDEPNUM"] != "" ? dicDataPower["MANAGEDEPNUM"].ToString() : "-9999";
            string strStateNum = dicDataPower["STATENUM"] != "" ? dicDataPower["STATENUM"].ToString() : "-9999";
            string strManageDepName = dicDataPower["MANAGEDEPNAME"] != "" ? dicDataPower["MANAGEDEPNAME"].ToString() : "";


            // Role IDs 2, 3, 4, 5, 6, 7 and 9 each set the filter to an empty string; any other
            // role keeps whatever filter the base constructor left.
            switch (base.EcaPublic.Login.CurUser.RoleID)
            {
                case "3":
                    BizData.Filter = "";
                    break;
                case "7":
                    BizData.Filter = "";
                    break;
                case "2":
                    BizData.Filter = "";
                    break;
                case "4":
                    BizData.Filter = "";
                    break;
                case "5":
                    BizData.Filter = "";
                    break;
                case "6":
                    BizData.Filter = "";
                    break;
                case "9":
                    BizData.Filter = "";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returning true turns on row checking in frmList; the handlers below read a boolean
        /// CheckAll column from every row of the first table.
        /// </summary>
        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Deletes every checked user from the role, staff and secret-key tables after the user
        /// confirms.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string strSTIDList = string.Empty;
            bool blnSelect;
            foreach (DataRow drTemp in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                // The direct cast throws if CheckAll holds DBNull or a non-boolean value.
                blnSelect = (bool)drTemp["CheckAll"];
                if (blnSelect)
                {
                    long lngSTID;
                    // ST_ID values that do not parse as long are skipped, so only integer text
                    // reaches the SQL. For example, checked rows with ST_ID 12 and 40 build
                    // "12,40,".
                    if (long.TryParse(drTemp["ST_ID"].ToString(), out lngSTID))
                    {
                        strSTIDList = strSTIDList + lngSTID.ToString() + ",";
                    }
                }
            }
            // When no checked row gave a parseable ID, the user sees a prompt and no SQL runs.
            if (strSTIDList == string.Empty)
            {
                MessageBox.Show("请至少选择一条要操作的记录！", "提示", MessageBoxButtons.OK);
            }
            else
            {
                // Drops the trailing comma and adds brackets: "12,40," becomes "(12,40)".
                strSTIDList = "(" + strSTIDList.Substring(0, strSTIDList.Length - 1) + ")";
                if (MessageBox.Show("确认删除选择的用户吗？", "注意", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // Role links are matched on NodeID with isUser=1, while the staff and key rows
                    // are matched on ST_ID. Each statement is a separate call, so if a later one
                    // throws, the earlier deletes have already run.
                    string strSQL = "Delete From Sys_UserRole where isUser=1 and NodeID in " + strSTIDList;
                    base.EcaPublic.Database.ExecuteNonQuery(strSQL);
                    strSQL = "Delete From Sys_StaffDef where ST_ID in " + strSTIDList;
                    base.EcaPublic.Database.ExecuteNonQuery(strSQL);
                    strSQL = "Delete From tbPersonSecretKey where ST_ID in " + strSTIDList;
                    base.EcaPublic.Database.ExecuteNonQuery(strSQL);
                    RefreshData();
                }
            }

        }

        /// <summary>
        /// Uses the same selection rules as the delete handler, but asks for no confirmation before
        /// writing.
        /// </summary>
        private void btnRestoreInitPass_Click(object sender, EventArgs e)
        {
            string strSTIDList = string.Empty;
            bool blnSelect;
            foreach (DataRow drTemp in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                blnSelect = (bool)drTemp["CheckAll"];
                if (blnSelect)
                {
                    long lngSTID;
                    if (long.TryParse(drTemp["ST_ID"].ToString(), out lngSTID))
                    {
                        strSTIDList = strSTIDList + lngSTID.ToString() + ",";
                    }
                }
            }
            if (strSTIDList == string.Empty)
            {
                MessageBox.Show("请至少选择一条要操作的记录！", "提示", MessageBoxButtons.OK);
            }
            else
            {
                strSTIDList = "(" + strSTIDList.Substring(0, strSTIDList.Length - 1) + ")";
                // Copies each user's ST_INITPASSWD into ST_PASSWD in a single statement.
                string strSQL = "update SYS_STAFFDEF set ST_PASSWD=ST_INITPASSWD where ST_ID in " + strSTIDList;
                base.EcaPublic.Database.ExecuteNonQuery(strSQL);
                RefreshData();
                MessageBox.Show("成功恢复所选择用户的初始密码！", "提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Uses the same selection rules, then sets HardwareDigestNumber to NULL in
        /// tbPersonSecretKey for the chosen IDs.
        /// </summary>
        private void btnInitSecretKey_Click(object sender, EventArgs e)
        {
            string strSTIDList = string.Empty;
            bool blnSelect;
            foreach (DataRow drTemp in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                blnSelect = (bool)drTemp["CheckAll"];
                if (blnSelect)
                {
                    long lngSTID;
                    if (long.TryParse(drTemp["ST_ID"].ToString(), out lngSTID))
                    {
                        strSTIDList = strSTIDList + lngSTID.ToString() + ",";
                    }
                }
            }
            if (strSTIDList == string.Empty)
            {
                MessageBox.Show("请至少选择一条要操作的记录！", "提示", MessageBoxButtons.OK);
            }
            else
            {
                strSTIDList = "(" + strSTIDList.Substring(0, strSTIDList.Length - 1) + ")";
                string strSQL = "update tbPersonSecretKey set HardwareDigestNumber=NULL where ST_ID in " + strSTIDList;
                base.EcaPublic.Database.ExecuteNonQuery(strSQL);
                RefreshData();
                MessageBox.Show("成功初始化所选择用户的身份锁！", "提示", MessageBoxButtons.OK);
            }
        }
    }
}
