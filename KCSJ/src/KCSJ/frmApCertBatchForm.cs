/*
 * Applies one accept or approve decision to a batch of selected certificate-change rows and writes
 * it to TBAPTITUDECERTMEMO, one UPDATE per row, optionally messaging each affected company. The
 * constructor stores the shared IECAPublic, the rows and ApType, reads the user's department
 * attributes and role, then InitForm relabels the controls and fills the result combo. The toolbar
 * button sends ApType "受理" to BatchAccept and any other value to BatchSensor. Both methods turn
 * the role and chosen combo index into a status number once, then reuse it for every row.
 * isP2Pworking must be set before the form loads, because the Load handler uses it to show and
 * pre-check the notify box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;
using BELRALIN.WBDT.Data;

namespace KCSJ
{
    public partial class frmApCertBatchForm : Form
    {
        private IECAPublic _EcaPublic;
        /// <summary>
        /// Each row must have APTITUDECERTMEMONUM and FullCorpCode columns, because both batch
        /// methods index them by name.
        /// </summary>
        private DataRow[] _selectRows = null;
        /// <summary>
        /// This and the next two fields are filled from the UserAttr dictionary; empty values
        /// become "-9999", or "" for the name.
        /// </summary>
        private string _ManageDepNum = "";
        private string _StateNum = "";
        /// <summary>
        /// Prefixes the title of the message sent to companies.
        /// </summary>
        private string _ManageDepName = "";
        /// <summary>
        /// Parsed once from the login's RoleID; it picks both the status numbers and the column set
        /// in each batch method.
        /// </summary>
        private RoleEnum m_UserRole;
        /// <summary>
        /// Exactly "受理" selects the accept path; every other value selects the approval path.
        /// </summary>
        private string _ApType = "";
        /// <summary>
        /// Public so the caller can set it after construction; Load and BatchAccept read it.
        /// </summary>
        public bool isP2Pworking = false;

        /// <summary>
        /// Builds only the controls; _EcaPublic, _selectRows and the role stay unset, and the other
        /// constructor is the one that fills them.
        /// </summary>
        public frmApCertBatchForm()
        {
            InitializeComponent();
        }

        /// <param name="ApType">受理、审批</param>
        public frmApCertBatchForm(IECAPublic ecapublic, DataRow[] selectRows, string ApType)
        {
            // Must run before toolStrip1 is touched and before InitForm, which relabels the
            // controls created here.
            InitializeComponent();
            toolStrip1.BackgroundImage = SMClientSKin.FormToolStripBackImage;
            _EcaPublic = ecapublic;
            _selectRows = selectRows;
            _ApType = ApType;

            // The indexers below throw KeyNotFoundException if a key is absent, and a failed cast
            // leaves this null.
            Dictionary<string, string> DeptUserAttr = _EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;

            // Example: MANAGEDEPNUM "" gives "-9999", while a non-empty value is kept unchanged.
            _ManageDepNum = DeptUserAttr["MANAGEDEPNUM"] != "" ? DeptUserAttr["MANAGEDEPNUM"].ToString() : "-9999";
            _StateNum = DeptUserAttr["STATENUM"] != "" ? DeptUserAttr["STATENUM"].ToString() : "-9999";
            _ManageDepName = DeptUserAttr["MANAGEDEPNAME"] != "" ? DeptUserAttr["MANAGEDEPNAME"].ToString() : "";
            // RoleID must be an integer string; int.Parse throws FormatException otherwise.
            m_UserRole = (RoleEnum)int.Parse(_EcaPublic.Login.CurUser.RoleID);

            InitForm();
           
        }

        private void InitForm()
        {
            // Example: ApType "审批" gives labels "审批人", "审批结论", "审批时间" and "审批意见".
            lblPeople.Text = string.Format("{0}人", _ApType);
            lblResult.Text = string.Format("{0}结论", _ApType);
            lblTime.Text = string.Format("{0}时间", _ApType);
            lblIdear.Text = string.Format("{0}意见", _ApType);
            groupBox1.Text = string.Format("{0}信息", _ApType);

            // Index 0 is the positive choice and index 1 the negative in both branches; the batch
            // methods depend on that order.
            if (_ApType == "受理")
            {
                cbxAcceptResult.Items.Add("准予受理");
                cbxAcceptResult.Items.Add("不予受理");
                tsbtnMulDeal.Text = "批量受理";
            }
            else
            {
                cbxAcceptResult.Items.Add("通过");
                cbxAcceptResult.Items.Add("不通过");
                tsbtnMulDeal.Text = "批量审批";
            }
            // Preselecting index 0 makes a run default to the positive outcome.
            cbxAcceptResult.SelectedIndex = 0;
            // The person field starts as the logged-in user's name but stays editable.
            txtPerson.Text = _EcaPublic.Login.CurUser.UserName;
        }

        /// <summary>
        /// Doubles each single quote so a value placed between the quotes of a template stays
        /// within its literal; null becomes "".
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Accept path: writes opinion, person, date and status into the Center, Pro or Region
        /// columns chosen by role.
        /// </summary>
        private void BatchAccept()
        {
            DataRow cert = null;
            DataSet cropDataSet = new DataSet();
            DataTable cropDataTable = new DataTable("tbCrop");
            cropDataTable.Columns.Add("FullCorpCode", typeof(string));
            cropDataSet.Tables.Add(cropDataTable);

            string MemoNum = "";
            string strResult;
            int State;
            string Assessor = txtPerson.Text.Trim();
            // Formatted with the current culture and inserted quoted into the SQL text.
            string DateSupply = dateTime.Value.ToString();
            // The {3} placeholder is unquoted because the status is numeric; {4} is the memo
            // number matched in the WHERE clause.
            string accSaveSQL = "update TBAPTITUDECERTMEMO set CenterAcceptAdvise='{0}',CenterAcceptMan='{1}',CenterAcceptDate='{2}',AptitudeStatusNum={3} where APTITUDECERTMEMONUM = '{4}' ";
            string proSaveSQL = "update TBAPTITUDECERTMEMO set ProAcceptAdvise='{0}',ProAcceptMan='{1}',ProAcceptDate='{2}',AptitudeStatusNum={3} where APTITUDECERTMEMONUM='{4}' ";
            string regSaveSQL = "update TBAPTITUDECERTMEMO set RegionAcceptAdvise='{0}',RegionAcceptMan='{1}',RegionAcceptDate='{2}',AptitudeStatusNum={3} where APTITUDECERTMEMONUM= '{4}' ";

            // Example: a DS user choosing index 1 gets State 3 and index 0 gets 2; Pro, JT, JD and
            // PTS get 8 or 7; any other role gets 13 or 12.
            switch (m_UserRole)
            {
                case RoleEnum.Pro:
                case RoleEnum.JT:
                case RoleEnum.JD:
                case RoleEnum.PTS:
                    if (cbxAcceptResult.SelectedIndex == 1)
                    {
                        State = 8;
                    }
                    else
                    {
                        State = 7;
                    }
                    break;
                case RoleEnum.DS:
                    if (cbxAcceptResult.SelectedIndex == 1)
                    {
                        State = 3;
                    }
                    else
                    {
                        State = 2;
                    }
                    break;
                default:
                    if (cbxAcceptResult.SelectedIndex == 1)
                    {
                        State = 13;
                    }
                    else
                    {
                        State = 12;
                    }
                    break;
            }

            try
            {
                List<string> FullCorpCodeList = new List<string>();

                // Each row's UPDATE runs at once; this method opens no transaction, so an
                // exception jumps to the outer catch after earlier rows are already written.
                for (int i = 0; i < _selectRows.Length; i++)
                {
                    cert = _selectRows[i];
                    MemoNum = cert["APTITUDECERTMEMONUM"].ToString();
                    string fcc = cert["FullCorpCode"].ToString();
                    DataRow cropRow = cropDataSet.Tables[0].NewRow();
                    cropRow["FullCorpCode"] = fcc;
                    cropDataSet.Tables[0].Rows.Add(cropRow);
                    // Deduplicates companies: three rows sharing one FullCorpCode still produce
                    // one message.
                    if (!FullCorpCodeList.Contains(fcc))
                        FullCorpCodeList.Add(fcc);

                    // Must list the same roles as the status switch above so each column set gets
                    // the status numbers meant for it.
                    switch (m_UserRole)
                    {
                        case RoleEnum.Pro:
                        case RoleEnum.JT:
                        case RoleEnum.JD:
                        case RoleEnum.PTS:
                            strResult = string.Format(proSaveSQL, EscapeSql(txtSLYJ.Text.Trim()), EscapeSql(Assessor), DateSupply, State, EscapeSql(MemoNum));
                            _EcaPublic.Database.ExecuteNonQuery(strResult);
                            break;
                        case RoleEnum.DS:
                            strResult = string.Format(regSaveSQL, EscapeSql(txtSLYJ.Text.Trim()), EscapeSql(Assessor), DateSupply, State, EscapeSql(MemoNum));
                            _EcaPublic.Database.ExecuteNonQuery(strResult);
                            break;
                        default:
                            strResult = string.Format(accSaveSQL, EscapeSql(txtSLYJ.Text.Trim()), EscapeSql(Assessor), DateSupply, State, EscapeSql(MemoNum));
                            _EcaPublic.Database.ExecuteNonQuery(strResult);
                            break;
                    }
                }
                // Notification is skipped when the box is unchecked or no codes were collected.
                if (chbIsTellCorp.Checked && FullCorpCodeList.Count > 0)
                {
                    string content = "";
                    string title = _ManageDepName + "受理回执";
                    string msg = "";
                    if (cbxAcceptResult.SelectedIndex == 0)
                    {
                        // The message date is the current clock time, not the date picked in the
                        // form.
                        content = "您企业资质证书变更申请已于" + System.DateTime.Now.ToString("yyyy年MM月dd日") + "被受理。";
                    }
                    else
                    {
                        content = "您企业资质证书变更申请已于" + System.DateTime.Now.ToString("yyyy年MM月dd日") + "未能受理。";
                    }
                    try
                    {

                        // Messages go out only when isP2Pworking is true, even if the box is
                        // checked.
                        if (isP2Pworking)
                        {
                            for (int i = 0; i < FullCorpCodeList.Count; i++)
                                Tools.SendMsgToCorp(_EcaPublic, title, content, "", FullCorpCodeList[i], "",out msg);
                        }
                    }
                    catch
                    {
                    }
                }
                // Reached whenever all updates succeed, because the empty catch above swallows
                // notification errors.
                MessageBox.Show("批量受理成功!");
            }
            catch (Exception e)
            {
                MessageBox.Show("批量受理失败!" + e.Message);
            }
        }

        /// <summary>
        /// Approval path: besides opinion, person, date and status, it also stores a 1 or 0 result
        /// flag in a declare-result column.
        /// </summary>
        private void BatchSensor()
        {
            DataRow cert = null;
            DataSet cropDataSet = new DataSet();
            DataTable cropDataTable = new DataTable("tbCrop");
            cropDataTable.Columns.Add("FullCorpCode", typeof(string));
            cropDataSet.Tables.Add(cropDataTable);

            string MemoNum = "";
            int result;
            int State;
            // Holds the person field, not the opinion text; it fills the *ExaminMan columns.
            string Examineopinions = txtPerson.Text.Trim();
            string DateExamin = dateTime.Value.ToString();
            string proExpertSaveSQL = "update TBAPTITUDECERTMEMO set ExpertWorkDay='{0}',CentExaminMan='{1}',CenterIdeaDate='{2}',CenterDeclareResult={3},AptitudeStatusNum={4} where APTITUDECERTMEMONUM= '{5}' ";
            string proSaveSQL = "update TBAPTITUDECERTMEMO set ProApproveIdea='{0}',ProIdea='{1}',ProExaminMan='{2}',ProIdeaDate='{3}',ProvinceDeclareResult={4},AptitudeStatusNum={5} where APTITUDECERTMEMONUM= '{6}' ";
            string jtSaveSQL = "update TBAPTITUDECERTMEMO set ProIdea='{0}',ProExaminMan='{1}',ProIdeaDate='{2}',ProvinceDeclareResult={3},AptitudeStatusNum={4} where APTITUDECERTMEMONUM= '{5}'";
            string regSaveSQL = "update TBAPTITUDECERTMEMO set RegionIdea='{0}',RegionExaminMan='{1}',RegionIdeaDate='{2}',RegionDeclareResult={3},AptitudeStatusNum={4} where APTITUDECERTMEMONUM= '{5}' ";
            // Example: index 0 gives result 1 with State 9 for Pro, JT, JD and PTS, 4 for DS and
            // 14 otherwise; index 1 gives result 0 with 10, 5 or 15.
            switch (m_UserRole)
            {
                case RoleEnum.Pro:
                case RoleEnum.JT:
                case RoleEnum.JD:
                case RoleEnum.PTS:
                    if (cbxAcceptResult.SelectedIndex == 0)
                    {
                        result = 1;
                        State = 9;
                    }
                    else
                    {
                        result = 0;
                        State = 10;
                    }
                    break;
                case RoleEnum.DS:
                    if (cbxAcceptResult.SelectedIndex == 0)
                    {
                        result = 1;
                        State = 4;
                    }
                    else
                    {
                        result = 0;
                        State = 5;
                    }
                    break;
                default:
                    if (cbxAcceptResult.SelectedIndex == 0)
                    {
                        result = 1;
                        State = 14;
                    }
                    else
                    {
                        result = 0;
                        State = 15;
                    }
                    break;
            }

            try
            {
                List<string> FullCorpCodeList = new List<string>();

                // Same per-row pattern as BatchAccept: one immediate UPDATE per selected row, with
                // codes collected for messaging.
                for (int i = 0; i < _selectRows.Length; i++)
                {
                    cert = _selectRows[i];
                    MemoNum = cert["APTITUDECERTMEMONUM"].ToString();

                    string fcc = cert["FullCorpCode"].ToString();
                    DataRow cropRow = cropDataSet.Tables[0].NewRow();
                    cropRow["FullCorpCode"] = fcc;
                    cropDataSet.Tables[0].Rows.Add(cropRow);

                    if (!FullCorpCodeList.Contains(fcc))
                        FullCorpCodeList.Add(fcc);

                    // JT shares the status numbers above but gets its own template here, writing
                    // the opinion to ProIdea; Pro, JD and PTS write it to ProApproveIdea and blank
                    // ProIdea.
                    switch (m_UserRole)
                    {
                        case RoleEnum.Pro:
                        case RoleEnum.JD:
                        case RoleEnum.PTS:
                            string strSaveSQL1 = string.Format(proSaveSQL, EscapeSql(txtSLYJ.Text.Trim()), "", EscapeSql(Examineopinions), DateExamin,
                                                              result, State, EscapeSql(MemoNum));
                            _EcaPublic.Database.ExecuteNonQuery(strSaveSQL1);
                            break;
                        case RoleEnum.JT:
                            string strSaveSQL2 = string.Format(jtSaveSQL, EscapeSql(txtSLYJ.Text.Trim()), EscapeSql(Examineopinions), DateExamin, result, State, EscapeSql(MemoNum));
                            _EcaPublic.Database.ExecuteNonQuery(strSaveSQL2);
                            break;
                        case RoleEnum.DS:
                            string strSaveSQL3 = string.Format(regSaveSQL, EscapeSql(txtSLYJ.Text.Trim()), EscapeSql(Examineopinions), DateExamin,
                                                                result, State, EscapeSql(MemoNum));
                            _EcaPublic.Database.ExecuteNonQuery(strSaveSQL3);
                            break;
                        // Other roles use the expert template: ExpertWorkDay is set to "" and the
                        // opinion box text is not stored.
                        default:
                            string strSaveSQL4 = string.Format(proExpertSaveSQL, "", EscapeSql(Examineopinions), DateExamin,
                                                               result, State, EscapeSql(MemoNum));
                            _EcaPublic.Database.ExecuteNonQuery(strSaveSQL4);
                            break;
                    }
                }
                if (chbIsTellCorp.Checked && FullCorpCodeList.Count > 0)
                {
                    string content = "";
                    string title = _ManageDepName + "受理回执";
                    string msg = "";
                    if (cbxAcceptResult.SelectedIndex == 0)
                    {
                        content = "您企业申报的资质证书增补申请已于" + System.DateTime.Now.ToString("yyyy年MM月dd日") + "审批通过。";
                    }
                    else
                    {
                        content = "您企业申报的资质证书增补申请已于" + System.DateTime.Now.ToString("yyyy年MM月dd日") + "未能审批通过。";
                    }

                    // Unlike BatchAccept, there is no isP2Pworking check here; the checkbox alone
                    // decides whether messages are sent.
                    try
                    { 
                            for (int i = 0; i < FullCorpCodeList.Count; i++)
                                Tools.SendMsgToCorp(_EcaPublic, title, content, "", FullCorpCodeList[i], "",out msg);
                    }
                    catch
                    {
                    }
                }
                // Shown after all updates even if sending failed, since the empty catch above
                // absorbs those errors.
                MessageBox.Show("批量审批成功!");
            }
            catch (Exception)
            {
                // The exception text is not shown, unlike the accept path.
                MessageBox.Show("批量审批失败!");
            }
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbtnMulDeal_Click(object sender, EventArgs e)
        {
            // Dispatches on the same ApType value InitForm used for labels, so the button text and
            // the action always match.
            if (_ApType == "受理")
                BatchAccept();
            else
                BatchSensor();
        }

        private void frmApCertBatchForm_Load(object sender, EventArgs e)
        {
            // With isP2Pworking false the box is hidden and unchecked, so no company is notified
            // unless the caller sets the flag before showing the form.
            chbIsTellCorp.Visible = isP2Pworking;
            chbIsTellCorp.Checked = isP2Pworking;
        }
    }
}
