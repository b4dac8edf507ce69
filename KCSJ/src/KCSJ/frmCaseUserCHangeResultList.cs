/*
 * Shows queued tasks of type 4 or 6 in a list form, narrowed to the current user's organisation,
 * and lets the user delete finished-with tasks or force a pending type-4 task through. The
 * constructor reads the user's attributes and sets the base data filter; BizTypeFilter rebuilds
 * the same expression on request. GridDataSource hands the grid a cached copy of BizData.Data with
 * an added label column, and RefreshData drops that cache so the next read rebuilds it.
 * InitFormBySelf locates the state combo box and fills it with filter expressions, which
 * GetComboBoxFilter then returns to the base query. The forced-transfer handler rewrites several
 * user and organisation tables directly, then refreshes.
 */
using System;
using System.Collections.Generic;
using EcaClientCSFramework.CSForm;
using System.Windows.Forms;
using EcaClientCSFramework;
using System.Data;
using static EcaClientCSFramework.ECAPublicModule;

namespace KCSJ
{
    public class frmCaseUserCHangeResultList : frmList
    {
        #region 变量定义

        private ComboBox comStatus;
        private DataTable dtTaskQueue;
        /// <summary>
        /// Decorated copy of BizData.Data served to the grid; null means it must be rebuilt on the
        /// next GridDataSource read.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// "-9999" is kept whenever the user attribute is an empty string, here and in the state
        /// number field below.
        /// </summary>
        private string strManageDepNum = "-9999";
        private string strStateNum = "-9999";
        /// <summary>
        /// Written as the Executor of the log row added by a forced transfer.
        /// </summary>
        private string strManageDepName = "";
        private string strOwnerCity = "";
        private string strFullCorpCode = "";
        private string strfilter = ""; 

        #endregion

        #region 构造函数
        public frmCaseUserCHangeResultList()
        { }

        public frmCaseUserCHangeResultList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            // The indexer on userAttr needs every key read below to exist; a missing key throws
            // before any field is set.
            Dictionary<string, string> userAttr = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            this.strManageDepNum = userAttr["MANAGEDEPNUM"] != "" ? userAttr["MANAGEDEPNUM"].ToString() : "-9999";
            this.strStateNum = userAttr["STATENUM"] != "" ? userAttr["STATENUM"].ToString() : "-9999";
            this.strManageDepName = userAttr["MANAGEDEPNAME"] != "" ? userAttr["MANAGEDEPNAME"].ToString() : "";
            this.strOwnerCity = userAttr["OWNERCITY"] != "" ? userAttr["OWNERCITY"].ToString() : "";
            this.strFullCorpCode = userAttr["FULLCORPCODE"] != "" ? userAttr["FULLCORPCODE"].ToString() : "";
            strfilter = " (TaskType=4 or TaskType=6 ) ";
            // Characters 1 and 2 of the corp code pick a prefix, e.g. "A12xyz" gives "12", so only
            // rows whose Param4 starts with "012" stay; a "00" there or a code of three characters
            // or fewer adds no clause.
            if (strFullCorpCode.Length > 3 && strFullCorpCode.Substring(1, 2) != "00")
            {
                strfilter += " and Param4 like '0" + strFullCorpCode.Substring(1, 2) + "%'";
            }
            this.BizData.Filter = strfilter;
        }

        #endregion

        #region 重写方法

