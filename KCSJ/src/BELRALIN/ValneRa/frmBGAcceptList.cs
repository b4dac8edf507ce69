/*
 * Lists change-type applications (SQType=30) for acceptance and overrides the delete, filter, void
 * and print actions of the base accept-list form. Delete and print act on the rows whose CheckAll
 * column is true in the first table of the DataSet held by BizData. GetFilter and GetDefaultFilter
 * build a WHERE fragment from the logged-in user's RoleID and the UserAttr dictionary, and the
 * default version admits fewer QmsdState values. Printing fetches ten result sets for one
 * application in a single batch, names them by position, adds derived columns and marks, then
 * passes the DataSet and an HTML template to PrintData. Each id or user attribute placed inside
 * SQL quotes goes through EscapeSql first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Text;
namespace BELRALIN.ValneRa
{
    public class frmBGAcceptList : frmAcceptList
    {
        public frmBGAcceptList(EcaClientCSFramework.IECAPublic ecaPublic, EcaClientCSFramework.BizTypeInfo typeInfo)
            : base(ecaPublic, typeInfo)
        { }

        /// <summary>
        /// Always true, so the base frmAcceptList takes its IsUseOrder path for this list.
        /// </summary>
        protected override bool IsUseOrder
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Always true, so the base frmAcceptList takes its IsBG path for this list.
        /// </summary>
        protected override bool IsBG
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal. For example,
        /// ab'c becomes ab''c. A null value becomes an empty string, so the caller's format still
        /// yields valid quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            // Used as a set of unique Row_GUIDs, and the empty values are never read. A GUID that
            // appears on two checked rows is deleted only once, and the count in the confirmation
            // message matches the ids actually deleted.
            Dictionary<string, string> selectedIDList = new Dictionary<string, string>();
            string selectedUID = "";

            bool IsSelected = false;
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                // This unboxes the value directly, so each row must hold a bool in CheckAll.
                IsSelected = (bool)dr["CheckAll"];
                if (IsSelected)
                {
                    selectedUID = dr["Row_GUID"].ToString();
                    if (!selectedIDList.ContainsKey(selectedUID))
                    {
                        selectedIDList.Add(selectedUID, "");
                    }
                }
            }
            // The user gets a message and nothing is sent to the database when no row is checked.
            if (selectedIDList.Count <= 0)
            {
                MessageBox.Show("没有要删除的记录!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show(string.Format("确定要删除{0}条记录吗?", selectedIDList.Count), "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }
            

            try
            {
                StringBuilder sbSQL = new StringBuilder();
                string delSql = "";
                // Adds seven DELETE statements per id to one batch. Content rows are removed
                // through a subquery on SLB_tbCorpAptitudeInfo, so they must be deleted before
                // that table's rows. Reversing the order would leave the content rows unmatched
                // and undeleted.
                foreach (string visiableTableID in selectedIDList.Keys)
                {
                    delSql="DELETE FROM SLB_tb_CorpSQInfo WHERE Row_GUID='{0}' " +
                        " DELETE FROM SLB_tb_SBCorpBaseInfo WHERE SQGUID='{0}' " +
                        " DELETE FROM SLB_tbCorpAptitudeContent WHERE SQGUID in(" +
                        "select Row_GUID from SLB_tbCorpAptitudeInfo where SQGUID='{0}') "+
                        " DELETE FROM SLB_tbCorpAptitudeInfo WHERE SQGUID='{0}' "+
                        " DELETE FROM SLB_tbBGSX WHERE SQGUID='{0}' "+
                        " DELETE FROM SLB_tbZBGHSX WHERE SQGUID='{0}' " +
                        " DELETE FROM SLB_TB_SQFIRSTMANORG WHERE SQGUID='{0}'  ";
                    sbSQL.AppendLine(string.Format(delSql, EscapeSql(visiableTableID)));
                }
                // The length is always non-zero here because at least one id was collected. The
                // whole batch goes to the database in one ExecuteNonQuery call.
                if (sbSQL.Length > 0)
                {
                    this.EcaPublic.Database.ExecuteNonQuery(sbSQL.ToString());
                }

                // The list is reloaded only after a successful delete. If any statement throws,
                // the catch shows the message and the grid is not refreshed.
                RefreshData();

                MessageBox.Show("删除成功!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("删除过程中,出现异常!原因可能是:{0}", ex.Message), "提示:",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        protected override string GetFilter()
        {
            // Every returned filter begins with SQType=30, and the clauses for each role are
            // appended to it.
            string sqlWhere = "SQType=30 ";
            try
            {
                // A missing MANAGEDEPNUM or OWNERCITY key, or a UserAttr object that is not this
                // dictionary type (the as cast then yields null), throws here and lands in the
                // catch. An empty attribute value is replaced with -9999 before it is put into the
                // SQL.
                Dictionary<string, string> UserAttr = this.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
                string ManageDepNum = UserAttr["MANAGEDEPNUM"] != "" ? UserAttr["MANAGEDEPNUM"].ToString() : "-9999";
                string OwnerCity = UserAttr["OWNERCITY"] != "" ? UserAttr["OWNERCITY"].ToString() : "-9999";

                //市住建委、施工、且市州注册地不为市辖区的企业
                string strCity = @" and (SLB_tb_CorpSQInfo.QmsdState in (1,2,3)) and SLB_tb_CorpSQInfo.EISendDest=1 and SLB_tb_CorpSQInfo.OwnerCity='{0}' and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)<>'43' ";

                //受理中心、施工
                string strAccept = @" and (SLB_tb_CorpSQInfo.QmsdState in (1,6,7,8))  and (SLB_tb_CorpSQInfo.EISendDest in (1,2)) and (SLB_tb_CorpSQInfo.ManageDepNum is null) and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)<>'43'  ";

                //受理中心、一体化、监理
                string strAcceptOther = @" and (SLB_tb_CorpSQInfo.QmsdState in (1,6,7,8))  and (SLB_tb_CorpSQInfo.EISendDest in (1,2,3)) and (SLB_tb_CorpSQInfo.ManageDepNum is null) and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)='43' ";

                //接收部门、施工、且接收部门为市州住建委
                string strSendDept = @" and (SLB_tb_CorpSQInfo.QmsdState in (1,7,8)) and SLB_tb_CorpSQInfo.EISendDest=3 and SLB_tb_CorpSQInfo.ManageDepNum='{0}' and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)<>'43' ";

                //市住建委、监理、且注册地为市辖区的企业
                string strJianlCity = @" and (SLB_tb_CorpSQInfo.QmsdState in (1,2,3))  and (SLB_tb_CorpSQInfo.EISendDest in (1,2,3)) and (SLB_tb_CorpSQInfo.ManageDepNum is null) and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)='43' ";
                // A role that is not listed adds nothing, so the filter stays "SQType=30 ". When
                // anything in the try block throws, the catch returns a filter that matches no rows.
                switch (this.EcaPublic.Login.CurUser.RoleID)
                {
                    // Roles 2 and 9 share one clause. When StandardNum is not blank, an extra
                    // RegProvince condition is added, with StandardNum appended unquoted exactly
                    // as it stands. A null StandardNum throws on Trim and falls to the catch.
                    case "2":   //受理中心
                    case "9":   //综合窗口(测试窗口)
                        if (StandardNum.Trim() != "")
                            strAccept = strAccept + " and SLB_tb_SBCorpBaseInfo.RegProvince=" + StandardNum;
                        sqlWhere += strAccept;
                        break;
                    case "4":   //市级数据管理(监理)
                        // Role 4 sees only rows whose ManageDepNum equals the user's MANAGEDEPNUM.
                        // Example: MANAGEDEPNUM = D1 gives "SQType=30  and (... QmsdState in
                        // (1,7,8)) and ... EISendDest=3 and ... ManageDepNum='D1' and ...".
                        sqlWhere += string.Format(strSendDept, EscapeSql(ManageDepNum));
                        break;
                    case "5":   //一体化
                        sqlWhere += strAcceptOther;
                        break;
                    case "10":   //监理
                        sqlWhere += strJianlCity;
                        break;
                    case "6":   //市级受理
                        // Role 6 is matched on OwnerCity. The only difference between the two
                        // filter methods for this role is QmsdState in (1,2,3) here against (1) in
                        // GetDefaultFilter.
                        sqlWhere += string.Format(strCity, EscapeSql(OwnerCity));
                        break;
                }
                
            }
            catch
            {
                // The 1=0 condition keeps the SQType prefix but makes the filter match no rows, so
                // an error shows an empty list rather than every application.
                sqlWhere = "SQType=30 and 1=0 ";
            }

            return sqlWhere;
        }

        /// <summary>
        /// Same role switch and attribute handling as GetFilter, but every clause allows a narrower
        /// set of QmsdState values. For example, roles 2 and 9 get (1,6) here instead of (1,6,7,8).
        /// The failure path returns the same filter that matches no rows.
        /// </summary>
        protected override string GetDefaultFilter()
        {
            string sqlWhere = "SQType=30 ";
            try
            {
                Dictionary<string, string> UserAttr = this.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
                string ManageDepNum = UserAttr["MANAGEDEPNUM"] != "" ? UserAttr["MANAGEDEPNUM"].ToString() : "-9999";
                string OwnerCity = UserAttr["OWNERCITY"] != "" ? UserAttr["OWNERCITY"].ToString() : "-9999";
                
                //市住建委、施工、且市州注册地不为市辖区的企业
                string strCity = @" and (SLB_tb_CorpSQInfo.QmsdState in (1)) and SLB_tb_CorpSQInfo.EISendDest=1 and SLB_tb_CorpSQInfo.OwnerCity='{0}' and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)<>'43' ";

                //受理中心、施工
                string strAccept = @" and (SLB_tb_CorpSQInfo.QmsdState in (1,6))  and (SLB_tb_CorpSQInfo.EISendDest in (1,2)) and (SLB_tb_CorpSQInfo.ManageDepNum is null) and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)<>'43'  ";

                //受理中心、一体化、监理
                string strAcceptOther = @" and (SLB_tb_CorpSQInfo.QmsdState in (1,6))  and (SLB_tb_CorpSQInfo.EISendDest in (1,2,3)) and (SLB_tb_CorpSQInfo.ManageDepNum is null) and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)='43' ";

                //接收部门、施工、且接收部门为市州住建委
                string strSendDept = @" and (SLB_tb_CorpSQInfo.QmsdState in (1)) and SLB_tb_CorpSQInfo.EISendDest=3 and SLB_tb_CorpSQInfo.ManageDepNum='{0}' and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)<>'43' ";

                //市住建委、监理、且注册地为市辖区的企业
                string strJianlCity = @" and (SLB_tb_CorpSQInfo.QmsdState in (1))  and (SLB_tb_CorpSQInfo.EISendDest in (1,2,3)) and (SLB_tb_CorpSQInfo.ManageDepNum is null) and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)='43' ";
                // A role that is not listed leaves the filter as "SQType=30 ".
                switch (this.EcaPublic.Login.CurUser.RoleID)
                {
                    case "2":   //受理中心
                    case "9":   //综合窗口(测试窗口)
                        if (StandardNum.Trim() != "")
                            strAccept = strAccept + " and SLB_tb_SBCorpBaseInfo.RegProvince=" + StandardNum;
                        sqlWhere += strAccept;
                        break;
                    case "4":   //市级数据管理(监理)
                        sqlWhere += string.Format(strSendDept, EscapeSql(ManageDepNum));
                        break;
                    case "5":   //一体化
                        sqlWhere += strAcceptOther;
                        break;
                    case "10":   //监理
                        sqlWhere += strJianlCity;
                        break;
                    case "6":   //市级受理
                        sqlWhere += string.Format(strCity, EscapeSql(OwnerCity));
                        break;
                }
            }
            catch
            {
                sqlWhere = "SQType=30 and 1=0 ";
            }

            return sqlWhere;
        }

        /// <summary>
        /// 作废，等同变更申报
        /// </summary>
        /// <param name="keyValue"></param>
        protected override void DelBGTable(string keyValue)
        {
            // Both deletes are keyed on the same SQGUID and sent as one ';'-separated batch
            // through ExecuteDelQuery. tbZBGHSX is cleared before tbBGSX.
            string selectSql = @"delete from tbZBGHSX where SQGUID='{0}';";

            selectSql += @"delete from tbBGSX where SQGUID='{0}'"; 

            this.EcaPublic.Database.ExecuteDelQuery(string.Format(selectSql, EscapeSql(keyValue)));
        }

        /// <summary>
        /// 标刷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnPrintCert_Click(object sender, EventArgs e)
        {
            try
            {
                // Clone copies only the column schema, so SelectedData starts empty. Checked rows
                // are then copied in by value through ItemArray, and the bound table is left
                // untouched.
                DataTable SelectedData = ((DataSet)this.BizData.Data).Tables[0].Clone();
                bool IsSelected = false;
                foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
                {
                    IsSelected = (bool)dr["CheckAll"];
                    if (IsSelected)
                    {
                        SelectedData.Rows.Add(dr.ItemArray);
                    }
                }

                // Nothing is printed and a prompt is shown when no row is checked.
                if (SelectedData.Rows.Count <= 0)
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string strRowID = "";
                string bgzychlx = "";
                string strFilePath = "";
                string strErrorMsg = "";

                foreach (DataRow dr in SelectedData.Rows)
                {
                    strRowID = dr["Row_GUID"].ToString();
                    bgzychlx = dr["zzlx"].ToString();

                    // The report template is chosen by zzlx: 1, 2 and 13 each map to their own
                    // .htm under the Report folder beside the executable.
                    if (bgzychlx == "1")
                        strFilePath = Application.StartupPath + @"\Report\report_ZiZhiShenBao_BianGeng_KanCha.htm";
                    else if (bgzychlx == "2")
                        strFilePath = Application.StartupPath + @"\Report\report_ZiZhiShenBao_BianGeng_SheJi.htm";
                    else if (bgzychlx == "13")
                        strFilePath = Application.StartupPath + @"\Report\report_ZiZhiShenBao_BianGeng_YiTiHua.htm";

                    // A missing template stops the whole loop. Rows earlier in the selection have
                    // already been printed, and later rows are skipped.
                    if (!File.Exists(strFilePath))
                    {
                        MessageBox.Show(this, string.Format("报表文件：{0} 不存在！", strFilePath), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // A null result means the query step failed. strErrorMsg then carries the
                    // exception text, and the loop stops with that message.
                    DataSet TheData = SLB_CertBianGeng_Print(strRowID, bgzychlx, out strErrorMsg);
                    if (TheData == null)
                    {
                        MessageBox.Show(this, strErrorMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    PrintData(TheData, strFilePath);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Builds the print DataSet for one application Row_GUID. zzlx decides the title and how
        /// aptitude rows are summarised. It returns null and sets strErrMsg on any exception.
        /// </summary>
        private DataSet SLB_CertBianGeng_Print(string strRowID,string zzlx,  out string strErrMsg)
        {
            strErrMsg = "";
            DataSet thePrintSet = null;
            string strTitle = "";

            string strSQL1 = "select * from SLB_TB_CORPSQINFO where  Row_GUID='{0}' ";

            string strSQL2 = "select t1.*,'' as date,t2.Name as ECONTYPENAME,t3.PRINCIPALUNITNAME  from SLB_TB_SBCORPBASEINFO t1 " +
                    "    left join SLB_TBECONOMICPROPERTYDIC t2  on t1.CorpType =t2.ID " +
                    "  left join TBPRINCIPALUNITDIC t3 on t1.RegCapitalUnit =t3.PRINCIPALUNITNUM " +
                    " where SQGUID='{0}'    ";

            string strSQL3 = "select * from SLB_tbCorpAptitudeInfo where departmentid=1 and  SQGUID='{0}' order by zzlx desc ";

            // 0<>0 is always false, so this query returns no rows. It only yields an empty table
            // with four string columns, which is filled later as the summary row for 一体化.
            string strSQL4 = "select '' as zhengben,'' as fuben,'' as certcode,'' as content from SLB_tbCorpAptitudeInfo where  0<>0 ";

            string strSQL5 = "select A.* from SLB_tbCorpAptitudeContent A inner join SLB_tbCorpAptitudeInfo B on A.SQGUID=B.Row_GUID " +
                                " where B.SQGUID='{0}' ";

            string strSql6 = "select * from SLB_TB_SQFIRSTMANORG where SQGUID='{0}' ";

            // These three queries select SLB_TBZBGHSX rows for sxid 8, 9 and 10. The blank biaozhi
            // column is reserved for the check mark set further down.
            string strSqlGeng = "select *,'' as biaozhi   from SLB_TBZBGHSX where sxid=8 and  SQGUID='{0}' ";
            string strSqlBu = "select *,'' as biaozhi   from SLB_TBZBGHSX where  sxid=9 and  SQGUID='{0}' ";
            string strSqlFu = "select *,'' as biaozhi   from SLB_TBZBGHSX where sxid=10 and  SQGUID='{0}' ";

            string strSql7 = "select *,SLB_TB_APPITEM.classname as name from SLB_TBBGSX left join SLB_TB_APPITEM on SLB_TBBGSX.zxid=SLB_TB_APPITEM.classid where   "+
                " SQGUID='{0}' ";

            try
            {
                string rowID = EscapeSql(strRowID);

                // Statement order fixes table positions. strSQL4 comes third so that index 2 is
                // the scratch table, and strSQL3 comes fourth. The renames below depend on this
                // exact order, so inserting or moving a query shifts every later name.
                string strSQL = string.Format(strSQL1, rowID)
                    + ";" + string.Format(strSQL2, rowID) +
                    ";" + strSQL4 +
                    ";" + string.Format(strSQL3, rowID) +
                    ";" + string.Format(strSQL5, rowID)
                    + ";" + string.Format(strSql6, rowID)
                    + ";" + string.Format(strSql7, rowID)
                    + ";" + string.Format(strSqlGeng, rowID)
                    + ";" + string.Format(strSqlBu, rowID)
                    + ";" + string.Format(strSqlFu, rowID);

                thePrintSet = this.EcaPublic.Database.ExecuteSql(strSQL);
                thePrintSet.Tables[0].TableName = "SLB_TB_CORPSQINFO";
                thePrintSet.Tables[1].TableName = "SLB_TB_SBCORPBASEINFO";
                thePrintSet.Tables[2].TableName = "SLB_tbCorpAptitudeInfo_YiTiHua_Depart";
                thePrintSet.Tables[3].TableName = "SLB_tbCorpAptitudeInfo";
                thePrintSet.Tables[4].TableName = "SLB_tbCorpAptitudeContent";
                thePrintSet.Tables[5].TableName = "SLB_TB_SQFIRSTMANORG";
                thePrintSet.Tables[6].TableName = "SLB_TBBGSX";
                thePrintSet.Tables[7].TableName = "SLB_TBZBGHSX_GengHuan";
                thePrintSet.Tables[8].TableName = "SLB_TBZBGHSX_BuZheng";
                thePrintSet.Tables[9].TableName = "SLB_TBZBGHSX_FuBen";

                // Fills the blank date column from RegDate in yyyy年MM月dd日 form. Rows with a null
                // RegDate keep the empty string.
                foreach (DataRow drBase in thePrintSet.Tables["SLB_TB_SBCORPBASEINFO"].Rows)
                {
                    if (drBase["RegDate"] != DBNull.Value)
                        drBase["date"] = ((DateTime)drBase["RegDate"]).ToString("yyyy年MM月dd日");
                }


                #region 计算标题名称

                // A zzlx other than 1, 2 or 13 leaves the title empty.
                if (zzlx == "1")
                {
                    strTitle = "建设工程企业资质变更受理信息采集表（勘察）";
                }
                else if (zzlx == "2")
                {
                    strTitle = "建设工程企业资质变更受理信息采集表（设计）";
                }
                else if (zzlx == "13")
                {
                    strTitle = "建设工程企业资质变更受理信息采集表（一体化）";
                }

                // The title goes into a HeaderName column that is added if absent, and only the
                // first application row gets it. An empty table gets the column but no value.
                if (!thePrintSet.Tables["SLB_TB_CORPSQINFO"].Columns.Contains("HeaderName"))
                    thePrintSet.Tables["SLB_TB_CORPSQINFO"].Columns.Add("HeaderName", typeof(string));

                if (thePrintSet.Tables["SLB_TB_CORPSQINFO"].Rows.Count > 0)
                {
                    thePrintSet.Tables["SLB_TB_CORPSQINFO"].Rows[0]["HeaderName"] = strTitle;
                }

                #endregion

                #region 计算资质信息

                // For 一体化 (zzlx 13), one row is added to the scratch table. zhengben is set to 1,
                // and fuben and certcode come from the first aptitude row whose zzlx is 13. When
                // no such row exists, those three stay null.
                if (zzlx == "13")
                {
                    if (thePrintSet.Tables["SLB_tbCorpAptitudeInfo"].Rows.Count > 0)
                    {
                        string strContent = "";
                        DataRow drYiTiHua = thePrintSet.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_Depart"].NewRow();
                        thePrintSet.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_Depart"].Rows.Add(drYiTiHua);

                        DataRow[] drYiTiHuas = thePrintSet.Tables["SLB_tbCorpAptitudeInfo"].Select("zzlx=13");
                        if (drYiTiHuas.Length > 0)
                        {
                            thePrintSet.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_Depart"].Rows[0]["zhengben"] = 1;
                            thePrintSet.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_Depart"].Rows[0]["fuben"] = drYiTiHuas[0]["CertFBenCount"].ToString();
                            thePrintSet.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_Depart"].Rows[0]["certcode"] = drYiTiHuas[0]["CertID"].ToString();
                        }
                        // Concatenates every aptitude row into one content string, each labelled
                        // by zzlx (13 一体化, 2 设计, anything else 施工) and ended with CRLF. Example: a
                        // row with zzlx 13 and content A, then a row with zzlx 2 and content B,
                        // gives "一体化：A\r\n设计：B\r\n".
                        for (int i = 0; i < thePrintSet.Tables["SLB_tbCorpAptitudeInfo"].Rows.Count; i++)
                        {
                            string strTemp = "";
                            if (thePrintSet.Tables["SLB_tbCorpAptitudeInfo"].Rows[i]["zzlx"].ToString() == "13")
                            {
                                strTemp = "一体化：";
                            }
                            else if (thePrintSet.Tables["SLB_tbCorpAptitudeInfo"].Rows[i]["zzlx"].ToString() == "2")
                            {
                                strTemp = "设计：";
                            }
                            else
                            {
                                strTemp = "施工：";
                            }
                            strContent = strContent + strTemp + thePrintSet.Tables["SLB_tbCorpAptitudeInfo"].Rows[i]["AptitudeContent"].ToString() + "\r\n";

                        }
                        thePrintSet.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_Depart"].Rows[0]["content"] = strContent;
                    }
                }
                else
                {
                    // For other types, a string count column is added and only the first aptitude
                    // row gets the value, stored as "1".
                    if (thePrintSet.Tables["SLB_tbCorpAptitudeInfo"].Rows.Count > 0)
                    {
                        if (!thePrintSet.Tables["SLB_tbCorpAptitudeInfo"].Columns.Contains("count"))
                        {
                            thePrintSet.Tables["SLB_tbCorpAptitudeInfo"].Columns.Add("count", typeof(string));
                        }
                        thePrintSet.Tables["SLB_tbCorpAptitudeInfo"].Rows[0]["count"] = 1;
                    }
                }

                #endregion

                #region 设置变标
                // Any row in SLB_TBBGSX sets a check mark on the first application row. If the
                // application table were empty, Rows[0] would throw and the catch would return
                // null.
                if (!thePrintSet.Tables["SLB_TB_CORPSQINFO"].Columns.Contains("BianGengBiaoZhi"))
                    thePrintSet.Tables["SLB_TB_CORPSQINFO"].Columns.Add("BianGengBiaoZhi", typeof(string));

                if (thePrintSet.Tables["SLB_TBBGSX"].Rows.Count > 0)
                {
                    thePrintSet.Tables["SLB_TB_CORPSQINFO"].Rows[0]["BianGengBiaoZhi"] = "√";
                }

                // Each sxid table that has rows gets the check mark on its first row only, so the
                // template sees at most one marked row per item type.
                if (thePrintSet.Tables["SLB_TBZBGHSX_GengHuan"].Rows.Count > 0)
                {
                    thePrintSet.Tables["SLB_TBZBGHSX_GengHuan"].Rows[0]["biaozhi"] = "√";
                }
                if (thePrintSet.Tables["SLB_TBZBGHSX_BuZheng"].Rows.Count > 0)
                {
                    thePrintSet.Tables["SLB_TBZBGHSX_BuZheng"].Rows[0]["biaozhi"] = "√";
                }
                if (thePrintSet.Tables["SLB_TBZBGHSX_FuBen"].Rows.Count > 0)
                {
                    thePrintSet.Tables["SLB_TBZBGHSX_FuBen"].Rows[0]["biaozhi"] = "√";
                }
                #endregion
                return thePrintSet;

            }
            catch (Exception ex)
            {
                // The exception text goes back to btnPrintCert_Click, which shows it in a message
                // box instead of printing.
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (thePrintSet != null)
                    thePrintSet.Dispose();
                thePrintSet = null;
            }
        }
    }
}
