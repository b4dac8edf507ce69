/*
 * Lists certificate alteration records from TBAPTITUDECERTMEMO for the signed-in user and routes
 * toolbar actions on the checked rows. The constructor reads the role, builds the row filter from
 * role and business type through GetFilter, and only then sets isFormLoaded, so BizTypeFilter adds
 * its state and city condition from that point on. Every toolbar click goes through EventHandle,
 * which collects the checked rows, opens a detail or batch form or calls Upload, then refreshes
 * the grid. Child forms get the P2P availability found in InitFormBySelf and refresh the grid when
 * closed. Upload changes a record's status and, for PTS and JD, also builds a data package.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;
using DevExpress.XtraEditors.Repository;
using BELRALIN.WBDT.Data;
using KCSJ.Common;



namespace KCSJ
{
    /// <summary>
    /// Builds on frmList; the members here supply the check column flag, both filters, the pager
    /// count, double-click viewing and the toolbar actions.
    /// </summary>
    public  class frmApCertBaseForm : frmList
    {
        /// <summary>
        /// RoleID is parsed as an int, so a non-numeric value throws here. m_UserRole must be set
        /// before GetFilter runs, because GetFilter switches on it.
        /// </summary>
        public  frmApCertBaseForm(IECAPublic ecaPublic, BizTypeInfo bizType):base(ecaPublic,bizType)
        {
            this.m_UserRole = (RoleEnum)int.Parse(base.EcaPublic.Login.CurUser.RoleID);
            base.BizData.Filter = GetFilter(base.BizData.BizTypeID);
            this.isFormLoaded = true;
          
        }

        /// <summary>
        /// Business type IDs compared with BizData.BizTypeID in GetFilter. Each role handles its
        /// own subset (DC only for JD, SB for neither BJ nor JD), and an unmatched ID leaves the
        /// filter empty.
        /// </summary>
        private const string SL = "{27B24E66-01D5-4E41-811A-341C9137E512}";
        private const string SC = "{8C2A8E1D-70E9-4859-9CA4-2F30F667BBD1}";
        private const string SB = "{343EE932-3DBE-41D8-A26A-52DCC251EAA2}";
        private const string CX = "{785712E1-6C7D-41B9-B692-C35241C7F687}";
        private const string DC = "{A02D9EB3-947D-4842-A6AA-EE26D48B6062}";
        /// <summary>
        /// False while the base constructor runs, so BizTypeFilter yields an empty condition until
        /// this constructor has set up the role and filter.
        /// </summary>
        private bool isFormLoaded = false;//控制过滤对象加载
        /// <summary>
        /// Set in InitFormBySelf and copied into each detail or batch form that EventHandle opens.
        /// </summary>
        public bool isP2Pworking = false;
        /// <summary>
        /// 用户角色
        /// </summary>
        private RoleEnum m_UserRole;
        /// <summary>
        /// Always true. GetSelectRows reads a boolean CheckAll column on every row, so the grid
        /// data must carry that column.
        /// </summary>
        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 业务类型过滤条件
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                // The role is re-read on every evaluation. JD is pinned to state "43" with no
                // city; other roles take STATENUM and OWNERCITY from UserAttr. An empty STATENUM
                // becomes -9999, which can never equal a two-character substring, so no rows
                // match.
                if (!isFormLoaded)
                    return "";
                string loc_StateNum;
                string loc_OwnerCity = "-9999";
                m_UserRole = (RoleEnum)int.Parse(base.EcaPublic.Login.CurUser.RoleID);
                if (m_UserRole == RoleEnum.JD)
                {
                    loc_StateNum = "43";
                }
                else
                {
                    Dictionary<string, string> UserAttr = EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
                    loc_StateNum = UserAttr["STATENUM"] != "" ? UserAttr["STATENUM"].ToString() : "-9999";
                    loc_OwnerCity = UserAttr["OWNERCITY"] != "" ? UserAttr["OWNERCITY"].ToString() : "-9999";
                    // Pads a one-digit state to the two characters compared against fullcorpcode
                    // from position 2; for example STATENUM 5 becomes 05, while -9999 is left as
                    // is.
                    if (loc_StateNum.Length == 1)
                        loc_StateNum = "0" + loc_StateNum;
                }
                // Only DS is further limited to its own city. This condition names
                // tbCorpBasicInfo, so the list query must include that table.
                if (m_UserRole == RoleEnum.DS)
                    return string.Format("substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2) = '{0}' and tbCorpBasicInfo.OwnerCity='{1}'", loc_StateNum, loc_OwnerCity);
                return string.Format("substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2) = '{0}'", loc_StateNum);
            }
        }
       

        /// <summary>
        /// 子窗体初始化
        /// </summary>
        protected override void InitFormBySelf()
        {
            // Searches child controls recursively for the query label of the
            // UPFILETYPENUM_UPFILETYPENAME field and renames it; nothing changes if no such label
            // exists.
            string LabAlias = string.Format("qryLab_{0}", "UPFILETYPENUM_UPFILETYPENAME");
            Control[] ctls = this.Controls.Find(LabAlias, true);
            if (ctls != null && ctls.Length > 0)
            {
                Label loc_lan = (Label)ctls[0];
                if (loc_lan != null)
                {
                    loc_lan.Text = "申请类型";
                }
            }
            // The pager count is set only when a first table has been loaded.
            if (this.BizData.Data != null && this.BizData.Data.Tables.Count > 0)
                this.ucPageNav.RecordCount =this .BizData.Data .Tables [0].Rows.Count;

           
            //初始化P2P的可用性检查      
              isP2Pworking= isP2PUseable();
           
        }

        protected override void RefreshData()
        {
            // After the base refresh, the pager count is re-taken from the first table, the same
            // way as in InitFormBySelf.
            base.RefreshData();
            if (this.BizData.Data != null && this.BizData.Data.Tables.Count > 0)
                this.ucPageNav.RecordCount = this.BizData.Data.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter(string BiztypeID)
        {
            string loc_filter = "";
            try
            {
                // A null UserAttr or a missing key throws and falls to the catch below. Empty
                // attributes become -9999 so the formatted SQL still has a value to compare.
                Dictionary<string, string> UserAttr = EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
                string UserDepNum = UserAttr["MANAGEDEPNUM"] != "" ? UserAttr["MANAGEDEPNUM"].ToString() : "-9999";
                string UserStateNum = UserAttr["STATENUM"] != "" ? UserAttr["STATENUM"].ToString() : "-9999";
                string managedepname = UserAttr["MANAGEDEPNAME"] != "" ? UserAttr["MANAGEDEPNAME"].ToString() : "";
                string ownercity = UserAttr["OWNERCITY"] != "" ? UserAttr["OWNERCITY"].ToString() : "-9999";
                // Same one-digit padding as in BizTypeFilter, so both filters compare the same
                // two-character state code.
                if (UserStateNum.Length == 1)
                    UserStateNum = "0" + UserStateNum;
                switch (m_UserRole)
                {
                    // BJ filters by status only, with no state, city or organisation condition;
                    // for SB and DC its filter stays empty.
                    case RoleEnum.BJ: //办件
                        switch (BiztypeID)
                        {
                            case SL:
                                loc_filter = "(TBAPTITUDECERTMEMO.AptitudeStatusNum in (11 ,12 ,13) )";
                                break;
                            case SC: //初审
                                loc_filter = "(TBAPTITUDECERTMEMO.AptitudeStatusNum in (12,14 ,15) )";
                                break;
                            case CX: //撤销
                                loc_filter = "(TBAPTITUDECERTMEMO.AptitudeStatusNum in (11,12,13,14,15) )";
                                break;
                            default:
                                break;
                        }
                        break;
                    case RoleEnum.ZJ:// 专家,暂不开放
                        loc_filter = "";
                        break;
                    // Pro and PTS share the same filters, each restricted to the user's own state.
                    case RoleEnum.Pro: //市级
                    case RoleEnum.PTS://项目经理
                        switch (BiztypeID)
                        {
                            case SL:
                                // Two branches: records with EISendDest 2 or 3 must also lack a
                                // ManageDepNum, while EISendDest 1 records qualify by status
                                // alone, which also admits status 6. Both branches are then
                                // restricted to the user's state.
                                loc_filter = string .Format ( " ((TBAPTITUDECERTMEMO.AptitudeStatusNum in (1,7,8) and  (TBAPTITUDECERTMEMO.EISendDest in (2,3) ) and (TBAPTITUDECERTMEMO.ManageDepNum is null)) or ((TBAPTITUDECERTMEMO.AptitudeStatusNum in (1,6,7,8))  and TBAPTITUDECERTMEMO.EISendDest=1))  and   substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2) = '{0}'",UserStateNum );
                                break;
                            case SC:
                                // SC, SB and CX for these roles all require ManageDepNum to be
                                // null; SC includes status 11.
                                loc_filter = string .Format ( " TBAPTITUDECERTMEMO.ManageDepNum is null and (TBAPTITUDECERTMEMO.AptitudeStatusNum in (7,9,10,11)) and  substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2)='{0}'",UserStateNum );
                                break;
                            case SB:
                                loc_filter = string .Format ( " TBAPTITUDECERTMEMO.ManageDepNum is null and TBAPTITUDECERTMEMO.AptitudeStatusNum=9  and substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2)='{0}'",UserStateNum );
                                break;
                            case CX:
                                loc_filter = string.Format("(TBAPTITUDECERTMEMO.ManageDepNum is null)  and substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2) = '{0}'", UserStateNum);
                                break;
                            default:
                                break;
                        }
                        break;
                    // JT sees only records whose ManageDepNum equals the user's own and excludes
                    // state 43. An empty MANAGEDEPNUM becomes -9999.
                    case RoleEnum.JT:// 监督管理部
                        switch (BiztypeID)
                        {
                            case SL:
                                loc_filter =string .Format (" (TBAPTITUDECERTMEMO.AptitudeStatusNum in (1,7,8)) and TBAPTITUDECERTMEMO.ManageDepNum='{0}'  and substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2)<>'43'",UserDepNum );
                                break;
                            case SC:
                                loc_filter = string.Format(" (TBAPTITUDECERTMEMO.AptitudeStatusNum in (7,9,10,11))  and TBAPTITUDECERTMEMO.ManageDepNum='{0}' and substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2)<>'43'", UserDepNum);
                                break;
                            case SB:
                                loc_filter = string.Format(" TBAPTITUDECERTMEMO.AptitudeStatusNum=9 and TBAPTITUDECERTMEMO.ManageDepNum='{0}' and substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2)<>'43' ", UserDepNum);
                                break;
                            case CX:
                                loc_filter = string.Format(" TBAPTITUDECERTMEMO.ManageDepNum='{0}' and substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2)<>'43'", UserDepNum);
                                break;
                            default:
                                break;
                        }
                        break;
                    // JD mirrors Pro/PTS but uses the literal state '43' instead of the user's
                    // STATENUM, has DC in place of SB, and its SC omits status 11.
                    case RoleEnum.JD:// 监督站
                        switch (BiztypeID)
                        {
                            case SL:
                                loc_filter = " (((TBAPTITUDECERTMEMO.AptitudeStatusNum in (1,7,8)) and (TBAPTITUDECERTMEMO.EISendDest=2 or TBAPTITUDECERTMEMO.EISendDest=3)  and (TBAPTITUDECERTMEMO.ManageDepNum is null)) or ((TBAPTITUDECERTMEMO.AptitudeStatusNum in (1,6,7,8) ) and TBAPTITUDECERTMEMO.EISendDest=1)) and substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2)='43'";
                                break;
                            case SC:
                                loc_filter = " TBAPTITUDECERTMEMO.ManageDepNum is null and (TBAPTITUDECERTMEMO.AptitudeStatusNum in (7,9,10))  and substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2)='43'";
                                break;
                            case DC:
                                loc_filter = " TBAPTITUDECERTMEMO.ManageDepNum is null and (TBAPTITUDECERTMEMO.AptitudeStatusNum in (9,11) )  and substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2)='43'";
                                break;
                            case CX:
                                loc_filter = "(TBAPTITUDECERTMEMO.ManageDepNum is null) and substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2)='43'";
                                break;
                            default:
                                break;
                        }
                        break;
                    // DS limits every list to its own OwnerCity and state. SL also requires
                    // EISendDest 1, and CX uses EISendDest 1 with no status condition.
                    case RoleEnum.DS:
                        switch (BiztypeID)
                        {
                            case SL:
                                loc_filter = string .Format ( " TBAPTITUDECERTMEMO.AptitudeStatusNum in (1,2,3) and TBAPTITUDECERTMEMO.EISendDest = 1   and tbCorpBasicInfo.OwnerCity='{0}' and substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2)='{1}' ",ownercity ,UserStateNum );
                                break;
                            case SC :
                                loc_filter = string .Format ( " TBAPTITUDECERTMEMO.AptitudeStatusNum in (2,4,5,6)  and tbCorpBasicInfo.OwnerCity='{0}' and substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2)='{1}'",ownercity ,UserStateNum );
                                break;
                            case SB :
                                loc_filter = string .Format ( " TBAPTITUDECERTMEMO.AptitudeStatusNum=4 and tbCorpBasicInfo.OWNERCITY='{0}' and  substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2) ='{1}' ",ownercity ,UserStateNum );
                                break;
                            case CX :
                                loc_filter = string .Format ( " TBAPTITUDECERTMEMO.EISendDest=1 and tbCorpBasicInfo.OwnerCity='{0}'  and substring(TBAPTITUDECERTMEMO.fullcorpcode,2,2)='{1}' ",ownercity ,UserStateNum );
                                break;
                            default:
                                break;
                        }
                        break;
                    default://无权限
                        loc_filter = "";
                        break;
                }
            }
            catch (Exception  ex)
            {
               // 1=0 matches no row, so any error while building the filter shows the message and
               // leaves the list empty rather than unfiltered.
               loc_filter = " 1=0 ";
               MessageBox.Show(ex.Message); 
            }
            return loc_filter;
        }
       //获得选中的行
        private DataRow[] GetSelectRows()
        {
            // Checked rows are added by value into a clone of the first table. The returned rows
            // belong to dtNew, so changes to them do not reach BizData. Every CheckAll value must
            // be a bool, or the cast fails.
            DataTable dtNew = BizData.Data.Tables[0].Clone();            
            foreach (DataRow row in this.BizData.Data.Tables[0].Rows)
            {
                bool flag = (bool)row["CheckAll"];
                if (flag == true)
                {
                  dtNew.Rows.Add(row.ItemArray);
                }
            }
            // After the message an empty array is still returned; EventHandle stops on it.
            if ( dtNew.Rows.Count == 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
            DataRow[] dr = new DataRow[dtNew.Rows.Count];
            dtNew.Rows.CopyTo(dr, 0);
            return dr;
           
        }
        /// <summary>
        /// 判断P2P模块是否可用
        /// </summary>
        /// <returns></returns>
        private bool isP2PUseable()
        {
            // The cast accepts null, giving false below, but throws if the stored object has
            // another type. P2P counts as usable only if the server's ManageService.asmx answers
            // TestWebService.
            P2PUser User = (P2PUser )EcaPublic.GetObject("P2P_USER");
            if (User == null)
                return false;
            if (!NetworkTool.TestWebService(User.ServerIP + "/ManageService.asmx", 0, ECAPublicModule.NetworkConfig))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 增补变更-受理
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        protected void btnCertAlterAccept_Click(object Sender, EventArgs e)
        {
            // Every button handler in this class forwards here. EventHandle tells them apart by
            // the ToolStripButton's Name, not by which handler ran.
            EventHandle(Sender, e);
        }
        /// <summary>
        /// 批量受理
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        protected void btnBatchAccept_Click(object Sender, EventArgs e)
        {
            EventHandle(Sender, e);
        }
        /// <summary>
        /// 增补变更-上报
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        protected void btnCertAlterAcceptReport_Click(object Sender, EventArgs e)
        {
            EventHandle(Sender, e);
        }
        /// <summary>
        /// 批量业务变更-审批
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        protected void btnBatchCertCensor_Click(object Sender, EventArgs e)
        {
            EventHandle(Sender, e);
        }
        /// <summary>
        /// 增补变更-审批
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        protected void btnCertAlterCensor_Click(object Sender, EventArgs e)
        {
            EventHandle(Sender, e);
        }
        /// <summary>
        /// 批量上传
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        protected void btnUpload_Click(object Sender, EventArgs e)
        {
            EventHandle(Sender, e);
        }
        
        public void Upload(DataRow[] selectedRows)
        {
            #region 上报
            // DS moves the record to status 6; Pro, JT, JD and PTS move it to 11.
            RoleEnum loc_roleEnum = (RoleEnum)int.Parse(base.EcaPublic.Login.CurUser.RoleID);

            //审批类型
            string loc_Status = "";
            //审批编号
            string loc_CensorNum = "";
            string loc_sql = @"update TBAPTITUDECERTMEMO set AptitudeStatusNum = {0} where APTITUDECERTMEMONUM in ({1})";
            // Only one record per call: with more, the message is shown and nothing is changed.
            // Through EventHandle there is always at least one row.
            if (selectedRows.Length > 1)
            {
                MessageBox.Show("每次只能上报一条记录!");
                return;
            }
            // The key is wrapped in single quotes with inner quotes doubled, giving for example
            // 'A1' inside the IN list.
            loc_CensorNum = string.Format("'{0}'", selectedRows[0]["APTITUDECERTMEMONUM"].ToString().Replace("'", "''"));
            switch (loc_roleEnum)
            {
                case RoleEnum.DS:
                    loc_Status = "6";
                    break;
                case RoleEnum.Pro:
                case RoleEnum.JT:
                case RoleEnum.JD:
                case RoleEnum.PTS:
                    loc_Status = "11";
                    break;
            }
            loc_sql = string.Format(loc_sql, loc_Status, loc_CensorNum);
            try
            {
                // For PTS and JD the status update runs before packaging. If packaging throws, the
                // rethrow skips the success message and reaches the outer catch, which reports the
                // error.
                if (loc_roleEnum == RoleEnum.PTS || loc_roleEnum == RoleEnum.JD)
                {
                    // The former status is kept, so that a failed packaging puts it back.
                    SqlParameter loc_Num = new SqlParameter("@num", selectedRows[0]["APTITUDECERTMEMONUM"].ToString());
                    // Rows[0] requires the record to exist; if it is missing, the index throws
                    // before any update.
                    object loc_OldStatus = base.EcaPublic.Database.ExecuteSql("select AptitudeStatusNum from TBAPTITUDECERTMEMO where APTITUDECERTMEMONUM=@num", loc_Num).Tables[0].Rows[0][0];
                    base.EcaPublic.Database.ExecuteScalar(loc_sql);
                    //创建数据包                   
                    try
                    {
                        CreatePackage(selectedRows[0]);
                    }
                    catch
                    {
                        base.EcaPublic.Database.ExecuteNonQuery("update TBAPTITUDECERTMEMO set AptitudeStatusNum=@st where APTITUDECERTMEMONUM=@num",
                            new SqlParameter[] { new SqlParameter("@st", loc_OldStatus), new SqlParameter("@num", loc_Num.Value) });
                        throw;
                    }
                    MessageBox.Show("上报成功，上报文件已放入收发文管理模块，请在待发送文件模块上报！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return;
                }
                // Other roles only change the status and build no package.
                base.EcaPublic.Database.ExecuteScalar(loc_sql);
                MessageBox.Show("上报成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("上报出现异常: " + ex.Message);
            }
            #endregion
        }
        /// <summary>
        /// 创建数据包
        /// </summary>
        /// <param name="dr"></param>
        private void CreatePackage(DataRow dr)
        {
            // SQID starts as a new braced GUID but is overwritten below with the record's key, so
            // the package is identified by APTITUDECERTMEMONUM.
            string loc_SQID = Guid.NewGuid().ToString("B");
            SQDataPackage loc_package = new SQDataPackage();           
            // The company code and name come from the first row of this result; with no row the
            // indexing throws, and Upload restores the status and reports the error.
            DataSet loc_CorpData=Tools.GetCorpInfo(base .EcaPublic ,dr["FullCorpCode"].ToString () );
            //企业基本信息及增补变更相关资料 (与市厅交互使用)
            loc_package.Data = Tools.GetAlterDatas(base.EcaPublic, dr["APTITUDECERTMEMONUM"].ToString(), dr["FullCorpCode"].ToString(), dr["UPFILENUM"].ToString());
            loc_package.SQID = loc_SQID;
            loc_package.QYBM = dr["FullCorpCode"].ToString();
            loc_package.QYGUID = loc_CorpData.Tables [0].Rows [0]["CorpCode"].ToString ();
            loc_package.QYName =loc_CorpData .Tables [0].Rows [0]["CorpName"].ToString ();
            loc_package.SQID = dr["APTITUDECERTMEMONUM"].ToString();
            loc_package.SQType = 2;
            loc_package.SQTypeName = "资质证书增补变更";
            loc_package.PackgeType = 1;
            loc_package.PrivateKey = "";
            // MetaData is read after SetMetaDataScheme and replaced with a Copy() of itself before
            // the package goes to CreateDataPackage with "AZB".
            loc_package.SetMetaDataScheme();
            DataSet ds = loc_package.MetaData.Copy();
            loc_package.MetaData = ds;
            Tools.CreateDataPackage(loc_package, base.EcaPublic, "AZB");
        }

      protected override void grdView_DoubleClick(object sender, EventArgs e)
        {

            // A negative handle means no data row is focused. The message appears only when the
            // grid has rows, so an empty grid ignores the double-click.
            if (this.grdView.FocusedRowHandle > -1)
            {
                DataRowView objDRV = grdView.GetRow(this.grdView.FocusedRowHandle) as DataRowView;
                // The view form opens non-modally as a maximised MDI child sized to the MDI client
                // area.
                frmApCertView loc_view = new frmApCertView(base.EcaPublic, objDRV.Row);
                
                loc_view.MdiParent = this.MdiParent;

                loc_view.WindowState = FormWindowState.Maximized;
                loc_view.Size = base.MDiClient.Size;
                loc_view.Show();
         
           }
            else
            {
                if (this .grdView.RowCount > 0)
                MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }




        }
        /// <summary>
        /// 上报
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        protected void btnReport_Click(object Sender, EventArgs e)
        {
            EventHandle(Sender, e);
        }
        #region 公共事件
        private void EventHandle(object Sender, EventArgs e)
        {
            //选中的行
            DataRow[] loc_SelectedRows = GetSelectRows();
            // Stops when nothing is checked, because GetSelectRows has already shown a message, or
            // when the sender is not a ToolStripButton.
            if (loc_SelectedRows.Length == 0)
                return;

            ToolStripButton loc_Button = Sender as ToolStripButton;
            if (loc_Button == null)
                return;
            // The name is upper-cased, so button names match regardless of case. Single-record
            // forms take only the first checked row, while batch forms take all checked rows and
            // open modally.
            switch (loc_Button.Name.ToUpper())
            {
                case "BTNCERTALTERACCEPTREPORT": //资质增补变更-上报(机构上报)            
                    frmApCertAlterAcceptReport loc_CertAlterAcceptReport = new frmApCertAlterAcceptReport(base.EcaPublic, loc_SelectedRows[0]);
                    loc_CertAlterAcceptReport.MdiParent = this.MdiParent;
                    loc_CertAlterAcceptReport .isP2Pworking =this .isP2Pworking;
                    loc_CertAlterAcceptReport.WindowState = FormWindowState.Maximized;
                    loc_CertAlterAcceptReport.Size = base.MDiClient.Size;
                    loc_CertAlterAcceptReport.FormClosed += new FormClosedEventHandler(frm_FormClosed1);
                    loc_CertAlterAcceptReport.Show();
                    break;
                case "BTNBATCHACCEPT": //批量受理
                    frmApCertBatchForm loc_frmApCertBatchForm = new frmApCertBatchForm(base.EcaPublic, loc_SelectedRows, "受理");
                    loc_frmApCertBatchForm.isP2Pworking = this.isP2Pworking;
                    loc_frmApCertBatchForm.Text = "批量受理";
                    loc_frmApCertBatchForm.ShowDialog();
                    break;
                case "BTNCERTALTERACCEPT": //资质增补变更 - 受理(市厅)
                    frmApCertAlterAccept loc_CertAlterAccept = new frmApCertAlterAccept(base.EcaPublic, loc_SelectedRows[0]);
                    loc_CertAlterAccept.isP2Pworking = this.isP2Pworking;
                    loc_CertAlterAccept.MdiParent = this.MdiParent;
                    loc_CertAlterAccept.WindowState = FormWindowState.Maximized;
                    loc_CertAlterAccept.Size = base.MDiClient.Size;
                    loc_CertAlterAccept.FormClosed += new FormClosedEventHandler(frm_FormClosed1);
                    loc_CertAlterAccept.Show();
                    break;
                case "BTNBATCHCERTCENSOR": //批量审核
                    frmApCertBatchForm loc_frmApCertBatchForm1 = new frmApCertBatchForm(base.EcaPublic, loc_SelectedRows, "审批");
                    loc_frmApCertBatchForm1.isP2Pworking = this.isP2Pworking;
                    loc_frmApCertBatchForm1.Text = "批量审批";
                    loc_frmApCertBatchForm1.ShowDialog();
                    break;
                case "BTNCERTALTERCENSOR": //资质增补变更 - 审批
                    frmApCertAlterCensor loc_CertAlterCensor = new frmApCertAlterCensor(base.EcaPublic, loc_SelectedRows[0]);
                    loc_CertAlterCensor.isP2Pworking = this.isP2Pworking;
                    loc_CertAlterCensor.MdiParent = this.MdiParent;
                    loc_CertAlterCensor.WindowState = FormWindowState.Maximized;
                    loc_CertAlterCensor.Size = this.MDiClient.Size;
                    loc_CertAlterCensor.FormClosed += new FormClosedEventHandler(frm_FormClosed1);
                    loc_CertAlterCensor.Show();
                    break;
                // BTNREPORT and BTNUPLOAD both go to Upload, which rejects more than one checked
                // row.
                case "BTNREPORT":
                case "BTNUPLOAD": //批量上传
                    Upload(loc_SelectedRows);
                    break;
                default:
                    break;
            }

            // Refresh  Grid Data 
            RefreshData();
        }

        protected void frm_FormClosed1(object sender, FormClosedEventArgs e)
        {
            // Reloads the list when a detail form closes, so status changes made there show up in
            // the grid.
            RefreshData();
        }


        #region 窗体设计器生成的代码
        private ToolStrip toolStrip1;
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a single empty ToolStrip at the top of a 565x320 client area with font-based
        /// scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            base.SuspendLayout();
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(565, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(565, 320);
            base.Controls.Add(this.toolStrip1);
            base.Name = "frmApCertBaseForm";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        #endregion
        #endregion
    }
}
