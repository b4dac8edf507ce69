/*
 * Shows, fills and prints either an acceptance or a non-acceptance notice for one qualification
 * application row, and saves what was printed back to tbAptitudeBasicInfo. A constructor stores
 * the services object and the row, reads the user's department and role, then calls InitForm to
 * fill both panels and InitPrintDataSetSchema to build the two one-table data sets. On Print,
 * tsbtnPrint_Click runs BeforPrint, which checks the form, packs the visible panel into a
 * "status###field~field..." string, writes that string and a new status code to the database, and
 * puts one row into the matching data set. Print then feeds that data set to a Word template
 * through GetFileName, and AfterPrint may notify the company. InitForm reads back the same packed
 * string, so the field order in BeforPrint and InitForm must stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaFramework.EcaModel;
using RALVAZA.PrintI;

namespace KCSJ
{
    public partial class frmQYFKPrint : Form
    {
        /// <summary>
        /// Department number from the user attributes, or "-9999" when the attribute is empty; it
        /// selects the tbManageDepart row in InitForm.
        /// </summary>
        private string _ManageDepNum = "";
        /// <summary>
        /// Read from the user attributes with the same "-9999" fallback, but nothing else in this
        /// class reads it.
        /// </summary>
        private string _StateNum = "";
        /// <summary>
        /// Department name used in the message subject and the message text sent by TellCorp; empty
        /// when the attribute is empty.
        /// </summary>
        private string _ManageDepName = "";
        /// <summary>
        /// Role ID of the logged-in user; InitForm and BeforPrint both switch on it to pick the
        /// detail column and the status code.
        /// </summary>
        private string _UserRole = "";
        private IECAPublic _EcaPublic;
        /// <summary>
        /// The application row being printed; its FullCorpCode and AptitudeNum key every query
        /// here, and TellCorp also reads CorpName.
        /// </summary>
        private DataRow _CurData;
        /// <summary>
        /// Holds the single table tbOK built by InitPrintDataSetSchema; BeforPrint clears it and
        /// adds one row before each acceptance print.
        /// </summary>
        private DataSet dsOKPrint = new DataSet();
        /// <summary>
        /// Holds the single table tbNo; BeforPrint clears it and adds one row before each
        /// non-acceptance print.
        /// </summary>
        private DataSet dsNOPrint = new DataSet();
        /// <summary>
        /// This constructor neither sets _EcaPublic nor calls InitPrintDataSetSchema, so BeforPrint
        /// would hit an exception at Tables[0], catch it and return false.
        /// </summary>
        public frmQYFKPrint()
        {
            InitializeComponent();
        }

        //主页面打印用构造器。
        public frmQYFKPrint(IECAPublic ecaPublic, DataRow drv)
        {
            InitializeComponent();
            _EcaPublic = ecaPublic;
            _CurData = drv;
            // The "UserAttr" object must be a Dictionary<string, string> holding all three keys
            // read below; a missing key throws KeyNotFoundException out of the constructor.
            Dictionary<string, string> _UserAttr = _EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;

            // Only an empty string triggers the fallback; a value is copied as it is.
            _ManageDepNum = _UserAttr["MANAGEDEPNUM"] != "" ? _UserAttr["MANAGEDEPNUM"].ToString() : "-9999";
            _StateNum = _UserAttr["STATENUM"] != "" ? _UserAttr["STATENUM"].ToString() : "-9999";
            _ManageDepName = _UserAttr["MANAGEDEPNAME"] != "" ? _UserAttr["MANAGEDEPNAME"].ToString() : "";
            // InitForm reads _UserRole and _ManageDepNum, so these fields must be set before it is
            // called.
            _UserRole = _EcaPublic.Login.CurUser.RoleID;

            //初始化UI上的转换格式。
            InitForm();
            //初始化打印用数据集的模式。
            InitPrintDataSetSchema();
        }

        //查询页面打印用构造器。
        public frmQYFKPrint(IECAPublic ecaPublic, DataRow drv, bool IsCX)
        {
            // This constructor does the same setup as the two-argument one and then sets the edit
            // state from IsCX.
            InitializeComponent();
            _EcaPublic = ecaPublic;
            _CurData = drv;
            Dictionary<string, string> _UserAttr = _EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;

            _ManageDepNum = _UserAttr["MANAGEDEPNUM"] != "" ? _UserAttr["MANAGEDEPNUM"].ToString() : "-9999";
            _StateNum = _UserAttr["STATENUM"] != "" ? _UserAttr["STATENUM"].ToString() : "-9999";
            _ManageDepName = _UserAttr["MANAGEDEPNAME"] != "" ? _UserAttr["MANAGEDEPNAME"].ToString() : "";
            _UserRole = _EcaPublic.Login.CurUser.RoleID;

            //初始化UI上的转换格式。
            InitForm();
            //初始化打印用数据集的模式。
            InitPrintDataSetSchema();

            // When IsCX is true the two notice tables and the conclusion box are disabled, so the
            // loaded values cannot be edited. The tool strip stays enabled, so Print still runs
            // BeforPrint and saves again.
            if (IsCX)
            {
                tableLayoutPanel1.Enabled = false;
                tableLayoutPanel2.Enabled = false;
                groupBox1.Enabled = false;
            }
            else
            {
                tableLayoutPanel1.Enabled = true;
                tableLayoutPanel2.Enabled = true;
                groupBox1.Enabled = true;
            }
        }


        /// <summary>
        /// 初始化企业复函单信息
        /// </summary>
        /// <returns></returns>
        private bool InitForm()
        {
            // Reads the saved notice for the current row, or, if none is saved yet, fills defaults
            // from the company and department tables. Any exception is caught, and the method
            // returns false with the controls filled only up to the step that failed.
            DataSet ds=null;
            string strDetailData = "";
            string strAcceptStatus="";
            // The default value is kept for roles 9, 2, 5 and 4; the switch below replaces it for
            // other roles.
            string strProcDetailTableName="ProAcceptDetail";
            string strData = "";
            string AcceptStatus = "";

            // Every value taken from _CurData or the user goes through EscapeSql before it is put
            // into the SQL text, so embedded single quotes are doubled.
            try
            {
                //首先从 tbAptitudeBasicInfo 部分表中查询相关的DataRow行的变量值。
                string strSql = "select A.CorpName,C.ATypeName ,C.ATypeNum from tbAptitudeBasicInfo A " +
                    "inner Join tbAptitude B on A.AptitudeNum=B.AptitudeNum and A.FullCorpCode=B.FullCorpCode " +
                    "inner join tbAptitudeType C on B.ATypeNum=C.ATypeNum  where A.FullCorpCode='" +
                    EscapeSql(_CurData["FullCorpCode"].ToString()) + "' and A.AptitudeNum='" + EscapeSql(_CurData["AptitudeNum"].ToString()) + "' " +
                    "order by C.ATypeNum  ";


                //查询出这条数据详细接收情况的数据。
                string strquery = @"select  {0} from tbAptitudeBasicInfo where FullCorpCode='{1}' and AptitudeNum='{2}' ";

                //联系人地址，现在已改成查集团受理人的信息。
                string manageDepSQL = "select AcceptLinkMan,AccepterFax,AccepterPhone ,ManageDepName from tbManageDepart where ManageDepNum='" + EscapeSql(_ManageDepNum) + "' ";
                //根据角色来查地方表
                switch (_UserRole)
                {
                    // Roles 9, 2, 5 and 4 keep ProAcceptDetail, roles 6 and 10 read
                    // RegionAcceptDetail, and every other role reads CenterAcceptDetail, matching
                    // the switch in BeforPrint.
                    case "9":
                    case "2":
                    case "5":
                    case "4":
                        break;
                    case "6":
                    case "10":
                        strProcDetailTableName = "RegionAcceptDetail";
                        break;
                    default:
                        strProcDetailTableName = "CenterAcceptDetail";
                        break;
                   
                }

                // {0} becomes the chosen detail column, so the query reads that column for the one
                // row matching FullCorpCode and AptitudeNum.
                strquery = string.Format(strquery, strProcDetailTableName, EscapeSql(_CurData["FullCorpCode"].ToString()), EscapeSql(_CurData["AptitudeNum"].ToString()));
                // Formatting the scalar through "{0}" turns both null (no row) and DBNull (empty
                // column) into "", so either case takes the no-data path below.
                strDetailData = string.Format("{0}", _EcaPublic.Database.ExecuteScalar(strquery));

                // The saved text has the form "S###f0~f1~..." where S is "0" for non-acceptance
                // and "1" for acceptance, as BeforPrint writes it.
                if (!string.IsNullOrEmpty(strDetailData))
                {
                    // For "0###A~B" strAcceptStatus is "0".
                    strAcceptStatus = strDetailData.Substring(0, 1);
                    // Takes everything after the last "###". For "0###A~B" the last index is 1, so
                    // the start is 4 and the length is 7 - 1 - 3 = 3, giving "A~B".
                    strData = strDetailData.Substring(strDetailData.LastIndexOf("###") + 3, strDetailData.Length - strDetailData.LastIndexOf("###") - 3);
                }
                else
                {
                    //如果为非点击页面访问，并且是"打印"，则这个值必须为"";
                    strData = "";
                }


                #region 带入公司名和二级资质类型

                ds = null;
                // Lists the company name and every qualification type for the application, ordered
                // by ATypeNum; the company name comes from the first row.
                ds = _EcaPublic.Database.ExecuteSql(strSql);

                string strCorpName = "";
                string strAptitudeTypeName = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    strCorpName = ds.Tables[0].Rows[0]["CorpName"].ToString();
                    string strAptitude = "";
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // A name is skipped when it already occurs as a substring of the list so
                        // far. For rows "X", "Y", "X" the result is "X,Y", and no comma is added
                        // before the first name.
                        int indexof = strAptitude.IndexOf(ds.Tables[0].Rows[i]["ATypeName"].ToString());
                        if (indexof > -1)
                        {
                            continue;
                        }
                        else
                        {
                            if (i == 0)
                            {
                                strAptitude += ds.Tables[0].Rows[i]["ATypeName"].ToString();
                            }
                            else
                            {
                                strAptitude += "," + ds.Tables[0].Rows[i]["ATypeName"].ToString();
                            }
                        }
                    }
                    strAptitudeTypeName = strAptitude;
                }
                #endregion

                #region 带入经办人、地址、管理部门
                ds = null;
                // Department contact data for _ManageDepNum. If no row comes back, Rows[0] throws,
                // the catch returns false, and no control below is filled.
                ds = _EcaPublic.Database.ExecuteSql(manageDepSQL);


                string AcceptLinkMan = ds.Tables[0].Rows[0]["AcceptLinkMan"].ToString();
                string AccepterFax = ds.Tables[0].Rows[0]["AccepterFax"].ToString();
                string AccepterPhone = ds.Tables[0].Rows[0]["AccepterPhone"].ToString();
                string ManageDepName = ds.Tables[0].Rows[0]["ManageDepName"].ToString();

                #endregion

                //strDetailData 不为空时，注意判断是否是受理还是不受理。 

                if (strData != "")
                {
                    // Status "0" is a saved non-acceptance. Its 16 fields are number, company,
                    // year, month, day, item, case, other authority, reason, contact, phone,
                    // supervision phone, stamp, return year, return month and return day.
                    if (strAcceptStatus == "0")
                    {
                        pnlNo.Visible = true;
                        pnlYes.Visible = false;
                        comAcceptSelect.SelectedIndex = 1;
                        // No field may contain '~'. Split would then make more parts and move
                        // every later index.
                        string[] tmpData = strData.Split('~');
                        txtNONum.Text = tmpData[0];
                        txtNOCorpName.Text = tmpData[1];
                        // Year, month and day were saved as separate fields, so they are joined
                        // with '-' and parsed back. A malformed part makes DateTime.Parse throw,
                        // which ends in the catch.
                        string tmpDate = tmpData[2] + "-" + tmpData[3] + "-" + tmpData[4];
                        dateNoGetdate.Value = DateTime.Parse(tmpDate);
                        // AcceptStatus is set to "" above and not changed, so the item text comes
                        // from the saved field.
                        if (AcceptStatus.Length > 0)
                        {
                            txtNOItem.Text = AcceptStatus;
                        }
                        else
                        {
                            txtNOItem.Text = tmpData[5];
                        }
                        txtNOCase.Text = tmpData[6];
                        // Checking a box fires ckbNOCase_CheckedChanged, which unchecks the other
                        // boxes and sets the read-only state of the two text boxes. Case 4 sets
                        // the reason text first; that handler clears only the other-authority box,
                        // so the reason survives.
                        switch (tmpData[6])
                        {
                            case "1":
                                ckbNOCase1.Checked = true;
                                break;
                            case "2":
                                ckbNOCase2.Checked = true;
                                txtNOOtherAdministration.Text = tmpData[7];
                                break;
                            case "3":
                                ckbNOCase3.Checked = true;
                                break;
                            case "4":
                                txtNOReason.Text = tmpData[8];
                                ckbNOCase4.Checked = true;
                                break;
                            default:
                                break;
                        }
                        // Contact fields sit at 9 to 15 in the non-acceptance layout, after the
                        // case, other-authority and reason fields.
                        txtNOLinkMan.Text = tmpData[9];
                        txtNOLinkTEL.Text = tmpData[10];
                        txtNOOverSeeTEL.Text = tmpData[11];
                        txtNOAdministrationStamper.Text = tmpData[12];
                        string tmpData1 = tmpData[13] + "-" + tmpData[14] + "-" + tmpData[15];

                        dateNOReturn.Value = DateTime.Parse(tmpData1);


                        // The acceptance panel is filled from the same fields. If the user
                        // switches the conclusion to acceptance, it already holds the number,
                        // company, dates and contacts, and the opinion box is empty.
                        txtOKNum.Text = tmpData[0];
                        txtOKCorpName.Text = tmpData[1];
                        tmpDate = tmpData[2] + "-" + tmpData[3] + "-" + tmpData[4];
                        dateOKGetTime.Value = DateTime.Parse(tmpDate);
                        if (AcceptStatus.Length > 0)
                        {
                            txtOKItemName.Text = AcceptStatus;
                        }
                        else
                        {
                            txtOKItemName.Text = tmpData[5];
                        }
                        txtOKLinkMan.Text = tmpData[9];
                        txtOKLinkTEL.Text = tmpData[10];
                        txtOKOverSeeTEL.Text = tmpData[11];
                        txtOKAdministrationStamper.Text = tmpData[12];
                        tmpData1 = tmpData[13] + "-" + tmpData[14] + "-" + tmpData[15];

                        dateOKReturn.Value = DateTime.Parse(tmpData1);
                        txtOkIdea.Text = "";

                    }
                    else
                    {
                        // Any status other than "0" is read with the 14-field acceptance layout:
                        // number, company, year, month, day, item, contact, phone, supervision
                        // phone, stamp, return year, return month, return day and opinion.
                        pnlYes.Visible = true;
                        pnlNo.Visible = false;
                        comAcceptSelect.SelectedIndex = 0;


                        // In this layout the contacts start at index 6, because there are no case,
                        // other-authority or reason fields.
                        string[] tmpData = strData.Split('~');

                        txtNONum.Text = tmpData[0];
                        txtNOCorpName.Text = tmpData[1];
                        string tmpDate = tmpData[2] + "-" + tmpData[3] + "-" + tmpData[4];
                        dateNoGetdate.Value = DateTime.Parse(tmpDate);
                        if (AcceptStatus.Length > 0)
                        {
                            txtNOItem.Text = AcceptStatus;
                        }
                        else
                        {
                            txtNOItem.Text = tmpData[5];
                        }
                        // The non-acceptance panel takes the acceptance values so that switching
                        // the combo box shows matching data. Its case boxes keep their designer
                        // state, in which box 1 is checked.
                        txtNOLinkMan.Text = tmpData[6];
                        txtNOLinkTEL.Text = tmpData[7];
                        txtNOOverSeeTEL.Text = tmpData[8];
                        txtNOAdministrationStamper.Text = tmpData[9];
                        string tmpData1 = tmpData[10] + "-" + tmpData[11] + "-" + tmpData[12];

                        dateNOReturn.Value = DateTime.Parse(tmpData1);

                        txtOKNum.Text = tmpData[0];
                        txtOKCorpName.Text = tmpData[1];
                        tmpDate = tmpData[2] + "-" + tmpData[3] + "-" + tmpData[4];
                        dateOKGetTime.Value = DateTime.Parse(tmpDate);
                        if (AcceptStatus.Length > 0)
                        {
                            txtOKItemName.Text = AcceptStatus;
                        }
                        else
                        {
                            txtOKItemName.Text = tmpData[5];
                        }
                        txtOKLinkMan.Text = tmpData[6];
                        txtOKLinkTEL.Text = tmpData[7];
                        txtOKOverSeeTEL.Text = tmpData[8];
                        txtOKAdministrationStamper.Text = tmpData[9];
                        tmpData1 = tmpData[10] + "-" + tmpData[11] + "-" + tmpData[12];

                        dateOKReturn.Value = DateTime.Parse(tmpData1);
                        // The opinion is the last field (index 13), so a saved acceptance must
                        // have at least 14 parts or this line throws.
                        txtOkIdea.Text = tmpData[13];

                    }
                }
                else
                {
                    // Moving SelectedIndex from -1 to 0 raises
                    // comAcceptSelect_SelectedIndexChanged, which makes pnlYes visible. This
                    // branch relies on that because it sets no visibility itself.
                    comAcceptSelect.SelectedIndex = 0;


                    // With no saved notice, both panels get the logged-in user's name as contact
                    // and the department's phone, fax and name; company and item come from the
                    // qualification query.
                    txtNOLinkMan.Text = _EcaPublic.Login.CurUser.UserName;
                    txtNOLinkTEL.Text = AccepterPhone;
                    txtNOOverSeeTEL.Text = AccepterFax;
                    txtNOCorpName.Text = strCorpName;
                    txtNOItem.Text = strAptitudeTypeName;
                    txtNOAdministrationStamper.Text = ManageDepName;

                    txtOKLinkMan.Text = _EcaPublic.Login.CurUser.UserName;
                    txtOKLinkTEL.Text = AccepterPhone;
                    txtOKOverSeeTEL.Text = AccepterFax;
                    txtOKCorpName.Text = strCorpName;
                    txtOKItemName.Text = strAptitudeTypeName;
                    txtOKAdministrationStamper.Text = ManageDepName;
                }
                return true;
            }
            catch
            {
                // Every failure, whether SQL, a missing row, too few split parts or date parsing,
                // lands here as false.
                return false;
            }
        }

        //打印前校验并保存受理数据，同时更新受理状态。
        private bool BeforPrint()
        {
            try
            {
                // {0} is the new status, {1} the detail column name, {2} the packed text and {3}
                // the AptitudeNum. FullCorpCode is joined in before Format runs.
                string strSql = @"update tbAptitudeBasicInfo set AcceptStatus={0},{1}='{2}' where FullCorpCode='"
                    + EscapeSql(_CurData["FullCorpCode"].ToString()) + @"' and AptitudeNum='{3}'  ";
                string strStatusValue = "22";//待预审的数值状态。
                string strTableName = "ProAcceptDetail";
                string strDatas = "";

                #region 需要先进行一些检验之类的
                // These checks read txtNOCase whatever conclusion is selected. Case 2 needs the
                // other-authority text and case 4 needs the reason; a failure shows a message and
                // nothing is saved.
                if (txtNOCase.Text == "2")
                {
                    if (txtNOOtherAdministration.Text == "")
                    {
                        MessageBox.Show("请添写申请部门！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }

                if (txtNOCase.Text == "4")
                {
                    if (txtNOReason.Text == "")
                    {
                        MessageBox.Show("请添写不予受理的原因！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }

                // The opinion must be shorter than 100 characters; 99 passes and 100 is rejected.
                if (txtOkIdea.Text.Length >= 100)
                {
                    MessageBox.Show("受理意见不能超过100个字符,现在为" + txtOkIdea.Text.Length + "个！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                #endregion

                #region 打印模式一，并基于其打印前，开始生成相关的数据表。
                StringBuilder sb = new StringBuilder();
                StringBuilder sb1 = new StringBuilder();
                // Index 1 is "不予受理". Only the visible conclusion is packed and saved, so the other
                // panel's values are not stored.
                if (this.comAcceptSelect.SelectedIndex == 1)
                {
                    // Clearing the table first keeps it to exactly one row when Print is pressed
                    // again.
                    dsNOPrint.Tables[0].Rows.Clear();
                    // The leading "0" and the "###" separator are what InitForm uses to tell a
                    // non-acceptance apart; the fields after it must stay in the order InitForm
                    // reads them.
                    sb.Append("0");
                    sb.Append("###");
                    sb.Append(txtNONum.Text);
                    sb.Append("~");
                    sb.Append(txtNOCorpName.Text);
                    sb.Append("~");
                    sb.Append(dateNoGetdate.Value.Year.ToString());
                    sb.Append("~");
                    sb.Append(dateNoGetdate.Value.Month.ToString());
                    sb.Append("~");
                    sb.Append(dateNoGetdate.Value.Day.ToString());
                    sb.Append("~");
                    sb.Append(txtNOItem.Text);
                    sb.Append("~");
                    sb.Append(txtNOCase.Text);
                    sb.Append("~");
                    sb.Append(txtNOOtherAdministration.Text);
                    sb.Append("~");
                    sb.Append(txtNOReason.Text);
                    sb.Append("~");
                    sb.Append(txtNOLinkMan.Text);
                    sb.Append("~");
                    sb.Append(txtNOLinkTEL.Text);
                    sb.Append("~");
                    sb.Append(txtNOOverSeeTEL.Text);
                    sb.Append("~");
                    sb.Append(txtNOAdministrationStamper.Text);
                    sb.Append("~");
                    sb.Append(this.dateNOReturn.Value.Year.ToString());
                    sb.Append("~");
                    sb.Append(this.dateNOReturn.Value.Month.ToString());
                    sb.Append("~");
                    sb.Append(this.dateNOReturn.Value.Day.ToString());
                    strDatas = sb.ToString();

                    // The data-set row carries the same values by column name for the template,
                    // plus split year, month and day. The int values are converted to the string
                    // columns by the DataRow.
                    DataRow drNewRow = this.dsNOPrint.Tables[0].NewRow();
                    drNewRow["NONum"] = this.txtNONum.Text;
                    drNewRow["NOCorpName"] = this.txtNOCorpName.Text;
                    drNewRow["NoGetdate"] = this.dateNoGetdate.Value;
                    drNewRow["NOYear"] = this.dateNoGetdate.Value.Year;
                    drNewRow["NOMonth"] = this.dateNoGetdate.Value.Month;
                    drNewRow["NoDay"] = this.dateNoGetdate.Value.Day;
                    drNewRow["NOItem"] = this.txtNOItem.Text;
                    drNewRow["NOCase"] = this.txtNOCase.Text;
                    // Exactly one of Case1..Case4 becomes 1 and the rest 0. For any other case
                    // text all four stay DBNull; the handler normally keeps the text at "1" to
                    // "4".
                    switch (this.txtNOCase.Text)
                    {
                        case "1":
                            drNewRow["Case1"] = 1;
                            drNewRow["Case2"] = 0;
                            drNewRow["Case3"] = 0;
                            drNewRow["Case4"] = 0;
                            break;
                        case "2":
                            drNewRow["Case2"] = 1;
                            drNewRow["Case1"] = 0;
                            drNewRow["Case3"] = 0;
                            drNewRow["Case4"] = 0;
                            break;
                        case "3":
                            drNewRow["Case3"] = 1;
                            drNewRow["Case2"] = 0;
                            drNewRow["Case1"] = 0;
                            drNewRow["Case4"] = 0;
                            break;
                        case "4":
                            drNewRow["Case4"] = 1;
                            drNewRow["Case2"] = 0;
                            drNewRow["Case1"] = 0;
                            drNewRow["Case3"] = 0;
                            break;
                        default:
                            break;
                    }
                    drNewRow["NOOtherAdministration"] = this.txtNOOtherAdministration.Text;
                    drNewRow["NOReason"] = this.txtNOReason.Text;
                    drNewRow["NOLinkMan"] = this.txtNOLinkMan.Text;
                    drNewRow["NOLinkTEL"] = this.txtNOLinkTEL.Text;
                    drNewRow["NOOverSeeTEL"] = this.txtNOOverSeeTEL.Text;
                    drNewRow["NOAdministrationStamper"] = this.txtNOAdministrationStamper.Text;
                    drNewRow["NOReturn"] = this.dateNOReturn.Value;
                    drNewRow["NOReturnYear"] = this.dateNOReturn.Value.Year;
                    drNewRow["NOReturnMonth"] = this.dateNOReturn.Value.Month;
                    drNewRow["NOReturnDay"] = this.dateNOReturn.Value.Day;
                    dsNOPrint.Tables[0].Rows.Add(drNewRow);
                }
                else
                {
                    // Acceptance path: the row is rebuilt the same way in dsOKPrint.
                    dsOKPrint.Tables[0].Rows.Clear();
                    // The "1" prefix marks an acceptance, and the opinion is appended last,
                    // matching index 13 in InitForm.
                    sb1.Append("1");
                    sb1.Append("###");
                    sb1.Append(txtOKNum.Text);
                    sb1.Append("~");
                    sb1.Append(txtOKCorpName.Text);
                    sb1.Append("~");
                    sb1.Append(this.dateOKGetTime.Value.Year.ToString());
                    sb1.Append("~");
                    sb1.Append(this.dateOKGetTime.Value.Month.ToString());
                    sb1.Append("~");
                    sb1.Append(this.dateOKGetTime.Value.Day.ToString());
                    sb1.Append("~");
                    sb1.Append(txtOKItemName.Text);
                    sb1.Append("~");
                    sb1.Append(txtOKLinkMan.Text);
                    sb1.Append("~");
                    sb1.Append(txtOKLinkTEL.Text);
                    sb1.Append("~");
                    sb1.Append(txtOKOverSeeTEL.Text);
                    sb1.Append("~");
                    sb1.Append(this.txtOKAdministrationStamper.Text);
                    sb1.Append("~");
                    sb1.Append(this.dateOKReturn.Value.Year.ToString());
                    sb1.Append("~");
                    sb1.Append(this.dateOKReturn.Value.Month.ToString());
                    sb1.Append("~");
                    sb1.Append(this.dateOKReturn.Value.Day.ToString());
                    sb1.Append("~");
                    sb1.Append(txtOkIdea.Text);
                    strDatas = sb1.ToString();

                    DataRow drNewRow = this.dsOKPrint.Tables[0].NewRow();
                    drNewRow["OKNum"] = this.txtOKNum.Text;
                    drNewRow["OKCorpName"] = this.txtOKCorpName.Text;
                    drNewRow["OKGetTime"] = this.dateOKGetTime.Value;
                    drNewRow["OKYear"] = this.dateOKGetTime.Value.Year;
                    drNewRow["OKMonth"] = this.dateOKGetTime.Value.Month;
                    drNewRow["OKDay"] = this.dateOKGetTime.Value.Day;
                    drNewRow["OKItemName"] = this.txtOKItemName.Text;
                    drNewRow["OKLinkMan"] = this.txtOKLinkMan.Text;
                    drNewRow["OKLinkTEL"] = this.txtOKLinkTEL.Text;
                    drNewRow["OKOverSeeTEL"] = this.txtOKOverSeeTEL.Text;
                    drNewRow["OKAdministrationStamper"] = this.txtOKAdministrationStamper.Text;
                    drNewRow["OKReturn"] = this.dateOKReturn.Value;
                    drNewRow["OKReturnYear"] = this.dateOKReturn.Value.Year;
                    drNewRow["OKReturnMonth"] = this.dateOKReturn.Value.Month;
                    drNewRow["OKReturnDay"] = this.dateOKReturn.Value.Day;
                    drNewRow["OkIdea"] = this.txtOkIdea.Text;
                    dsOKPrint.Tables[0].Rows.Add(drNewRow);
                }

                #endregion

                #region 通用模式下，进行审核状态的改变。
                // Counts tbAptitude rows for this application whose status matches a condition
                // inserted at {0}; the count picks one of two status codes.
                string checkIsManager = @"SELECT count(*) FROM tbAptitude where (APTITUDESTATUSNUM {0}) and FullCorpCode='" + EscapeSql(_CurData["FullCorpCode"].ToString())
                                                + "' and AptitudeNum='{1}'  ";

                switch (_UserRole)
                {
                    case "9":
                    case "2":
                    case "5":
                    case "4":
                        // With at least one row whose status is 1 or 6 the new status is "22",
                        // otherwise "23"; the detail column stays ProAcceptDetail.
                        strStatusValue = int.Parse(_EcaPublic.Database.ExecuteScalar(string.Format(checkIsManager, " in (1,6) ", EscapeSql(_CurData["AptitudeNum"].ToString()))).ToString()) > 0 ? "22" : "23";
                        break;
                    case "6":
                    case "10":
                        // Roles 6 and 10 test for status 1 and set "12" or "13"; the column
                        // becomes RegionAcceptDetail, matching what InitForm reads for these
                        // roles.
                        strStatusValue = int.Parse(_EcaPublic.Database.ExecuteScalar(string.Format(checkIsManager, " = 1", EscapeSql(_CurData["AptitudeNum"].ToString()))).ToString()) > 0 ? "12" : "13";
                        strTableName = "RegionAcceptDetail";
                        break;
                    default:
                        // Every other role tests for status 11 and sets "32" or "33"; the column
                        // is CenterAcceptDetail.
                        strStatusValue = int.Parse(_EcaPublic.Database.ExecuteScalar(string.Format(checkIsManager, "= 11", EscapeSql(_CurData["AptitudeNum"].ToString()))).ToString()) > 0 ? "32" : "33";
                        strTableName = "CenterAcceptDetail";
                        break;
                }

                #endregion

                #region 批量更新状态值
                // The packed text is escaped before it goes into the quoted SQL value, so quotes
                // typed into any field are stored as written.
                _EcaPublic.Database.ExecuteNonQuery(string.Format(strSql, strStatusValue, strTableName, EscapeSql(strDatas), EscapeSql(_CurData["AptitudeNum"].ToString())));
                #endregion
                return true;
            }
            catch
            {
                // A database or parse error returns false, so tsbtnPrint_Click skips both printing
                // and the company notice.
                return false;
            }

        }

        //根据受理结论打印对应的通知书。
        private void Print()
        {
            // Index 0 prints the acceptance template with dsOKPrint; any other index prints the
            // non-acceptance template with dsNOPrint. This must match the branch BeforPrint used
            // to fill the data set.
            if (this.comAcceptSelect.SelectedIndex == 0)
            {
                // The second and third arguments name the template resources; the third is not
                // used inside GetFileName.
                GetFileName(dsOKPrint, "QYFKPrintModeldocOK", "QYFKPrintModeldocOK.xml");
                if (dsOKPrint.Equals("false"))
                {
                    MessageBox.Show("暂时不能打印,可能是计算机没有安装Office!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                GetFileName(dsNOPrint, "QYFKPrintModeldocNO", "QYFKPrintModeldocNO.xml");
                if (dsNOPrint.Equals("false"))
                {
                    MessageBox.Show("暂时不能打印,可能是计算机没有安装Office!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
        }

        /// <summary>
        /// Runs after Print, whether or not a document was produced.
        /// </summary>
        private void AfterPrint()
        {
            TellCorp();
        }

        private void TellCorp()
        {
            //发送短信调用
            string subject = _ManageDepName + "打印受理回执";
            string msgContent = "";
            // The message names the notice matching the selected conclusion and carries today's
            // date as yyyy-MM-dd.
            if (this.comAcceptSelect.SelectedIndex == 0)
            {
                msgContent = "您企业的资质申请已于" + DateTime.Now.ToString("yyyy-MM-dd") + "打印《建设行政许可受理通知书》。";
            }
            else
            {
                msgContent = "您企业的资质申请已于" + DateTime.Now.ToString("yyyy-MM-dd") + "打印《建设行政许可不予受理通知书》。";
            }
            // Messages go out only when the box is checked. The designer starts it hidden and
            // frmQYFKPrint_Load only hides it, so it is not shown by any code here.
            if (ckbIsTellCorp.Checked)
            {
                string strErrors = "";//返回处理错误
                // Sends subject and text addressed by the full FullCorpCode; any error text comes
                // back in strErrors, which is not read.
                Tools.SendMsgToCorp(_EcaPublic, subject, msgContent, "", this._CurData["FullCorpCode"].ToString(), "", out strErrors);

                string SendUserType = "1";
                // The filter uses two slices of the code: characters 1 to 2 and characters 6 to 9.
                // A code shorter than 10 characters makes Substring throw, and nothing here
                // catches it.
                string Filter = " and FullCorpCode='" + this._CurData["FullCorpCode"].ToString().Substring(1,2)+this._CurData["FullCorpCode"].ToString().Substring(6,4) + "'";
                string strErrors1 = String.Empty;
                // A second message goes out through SendMessage2 with the company name and the
                // text suffixed by the department name.
                Tools.SendMessage2(SendUserType, Filter, this._CurData["CorpName"].ToString(), "102", msgContent + "--来自" + _ManageDepName, msgContent, 1, 1, 0, "", null, out strErrors1);
            }
        }

        /// <summary>
        /// Produces the printed document: builds a temp path, loads the template stream named by
        /// strFileName and hands path, stream and data set to the print library.
        /// </summary>
        private void GetFileName(DataSet allds, string strFileName, string strConfigName)
        {
            //1、生成临时文件名。
            string strTempfloder = System.Windows.Forms.Application.StartupPath.ToString() + "\\" + @"MODELDOC\";
            // Creates the MODELDOC folder under the program folder the first time it is needed.
            if (!System.IO.Directory.Exists(strTempfloder)) System.IO.Directory.CreateDirectory(strTempfloder);
            // The name has second resolution, so two prints in the same second get the same path.
            string tmpFile =
                            strTempfloder + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".doc";

            //2、以流的形式读出资源文件
            System.IO.Stream fs = EcaFramework.EcaModel.ConfigResMan.ModelResMan[strFileName, EnumECAConfig.ModelConfig];
            // A missing template shows a message and ends the print; the caller gets no signal.
            if (fs == null)
            {
                MessageBox.Show("模板文件读取失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //3、定义打印参数打印
            string file = tmpFile;
            string error = "";
            // The arguments to PrintObject are passed as written; the type selects Word 97 output.
            RALVAZA.PrintI.PrintInterface pri = new RALVAZA.PrintI.PrintObject("BELRALIN", "", false, "", RALVAZA.PrintI.PrintType.PrintWord97);
            pri.GetModelFile(tmpFile, fs, ref error);
            // tmpFile is passed by ref, so Print may change the path it holds. file keeps the path
            // as first built.
            pri.Print(ref tmpFile, "", allds);
            // Deletes the file at the first-built path; the path now held in tmpFile is what is
            // offered to open.
            System.IO.File.Delete(file);
            
            // The result of OpenFile is ignored here.
            OpenFile(tmpFile);
        }

        //打开生成的文件
        private bool OpenFile(string fileName)
        {

            bool isTrue = false;

            // Asks first; answering No returns false without touching the file.
            DialogResult dl = MessageBox.Show("是否打开文件?", "导出...", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (dl == DialogResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = fileName;
                    // The "Open" verb opens the file in whatever program the shell links to its
                    // extension.
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    process.Start();
                    isTrue = true;
                }
                catch
                {
                    MessageBox.Show("没有发现文件或该文件正在使用中！", "打开失败", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // True only when the user said Yes and Process.Start did not throw.
            return isTrue;
        }

        /// <summary>
        /// 初始化两个数据集的模式
        /// </summary>
        private void InitPrintDataSetSchema()
        {
            // Column names here are the names the template sees, and BeforPrint writes to these
            // exact names. Renaming one on either side breaks the row fill or the template fields.
            DataTable OKdt = new DataTable();
            OKdt.TableName = "tbOK";
            OKdt.Columns.Add("OKAdministrationStamper", System.Type.GetType("System.String"));
            OKdt.Columns.Add("OKCorpName", System.Type.GetType("System.String"));
            OKdt.Columns.Add("OkIdea", System.Type.GetType("System.String"));
            OKdt.Columns.Add("OKItemName", System.Type.GetType("System.String"));
            OKdt.Columns.Add("OKLinkMan", System.Type.GetType("System.String"));
            OKdt.Columns.Add("OKLinkTEL", System.Type.GetType("System.String"));
            OKdt.Columns.Add("OKNum", System.Type.GetType("System.String"));
            OKdt.Columns.Add("OKOverSeeTEL", System.Type.GetType("System.String"));
            // Full dates are kept as DateTime, while year, month and day also get separate string
            // columns.
            OKdt.Columns.Add("OKGetTime", Type.GetType("System.DateTime"));
            OKdt.Columns.Add("OKYear", System.Type.GetType("System.String"));
            OKdt.Columns.Add("OKMonth", System.Type.GetType("System.String"));
            OKdt.Columns.Add("OKDay", System.Type.GetType("System.String"));
            OKdt.Columns.Add("OKReturn", Type.GetType("System.DateTime"));
            OKdt.Columns.Add("OKReturnYear", System.Type.GetType("System.String"));
            OKdt.Columns.Add("OKReturnMonth", System.Type.GetType("System.String"));
            OKdt.Columns.Add("OKReturnDay", System.Type.GetType("System.String"));
            dsOKPrint.Tables.Add(OKdt);

            // The non-acceptance table adds the case text, four int flags for the case and the
            // other-authority and reason fields.
            DataTable NOdt = new DataTable();
            NOdt.TableName = "tbNo";
            NOdt.Columns.Add("NOAdministrationStamper", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NOCase", System.Type.GetType("System.String"));
            // Case1 to Case4 hold 1 for the chosen case and 0 for the rest, as set in BeforPrint.
            NOdt.Columns.Add("Case1", System.Type.GetType("System.Int32"));
            NOdt.Columns.Add("Case2", System.Type.GetType("System.Int32"));
            NOdt.Columns.Add("Case3", System.Type.GetType("System.Int32"));
            NOdt.Columns.Add("Case4", System.Type.GetType("System.Int32"));
            NOdt.Columns.Add("NOCorpName", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NOItem", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NOLinkMan", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NOLinkTEL", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NONum", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NOOtherAdministration", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NOOverSeeTEL", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NOReason", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NoGetdate", Type.GetType("System.DateTime"));
            NOdt.Columns.Add("NOYear", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NOMonth", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NODay", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NOReturn", Type.GetType("System.DateTime"));
            NOdt.Columns.Add("NOReturnYear", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NOReturnMonth", System.Type.GetType("System.String"));
            NOdt.Columns.Add("NOReturnDay", System.Type.GetType("System.String"));
            dsNOPrint.Tables.Add(NOdt);

        }

        /// <summary>
        /// SQL 字符串中的单引号转义。
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; null
            // becomes "". For O'Neil the result is O''Neil.
            return value == null ? "" : value.Replace("'", "''");
        }

        #region UI
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by all four case boxes so that they act like radio buttons: exactly one stays
        /// checked, and txtNOCase always holds its number.
        /// </summary>
        private void ckbNOCase_CheckedChanged(object sender, EventArgs e)
        {
            // The sender must be a CheckBox; the switch picks the case from its control Name.
            Control ctrlFrm = sender as Control;
            CheckBox ckbSend = ctrlFrm as CheckBox;
            // Checking a box clears the others. An attempt to uncheck the current box is undone in
            // the else branch.
            if (ckbSend.Checked)
            {
                switch (ctrlFrm.Name)
                {
                    case "ckbNOCase1":
                        txtNOCase.Text = "1";
                        // Handlers on the other boxes are detached while they are unchecked.
                        // Otherwise each unchecking would run this method, hit the else branch and
                        // check that box again.
                        this.ckbNOCase2.CheckedChanged -= new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase3.CheckedChanged -= new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase4.CheckedChanged -= new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase2.Checked = false;
                        this.ckbNOCase3.Checked = false;
                        this.ckbNOCase4.Checked = false;
                        this.ckbNOCase2.CheckedChanged += new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase3.CheckedChanged += new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase4.CheckedChanged += new EventHandler(ckbNOCase_CheckedChanged);
                        this.txtNOReason.ReadOnly = true;
                        this.txtNOOtherAdministration.ReadOnly = true;
                        this.txtNOOtherAdministration.Text = "";
                        this.txtNOReason.Text = "";
                        break;
                    case "ckbNOCase2":
                        txtNOCase.Text = "2";
                        this.ckbNOCase1.CheckedChanged -= new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase3.CheckedChanged -= new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase4.CheckedChanged -= new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase1.Checked = false;
                        this.ckbNOCase3.Checked = false;
                        this.ckbNOCase4.Checked = false;
                        this.ckbNOCase1.CheckedChanged += new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase3.CheckedChanged += new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase4.CheckedChanged += new EventHandler(ckbNOCase_CheckedChanged);
                        this.txtNOReason.ReadOnly = true;
                        // Only case 2 makes the other-authority box editable; its text is kept,
                        // while the reason is cleared.
                        this.txtNOOtherAdministration.ReadOnly = false;
                        this.txtNOReason.Text = "";
                        break;
                    case "ckbNOCase3":
                        txtNOCase.Text = "3";
                        this.ckbNOCase1.CheckedChanged -= new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase2.CheckedChanged -= new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase4.CheckedChanged -= new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase1.Checked = false;
                        this.ckbNOCase2.Checked = false;
                        this.ckbNOCase4.Checked = false;
                        this.ckbNOCase1.CheckedChanged += new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase2.CheckedChanged += new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase4.CheckedChanged += new EventHandler(ckbNOCase_CheckedChanged);
                        this.txtNOReason.ReadOnly = true;
                        this.txtNOOtherAdministration.ReadOnly = true;
                        this.txtNOOtherAdministration.Text = "";
                        this.txtNOReason.Text = "";
                        break;
                    case "ckbNOCase4":
                        txtNOCase.Text = "4";
                        this.ckbNOCase1.CheckedChanged -= new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase2.CheckedChanged -= new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase3.CheckedChanged -= new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase1.Checked = false;
                        this.ckbNOCase2.Checked = false;
                        this.ckbNOCase3.Checked = false;
                        this.ckbNOCase1.CheckedChanged += new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase2.CheckedChanged += new EventHandler(ckbNOCase_CheckedChanged);
                        this.ckbNOCase3.CheckedChanged += new EventHandler(ckbNOCase_CheckedChanged);
                        // Only case 4 makes the reason box editable; the other-authority text is
                        // cleared and the reason text is kept.
                        this.txtNOReason.ReadOnly = false;
                        this.txtNOOtherAdministration.ReadOnly = true;
                        this.txtNOOtherAdministration.Text = "";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Setting Checked back to true raises this handler again with the box checked,
                // which runs the matching case above and re-applies its state.
                ckbSend.Checked = true;
            }
        }

        /// <summary>
        /// Both panels fill the same area under the conclusion box, so visibility alone decides
        /// which notice is shown and edited; index 0 shows acceptance.
        /// </summary>
        private void comAcceptSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comAcceptSelect.SelectedIndex == 0)
            {
                this.pnlYes.Visible = true;
                this.pnlNo.Visible = false;
            }
            else
            {
                this.pnlYes.Visible = false;
                this.pnlNo.Visible = true;
            }
        }

        /// <summary>
        /// The order is save, then print, then notify; if saving fails, nothing is printed and no
        /// message is sent.
        /// </summary>
        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            if (BeforPrint())
            {
                Print();
                AfterPrint();
            }
        }
        #endregion

        /// <summary>
        /// 窗体初始化。
        /// </summary>
        private void frmQYFKPrint_Load(object sender, EventArgs e)
        {
            //如果是客户端登陆方式，则不显示通知企业的选项。
            if (EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("P2P_USER") == null)
            {
                // Without a "P2P_USER" object the notify option stays hidden.
                ckbIsTellCorp.Visible = false;
            }
            else
            {
                //省建设厅及地方则不发送企业。
                if (EcaClientCSFramework.ECAPublicModule.ECAPublic.Login.CurUser.RoleID == "6" ||
                    EcaClientCSFramework.ECAPublicModule.ECAPublic.Login.CurUser.RoleID == "5" ||
                    EcaClientCSFramework.ECAPublicModule.ECAPublic.Login.CurUser.RoleID == "10")
                {
                    // For roles 6, 5 and 10 the option is also hidden. These checks read the
                    // global ECAPublic module, not _EcaPublic.
                    this.ckbIsTellCorp.Visible = false;
                }
            }

            //以下是公共皮肤部分的代码
            this.BackColor = SMClientSKin.FormBackColor;
            // Applies the shared skin background colour and tool strip image.
            this.toolStrip1.BackgroundImage = SMClientSKin.FormToolStripBackImage;
        }
    }
}
