/*
 * Lists expert records from TBEXPERT, limited to rows that are not deleted and, for users whose
 * role ID is not "3", to the user's own department. The constructor and BizTypeFilter build the
 * same filter from the department number read once from the "UserAttr" dictionary. Delete marks
 * the focused expert as deleted only when its department matches the user's, then reloads the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;
using DevExpress.XtraGrid.Columns;
using System.Data.OleDb;

namespace KCSJ
{
    public class frmExportList : EcaClientCSFramework.CSForm.frmList
    {
        private string _ManageDepNum = "";//用户的单位编号
        public frmExportList(EcaClientCSFramework.IECAPublic ecaPublic, EcaClientCSFramework.BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            //得到用户的单位编号属性

            Dictionary<string, string> attrs = EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            // An empty attribute becomes "-9999", so the user's department is never an empty
            // string in the filter or the delete check.
            _ManageDepNum = (attrs["MANAGEDEPNUM"] != "") ? attrs["MANAGEDEPNUM"].ToString() : "-9999";

            string filter = " IsDeleted =0 ";

            // Users with role ID "3" get no department clause and see every non-deleted expert.
            if (ecaPublic.Login.CurUser.RoleID != "3")
                filter += string.Format(" and TBEXPERT.ManageDepNum = '{0}' ", _ManageDepNum);

            BizData.Filter = filter;
        }


        /// <summary>
        /// 过滤业务数据的条件
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                // This is built fresh on each read with the same text as the constructor's filter,
                // so changing one without the other makes them disagree.
                string filter = " IsDeleted =0 ";

                if (EcaPublic.Login.CurUser.RoleID != "3")
                    filter += string.Format(" and TBEXPERT.ManageDepNum = '{0}' ", _ManageDepNum);

                return filter;
            }
        }      


        
        /// <summary>
        /// 删除
        /// </summary>
        protected override void Delete()
        {
            string _depnum = "";
            string roleid = EcaPublic.Login.CurUser.RoleID;
            DataSet ds = new DataSet();
            DataTable dt2 = ((DataSet)BizData.Data).Tables[0].Clone();
            DataRow dr = grdView.GetDataRow(grdView.FocusedRowHandle);
            if (dr == null)
                return;
            // A null department leaves _depnum empty, which never equals _ManageDepNum, so such
            // rows cannot be deleted.
            if (dr["ManageDepNum"] != DBNull.Value)
                _depnum = dr["ManageDepNum"].ToString();
            // This check ignores the role, so role "3" users can also delete only their own
            // department's experts.
            if (_depnum != _ManageDepNum)
            {
                MessageBox.Show("不能删除不属于自己部门的专家！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Doubling single quotes keeps a quote in the expert number from ending the SQL
            // literal. The row is only flagged, and the IsDeleted = 0 filter then hides it.
            string sql = "UPDATE TBEXPERT SET IsDeleted =1 WHERE (EXPERTNUM = '" +
                dr["EXPERTNUM"].ToString().Replace("'", "''") + "')";

            EcaPublic.Database.ExecuteNonQuery(sql);

            RefreshData();
        }
    }
}
