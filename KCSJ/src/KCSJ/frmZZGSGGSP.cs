/*
 * Drives one aptitude review record through public notice, announcement and approval in a single
 * dialog. The three-argument constructor stores the service handle, the record row and a form
 * type, and it binds the result lists through InitResult. The Load handler then calls InitForm,
 * which shows or hides toolbar buttons and panels first by form type and then by user role, and
 * fills the fields from the row. The Load handler and InitForm both read _EcaPublic and _CurData,
 * which only that constructor sets. The approval button builds one tbAptitude UPDATE for the
 * branch that matches the user's role, then writes two status updates. The notice and announcement
 * buttons call the remote service first and write to the database only if that call left their
 * package list non-empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BELRALIN.WBDT.CCServer;
using BELRALIN.WBDT.Data;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using BELRALIN.WBDT.NameServer;
using BELRALIN.WBDT.SCServer;


namespace KCSJ
{
    public partial class frmZZGSGGSP : Form
    {
        #region 私有变量
        /// <summary>
        /// Source of the database, the login user and stored objects for every handler; only the
        /// three-argument constructor assigns it.
        /// </summary>
        private IECAPublic _EcaPublic;
        /// <summary>
        /// Record under review. InitForm reads its columns, and the toolbar handlers read CorpName,
        /// CorpCode, AptitudeNum, BarCode and FullCorpCode from it again.
        /// </summary>
        private DataRow _CurData;
        /// <summary>
        /// Assigned once from the constructor argument and switched on in InitForm, which also
        /// handles "SPCX" as a read-only view with every editing panel disabled.
        /// </summary>
        private string _FormType = ""; //GS 公示，GG 公告，SP 审批
        /// <summary>
        /// Copied from the login user's RoleID in InitForm. It selects both the panel layout there
        /// and the branch in tsbtnCensor_Click, so a new role has to be added to both switches.
        /// </summary>
        private string _UserRole = "";

        #region 需要获取的变量，实现需要改变值时减少查询SQL
        /// <summary>
        /// Used with _AptitudeNum in the WHERE clauses of the status count and the AcceptStatus
        /// update. Characters 1–2 and 6–9 of it also build the message filter.
        /// </summary>
        private string _FullCorpCode = "";

        /// <summary>
        /// Second key, with _FullCorpCode, for the tbAptitude count and the tbAptitudeBasicInfo
        /// update in tsbtnCensor_Click.
        /// </summary>
        private string _AptitudeNum = "";

        /// <summary>
        /// Key in the WHERE clause of every tbAptitude UPDATE the form sends, after escaping by
        /// EscapeSql.
        /// </summary>
        private string _AptitudeID = "";

        /// <summary>
        /// Preselects comTradeBound in InitForm, and is sent as TradeBound in the notice and
        /// announcement packages.
        /// </summary>
        private string _TradeBoundNum = "";

        /// <summary>
        /// Read from the row's "Trade" column and sent as the package Trade when a notice or
        /// announcement is set.
        /// </summary>
        private string _TradeNum = "";
        /// <summary>
        /// Filled in the Load handler from MANAGEDEPNUM, with "-9999" when that attribute is an
        /// empty string.
        /// </summary>
        private string _ManageDepNum = "";
        /// <summary>
        /// Passed to the name server to choose the service URL. When it is "11", it also enables
        /// the completion call after an approval by role 2 or 9.
        /// </summary>
        private string _StateNum = "";
        /// <summary>
        /// Prefix of every notification subject and suffix of the message text. It stays empty when
        /// the attribute is empty.
        /// </summary>
        private string _ManageDepName = "";
        /// <summary>
        /// Sent as the package GUID, so the remote side can tell which notice or announcement entry
        /// to change.
        /// </summary>
        private string _AptitudeBasicInfoNum = "";
        #endregion
        /// <summary>
        /// Panels already hidden by DisplayPnl, so the form height is reduced only once per panel.
        /// </summary>
        private List<Panel> _HiddenPanels = new List<Panel>();
        #endregion

        #region 构造函数
        /// <summary>
        /// Parameterless constructor. It builds the controls and adds 30 pixels of height, but it
        /// leaves _EcaPublic and _CurData null.
        /// </summary>
        public frmZZGSGGSP()
        {
            InitializeComponent();
            this.Height = this.Height + 30;
        }

        /// <summary>
        /// Main entry: ecaPublic serves all later queries, drGSData is the record row and strType
        /// picks the layout in InitForm.
        /// </summary>
        public frmZZGSGGSP(IECAPublic ecaPublic, DataRow drGSData, string strType)
        {
            InitializeComponent();
            _EcaPublic = ecaPublic;
            _CurData = drGSData;
            _FormType = strType;


            // Reads the user attributes from the global ECAPublicModule object rather than from
            // the ecaPublic argument. An empty STATENUM becomes "-9999". A non-numeric value makes
            // int.Parse throw here.
            Dictionary<string, string> UserAttr = ECAPublicModule.ECAPublic.GetObject("UserAttr") as Dictionary<string, string>;
            string strState = UserAttr["STATENUM"] != "" ? UserAttr["STATENUM"].ToString() : "-9999";

            // Only state number 12 shows the two buttons that extract company and personnel
            // performance. For example, "12" shows them, and "-9999" hides them.
            if (int.Parse(strState) == 12)
            {
                this.toolStripButton1.Visible = true;
                this.toolStripButton2.Visible = true;
            }
            else
            {
                this.toolStripButton1.Visible = false;
                this.toolStripButton2.Visible = false;
            }


            // Runs before Load, so the three result combos already hold their two rows when
            // InitForm sets SelectedIndex or SelectedValue on them.
            InitResult();
        }
        #endregion

        #region 事件
        private void frmZZGSGGSP_Load(object sender, EventArgs e)
        {
            #region 兼容皮肤包
            // Applies the skin colour and the toolstrip image before any panel is hidden or
            // filled.
            this.BackColor = SMClientSKin.FormBackColor;
            toolStrip1.BackgroundImage = SMClientSKin.FormToolStripBackImage;
            #endregion
            // Takes the attributes through _EcaPublic this time. Each of the three keys must exist
            // in the dictionary, or the indexer throws.
            Dictionary<string, string> UserAttr = _EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;

            _ManageDepNum = UserAttr["MANAGEDEPNUM"] != "" ? UserAttr["MANAGEDEPNUM"].ToString() : "-9999";
            _StateNum = UserAttr["STATENUM"] != "" ? UserAttr["STATENUM"].ToString() : "-9999";
            _ManageDepName = UserAttr["MANAGEDEPNAME"] != "" ? UserAttr["MANAGEDEPNAME"].ToString() : "";
            // Builds the whole layout and fills all fields. Everything after this line only hides
            // the notify checkbox.
            InitForm(_CurData);

            #region 判断是否是营商环境惠企评价中改进措施登记系统的企业
            //第一步：判断是否登录了营商环境系统的服务端
            if (ECAPublicModule.ECAPublic.GetObject("P2P_USER") == null)
            {
                // With no "P2P_USER" object stored, the notify checkbox is hidden. Its Checked
                // state stays false, so every notification block in the handlers is skipped.
                chbIsTellCorp.Visible = false;
            }
            #endregion

            // Roles 6, 5 and 10 never get the notify option, whatever the stored objects say.
            if (ECAPublicModule.ECAPublic.Login.CurUser.RoleID == "6" || //市级审批
                ECAPublicModule.ECAPublic.Login.CurUser.RoleID == "5" || ECAPublicModule.ECAPublic.Login.CurUser.RoleID == "10") //预审员
            {
                chbIsTellCorp.Visible = false;
            }
        }

        /// <summary>
        /// Closes without setting DialogResult, so a ShowDialog caller gets Cancel.
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 权限内容容器
        /// <summary>
        /// 初始化窗口
        /// </summary>
        /// <param name="dr"></param>
        private void InitForm(DataRow dr)
        {
            //公示公告期 10天 
            dateGSEndTime.Value = dateGSStartTime.Value.AddDays(10);

            // A default notice end date has already been set above: ten days after the start
            // picker's initial value. For example, a start on the 1st gives the 11th. The role
            // switch below may overwrite both dates from the row.
            switch (_FormType)
            {
                // Notice mode keeps only the notice buttons and the close button on the toolbar,
                // and removes the announcement date row together with its height.
                case "GS":
                    this.Text = "资质公示";

                    tsbtnSetGGDate.Visible = false;
                    tsbtnCancelGGDate.Visible = false;
                    tsbtnCensor.Visible = false;
                    DisplayPnl(pnlGGTime, false);
                    break;
                // Announcement mode hides the notice buttons, the notice date row, the expert row
                // and the center reviewer row.
                case "GG":
                    this.Text = "资质公告";

                    tsbtnSetGSDate.Visible = false;
                    tsbtnCancelGSDate.Visible = false;
                    tsbtnCensor.Visible = false;
                    dateGGTime.Visible = true;
                    DisplayPnl(pnlGSTime, false);
                    DisplayPnl(pnlExpert, false);
                    DisplayPnl(pnlCenterTime, false);

                    // The lookup sits inside an empty catch. If the column is missing or the
                    // lookup throws, txtCertNum stays empty and loading goes on.
                    string ServerCertNum = "";
                    try
                    {
                        ServerCertNum = _CurData["ServerCertNum"].ToString();
                        //添加一下，从个各个业务系统中查询资质编号

                        if (ServerCertNum != "")
                        {
                            // Fetches the CertCode that matches this ServerCertNum from
                            // tbCaseCorpCertInfo through the Tools helper. An empty ServerCertNum
                            // skips the call.
                            txtCertNum.Text = Tools.GetLookUpFieldValue(_EcaPublic,
                                                         "tbCaseCorpCertInfo", "ServerCertNum", "CertCode", ServerCertNum);
                        }
                    }
                    catch { }
                    break;
                // Review mode hides all four notice and announcement buttons and both date rows,
                // and leaves approval as the only action.
                case "SP":
                    this.Text = "资质审查";

                    tsbtnCancelGGDate.Visible = false;
                    tsbtnCancelGSDate.Visible = false;
                    tsbtnSetGSDate.Visible = false;
                    tsbtnSetGGDate.Visible = false;
                    DisplayPnl(pnlGSTime, false);
                    DisplayPnl(pnlGGTime, false);
                    //添加一下，从个各个业务系统中查询资质编号
                    ServerCertNum = "";
                    try
                    {

                        ServerCertNum = _CurData["ServerCertNum"].ToString();
                        if (ServerCertNum != "")
                        {
                            txtCertNum.Text = Tools.GetLookUpFieldValue(_EcaPublic,
                                                         "tbCaseCorpCertInfo", "ServerCertNum", "CertCode", ServerCertNum);
                        }
                        // Resets all three result combos to row 0, the pass row that InitResult
                        // adds first. An exception thrown earlier in the try skips this, but
                        // InitResult has already selected row 0.
                        comProDeclareResult.SelectedIndex = 0;
                        comRegionDeclareResult.SelectedIndex = 0;
                        comCenterDeclareResult.SelectedIndex = 0;
                    }
                    catch { }
                    break;
                // Query mode disables every panel instead of hiding it, so the form keeps its full
                // height. pnlIsTellCorp is set invisible directly, not through DisplayPnl, so its
                // 31 pixels are not taken off.
                case "SPCX":
                    this.Text = "资质审查查询";
                    tsbtnCancelGGDate.Visible = false;
                    tsbtnCancelGSDate.Visible = false;
                    tsbtnSetGSDate.Visible = false;
                    tsbtnSetGGDate.Visible = false;
                    tsbtnCensor.Visible = false;
                    panel1.Enabled = false;
                    panel2.Enabled = false;
                    panel4.Enabled = false;
                    panel5.Enabled = false;
                    pnlBW.Enabled = false;
                    pnlBZ.Enabled = false;
                    pnlCenterTime.Enabled = false;
                    pnlCertNum.Enabled = false;
                    pnlCity.Enabled = false;
                    pnlCityTime.Enabled = false;
                    pnlExpert.Enabled = false;
                    pnlGGTime.Enabled = false;
                    pnlGS.Enabled = false;
                    pnlGSTime.Enabled = false;
                    pnlIsTellCorp.Enabled = false;
                    pnlPro.Enabled = false;
                    pnlProTime.Enabled = false;
                    pnlZJTime.Enabled = false;
                    pnlIsTellCorp.Visible = false;

                    break;

            }
            // Must be read before the role switch below, which depends on it.
            _UserRole = _EcaPublic.Login.CurUser.RoleID;
            #region 需要获取的变量，实现需要改变值时减少查询SQL

            // These reads are outside any try block. Each named column has to exist in the row, or
            // InitForm throws out of the Load handler.
            _FullCorpCode = dr["FullCorpCode"].ToString();

            _AptitudeNum = dr["AptitudeNum"].ToString();

            _AptitudeID = dr["AptitudeID"].ToString();

            _TradeBoundNum = dr["TradeBoundNum"].ToString();

            _TradeNum = dr["Trade"].ToString();

            _AptitudeBasicInfoNum = dr["AptitudeBasicInfoNum"].ToString();
            #endregion

            // Tools.BindCom fills the combo from the source named by the GUID argument. The last
            // two arguments name the display column and the value column.
            Tools.BindCom(_EcaPublic, comApType, "{7E8737EF-97E5-42FA-B391-D215E7C2E7C8}", "", "ATypeName", "ATypeNum");

            // The filter limits both level lists to the listed TitleLevel codes.
            Tools.BindCom(_EcaPublic, comAPLevel, "{F0CF85FB-F400-4FE1-A954-37DAD41DD863}", " TitleLevel in (1,2,3,4,9,31,32) ", "TitleLevelName", "TitleLevel");
            Tools.BindCom(_EcaPublic, comPassLevel, "{F0CF85FB-F400-4FE1-A954-37DAD41DD863}", " TitleLevel in (1,2,3,4,9,31,32) ", "TitleLevelName", "TitleLevel",
                          true, "-9999");

            // Limits certificate types to the three listed CertTypeNum values.
            Tools.BindCom(_EcaPublic, comCertType, "{D732A749-450E-43AA-B59E-01517E4C4D74}", " CertTypeNum in (200,300,801) ", "CertTypeName", "CertTypeNum");
            // Binds trades with IsNewTrade = 1 and TradeTypeNum up to 953.
            Tools.BindCom(_EcaPublic, comTrade, "{FCD06D59-F113-4604-ADF0-7E0A33B6FACD}", " IsNewTrade = 1 and TradeTypeNum<=953 ", "TradeTypeName", "TradeTypeNum");
            // Called by hand so that comTradeBound matches whatever comTrade shows right after
            // binding. The handler does nothing while comTrade.SelectedIndex is -1.
            comTrade_SelectedIndexChanged(null, null);
            // Binds the list filled automatically by chbIsDeliverMC_CheckedChanged and needed by
            // the center branch when delivering.
            Tools.BindCom(_EcaPublic, comMCNum, "{3DFE990F-892C-44E6-B090-963EA4A9B766}", "", "MCName", "MCNum");

            // The company name and application type stay fixed. Their values are still written
            // back by each UPDATE in tsbtnCensor_Click.
            txtCorpName.ReadOnly = true;
            comApType.Enabled = false;


            // Removes by role the panels the user may not edit. Every DisplayPnl(…, false) shrinks
            // the form by that panel's height at most once.
            switch (_UserRole)
            {
                #region 处理管理员（审批配置为2级审批：市级审批和省级预审员）
                // Roles 2, 9 and 4 keep the province reviewer row, pnlProTime, and fill it. The
                // matching branch in tsbtnCensor_Click writes the province columns.
                case "2":           // 处理管理员（审批配置为2级审批：市级审批和省级预审员）
                case "9":           //局处长
                case "4":           //副局长  
                    if (_UserRole == "15")//部审中心的副主任
                    {
                        lbExaminMan.Text = "审核人";
                        lbIdeaDate.Text = "审核时间";
                        lbDeclareResult.Text = "审核结果";

                    }
                    else
                    {
                        // The province row's labels use the 审批 wording for these roles.
                        lbExaminMan.Text = "审批人";
                        lbIdeaDate.Text = "审批时间";
                        lbDeclareResult.Text = "审批结果";
                    }

                    //备注 、、专家审查工作日、、市级审核信息
                    DisplayPnl(pnlBW, false);
                    // Hides the city and center reviewer rows. Only pnlProTime stays, for this
                    // role's reviewer, date and result.
                    DisplayPnl(pnlCityTime, false);
                    DisplayPnl(pnlCenterTime, false);

                    DisplayPnl(pnlBZ, false);
                    DisplayPnl(pnlCertNum, false);
                    DisplayPnl(pnlGS, false);
                    DisplayPnl(pnlZJTime, false);
                    DisplayPnl(pnlGSTime, false);
                    DisplayPnl(pnlExpert, false);
                    DisplayPnl(pnlGGTime, false);

                    // Province-level users may read but not change the city opinion.
                    txtCityIdea.ReadOnly = true;

                    // The box starts empty from the designer, so it receives the login user's
                    // name.
                    if (txtProExaminMan.Text == "")
                    {
                        txtProExaminMan.Text = _EcaPublic.Login.CurUser.UserName;
                    }

                    //设置省级审批结果
                    if (_CurData["ProvinceDeclareResult"].ToString() != "")
                    {
                        // Restores a saved province result. The stored value is matched against
                        // the ResultNum column, "1" or "0".
                        comProDeclareResult.SelectedValue = _CurData["ProvinceDeclareResult"].ToString();
                    }

                    break;
                #endregion
                #region 处理管理员（审批配置为2级审批：总后审批和总后预审员）
                // Role 5 gets the same layout and data as roles 2, 9 and 4, with three opinion
                // labels renamed.
                case "5":           // 处理管理员（审批配置为2级审批：总后审批和总后预审员）
                    lbExaminMan.Text = "审批人";
                    lbIdeaDate.Text = "审批时间";
                    lbDeclareResult.Text = "审批结果";
                    // Renames the first-level opinion label. The two province opinion labels
                    // follow.
                    label10.Text = "军区初审意见";
                    label13.Text = "总后审批意见";
                    label14.Text = "总后初审意见";
                    //备注 、、专家审查工作日、、市级审核信息
                    DisplayPnl(pnlBW, false);
                    DisplayPnl(pnlCityTime, false);
                    DisplayPnl(pnlCenterTime, false);

                    DisplayPnl(pnlBZ, false);
                    DisplayPnl(pnlCertNum, false);
                    DisplayPnl(pnlGS, false);
                    DisplayPnl(pnlZJTime, false);
                    DisplayPnl(pnlGSTime, false);
                    DisplayPnl(pnlExpert, false);
                    DisplayPnl(pnlGGTime, false);

                    txtCityIdea.ReadOnly = true;

                    if (txtProExaminMan.Text == "")
                    {
                        txtProExaminMan.Text = _EcaPublic.Login.CurUser.UserName;
                    }

                    //设置省级审批结果
                    if (_CurData["ProvinceDeclareResult"].ToString() != "")
                    {
                        comProDeclareResult.SelectedValue = _CurData["ProvinceDeclareResult"].ToString();
                    }
                    break;
                #endregion
                #region 处理管理员（审批配置为2级审批：市级审批和省级预审员）(里面的总很糗，是因为原本是副厅级的东西，写的是副厅级的才能操作，后来改了也没修改)
                // Roles 6 and 10 work at city level. They keep pnlCityTime and lose the province
                // and center reviewer rows, the notify row and every notice or center-only panel.
                case "6":           // 市级审批员
                case "10":          //军区审批
                    DisplayPnl(pnlIsTellCorp, false);

                    DisplayPnl(pnlBW, false);
                    DisplayPnl(pnlProTime, false);
                    DisplayPnl(pnlCenterTime, false);

                    DisplayPnl(pnlBZ, false);
                    DisplayPnl(pnlCertNum, false);
                    DisplayPnl(pnlGS, false);
                    DisplayPnl(pnlZJTime, false);
                    DisplayPnl(pnlGSTime, false);
                    DisplayPnl(pnlExpert, false);
                    DisplayPnl(pnlGGTime, false);

                    // City-level users cannot change the province opinions. Their branch in
                    // tsbtnCensor_Click writes only RegionIdea from the opinion boxes.
                    txtProCensorVise.ReadOnly = true;
                    txtProFirseVise.ReadOnly = true;
                    chbIsTellCorp.Visible = false;
                    if (txtRegionExaminMan.Text == "")
                    {
                        // Fills the empty region reviewer box with the login user's name.
                        txtRegionExaminMan.Text = _EcaPublic.Login.CurUser.UserName;
                    }

                    //设置地市审批结果
                    if (_CurData["RegionDeclareResult"].ToString() != "")
                    {
                        // Restores a saved city result by its ResultNum value.
                        comRegionDeclareResult.SelectedValue = _CurData["RegionDeclareResult"].ToString();
                    }

                    // Role 10 shares the city layout but uses the same label texts as role 5.
                    if (_UserRole == "10")
                    {
                        label10.Text = "军区初审意见";
                        label13.Text = "总后审批意见";
                        label14.Text = "总后初审意见";
                    }
                    break;
                #endregion
                #region 处理管理员（审批配置为3级审批：市级预审员、市级预审员和省级预审）
                // Every other role, role 3 included, gets the center layout. Only role 3 keeps the
                // approval button, so roles such as 7 reach no branch of tsbtnCensor_Click.
                default:
                    if (_UserRole != "3")
                    {
                        tsbtnCensor.Visible = false;
                    }

                    //地市初审意见、省级初审
                    DisplayPnl(pnlCity, false);
                    DisplayPnl(pnlCityTime, false);
                    DisplayPnl(pnlProTime, false);
                    DisplayPnl(pnlCertNum, false);
                    txtProCensorVise.ReadOnly = true;
                    txtProFirseVise.ReadOnly = true;

                    // The pickers start disabled. The checkbox test below enables them only if
                    // delivery is already checked.
                    dateZJTime.Enabled = false;
                    comMCNum.Enabled = false;

                    // The designer leaves chbIsDeliverMC unchecked, so at load the else branch
                    // applies. Later clicks go through chbIsDeliverMC_CheckedChanged.
                    if (chbIsDeliverMC.Checked)
                    {
                        comMCNum.Enabled = true;
                        dateZJTime.Enabled = true;
                    }
                    else
                    {
                        comMCNum.Enabled = false;
                        dateZJTime.Enabled = false;
                    }

                    if (txtCentExaminMan.Text == "")
                    {
                        // Fills the empty center reviewer box with the login user's name.
                        txtCentExaminMan.Text = _EcaPublic.Login.CurUser.UserName;
                    }

                    //设置部审审核结果
                    if (_CurData["CenterDeclareResult"].ToString() != "")
                    {
                        // Restores a saved center result by its ResultNum value.
                        comCenterDeclareResult.SelectedValue = _CurData["CenterDeclareResult"].ToString();
                    }

                    // A DBNull column gives "" from ToString, so only stored dates replace the
                    // ten-day default. DateTime.Parse uses the current culture.
                    if (_CurData["PublicBeginDate"] != null && _CurData["PublicBeginDate"].ToString() != "")
                    {
                        dateGSStartTime.Value = DateTime.Parse(_CurData["PublicBeginDate"].ToString());
                    }

                    if (_CurData["PublicEndDate"] != null && _CurData["PublicEndDate"].ToString() != "")
                    {
                        // The stored end date overrides start plus ten days, even if it differs
                        // from that.
                        dateGSEndTime.Value = DateTime.Parse(_CurData["PublicEndDate"].ToString());
                    }

                    break;
                #endregion

                    
            }

            #region 初始化行业，行业状态criticalState=2
            // Fills the header fields from the row after the role switch. Their combos were bound
            // above.
            txtCorpName.Text = _CurData["CorpName"].ToString();
            comApType.SelectedValue = _CurData["ATypeNum"].ToString();
            comAPLevel.SelectedValue = _CurData["APpLevel"].ToString();
            // A DBNull certificate type clears the selection. tsbtnCensor_Click then refuses to
            // run until one is chosen.
            if (!(_CurData["CertTypeNum"] == DBNull.Value))
                comCertType.SelectedValue = _CurData["CertTypeNum"].ToString();
            else
                comCertType.SelectedIndex = -1;
            // Setting the trade raises SelectedIndexChanged when the index changes, which rebinds
            // comTradeBound. This must come before the trade-bound selection below.
            comTrade.SelectedValue = _CurData["Trade"].ToString();

            // txtPassTrade starts empty, so it takes the selected trade's display text once a
            // trade is selected.
            if (txtPassTrade.Text == "" && comTrade.SelectedIndex != -1)
            {
                txtPassTrade.Text = comTrade.Text;
            }
            // A pass level still at "-9999" copies the applied level. For example, if the applied
            // level is 2, the pass level also becomes 2.
            if (comPassLevel.SelectedValue.ToString() == "-9999")
            {
                comPassLevel.SelectedValue = comAPLevel.SelectedValue;
            }
            // An empty stored trade bound clears the selection. The UPDATEs then leave out
            // TradeBoundNum, and the status update writes NULL.
            if (_TradeBoundNum != "")
            {
                comTradeBound.SelectedValue = _TradeBoundNum;
            }
            else
            {
                comTradeBound.SelectedIndex = -1;
            }

            #region 审批意见
            //地市审批意见
            txtCityIdea.Text = _CurData["RegionIdea"] != null ? _CurData["RegionIdea"].ToString() : "";
            //省级审批意见
            txtProFirseVise.Text = _CurData["ProApproveIdea"] != null ? _CurData["ProApproveIdea"].ToString() : "";
            //省级初审意见
            txtProCensorVise.Text = _CurData["ProIdea"] != null ? _CurData["ProIdea"].ToString() : "";
            //部级审批意见
            txtGS.Text = _CurData["CenterIdea"] != null ? _CurData["CenterIdea"].ToString() : "";
            //部级初审意见
            txtGG.Text = _CurData["CenterExpertApproveIdea"] != null ? _CurData["CenterExpertApproveIdea"].ToString() : "";

            //专家审查工作日
            txtExpertWorkDay.Text = _CurData["ExpertWorkDay"] != null ? _CurData["ExpertWorkDay"].ToString() : "";

            #endregion
            #endregion
        }

        /// <summary>
        /// 设置面板是否显示
        /// </summary>
        /// <param name="p">面板</param>
        /// <param name="IsDisplay">是否显示</param>
        private void DisplayPnl(Panel p, bool IsDisplay)
        {
            // The height change is applied only when the panel's hidden state changes. For example,
            // hiding the 30-pixel pnlGGTime takes 30 pixels off the form once, however often it is
            // called.
            if (IsDisplay)
            {
                // Remove succeeds only for a panel that this method hid earlier. Showing a panel
                // that was never hidden therefore does not enlarge the form.
                if (_HiddenPanels.Remove(p))
                {
                    // Gives back exactly the height taken off when the panel was hidden.
                    this.Height += p.Height;
                }
                p.Visible = true;
            }
            else
            {
                // A repeat hide of the same panel is skipped. For example, the "2" branch hides
                // pnlGGTime again after the "GS" case hid it, and the height drops by 30 only
                // once.
                if (!_HiddenPanels.Contains(p))
                {
                    _HiddenPanels.Add(p);
                    // Uses the panel's current height. For example, hiding pnlCity takes 63 pixels
                    // off.
                    this.Height -= p.Height;
                }
                p.Visible = false;
            }
        }
        /// <summary>
        /// 初始化审查结果
        /// </summary>
        private void InitResult()
        {
            // Builds one two-row table that all three result combos use as their source.
            DataTable tbResult = new DataTable();
            DataColumn ResultName;
            ResultName = new DataColumn();
            ResultName.DataType = typeof(string);
            ResultName.ColumnName = "ResultName";
            DataColumn ResultNum = new DataColumn();
            ResultNum.DataType = typeof(string);
            ResultNum.ColumnName = "ResultNum";

            // Column order is ResultNum, then ResultName. The combos address columns by name, so
            // the order only affects the table.
            tbResult.Columns.Add(ResultNum);
            tbResult.Columns.Add(ResultName);

            DataRow drPass;
            drPass = tbResult.NewRow();
            drPass["ResultName"] = "通过";
            drPass["ResultNum"] = "1";

            DataRow drDisPass;
            drDisPass = tbResult.NewRow();
            drDisPass["ResultName"] = "未通过";
            drDisPass["ResultNum"] = "0";
            // The pass row is added first, so index 0 is "通过" with value "1" and index 1 is "未通过"
            // with value "0". The center branch of tsbtnCensor_Click relies on index 0 meaning
            // pass.
            tbResult.Rows.Add(drPass);

            tbResult.Rows.Add(drDisPass);
            comRegionDeclareResult.DisplayMember = "ResultName";
            comRegionDeclareResult.ValueMember = "ResultNum";
            // All three combos bind the same DefaultView on one form, so they share one
            // CurrencyManager. Selecting a row in one moves the others too.
            comRegionDeclareResult.DataSource = tbResult.DefaultView;
            comRegionDeclareResult.SelectedIndex = 0;

            comProDeclareResult.DisplayMember = "ResultName";
            comProDeclareResult.ValueMember = "ResultNum";
            comProDeclareResult.DataSource = tbResult.DefaultView;
            comProDeclareResult.SelectedIndex = 0;

            comCenterDeclareResult.DisplayMember = "ResultName";
            comCenterDeclareResult.ValueMember = "ResultNum";
            comCenterDeclareResult.DataSource = tbResult.DefaultView;
            comCenterDeclareResult.SelectedIndex = 0;
        }
        #endregion

        #region 功能函数
        /// <summary>
        /// 选择行业绑定行业细类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comTrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips rebinding while no trade is selected, including the manual call from InitForm
            // with null arguments.
            if (comTrade.SelectedIndex > -1)
            {
                // Rebinds the trade bounds filtered by the selected trade, with the value quoted
                // and escaped. For example, a value a'b becomes TradeTypeNum = 'a''b'.
                Tools.BindCom(_EcaPublic, comTradeBound, "{A292EB5A-45EC-4DCC-BC71-0BE6A9146B1E}", string.Format("TradeTypeNum = '{0}'", EscapeSql(comTrade.SelectedValue.ToString())), "TradeBoundName", "TradeBoundNum");
            }
        }

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        /// <param name="value">文本</param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so "it's" becomes "it''s". A null value becomes an empty
            // string.
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region 新
        /// <summary>
        /// 是否转交部委选择时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbIsDeliverMC_CheckedChanged(object sender, EventArgs e)
        {
            // Checking enables the ministry list and the hand-over date. Unchecking disables them
            // and clears the list selection.
            if (chbIsDeliverMC.Checked)
            {
                comMCNum.Enabled = true;
                dateZJTime.Enabled = true;
                //当自动选中转交部委时，我们自动选择部委信息
                if (comTrade.SelectedIndex > -1)
                {
                    try
                    {
                        // Looks up the ministry for the selected trade. The trade value is placed
                        // unquoted in the SQL text.
                        string strSQL = string.Format("select MCNum from tbMCDic where TradeTypeNum={0}", comTrade.SelectedValue.ToString());
                        DataSet ds = _EcaPublic.Database.ExecuteSql(strSQL);
                        // Takes the first matching MCNum only. With no row, or on any exception,
                        // the current selection stays.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            string strMC = ds.Tables[0].Rows[0]["MCNum"].ToString();

                            comMCNum.SelectedValue = strMC;
                        }
                    }
                    catch
                    { }
                }
            }
            else
            {
                comMCNum.Enabled = false;
                dateZJTime.Enabled = false;
                // Clears the ministry, so tsbtnCensor_Click omits MCNum and DeliverTime while
                // delivery is unchecked.
                comMCNum.SelectedIndex = -1;
            }
        }

        //点击审批按钮
        private void tsbtnCensor_Click(object sender, EventArgs e)
        {
            // A certificate type is required before any role branch runs, because every UPDATE
            // writes CertTypeNum.
            if (comCertType.SelectedIndex < 0)
            {
                MessageBox.Show("请选择证书类别！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comCertType.Focus();
                return;
            }

            string sql = string.Empty;
            int iStatusNum = 0;
            int iAptitudeStatusNum = 0;
            string strAptitudeVise = "";
            // The first template takes a status condition in {0}. For example, " in (1,6)" gives
            // "(APTITUDESTATUSNUM  in (1,6))". The second and third templates set AcceptStatus and
            // the aptitude status after the branch UPDATE.
            string strCountBase = "SELECT count(*) FROM tbAptitude where (APTITUDESTATUSNUM {0}) and FullCorpCode='{1}' and AptitudeNum='{2}'";
            string strSatetBase = "update tbAptitudeBasicInfo set AcceptStatus={0} where FullCorpCode='{1}' and AptitudeNum='{2}'";
            string strAptStausBase = "update tbAptitude set AptitudeStatusNum={0}, TradeBoundNum={1} where AptitudeID='{2}'";
            try
            {
                // Switches on the same role codes as InitForm, so each role edits exactly the
                // reviewer row it was shown.
                switch (_UserRole)
                {
                    #region 市级审批或副局长审批（2级审批配置的审批）
                    // Province-level branch: it validates the province reviewer and result, then
                    // writes the province opinion columns.
                    case "2":
                    case "9":
                    case "4":
                    case "5":
                        if (txtProExaminMan.Text.Trim() == "")
                        {
                            // Role 4 gets the 审核 wording, the others the 审批 wording. Either way
                            // the approval stops.
                            if (_UserRole == "4")
                            {
                                MessageBox.Show("审核人不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            else
                            {
                                MessageBox.Show("审批人不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }

                        if (comProDeclareResult.SelectedIndex == -1)
                        {
                            MessageBox.Show("审核结果不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // The notification text depends on the result: the pass text names
                        // dateProIdeaDate and both province opinions, and the fail text uses the
                        // same fields.
                        if (comProDeclareResult.SelectedValue.ToString() == "1")
                        {
                            strAptitudeVise = "您企业申报的" + comTrade.Text + "行业资质" + comApType.Text
                                + "申请已于" + dateProIdeaDate.Text + "审批通过，省级审批意见："
                                + txtProFirseVise.Text.Trim() + "；省级初审意见：" + txtProCensorVise.Text.Trim();
                        }
                        else
                        {
                            strAptitudeVise = "您企业申报的" + comTrade.Text + "行业资质" + comApType.Text
                                + "申请于" + dateProIdeaDate.Text + "未通过审批，省级审批意见："
                                + txtProFirseVise.Text.Trim() + "；省级初审意见：" + txtProCensorVise.Text.Trim();
                        }

                        int fcount = 0;

                        // Counts this company's records with the same AptitudeNum and status 1 or
                        // 6. For example, a count of 2 gives AcceptStatus 22, and a count of 0
                        // gives 24.
                        fcount = int.Parse(_EcaPublic.Database.ExecuteScalar(string.Format(strCountBase, " in (1,6)", EscapeSql(_FullCorpCode), EscapeSql(_AptitudeNum))).ToString());
                        if (fcount > 0)
                        {
                            iStatusNum = 22;
                        }
                        else
                        {
                            iStatusNum = 24;
                        }

                        // Result "1" gives aptitude status 9, and result "0" gives 10. The shared
                        // update after the switch writes this value.
                        if (comProDeclareResult.SelectedValue.ToString() == "1")
                        {
                            iAptitudeStatusNum = 9;
                        }
                        else
                        {
                            iAptitudeStatusNum = 10;
                        }

                        // This UPDATE does not set AptitudeStatusNum. The status comes from the
                        // shared update after the switch.
                        sql = " UPDATE tbAptitude  SET ATypeNum = '" + EscapeSql(comApType.SelectedValue.ToString()) + "', CertTypeNum = '" +
                                EscapeSql(comCertType.SelectedValue.ToString()) + "',  Trade = '" + EscapeSql(comTrade.SelectedValue.ToString()) + "', ";
                        // The trade bound clause is added only when a bound is selected. Its
                        // trailing comma keeps the SET list valid before AppLevel.
                        if (comTradeBound.SelectedIndex != -1)
                        {
                            sql = sql + " TradeBoundNum = '" + EscapeSql(comTradeBound.SelectedValue.ToString()) + "',";
                        }
                        sql = sql + " AppLevel = '" + EscapeSql(comAPLevel.SelectedValue.ToString())
                            + "',  ProIdea = '" + EscapeSql(txtProCensorVise.Text) + "',  ProvinceDeclareResult = '"
                            + EscapeSql(comProDeclareResult.SelectedValue.ToString()) + "', ProExaminMan = '"
                            + EscapeSql(txtProExaminMan.Text) + "',  ProApproveIdea = '" + EscapeSql(txtProFirseVise.Text) + "',  LastPassLevel = '"
                            + EscapeSql(comPassLevel.SelectedValue.ToString()) + "', LastPassTradeName = '" + EscapeSql(txtPassTrade.Text) + "' WHERE (AptitudeID = '" + EscapeSql(_AptitudeID) + "')";

                        break;
                    #endregion
                    #region 市级预审员或市级审查（2级审批配置的审批、市级预审员部分，军区初审）
                    // City-level branch for roles 6 and 10: it validates the region reviewer and
                    // result, then writes the region columns.
                    case "6":
                    case "10":
                        //审批人
                        if (txtRegionExaminMan.Text.Trim() == "")
                        {
                            MessageBox.Show("审核人不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        //审批结果
                        if (comRegionDeclareResult.SelectedIndex == -1)
                        {
                            MessageBox.Show("审核结果不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // The city notification text includes only the city opinion and the region
                        // review date.
                        if (comRegionDeclareResult.SelectedValue.ToString() == "1")
                        {
                            strAptitudeVise = "您企业申报的" + comTrade.Text + "行业资质" + comApType.Text
                                + "申请已于" + dateRegionIdeaDate.Text + "审批通过，地市初审意见：" + txtCityIdea.Text.Trim();
                        }
                        else
                        {
                            strAptitudeVise = "您企业申报的" + comTrade.Text + "行业资质" + comApType.Text
                                + "申请于" + dateRegionIdeaDate.Text + "未通过审批，地市初审意见：" + txtCityIdea.Text.Trim();
                        }

                        fcount = 0;

                        // A count of records with status 1 gives AcceptStatus 12, and none gives
                        // 14.
                        fcount = int.Parse(_EcaPublic.Database.ExecuteScalar(string.Format(strCountBase, " = 1", EscapeSql(_FullCorpCode), EscapeSql(_AptitudeNum))).ToString());
                        if (fcount > 0)
                        {
                            iStatusNum = 12;
                        }
                        else
                        {
                            iStatusNum = 14;
                        }

                        // Pass gives 4 and fail gives 5. The value is written both in this UPDATE
                        // and again by the shared status update.
                        if (comRegionDeclareResult.SelectedValue.ToString() == "1")
                        {
                            iAptitudeStatusNum = 4;
                        }
                        else
                        {
                            iAptitudeStatusNum = 5;
                        }

                        sql = " UPDATE tbAptitude  SET  ATypeNum ='" + EscapeSql(comApType.SelectedValue.ToString()) +
                        "', CertTypeNum ='" + EscapeSql(comCertType.SelectedValue.ToString()) + "', Trade ='" +
                        EscapeSql(comTrade.SelectedValue.ToString()) + "',";

                        if (comTradeBound.SelectedIndex != -1)
                        {
                            sql = sql + " TradeBoundNum = '" + EscapeSql(comTradeBound.SelectedValue.ToString()) + "',";
                        }

                        // The review date is written with DateTime.ToString in the current
                        // culture's format, inside quotes.
                        sql = sql + " AppLevel ='" + EscapeSql(comAPLevel.SelectedValue.ToString())
                            + "',  RegionIdea ='" + EscapeSql(txtCityIdea.Text) + "', RegionIdeaDate ='" +
                            dateRegionIdeaDate.Value.ToString() + "', RegionDeclareResult ='" + EscapeSql(comRegionDeclareResult.SelectedValue.ToString()) +
                            "', RegionExaminMan ='" + EscapeSql(txtRegionExaminMan.Text) + "',  AptitudeStatusNum ='" + iAptitudeStatusNum + "', LastPassLevel ='"
                            + EscapeSql(comPassLevel.SelectedValue.ToString()) + "',  LastPassTradeName ='" + EscapeSql(txtPassTrade.Text) + "' where AptitudeID = '" + EscapeSql(_AptitudeID) + "'";


                        break;
                    #endregion

                    // Role 7 leaves sql empty and both status numbers at 0. InitForm hides the
                    // approval button for this role.
                    case "7":
                        break;

                    #region 部审
                    // Center-level branch: it checks the ministry, expert days, reviewer and
                    // result before building its UPDATE.
                    default:
                        if (chbIsDeliverMC.Checked == true)
                        {
                            // When delivery is checked, a ministry must be selected, because its
                            // value goes into the MCNum clause.
                            if (comMCNum.SelectedIndex == -1)
                            {
                                MessageBox.Show("请选择要转交的部委！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }

                        // An empty value stops the approval. A filled value must parse as an int
                        // after trimming: "5" passes, and "5 days" shows the digits-only message.
                        if (txtExpertWorkDay.Text.Trim() == "")
                        {
                            MessageBox.Show("专家审查工作日不能为空，请添加！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        else
                        {
                            try
                            {
                                int.Parse(txtExpertWorkDay.Text.Trim());
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("专家审查工作日只能输入数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }

                        if (txtCentExaminMan.Text.Trim() == "")
                        {
                            MessageBox.Show("审批人不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (comCenterDeclareResult.SelectedIndex == -1)
                        {
                            MessageBox.Show("审核结果不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }


                        // The center notification text carries only the date and the outcome, with
                        // no opinions.
                        if (comCenterDeclareResult.SelectedValue.ToString() == "1")
                        {
                            strAptitudeVise = "您企业申报的" + comTrade.Text + "行业资质" + comApType.Text
                                + "申请已于" + dateCenterIdeaDate.Text + "审批通过。";

                        }
                        else
                        {
                            strAptitudeVise = "您企业申报的" + comTrade.Text + "行业资质" + comApType.Text
                                + "申请于" + dateCenterIdeaDate.Text + "未通过审批。";
                        }

                        fcount = 0;

                        // A count of records with status 11 gives AcceptStatus 32, and none gives
                        // 33.
                        fcount = int.Parse(_EcaPublic.Database.ExecuteScalar(string.Format(strCountBase, "= 11", EscapeSql(_FullCorpCode), EscapeSql(_AptitudeNum))).ToString());
                        if (fcount > 0)
                        {
                            iStatusNum = 32;
                        }
                        else
                        {
                            iStatusNum = 33;
                        }

                        // Tests the row index rather than the value: index 0, the pass row from
                        // InitResult, gives 14, and any other index gives 15.
                        if (comCenterDeclareResult.SelectedIndex == 0)
                        {
                            iAptitudeStatusNum = 14;
                        }
                        else
                        {
                            iAptitudeStatusNum = 15;
                        }

                        string IsDeliverMC = "";
                        string IsNeedAppeal = "";
                        string IsHaveAppeal = "";

                        // Each checkbox becomes the text "1" or "0" for its quoted column.
                        if (chbIsDeliverMC.Checked)
                        {
                            IsDeliverMC = "1";
                        }
                        else
                        {
                            IsDeliverMC = "0";
                        }
                        if (chbIsNeedAppeal.Checked)
                        {
                            IsNeedAppeal = "1";
                        }
                        else
                        {
                            IsNeedAppeal = "0";
                        }
                        if (chbIsHaveAppeal.Checked)
                        {
                            IsHaveAppeal = "1";
                        }
                        else
                        {
                            IsHaveAppeal = "0";
                        }
                        //部审
                        sql = " UPDATE tbAptitude  SET  ATypeNum ='" +
                        EscapeSql(comApType.SelectedValue.ToString()) + "', CertTypeNum ='" + EscapeSql(comCertType.SelectedValue.ToString()) +
                        "',  Trade ='" + EscapeSql(comTrade.SelectedValue.ToString()) + "',";
                        if (comTradeBound.SelectedIndex != -1)
                        {
                            sql = sql + " TradeBoundNum = '" + EscapeSql(comTradeBound.SelectedValue.ToString()) + "',";
                        }
                        sql = sql + " AppLevel ='" + EscapeSql(comAPLevel.SelectedValue.ToString())
                            + "',  LastPassLevel = '" + EscapeSql(comPassLevel.SelectedValue.ToString()) + "', LastPassTradeName = '" + EscapeSql(txtPassTrade.Text) +
                            "', CenterDeclareResult = '" + EscapeSql(comCenterDeclareResult.SelectedValue.ToString()) + "',  CentExaminMan = '" +
                            EscapeSql(txtCentExaminMan.Text) + "', CenterIdea = '" + EscapeSql(txtGS.Text) + "', CenterExpertApproveIdea = '"
                            + EscapeSql(txtGG.Text) + "',";

                        // MCNum and DeliverTime are written only when delivering. Otherwise the
                        // stored values are left unchanged.
                        if (chbIsDeliverMC.Checked)
                        {
                            sql = sql + " MCNum = '" + EscapeSql(comMCNum.SelectedValue.ToString()) +
                                "',  DeliverTime ='" + dateZJTime.Value.ToString() + "', ";

                        }
                        // Closes the SET list with expert days, the three flags, the remark and
                        // both dates, keyed by AptitudeID.
                        sql = sql + " ExpertWorkDay = '" + EscapeSql(txtExpertWorkDay.Text) +
                            "',  IsDeliverMC = '" + IsDeliverMC + "',  IsNeedAppeal = '" + IsNeedAppeal +
                            "', IsHaveAppeal = '" + IsHaveAppeal + "', Remark = '" + EscapeSql(txtBZ.Text) +
                            "',  CenterIdeaDate ='" + dateCenterIdeaDate.Value.ToString() + "', FeedbackTime = '" + dateFKTime.Value.ToString() +
                            "' WHERE (AptitudeID = '" + EscapeSql(_AptitudeID) + "')";      

                        break;
                        #endregion
                }

                // The branch UPDATE, the AcceptStatus update and the status update run in that
                // order. An exception from any of them goes to the catch, which reports failure
                // and returns before notifications.
                _EcaPublic.Database.ExecuteNonQuery(sql);
                _EcaPublic.Database.ExecuteNonQuery(string.Format(strSatetBase, iStatusNum, EscapeSql(_FullCorpCode), EscapeSql(_AptitudeNum)));
                if (comTradeBound.SelectedIndex == -1)
                {
                    // With no trade bound selected, the literal null is written unquoted, so the
                    // column becomes SQL NULL.
                    _EcaPublic.Database.ExecuteNonQuery(string.Format(strAptStausBase, iAptitudeStatusNum, "null", EscapeSql(_AptitudeID)));
                }
                else
                {
                    // The selected trade bound value is placed unquoted into the template.
                    _EcaPublic.Database.ExecuteNonQuery(string.Format(strAptStausBase, iAptitudeStatusNum, comTradeBound.SelectedValue, EscapeSql(_AptitudeID)));
                }
                
            }
            catch
            {
                // Any exception from the count parsing or the three statements ends up here. The
                // form then stays open for another try.
                MessageBox.Show("审批失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #region 通知信息
            // The subject is the department name followed by the 审批回执 suffix.
            string Subject = _ManageDepName + "审批回执";

            string strFullCorpCode = _FullCorpCode;

            string strResult = "";
            // Sends messages only when the notify box is checked. For roles where it is hidden, it
            // stays unchecked.
            if (chbIsTellCorp.Checked)
            {
                Tools.SendMsgToCorp(_EcaPublic, Subject, strAptitudeVise, "", strFullCorpCode, "", out strResult);
                // Slices the code at characters 1–2 and 6–9. For example, "ABCDEFGHIJ" gives
                // "BCGHIJ". The code needs at least 10 characters, or Substring throws.
                string filterStr = " and FullCorpCode='" + EscapeSql(strFullCorpCode.Substring(1, 2) + strFullCorpCode.Substring(6, 4)) + "'";
                Tools.SendMessage2("1", filterStr, txtCorpName.Text, "102", strAptitudeVise + "--来自" + _ManageDepName, strAptitudeVise, 1, 1, 0,
                    "", null, out strResult);
            }
            #endregion
            string displayStr = "";
            // Only roles 2 and 9, in state "11", and only records whose FullCorpCode starts with
            // "011", report completion to the external web service.
            if (_UserRole == "2" || _UserRole == "9") //市级审批调用接口
            {
                if (_StateNum == "11")
                {
                    try
                    {
                        string strProExaminDate = dateProIdeaDate.Value.ToString("yyyyMMdd");
                        string strProIdea = txtProFirseVise.Text.Trim();
                        // The external interface gets "02" for pass and "03" for fail, with the
                        // date formatted as yyyyMMdd.
                        string strProDeclareResult = "02";
                        if (comProDeclareResult.SelectedValue.ToString() == "1")
                            strProDeclareResult = "02";
                        else
                            strProDeclareResult = "03";
                        string strBarCode = _CurData["BarCode"].ToString();
                        if (_CurData["FullCorpCode"].ToString().Substring(0, 3) == "011")
                            ZJTWebServicesInterface.ZJTWebServices.办结接口(strBarCode, strProExaminDate, strProIdea, strProDeclareResult);
                    }
                    catch (Exception exc2)
                    {
                        // A failed completion call is only recorded in displayStr. The success
                        // message and close still follow.
                        displayStr = "调用办结接口失败：" + exc2.Message;
                    }
                }
            }
            MessageBox.Show("审批成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // A ShowDialog caller receives DialogResult.OK only after a successful approval.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 更新资质公示状态
        /// </summary>
        /// <param name="GSInfo">公示信息包</param>
        /// <param name="iOperateType">操作类型，1新增，2删除</param>
        /// <param name="strSQLX">事项</param>
        private void UpdateGSInfoByWebService(List<AnnounceDataPackage> GSInfo, int iOperateType, string strSQLX)
        {
            // Resolves the service URL through the name server using strSQLX and _StateNum, then
            // sends the package. An exception from either proxy propagates to the calling
            // handler's catch.
            string serverURL = ECAPublicModule.NetworkConfig.WebSrvUrl;
            if (serverURL != null && serverURL != "")
            {
                NameServerProxy ns = new NameServerProxy(serverURL, ECAPublicModule.NetworkConfig);
                string svrURL = ns.getSCServiceURL(strSQLX, _StateNum, "");
                if (svrURL != null && svrURL != "")
                {
                    SCServerProxy scproxy = new SCServerProxy(svrURL, ECAPublicModule.NetworkConfig);
                    // On success the list is left unchanged, so the caller's Count check goes on
                    // to the database update.
                    scproxy.updateGSInfo(GSInfo, iOperateType);
                }
                else
                {
                    // Empties the caller's list, so the caller knows nothing was sent.
                    GSInfo.Clear();
                    MessageBox.Show("网络异常，更新状态出错！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // No configured web service URL gets the same result as an unresolved service: an
                // empty list and a network error message.
                GSInfo.Clear();
                MessageBox.Show("网络异常，更新状态出错！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 更新资质公告
        /// </summary>
        /// <param name="GGInfo">公示信息包</param>
        /// <param name="iOperateType">操作类型，1新增，2删除</param>
        /// <param name="strSQLX">事项</param>
        private void UpdateGGByWebService(List<AnnounceDataPackage> GGInfo, int iOperateType, string strSQLX)
        {
            // Same flow as UpdateGSInfoByWebService, but it calls updateGGInfo for announcement
            // packages.
            string serverURL = ECAPublicModule.NetworkConfig.WebSrvUrl;
            if (serverURL != null && serverURL != "")
            {
                NameServerProxy ns = new NameServerProxy(serverURL, ECAPublicModule.NetworkConfig);
                string svrURL = ns.getSCServiceURL(strSQLX, _StateNum, "");
                if (svrURL != null && svrURL != "")
                {
                    SCServerProxy scproxy = new SCServerProxy(svrURL, ECAPublicModule.NetworkConfig);
                    // Leaves the list intact on success, so the caller continues.
                    scproxy.updateGGInfo(GGInfo, iOperateType);
                }
                else
                {
                    // Clearing the list signals to the calling handler that nothing was sent.
                    GGInfo.Clear();
                    MessageBox.Show("网络异常，更新状态出错！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // An empty or missing web service URL takes the same failure path.
                GGInfo.Clear();
                MessageBox.Show("网络异常，更新状态出错！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 设定公示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnSetGSDate_Click(object sender, EventArgs e)
        {
            // Equal start and end dates are allowed. Only a start after the end is refused.
            if (dateGSStartTime.Value > dateGSEndTime.Value)
            {
                MessageBox.Show("公示结束时间应大于等于公示开始时间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                // The SQL is built here but runs only after the web service call succeeds, so the
                // database never records a notice the remote side did not get.
                string sql = " UPDATE tbAptitude  SET PublicBeginDate ='" + dateGSStartTime.Value.ToString() +
                "', PublicEndDate ='" + dateGSEndTime.Value.ToString() + "', CenterIdea ='" + EscapeSql(txtGS.Text.Trim()) +
                "' WHERE (AptitudeID = '" + EscapeSql(_AptitudeID) + "')";

                List<AnnounceDataPackage> GSInfo = new List<AnnounceDataPackage>(); //要更新的公示信息数据包
                string strSQLX = "";

                //SQLX得到的是prj考试相关的事项，就是动态生成的编号，不能用。
                strSQLX = "1";
                // Builds the single package describing this notice: opinion, dates, trade, trade
                // bound and State "35".
                AnnounceDataPackage GS = new AnnounceDataPackage();

                GS.Advice = txtGS.Text;
                GS.BeginDate = dateGSStartTime.Value.ToString();
                GS.EndDate = dateGSEndTime.Value.ToString();
                GS.GUID = _AptitudeBasicInfoNum; //告知需要修改公示信息的唯一标识码
                GS.Trade = _TradeNum;
                GS.TradeBound = _TradeBoundNum;
                GS.State = "35";

                GSInfo.Add(GS);
                UpdateGSInfoByWebService(GSInfo, 1, strSQLX);
                // An emptied list means the service could not be reached. The handler stops with
                // no database change.
                if (GSInfo.Count == 0) return;

                _EcaPublic.Database.ExecuteNonQuery(sql);

                #region 通知信息
                // The notification says only that the notice has started.
                string strAptitudeVise = "您企业申报的" + comTrade.Text + "行业资质" + comApType.Text + "申请已进行公示。";
                string Subject = _ManageDepName + "公示回执";

                string strResult = "";

                string strFullCorpCode = _FullCorpCode;
                if (chbIsTellCorp.Checked)
                {
                    Tools.SendMsgToCorp(_EcaPublic, Subject, strAptitudeVise, "", strFullCorpCode, "", out strResult);
                    string filterStr = " and FullCorpCode='" + EscapeSql(strFullCorpCode.Substring(1, 2) + strFullCorpCode.Substring(6, 4)) + "'";
                    Tools.SendMessage2("1", filterStr, txtCorpName.Text, "102", strAptitudeVise + "--来自" + _ManageDepName, strAptitudeVise, 1, 1,
                        0, "", null, out strResult);
                }
                #endregion
                MessageBox.Show("设置成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show("设置失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 取消公示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnCancelGSDate_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears both notice dates. CenterIdea is left as stored.
                string sql = " UPDATE tbAptitude  SET PublicBeginDate =null, PublicEndDate =null WHERE (AptitudeID = '" +
                EscapeSql(_AptitudeID) + "')";

                List<AnnounceDataPackage> GSInfo = new List<AnnounceDataPackage>(); //要更新的公示信息数据包
                string strSQLX = "";

                strSQLX = "1";
                // The cancel package carries empty texts, an empty State and "-9999" for the trade
                // and trade bound.
                AnnounceDataPackage GS = new AnnounceDataPackage();

                GS.Advice = "";
                GS.BeginDate = "";
                GS.EndDate = "";
                GS.GUID = _AptitudeBasicInfoNum; //告知需要修改公示信息的唯一标识码
                GS.State = "";
                GS.Trade = "-9999";
                GS.TradeBound = "-9999";
                GSInfo.Add(GS);
                // Sends operate type 1, the same value as setting a notice.
                UpdateGSInfoByWebService(GSInfo,1, strSQLX);
                // Stops before the database update if the service was unreachable.
                if (GSInfo.Count == 0) return;
 
                _EcaPublic.Database.ExecuteNonQuery(sql);
                 
                #region 通知信息
                string strAptitudeVise = "您企业申报的" + comTrade.Text + "行业资质" + comApType.Text + "申请已取消公示。";
                string Subject = _ManageDepName + "公示回执";

                string strResult = "";
                string strFullCorpCode = _FullCorpCode;

                if (chbIsTellCorp.Checked)
                {
                    Tools.SendMsgToCorp(_EcaPublic, Subject, strAptitudeVise, "", strFullCorpCode, "",out strResult);
                    string filterStr = " and FullCorpCode='" + EscapeSql(strFullCorpCode.Substring(1, 2) + strFullCorpCode.Substring(6, 4)) + "'";
                    Tools.SendMessage2("1", filterStr, txtCorpName.Text, "102", strAptitudeVise + "--来自"+_ManageDepName, strAptitudeVise, 1, 1, 0,
                        "", null, out strResult);
                }
                #endregion
                MessageBox.Show("设置成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show("设置失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 公告按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnSetGGDate_Click(object sender, EventArgs e)
        {
            try
            {
                // Stores the announcement start and writes the trimmed announcement opinion into
                // CenterExpertApproveIdea.
                string sql = " UPDATE tbAptitude  SET AnnounceBeginDate ='" + dateGGTime.Value.ToString() +
                             "', CenterExpertApproveIdea ='" + EscapeSql(txtGG.Text.Trim()) + "' WHERE (AptitudeID = '" + EscapeSql(_AptitudeID) +
                             "')";

                List<AnnounceDataPackage> GGInfo = new List<AnnounceDataPackage>(); //要更新的公示信息数据包
                string strSQLX = "";

                strSQLX = "1";
                // The announcement package has no end date and is sent with State "37".
                AnnounceDataPackage GG = new AnnounceDataPackage();

                GG.Advice = txtGG.Text;
                GG.BeginDate = dateGGTime.Value.ToString();
                GG.GUID = _AptitudeBasicInfoNum; //告知需要修改公示信息的唯一标识码
                GG.Trade = _TradeNum;
                GG.TradeBound = _TradeBoundNum;
                GG.State = "37";

                GGInfo.Add(GG);
                UpdateGGByWebService(GGInfo, 1, strSQLX);
                // Stops before the database update if the service was unreachable.
                if (GGInfo.Count == 0) return;

                _EcaPublic.Database.ExecuteNonQuery(sql);

                #region 通知信息
                string strAptitudeVise = "您企业申报的" + comTrade.Text + "行业资质" + comApType.Text + "申请已进行公告。";
                string Subject = _ManageDepName + "公示回执";

                string strResult = "";
                string strFullCorpCode = _FullCorpCode;
                if (chbIsTellCorp.Checked)
                {
                    Tools.SendMsgToCorp(_EcaPublic, Subject, strAptitudeVise, "", strFullCorpCode, "", out strResult);
                    string filterStr = " and FullCorpCode='" + EscapeSql(strFullCorpCode.Substring(1, 2) + strFullCorpCode.Substring(6, 4)) + "'";

                    Tools.SendMessage2("1", filterStr, txtCorpName.Text, "102", strAptitudeVise + "--来自" + _ManageDepName, strAptitudeVise, 1, 1, 0,
                        "", null, out strResult);
                }
                #endregion
                MessageBox.Show("设置成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show("设置失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        /// <summary>
        /// 取消公告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnCancelGGDate_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears only AnnounceBeginDate. CenterExpertApproveIdea is kept.
                string sql = " UPDATE tbAptitude  SET AnnounceBeginDate = null WHERE (AptitudeID = '" + EscapeSql(_AptitudeID) +
                             "')";

                List<AnnounceDataPackage> GGInfo = new List<AnnounceDataPackage>(); //要更新的公示信息数据包
                string strSQLX = "";

                strSQLX = "1";
                AnnounceDataPackage GG = new AnnounceDataPackage();

                GG.Advice = "";
                GG.BeginDate = "";
                GG.GUID = _AptitudeBasicInfoNum; //告知需要修改公示信息的唯一标识码
                GG.TradeBound = "-9999";
                GG.Trade = "-9999";
                GG.State = "";
                GGInfo.Add(GG);
                // Sends operate type 2 with emptied fields and "-9999" for the trade values.
                UpdateGGByWebService(GGInfo, 2, strSQLX);
                if (GGInfo.Count == 0) return;

                _EcaPublic.Database.ExecuteNonQuery(sql);

                #region 通知信息
                string strAptitudeVise = "您企业申报的" + comTrade.Text + "行业资质" + comApType.Text + "申请已取消公告。";
                string Subject = _ManageDepName + "公示回执";

                string strResult = "";
                string strFullCorpCode = _FullCorpCode;

                if (chbIsTellCorp.Checked)
                {
                    Tools.SendMsgToCorp(_EcaPublic, Subject, strAptitudeVise, "", strFullCorpCode, "", out strResult);
                    string filterStr = " and FullCorpCode='" + EscapeSql(strFullCorpCode.Substring(1, 2) + strFullCorpCode.Substring(6, 4)) + "'";
                    Tools.SendMessage2("1", filterStr, txtCorpName.Text, "102", strAptitudeVise + "--来自" + _ManageDepName, strAptitudeVise, 1, 1, 0,
                        "", null, out strResult);
                }
                #endregion
                MessageBox.Show("设置成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show("设置失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the personnel performance dialog for this record's AptitudeNum and company name.
        /// The button is visible only for state 12.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            string AptitudeNum = _CurData["AptitudeNum"].ToString();
            string CorpName = _CurData["CorpName"].ToString();
            PeopleProjectForm ppf = new PeopleProjectForm(AptitudeNum, CorpName);
            try
            {
                ppf.ShowDialog();
            }
            finally
            {
                // Disposes the dialog in finally, so it is released even if ShowDialog throws.
                ppf.Dispose();
            }

        }

        /// <summary>
        /// Opens the company performance dialog with the record's name, code and full code.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            string CorpName = _CurData["CorpName"].ToString();
            string CorpCode = _CurData["CorpCode"].ToString();
            string FullCorpCode = _CurData["FullCorpCode"].ToString();

            CorpProjectForm ppf = new CorpProjectForm(CorpName, CorpCode, FullCorpCode);
            try
            {
                ppf.ShowDialog();
            }
            finally
            {
                // Releases the dialog once it closes or throws.
                ppf.Dispose();
            }

        }
        #endregion 新

    }
}
