/*
 * Shows, reruns and exports the personnel duplicate check for the one company application held in
 * _CurData. InitForm reads the stored results for item numbers 12 and 13 from
 * DTKH_AptitudeCheckUserRepeat and turns each into a CCPackage list. It joins each list to the
 * current staff tables and binds it to its own grid. The rerun handler collects both staff lists,
 * sends them to services whose addresses come from the name server, stores the answers through
 * SaveCheckPersonResult and then calls InitForm again, so the grids always come from the database.
 * The export handler fills a GB2312 text template from whatever tables the two grids are bound to
 * at that moment, so it should follow InitForm or a rerun.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;


using EcaClientCSFramework;
using Common;
using DevExpress.XtraEditors;
using BELRALIN.WBDT.CCServer;
using RALVAZA.Tools.XML;
using BELRALIN.WBDT.Data;
using BELRALIN.WBDT.KCSJCCServer;
using BELRALIN.MI.OperationLogic;
using EcaFramework.EcaModel;
using BELRALIN.WBDT.NameServer;

namespace BELRALIN.MI.DynamicCheck
{
    /// <summary>
    /// This form shows and reruns the duplicate check for one company's application. Results are
    /// kept in DTKH_AptitudeCheckUserRepeat and exported through the CheckUserTemplate resource.
    /// </summary>
    public class DynamicCheckCheckUser : Form
    {        
        /// <summary>
        /// Only InitForm queries through this field. The rerun handler and SaveCheckPersonResult
        /// use ECAPublicModule.ECAPublic.Database instead.
        /// </summary>
        private IECAPublic _EcaPublic = null;
        /// <summary>
        /// The company application row is set once in the constructor and read by every handler.
        /// Because it is never replaced, each rerun and export works on the same company.
        /// </summary>
        private DataRow _CurData = null;

        /// <summary>
        /// This constructor leaves _CurData null, so InitForm is not called and the buttons that
        /// read _CurData cannot be used.
        /// </summary>
        public DynamicCheckCheckUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// dr must carry CorpName, FullCorpCode, AptitudeNum and StateNum. All queries and service
        /// calls are keyed on these.
        /// </summary>
        public DynamicCheckCheckUser(IECAPublic ecaPublic, DataRow dr)
        {
            InitializeComponent();
            _EcaPublic = ecaPublic;
            _CurData = dr;
            // InitForm must run after both fields are assigned, because it reads _CurData and
            // queries through _EcaPublic.
            InitForm();
        }

        /// <summary>
        /// This doubles single quotes so a value can sit inside a quoted SQL literal; for example,
        /// O'Brien becomes O''Brien.
        /// </summary>
        private static string SqlValue(string value)
        {
            // Callers pass DataRow values through ToString(), which gives an empty string for
            // DBNull, so an empty value passes through unchanged.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the company label and the note, then rebuilds the grids from stored results. The
        /// empty catch at the end means a missing column, a failed query or an unreadable stored
        /// row leaves the grids as they were, with no message.
        /// </summary>
        private void InitForm()
        {
            labCorpName.Text = _CurData["CorpName"].ToString();

            // Clearing Text before setting SelectedText places the note into an empty box at the
            // caret.
            rtxtMemo.Text = "";
            // The fixed note explains the result wording; for example, an empty duplicate result
            // means the person does not repeat with another company.
            rtxtMemo.SelectedText="备注：\r\n    (1)‘是否备案人员’指该人员是否已通过企业版软件上报数据备案信息。如果该人员已上报备案信息，显示结果为“是”，如果该人员未上报备案信息，显示结果为“否”。\r\n    (2)‘备案从业人员查重结果’指该企业备案的从业人员是否与其他企业备案的从业人员重复。如果没有与其他企业从业人员重复，显示结果为空；如果与其他企业从业人员重复，系统将显示与其他企业人员重复的结果。\r\n    (3)‘注册人员查重结果’指该企业申报的技术骨干是否为注册人员以及是否与其他企业的注册人员重复。查重结果分3种：1)如果该技术骨干为注册人员，并且没有与其他企业重复，查重结果显示为空；2)如果该技术骨干不是注册人员，查重结果显示为非注册人员；3）如果该技术骨干为注册人员，并且与其他企业注册人员重复，系统将显示与其他企业注册人员重复的结果。";
            try
            {
                // One serializer instance is reused for every stored row in the loop below.
                SerializableClassTools<List<CCPackage>> sct = new SerializableClassTools<List<CCPackage>>();
                // PCFirstCensorItemNum 12 holds the technical staff result and 13 the registered
                // staff result. The two values are written in tsbtnRepeatCheck_Click, and the loop
                // below picks the grid by them.
                string LastExeSqlStrPC = " Select DTKH_AptitudeCheckUserRepeat.*  from DTKH_AptitudeCheckUserRepeat DTKH_AptitudeCheckUserRepeat WHERE PCFirstCensorItemNum  in(12,13) and FullCorpCode = '" + SqlValue(_CurData["FullCorpCode"].ToString()) + "' and AptitudeNum = '" + SqlValue(_CurData["AptitudeNum"].ToString())+"'" ;
                // SaveCheckPersonResult deletes before it inserts, so this normally returns at
                // most one row per item number. If two rows of the same item came back, the later
                // one would rebind the grid over the earlier one.
                DataSet ds = _EcaPublic.Database.ExecuteSql(LastExeSqlStrPC);

                // Technical staff currently on file, used to look up name and ID card by
                // AptitudeTechNum.
                string sqlCurSel = " SELECT AptitudeTechNum, UserName, IDCard FROM DTKH_AptitudeTech  where FullCorpCode = '{0}' and AptitudeNum = '{1}'";
                DataTable currTechDt = _EcaPublic.Database.ExecuteSql(string.Format(sqlCurSel, SqlValue(_CurData["FullCorpCode"].ToString()), SqlValue(_CurData["AptitudeNum"].ToString()))).Tables[0];

                string sqlCurSel2 = " SELECT 0 as XH,  UserName, IDCard, RegSealNum, AptitudeRegPeopleNum  FROM DTKH_AptitudeRegPeople where FullCorpCode = '{0}' and AptitudeNum = '{1}'";
                // Registered staff currently on file, used to look up name and ID card by
                // AptitudeRegPeopleNum.
                DataTable currRegPeopleDt = _EcaPublic.Database.ExecuteSql(string.Format(sqlCurSel2, SqlValue(_CurData["FullCorpCode"].ToString()), SqlValue(_CurData["AptitudeNum"].ToString()))).Tables[0];
       
                // Each stored row is one item number's whole result list for this company and
                // application.
                foreach (DataRow dataRow in ds.Tables[0].Rows)
                {
                    // The URL column holds the serialized XML written by SaveCheckPersonResult.
                    // This read must stay in step with the ToXMLString and SerializeObject steps
                    // there, or stored results cannot be read back.
                    string aStr = SeralizationObjectTool.UnSerializeObject((byte[])dataRow["URL"]).ToString();
                    
                    // Rebuilds the CCPackage list that was saved, with KCSJResult and RegResult
                    // already filled by the rerun.
                    List<CCPackage> LCheckResult = sct.CreateFromXMLString(aStr);
                    // The query filters to items 12 and 13, so the else branch here only handles
                    // 13, the registered staff results.
                    if (dataRow["PCFirstCensorItemNum"].ToString() == "12")
                    {
                        // XH is a string column, so the integer counter is converted when it is
                        // assigned.
                        System.Data.DataTable dt = new DataTable();
                        DataColumn dc1 = new DataColumn("XH", typeof(string));
                        DataColumn dc2 = new DataColumn("UserName", typeof(string));
                        DataColumn dc3 = new DataColumn("IDCard", typeof(string));
                        DataColumn dc4 = new DataColumn("CheckUserResult", typeof(string));
                        dt.Columns.Add(dc1);
                        dt.Columns.Add(dc2);
                        dt.Columns.Add(dc3);
                        dt.Columns.Add(dc4);

                        int iXH = 1;
                        foreach (var aobj in LCheckResult)
                        {
                            CCPackage obj = aobj;

                            // Results are joined to the current staff table by PersonGUID. A
                            // stored result for someone no longer in DTKH_AptitudeTech is dropped
                            // from the view.
                            DataRow[] selDr = currTechDt.Select(string.Format("AptitudeTechNum = '{0}'", obj.PersonGUID));

                            if (selDr.Length > 0)
                            {
                                // An empty RegResult, which the rerun stores when the service sent
                                // an empty message, adds nothing here. So KCSJ "没有重复" with
                                // RegResult "" yields an empty text and the person is skipped.
                                string aCheckResult = "";
                                // The shown text is the KCSJ finding plus ";" plus the
                                // registration finding, with the trailing ";" cut. For example,
                                // KCSJ "X" with registration "非注册人员" gives "X;" and then "X". When
                                // both are "没有重复", the text is empty and the person is skipped.
                                if (obj.KCSJResult != "没有重复")
                                    aCheckResult = obj.KCSJResult + ";";
                                //没有重复 非注册人员不需要显示
                                if (obj.RegResult != "没有重复" && obj.RegResult != "非注册人员")
                                    aCheckResult += obj.RegResult;
                                    
                                // People with nothing to report get no row. XH is raised only for
                                // added rows, so the numbers stay 1, 2, 3 with no gaps.
                                if (aCheckResult.Trim()=="") { continue; }
                                // The empty check above guarantees at least one character, so
                                // taking the last character cannot go out of range.
                                if (aCheckResult.Substring(aCheckResult.Length - 1, 1) == ";")
                                    aCheckResult = aCheckResult.Substring(0, aCheckResult.Length - 1);

                                // Name and ID card come from the current staff table, not from the
                                // stored package, so the grid shows the values on file now.
                                DataRow dr = dt.NewRow();
                                dr["XH"] = iXH;
                                dr["UserName"] = selDr[0]["UserName"];
                                dr["IDCard"] = selDr[0]["IDCard"];
                                dr["CheckUserResult"] = aCheckResult;
                                iXH++;
                                
                                dt.Rows.Add(dr);

                            }
                        }
                        // A grid is rebound only when a stored row of its kind exists. A grid with
                        // no stored row keeps what it showed before.
                        gridControlJSGGRY.DataSource = dt.DefaultView;
                    }
                    else
                    {
                        // Builds the same four-column table for the registered staff grid.
                        System.Data.DataTable dt = new DataTable();
                        DataColumn dc1 = new DataColumn("XH", typeof(string));
                        DataColumn dc2 = new DataColumn("UserName", typeof(string));
                        DataColumn dc3 = new DataColumn("IDCard", typeof(string));
                        DataColumn dc4 = new DataColumn("CheckUserResult", typeof(string));
                        dt.Columns.Add(dc1);
                        dt.Columns.Add(dc2);
                        dt.Columns.Add(dc3);
                        dt.Columns.Add(dc4);

                        int iXH = 1;
                        foreach (var aobj in LCheckResult)
                        {
                            // This branch reads the findings through aobj, which is the same
                            // object as obj.
                            CCPackage obj = aobj;
                            // Same join as the technical staff branch, but keyed on
                            // AptitudeRegPeopleNum.
                            DataRow[] selDr = currRegPeopleDt.Select(string.Format("AptitudeRegPeopleNum = '{0}'", obj.PersonGUID)); 
                            if (selDr.Length > 0)
                            {
                                // Same rule as the other branch: drop "没有重复", hide "非注册人员" in
                                // RegResult, join with ";", and skip the person when nothing is
                                // left.
                                string aCheckResult = "";
                                if (aobj.KCSJResult != "没有重复")
                                    aCheckResult = aobj.KCSJResult + ";";
                                //没有重复 非注册人员不需要显示
                                if (aobj.RegResult != "没有重复" && aobj.RegResult != "非注册人员")
                                    aCheckResult += aobj.RegResult;

                                if (aCheckResult.Trim() == "") { continue; }
                                if (aCheckResult.Substring(aCheckResult.Length - 1, 1) == ";")
                                    aCheckResult = aCheckResult.Substring(0, aCheckResult.Length - 1);

                                DataRow dr = dt.NewRow();
                                dr["XH"] = iXH;
                                dr["UserName"] = selDr[0]["UserName"];
                                dr["IDCard"] = selDr[0]["IDCard"];
                                dr["CheckUserResult"] = aCheckResult;
                                iXH++;
                                dt.Rows.Add(dr);

                            }
                        }
                        // Item 13 results go to the grid on the second tab.
                        gridControlZCZYRY.DataSource = dt.DefaultView;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Closes the form without writing anything; results are stored only by the rerun handler.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reruns the check. It resolves service addresses, builds one CCPackage list for technical
        /// staff and one for registered staff, and then takes the platform path or the PeopleCCType
        /// "2" path. Each path calls SaveCheckPersonResult for item 13 and then item 12 when its
        /// service answers allow it, then reloads through InitForm. Any exception lands in the
        /// catch and shows the failure text with the exception message.
        /// </summary>
        private void tsbtnRepeatCheck_Click(object sender, EventArgs e)
        {            
            try
            {
                // Filled through ref by the service calls and shown when one of them reports
                // failure.
                string strErrorMsg = "";

                // paraAgency and paraOperate are fixed arguments passed to the name server lookups
                // below.
                String paraAgency = "2";
                String paraOperate = "0";
                // StateNum chooses which platform's service addresses the name server returns.
                String paraPlatformSource = _CurData["StateNum"].ToString();

                //获取服务
                NameServerProxy nsProxy = new NameServerProxy(EcaClientCSFramework.ECAPublicModule.NetworkConfig.WebSrvUrl, ECAPublicModule.NetworkConfig);

                // apServerCtrl is built from this URL and used only for checkRegPerson on the
                // platform path.
                string paraApServerUrl = nsProxy.getRYCCServiceURL(paraAgency, paraPlatformSource, paraOperate); //人员查重服务
                // kcsjAccCtrl is built from this URL and used for CheckCaseUser on both paths.
                string paraKcsjAccServerUrl = nsProxy.getKCSJCCServiceURL(paraAgency, paraPlatformSource); //考察数据查重服务
                // kcsjCarCtrl is built from this config URL and used only for the submit checks on
                // the PeopleCCType "2" path.
                string paraKcsjCarServerUrl = nsProxy.getConfigUrl(202, paraAgency, paraPlatformSource); //考察数据查重服务

                CCServerProxy apServerCtrl = new CCServerProxy(paraApServerUrl, EcaClientCSFramework.ECAPublicModule.NetworkConfig);

                // If KCSJccServerCtrl is not a KCSJCCServerWSWrapper, the as cast yields null and
                // setting Timeout throws, which the outer catch reports as a failed rerun.
                KCSJCCServerProxy kcsjAccCtrl = new KCSJCCServerProxy(paraKcsjAccServerUrl, EcaClientCSFramework.ECAPublicModule.NetworkConfig);
                (kcsjAccCtrl.KCSJccServerCtrl as KCSJCCServerWSWrapper).Timeout = 1800000;

                KCSJCCServerProxy kcsjCarCtrl = new KCSJCCServerProxy(paraKcsjCarServerUrl, EcaClientCSFramework.ECAPublicModule.NetworkConfig);
                (kcsjCarCtrl.KCSJccServerCtrl as KCSJCCServerWSWrapper).Timeout = 1800000;

                // Both lists are passed by ref to CheckCaseUser and later get RegResult filled in
                // place, so these objects carry every finding into SaveCheckPersonResult.
                List<CCPackage> lDTKHApUserWaitCheck = new List<CCPackage>();
                List<CCPackage> lDTKHRegPeopleWaitCheck = new List<CCPackage>();                

                //组装待查重人员信息列表
                //1.收集备案人员信息
                string sqlCurSel = "Select UserName,IDCard,AptitudeTechNum from DTKH_AptitudeTech where FullCorpCode='" + SqlValue(_CurData["FullCorpCode"].ToString()) +
                    "' and AptitudeNum='" + SqlValue(_CurData["AptitudeNum"].ToString()) + "'";
                // Staff rows are read fresh on each rerun, so people added or removed since the
                // last check are reflected.
                DataSet dsTechUser = ECAPublicModule.ECAPublic.Database.ExecuteSql(sqlCurSel);

                // Each package keeps the row key in PersonGUID; InitForm later joins stored
                // results back to the staff tables by this value.
                foreach (DataRow dr in dsTechUser.Tables[0].Rows)
                {
                    CCPackage package = new CCPackage();
                    package.CorpName = _CurData["CorpName"].ToString();
                    package.PersonGUID = dr["AptitudeTechNum"].ToString();
                    package.UserName = dr["UserName"].ToString();
                    package.IDCard = dr["IDCard"].ToString();
                    lDTKHApUserWaitCheck.Add(package);
                }

                // The packages already hold copies of the row values, so clearing the set does not
                // affect them.
                dsTechUser.Clear();

                //2.收集注册锁上注册人员信息
                sqlCurSel = "select UserName,IDCard,RegSealNum,AptitudeRegPeopleNum from DTKH_AptitudeRegPeople where AptitudeNum='" + SqlValue(_CurData["AptitudeNum"].ToString()) +
                  "' and FullCorpCode='" + SqlValue(_CurData["FullCorpCode"].ToString()) + "'";
                // Same company and application filter as the technical staff query, with the
                // conditions in the other order.
                DataSet ds = ECAPublicModule.ECAPublic.Database.ExecuteSql(sqlCurSel);

                // Only registered staff packages carry StampNum, taken from RegSealNum.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    CCPackage package = new CCPackage();
                    package.CorpName = _CurData["CorpName"].ToString();
                    package.PersonGUID = dr["AptitudeRegPeopleNum"].ToString();
                    package.UserName = dr["UserName"].ToString();
                    package.IDCard = dr["IDCard"].ToString();
                    package.StampNum = dr["RegSealNum"].ToString();
                    lDTKHRegPeopleWaitCheck.Add(package);
                }

                // Both start at 0 and are passed by ref to CheckCaseUser, so a status of 1 later
                // needs that call to report 1.
                int CaseUserReturn = 0; int RegUserReturn = 0;

                // The platform path is the default. It is left only when PeopleCCType is "2"; a
                // missing value or any other value keeps it.
                bool Checkbool = true;

                //人员备案，注册人员锁定开关
                //PeopleCCType 1查重平台 2省查重
                string sqlSysParamInfoCCType = "select ParamValue from tbSysParamInfo where ParamName = 'PeopleCCType'";

                // A null result or any value other than "1" or "2" leaves Checkbool at its default
                // of true.
                object oCCType = ECAPublicModule.ECAPublic.Database.ExecuteScalar(sqlSysParamInfoCCType);

                if (oCCType != null)
                {
                    if (oCCType.ToString() == "1")
                    {
                        Checkbool = true;
                    }
                    else if (oCCType.ToString() == "2")
                    {
                        Checkbool = false;
                    }
                }

                // Platform path: CheckCaseUser first, then two checkRegPerson calls, one per staff
                // list.
                if (Checkbool)
                {
                    //考核人员查重
                    bool blnSuccess = kcsjAccCtrl.CheckCaseUser(0, _CurData["CorpName"].ToString(), ref lDTKHApUserWaitCheck, ref lDTKHRegPeopleWaitCheck, ref CaseUserReturn, ref RegUserReturn, ref strErrorMsg);
                    if (!blnSuccess)
                    {
                        // A failed CheckCaseUser ends the handler here, before any save or reload.
                        MessageBoxEx.Show(strErrorMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (blnSuccess)
                    {
                        //备案人员查重
                        List<PersonListPackage> lPerson = new List<PersonListPackage>();
                        // Stays null unless checkRegPerson fills it; a null answer skips the save
                        // for this list.
                        List<ConfirmDataPackage> returnValue = null;

                        // This request is built from the registered staff list, and its answers
                        // are written back into that same list.
                        foreach (CCPackage package in lDTKHRegPeopleWaitCheck)
                        {
                            PersonListPackage packageNew = new PersonListPackage();
                            packageNew.PersonGUID = package.PersonGUID;
                            packageNew.PersonName = package.UserName;
                            // An ID of exactly 15 characters goes to PersonCard15. Every other
                            // length, including empty, goes to PersonCard18.
                            if (package.IDCard.Length == 15)
                            {
                                packageNew.PersonCard15 = package.IDCard;
                            }
                            else
                            {
                                packageNew.PersonCard18 = package.IDCard;
                            }

                            lPerson.Add(packageNew);
                        }

                        // The answer list is passed by ref; each ConfirmDataPackage carries a GUID
                        // and an ErrMsg.
                        bool bRegSuccess = apServerCtrl.checkRegPerson(_CurData["CorpName"].ToString(), lPerson, ref returnValue);

                        // Starts at 1 and drops to 0 on any non-empty message. For example,
                        // messages "", "" and "X" give 0, while all empty messages keep 1.
                        int OtherRegUserReturn = 1;
                        if (bRegSuccess && returnValue != null)
                        {
                            foreach (ConfirmDataPackage package in returnValue)
                            {
                                // For registered staff, any non-empty message clears
                                // OtherRegUserReturn.
                                if (package.ErrMsg != "")
                                {
                                    OtherRegUserReturn = 0;
                                }

                                String guid = package.GUID;
                                // Each service answer is matched to its package by GUID. Only the
                                // first match is updated, and answers with no matching GUID are
                                // ignored.
                                foreach (CCPackage obj in lDTKHRegPeopleWaitCheck)
                                {
                                    if (obj.PersonGUID == guid)
                                    {
                                        // Any message is stored as the finding, even an empty one.
                                        obj.RegResult = package.ErrMsg;
                                        break;
                                    }
                                }
                            }

                            //保存备案人员查重结果
                            int iStatusNum = 0;
                            // The status is 1 only when both flags are 1; otherwise it stays 0.
                            if (CaseUserReturn == 1 && OtherRegUserReturn == 1)
                            {
                                // For example, CaseUserReturn 1 with one non-empty registration
                                // message gives OtherRegUserReturn 0 and so a status of 0.
                                iStatusNum = 1;
                            }

                            // Registered staff results are saved before the technical staff check
                            // runs. A failure in that later call still leaves this save in place.
                            SaveCheckPersonResult(lDTKHRegPeopleWaitCheck, _CurData["AptitudeNum"].ToString(), _CurData["FullCorpCode"].ToString(), 13, iStatusNum);

                        }

                        //注册人员查重

                        List<PersonListPackage> lPersonReg = new List<PersonListPackage>();
                        // Second call: the technical staff list is checked against the
                        // registration service.
                        List<ConfirmDataPackage> returnRegValue = null;
                        foreach (CCPackage package in lDTKHApUserWaitCheck)
                        {
                            PersonListPackage packageNew = new PersonListPackage();
                            packageNew.PersonGUID = package.PersonGUID;
                            packageNew.PersonName = package.UserName;
                            if (package.IDCard.Length == 15)
                            {
                                packageNew.PersonCard15 = package.IDCard;
                            }
                            else
                            {
                                packageNew.PersonCard18 = package.IDCard;
                            }

                            lPersonReg.Add(packageNew);
                        }

                        // bRegSuccess is reused; its value from the first call no longer matters
                        // here.
                        bRegSuccess = apServerCtrl.checkRegPerson(_CurData["CorpName"].ToString(), lPersonReg, ref returnRegValue);

                        // Starts at 1. A "非注册人员" message does not lower it, so the answers "非注册人员"
                        // and "" keep 1, while any other non-empty message gives 0.
                        int AptechUser = 1;
                        if (bRegSuccess && returnRegValue != null)
                        {
                            foreach (ConfirmDataPackage package in returnRegValue)
                            {
                                //注册查重没有重复的才看是否非注册人员
                                if (package.ErrMsg != "" && package.ErrMsg != "非注册人员")
                                {
                                    AptechUser = 0;
                                }

                                String guid = package.GUID;
                                foreach (CCPackage obj in lDTKHApUserWaitCheck)
                                {
                                    if (obj.PersonGUID == guid)
                                    {
                                        // "非注册人员" is kept in RegResult here; InitForm hides it
                                        // when it builds the grid text.
                                        obj.RegResult = package.ErrMsg;
                                        break;
                                    }
                                }
                            }

                            //保存备案人员查重结果

                            int iStatusNum = 0;
                            if (CaseUserReturn == 1 && AptechUser == 1)
                            {
                                iStatusNum = 1;
                            }

                            // When this call fails or returns null, only item 13 is saved on this
                            // run, but the handler still reloads and shows the success message.
                            SaveCheckPersonResult(lDTKHApUserWaitCheck, _CurData["AptitudeNum"].ToString(), _CurData["FullCorpCode"].ToString(), 12, iStatusNum);
                        }
                    }
                }
                else
                {
                    // Regcode and AptechUser are set through ref by the submit check calls below.
                    int Regcode = 0; int AptechUser = 0;
                    int CaseUserReturnDB = 0; int RegUserReturnDB = 0;
                    //获取湖北本地代码
                    string userCheckRegion = "000000000000";

                    // Looks up the region code for this path from SysConfig.
                    string strSql = " select * from  SysConfig Where SysConfigCode='QGConfig.Hubei.QGUserCheckRegion' ";

                    DataTable lsdt = ECAPublicModule.ECAPublic.Database.ExecuteSql(strSql).Tables[0];

                    // Only the first matching row is used, and its value is trimmed. With no row,
                    // the default set just above stays.
                    if (lsdt.Rows.Count > 0)
                    {
                        userCheckRegion = lsdt.Rows[0]["SysConfigValue"].ToString().Trim();
                    }


                    //考核人员查重上报
                    bool blnSuccess = kcsjAccCtrl.CheckCaseUser(0, _CurData["CorpName"].ToString(), ref lDTKHApUserWaitCheck, ref lDTKHRegPeopleWaitCheck, ref CaseUserReturn, ref RegUserReturn, ref strErrorMsg);


                    // strXML is used only by the version-matched branch, and bResult stays false
                    // unless a submit check succeeds.
                    string strXML = string.Empty;
                    bool bResult = false;


                    //18的更新包 防止组装包链接异常 重新组装链接
                    if (GlobalConsts.PackageSn_Version == "2.08.180306")
                    {
                        // Rebuilds the package XML for this exact version string; any other
                        // version takes the else branch.
                        strXML = XmlOperationLogic.xDecompression_PackagaSn_Version(GlobalConsts.PackageSn_Version);

                            // This puts the region code in quotes as the value of the
                            // ReleaseRegionCode attribute in the rebuilt package XML.
                            strXML = strXML.Replace("ReleaseRegionCode=", "ReleaseRegionCode=\"" + userCheckRegion + "\" ");
                            // Here the rebuilt XML is passed in the first argument, where the else
                            // branch passes userCheckRegion.
                            bResult = kcsjCarCtrl.CheckUserInfoBeforeSubmit_LocalCompanySoft(strXML, 0, ref Regcode, ref AptechUser, ref strErrorMsg);
                    }
                    else
                    {
                        // The first check sets Regcode, which decides whether the second submit
                        // check runs.
                        int feedmessageint = SubmitDataToServer.CheckUserInfoBeforeSubmit(kcsjCarCtrl, 0, 0, ref Regcode, ref AptechUser, ref strErrorMsg);
                        // For Regcode 34 the user may retry. No ends the handler without saving;
                        // Yes sets feedmessageint to 1 so the submit below still runs.
                        if (Regcode == 34)
                        {
                            if (MessageBoxEx.Show("上报数据添加时间至服务器验证失败，是否重新上传？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                            {
                                return;
                            }
                            feedmessageint = 1;
                        }
                        else if (Regcode != 1)
                        {
                            // Any Regcode other than 1 or 34 shows the service message and stops
                            // without saving.
                            MessageBoxEx.Show(strErrorMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // With Regcode 1 but a return value other than 1, the handler stops with
                        // no message and saves nothing.
                        if (feedmessageint != 1)
                        {
                            return;
                        }
                        // Its result in bResult, together with blnSuccess, decides whether
                        // anything is saved.
                        bResult = kcsjCarCtrl.CheckUserInfoBeforeSubmit_LocalCompanySoft(userCheckRegion, 0, ref Regcode, ref AptechUser, ref strErrorMsg);
                    }

                    // Both service calls have already run by here. Either failure stops the
                    // handler before any result is saved.
                    if (!blnSuccess)
                    {
                        MessageBoxEx.Show(strErrorMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (!bResult)
                    {
                        MessageBoxEx.Show(strErrorMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    
                    if (blnSuccess && bResult)
                    {
                        //保存备案人员查重结果

                        int iStatusNum = 0;
                        // In this path both lists are saved: registered staff under 13, then
                        // technical staff under 12.
                        if (CaseUserReturn == 1 && RegUserReturn == 1)
                        {
                            // Item 13's status uses RegUserReturn from CheckCaseUser, not a
                            // registration service answer.
                            iStatusNum = 1;
                        }

                        SaveCheckPersonResult(lDTKHRegPeopleWaitCheck, _CurData["AptitudeNum"].ToString(), _CurData["FullCorpCode"].ToString(), 13, iStatusNum);

                        // Item 12's status uses AptechUser from the submit check. For example,
                        // CaseUserReturn 1 and AptechUser 0 give status 0, even if item 13 got 1.
                        if (CaseUserReturn == 1 && AptechUser == 1)
                        {
                            iStatusNum = 1;
                        }
                        else
                        {
                            iStatusNum = 0;
                        }

                        SaveCheckPersonResult(lDTKHApUserWaitCheck, _CurData["AptitudeNum"].ToString(), _CurData["FullCorpCode"].ToString(), 12, iStatusNum);
                    }
                }

                // Reloading from the database makes the grids show what was just saved, not the
                // in-memory lists.
                InitForm();

                // Reached after any path that did not return early, including runs where a list
                // was not saved.
                MessageBox.Show("重新查重成功！", "提示", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                    // The exception text is appended to the failure message so the cause is
                    // visible.
                    MessageBox.Show("重新查重失败！" + ex.Message, "提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Exports the two grids' tables into a file named .doc. The content is the template text
        /// with its placeholders replaced, written as GB2312 text.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "word文档(*.doc)|*.doc";
            dlg.Title = "选择导出路径";
            // The suggested name ends in .doc, but the bytes written are the filled template text.
            dlg.DefaultExt = ".doc";

            // This is the default file name; the user may change it in the dialog.
            string sFileName = _CurData["CorpName"].ToString() + "-人员重复情况一览表";
            dlg.FileName = sFileName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string aModelCode1 = "CheckUserTemplate";
                    // Fetches the template as a file resource by its code; a null stream stops the
                    // export with a message.
                    Stream stream = ConfigResMan.ModelResMan[aModelCode1, EnumECAConfig.File];
                    if (stream == null)
                    {
                        MessageBox.Show("模板文件读取失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    byte[] bytes = null;

                    string all = "";
                    string content = "";

                    string item = "";
                    string line1 = "";

                    StringBuilder WrittenContent = new StringBuilder();
                    // The buffer is sized from the stream length and read in one call, then the
                    // stream is closed.
                    bytes = new byte[stream.Length];
                    stream.Read(bytes, 0, (int)stream.Length);
                    stream.Close();
                    stream = null;

                    // The template is decoded as GB2312 and the file is written in GB2312. Both
                    // must match or the Chinese text is garbled.
                    all = Encoding.GetEncoding("gb2312").GetString(bytes);
                    // The label holds the CorpName that InitForm set, so the header matches the
                    // form.
                    all = all.Replace("%CorpName%", labCorpName.Text);

                    // Position of the first loop marker; everything before it is the report's
                    // opening text.
                    int pStart_1 = all.IndexOf("BeginLoop1");
                    // The text before the first marker, minus the one character just before it. If
                    // a marker is missing, IndexOf returns -1, Substring throws, and the catch
                    // below reports the export as failed.
                    line1 = all.Substring(0, pStart_1 - 1);
                    WrittenContent.Append(line1);


                    // End marker of loop 1; the text between the two loops starts from here.
                    int pEnd_1 = all.IndexOf("EndLoop1");
                    // The loop body starts one character after the "BeginLoop1" marker and ends
                    // two characters before "EndLoop1". For example, with the markers at 100 and
                    // 150, this is Substring(111, 38).
                    item = all.Substring(pStart_1 + "BeginLoop1".Length + 1, pEnd_1 - pStart_1 - "BeginLoop1".Length - 2);

                    // Loop 1 is filled from the registered staff grid and loop 2 from the
                    // technical staff grid. A grid with no DataView adds no rows.
                    DataView view = this.gridControlZCZYRY.DataSource as DataView;
                    // Rows come from the whole bound table, so they match the grid's rows as
                    // InitForm built them.
                    DataTable gridview = view != null ? view.Table : null;
                    if (gridview != null)
                    {
                        int i = 1;
                        foreach (DataRow dr in gridview.Rows)
                        {
                            // Report numbering restarts at 1 for each loop and does not use the
                            // grid's XH column.
                            content = item.Replace("%Num%", (i).ToString());
                            content = content.Replace("%UserName%", dr["UserName"].ToString());
                            content = content.Replace("%IDCard%", dr["IDCard"].ToString());
                            content = content.Replace("%CheckUserResult%", dr["CheckUserResult"].ToString());
                            // Each row appends one filled copy of the loop body, so an empty table
                            // leaves the loop section empty.
                            WrittenContent.Append(content);
                            i++;
                        }
                    }

                    // Start marker of loop 2; the text between EndLoop1 and this marker is copied
                    // as-is.
                    int pStart_2 = all.IndexOf("BeginLoop2");
                    // "iEndLoop1" has 9 characters, so this skips the 8-character marker and one
                    // character after it.
                    line1 = all.Substring(pEnd_1 + "iEndLoop1".Length, pStart_2 - pEnd_1 - "iEndLoop1".Length - 1);
                    WrittenContent.Append(line1);

                    int pEnd_2 = all.IndexOf("EndLoop2");
                    // "iBeginLoop2" has 11 characters. For example, with BeginLoop2 at 300 and
                    // EndLoop2 at 360, this is Substring(311, 47), covering positions 311 to 357.
                    item = all.Substring(pStart_2 + "iBeginLoop2".Length, pEnd_2 - pStart_2 - "iBeginLoop2".Length - 2);

                    // Loop 2 is filled from the technical staff grid, which holds the item 12
                    // results.
                    DataView view2 = this.gridControlJSGGRY.DataSource as DataView;
                    DataTable gridview2 = view2 != null ? view2.Table : null;
                    if (gridview2 != null)
                    {
                        int i = 1;
                        foreach (DataRow dr in gridview2.Rows)
                        {
                            content = item.Replace("%Num%", (i).ToString());
                            content = content.Replace("%UserName%", dr["UserName"].ToString());
                            content = content.Replace("%IDCard%", dr["IDCard"].ToString());
                            content = content.Replace("%CheckUserResult%", dr["CheckUserResult"].ToString());
                            WrittenContent.Append(content);
                            i++;
                        }
                    }

                    // "iEndLoop2" has 9 characters, so the tail starts one character past the
                    // 8-character marker. For example, EndLoop2 at 360 gives Substring(369).
                    line1 = all.Substring(pEnd_2 + "iEndLoop2".Length);
                    WrittenContent.Append(line1);

                    sFileName = dlg.FileName;
                    // FileMode.Create replaces an existing file with the same name.
                    FileStream fs = new FileStream(sFileName, FileMode.Create, FileAccess.Write);
                    StreamWriter mysw = new StreamWriter(fs, Encoding.GetEncoding("gb2312"));
                    // WriteLine adds a line break after the whole report.
                    mysw.WriteLine(WrittenContent.ToString());
                    // Closing the writer flushes the text and closes the underlying FileStream.
                    mysw.Close();
                    MessageBox.Show("导出成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception aEx)
                {
                    // Errors from marker lookups, the template or the file write all end here with
                    // the exception text.
                    MessageBox.Show("导出人员重复结果失败：" + aEx.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }

        #region 保存查重结果
        /// <summary>
        /// 保存查重结果
        /// </summary>
        /// <param name="LCheckResult">查重结果List</param>
        private bool SaveCheckPersonResult(List<CCPackage> LCheckResult, string strAptitudeNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum)
        {
            // Stores one result list for one item number. Returns false on any exception, and a
            // failure after the delete leaves no stored row for that item until the next
            // successful save.
            try
            {
                SerializableClassTools<List<CCPackage>> sct = new SerializableClassTools<List<CCPackage>>();
                // ToXMLString and SerializeObject must match CreateFromXMLString and
                // UnSerializeObject in InitForm.
                string aStr = sct.ToXMLString(LCheckResult);

                // The serialized bytes go into the URL column through the Image parameter below.
                byte[] bt = (byte[])SeralizationObjectTool.SerializeObject(aStr);

                // Deleting before inserting keeps at most one stored result from this method per
                // company, application and item number.
                string ExeSqlStrPC = "delete from DTKH_AptitudeCheckUserRepeat where FullCorpCode = '" + SqlValue(strFullCorpCode) + "' and AptitudeNum = '" + SqlValue(strAptitudeNum) + "' and PCFirstCensorItemNum = '" + PCFirstCensorItemNum.ToString() + "'";
                // The item number is written as a quoted literal in the delete condition.
                ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(ExeSqlStrPC);


                // The insert uses parameters, so the values here are not placed into the SQL text.
                ExeSqlStrPC = "insert into DTKH_AptitudeCheckUserRepeat(ApCheckUserRepeatNum,FullCorpCode,AptitudeNum,CensorName,CensorDate,URL,PCFirstCensorItemNum,StatusNum) values " +
                "(@ApCheckUserRepeatNum,@FullCorpCode,@AptitudeNum,@CensorName,@CensorDate,@URL,@PCFirstCensorItemNum,@StatusNum)";

                // The array order must match the index assignments below, from 0 for the key to 7
                // for the status.
                SqlParameter[] arrSqlParams ={
                                            new SqlParameter("@ApCheckUserRepeatNum",  SqlDbType.VarChar),
                                            new SqlParameter("@FullCorpCode",  SqlDbType.VarChar),
                                            new SqlParameter("@AptitudeNum", SqlDbType.VarChar) ,
                                            new SqlParameter("@CensorName", SqlDbType.VarChar) ,
                                            new SqlParameter("@CensorDate", SqlDbType.DateTime) ,             
                                            new SqlParameter("@URL", SqlDbType.Image) ,
                                            new SqlParameter("@PCFirstCensorItemNum", SqlDbType.Int) ,
                                            new SqlParameter("@StatusNum", SqlDbType.Int) 
                                            };

                // The "B" format gives the GUID wrapped in braces.
                arrSqlParams[0].Value = System.Guid.NewGuid().ToString("B");
                arrSqlParams[1].Value = strFullCorpCode;
                arrSqlParams[2].Value = strAptitudeNum;
                // Rows saved here always record "系统" as the checker.
                arrSqlParams[3].Value = "系统";
                // The check time is the client's local clock at save time.
                arrSqlParams[4].Value = DateTime.Now;
                arrSqlParams[5].Value = bt;
                arrSqlParams[6].Value = PCFirstCensorItemNum;
                // 1 when the caller's flags both reported 1, otherwise 0.
                arrSqlParams[7].Value = iStatusNum;

                ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(ExeSqlStrPC, arrSqlParams);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Wired to Load but empty; the data is loaded in the constructor through InitForm.
        /// </summary>
        private void frmAC_JSJCS_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Holds designer components so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components only on an explicit dispose, then lets the base Form clean
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout: a toolbar with rerun, print and close buttons; a top panel with the
        /// company name; a two-tab control with the technical staff grid first and the registered
        /// staff grid second; and a read-only note box docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynamicCheckCheckUser));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnRepeatCheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlJSGGRY = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlZCZYRY = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labCorpName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rtxtMemo = new System.Windows.Forms.RichTextBox();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJSGGRY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZCZYRY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnRepeatCheck,
            this.toolStripButton2,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(845, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnRepeatCheck
            // 
            this.tsbtnRepeatCheck.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRepeatCheck.Image")));
            this.tsbtnRepeatCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRepeatCheck.Name = "tsbtnRepeatCheck";
            this.tsbtnRepeatCheck.Size = new System.Drawing.Size(76, 22);
            this.tsbtnRepeatCheck.Text = "重新查重";
            this.tsbtnRepeatCheck.Click += new System.EventHandler(this.tsbtnRepeatCheck_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton2.Text = "打印";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton1.Text = "关闭";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.rtxtMemo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(845, 486);
            this.panel1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.xtraTabPage1;
            this.tabControl1.Size = new System.Drawing.Size(845, 325);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControlJSGGRY);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.xtraTabPage1.Size = new System.Drawing.Size(836, 293);
            this.xtraTabPage1.Text = "技术骨干人员重复情况";
            // 
            // gridControlJSGGRY
            // 
            this.gridControlJSGGRY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlJSGGRY.EmbeddedNavigator.Name = "";
            this.gridControlJSGGRY.Location = new System.Drawing.Point(3, 3);
            this.gridControlJSGGRY.LookAndFeel.SkinName = "Money Twins";
            this.gridControlJSGGRY.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlJSGGRY.MainView = this.gridView1;
            this.gridControlJSGGRY.Name = "gridControlJSGGRY";
            this.gridControlJSGGRY.Size = new System.Drawing.Size(830, 287);
            this.gridControlJSGGRY.TabIndex = 0;
            this.gridControlJSGGRY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn10});
            this.gridView1.GridControl = this.gridControlJSGGRY;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "序号";
            this.gridColumn12.FieldName = "XH";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "人员姓名";
            this.gridColumn7.FieldName = "UserName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "证件号码";
            this.gridColumn8.FieldName = "IDCard";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 108;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "人员重复情况";
            this.gridColumn10.FieldName = "CheckUserResult";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            this.gridColumn10.Width = 300;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControlZCZYRY);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.xtraTabPage2.Size = new System.Drawing.Size(836, 293);
            this.xtraTabPage2.Text = "注册人员重复情况";
            // 
            // gridControlZCZYRY
            // 
            this.gridControlZCZYRY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlZCZYRY.EmbeddedNavigator.Name = "";
            this.gridControlZCZYRY.Location = new System.Drawing.Point(3, 3);
            this.gridControlZCZYRY.LookAndFeel.SkinName = "Money Twins";
            this.gridControlZCZYRY.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlZCZYRY.MainView = this.gridView2;
            this.gridControlZCZYRY.Name = "gridControlZCZYRY";
            this.gridControlZCZYRY.Size = new System.Drawing.Size(830, 287);
            this.gridControlZCZYRY.TabIndex = 0;
            this.gridControlZCZYRY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn0,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn5});
            this.gridView2.GridControl = this.gridControlZCZYRY;
            this.gridView2.Name = "gridView2";
            // 
            // gridColumn0
            // 
            this.gridColumn0.Caption = "序号";
            this.gridColumn0.FieldName = "XH";
            this.gridColumn0.Name = "gridColumn0";
            this.gridColumn0.Visible = true;
            this.gridColumn0.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "人员姓名";
            this.gridColumn1.FieldName = "UserName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "证件号码";
            this.gridColumn2.FieldName = "IDCard";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 108;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "人员重复情况";
            this.gridColumn5.FieldName = "CheckUserResult";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 300;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labCorpName);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(845, 28);
            this.panel2.TabIndex = 1;
            // 
            // labCorpName
            // 
            this.labCorpName.AutoSize = true;
            this.labCorpName.Location = new System.Drawing.Point(69, 7);
            this.labCorpName.Name = "labCorpName";
            this.labCorpName.Size = new System.Drawing.Size(0, 12);
            this.labCorpName.TabIndex = 1;
            this.labCorpName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-2, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "企业名称：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rtxtMemo
            // 
            this.rtxtMemo.BackColor = System.Drawing.SystemColors.Control;
            this.rtxtMemo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtMemo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtxtMemo.Location = new System.Drawing.Point(0, 353);
            this.rtxtMemo.Name = "rtxtMemo";
            this.rtxtMemo.ReadOnly = true;
            this.rtxtMemo.Size = new System.Drawing.Size(845, 133);
            this.rtxtMemo.TabIndex = 2;
            this.rtxtMemo.Text = "";
            // 
            // DynamicCheckCheckUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 511);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "DynamicCheckCheckUser";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人员查重结果";
            this.Load += new System.EventHandler(this.frmAC_JSJCS_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJSGGRY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZCZYRY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labCorpName;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// First tab's grid, bound by InitForm to item 12 results and used for loop 2 of the
        /// export.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlJSGGRY;
        /// <summary>
        /// Second tab's grid, bound by InitForm to item 13 results and used for loop 1 of the
        /// export.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlZCZYRY;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Toolbar button wired to tsbtnRepeatCheck_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbtnRepeatCheck;
        /// <summary>
        /// Read-only note box at the bottom of the form, filled by InitForm.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtxtMemo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    }
}
