/*
 * Lists report tasks from the business data for one task category, limited to the logged-in user's
 * region, and shows them in a read-only grid. The constructor builds the row filter and the
 * display table's columns, and InitFormBySelf then fills the status drop-down. GridDataSource
 * copies the source data and selects rows with _Filter. For each row it turns the Param1 text into
 * a task kind label and a company name, maps TaskState to status text, and caches the result in
 * _dsBind until RefreshData empties it. Delete removes a failed task from the source table, from
 * the grid and from tbTaskQueue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EcaClientCSFramework;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.XtraEditors;

namespace KCSJ
{
    public class frmMIYearReprotResultList : EcaClientCSFramework.CSForm.frmList
    {
        /// <summary>
        /// Status filter drop-down, found by name in InitFormBySelf, so it is null until that runs.
        /// </summary>
        private ComboBox comStatus;
        /// <summary>
        /// Display table built once by InitDataTable and refilled on each rebuild; its column names
        /// are the field names InitCols binds to.
        /// </summary>
        private DataTable dtTaskQueue;
        /// <summary>
        /// Cached grid source; when it is null or has no tables, GridDataSource rebuilds it.
        /// </summary>
        private DataSet _dsBind = null;
        string strManageDepNum = "-9999";
        /// <summary>
        /// After GetSqlDefultFilter runs, this holds the region number padded to at least two
        /// digits, or "-9999" when the user has none.
        /// </summary>
        string strStateNum = "-9999";
        string strManageDepName = "";
        string strOwnerCity = "";
        string strFullCorpCode = "";
        /// <summary>
        /// Row filter expression for DataTable.Select, recomputed by the constructor and by each
        /// read of BizTypeFilter.
        /// </summary>
        string _Filter = "";

        /// <summary>
        /// Leaves _Filter empty and dtTaskQueue null, since InitDataTable runs only in the other
        /// constructor.
        /// </summary>
        public frmMIYearReprotResultList()
        { }
        public frmMIYearReprotResultList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            // The filter must exist before any grid data is requested, and InitDataTable gives the
            // display table its columns.
            _Filter = GetSqlDefultFilter();
            InitDataTable();
        }
        protected override string BizTypeFilter
        {
            get
            {
                // Recomputed on each read, so the user fields and _Filter are refreshed every time
                // the base class asks for the filter.
                _Filter = GetSqlDefultFilter();
                return _Filter;
            }
        }
        /// <summary>
        /// 窗体及控件的初始化
        /// </summary>
        protected override void InitFormBySelf()
        {
            // Controls.Find searches nested controls by the upper-cased name, and indexing [0]
            // throws if none is found; this must run before InitTaskStatus uses comStatus.
            comStatus = Controls.Find("qryControl_Taskstate".ToUpper(), true)[0] as ComboBox;
            InitTaskStatus();
        }
        /// <summary>
        /// 获取数据源
        /// </summary>
        protected override DataSet GridDataSource
        {
            get
            {
                // A new table set is built only on first use or after RefreshData has cleared the
                // tables; otherwise the cached set is returned as is.
                if (_dsBind == null || _dsBind.Tables.Count == 0)
                {
                    _dsBind = new DataSet();
                    // dtTaskQueue is reused, so rows from the previous build are dropped first.
                    dtTaskQueue.Rows.Clear();
                    // The rows selected below come from this copy, so the ExecuteDate write
                    // further down does not reach BizData.
                    DataSet dsTemp = ((DataSet)BizData.Data).Copy();
                    try
                    {
                        DataRow[] dr = dsTemp.Tables[0].Select(_Filter);

                        for (int i = 0; i < dr.Length; i++)
                        {
                            DataRow drResult = dr[i];
                            string stateTemp = drResult["TaskState"].ToString();
                            string descriptionTemp = drResult["Param1"].ToString();
                            string errorTemp = drResult["Param7"].ToString();

                            // Fields sit at fixed offsets from the first "[". If it is at index
                            // 10, the type code is chars 11–12, the year is "20" plus chars 14–15,
                            // and the month is chars 16–17; char 13 is skipped. A shorter text
                            // makes Substring throw into the catch below.
                            int j = descriptionTemp.IndexOf("[");
                            string TaskTypeTemp = descriptionTemp.Substring(j + 1, 2);
                            string YearTemp = "20" + descriptionTemp.Substring(j + 4, 2);
                            string MonthTemp = descriptionTemp.Substring(j + 6, 2);
                            string FileNameTemp = string.Empty;
                            string CorpNameTemp = string.Empty;
                            // Codes are compared upper-cased; a code other than BA, CA, FA or XJ
                            // leaves FileName and CorpName empty.
                            if (TaskTypeTemp.ToUpper() == "BA")
                            {
                                // The kind of filing is the fifth character from the end, so for a
                                // 40-character text it is index 35. Digits 1–4 pick the label, and
                                // anything else leaves it empty.
                                switch (descriptionTemp.Substring(descriptionTemp.Length - 5, 1))
                                {
                                    case "1":
                                        FileNameTemp = "企业数据首次备案";
                                        break;
                                    case "2":
                                        FileNameTemp = "企业基本信息备案";
                                        break;
                                    case "3":
                                        FileNameTemp = "企业新增项目备案";
                                        break;
                                    case "4":
                                        FileNameTemp = "企业人员变更备案";
                                        break;
                                    default:
                                        break;
                                }
                                // The company name is the text before the first "{" with a
                                // fixed-length prefix removed, 5 characters here. A missing "{"
                                // gives IndexOf -1, and Substring(0, -1) throws.
                                j = descriptionTemp.IndexOf("{");
                                CorpNameTemp = descriptionTemp.Substring(0, j).Substring(5);
                            }
                            if (TaskTypeTemp.ToUpper() == "CA")
                            {
                                FileNameTemp = "资质申报";
                                j = descriptionTemp.IndexOf("{");
                                if (drResult["Param2"].ToString() != "")
                                {
                                    // The prefix length depends on Param2. When its first two
                                    // characters parse to a number above 50 (for example "62"), 24
                                    // characters are cut; otherwise 15 are. An empty Param2 also
                                    // uses 15, and non-digit leading characters make int.Parse
                                    // throw.
                                    if (int.Parse(drResult["Param2"].ToString().Substring(0, 2)) > 50)
                                    {
                                        CorpNameTemp = descriptionTemp.Substring(0, j).Substring(24);
                                    }
                                    else
                                    {
                                        CorpNameTemp = descriptionTemp.Substring(0, j).Substring(15);
                                    }
                                }
                                else
                                {
                                    CorpNameTemp = descriptionTemp.Substring(0, j).Substring(15);
                                }
                            }
                            if (TaskTypeTemp.ToUpper() == "FA")
                            {
                                FileNameTemp = "首次资质申报";
                                j = descriptionTemp.IndexOf("{");
                                // Same cut as the CA case, with a 14-character prefix.
                                CorpNameTemp = descriptionTemp.Substring(0, j).Substring(14);
                            }
                            if (TaskTypeTemp.ToUpper() == "XJ")
                            {
                                FileNameTemp = "进疆备案申报";
                                j = descriptionTemp.IndexOf("{");
                                // Same cut again, with a 13-character prefix.
                                CorpNameTemp = descriptionTemp.Substring(0, j).Substring(13);
                            }

                            // TaskState 1, 2 and 3 map to waiting, succeeded and failed; any other
                            // value leaves the status text empty.
                            string stateNameTemp = string.Empty;
                            if (stateTemp == "1")
                            {
                                stateNameTemp = "等待上报";
                            }
                            else if (stateTemp == "2")
                            {
                                stateNameTemp = "已上报成功";
                            }
                            else if (stateTemp == "3")
                            {
                                // Both failure texts begin with 上报失败, which Delete checks for; the
                                // Param7 error text is appended only when present.
                                if (errorTemp != "")
                                {
                                    stateNameTemp = "上报失败，请重新申报。原因：" + errorTemp;
                                }
                                else
                                {
                                    stateNameTemp = "上报失败，请重新申报。";
                                }
                            }

                            DataRow drAdd = dtTaskQueue.NewRow();
                            drAdd["TaskNum"] = drResult["TaskNum"];
                            drAdd["FullCorpCode"] = drResult["Param2"];
                            drAdd["CorpName"] = CorpNameTemp;
                            drAdd["FileName"] = FileNameTemp;
                            drAdd["TaskStateName"] = stateNameTemp;
                            drAdd["CreateDate"] = drResult["CreateDate"];
                            // Only tasks that are not waiting get an ExecuteDate in the display
                            // row. A waiting task's ExecuteDate stays empty, and the write below
                            // lands only on the copied source row.
                            if (stateNameTemp == "等待上报")
                            {
                                dr[i]["ExecuteDate"] = DBNull.Value;
                            }
                            else
                            {
                                drAdd["ExecuteDate"] = drResult["ExecuteDate"];
                            }
                            dtTaskQueue.Rows.Add(drAdd);
                        }

                        // Adding attaches the table to the new set. This also works after
                        // RefreshData, because clearing the old set's tables detached dtTaskQueue.
                        _dsBind.Tables.Add(dtTaskQueue);
                    }
                    catch (Exception ex)
                    {
                        // On any error the set comes back without the table, so Tables.Count stays
                        // 0 and the next read tries the build again.
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                return _dsBind;
            }
        }

        private string GetSqlDefultFilter()
        {
            string strSqlFilter = "";
            // The dictionary indexer throws if any of the five keys is missing, and each call
            // overwrites the five user fields.
            Dictionary<string, string> dictUserInfo = EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            // An empty value becomes "-9999"; a state number of "-9999" sets no region below.
            strManageDepNum = dictUserInfo["MANAGEDEPNUM"] != "" ? dictUserInfo["MANAGEDEPNUM"].ToString() : "-9999";
            strStateNum = dictUserInfo["STATENUM"] != "" ? dictUserInfo["STATENUM"].ToString() : "-9999";
            strManageDepName = dictUserInfo["MANAGEDEPNAME"] != "" ? dictUserInfo["MANAGEDEPNAME"].ToString() : "";
            strOwnerCity = dictUserInfo["OWNERCITY"] != "" ? dictUserInfo["OWNERCITY"].ToString() : "";
            strFullCorpCode = dictUserInfo["FULLCORPCODE"] != "" ? dictUserInfo["FULLCORPCODE"].ToString() : "";

            // Each known business type ID picks the TaskType values to show; any other ID leaves
            // the type clause empty.
            switch (bizType.ID)
            {
                case "{BA709C8B-7DB8-4450-A9D2-20F2EFD98904}": //企业备案信息
                    strSqlFilter = "(TaskType=3 or TaskType=23)";
                    break;
                case "{4E086955-0DE1-4874-BAED-0E931ACE3E65}"://企业资质申报
                    strSqlFilter = "(TaskType=2 or TaskType=13 or TaskType=22)";
                    break;
                case "{0ACC8220-C3D1-427D-92DD-D8F19800A7EC}"://企业进疆备案申报
                    strSqlFilter = " TaskType=14 ";
                    break;

            }
            //地方用户添加地区属性
            if (bizType.ID != "{0ACC8220-C3D1-427D-92DD-D8F19800A7EC}")//进疆备案申报 无地区属性
            {
                // A user without a state number ("-9999" above) sees every region.
                if (strStateNum != "-9999")
                {
                    // A one-digit number is padded: "5" becomes "05", so the clause reads Param2
                    // like '005%' or Param2 like '055%'. "12" gives '012%' or '062%'.
                    if (strStateNum.Length == 1)
                    {
                        strStateNum = "0" + strStateNum;
                    }

                    strSqlFilter += " and (Param2 like '0" + strStateNum + "%' or Param2 like '0" + (int.Parse(strStateNum) + 50).ToString() + "%')";
                }
            
            }
            return strSqlFilter;
        }
        /// <summary>
        /// 设置GridControl的列属性
        /// </summary>
        protected override void InitCols()
        {
            // Columns are rebuilt from scratch, and each FieldName must match a column created in
            // InitDataTable.
            grdView.Columns.Clear();
            // With auto width off, columns keep their own widths, no smaller than MinWidth,
            // instead of being stretched to fill the view.
            grdView.OptionsView.ColumnAutoWidth = false;

            GridColumn colCity = grdView.Columns.Add();
            colCity.Caption = "全国唯一码";
            colCity.MinWidth = 120;
            colCity.Visible = true;
            colCity.FieldName = "FullCorpCode";
            colCity.OptionsColumn.AllowEdit = false;
            colCity.VisibleIndex = 0;

            GridColumn colStateCode = grdView.Columns.Add();
            colStateCode.Caption = "企业名称";
            colStateCode.MinWidth = 160;
            colStateCode.Visible = true;
            colStateCode.FieldName = "CorpName";
            colStateCode.OptionsColumn.AllowEdit = false;
            colStateCode.VisibleIndex = 1;

            GridColumn colStateName = grdView.Columns.Add();
            colStateName.Caption = "文件名称";
            colStateName.MinWidth = 160;
            colStateName.Visible = true;
            colStateName.FieldName = "FileName";
            colStateName.OptionsColumn.AllowEdit = false;
            colStateName.VisibleIndex = 2;

            GridColumn colCode = grdView.Columns.Add();
            colCode.Caption = "上报时间";
            colCode.MinWidth = 160;
            colCode.Visible = true;
            colCode.FieldName = "CreateDate";
            colCode.OptionsColumn.AllowEdit = false;
            colCode.VisibleIndex = 3;
            // This date format applies because InitDataTable types CreateDate and ExecuteDate as
            // DateTime.
            colCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colCode.DisplayFormat.FormatString = "yyyy年MM月dd日 HH:mm:ss";

            GridColumn colName = grdView.Columns.Add();
            colName.Caption = "执行时间";
            colName.MinWidth = 160;
            colName.Visible = true;
            colName.FieldName = "ExecuteDate";
            colName.OptionsColumn.AllowEdit = false;
            colName.VisibleIndex = 4;
            colName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colName.DisplayFormat.FormatString = "yyyy年MM月dd日 HH:mm:ss";

            GridColumn colLinkAddr = grdView.Columns.Add();
            colLinkAddr.Caption = "上报状态";
            colLinkAddr.MinWidth = 160;
            colLinkAddr.Visible = true;
            colLinkAddr.FieldName = "TaskStateName";
            colLinkAddr.OptionsColumn.AllowEdit = false;
            colLinkAddr.VisibleIndex = 5;
        }
        /// <summary>
        /// 初始化要绑定的表的结构
        /// </summary>
        private void InitDataTable()
        {
            // Every rebuild adds rows to this same instance, so the columns are created only once
            // per form.
            dtTaskQueue = new DataTable();
            DataColumn dcTaskNum = new DataColumn();
            dcTaskNum.ColumnName = "TaskNum";
            dcTaskNum.DataType = typeof(string);
            dtTaskQueue.Columns.Add(dcTaskNum);

            DataColumn dcFullCorpCode = new DataColumn();
            dcFullCorpCode.ColumnName = "FullCorpCode";
            dcFullCorpCode.DataType = typeof(string);
            dtTaskQueue.Columns.Add(dcFullCorpCode);

            DataColumn dcCorpName = new DataColumn();
            dcCorpName.ColumnName = "CorpName";
            dcCorpName.DataType = typeof(string);
            dtTaskQueue.Columns.Add(dcCorpName);

            DataColumn dcFileName = new DataColumn();
            dcFileName.ColumnName = "FileName";
            dcFileName.DataType = typeof(string);
            dtTaskQueue.Columns.Add(dcFileName);

            DataColumn dcCreateDate = new DataColumn();
            dcCreateDate.ColumnName = "CreateDate";
            // Typed as DateTime so the grid's date display format in InitCols applies to it.
            dcCreateDate.DataType = typeof(DateTime);
            dtTaskQueue.Columns.Add(dcCreateDate);

            DataColumn dcExecuteDate = new DataColumn();
            dcExecuteDate.ColumnName = "ExecuteDate";
            dcExecuteDate.DataType = typeof(DateTime);
            dtTaskQueue.Columns.Add(dcExecuteDate);

            DataColumn dcTaskStateName = new DataColumn();
            dcTaskStateName.ColumnName = "TaskStateName";
            dcTaskStateName.DataType = typeof(string);
            dtTaskQueue.Columns.Add(dcTaskStateName);
        }
        /// <summary>
        /// 初始化上报状态下拉框
        /// </summary>
        void InitTaskStatus()
        {
            DataTable dtStatus = new DataTable();
            dtStatus.Columns.Add("StatusNum", typeof(string));
            dtStatus.Columns.Add("StatusName", typeof(string));

            DataRow drA = dtStatus.NewRow();
            // The blank first item carries the always-true expression "1=1" as its value, meaning
            // no state filter.
            drA["StatusNum"] = "1=1";
            drA["StatusName"] = "";
            dtStatus.Rows.Add(drA);

            DataRow drUnpassed = dtStatus.NewRow();
            // These values match the TaskState codes that GridDataSource maps to the same texts.
            drUnpassed["StatusNum"] = "1";
            drUnpassed["StatusName"] = "等待上报";
            dtStatus.Rows.Add(drUnpassed);

            DataRow drOK = dtStatus.NewRow();
            drOK["StatusNum"] = "2";
            drOK["StatusName"] = "已上报成功";
            dtStatus.Rows.Add(drOK);

            DataRow drNO = dtStatus.NewRow();
            drNO["StatusNum"] = "3";
            drNO["StatusName"] = "上报失败";
            dtStatus.Rows.Add(drNO);

            // Unbinding first, then setting DisplayMember and ValueMember before the new
            // DataSource, means the items bind with both members already in place.
            comStatus.DataSource = null;
            comStatus.DisplayMember = "StatusName";
            comStatus.ValueMember = "StatusNum";
            comStatus.DataSource = dtStatus.DefaultView;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        protected override void Delete()
        {
            // GetRow returns the DataRowView bound to the focused row; its TaskNum links it to the
            // source table and the database row.
            DataRowView drv = grdView.GetRow(grdView.FocusedRowHandle) as DataRowView;
            // Only failed tasks can be removed; both failure texts built in GridDataSource start
            // with this prefix.
            if (drv.Row["TaskStateName"].ToString().StartsWith("上报失败"))
            {
                // Single quotes are doubled so the value stays inside the quoted literal, in both
                // the SQL statement and the Select expression.
                string taskNum = drv.Row["TaskNum"].ToString().Replace("'", "''");
                string sql = "delete from tbTaskQueue where TaskNum = '" + taskNum + "'";
                // Only the first source row with this TaskNum is removed, then the display row.
                DataRow[] dr = ((DataSet)BizData.Data).Tables[0].Select("TaskNum = '" + taskNum + "'");
                if (dr.Length > 0)
                {
                    ((DataSet)BizData.Data).Tables[0].Rows.Remove(dr[0]);
                }
                ((DataView)grdList.DataSource).Table.Rows.Remove(drv.Row);
                // The database delete runs after both in-memory removals, so if it throws, the row
                // is gone from the grid but still in tbTaskQueue.
                base.EcaPublic.Database.ExecuteNonQuery(sql);
                // Rebinding to the table's default view makes the grid show the table without the
                // removed row.
                grdList.DataSource = ((DataView)grdList.DataSource).Table.DefaultView;
            }
            else
            {
                MessageBox.Show("该数据不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        protected override void RefreshData()
        {
            // Emptying the cached set makes the next GridDataSource read rebuild it, and detaches
            // dtTaskQueue so it can join the new set.
            if (_dsBind != null)
                _dsBind.Tables.Clear();
            base.RefreshData();
        }

        /// <summary>
        /// 返回GridControl数据源过滤的SQL语句。如果如果从窗体的下拉框中获取需重写此方法。
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        protected override string GetComboBoxFilter(ComboBox box)
        {
            // Matches the upper-cased control name that InitFormBySelf looks up.
            if (box.Name == "qryControl_Taskstate".ToUpper())
            {
                // Empty text is the blank first item, so no state filter applies; otherwise the
                // selected item's value, "1", "2" or "3", is returned as is.
                if (box.Text == "") //"" Selected
                    return "1=1";
                else
                    return comStatus.SelectedValue.ToString();
            }
            return base.GetComboBoxFilter(box);
        }
    }
}
