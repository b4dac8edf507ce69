/*
 * Lists batch records limited to the logged-in user's management department, and overrides Delete
 * so a batch still referenced by aptitude or censor records is not removed. The department number
 * comes from the shared UserAttr dictionary and is applied both as the initial data filter and as
 * the business-type filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace KCSJ
{
    /// <summary>
    /// 批次业务登记
    /// </summary>
    public class frmBatchList : frmList
    {
        private string strManageDepNum = "";
        public frmBatchList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            Dictionary<string, string> dicUserInfo = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            // An empty department value is replaced by -9999. Quotes are doubled because the value
            // is placed inside a quoted filter string. A missing MANAGEDEPNUM key makes the
            // indexer throw.
            strManageDepNum = dicUserInfo["MANAGEDEPNUM"] != "" ? dicUserInfo["MANAGEDEPNUM"].ToString().Replace("'", "''") : "-9999";
            BizData.Filter = string.Format("MANAGEDEPNUM='{0}'", strManageDepNum);

        }

        protected override string BizTypeFilter
        {
            get
            {
                return string.Format("MANAGEDEPNUM='{0}'", strManageDepNum);
            }
        }
        protected override void Delete()
        {
            string num = "";
            string strExecuteSql="select  count(*) from tbAptitude where {0}={1} ";
            string strCensorSql = "select  count(*) from YTH_AptitudeAcceptCensor where {0}={1} ";

            string roleid = base.EcaPublic.Login.CurUser.RoleID;
            DataSet test = new DataSet();
            DataTable delTable = ((DataSet)BizData.Data).Tables[0].Clone();
            DataRow Row = grdView.GetDataRow(grdView.FocusedRowHandle);
            if (Row["BatchNum"] != System.DBNull.Value) num = Row["BatchNum"].ToString();

            //获取该批次是否被使用
            string strNum = "'" + num.Replace("'", "''") + "'";
            // Roles 2, 9, 5, 4 and 10 check the ProBatchNum column. Role 3 and every other role
            // check CenterBatchNum.
            switch (roleid)
            {
                case "2"://传送中心
                case "9"://省级
                case "5"://国家站
                case "4"://地市
                case "10":
                    strExecuteSql = string.Format(strExecuteSql, "ProBatchNum", strNum);
                    strCensorSql = string.Format(strCensorSql, "ProBatchNum", strNum);
                    break;
                case "3":
                    strExecuteSql = string.Format(strExecuteSql, "CenterBatchNum", strNum);
                    strCensorSql = string.Format(strCensorSql, "CenterBatchNum", strNum);
                    break;
                default:
                    strExecuteSql = string.Format(strExecuteSql, "CenterBatchNum", strNum);
                    strCensorSql = string.Format(strCensorSql, "CenterBatchNum", strNum);
                    break;

            }

            // A reference from either table blocks the delete. The batch name is looked up only to
            // build the message.
            if (int.Parse(EcaPublic.Database.ExecuteScalar(strExecuteSql).ToString()) > 0 || int.Parse(EcaPublic.Database.ExecuteScalar(strCensorSql).ToString()) > 0)
            {
                string batchname = EcaPublic.Database.ExecuteSql("select BatchName from tbBatch where BatchNum=" + strNum).Tables[0].Rows[0]["BatchName"].ToString();
                MessageBox.Show("批次 " + batchname + " 已经使用,不能删除！", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }

            // Only the focused row is deleted. It is passed to BizData.Del as a one-row copy in a
            // table with the original schema, then AfterDel runs and the list refreshes.
            delTable.Rows.Add(Row.ItemArray);
            test.Tables.Add(delTable);

            BizData.Del(test);
            AfterDel(Row);
            RefreshData();
        }


    }
}