        /// <summary>
        /// Gives the base class the same expression the constructor put on BizData.Filter, so both
        /// must be changed together.
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                string filter = "";
                filter = " (TaskType=4 or TaskType=6 ) ";
                if (strFullCorpCode.Length > 3 && strFullCorpCode.Substring(1, 2) != "00")
                {
                    filter += " and Param4 like '0" + strFullCorpCode.Substring(1, 2) + "%'";                    
                }
                return filter;
            }
        }

        protected override System.Data.DataSet GridDataSource
        {
            get
            {
                // The decorated copy is built once per refresh and cached; later calls return it even if
                // BizData.Data has changed, as long as _ds still has tables.
                if (_ds == null || _ds.Tables.Count == 0)
                {
                    // Copying keeps the added column and label values out of the base data set.
                    DataSet dt = ((DataSet)this.BizData.Data).Copy();
                    // Adds TaskTypeName only when absent, so rebuilding from data that already
                    // carries the column does not throw.
                    if (!dt.Tables[0].Columns.Contains("TaskTypeName")) dt.Tables[0].Columns.Add(new DataColumn("TaskTypeName", typeof(System.String)));
                    string taskType;
                    string taskTypeName;
                    foreach (DataRow dr in dt.Tables[0].Rows)
                    {
                        taskType = dr["TaskType"].ToString();
                        taskTypeName = string.Empty;
                        // Type 4 and type 6 each get their own fixed label; any other type is left
                        // with an empty string.
                        if (taskType == "4")
                        {
                            taskTypeName = "人员调入";
                        }
                        else if (taskType == "6")
                        {
                            taskTypeName = "人员调出";
                        }
                        dr.BeginEdit();
                        dr["TaskTypeName"] = taskTypeName;
                        // Accepting each row leaves the copy with no pending changes after the
                        // label is written.
                        dr.AcceptChanges();
                    }
                    _ds = dt;
                }

                return _ds;
            }
        }

        protected override void RefreshData()
        {
            // Clearing the cache before the base refresh makes the next GridDataSource read copy
            // the reloaded data instead of returning stale rows.
            _ds = null;
            base.RefreshData();
        }

        /// <summary>
        /// Each StatusNum is a filter expression rather than a code: "1=1" for the blank entry
        /// matches every row, and the other two pick rows in state 3, optionally only of type 4.
        /// </summary>
        private void InitTaskStatus()
        {            
            DataTable tasks = new System.Data.DataTable();
            tasks.Columns.Add("StatusNum",typeof(System.String));
            tasks.Columns.Add("StatusName",typeof(System.String));
            DataRow dr = tasks.NewRow();
            dr["StatusNum"] = "1=1";
            dr["StatusName"] = "";
            tasks.Rows.Add(dr);
            DataRow dr1 = tasks.NewRow();            
            dr1["StatusNum"] = "TaskState=3";
            dr1["StatusName"] = "可进行删除的记录";
            tasks.Rows.Add(dr1);

            DataRow dr2 = tasks.NewRow();    
            dr2["StatusNum"] = "TaskState=3 and TaskType=4";
            dr2["StatusName"] = "可进行强行调入的记录";
            tasks.Rows.Add(dr2);
            // Unbinding first lets DisplayMember and ValueMember be set without the old source
            // resolving the new column names.
            this.comStatus.DataSource = null;            
            this.comStatus.DisplayMember = "StatusName";
            this.comStatus.ValueMember = "StatusNum";
            this.comStatus.DataSource = tasks.DefaultView;            
        }


        /// <summary>
        /// Always reports false to the base class's IsUseOrder hook.
        /// </summary>
        protected override bool IsUseOrder
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. "O'Neil"
        /// becomes "O''Neil"; null passes through as null.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Only the focused row is considered, and only state "3" is deletable, matching the combo
        /// entry that selects TaskState=3.
        /// </summary>
        protected override void Delete()
        {
            DataRowView dataRow = this.grdView.GetRow(this.grdView.FocusedRowHandle) as DataRowView;
            if (dataRow != null && dataRow.Row["TaskState"].ToString() == "3")
            {
                string mysql = "delete from tbTaskQueue where TaskNum = '{0}'";
                base.EcaPublic.Database.ExecuteNonQuery(string.Format(mysql, Quote(dataRow.Row["TaskNum"].ToString()))); 
                MessageBox.Show("删除成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                RefreshData();
            }
            else
            {
                MessageBox.Show("该数据不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }
        }

        private void btnQZDR_Click(object sender, EventArgs e)
        {
           // A FocusedRowHandle of -1 or below means no data row is focused.
           if(this.grdView.FocusedRowHandle >  -1)
           {
               if (MessageBox.Show("您确定要强行调入吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
               {
                   try
                   {
                        DataRowView dataRow = this.grdView.GetRow(this.grdView.FocusedRowHandle) as DataRowView;
                        // A forced transfer needs type 4, state 3 and Param5 equal to "3"; every
                        // other row only gets a message.
                        if (dataRow.Row["TaskType"].ToString() == "4" && dataRow.Row["TaskState"].ToString() == "3" && dataRow.Row["Param5"].ToString() == "3")
                        {
                            try
                            {
                                string taskNum = dataRow.Row["TaskNum"].ToString();
                                string param4 = dataRow.Row["Param4"].ToString();
                                string param1 = dataRow.Row["Param1"].ToString();
                                string corpName = dataRow.Row["CorpName"].ToString();
                                string TheUserNum = dataRow.Row["Param8"].ToString();
                                // Param2 is the ID type; int.Parse throws on a non-numeric value,
                                // which the inner catch reports.
                                int paramIDType = int.Parse(dataRow.Row["Param2"].ToString());
                                string paramIDCard = string.Empty;
                                string tmpParamIDCard = dataRow.Row["Param3"].ToString();
                                if (paramIDType == 1)
                                {
                                    if (tmpParamIDCard.Length == 18)
                                    {
                                        // An 18-character number is shortened to 15 by dropping
                                        // characters 6 and 7 and the last one, e.g. positions 0-5
                                        // plus 8-16; shorter or longer values are used as they
                                        // are.
                                        paramIDCard = tmpParamIDCard.Substring(0, 6) + tmpParamIDCard.Substring(8, 9);
                                    }
                                    else
                                    {
                                        paramIDCard = tmpParamIDCard;
                                    }
                                }
                                string mysql = "Select CorpID from tbCaseCorpBasicInfo where FullCorpCode='" + Quote(param4) + "'";
                                // ExecuteScalar returning null when no organisation matches makes
                                // ToString throw, ending the transfer in the inner catch before
                                // anything is written.
                                string corpId = ECAPublic.Database.ExecuteScalar(mysql).ToString();

                                string userID;
                                DataSet UserInfo;
                                string ServerUserNum;
                                if (paramIDType == 1)
                                {
                                    // Type 1 matches the shortened number against IDCard15; every
                                    // other type matches the raw Param3 against IDCard.
                                    mysql = "Select UserID from tbUserBaseInfo where UserName='" + Quote(param1) + "' and IDCard15='" + Quote(paramIDCard) + "' and IDTypeNum=" + paramIDType;
                                }
                                else
                                {
                                    mysql = "Select UserID from tbUserBaseInfo where UserName='" + Quote(param1) + "' and IDCard='" + Quote(tmpParamIDCard) + "' and IDTypeNum=" + paramIDType;
                                }
                                userID = ECAPublic.Database.ExecuteScalar(mysql).ToString();
                                mysql = "Select ServerUserNum from tbCaseUserInfo where UserID='" + Quote(userID) + "'";
                                UserInfo = ECAPublic.Database.ExecuteSql(mysql);
                                // Every server record of the user is detached from all its
                                // organisations first, so that afterwards only the target link set
                                // below is marked as existing.
                                foreach (DataRow dr in UserInfo.Tables[0].Rows)
                                {
                                    mysql = "Update tbCorpUserRelation set IsExist=0 where ServerUserNum='" + Quote(dr["ServerUserNum"].ToString()) + "'";
                                    ECAPublic.Database.ExecuteNonQuery(mysql);
                                }                              
                                mysql = "Select ServerUserNum from tbCaseUserInfo where UserID='" + Quote(userID) + "'";
                                // When the user has several server records, only the one
                                // ExecuteScalar returns is linked to the new organisation.
                                ServerUserNum = ECAPublic.Database.ExecuteScalar(mysql).ToString();

                                mysql = "Select Count(*) from tbCorpUserRelation where CorpID='" + Quote(corpId) + "' and ServerUserNum='" + Quote(ServerUserNum) + "'";
                                // An existing link is revived by setting IsExist to 1 rather than
                                // inserting a second row for the same pair.
                                if (int.Parse(ECAPublic.Database.ExecuteScalar(mysql).ToString()) == 0)
                                {
                                    mysql = "Insert into tbCorpUserRelation(RelationNum,IsExist,CorpID,ServerUserNum) values('{0}','{1}','{2}','{3}')";
                                    // The "B" format wraps the GUID in braces, giving a
                                    // 38-character key.
                                    ECAPublic.Database.ExecuteNonQuery(string.Format(mysql,Guid.NewGuid().ToString("B"),1,Quote(corpId),Quote(ServerUserNum)));
                                }
                                else
                                {
                                    mysql = "Update tbCorpUserRelation set IsExist=1 where CorpID='" + Quote(corpId) + "' and ServerUserNum='" + Quote(ServerUserNum) + "'";
                                    ECAPublic.Database.ExecuteNonQuery(mysql);
                                    
                                }
                                // Param8 supplies the user number written to both the user record
                                // and the work history.
                                mysql = "Update tbCaseUserInfo set CorpID='" + Quote(corpId) + "',UserNum= '" + Quote(TheUserNum) + "' where ServerUserNum='" + Quote(ServerUserNum) + "'";
                                ECAPublic.Database.ExecuteNonQuery(mysql);
                                mysql = "Update tbCaseWorkHistory set CorpID='" + Quote(corpId) + "',UserNum='" + Quote(TheUserNum) + "' where ServerUserNum='" + Quote(ServerUserNum) + "'";
                                ECAPublic.Database.ExecuteNonQuery(mysql);
                                // The final value is left unquoted because it is the numeric type
                                // 2.
                                mysql = "Insert into tbUserCaseLogInfo(UserCaseLogNum,UserID,FullCorpCode,LogDate,Description,Executor,UserCaseTypeNum) values('{0}','{1}','{2}','{3}','{4}','{5}',{6})";
                                string LogDate = DateTime.Now.ToString();
                                string Desc = param1 + "成功调入" + corpName;
                                string Executor = this.strManageDepName;
                                mysql = string.Format(mysql, Guid.NewGuid().ToString("B"), Quote(userID), Quote(param4), Quote(LogDate), Quote(Desc), Quote(Executor), 2);
                                ECAPublic.Database.ExecuteNonQuery(mysql);
                                // State 2 and an empty Param5 take the task out of the
                                // forced-transfer condition checked above, and Param7 records the
                                // forced transfer text.
                                mysql = "Update tbTaskQueue set TaskState=2,Param5='',Param7='{0}' where TaskNum='{1}'";
                                ECAPublic.Database.ExecuteNonQuery(string.Format(mysql, Quote("强行将" + param1 + "调入现聘用单位。"), Quote(taskNum)));

                                string filter = " (TaskType=4 or TaskType=6 ) ";
                                if (param4.Substring(1, 2) != "00")
                                {
                                    filter += " and Param4 like '0" + param4.Substring(1, 2) + "%'";
                                }
                                MessageBox.Show("强行调入成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                RefreshData();
                            }
                            catch (System.Exception es)
                            {
                                MessageBox.Show("强行调入失败!" + es.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        { 
                            MessageBox.Show("该数据不符合强制调入条件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                        }
                   }
                   catch
                   {
                       MessageBox.Show("内部错误，删除失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                   }
               }
           }
           else 
           {
                MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
           }
        }
        /// <summary>
        /// Controls.Find searches all nested controls for the upper-cased name; indexing [0] throws
        /// when none is found. This must run before GetComboBoxFilter, which reads comStatus.
        /// </summary>
        protected override void InitFormBySelf()
        {
            this.comStatus = this.Controls.Find("qryControl_Taskstate".ToUpper(),true)[0] as ComboBox;
            this.InitTaskStatus();
        }
        /// <summary>
        /// For the state combo the selected StatusNum is passed to the base query as-is, since it
        /// already is a filter expression; other combo boxes use the base behaviour.
        /// </summary>
        protected override string GetComboBoxFilter(System.Windows.Forms.ComboBox box)
        {
            if (box.Name == "qryControl_Taskstate".ToUpper())
            {
                return this.comStatus.SelectedValue.ToString();
            }
            else
            {
                return base.GetComboBoxFilter(box);
            }

        }

        #endregion


        
    }
}
