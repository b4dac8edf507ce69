/*
 * Shows and reruns personnel duplicate-check results for one company's qualification application,
 * identified by the FullCorpCode and AptitudeNum of the DataRow passed to the constructor.
 * InitForm reads the stored result blobs for check items 12 and 13, turns each back into a list of
 * CCPackage records, and joins them with the company's technical staff and registered staff tables
 * to fill two grids. The rerun button gathers those same staff rows and sends them to remote
 * checking services chosen by the PeopleCCType system parameter. It writes each list back through
 * SaveCheckPersonResult, then calls InitForm again so the grids show what was just stored. Export
 * writes both grids to separate spreadsheet files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using RALVAZA.Tools;
using RALVAZA.Tools.XML;
using EcaClientCSFramework;
using Common;
using System.Web.Services.Protocols;
using RALVAZA.Data;
using BELRALIN.WBDT.Data;
using System.Net.Security;
namespace KCSJ
{
    public class frmAC_JSJCS : Form
    {
        /// <summary>
        /// Database access used only by InitForm; the rerun and save paths go through the static
        /// ECAPublicModule.ECAPublic instead.
        /// </summary>
        private IECAPublic _EcaPublic;
        /// <summary>
        /// The selected application row; the code reads its CorpName, FullCorpCode, AptitudeNum and
        /// StateNum columns, so all four must exist in it.
        /// </summary>
        private DataRow _CurData;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labCorpName;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Grid for item 12 results (technical staff), shown through gridView1.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlJSGGRY;
        /// <summary>
        /// Grid for item 13 results (registered staff), shown through gridView2.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlZCZYRY;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ToolStripButton tsbtnRepeatCheck;
        private System.Windows.Forms.RichTextBox rtxtMemo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only and leaves _EcaPublic and _CurData unset, so InitForm is not
        /// run and no data is loaded.
        /// </summary>
        public frmAC_JSJCS()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Both values are stored before InitForm runs, because it needs them to label the form and
        /// query the results.
        /// </summary>
        public frmAC_JSJCS(IECAPublic ecaPublic, DataRow dr)
        {
            InitializeComponent();
            _EcaPublic = ecaPublic;
            _CurData = dr;
            InitForm();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; a null value yields an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds both grids from the stored results; it runs at construction and again after
        /// each rerun. Any exception is swallowed, so a failed load leaves each grid with whatever
        /// DataSource it had before.
        /// </summary>
        private void InitForm()
        {
            labCorpName.Text = _CurData["CorpName"].ToString();
            rtxtMemo.Text = "";
            // Text is cleared first and the note is then inserted at the caret, so each reload
            // replaces the note instead of appending a second copy.
            rtxtMemo.SelectedText = "备注：\r\n    (1)‘是否备案人员’指该人员是否已通过企业版软件上报数据备案信息。如果该人员已上报备案信息，显示结果为“是”，如果该人员未上报备案信息，显示结果为“否”。\r\n    (2)‘备案从业人员查重结果’指该企业备案的从业人员是否与其他企业备案的从业人员重复。如果没有与其他企业从业人员重复，显示结果为空；如果与其他企业从业人员重复，系统将显示与其他企业人员重复的结果。\r\n    (3)‘注册人员查重结果’指该企业申报的技术骨干是否为注册人员以及是否与其他企业的注册人员重复。查重结果分3种：1)如果该技术骨干为注册人员，并且没有与其他企业重复，查重结果显示为空；2)如果该技术骨干不是注册人员，查重结果显示为非注册人员；3）如果该技术骨干为注册人员，并且与其他企业注册人员重复，系统将显示与其他企业注册人员重复的结果。";
            try
            {
                // One parser reused for every result row; it reads the XML that
                // SaveCheckPersonResult produces with ToXMLString.
                RALVAZA.Tools.XML.SerializableClassTools<List<BELRALIN.WBDT.Data.CCPackage>> mySerial = new SerializableClassTools<List<BELRALIN.WBDT.Data.CCPackage>>();
                
                // Item 12 rows hold technical staff results and item 13 rows hold registered staff
                // results, the same numbers SaveCheckPersonResult writes.
                string sql = " Select AC_AptitudeCheckUserRepeat.*  from AC_AptitudeCheckUserRepeat AC_AptitudeCheckUserRepeat WHERE PCFirstCensorItemNum  in(12,13) and FullCorpCode = '"+SqlText(_CurData["FullCorpCode"].ToString())+"' and AptitudeNum = '"+SqlText(_CurData["AptitudeNum"].ToString())+"'";
                DataSet ds = _EcaPublic.Database.ExecuteSql(sql);

                string sqlstr = " SELECT AptitudeTechNum, UserName, IDCard FROM AC_AptitudeTech  where FullCorpCode = '{0}' and AptitudeNum = '{1}'";
                // Lookup table for item 12 packages: each package's PersonGUID is matched against
                // AptitudeTechNum.
                DataTable dtAptitudeTech = _EcaPublic.Database.ExecuteSql(string.Format(sqlstr,SqlText(_CurData["FullCorpCode"].ToString()),SqlText(_CurData["AptitudeNum"].ToString()))).Tables[0];

                string sqlstr1 = " SELECT 0 as XH,  UserName, IDCard, RegSealNum, AptitudeRegPeopleNum  FROM AC_AptitudeRegPeople where FullCorpCode = '{0}' and AptitudeNum = '{1}'";
                // Lookup table for item 13 packages, keyed by AptitudeRegPeopleNum; its constant
                // XH column is not read, because the grid numbering comes from the result table
                // built below.
                DataTable dtAC_AptitudeRegPeople = _EcaPublic.Database.ExecuteSql(string.Format(sqlstr1, SqlText(_CurData["FullCorpCode"].ToString()), SqlText(_CurData["AptitudeNum"].ToString()))).Tables[0];

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // URL holds serialized data, not an address: SaveCheckPersonResult stores the
                    // XML through SerializeObject, so UnSerializeObject and CreateFromXMLString
                    // undo those two steps in reverse order.
                    string strURL = RALVAZA.Tools.XML.SeralizationObjectTool.UnSerializeObject((byte[])dr["URL"]).ToString();
                    List<BELRALIN.WBDT.Data.CCPackage> myMessages = mySerial.CreateFromXMLString(strURL);
                    // Any item other than 12 goes to the registered-staff grid; the query limits
                    // rows to 12 and 13. If several rows share an item, the last one read sets
                    // that grid.
                    if (dr["PCFirstCensorItemNum"].ToString() == "12")
                    {
                        // These column names must match the FieldName values of gridView1's
                        // columns in InitializeComponent, or the cells stay blank.
                        DataTable dtResult = new DataTable();
                        DataColumn myTempColumn0 = new DataColumn("XH", typeof(string));
                        DataColumn myTempColumn1 = new DataColumn("UserName", typeof(string));
                        DataColumn myTempColumn2 = new DataColumn("IDCard", typeof(string));
                        DataColumn myTempColumn3 = new DataColumn("IsBARY", typeof(string));
                        DataColumn myTempColumn4 = new DataColumn("KCSJCC", typeof(string));
                        DataColumn myTempColumn5 = new DataColumn("ZCZYRY", typeof(string));
                        dtResult.Columns.Add(myTempColumn0);
                        dtResult.Columns.Add(myTempColumn1);
                        dtResult.Columns.Add(myTempColumn2);
                        dtResult.Columns.Add(myTempColumn3);
                        dtResult.Columns.Add(myTempColumn4);
                        dtResult.Columns.Add(myTempColumn5);

                        // XH counts only packages whose PersonGUID is found in the staff table:
                        // with packages A, B and C and B missing, A gets 1 and C gets 2.
                        int xh = 1;
                        foreach (BELRALIN.WBDT.Data.CCPackage ccpac in myMessages)
                        {
                            BELRALIN.WBDT.Data.CCPackage pac = ccpac;
                            // The first matching staff row supplies the name and ID card; a
                            // package with no match is left out of the grid.
                            DataRow[] r = dtAptitudeTech.Select(string.Format("AptitudeTechNum = '{0}'", pac.PersonGUID));

                            if (r.Length > 0)
                            {
                                DataRow tempR = dtResult.NewRow();
                                tempR["XH"] = xh;
                                tempR["UserName"] = r[0]["UserName"];
                                tempR["IDCard"] = r[0]["IDCard"];
                                // The check outcomes come from the stored package, while the name
                                // and ID card come from the current staff table, so edits to staff
                                // records made after the check show here.
                                tempR["IsBARY"] = pac.IsCaseUser;
                                tempR["KCSJCC"] = pac.KCSJResult;
                                tempR["ZCZYRY"] = pac.RegResult;
                                xh++;
                                dtResult.Rows.Add(tempR);
                            }
                        }
                        gridControlJSGGRY.DataSource = dtResult.DefaultView;
                    }
                    else
                    {
                        // Same layout as the item 12 table with RegSealNum added, matching the
                        // FieldName values of gridView2's seven columns.
                        DataTable dtResult = new DataTable();
                        DataColumn myTempColumn0 = new DataColumn("XH", typeof(string));
                        DataColumn myTempColumn1 = new DataColumn("UserName", typeof(string));
                        DataColumn myTempColumn2 = new DataColumn("IDCard", typeof(string));
                        DataColumn myTempColumn3 = new DataColumn("RegSealNum", typeof(string));
                        DataColumn myTempColumn4 = new DataColumn("IsBARY", typeof(string));
                        DataColumn myTempColumn5 = new DataColumn("KCSJCC", typeof(string));
                        DataColumn myTempColumn6 = new DataColumn("ZCZYRY", typeof(string));
                        dtResult.Columns.Add(myTempColumn0);
                        dtResult.Columns.Add(myTempColumn1);
                        dtResult.Columns.Add(myTempColumn2);
                        dtResult.Columns.Add(myTempColumn3);
                        dtResult.Columns.Add(myTempColumn4);
                        dtResult.Columns.Add(myTempColumn5);
                        dtResult.Columns.Add(myTempColumn6);
                        int xh = 1;
                        foreach (BELRALIN.WBDT.Data.CCPackage ccpac in myMessages)
                        {
                            BELRALIN.WBDT.Data.CCPackage pac = ccpac;
                            // Same join as above against the registered staff table, which also
                            // supplies the seal number.
                            DataRow[] r = dtAC_AptitudeRegPeople.Select(string.Format("AptitudeRegPeopleNum = '{0}'", pac.PersonGUID));

                            if (r.Length > 0)
                            {
                                DataRow tempR = dtResult.NewRow();
                                tempR["XH"] = xh;
                                tempR["UserName"] = r[0]["UserName"];
                                tempR["IDCard"] = r[0]["IDCard"];
                                tempR["RegSealNum"] = r[0]["RegSealNum"];
                                tempR["IsBARY"] = pac.IsCaseUser;
                                tempR["KCSJCC"] = pac.KCSJResult;
                                tempR["ZCZYRY"] = pac.RegResult;
                                xh++;
                                dtResult.Rows.Add(tempR);
                            }
                        }
                        gridControlZCZYRY.DataSource = dtResult.DefaultView;
                    }
                }
            }
            catch
            { 
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reruns both checks against the remote services, saves the outcomes as item 12 and item
        /// 13 rows, and reloads the grids. Any exception thrown before the reload skips InitForm
        /// and shows the failure message with the exception text.
        /// </summary>
        private void tsbtnRepeatCheck_Click(object sender, EventArgs e)
        {
            try
            {
                string strMessage = "";
                List<BELRALIN.WBDT.Data.CCPackage> myMessages = new List<BELRALIN.WBDT.Data.CCPackage>();
                List<BELRALIN.WBDT.Data.CCPackage> myMessages1 = new List<BELRALIN.WBDT.Data.CCPackage>();
                // The fixed type code and the row's StateNum are passed to each name-server lookup
                // below to choose the service endpoints.
                string strType = "2";
                string strProvince = _CurData["StateNum"].ToString();
                BELRALIN.WBDT.NameServer.NameServerProxy _NameService = new BELRALIN.WBDT.NameServer.NameServerProxy(ECAPublicModule.NetworkConfig.WebSrvUrl, ECAPublicModule.NetworkConfig);
                // strURL1 serves ccProxy's checkRegPerson, strURL2 serves CheckCaseUser, and
                // configUrl serves CheckRegUser in the second mode.
                string strURL1 = _NameService.getRYCCServiceURL(strType, strProvince, ""); //人员查重
                string strURL2 = _NameService.getKCSJCCServiceURL(strType, strProvince);//从业人员查重
                string configUrl = _NameService.getConfigUrl(202, strType, strProvince);

                BELRALIN.WBDT.CCServer.CCServerProxy ccProxy = new BELRALIN.WBDT.CCServer.CCServerProxy(strURL1, ECAPublicModule.NetworkConfig);
                // Both KCSJ proxies get a timeout of 30 * 60 * 1000 = 1,800,000 ms (30 minutes) on
                // their wrapper; if the control is not a KCSJCCServerWSWrapper, the cast gives
                // null and the assignment throws into the catch.
                BELRALIN.WBDT.KCSJCCServer.KCSJCCServerProxy CaseproxyKCSJCC = new BELRALIN.WBDT.KCSJCCServer.KCSJCCServerProxy(strURL2, ECAPublicModule.NetworkConfig);
                (CaseproxyKCSJCC.KCSJccServerCtrl as BELRALIN.WBDT.KCSJCCServer.KCSJCCServerWSWrapper).Timeout = 30 * 60 * 1000;

                BELRALIN.WBDT.KCSJCCServer.KCSJCCServerProxy proxy = new BELRALIN.WBDT.KCSJCCServer.KCSJCCServerProxy(configUrl, ECAPublicModule.NetworkConfig);
                (proxy.KCSJccServerCtrl as BELRALIN.WBDT.KCSJCCServer.KCSJCCServerWSWrapper).Timeout = 30 * 60 * 1000;

                // Technical staff become myMessages, with AptitudeTechNum as each PersonGUID so
                // results can be joined back in InitForm.
                string sqlstr = "Select UserName,IDCard,AptitudeTechNum from AC_AptitudeTech where FullCorpCode='" + SqlText(_CurData["FullCorpCode"].ToString()) + "' and AptitudeNum='" + SqlText(_CurData["AptitudeNum"].ToString()) + "'";
                DataSet ds = ECAPublicModule.ECAPublic.Database.ExecuteSql(sqlstr);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    BELRALIN.WBDT.Data.CCPackage p = new BELRALIN.WBDT.Data.CCPackage();
                    p.CorpName = _CurData["CorpName"].ToString();
                    p.PersonGUID = dr["AptitudeTechNum"].ToString();
                    p.UserName = dr["UserName"].ToString();
                    p.IDCard = dr["IDCard"].ToString();
                    myMessages.Add(p);
                }
                ds.Clear();

                // Registered staff become myMessages1, keyed by AptitudeRegPeopleNum and carrying
                // the seal number as StampNum.
                string sqlstr1 = "select UserName,IDCard,RegSealNum,AptitudeRegPeopleNum from AC_AptitudeRegPeople where AptitudeNum='" + SqlText(_CurData["AptitudeNum"].ToString()) + "' and FullCorpCode='" + SqlText(_CurData["FullCorpCode"].ToString()) + "'";
                ds = ECAPublicModule.ECAPublic.Database.ExecuteSql(sqlstr1);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    BELRALIN.WBDT.Data.CCPackage p = new BELRALIN.WBDT.Data.CCPackage();
                    p.CorpName = _CurData["CorpName"].ToString();
                    p.PersonGUID = dr["AptitudeRegPeopleNum"].ToString();
                    p.UserName = dr["UserName"].ToString();
                    p.IDCard = dr["IDCard"].ToString();
                    p.StampNum = dr["RegSealNum"].ToString();
                    myMessages1.Add(p);
                }

                // Flags reported by the services; only a value of 1 counts as passing when the
                // statuses are worked out below.
                int KCSJResult = 0;
                int RegResult = 0;
                bool blnIsCaseType = true;
                bool blnSaved = false;
                // A missing parameter, "1" or any other value keeps the first mode; only "2"
                // selects the second.
                string sqlStr = "select ParamValue from tbSysParamInfo where ParamName = 'PeopleCCType'";
                object PeopleCC = ECAPublicModule.ECAPublic.Database.ExecuteScalar(sqlStr);
                if (PeopleCC != null)
                {
                    if (PeopleCC.ToString() == "1")
                    {
                        blnIsCaseType = true;
                    }
                    else if (PeopleCC.ToString() == "2")
                    {
                        blnIsCaseType = false;
                    }
                }
                // First mode: the case-user check runs first, and only if it succeeds is each list
                // sent on to the registration check and saved.
                if (blnIsCaseType)//先备案后注册
                {
                    // Both lists are passed by ref, so the service may replace them; every later
                    // step uses whatever lists it leaves.
                    bool isSuccess1 = CaseproxyKCSJCC.CheckCaseUser(1, _CurData["CorpName"].ToString(), ref myMessages, ref myMessages1, ref KCSJResult, ref RegResult, ref strMessage);
                    if (isSuccess1)
                    {
                        List<BELRALIN.WBDT.Data.PersonListPackage> plist = new List<PersonListPackage>();
                        foreach (BELRALIN.WBDT.Data.CCPackage p in myMessages1)
                        {
                            BELRALIN.WBDT.Data.CCPackage myMsg = p;
                            PersonListPackage p1 = new PersonListPackage();
                            p1.PersonGUID = myMsg.PersonGUID;
                            p1.PersonName = myMsg.UserName;
                            // A 15-character ID goes to PersonCard15; any other length, including
                            // 18, goes to PersonCard18.
                            if (myMsg.IDCard.Length == 15)
                            {
                                p1.PersonCard15 = myMsg.IDCard;
                            }
                            else
                            {
                                p1.PersonCard18 = myMsg.IDCard;
                            }
                            plist.Add(p1);
                        }
                        List<ConfirmDataPackage> checkResult = null;
                        bool bRegCheck = ccProxy.checkRegPerson(_CurData["CorpName"].ToString(), plist, ref checkResult);
                        // Starts at 1 and drops to 0 on any non-empty ErrMsg, so a single flagged
                        // person marks the whole list as failing.
                        int iCheckResult = 1;
                        if (bRegCheck && checkResult != null)
                        {
                            foreach (ConfirmDataPackage c in checkResult)
                            {
                                ConfirmDataPackage myConfirmDataPackage = c;
                                if (myConfirmDataPackage.ErrMsg != "")
                                {
                                    iCheckResult = 0;
                                }
                                string guid = myConfirmDataPackage.GUID;
                                // The ErrMsg is copied onto the package with the same PersonGUID,
                                // so it is saved and later shown in the ZCZYRY column; a GUID with
                                // no match is ignored.
                                foreach (BELRALIN.WBDT.Data.CCPackage p in myMessages1)
                                {
                                    BELRALIN.WBDT.Data.CCPackage myMsg = p;
                                    if (myMsg.PersonGUID == guid)
                                    {
                                        myMsg.RegResult = myConfirmDataPackage.ErrMsg;
                                        break;
                                    }
                                }
                            }
                            int iCheckRegResult = 0;
                            // Status 1 needs both the service's RegResult of 1 and no error on any
                            // row; for example, RegResult 1 with one flagged person gives status
                            // 0.
                            if (RegResult == 1 && iCheckResult == 1)
                            {
                                iCheckRegResult = 1;
                            }
                            // Saved only when checkRegPerson succeeded and returned a list;
                            // otherwise the existing item 13 row is left as it was.
                            blnSaved |= SaveCheckPersonResult(myMessages1, _CurData["AptitudeNum"].ToString(), _CurData["FullCorpCode"].ToString(), 13, iCheckRegResult);
                        }

                        // The technical staff check runs even if the registered-staff check above
                        // returned false.
                        List<BELRALIN.WBDT.Data.PersonListPackage> plist1 = new List<PersonListPackage>();
                        foreach (BELRALIN.WBDT.Data.CCPackage p in myMessages)
                        {
                            PersonListPackage p1 = new PersonListPackage();
                            p1.PersonGUID = p.PersonGUID;
                            p1.PersonName = p.UserName;
                            if (p.IDCard.Length == 15)
                            {
                                p1.PersonCard15 = p.IDCard;
                            }
                            else
                            {
                                p1.PersonCard18 = p.IDCard;
                            }
                            plist1.Add(p1);
                        }
                        List<ConfirmDataPackage> checkResult1 = null;
                        bRegCheck = ccProxy.checkRegPerson(_CurData["CorpName"].ToString(), plist1, ref checkResult1);
                        iCheckResult = 1;
                        if (bRegCheck && checkResult1 != null)
                        {
                            foreach (ConfirmDataPackage c  in checkResult1)
                            {
                                ConfirmDataPackage myConfirmDataPackage = c;
                                // Unlike the registered-staff check, the not-registered message
                                // alone does not fail the technical staff list, though it is still
                                // copied onto the package.
                                if (myConfirmDataPackage.ErrMsg != "" && myConfirmDataPackage.ErrMsg != "非注册人员")
                                {
                                    iCheckResult = 0;
                                }
                                string guid = myConfirmDataPackage.GUID;
                                foreach (BELRALIN.WBDT.Data.CCPackage p in myMessages)
                                {
                                    BELRALIN.WBDT.Data.CCPackage myMsg = p;
                                    if (myMsg.PersonGUID == guid)
                                    {
                                        myMsg.RegResult = myConfirmDataPackage.ErrMsg;
                                        break;
                                    }
                                }
                            }
                            int iCheckRegResult = 0;
                            // The technical staff status depends on KCSJResult, not RegResult,
                            // together with the row errors counted above.
                            if (KCSJResult == 1 && iCheckResult == 1)
                            {
                                iCheckRegResult = 1;
                            }
                            blnSaved |= SaveCheckPersonResult(myMessages, _CurData["AptitudeNum"].ToString(), _CurData["FullCorpCode"].ToString(), 12, iCheckRegResult);
                        }
                    }
                }
                else
                {
                    // Second mode: both service calls always run, and both lists are saved only if
                    // both calls succeed. CheckRegUser receives the lists as CheckCaseUser left
                    // them.
                    int TechRegResult = 0;
                    int PeopleRegResult = 0;
                    bool isSuccess1 = CaseproxyKCSJCC.CheckCaseUser(1, _CurData["CorpName"].ToString(), ref myMessages, ref myMessages1, ref KCSJResult, ref RegResult, ref strMessage);
                    bool isSuccess2 = proxy.CheckRegUser(_CurData["CorpName"].ToString(), ref myMessages, ref myMessages1, ref TechRegResult, ref PeopleRegResult, ref strMessage);

                    if (isSuccess1 && isSuccess2)
                    {
                        int iCheckRegResult = 0;
                        int iCheckRegResult1 = 0;

                        // Registered staff pass when RegResult and PeopleRegResult are both 1;
                        // technical staff pass when KCSJResult and TechRegResult are both 1.
                        if (RegResult == 1 && PeopleRegResult == 1)
                        {
                            iCheckRegResult = 1;
                        }

                        if (KCSJResult == 1 && TechRegResult == 1)
                        {
                            iCheckRegResult1 = 1;
                        }
                        blnSaved |= SaveCheckPersonResult(myMessages1, _CurData["AptitudeNum"].ToString(), _CurData["FullCorpCode"].ToString(), 13, iCheckRegResult);
                        blnSaved |= SaveCheckPersonResult(myMessages, _CurData["AptitudeNum"].ToString(), _CurData["FullCorpCode"].ToString(), 12, iCheckRegResult1);
                    }
                }
                // The grids are reloaded either way. The success message is shown only when at
                // least one save succeeded. A save failure inside SaveCheckPersonResult does not reach the catch below.
                InitForm();
                // strMessage holds whatever text the service calls last wrote into it, and it is
                // appended to the failure message.
                if (blnSaved)
                {
                    MessageBox.Show("重新查重成功！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("重新查重失败！" + strMessage, "提示", MessageBoxButtons.OK);
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("重新查重失败！" + ee.Message, "提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Exports both grids to two files built from the chosen path; the dialog's default name
        /// ends with the company's FullCorpCode.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog.Title = "选择导出路径";
            string filename = "查重结果_" + _CurData["FullCorpCode"].ToString();
            saveFileDialog.FileName = filename;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Column 0 of each view is its XH column, first in the view's column list; it
                    // is hidden during export so the sequence numbers are left out of the file,
                    // then shown again.
                    gridView1.Columns[0].Visible=false;
                    // The suffix is inserted after the chosen file name, before its extension.
                    // For example, "查重结果_X.xls" becomes "查重结果_X_技术骨干.xls".
                    string strExportPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(saveFileDialog.FileName), System.IO.Path.GetFileNameWithoutExtension(saveFileDialog.FileName));
                    string strExportExt = System.IO.Path.GetExtension(saveFileDialog.FileName);
                    gridView1.ExportToXls(strExportPath + "_技术骨干" + strExportExt);
                    gridView1.Columns[0].Visible=true;
                    gridView2.Columns[0].Visible=false;
                    gridView2.ExportToXls(strExportPath + "_注册人员" + strExportExt);
                    gridView2.Columns[0].Visible=true;
                    MessageBox.Show("导出成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                catch
                {
                    // Any export exception, whatever its cause, is reported as the file being in
                    // use by another program.
                    MessageBox.Show("请检查该文件是事被另一程序使用！", "导出失败", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Replaces the stored result for one company, application and check item and returns
        /// whether all steps completed; the caller ORs this into blnSaved. The status is the 0 or 1
        /// computed by the caller.
        /// </summary>
        private bool SaveCheckPersonResult(List<BELRALIN.WBDT.Data.CCPackage> LCheckResult, string strAptitudeNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum)
        {
            try
            {
                RALVAZA.Tools.XML.SerializableClassTools<List<BELRALIN.WBDT.Data.CCPackage>> mySerial1 = new SerializableClassTools<List<BELRALIN.WBDT.Data.CCPackage>>();
                // Two-stage encoding: the list becomes an XML string, and the string becomes
                // bytes. InitForm decodes in reverse order, so both sides must use the same pair
                // of tools.
                string strCheckPerson = mySerial1.ToXMLString(LCheckResult);
                byte[] data = (byte[])RALVAZA.Tools.XML.SeralizationObjectTool.SerializeObject(strCheckPerson);

                // Deleting first means repeated reruns replace rather than add rows for the same
                // company, application and item.
                string sqlstr = "delete from AC_AptitudeCheckUserRepeat where FullCorpCode = '{0}' and AptitudeNum = '{1}' and PCFirstCensorItemNum = '{2}'";
                ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(string.Format(sqlstr, SqlText(strFullCorpCode), SqlText(strAptitudeNum), PCFirstCensorItemNum.ToString()));

                sqlstr = "insert into AC_AptitudeCheckUserRepeat(ApCheckUserRepeatNum,FullCorpCode,AptitudeNum,CensorName,CensorDate,URL,PCFirstCensorItemNum,StatusNum) values (@ApCheckUserRepeatNum,@FullCorpCode,@AptitudeNum,@CensorName,@CensorDate,@URL,@PCFirstCensorItemNum,@StatusNum)";
                System.Data.SqlClient.SqlParameter[] param ={ new System.Data.SqlClient.SqlParameter("@ApCheckUserRepeatNum",SqlDbType.VarChar),
															   new System.Data.SqlClient.SqlParameter("@FullCorpCode",SqlDbType.VarChar),
                                                               new System.Data.SqlClient.SqlParameter("@AptitudeNum",SqlDbType.VarChar),
                                                               new System.Data.SqlClient.SqlParameter("@CensorName",SqlDbType.VarChar),
                                                               new System.Data.SqlClient.SqlParameter("@CensorDate",SqlDbType.DateTime),
															   new System.Data.SqlClient.SqlParameter("@URL",SqlDbType.Image),
                                                               new System.Data.SqlClient.SqlParameter("@PCFirstCensorItemNum",SqlDbType.Int), 
                                                               new System.Data.SqlClient.SqlParameter("@StatusNum",SqlDbType.Int) };
                // Each insert gets a fresh key in the braced format, shaped like
                // {00000000-0000-0000-0000-000000000000}.
                param[0].Value = System.Guid.NewGuid().ToString("B");
                param[1].Value = strFullCorpCode;
                param[2].Value = strAptitudeNum;
                param[3].Value = "系统";
                param[4].Value = DateTime.Now;
                // The encoded bytes go into URL as an Image parameter, the column InitForm casts
                // back to byte[].
                param[5].Value = data;
                param[6].Value = PCFirstCensorItemNum;
                param[7].Value = iStatusNum;
                ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(sqlstr, param);

                return true;
            }
            catch (Exception)
            {
                // Any failure in encoding, delete or insert ends here, and the caller sees false
                // for this item.
                return false;
            }
        }

        /// <summary>
        /// Applies the client skin's colours, toolbar image and grid skin; UseDefaultLookAndFeel
        /// must be false for each grid's own SkinName to take effect.
        /// </summary>
        private void frmAC_JSJCS_Load(object sender, EventArgs e)
        {
            this.BackColor = EcaClientCSFramework.CSForm.SMClientSKin.FormBackColor;
            this.toolStrip1.BackgroundImage = EcaClientCSFramework.CSForm.SMClientSKin.FormToolStripBackImage;
            this.rtxtMemo.BackColor = EcaClientCSFramework.CSForm.SMClientSKin.FormBackColor;
            this.xtraTabPage1.BackColor = EcaClientCSFramework.CSForm.SMClientSKin.FormBackColor;
            this.xtraTabPage2.BackColor = EcaClientCSFramework.CSForm.SMClientSKin.FormBackColor;
            this.gridControlJSGGRY.LookAndFeel.SkinName = EcaClientCSFramework.CSForm.SMClientSKin.GridSkinName;
            this.gridControlJSGGRY.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlZCZYRY.LookAndFeel.SkinName = EcaClientCSFramework.CSForm.SMClientSKin.GridSkinName;
            this.gridControlZCZYRY.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControl1.BackColor = EcaClientCSFramework.CSForm.SMClientSKin.FormBackColor;
        }

        /// <summary>
        /// Disposes the designer container's components before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the toolbar with rerun, export and close buttons, plus two tab pages, each
        /// holding a grid. Each grid column's FieldName must equal a column name of the DataTables
        /// built in InitForm, so a rename on either side breaks that binding.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlZCZYRY = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.tsbtnRepeatCheck.Image = EcaClientCSFramework.Resource.Images.GetImage("103");
            this.tsbtnRepeatCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRepeatCheck.Name = "tsbtnRepeatCheck";
            this.tsbtnRepeatCheck.Size = new System.Drawing.Size(75, 22);
            this.tsbtnRepeatCheck.Text = "重新查重";
            this.tsbtnRepeatCheck.Click += new System.EventHandler(this.tsbtnRepeatCheck_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = EcaClientCSFramework.Resource.Images.GetImage("export");
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(51, 22);
            this.toolStripButton2.Text = "导出";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = EcaClientCSFramework.Resource.Images.GetImage("004");
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(51, 22);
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
            this.xtraTabPage1.Text = "技术骨干人员查重结果";
            // 
            // gridControlJSGGRY
            // 
            this.gridControlJSGGRY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlJSGGRY.EmbeddedNavigator.Name = "";
            this.gridControlJSGGRY.Location = new System.Drawing.Point(3, 3);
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
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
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
            // gridColumn9
            // 
            this.gridColumn9.Caption = "是否备案人员";
            this.gridColumn9.FieldName = "IsBARY";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 108;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "备案从业人员查重结果";
            this.gridColumn10.FieldName = "KCSJCC";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn10.Width = 132;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "注册人员查重结果";
            this.gridColumn11.FieldName = "ZCZYRY";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            this.gridColumn11.Width = 89;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControlZCZYRY);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.xtraTabPage2.Size = new System.Drawing.Size(836, 293);
            this.xtraTabPage2.Text = "注册人员查重结果";
            // 
            // gridControlZCZYRY
            // 
            this.gridControlZCZYRY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlZCZYRY.EmbeddedNavigator.Name = "";
            this.gridControlZCZYRY.Location = new System.Drawing.Point(3, 3);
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
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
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
            // gridColumn3
            // 
            this.gridColumn3.Caption = "注册印章号";
            this.gridColumn3.FieldName = "RegSealNum";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 108;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "是否备案人员";
            this.gridColumn4.FieldName = "IsBARY";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 108;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "备案从业人员查重结果";
            this.gridColumn5.FieldName = "KCSJCC";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 132;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "注册人员查重结果";
            this.gridColumn6.FieldName = "ZCZYRY";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 89;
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
            // frmAC_JSJCS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 511);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmJSJCS";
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
    }
}
