/*
 * Applies one approval decision to a batch of qualification rows for the logged-in role and writes
 * it to the database. The constructor stores the shared public object and the DataTable of
 * selected rows and fills the pass/fail combo. Load then chooses which opinion panel and labels to
 * show from the role ID. When the approve button is pressed, CheckForm validates the visible
 * fields; the click handler then maps role and combo choice to result codes, updates tbAptitude
 * and tbAptitudeBasicInfo for each row, optionally notifies each company, and for roles 2 and 9
 * may report rows to an external web service. On success the dialog closes with DialogResult.OK; a
 * failure shows a message and leaves the form open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework;
using System.Collections;
using EcaClientCSFramework.CSForm;
namespace KCSJ
{
    public partial class frmAPCensor : Form
    {

        /// <summary>
        /// Shared client object that supplies the login user, the database, UserAttr and lookups to
        /// every handler here; it stays null when the parameterless constructor is used.
        /// </summary>
        private IECAPublic _EcaPublic;
        /// <summary>
        /// Rows selected for batch approval; the click handler reads AptitudeBasicInfoNum,
        /// AptitudeID, ATypeNum, FullCorpCode, CorpName, Trade, AppLevel and AptitudeNum from each
        /// row by name, and BarCode only in the reporting step.
        /// </summary>
        private DataTable _DT;
        /// <summary>
        /// Role ID captured at construction and used only by Load; CheckForm and the click handler
        /// read the role from the login again.
        /// </summary>
        private string _UserRole = "";
        /// <summary>
        /// Only builds the controls: _EcaPublic and _DT stay null and the combo stays empty, while
        /// Load and the approve handler both read _EcaPublic.
        /// </summary>
        public frmAPCensor()
        {
            InitializeComponent();
        }

        public frmAPCensor(IECAPublic ecaPublic, DataTable dt)
        {
            InitializeComponent();
            _EcaPublic = ecaPublic;
            _DT = dt;            
            // Fills the pass/fail combo before the form is shown, so index 0 is the pass entry by
            // the time Load and the approve button run.
            InitAcceptResult();
            _UserRole = _EcaPublic.Login.CurUser.RoleID;            
        }



        /// <summary>
        /// All four opinion panels dock Fill inside the same parent, so the switch hides the ones
        /// that do not apply and the remaining one fills the area; it also switches the three
        /// header labels between 审核 and 审批 wording.
        /// </summary>
        private void frmAPCensor_Load(object sender, EventArgs e)
        {
            this.BackColor = SMClientSKin.FormBackColor;
            toolStrip1.BackgroundImage = SMClientSKin.FormToolStripBackImage;
            // Unrecognised roles, including an empty role, fall to the default branch, which is
            // the only one that keeps the expert workday field visible and so makes CheckForm
            // require it.
            switch (_UserRole)
            {              
                // Roles 2 and 9 use the two-box province panel; on save their opinions go to
                // ProApproveIdea and ProIdea through strAptSql1.
                case "2":
                case "9":
                    pnlPro.Visible = false;
                    pnlCityFirst.Visible = false;
                    pnlGSGG.Visible = false;
                    pnlProTwo.Visible = true;
                    lbExpertWorkDay.Visible = false;
                    txtExpertWorkDay.Visible = false;
                    lbExaminMan.Text = "审批人";
                    lbIdeaDate.Text = "审批时间";
                    lbDeclareResult.Text = "审批结果";
                    break;
                // Role 5 shares the province panel and the save path with roles 2 and 9, but
                // cannot notify companies, so the box is cleared as well as hidden.
                case "5":
                    ckbIsTellCorp.Checked = false;
                    ckbIsTellCorp.Visible = false;
                    pnlPro.Visible = false;
                    pnlCityFirst.Visible = false;
                    pnlGSGG.Visible = false;
                    lbExpertWorkDay.Visible = false;
                    txtExpertWorkDay.Visible = false;
                    lbExaminMan.Text = "审批人";
                    lbIdeaDate.Text = "审批时间";
                    lbDeclareResult.Text = "审批结果";
                    break;
                // Role 4 uses pnlPro, whose single box is saved into ProIdea through strAptSql2.
                case "4":
                    pnlCityFirst.Visible = false;
                    pnlProTwo.Visible = false;
                    pnlGSGG.Visible = false;
                    lbExpertWorkDay.Visible = false;
                    txtExpertWorkDay.Visible = false;
                    lbExaminMan.Text = "审核人";
                    lbIdeaDate.Text = "审核时间";
                    lbDeclareResult.Text = "审核结果";
                    break;
                // Role 6 uses the city panel and saves through strAptSql3 into the Region columns.
                case "6":
                    pnlPro.Visible = false;
                    pnlProTwo.Visible = false;
                    pnlGSGG.Visible = false;
                    lbExpertWorkDay.Visible = false;
                    txtExpertWorkDay.Visible = false;
                    lbExaminMan.Text = "审核人";
                    lbIdeaDate.Text = "审核时间";
                    lbDeclareResult.Text = "审核结果";
                    ckbIsTellCorp.Visible = false;
                    break;
                // Role 10 reuses the city panel with a relabelled caption and saves the same way
                // as role 6.
                case "10":  //军区角色
                    ckbIsTellCorp.Checked = false;
                    ckbIsTellCorp.Visible = false;
                    lblCityAdvice.Text = "军区初审意见";
                    pnlPro.Visible = false;
                    pnlProTwo.Visible = false;
                    pnlGSGG.Visible = false;
                    lbExpertWorkDay.Visible = false;
                    txtExpertWorkDay.Visible = false;
                    lbExaminMan.Text = "审批人";
                    lbIdeaDate.Text = "审批时间";
                    lbDeclareResult.Text = "审批结果";
                    break;
                // Default roles see the public notice panel; CheckForm requires rtxtGSIdea, while
                // this role's save writes the expert workday and neither notice opinion.
                default:
                    pnlCityFirst.Visible = false;
                    pnlPro.Visible = false;
                    pnlProTwo.Visible = false;
                    pnlGSGG.Visible = true;
                    lbExaminMan.Text = "审批人";
                    lbIdeaDate.Text = "审批时间";
                    lbDeclareResult.Text = "审批结果";
                    break;

            }
            // Prefills the reviewer name; the user may edit it, and the trimmed text is what gets
            // saved.
            txtExaminMan.Text = _EcaPublic.Login.CurUser.UserName;
            // Notification is offered only when a P2P_USER object is registered, read from
            // ECAPublicModule.ECAPublic rather than from _EcaPublic.
            if (ECAPublicModule.ECAPublic.GetObject("P2P_USER") == null)
            {
                ckbIsTellCorp.Visible = false;
            }
            // Hides the checkbox for roles 6, 5 and 10 using the module-level login, after the P2P
            // check; the switch above had already hidden it for these roles.
            if (ECAPublicModule.ECAPublic.Login.CurUser.RoleID == "6" ||
                ECAPublicModule.ECAPublic.Login.CurUser.RoleID == "5" ||
                ECAPublicModule.ECAPublic.Login.CurUser.RoleID == "10")
            {
                ckbIsTellCorp.Visible = false;
            }
        }

        /// <summary>
        /// Does nothing unless CheckForm passes; otherwise every row in _DT is saved with the same
        /// reviewer, date, opinion and result, and notification and the external report follow per
        /// row and after the loop.
        /// </summary>
        private void tsbtnCensor_Click(object sender, EventArgs e)
        {
            if (CheckForm())
            {


                //审核机构
                Dictionary<string, string> dicUserAttr = _EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
                // Empty values map to -9999, or to an empty string for the department name, which
                // prefixes every message title.
                string ManageDepNum = dicUserAttr["MANAGEDEPNUM"] != "" ? dicUserAttr["MANAGEDEPNUM"].ToString() : "-9999";
                string StateNum = dicUserAttr["STATENUM"] != "" ? dicUserAttr["STATENUM"].ToString() : "-9999";
                string ManageDepName = dicUserAttr["MANAGEDEPNAME"] != "" ? dicUserAttr["MANAGEDEPNAME"].ToString() : "";
                string OwnerCity = dicUserAttr["OWNERCITY"] != "" ? dicUserAttr["OWNERCITY"].ToString() : "-9999";
                //通知企业
                ArrayList al_SmsTitle_CenterSMS = new ArrayList();
                ArrayList al_FullCorpCode_CenterSMS = new ArrayList();
                ArrayList al_CorpName_CenterSMS = new ArrayList();
                ArrayList al_SmsContent_CorpSMS = new ArrayList();
                ArrayList al_SmsContent_CenterSMS = new ArrayList();

                string aptitudeID = "";//资质ID
                string aptitudeBasicInfoNum = "";//资质基本信息ID
                string atypeName = "";//资质类型名称
                string tradeName = "";//行业名称
                string appLevel = "";//资质级别
                string aptitudeStatusNum = "";//受理状态
                // Set once by the role switch below from the combo choice and reused for every row
                // and for the web service pass/fail flag.
                int declareResult;//申报结果 1通过 0 未通过
                string approveMan = this.txtExaminMan.Text.Trim();//审批人
                // Formatted with DateTime.ToString in the current culture; the same string goes
                // into the SQL date columns and into the notification text.
                string approveDate = this.dateCensorTime.Value.ToString();//审批时间
                // Counts the company's aptitude rows with the same AptitudeNum whose status
                // matches the condition placed in {0}; each role branch passes its own condition
                // and turns a non-zero count into one status code and zero into another.
                string strApt = @"SELECT count(*) FROM tbAptitude where (APTITUDESTATUSNUM {0}) and  FullCorpCode='{1}' and AptitudeNum='{2}'";
                // Used by the default role. {1}, {2}, {5} and {6} are inserted unquoted, so
                // appLevel, the parsed workday and the two result codes must be numeric text.
                string strAptSql = @"update tbAptitude set LastPassTradeName='{0}',LastPassLevel={1}, ExpertWorkDay={2},CentExaminMan='{3}',CenterIdeaDate='{4}',CenterDeclareResult={5},AptitudeStatusNum={6} where AptitudeID='{7}'";
                // All four NewApply templates take the basic-info number as {0} and the new
                // AcceptStatus as {1}, matching the (number, status) argument order used at each
                // call.
                string strAptSqlNewApply = @"update tbAptitudeBasicInfo set AcceptStatus = {1} where AptitudeBasicInfoNum = '{0}'";
                string strAptSql1 = @"update tbAptitude set LastPassTradeName='{0}',LastPassLevel={1}, ProApproveIdea='{2}',ProIdea='{3}',ProExaminMan='{4}',ProIdeaDate='{5}',ProvinceDeclareResult={6},AptitudeStatusNum={7} where AptitudeID='{8}'";
                string strAptSql1NewApply = @"update tbAptitudeBasicInfo set AcceptStatus = {1} where AptitudeBasicInfoNum = '{0}'";
                string strAptSql2 = @"update tbAptitude set LastPassTradeName='{0}',LastPassLevel={1}, ProIdea='{2}',ProExaminMan='{3}',ProIdeaDate='{4}',ProvinceDeclareResult={5},AptitudeStatusNum={6} where AptitudeID='{7}'";
                string strAptSql2NewApply = @"update tbAptitudeBasicInfo set AcceptStatus = {1} where AptitudeBasicInfoNum = '{0}'";
                // Unlike the other three templates, this one quotes AptitudeStatusNum; it writes
                // the Region opinion, reviewer, date and result.
                string strAptSql3 = "update tbAptitude set LastPassTradeName='{0}',LastPassLevel={1}, RegionIdea='{2}',RegionExaminMan='{3}',RegionIdeaDate='{4}',RegionDeclareResult={5},AptitudeStatusNum='{6}' where AptitudeID='{7}'";
                string strAptSqlNewApply3 = @"update tbAptitudeBasicInfo set AcceptStatus = {1} where AptitudeBasicInfoNum = '{0}'";


                string currRoleID = _EcaPublic.Login.CurUser.RoleID;
                // Code written to AptitudeStatusNum of tbAptitude; pass and fail map per role
                // group, e.g. role 6 choosing 通过 gives declareResult 1 and approveResult 4.
                int approveResult = 10;
                // Any combo index other than 0, including -1 when nothing is selected, counts as
                // not passed.
                switch (currRoleID)
                {
                    // Roles 2, 9, 5 and 4 write 9 for pass and 10 for fail.
                    case "2":
                    case "9":
                    case "5":
                    case "4":
                        if (comDeclareResult.SelectedIndex == 0)
                        {
                            declareResult = 1;
                            approveResult = 9;
                        }
                        else
                        {
                            declareResult = 0;
                            approveResult = 10;

                        }                        
                        break;
                    // Roles 6 and 10 write 4 for pass and 5 for fail.
                    case "6":
                    case "10":
                        if (comDeclareResult.SelectedIndex == 0)
                        {
                            declareResult = 1;
                            approveResult = 4;
                        }
                        else
                        {
                            declareResult = 0;
                            approveResult = 5;
                        }                      
                        break;
                    // Any other role writes 14 for pass and 15 for fail.
                    default:
                        if (comDeclareResult.SelectedIndex == 0)
                        {
                            declareResult = 1;
                            approveResult = 14;
                        }
                        else
                        {
                            declareResult = 0;
                            approveResult = 15;
                        }                        
                        break;
                }
                // An exception from SQL, parsing or messaging stops the loop and shows 批量审批失败;
                // rows already updated keep their changes, since this method issues no rollback.
                try
                {
                    #region 系统桌面提示

                    object[] paraVal;

                    #endregion
                    // Each row is handled fully, lookups, two updates, then optional notification,
                    // before the next row starts.
                    foreach (DataRow dr in this._DT.Rows)
                    {
                        #region 消息提示主体
                        aptitudeBasicInfoNum = dr["AptitudeBasicInfoNum"].ToString();
                        aptitudeID = dr["AptitudeID"].ToString();
                        // Resolves the type number to its display name through a lookup table; the
                        // name is used only in message text.
                        atypeName = Tools.GetLookUpFieldValue(_EcaPublic, "tbAptitudeType ", "ATypeNum", "ATypeName", dr["ATypeNum"].ToString());
                        string c_SmsTitle = ManageDepName + "审批回执";
                        al_SmsTitle_CenterSMS.Add(c_SmsTitle);

                        string fullCorpCode = dr["FullCorpCode"].ToString();
                        al_FullCorpCode_CenterSMS.Add(fullCorpCode);
                        al_CorpName_CenterSMS.Add(dr["CorpName"].ToString());

                        // tradeName is assigned only for a non-null Trade, so for a null Trade it
                        // keeps the previous row's value, or the empty string on the first row.
                        if (dr["Trade"] != DBNull.Value)//申报行业ID
                        {
                            tradeName = Tools.GetLookUpFieldValue(_EcaPublic, "TbTradeTypeDic", "TradeTypeNum", "TradeTypeName", dr["Trade"].ToString());
                        }
                        // A null level becomes -1, which is written unquoted into LastPassLevel.
                        if (dr["AppLevel"] != DBNull.Value)//申报级别
                        {
                            appLevel = dr["AppLevel"].ToString();
                        }
                        else
                        {
                            appLevel = "-1";
                        }
                        string c_SmsContent_Corp = "";
                        string c_SmsContent_Center = "";

                        switch (currRoleID)
                        {
                            // Province approval: messages quote both province opinions, and the
                            // count uses statuses 1 and 6, giving AcceptStatus 22 when a match
                            // exists and 24 otherwise.
                            case "2":
                            case "9":
                            case "5":
                                //审批阶段
                                if (this.comDeclareResult.SelectedIndex == 0)
                                {
                                    c_SmsContent_Corp = "您企业申报的" + tradeName + "行业资质" + atypeName + "申请已于" + approveDate + "审批通过，省级审批意见：" + rtxtProAccIdea.Text.Trim() + "；省级初审意见：" + rtxtProFirstIdea.Text.Trim();
                                    c_SmsContent_Center = "贵单位发送的" + tradeName + "行业资质" + atypeName + "申请省市管理部门已审核通过，了解详情请与管理部门联系。";
                                }
                                else
                                {
                                    c_SmsContent_Corp = "您企业申报的" + tradeName + "行业资质" + atypeName + "申请于" + approveDate + "未通过审批，省级审批意见：" + rtxtProAccIdea.Text.Trim() + "；省级初审意见：" + rtxtProFirstIdea.Text.Trim();
                                    c_SmsContent_Center = "贵单位发送的" + tradeName + "行业资质" + atypeName + "申请省市管理部门审核未通过，了解详情请与管理部门联系。";
                                }
                                // The scalar result is turned into text and parsed as an int,
                                // which the count from SELECT count(*) satisfies.
                                int isExistApt = int.Parse(_EcaPublic.Database.ExecuteScalar(string.Format(strApt, " in (1,6)", EscapeSql(dr["fullcorpcode"].ToString()), EscapeSql(dr["AptitudeNum"].ToString()))).ToString());
                                if (isExistApt > 0)
                                {
                                    aptitudeStatusNum = "22";
                                }
                                else
                                {
                                    aptitudeStatusNum = "24";
                                }
                                // Argument order follows strAptSql1's placeholders {0} to {8};
                                // trade, opinions, reviewer and ID have quotes doubled, while
                                // appLevel, the date and the two codes are inserted as they are.
                                paraVal = new object[] { EscapeSql(tradeName), appLevel, EscapeSql(rtxtProAccIdea.Text.Trim()), EscapeSql(rtxtProFirstIdea.Text.Trim()), EscapeSql(approveMan), approveDate, declareResult, approveResult, EscapeSql(aptitudeID) };
                                _EcaPublic.Database.ExecuteNonQuery(string.Format(strAptSql1, paraVal));
                                // Example: basic-info number A1 with a prior count of 2 produces
                                // update tbAptitudeBasicInfo set AcceptStatus = 22 where
                                // AptitudeBasicInfoNum = 'A1'.
                                _EcaPublic.Database.ExecuteNonQuery(string.Format(strAptSql1NewApply, EscapeSql(aptitudeBasicInfoNum), aptitudeStatusNum));

                                break;
                            // Province first review: same 22/24 status codes as the approval
                            // branch, but only the single rtxtGroupFirstIdea opinion is saved,
                            // through strAptSql2.
                            case "4":
                                //省级初审阶段
                                if (this.comDeclareResult.SelectedIndex == 0)
                                {
                                    c_SmsContent_Corp = "您企业申报的" + tradeName + "行业资质" + atypeName + "申请已于" + approveDate + "审批通过，省级初审意见：" + rtxtGroupFirstIdea.Text.Trim();
                                    c_SmsContent_Center = "贵单位发送的" + tradeName + "行业资质" + atypeName + "申请集团已审核通过，了解详情请与集团联系。";
                                }
                                else
                                {
                                    c_SmsContent_Corp = "您企业申报的" + tradeName + "行业资质" + atypeName + "申请于" + approveDate + "未通过审批，省级初审意见：" + rtxtGroupFirstIdea.Text.Trim();
                                    c_SmsContent_Center = "贵单位发送的" + tradeName + "行业资质" + atypeName + "申请集团审核未通过，了解详情请与集团联系。";
                                }
                                int isExistApt4 = int.Parse(_EcaPublic.Database.ExecuteScalar(string.Format(strApt, " in (1,6)", EscapeSql(dr["fullcorpcode"].ToString()), EscapeSql(dr["AptitudeNum"].ToString()))).ToString());
                                if (isExistApt4 > 0)
                                {
                                    aptitudeStatusNum = "22";
                                }
                                else
                                {
                                    aptitudeStatusNum = "24";
                                }
                                paraVal = new object[] { EscapeSql(tradeName), appLevel, EscapeSql(rtxtGroupFirstIdea.Text.Trim()), EscapeSql(approveMan), approveDate, declareResult, approveResult, EscapeSql(aptitudeID) };
                                _EcaPublic.Database.ExecuteNonQuery(string.Format(strAptSql2, paraVal));
                                _EcaPublic.Database.ExecuteNonQuery(string.Format(strAptSql2NewApply, EscapeSql(aptitudeBasicInfoNum), aptitudeStatusNum));
                                break;
                            case "6":
                            case "10":
                                //初审阶段 
                                if (this.comDeclareResult.SelectedIndex == 0)
                                {
                                    c_SmsContent_Corp = "您企业申报的" + tradeName + "行业资质" + atypeName + "申请已于" + approveDate + "审批通过，地市初审意见：" + rtxtCityCensorIdea.Text.Trim();
                                    c_SmsContent_Center = "贵单位发送的" + tradeName + "行业资质" + atypeName + "申请地市管理部门已审核通过，了解详情请与管理部门联系。";
                                }
                                else
                                {
                                    c_SmsContent_Corp = "您企业申报的" + tradeName + "行业资质" + atypeName + "申请于" + approveDate + "未通过审批，地市初审意见：" + rtxtCityCensorIdea.Text.Trim();
                                    c_SmsContent_Center = "贵单位发送的" + tradeName + "行业资质" + atypeName + "申请地市管理部门审核未通过，了解详情请与管理部门联系。";
                                }
                                // City and region first review checks only status 1, giving
                                // AcceptStatus 12 when found and 14 otherwise.
                                int isExistApt2 = int.Parse(_EcaPublic.Database.ExecuteScalar(string.Format(strApt, " = 1", EscapeSql(dr["fullcorpcode"].ToString()), EscapeSql(dr["AptitudeNum"].ToString()))).ToString());
                                if (isExistApt2 > 0)
                                {
                                    aptitudeStatusNum = "12";
                                }
                                else
                                {
                                    aptitudeStatusNum = "14";
                                }
                                paraVal = new object[] { EscapeSql(tradeName), appLevel, EscapeSql(rtxtCityCensorIdea.Text.Trim()), EscapeSql(approveMan), approveDate, declareResult, approveResult, EscapeSql(aptitudeID) };
                                _EcaPublic.Database.ExecuteNonQuery(string.Format(strAptSql3, paraVal));
                                _EcaPublic.Database.ExecuteNonQuery(string.Format(strAptSqlNewApply3, EscapeSql(aptitudeBasicInfoNum), aptitudeStatusNum));
                                break;
                            default:
                                if (this.comDeclareResult.SelectedIndex == 0)
                                {
                                    c_SmsContent_Corp = "您企业申报的" + tradeName + "行业资质" + atypeName + "申请已于" + approveDate + "审批通过。";
                                    c_SmsContent_Center = "贵单位发送的" + tradeName + "行业资质" + atypeName + "申请建设部已审核通过，了解详情请与管理部门联系。";
                                }
                                else
                                {
                                    c_SmsContent_Corp = "您企业申报的" + tradeName + "行业资质" + atypeName + "申请于" + approveDate + "未通过审批。";
                                    c_SmsContent_Center = "贵单位发送的" + tradeName + "行业资质" + atypeName + "申请建设部审核未通过，了解详情请与管理部门联系。";
                                }
                                // Default roles check status 11, giving 32 when found and 33
                                // otherwise.
                                int isExistApt3 = int.Parse(_EcaPublic.Database.ExecuteScalar(string.Format(strApt, "= 11", EscapeSql(dr["fullcorpcode"].ToString()), EscapeSql(dr["AptitudeNum"].ToString()))).ToString());
                                if (isExistApt3 > 0)
                                {
                                    aptitudeStatusNum = "32";
                                }
                                else
                                {
                                    aptitudeStatusNum = "33";
                                }
                                // CheckForm has already parsed the workday text as an int for this
                                // role, because only the default layout keeps that field visible.
                                paraVal = new object[] { EscapeSql(tradeName), appLevel, int.Parse(this.txtExpertWorkDay.Text.Trim()), EscapeSql(approveMan), approveDate, declareResult, approveResult, EscapeSql(aptitudeID) };
                                _EcaPublic.Database.ExecuteNonQuery(string.Format(strAptSql, paraVal));
                                _EcaPublic.Database.ExecuteNonQuery(string.Format(strAptSqlNewApply, EscapeSql(aptitudeBasicInfoNum), aptitudeStatusNum));
                                break;
                        }

                        // Appended after the role switch, so the two content lists reach the same
                        // length as the title, code and name lists before notification reads them.
                        al_SmsContent_CorpSMS.Add(c_SmsContent_Corp);
                        al_SmsContent_CenterSMS.Add(c_SmsContent_Center);

                        #endregion

                        string strRet = "";
                        // Notification runs inside the row loop, once per row, only while the
                        // checkbox is ticked.
                        if (ckbIsTellCorp.Checked)
                        {
                            #region 企业手机短信提示  企业版电子桌面提示
                            //  企业短信		        						
                            for (int i = al_FullCorpCode_CenterSMS.Count - 1; i < al_FullCorpCode_CenterSMS.Count; i++)
                            {
                                // The loop starts at Count - 1, so each pass sends only the entry
                                // just appended for the current row and never repeats earlier
                                // rows.
                                Tools.SendMsgToCorp(_EcaPublic, al_SmsTitle_CenterSMS[i].ToString(), al_SmsContent_CorpSMS[i].ToString(), "", al_FullCorpCode_CenterSMS[i].ToString(), "", out strRet);

                                // Builds the company filter from two slices of FullCorpCode, which
                                // needs at least ten characters or Substring throws into the outer
                                // catch. Example: 0110000012345 gives 11 and 0012, so the
                                // condition is FullCorpCode='110012'.
                                string condiction = " and FullCorpCode='" + al_FullCorpCode_CenterSMS[i].ToString().Substring(1, 2) + al_FullCorpCode_CenterSMS[i].ToString().Substring(6, 4) + "'";
                                string ret = string.Empty;
                                // Passes the center-side and company-side texts for the same row
                                // index, together with the company name and the filter built
                                // above.
                                Tools.SendMessage2("1", condiction, al_CorpName_CenterSMS[i].ToString(), "102", al_SmsContent_CenterSMS[i].ToString(), al_SmsContent_CorpSMS[i].ToString(), 1, 1, 0, "", null, out ret);
                            }
                            #endregion
                        }
                    }
                    //省级调取组件
                    if (currRoleID == "2" || currRoleID == "9")
                    {
                        // StateNum comes from UserAttr; only the value 11 triggers the external
                        // report, and an empty value became -9999, so it skips the report.
                        string acceptStatus = StateNum;
                        if (acceptStatus == "11")
                        {
                            // The web service receives the date as eight digits in year, month,
                            // day order, unlike the culture-formatted string saved in the
                            // database.
                            string sjhgTime = dateCensorTime.Value.ToString("yyyyMMdd");
                            string content = rtxtProAccIdea.Text.Trim();
                            string passResult = "02";
                            // Pass is reported as 02 and fail as 03; declareResult is the
                            // batch-wide value from the role switch.
                            if (declareResult == 1)//通过或未通过
                                passResult = "02";
                            else
                                passResult = "03";
                            string failedReport = "";
                            try
                            {
                                //获取条码号                               
                                foreach (DataRow dr in this._DT.Rows)
                                {

                                    string BarCode = dr["BarCode"].ToString();//条码号 
                                    // Only companies whose FullCorpCode starts with "011" are
                                    // reported.
                                    if (!dr["FullCorpCode"].ToString().StartsWith("011", StringComparison.Ordinal))
                                    {
                                        continue;
                                    }
                                    // This makes one web service call per row. A failed call is
                                    // recorded and the remaining rows are still reported; the
                                    // database updates stay in place.
                                    try
                                    {
                                        ZJTWebServicesInterface.ZJTWebServices.办结接口(BarCode, sjhgTime, content, passResult);
                                    }
                                    catch (Exception ex)
                                    {
                                        failedReport += BarCode + "：" + ex.Message + "；";
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                failedReport += ex.Message + "；";
                            }
                            // The approvals above are already saved, so a failed report is shown
                            // and the dialog still closes with OK.
                            if (failedReport != "")
                            {
                                MessageBox.Show("办结接口调用失败：" + failedReport, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    // The dialog returns OK once every row is saved; a failed external report has
                    // been shown above.
                    MessageBox.Show("批量审批成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // OK is set only on this path; closing with the close button or after a
                    // failure leaves a result other than OK.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                catch (System.Exception ex)
                {
                    // The form stays open after a failure, so a retry processes every row in _DT
                    // again, including rows saved before the error.
                    MessageBox.Show("批量审批失败！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
 
                }            
            }
        }

        /// <summary>
        /// Returns false after showing one message for the first missing field. Opinion boxes are
        /// tested untrimmed, so text of only spaces passes here even though the save trims it.
        /// </summary>
        private bool CheckForm()
        {
            bool res = true;
            switch (_EcaPublic.Login.CurUser.RoleID)
            {
               
                case "2":
                case "9":
                case "5":
                    // The break stops at the first empty box, so only one message appears when
                    // both province opinions are empty.
                    if (string.IsNullOrEmpty(rtxtProAccIdea.Text))
                    {
                        res = false;
                        MessageBox.Show("省级审批意见不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    if (string.IsNullOrEmpty(rtxtProFirstIdea.Text))
                    {
                        res = false;
                        MessageBox.Show("省级初审意见不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                    break;
                case "4":
                    if (string.IsNullOrEmpty(rtxtGroupFirstIdea.Text))
                    {
                        res = false;
                        MessageBox.Show("省级初审意见不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case "6":
                    if (string.IsNullOrEmpty(rtxtCityCensorIdea.Text))
                    {
                        res = false;
                        MessageBox.Show("地市初审意见不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case "10":
                    if (string.IsNullOrEmpty(rtxtCityCensorIdea.Text))
                    {
                        res = false;
                        MessageBox.Show("军区初审意见不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                default:
                    // Only rtxtGSIdea is required for default roles; rtxtGGIdea may stay empty.
                    if (string.IsNullOrEmpty(rtxtGSIdea.Text))
                    {
                        res = false;
                        MessageBox.Show("公示意见不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
            }
            if (res)
            {
                // Visibility stands in for the role check here: the expert workday label stays
                // visible only in the default layout.
                if (lbExpertWorkDay.Visible)
                {
                    if (txtExpertWorkDay.Text.Trim() == "")
                    {
                        MessageBox.Show("专家审查工作日不能为空，请添加！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        res = false;
                    }
                    else
                    {
                        try
                        {
                            // int.Parse rejects decimal and out-of-range text such as 3.5 or
                            // 99999999999; the value is discarded here and parsed again on save.
                            int.Parse(txtExpertWorkDay.Text.Trim());
                            res = true;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("专家审查工作日只能输入数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            res = false;
                        }
                    }
                }
                else
                {
                    res = true;
                }
            }
            return res;
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds an in-memory table with 通过 (1) first and 未通过 (0) second; the click handler
        /// depends on that order because it tests SelectedIndex rather than the bound value.
        /// </summary>
        private void InitAcceptResult()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ResultNum", typeof(int));
            dt.Columns.Add("ResultName", typeof(string));
            DataRow row = dt.NewRow();
            row["ResultNum"] = 1;
            row["ResultName"] = "通过";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2["ResultNum"] = 0;
            row2["ResultName"] = "未通过";
            dt.Rows.Add(row2);
            this.comDeclareResult.DisplayMember = "ResultName";
            this.comDeclareResult.ValueMember = "ResultNum";
            // DataSource is set after DisplayMember and ValueMember, so the combo binds straight
            // to the named columns.
            this.comDeclareResult.DataSource = dt.DefaultView;          
           
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
                
    }
}
