/*
 * Shows an acceptance notice for one application row, lets the user choose accept or refuse, saves
 * the filled notice and a new status on that row, then prints it from a Word template. The
 * two-argument constructor stores the shared service object and the row. Its Load handler adds
 * both notice panels, reads the user's department and role, pre-fills the panels through InitForm
 * and builds the print tables through ConstructDataSchema. On the print button, CheckData
 * validates the visible panel. BeforPrint packs that panel into a '~'-separated string, writes it
 * with a role-dependent status code to TBAPTITUDECERTMEMO and fills a one-row print table; Print
 * feeds that table to the template, and AfterPrint can message the company. InitForm parses the
 * same stored string on the next open, so the field order in BeforPrint and in InitForm must
 * change together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BELRALIN.WBDT.Data;
using EcaClientCSFramework.CSForm;
using EcaFramework.EcaModel;
using RALVAZA.PrintI;

using EcaClientCSFramework;
using EcaClientCSFramework.CSView;
using System.IO;

namespace KCSJ
{
    public partial class frmApCertAlterAcceptReport : EcaClientCSFramework.Controls.ECAToolStripForm
    {

        /// <summary>
        /// Shared service object that supplies the database, the logged-in user and the "UserAttr"
        /// dictionary. The parameterless constructor leaves it null and does not attach the Load
        /// handler.
        /// </summary>
        private EcaClientCSFramework.IECAPublic m_ecaPublic = null;
        /// <summary>
        /// The application row being handled. InitForm reads its detail columns, AptitudeStatusNum,
        /// CorpName and UPFILETYPENUM; BeforPrint uses FullCorpCode and UpFileNum as the key of its
        /// update.
        /// </summary>
        private DataRow m_CurrRow = null;

        /// <summary>
        /// Department number from the user attributes, or "-9999" when the attribute is empty.
        /// InitForm uses it to find the department's contact row in tbManageDepart.
        /// </summary>
        private string _ManageDepNum = "";
        private string _StateNum = "";
        /// <summary>
        /// Department name, put in front of the message title in AfterPrint.
        /// </summary>
        private string _ManageDepName = "";
        /// <summary>
        /// Raw role ID text. m_UserRole holds its parsed enum value, which picks the detail column
        /// and the status codes in InitForm and BeforPrint.
        /// </summary>
        private string _UserRole = "";
        private RoleEnum m_UserRole;

        /// <summary>
        /// Must be set before the form loads, because Load copies it into the visibility and
        /// checked state of cbxIsInfoCorp. AfterPrint sends nothing while it is false.
        /// </summary>
        public bool isP2Pworking = false;

        /// <summary>
        /// Hands toolStrip1 to the base form through its ToolStrip property.
        /// </summary>
        public override ToolStrip ToolStrip
        {
            get { return this.toolStrip1; }
        }

        /// <summary>
        /// Both notice panels are docked to fill pnlContainer, and cbxAcceptSelect decides which
        /// one is visible. That choice also decides which panel CheckData validates and which panel
        /// BeforPrint reads.
        /// </summary>
        private CertReport_AcceptPanel pnlAccpetReport = new CertReport_AcceptPanel();
        private CertReport_UnAcceptPanel pnlUnAcceptReport = new CertReport_UnAcceptPanel();

        /// <summary>
        /// Print data sets. ConstructDataSchema gives each one table, and BeforPrint puts at most
        /// one row in it per print before Print hands it to the template.
        /// </summary>
        DataSet dsOKPrint = new DataSet();
        DataSet dsNOPrint = new DataSet();

        /// <summary>
        /// Only lays out the controls. No Load handler is attached, so the notice panels are never
        /// added to pnlContainer.
        /// </summary>
        public frmApCertAlterAcceptReport()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Stores the service object and the row and hooks Load. All data setup happens there,
        /// after the controls exist.
        /// </summary>
        public frmApCertAlterAcceptReport(EcaClientCSFramework.IECAPublic ecaPublic, DataRow dr)
        {
            InitializeComponent();
            this.m_ecaPublic = ecaPublic;
            this.m_CurrRow = dr;

            this.Load += new EventHandler(frmApCertAlterAcceptReport_Load);
        }

        void frmApCertAlterAcceptReport_Load(object sender, EventArgs e)
        {
            this.toolStrip1.BackgroundImage = SMClientSKin.FormToolStripBackImage;

            // Both panels share the same area and only one is visible at a time. The accept panel
            // is the one shown at first.
            this.pnlAccpetReport.Dock = this.pnlUnAcceptReport.Dock= DockStyle.Fill;
            this.pnlContainer.Controls.Add(this.pnlAccpetReport);
            this.pnlContainer.Controls.Add(this.pnlUnAcceptReport);
            this.pnlUnAcceptReport.Visible = false;

            // Set after both panels are in place, so the SelectedIndexChanged handler has the
            // right panel to show. InitForm may change the selection again from the stored status
            // and detail.
            this.cbxAcceptSelect.SelectedIndex = 0;


            // MANAGEDEPNUM, STATENUM and MANAGEDEPNAME must exist, since the dictionary indexer
            // throws KeyNotFoundException for a missing key. An empty value falls back to "-9999"
            // for the numbers and to "" for the name.
            Dictionary<string, string> dicUserAttr = this.m_ecaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            _ManageDepNum = dicUserAttr["MANAGEDEPNUM"] != "" ? dicUserAttr["MANAGEDEPNUM"].ToString() : "-9999";
            _StateNum = dicUserAttr["STATENUM"] != "" ? dicUserAttr["STATENUM"].ToString() : "-9999";
            _ManageDepName = dicUserAttr["MANAGEDEPNAME"] != "" ? dicUserAttr["MANAGEDEPNAME"].ToString() : "";
            _UserRole = this.m_ecaPublic.Login.CurUser.RoleID;
            // RoleID must be numeric text. Otherwise int.Parse throws and the rest of Load does
            // not run.
            this.m_UserRole = (RoleEnum)int.Parse(_UserRole);   


            // InitForm returns false for a missing row or any exception. Load carries on either
            // way, and the form opens with whatever fields were filled up to that point.
            this.InitForm();

            // Must run exactly once and before any print. BeforPrint indexes Tables[0] of both
            // data sets, and a second call would add another table named tbOK, which the DataSet
            // rejects with an exception.
            this.ConstructDataSchema();

            // Overrides the designer's checked default, so the notify box is shown and ticked only
            // when isP2Pworking is true.
            this.cbxIsInfoCorp.Visible = this.isP2Pworking;
            this.cbxIsInfoCorp.Checked = this.isP2Pworking;
        }

        #region - Ini & GetInit -

        /// <summary>
        /// Fills both panels for the current row. It first preselects accept or refuse from the
        /// role's status code. If the role's detail column holds a saved notice, it restores that
        /// notice field by field; otherwise it fills defaults from the department record and
        /// today's date. Returns false when there is no row or when any step throws.
        /// </summary>
        bool InitForm()
        {
            if (this.m_CurrRow == null) return false;
            string content = "";
            string strContent = "";


            string flag = "";
            try
            {

                string aptitudeStatusNum = m_CurrRow["AptitudeStatusNum"].ToString();
                string roleID = this._UserRole;
                // Each role reads its own detail column and preselects refusal on its own status
                // code. These match the columns and codes BeforPrint writes: Pro/JT/JD/PTS 8, DS 3,
                // every other role 13.
                switch (this.m_UserRole)
                { 
                    case RoleEnum.Pro:
                    case RoleEnum.JT:                       
                    case RoleEnum.JD:
                    case RoleEnum.PTS:
                        strContent= m_CurrRow["ProAcceptDetail"].ToString(); 
                        if (aptitudeStatusNum=="8")
                        {
                            cbxAcceptSelect.SelectedIndex = 1;
                        }
                        else
                        {
                            cbxAcceptSelect.SelectedIndex = 0;
                        }
                        break;
                    case RoleEnum.DS:
                        strContent = m_CurrRow["RegionAcceptDetail"].ToString(); 
                        if (aptitudeStatusNum=="3")
                        {
                            cbxAcceptSelect.SelectedIndex = 1;
                       
                        }
                        else
                        {
                          cbxAcceptSelect.SelectedIndex = 0;
                        }
                        break;
                    case RoleEnum.BJ:
                    default:
                        strContent = m_CurrRow["CenterAcceptDetail"].ToString(); 
                        if (aptitudeStatusNum=="13")
                        {
                            cbxAcceptSelect.SelectedIndex = 1;
                        }
                        else
                        {
                            cbxAcceptSelect.SelectedIndex = 0;
                        }
                        break;
                }

                // Saved text has the form "<flag>###<fields>". For "1###A~B~..." the flag is "1",
                // LastIndexOf("###") is 1 and the content starts at index 4. An empty column
                // leaves content empty, which leads to the defaults branch.
                if (strContent != "")
                {
                    flag = strContent.Substring(0, 1);
                    content = strContent.Substring(strContent.LastIndexOf("###") + 3, strContent.Length - strContent.LastIndexOf("###") - 3);
                }
                else content = "";

                if (content != "")
                {
                    // Flag "1" is what BeforPrint writes for an accept notice, and it overrides
                    // the status-based preselection above. Any other flag, "0" included, restores
                    // a refusal notice.
                    if (flag == "1")
                    {
                        cbxAcceptSelect.SelectedIndex = 0;
                        // Accept layout as BeforPrint writes it: 0 number, 1 company, 2-4 received
                        // date, 5 item, 6 contact, 7 phone, 8 supervision phone, 9 stamper, 10-12
                        // date, 13 opinion. Fewer than 14 fields throws IndexOutOfRangeException,
                        // and InitForm then returns false.
                        string[] strs = content.Split('~');
                        // The common fields are copied into the refusal panel too, so they stay
                        // filled if the user switches the selector.
                        this.pnlUnAcceptReport.txtNONum.Text = strs[0];
                        this.pnlUnAcceptReport.txtNOCorpName.Text = strs[1];
                        this.pnlUnAcceptReport.txtNOGetYear.Text = strs[2];
                        this.pnlUnAcceptReport.txtNOGetMonth.Text = strs[3];
                        this.pnlUnAcceptReport.txtNOGetDay.Text = strs[4];
                        this.pnlUnAcceptReport.txtNOItem.Text = strs[5];
                        this.pnlUnAcceptReport.txtNOLinkMan.Text = strs[6];
                        this.pnlUnAcceptReport.txtNOLinkTEL.Text = strs[7];
                        this.pnlUnAcceptReport.txtNOOverSeeTEL.Text = strs[8];

                        this.pnlAccpetReport.txtOKNum.Text = strs[0];
                        this.pnlAccpetReport.txtOKCorpName.Text=strs[1];
                        this.pnlAccpetReport.txtOKGetYear.Text=strs[2];
                        this.pnlAccpetReport.txtOKGetMonth.Text=strs[3]; 
                        this.pnlAccpetReport.txtOKGetDay.Text=strs[4];
                        this.pnlAccpetReport.txtOKItemName.Text=strs[5];
                        this.pnlAccpetReport.txtOKLinkMan.Text=strs[6];
                        this.pnlAccpetReport.txtOKLinkTEL.Text=strs[7]; 
                        this.pnlAccpetReport.txtOKOverSeeTEL.Text=strs[8];
                        this.pnlAccpetReport.txtOkIdea.Text = strs[13];


                        // The accept picker's date comes from fields 10-12. Non-numeric parts or
                        // an invalid day throw and end the pre-fill here.
                        DateTime dt = new   DateTime(int.Parse(strs[10]),int.Parse(strs[11]),int.Parse(strs[12]));
                        pnlAccpetReport.dateTimePicker1.Value = dt;
                        // Set after the date is parsed, so a bad date leaves the stamper empty.
                        this.pnlAccpetReport.txtOKAdministrationStamper.Text = strs[9];

                    }
                    else
                    {
                        cbxAcceptSelect.SelectedIndex = 1;
                        // Refusal layout: 0 number, 1 company, 2-4 received date, 5 item, 6 case
                        // code, 7 other department, 8 reason, 9 contact, 10 phone, 11 supervision
                        // phone, 12 stamper, 13-15 date.
                        string[] strs = content.Split('~');
                        this.pnlUnAcceptReport.txtNONum.Text = strs[0];
                        this.pnlUnAcceptReport.txtNOCorpName.Text = strs[1];
                        this.pnlUnAcceptReport.txtNOGetYear.Text = strs[2];
                        this.pnlUnAcceptReport.txtNOGetMonth.Text = strs[3];
                        this.pnlUnAcceptReport.txtNOGetDay.Text = strs[4];
                        this.pnlUnAcceptReport.txtNOItem.Text = strs[5];
                        this.pnlUnAcceptReport.txtNOCase.Text = strs[6];
                        // Only case codes "1" to "4" tick a box. Case 2 also restores the other
                        // department and case 4 the reason. Any other code leaves every box clear,
                        // though txtNOCase still shows the code.
                        switch (strs[6])
                        {
                            case "1":
                                this.pnlUnAcceptReport.ckbNOCase1.Checked = true;
                                break;
                            case "2":
                                this.pnlUnAcceptReport.ckbNOCase2.Checked = true;
                                this.pnlUnAcceptReport.txtNOOtherAdministration.Text = strs[7];
                                break;
                            case "3":
                                this.pnlUnAcceptReport.ckbNOCase3.Checked = true;
                                break;
                            case "4":
                                this.pnlUnAcceptReport.txtNOReason.Text = strs[8];
                                this.pnlUnAcceptReport.ckbNOCase4.Checked = true;
                                break; 

                        }                      
                        
                        this.pnlUnAcceptReport.txtNOLinkMan.Text = strs[9];
                        this.pnlUnAcceptReport.txtNOLinkTEL.Text = strs[10];
                        this.pnlUnAcceptReport.txtNOOverSeeTEL.Text = strs[11];

                        // The accept panel gets the shared fields, but not a number or an opinion,
                        // because the refusal string carries neither. Its date picker keeps its
                        // current value.
                        this.pnlAccpetReport.txtOKCorpName.Text=strs[1];
                        this.pnlAccpetReport.txtOKGetYear.Text=strs[2];
                        this.pnlAccpetReport.txtOKGetMonth.Text=strs[3]; 
                        this.pnlAccpetReport.txtOKGetDay.Text=strs[4];
                        this.pnlAccpetReport.txtOKItemName.Text=strs[5];
                        this.pnlAccpetReport.txtOKLinkMan.Text=strs[9];
                        this.pnlAccpetReport.txtOKLinkTEL.Text=strs[10]; 
                        this.pnlAccpetReport.txtOKOverSeeTEL.Text=strs[11];
                        this.pnlAccpetReport.txtOKAdministrationStamper.Text = strs[12];


                // The refusal picker's date is read from fields 13-15.
                DateTime dt = new DateTime(int.Parse(strs[13]),int.Parse(strs[14]),int.Parse(strs[15]));
                pnlUnAcceptReport.dateTimePicker1.Value = dt;
                this.pnlUnAcceptReport.txtNOAdministrationStamper.Text = strs[12];

                    }
                }
                else
                {
                    // No saved notice, so the defaults come from the user's department row; quotes
                    // in the number are doubled for the SQL literal. If the query returns no row,
                    // Rows[0] throws and InitForm returns false before any field below is set.
                    string strsql = string.Format("select AcceptLinkMan,AccepterFax,AccepterPhone ,ManageDepName from tbManageDepart where ManageDepNum='{0}'", this._ManageDepNum.Replace("'", "''"));

                    DataSet ds = this.m_ecaPublic.Database.ExecuteSql(strsql);
                    this.pnlUnAcceptReport.txtNOLinkMan.Text = ds.Tables[0].Rows[0]["AcceptLinkMan"].ToString();
                    this.pnlUnAcceptReport.txtNOLinkTEL.Text = ds.Tables[0].Rows[0]["AccepterPhone"].ToString();
                    this.pnlUnAcceptReport.txtNOOverSeeTEL.Text = ds.Tables[0].Rows[0]["AccepterFax"].ToString();
                    // The received date defaults to today, split into year, month and day text
                    // without leading zeros, so month 3 becomes "3".
                    this.pnlUnAcceptReport.txtNOGetYear.Text = DateTime.Now.Year.ToString();
                    this.pnlUnAcceptReport.txtNOGetMonth.Text = DateTime.Now.Month.ToString();
                    this.pnlUnAcceptReport.txtNOGetDay.Text = DateTime.Now.Day.ToString();
                    this.pnlUnAcceptReport.txtNOCorpName.Text = m_CurrRow["CorpName"].ToString();
                    // UPFILETYPENUM must be integer text, or int.Parse throws. The lookup itself
                    // returns "" on any failure.
                    this.pnlUnAcceptReport.txtNOItem.Text = GetLookUpFieldValue("TBUPFILETYPE", "UPFILETYPENUM", "UPFILETYPENAME", int.Parse(this.m_CurrRow["UPFILETYPENUM"].ToString()));

                    this.pnlUnAcceptReport.txtNOAdministrationStamper.Text = ds.Tables[0].Rows[0]["ManageDepName"].ToString();
                    this.pnlUnAcceptReport.dateTimePicker1.Value = System.DateTime.Now;


                    this.pnlAccpetReport.txtOKLinkMan.Text =ds.Tables[0].Rows[0]["AcceptLinkMan"].ToString();
                    this.pnlAccpetReport.txtOKLinkTEL.Text=ds.Tables[0].Rows[0]["AccepterPhone"].ToString(); 
                    this.pnlAccpetReport.txtOKOverSeeTEL.Text=ds.Tables[0].Rows[0]["AccepterFax"].ToString();
                    this.pnlAccpetReport.txtOKGetYear.Text=DateTime.Now.Year.ToString();
                    this.pnlAccpetReport.txtOKGetMonth.Text=DateTime.Now.Month.ToString(); 
                    this.pnlAccpetReport.txtOKGetDay.Text = DateTime.Now.Day.ToString();
                    this.pnlAccpetReport.txtOKCorpName.Text=m_CurrRow["CorpName"].ToString();
                    // Reuses the item name just looked up instead of querying again.
                    this.pnlAccpetReport.txtOKItemName.Text=pnlUnAcceptReport.txtNOItem.Text;
                    this.pnlAccpetReport.txtOKAdministrationStamper.Text = ds.Tables[0].Rows[0]["ManageDepName"].ToString();
                    this.pnlAccpetReport.dateTimePicker1.Value =System.DateTime.Now;
                }


                return true;
            }
            catch (Exception )
            {
                return false;
            }

        }


        #region - 返回lookfield -

        /// <summary>
        /// Formats "select OutField from Table where KeyField=KeyValue" and runs it as a scalar
        /// query. For example, ("TBUPFILETYPE","UPFILETYPENUM","UPFILETYPENAME",3) gives "select
        /// UPFILETYPENAME from TBUPFILETYPE where UPFILETYPENUM=3". Any exception yields an empty
        /// string.
        /// </summary>
        string GetLookUpFieldValue(string Table, string KeyField, string OutField, int KeyValue)
        {
            try
            {
                string sql = "select {0} from {1} where {2}={3}";
                return this.m_ecaPublic.Database.ExecuteScalar(string.Format(sql, OutField, Table, KeyField, KeyValue)).ToString();

            }
            catch (Exception)
            {
                return "";
            }
        }

        #endregion

        #endregion

        #region - Update -

        /// <summary>
        /// Saves the visible notice and returns true, or shows the error and returns false. It
        /// packs the chosen panel into one string and fills the matching print table with a single
        /// row. It then writes the string and a status code for the user's role to the row keyed by
        /// FullCorpCode and UpFileNum. Needs ConstructDataSchema to have run.
        /// </summary>
        bool BeforPrint()
        {
            try
            {
                // The placeholders are filled at the end: {0} takes the status, {1} the detail
                // column and {2} the quoted content. Single quotes in the key values are doubled.
                string sql = "update TBAPTITUDECERTMEMO set AptitudeStatusNum={0},{1}='{2}' where FullCorpCode='" + m_CurrRow["FullCorpCode"].ToString().Replace("'", "''") + "' and UpFileNum='" + m_CurrRow["UpFileNum"].ToString().Replace("'", "''") + "'  ";
                string selectstr = "1";
                string fieldName = "ProAcceptDetail";
                string contents = ""; ;
                StringBuilder f = new StringBuilder();
                StringBuilder y = new StringBuilder();

                // Index 1 builds a refusal; any other index, 0 included, builds the accept notice.
                if (this.cbxAcceptSelect.SelectedIndex == 1)
                {
                    // Clearing first keeps exactly one row in the table, so the template sees only
                    // this notice.
                    dsNOPrint.Tables[0].Rows.Clear();//清空不受理的


                    // "0###" marks a refusal for InitForm, and the fields follow in the order
                    // InitForm reads them, separated by '~'. The picker date is written twice, as
                    // fields 2-4 and again as fields 13-15.
                    f.Append("0");
                    f.Append("###");

                    f.Append(this.pnlUnAcceptReport.txtNONum.Text);
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.txtNOCorpName.Text);
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.dateTimePicker1.Value.Year.ToString());
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.dateTimePicker1.Value.Month.ToString());
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.dateTimePicker1.Value.Day.ToString());
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.txtNOItem.Text);
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.txtNOCase.Text);
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.txtNOOtherAdministration.Text);
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.txtNOReason.Text);
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.txtNOLinkMan.Text);
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.txtNOLinkTEL.Text);
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.txtNOOverSeeTEL.Text);
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.txtNOAdministrationStamper.Text);
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.dateTimePicker1.Value.Year.ToString());
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.dateTimePicker1.Value.Month.ToString());
                    f.Append("~");
                    f.Append(this.pnlUnAcceptReport.dateTimePicker1.Value.Day.ToString());

                    contents = f.ToString();


                    // The print row repeats the same values. Its year, month and day columns are
                    // string-typed and receive the picker's integers, which DataRow converts to
                    // text.
                    DataRow drNo = dsNOPrint.Tables[0].NewRow();
                    drNo["NONum"] = this.pnlUnAcceptReport.txtNONum.Text;
                    drNo["NOCorpName"] = this.pnlUnAcceptReport.txtNOCorpName.Text;
                    drNo["NoGetdate"] = this.pnlUnAcceptReport.dateTimePicker1.Value ;
                    drNo["NOYear"] = this.pnlUnAcceptReport.dateTimePicker1.Value.Year;
                    drNo["NOMonth"] = this.pnlUnAcceptReport.dateTimePicker1.Value.Month;
                    drNo["NoDay"] = this.pnlUnAcceptReport.dateTimePicker1.Value.Day;
                    drNo["NOItem"] = this.pnlUnAcceptReport.txtNOItem.Text;
                    drNo["NOCase"] = this.pnlUnAcceptReport.txtNOCase.Text;
                    // Codes "1" to "4" set exactly one of Case1-Case4 to 1 and the rest to 0. Any
                    // other code leaves all four as DBNull.
                    switch (this.pnlUnAcceptReport.txtNOCase.Text)
                    {
                        case "1":                        
                            drNo["Case1"]= 1;
                            drNo["Case2"] =0;
                            drNo["Case3"]=0;
                            drNo["Case4"]= 0;
                            break;
                        case "2":
                            drNo["Case2"]= 1;
                            drNo["Case1"] =0;
                            drNo["Case3"]=0;
                            drNo["Case4"]= 0;
                            break;
                        case "3":
                            drNo["Case3"]= 1;
                            drNo["Case2"] =0;
                            drNo["Case1"]=0;
                            drNo["Case4"]= 0;
                            break;
                        case "4":
                            drNo["Case4"]= 1;
                            drNo["Case2"] =0;
                            drNo["Case1"]=0;
                            drNo["Case3"]= 0;

                            break;
                    }
                    drNo["NOOtherAdministration"] = this.pnlUnAcceptReport.txtNOOtherAdministration.Text;
                    drNo["NOReason"] = this.pnlUnAcceptReport.txtNOReason.Text;
                    drNo["NOLinkMan"] = this.pnlUnAcceptReport.txtNOLinkMan.Text;
                    drNo["NOLinkTEL"] = this.pnlUnAcceptReport.txtNOLinkTEL.Text;
                    drNo["NOOverSeeTEL"] = this.pnlUnAcceptReport.txtNOOverSeeTEL.Text;
                    drNo["NOAdministrationStamper"] = this.pnlUnAcceptReport.txtNOAdministrationStamper.Text;
                    drNo["NOReturn"] = this.pnlUnAcceptReport.dateTimePicker1.Value;
                    drNo["NOReturnYear"] = this.pnlUnAcceptReport.dateTimePicker1.Value.Year;
                    drNo["NOReturnMonth"] = this.pnlUnAcceptReport.dateTimePicker1.Value.Month;
                    drNo["NOReturnDay"] = this.pnlUnAcceptReport.dateTimePicker1.Value.Day;

                    dsNOPrint.Tables[0].Rows.Add(drNo);

                }
                else
                {
                    // The same single-row rule applies to the accept table.
                    dsOKPrint.Tables[0].Rows.Clear();//清空受理的

                    // "1###" marks an accept notice. The field order matches InitForm's accept
                    // branch, and the opinion comes last as field 13.
                    y.Append("1");
                    y.Append("###");
                    y.Append(this.pnlAccpetReport.txtOKNum.Text);
                    y.Append("~");
                    y.Append(this.pnlAccpetReport.txtOKCorpName.Text);
                    y.Append("~");
                    y.Append(this.pnlAccpetReport.dateTimePicker1.Value.Year.ToString());
                    y.Append("~");
                    y.Append(this.pnlAccpetReport.dateTimePicker1.Value.Month.ToString());
                    y.Append("~");
                    y.Append(this.pnlAccpetReport.dateTimePicker1.Value.Day.ToString());
                    y.Append("~");
                    y.Append(this.pnlAccpetReport.txtOKItemName.Text);
                    y.Append("~");
                    y.Append(this.pnlAccpetReport.txtOKLinkMan.Text);
                    y.Append("~");
                    y.Append(this.pnlAccpetReport.txtOKLinkTEL.Text);
                    y.Append("~");
                    y.Append(this.pnlAccpetReport.txtOKOverSeeTEL.Text);
                    y.Append("~");
                    y.Append(this.pnlAccpetReport.txtOKAdministrationStamper.Text);
                    y.Append("~");
                    y.Append(this.pnlAccpetReport.dateTimePicker1.Value.Year.ToString());
                    y.Append("~");
                    y.Append(this.pnlAccpetReport.dateTimePicker1.Value.Month.ToString());
                    y.Append("~");
                    y.Append(this.pnlAccpetReport.dateTimePicker1.Value.Day.ToString());
                    y.Append("~");
                    y.Append(this.pnlAccpetReport.txtOkIdea.Text);
                    contents = y.ToString();


                    DataRow drOK = dsOKPrint.Tables[0].NewRow();
                    drOK["OKNum"] = this.pnlAccpetReport.txtOKNum.Text;
                    drOK["OKCorpName"] = this.pnlAccpetReport.txtOKCorpName.Text;
                    drOK["OKGetTime"] = this.pnlAccpetReport.dateTimePicker1.Value;
                    drOK["OKYear"] = this.pnlAccpetReport.dateTimePicker1.Value.Year;
                    drOK["OKMonth"] = this.pnlAccpetReport.dateTimePicker1.Value.Month;
                    drOK["OKDay"] = this.pnlAccpetReport.dateTimePicker1.Value.Day;
                    drOK["OKItemName"] = this.pnlAccpetReport.txtOKItemName.Text;
                    drOK["OKLinkMan"] = this.pnlAccpetReport.txtOKLinkMan.Text;
                    drOK["OKLinkTEL"] = this.pnlAccpetReport.txtOKLinkTEL.Text;
                    drOK["OKOverSeeTEL"] = this.pnlAccpetReport.txtOKOverSeeTEL.Text;
                    drOK["OKAdministrationStamper"] = this.pnlAccpetReport.txtOKAdministrationStamper.Text;
                    drOK["OKReturn"] = this.pnlAccpetReport.dateTimePicker1.Value;
                    drOK["OKReturnYear"] = this.pnlAccpetReport.dateTimePicker1.Value.Year;
                    drOK["OKReturnMonth"] = this.pnlAccpetReport.dateTimePicker1.Value.Month;
                    drOK["OKReturnDay"] = this.pnlAccpetReport.dateTimePicker1.Value.Day;
                    drOK["OkIdea"] = this.pnlAccpetReport.txtOkIdea.Text;

                    dsOKPrint.Tables[0].Rows.Add(drOK);
                }

                // Status pairs per role (refuse/accept): Pro, JT, JD and PTS use 8/7; DS uses 3/2;
                // everyone else uses 13/12. InitForm reads the same columns.
                switch (m_UserRole)
                {
                    case RoleEnum.Pro:
                    case RoleEnum.JT:
                    case RoleEnum.JD:
                    case RoleEnum.PTS:
                        if (this.cbxAcceptSelect.SelectedIndex == 1)
                        {
                            selectstr = "8";
                        }
                        else { selectstr = "7"; }

                        fieldName = "ProAcceptDetail";
                        break;
                    case RoleEnum.DS:
                        if (this.cbxAcceptSelect.SelectedIndex == 1)
                        {
                            selectstr = "3";
                        }
                        else { selectstr = "2"; }

                        fieldName = "RegionAcceptDetail";
                        break;
                    default:
                        if (this.cbxAcceptSelect.SelectedIndex == 1)
                        {
                            selectstr = "13";
                        }
                        else { selectstr = "12"; }

                        fieldName = "CenterAcceptDetail";
                        break;
                }
                // Example: a DS user who chooses refusal produces "update TBAPTITUDECERTMEMO set
                // AptitudeStatusNum=3,RegionAcceptDetail='0###...' where ...", with any quotes in
                // the notice doubled.
                sql = string.Format(sql, selectstr, fieldName, contents.Replace("'", "''"));
                // The count of affected rows is not checked, so the method returns true even when
                // no row matches.
                int RowAffects = this.m_ecaPublic.Database.ExecuteNonQuery(sql);
                return true;
            }
            catch (Exception ex)
            {
                // A failure in packing or in the update shows its message and makes btnPrint_Click
                // skip printing.
                MessageBox.Show("UpData AcceptStatus Err :"+ex.Message);
                return false;
            }
        }
        #endregion

        #region - Print - 

        /// <summary>
        /// The selector picks the template and the data: index 0 prints the accept notice from
        /// dsOKPrint, any other index the refusal from dsNOPrint. It relies on BeforPrint having
        /// filled that data set during the same click.
        /// </summary>
        void Print()
        {
            string result = "";

            if (this.cbxAcceptSelect.SelectedIndex == 0)
                result = GetFileName(dsOKPrint, "QYFKPrintModeldocOK", "QYFKPrintModeldocOK.xml");
            else
                result = GetFileName(dsNOPrint, "QYFKPrintModeldocNO", "QYFKPrintModeldocNO.xml");

        }

        #endregion

        #region - P2P付属操作 -

        /// <summary>
        /// Runs after printing and does nothing unless isP2Pworking is true. It builds a title from
        /// the department name and a text naming the notice type with today's date in yyyy-MM-dd
        /// form. The message goes to the row's company only when the notify box is ticked.
        /// </summary>
        void AfterPrint()
        {

            if (!isP2Pworking)
            {
                return;
            }

            String strTitle = this._ManageDepName + "打印受理回执";
            String strContent = "";
            String strSMSErr = "";

            if (this.cbxAcceptSelect.SelectedIndex == 0)
            {
                strContent = "您企业的资质申请已于" + DateTime.Now.ToString("yyyy-MM-dd") + "打印《建设行政许可受理通知书》。";
            }
            else
            {
                strContent = "您企业的资质申请已于" + DateTime.Now.ToString("yyyy-MM-dd") + "打印《建设行政许可不予受理通知书》。";
            }

            if (this.cbxIsInfoCorp.Checked)
            {
                Tools.SendMsgToCorp(this.m_ecaPublic, strTitle,strContent,"", this.m_CurrRow["FullCorpCode"].ToString(),"", out strSMSErr);
            }

        }

        #endregion


        /// <summary>
        /// Validates only the visible panel and stops at the first problem with a message and
        /// false. On the accept panel the opinion must be shorter than 100 characters, so 99 passes
        /// and 100 fails. On the refusal panel, case "2" needs the other department, case "4" needs
        /// a reason, and other codes pass.
        /// </summary>
        bool CheckData()
        {
            if (pnlAccpetReport.Visible)
            {
                if (this.pnlAccpetReport.txtOkIdea.Text.Length >= 100)
                {
                    MessageBox.Show("受理意见不能超过100个字符,现在为" + this.pnlAccpetReport.txtOkIdea.Text.Length + "个！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else
            {
                if (this.pnlUnAcceptReport.txtNOCase.Text == "2")
                {
                    if (this.pnlUnAcceptReport.txtNOOtherAdministration.Text == "")
                    {
                        MessageBox.Show("请添写申请部门！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                if (this.pnlUnAcceptReport.txtNOCase.Text == "4")
                {
                    if (this.pnlUnAcceptReport.txtNOReason.Text == "")
                    {
                        MessageBox.Show("请添写不予受理的原因！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            return true;
        }





        #region - Method -


        /// <summary>
        /// Copies the named template resource into a new .doc file in the program's MODELDOC
        /// folder, prints it with the given data set and deletes the file. Returns "" on both
        /// paths.
        /// </summary>
        string GetFileName(DataSet allds, string strFileName, string strConfigName)
        {
            string filePath = Application.StartupPath.ToString() + "\\MODELDOC\\";


            if (!Directory.Exists(filePath))
                Directory.CreateDirectory(filePath);
            // The file name is a 14-digit timestamp to the second. Two prints within the same
            // second reuse the name, and FileMode.Create truncates the earlier file.
            string image_name = filePath + DateTime.Now.ToString("yyyyMMddHHmmss") + ".doc";

            // A null stream is reported as a template read failure, and nothing is printed.
            Stream objStream = ConfigResMan.ModelResMan[strFileName, EnumECAConfig.WebModel];

            if (objStream == null)
            {
                MessageBox.Show("模板文件读取失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return "";
            }

            FileStream _stream = new FileStream(image_name, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

            byte[] _streamRead = new byte[4096];
            int readCount = 0;

            // Copies in 4096-byte chunks until Read returns 0, which marks the end of the stream.
            while (true)
            {
                readCount = objStream.Read(_streamRead, 0, _streamRead.Length);


                if (readCount == 0)
                {
                    break;
                }
                _stream.Write(_streamRead, 0, readCount);
            }

            // Closing flushes the copy to disk before the print component opens the file.
            objStream.Close();
            _stream.Close();

            RALVAZA.PrintI.PrintInterface objPrint = new RALVAZA.PrintI.PrintObject("BELRALIN", "", false, "", 0);
            string tempImageName = image_name;
            objPrint.Print(ref tempImageName, "", allds);

            // The temporary copy is removed as soon as Print returns.
            File.Delete(image_name);
            return "";
        }


        #endregion

        #region - DataSchema -

        /// <summary>
        /// Builds the two print tables, tbOK and tbNo, with the column names BeforPrint fills. The
        /// DateTime columns hold the full picker value, while the separate year, month and day
        /// columns are strings.
        /// </summary>
        void ConstructDataSchema()
        {
            
            DataTable dtOK = new DataTable();
            dtOK.TableName = "tbOK";
            dtOK.Columns.Add("OKAdministrationStamper", typeof(string));
            dtOK.Columns.Add("OKCorpName", typeof(string)); 
            dtOK.Columns.Add("OkIdea", typeof(string));
            dtOK.Columns.Add("OKItemName", typeof(string));
            dtOK.Columns.Add("OKLinkMan", typeof(string));
            dtOK.Columns.Add("OKLinkTEL", typeof(string));
            dtOK.Columns.Add("OKNum", typeof(string));
            dtOK.Columns.Add("OKOverSeeTEL", typeof(string));
            dtOK.Columns.Add("OKGetTime", typeof(DateTime));
            dtOK.Columns.Add("OKYear", typeof(string));
            dtOK.Columns.Add("OKMonth", typeof(string));
            dtOK.Columns.Add("OKDay", typeof(string));
            dtOK.Columns.Add("OKReturn", typeof(DateTime));
            dtOK.Columns.Add("OKReturnYear", typeof(string));
            dtOK.Columns.Add("OKReturnMonth", typeof(string));
            dtOK.Columns.Add("OKReturnDay", typeof(string)); 
            dsOKPrint.Tables.Add(dtOK);

            DataTable dtNo = new DataTable();
            dtNo.TableName = "tbNo";
            dtNo.Columns.Add("NOAdministrationStamper", typeof(string));
            dtNo.Columns.Add("NOCase", typeof(string));           
            // Integer flags, of which BeforPrint sets at most one to 1 per refusal row.
            dtNo.Columns.Add("Case1", typeof(System.Int32));
            dtNo.Columns.Add("Case2", typeof(System.Int32));
            dtNo.Columns.Add("Case3", typeof(System.Int32));
            dtNo.Columns.Add("Case4", typeof(System.Int32));
            dtNo.Columns.Add("NOCorpName", typeof(string));
            dtNo.Columns.Add("NOItem", typeof(string));
            dtNo.Columns.Add("NOLinkMan", typeof(string));
            dtNo.Columns.Add("NOLinkTEL", typeof(string));
            dtNo.Columns.Add("NONum", typeof(string));
            dtNo.Columns.Add("NOOtherAdministration", typeof(string));
            dtNo.Columns.Add("NOOverSeeTEL", typeof(string));
            dtNo.Columns.Add("NOReason", typeof(string));
            dtNo.Columns.Add("NoGetdate", typeof(DateTime));
            dtNo.Columns.Add("NOYear", typeof(string));
            dtNo.Columns.Add("NOMonth", typeof(string));
            dtNo.Columns.Add("NODay", typeof(string));
            dtNo.Columns.Add("NOReturn", typeof(DateTime));
            dtNo.Columns.Add("NOReturnYear", typeof(string));
            dtNo.Columns.Add("NOReturnMonth", typeof(string));
            dtNo.Columns.Add("NOReturnDay", typeof(string));

            dsNOPrint.Tables.Add(dtNo);
           
        }


        #endregion

        #region - EventOperation -

        /// <summary>
        /// Index 0 shows the accept panel. Any other index, including -1 when nothing is selected,
        /// shows the refusal panel. CheckData decides by panel visibility, so this keeps validation
        /// in step with the selection.
        /// </summary>
        private void cbxAcceptSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index=this.cbxAcceptSelect.SelectedIndex ;
            bool flag=true ;
            if (index==0)
                flag=true;
            else
                flag=false;
            this.pnlAccpetReport.Visible=flag;
            this.pnlUnAcceptReport.Visible= !flag;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// CheckData runs first, then BeforPrint writes the database and fills the print row; Print
        /// and AfterPrint run only when both succeed. The status is stored before the document is
        /// printed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (CheckData() && BeforPrint())
            {
                Print();
                AfterPrint();
            }
        } 


        #endregion

    }
}
