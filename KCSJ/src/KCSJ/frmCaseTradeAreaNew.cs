/*
 * Lets a user add or edit one trade line of a certificate and then rebuilds the certificate's
 * trade-range text from all of its lines. Only the three-argument constructor is usable: Load,
 * both change handlers and save all read _EcaPublic and _CertDataRow, which the parameterless
 * constructor leaves null. Load decides whether save is offered from the user's role and a digit
 * of CertCode, fills the trade-type list by CertTypeNum, restores the stored type, bound,
 * sub-items and primary flag, and then builds the level list. Changing the type reloads bounds and
 * levels, and changing the bound refills the sub-item checklist. Save validates the input, runs
 * checkCertlist's duplicate queries, inserts or updates the row in tbCertListInfoNew, writes
 * IsPriTrade, then reads back every line of the certificate to compose CertTradeRange and store it
 * in both the database and _CertDataRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CertPrintManage.OperationLogic;
using EcaClientCSFramework;
using CertPrintManage.OperationLogic;

namespace KCSJ
{
    public partial class frmCaseTradeAreaNew : Form
    {
        /// <summary>
        /// Gives the logged-in user's RoleID and the database that every query and update here goes
        /// through.
        /// </summary>
        IECAPublic _EcaPublic;
        /// <summary>
        /// The certificate row. CertTypeNum, CertCode, SERVERCERTNUM and CorpID are read from it,
        /// and after a save its CertTradeRange and IsUpload columns are overwritten so the caller's
        /// view matches the database.
        /// </summary>
        DataRowView _CertDataRow;
        /// <summary>
        /// Null means a new line is being added, so save inserts with a fresh key. Otherwise it is
        /// the existing line: it pre-fills the form, its ServerCertListNum is the update key, and
        /// that line is left out of every duplicate check.
        /// </summary>
        DataRowView _TradeDataRow;

        /// <summary>
        /// Leaves all three fields null, so the Load handler would throw on its first use of
        /// _EcaPublic. The form works only through the other constructor.
        /// </summary>
        public frmCaseTradeAreaNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller supplies the context objects; pass null for TradeDataRow to add a line
        /// instead of editing one.
        /// </summary>
        public frmCaseTradeAreaNew(IECAPublic EcaPublic, DataRowView CertDataRow, DataRowView TradeDataRow)
        {
            InitializeComponent();
            _EcaPublic = EcaPublic;
            _CertDataRow = CertDataRow;
            _TradeDataRow = TradeDataRow;

            // Both trade pickers are given the member names Value and Name. The blank entry added
            // for type 921 is shown and read through them.
            cmbTradeBound.ValueMember = "Value";
            cmbTradeBound.DisplayMember = "Name";
            cmbTradeType.ValueMember = "Value";
            cmbTradeType.DisplayMember = "Name";  
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' SQL literal, and turns
        /// null into an empty string. Example: a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Closes without setting DialogResult, so a caller that used ShowDialog gets Cancel and
        /// can tell this apart from a save.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmCaseTradeAreaNew_Load(object sender, EventArgs e)
        {
            this.BackColor = EcaClientCSFramework.CSForm.SMClientSKin.FormBackColor;
            //判断是否显示保存按钮
            string sRoleID = _EcaPublic.Login.CurUser.RoleID;
            // CertCode must have at least two characters, or three when the second is W. This part
            // runs outside the try below, so a shorter code makes Load throw.
            string sCertTypeNum = _CertDataRow["CertTypeNum"].ToString();
            string sCertCode = _CertDataRow["CertCode"].ToString();
            // cCode is the second character of CertCode, or the third when the second is W or w.
            // Example: "AW2…" gives "2", and "B3…" gives "3".
            string cCode = sCertCode.Substring(1, 1);
            if (cCode.ToUpper() == "W")
            {
                cCode = sCertCode.Substring(2, 1);
            }
            // Save is shown only when role and cCode pair up: role 3 with 1, roles 2, 9 and 5 with
            // 2, and role 6 with 3. Every other role never sees the button. Example: role 6 with
            // CertCode "X3…" shows it.
            if (sRoleID == "3")
            {
                if (cCode == "1")
                    this.btnSave.Visible = true;
                else
                    this.btnSave.Visible = false;
            }
            else if (sRoleID == "2" || sRoleID == "9" || sRoleID == "5")
            {
                if (cCode == "2")
                    this.btnSave.Visible = true;
                else
                    this.btnSave.Visible = false;
            }
            else if (sRoleID == "6")
            {
                if (cCode == "3")
                    this.btnSave.Visible = true;
                else
                    this.btnSave.Visible = false;
            }
            else
            {
                this.btnSave.Visible = false;
            }
            //初始化信息
            try
            {   

                // 赋行业信息
                string sTradeTypeNum = "";
                // These stay empty for a new line, so nothing is pre-selected below.
                string sTradeBoundNum = "";
                string sIsPriTrade = "";
                string sTradeTypeBoundChildMark = "";
                // For an edit, the stored column values are read as strings to be matched against
                // the pickers' values.
                if (_TradeDataRow != null)
                {
                    sTradeTypeNum = _TradeDataRow["TradeTypeNum"].ToString();
                    sTradeBoundNum = _TradeDataRow["TradeBoundNum"].ToString();
                    sIsPriTrade = _TradeDataRow["IsPriTrade"].ToString();
                    sTradeTypeBoundChildMark = _TradeDataRow["TradeTypeBoundChildMark"].ToString();
                }
                // The type list depends on the certificate type: 200 gets only 953 for role 6 with
                // cCode 3, and four types otherwise. 300 gets every type flagged ISNewTrade except
                // a fixed exclusion list. 801 gets 960–963 with no ISNewTrade filter. Any other
                // CertTypeNum leaves the list empty.
                if (sCertTypeNum == "200")
                {
                    if (sRoleID == "6" && cCode == "3")
                    {
                        Common.clsUtility.setListControl(_EcaPublic, "Select TradeTypeNum,TradeTypeName from tbTradeTypeDic where ISNewTrade=1 and TradeTypeNum in (953)", cmbTradeType, "TradeTypeName", "TradeTypeNum", true);
                    }
                    else
                    {
                        Common.clsUtility.setListControl(_EcaPublic, "Select TradeTypeNum,TradeTypeName from tbTradeTypeDic where ISNewTrade=1 and TradeTypeNum in (951,952,953,954)", cmbTradeType, "TradeTypeName", "TradeTypeNum", true);
                    }
                }
                else if (sCertTypeNum == "300")
                {
                    Common.clsUtility.setListControl(_EcaPublic, "Select TradeTypeNum,TradeTypeName from tbTradeTypeDic where ISNewTrade=1 and TradeTypeNum not in (951,952,953,954,1954,1955,1956,910,911,912,913,914,922,923,960,961,962,963)", cmbTradeType, "TradeTypeName", "TradeTypeNum", true);
                }
                else if (sCertTypeNum == "801")
                {
                    Common.clsUtility.setListControl(_EcaPublic, "Select TradeTypeNum,TradeTypeName from tbTradeTypeDic where TradeTypeNum in (960,961,962,963)", cmbTradeType, "TradeTypeName", "TradeTypeNum", true);
                    // For 801 the bound picker is disabled and the primary-trade checkbox, hidden
                    // by the designer, is shown.
                    cmbTradeBound.Enabled = false;
                    chbIsPriTrade.Visible = true;
                }
                if (sTradeTypeNum != "")
                {
                    // Setting SelectedValue can raise cmbTradeType_SelectedIndexChanged, which
                    // reloads bounds and levels. The block below loads the bound list again so
                    // that the stored bound can be selected after it.
                    cmbTradeType.SelectedValue = sTradeTypeNum;
                }
                if (cmbTradeType.SelectedIndex > -1 && !string.IsNullOrEmpty(cmbTradeType.SelectedValue.ToString()))
                {
                    // The numeric type value is joined into the query unquoted, so the bound list
                    // holds only bounds of the selected type.
                    Common.clsUtility.setListControl(_EcaPublic, "Select TradeBoundNum,TradeBoundName from tbTradeTypeBoundDic where ISNEWTRADEBOUND =1 and TradeTypeNum=" + cmbTradeType.SelectedValue, cmbTradeBound, "TradeBoundName", "TradeBoundNum", true);
                    if (sTradeBoundNum != "")
                    {
                        cmbTradeBound.SelectedValue = sTradeBoundNum;
                    }
                    if (cmbTradeType.SelectedValue.ToString() == "921")
                    {
                        // For type 921 the bound list is replaced by one blank entry, so any
                        // stored bound is not kept on screen.
                        cmbTradeBound.Items.Clear();
                        cmbTradeBound.Items.Add(new Common.ValueObject("", ""));
                    }
                }
                //初始化专业类型分项
                cmbTradeBound_SelectedIndexChanged(null, null);
                // An item is checked when its text occurs anywhere in the stored mark, which save
                // writes as a full-width-comma list. Example: a mark of 勘察，设计 checks the first two
                // of the three items.
                if (sTradeTypeBoundChildMark != "" && clbTradeTypeBoundChild.Items.Count > 0)
                {
                    for (int j = 0; j < clbTradeTypeBoundChild.Items.Count; j++)
                    {
                        if (sTradeTypeBoundChildMark.Contains(clbTradeTypeBoundChild.GetItemText(clbTradeTypeBoundChild.Items[j])))
                            clbTradeTypeBoundChild.SetItemChecked(j, true);
                    }
                }

                // The primary flag is restored only when the checkbox is visible, which happens
                // only for certificate type 801.
                if (chbIsPriTrade.Visible)
                {
                    if (sIsPriTrade == "1")
                    {
                        chbIsPriTrade.Checked = true;
                    }
                }
            }
            catch (Exception) { }
            // 初始化 等级信息
            string sTitleLevel = "";
            // Runs outside the try, so the level list is built even when the trade restore above
            // failed.
            if (_TradeDataRow != null)
            {
                sTitleLevel = _TradeDataRow["TitleLevel"].ToString();
            }
            // The level list is built here the same way as in cmbTradeType_SelectedIndexChanged,
            // but without the type-953 special case.
            List<Common.ValueObject> listTitleLevel = new List<Common.ValueObject>();
            //特殊处理一级建造师的情况
            if (cmbTradeType.SelectedValue != null && cmbTradeType.SelectedValue.ToString() == "916")
            {
                // Type 916 gets its own list, with grades 31 and 32 between 1 and 2, whatever the
                // certificate type is.
                cmbTitleLevel.DataSource = null;
                listTitleLevel.Add(new Common.ValueObject("", ""));
                listTitleLevel.Add(new Common.ValueObject("甲级", "1"));
                listTitleLevel.Add(new Common.ValueObject("甲（Ⅰ）级", "31"));
                listTitleLevel.Add(new Common.ValueObject("甲（Ⅱ）级", "32"));                
                listTitleLevel.Add(new Common.ValueObject("乙级", "2"));
                listTitleLevel.Add(new Common.ValueObject("丙级", "3"));
                listTitleLevel.Add(new Common.ValueObject("丁级", "4"));
                listTitleLevel.Add(new Common.ValueObject("无级别", "9"));
            }
            else
            {
                // Every other type starts with a blank entry. A certificate type other than 200,
                // 300 or 801 ends up with only that blank.
                listTitleLevel.Add(new Common.ValueObject("", ""));
                if (sCertTypeNum == "200")
                {
                    listTitleLevel.Add(new Common.ValueObject("甲级", "1"));
                    listTitleLevel.Add(new Common.ValueObject("乙级", "2"));
                    listTitleLevel.Add(new Common.ValueObject("丙级", "3"));
                    listTitleLevel.Add(new Common.ValueObject("无级别", "9"));
                }
                else if (sCertTypeNum == "300")
                {
                    listTitleLevel.Add(new Common.ValueObject("甲级", "1"));
                    listTitleLevel.Add(new Common.ValueObject("乙级", "2"));
                    listTitleLevel.Add(new Common.ValueObject("丙级", "3"));
                    listTitleLevel.Add(new Common.ValueObject("丁级", "4"));
                    listTitleLevel.Add(new Common.ValueObject("无级别", "9"));
                }
                else if (sCertTypeNum == "801") //监理
                {
                    listTitleLevel.Add(new Common.ValueObject("一级", "21"));
                    listTitleLevel.Add(new Common.ValueObject("二级", "22"));
                    listTitleLevel.Add(new Common.ValueObject("三级", "23"));
                }
            }
            // The list becomes the data source, and Value and Name are the members read for the
            // stored code and the shown text.
            cmbTitleLevel.DataSource = listTitleLevel;
            cmbTitleLevel.ValueMember = "Value";
            cmbTitleLevel.DisplayMember = "Name";
            if (sTitleLevel != "")
            {
                // The stored TitleLevel code is matched against the Value strings above. Example:
                // "2" selects 乙级, and "21" selects 一级 only for type 801.
                cmbTitleLevel.SelectedValue = sTitleLevel;
            }
        }

        /// <summary>
        /// Keeps bounds and levels in step with the chosen type. The level list is rebuilt from
        /// scratch each time, so a previously picked level is dropped. Any exception, such as a
        /// null SelectedValue while the list is empty, is swallowed and leaves the lists as they
        /// were at that point.
        /// </summary>
        private void cmbTradeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string sCertTypeNum = _CertDataRow["CertTypeNum"].ToString();
                if (cmbTradeType.SelectedIndex > -1 && !string.IsNullOrEmpty(cmbTradeType.SelectedValue.ToString()))
                {
                    // Same bound query as in Load. The bound is not restored here, so the user
                    // picks it again after changing the type.
                    Common.clsUtility.setListControl(_EcaPublic, "Select TradeBoundNum,TradeBoundName from tbTradeTypeBoundDic where ISNEWTRADEBOUND =1 and TradeTypeNum=" + cmbTradeType.SelectedValue, cmbTradeBound, "TradeBoundName", "TradeBoundNum", true);
                    if (cmbTradeType.SelectedValue.ToString() == "921")
                    {
                        cmbTradeBound.Items.Clear();
                        cmbTradeBound.Items.Add(new Common.ValueObject("", ""));
                    }
                }

                //联动等级
                List<Common.ValueObject> listTitleLevel = new List<Common.ValueObject>();
                // Type 916 gets the eight-entry list with split grades, as in Load.
                if (cmbTradeType.SelectedValue.ToString() == "916")
                {
                    listTitleLevel.Add(new Common.ValueObject("", ""));
                    listTitleLevel.Add(new Common.ValueObject("甲级", "1"));
                    listTitleLevel.Add(new Common.ValueObject("甲（Ⅰ）级", "31"));
                    listTitleLevel.Add(new Common.ValueObject("甲（Ⅱ）级", "32"));   
                    listTitleLevel.Add(new Common.ValueObject("乙级", "2"));
                    listTitleLevel.Add(new Common.ValueObject("丙级", "3"));
                    listTitleLevel.Add(new Common.ValueObject("丁级", "4"));
                    listTitleLevel.Add(new Common.ValueObject("无级别", "9"));
                }
                else
                {
                    listTitleLevel.Add(new Common.ValueObject("", ""));
                    if (sCertTypeNum == "200")
                    {
                        // Under certificate type 200, type 953 gets only blank entries, so no
                        // level can be chosen. Save skips the level check for 953 to match this.
                        if (cmbTradeType.SelectedValue.ToString() != "953")
                        {
                            listTitleLevel.Add(new Common.ValueObject("甲级", "1"));
                            listTitleLevel.Add(new Common.ValueObject("乙级", "2"));
                            listTitleLevel.Add(new Common.ValueObject("丙级", "3"));
                            listTitleLevel.Add(new Common.ValueObject("无级别", "9"));
                        }
                        else
                        {
                            listTitleLevel.Add(new Common.ValueObject("", ""));
                        }
                    }
                    else if (sCertTypeNum == "300")
                    {
                        listTitleLevel.Add(new Common.ValueObject("甲级", "1"));
                        listTitleLevel.Add(new Common.ValueObject("乙级", "2"));
                        listTitleLevel.Add(new Common.ValueObject("丙级", "3"));
                        listTitleLevel.Add(new Common.ValueObject("丁级", "4"));
                        listTitleLevel.Add(new Common.ValueObject("无级别", "9"));
                    }
                    else if (sCertTypeNum == "801") //监理
                    {
                        listTitleLevel.Add(new Common.ValueObject("一级", "21"));
                        listTitleLevel.Add(new Common.ValueObject("二级", "22"));
                        listTitleLevel.Add(new Common.ValueObject("三级", "23"));
                    }
                }
                // The list becomes the data source, and Value and Name are the members read for
                // each entry's code and shown text.
                cmbTitleLevel.DataSource = listTitleLevel;
                cmbTitleLevel.ValueMember = "Value";
                cmbTitleLevel.DisplayMember = "Name";
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Every check below returns before anything is written. Writes happen only after
        /// checkCertlist passes, and a failure in any write or in the range rebuild is reported in
        /// a message box.
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
            // Blocks only when both type and bound are empty. If the type is empty but a bound is
            // set, the check passes and the next line calls ToString on the type's SelectedValue.
            if (cmbTradeType.SelectedValue == null || cmbTradeType.SelectedValue.ToString() == "")
            {
                if (cmbTradeBound.SelectedValue == null || cmbTradeBound.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("请选择证书行业或专业名称！", "提示", MessageBoxButtons.OK);
                    return; 
                }
                
            }
            // A level is required for every type except 953.
            if (cmbTradeType.SelectedValue.ToString() != "953")
            {
                if (cmbTitleLevel.SelectedValue == null || cmbTitleLevel.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("请选择资质等级！", "提示", MessageBoxButtons.OK);
                    return;
                }
            }
            // The role IDs named in the comment below cannot save levels 1, 31, 32 or 21. Other
            // roles are not limited here.
            string roleId = _EcaPublic.Login.CurUser.RoleID;
            string stateNum = _CertDataRow.DataView[0]["StateNum"].ToString();
            //用户只能处理自己该级处理的情况
            if (roleId == "2" || roleId == "9"||roleId == "5")//2 省级资质用户 9 省级安监用户 5 省级人事用户
            {
                if (cmbTitleLevel.SelectedValue != null)
                {
                    if (cmbTitleLevel.SelectedValue.ToString() == "1" || cmbTitleLevel.SelectedValue.ToString() == "31" || cmbTitleLevel.SelectedValue.ToString() == "32" || cmbTitleLevel.SelectedValue.ToString() == "21" )
                    {
                        MessageBox.Show("省级用户没有处理甲级证书权限！", "提示", MessageBoxButtons.OK);
                        return;
                    }
                }
            }
            int count;
            string sSelectSlq;
            string sServerCertNum = "";
            string sCorpID = "";
            // Primary-line uniqueness is checked only when the box is ticked, which can happen
            // only for 801 certificates.
            if (chbIsPriTrade.Checked)
            {
                if (_CertDataRow["SERVERCERTNUM"] != DBNull.Value) sServerCertNum = _CertDataRow["SERVERCERTNUM"].ToString();
                if (_CertDataRow["CorpID"] != DBNull.Value) sCorpID = _CertDataRow["CorpID"].ToString();
                if (_CertDataRow["CertTypeNum"].ToString() == "801")
                {
                    if (_TradeDataRow == null)
                    {
                        // Counts primary lines of types 960–963 on the same certificate. For an
                        // edit, the next query also leaves out the line being edited, so re-saving
                        // a line that is already primary passes.
                        sSelectSlq = "SELECT COUNT(*) FROM tbCertListInfoNew A inner join tbCorpCertInfoNew B on (A.ServerCertNum=B.ServerCertNum) WHERE B.ServerCertNum = '" + SqlText(sServerCertNum) + "' AND (A.IsPriTrade = 1) AND (TradeTypeNum IN (960,961,962,963))";
                    }
                    else
                    {
                        sSelectSlq = "SELECT COUNT(*) FROM tbCertListInfoNew A inner join tbCorpCertInfoNew B on (A.ServerCertNum=B.ServerCertNum) WHERE B.ServerCertNum = '" + SqlText(sServerCertNum) + "' AND (A.IsPriTrade = 1) And (TradeTypeNum IN (960,961,962,963)) AND A.ServerCertListNum<>'" + SqlText(_TradeDataRow["SERVERCERTLISTNUM"].ToString()) + "'";
                    }
                    // This runs before the try below, so a failing query or an unparsable count
                    // escapes the handler instead of showing the save-failure message.
                    count = int.Parse(_EcaPublic.Database.ExecuteScalar(sSelectSlq).ToString());
                    if (count > 0)
                    { MessageBox.Show("一个一体化证书只能有一个证书主行业。", "提示", MessageBoxButtons.OK); return; }
                }
            }
            try
            {
                // Read again because the block above only filled these when the checkbox was
                // ticked. A DBNull column leaves the value empty.
                if (_CertDataRow["SERVERCERTNUM"] != DBNull.Value) sServerCertNum = _CertDataRow["SERVERCERTNUM"].ToString();
                if (_CertDataRow["CorpID"] != DBNull.Value) sCorpID = _CertDataRow["CorpID"].ToString();
                // checkCertlist shows its own message for each conflict. It also returns false,
                // without any message, when one of its queries throws.
                if (!checkCertlist())//checkCertlist检查是否有同样的行业，都有的话不能继续
                {
                    return;
                }
                string sTradeBoundNum = "";
                string selectSql = "";
                // With no bound selected, the bound is stored as an empty string, which
                // checkCertlist treats as a type-only line.
                if (cmbTradeBound.SelectedValue != null)
                { 
                    sTradeBoundNum =  cmbTradeBound.SelectedValue.ToString();
                }
                //2014-5-4 记录专业类型分项
                string sTradeBoundChildMark = "";
                // The checked sub-items are joined with a full-width comma and the last comma is
                // cut off. Example: 勘察 and 设计 checked gives 勘察，设计, and none checked gives an empty
                // mark.
                for (int i = 0; i < clbTradeTypeBoundChild.Items.Count; i++)
                {
                    if (clbTradeTypeBoundChild.GetItemChecked(i))
                    {
                        sTradeBoundChildMark += clbTradeTypeBoundChild.GetItemText(clbTradeTypeBoundChild.Items[i]) + "，"  ; 
                    }
                }
                if (sTradeBoundChildMark != "") 
                    sTradeBoundChildMark = sTradeBoundChildMark.Substring(0, sTradeBoundChildMark.Length - 1);
                // For a new line, selectSql holds the row key, not a query. Format "B" gives a
                // GUID in braces, such as {xxxxxxxx-xxxx-…}.
                if (_TradeDataRow == null)
                {
                    selectSql = System.Guid.NewGuid().ToString("B");
                    // With a level selected, all seven columns are inserted, every value quoted
                    // through SqlText.
                    if (cmbTitleLevel.SelectedValue != null)
                    {
                        sSelectSlq = "insert into tbCertListInfoNew(ServerCertListNum,CorpID,ServerCertNum,TradeTypeNum,TradeBoundNum,TitleLevel,TradeTypeBoundChildMark) values('{0}','{1}','{2}','{3}','{4}','{5}','{6}')";
                        _EcaPublic.Database.ExecuteNonQuery(String.Format(sSelectSlq, SqlText(selectSql), SqlText(sCorpID), SqlText(sServerCertNum), SqlText(cmbTradeType.SelectedValue.ToString()), SqlText(sTradeBoundNum), SqlText(cmbTitleLevel.SelectedValue.ToString()), SqlText(sTradeBoundChildMark)));
                    }
                    else
                    {
                        sSelectSlq = "insert into tbCertListInfoNew(ServerCertListNum,CorpID,ServerCertNum,TradeTypeNum,TradeBoundNum,TitleLevel) values('{0}','{1}','{2}','{3}','{4}','{5}')";
                        _EcaPublic.Database.ExecuteNonQuery(String.Format(sSelectSlq, SqlText(selectSql), SqlText(sCorpID), SqlText(sServerCertNum), SqlText(cmbTradeType.SelectedValue.ToString()), SqlText(sTradeBoundNum), SqlText(sTradeBoundChildMark)));
                    }                    
                }
                else
                {                   
                    // For an edit, the existing key is reused and the rows are addressed through
                    // it.
                    selectSql = _TradeDataRow["ServerCertListNum"].ToString();
                    if (cmbTitleLevel.SelectedValue != null)
                    {
                        // The placeholders are numbered out of column order: {3} is the key and
                        // {4} the sub-item mark, matching the argument order.
                        sSelectSlq = "update tbCertListInfoNew set TradeTypeNum='{0}',TradeBoundNum='{1}',TitleLevel='{2}',TradeTypeBoundChildMark='{4}' where ServerCertListNum='{3}'";
                        _EcaPublic.Database.ExecuteNonQuery(String.Format(sSelectSlq, SqlText(cmbTradeType.SelectedValue.ToString()), SqlText(sTradeBoundNum), SqlText(cmbTitleLevel.SelectedValue.ToString()), SqlText(selectSql), SqlText(sTradeBoundChildMark)));
                    }
                    else
                    {
                        sSelectSlq = "update tbCertListInfoNew set TradeTypeNum='{0}',TradeBoundNum='{1}',TradeTypeBoundChildMark='{3}' where ServerCertListNum='{2}'";
                        _EcaPublic.Database.ExecuteNonQuery(String.Format(sSelectSlq, SqlText(cmbTradeType.SelectedValue.ToString()), SqlText(sTradeBoundNum), SqlText(selectSql), SqlText(sTradeBoundChildMark)));
                    }
                }
                // Written for both new and edited lines. An unticked or hidden checkbox stores 0,
                // so editing a line of a non-801 certificate always clears the flag.
                string isPriTrade = "0";
                if (chbIsPriTrade.Checked)
                {
                    isPriTrade = "1";
                }
                sSelectSlq = "update tbCertListInfoNew set IsPriTrade='{0}' where ServerCertListNum='{1}'";
                _EcaPublic.Database.ExecuteNonQuery(string.Format(sSelectSlq, isPriTrade, SqlText(selectSql)));

                string sCertTypeNum = _CertDataRow["CertTypeNum"].ToString();
                string command = "";
                string join = "专业";
                var strTradeTypeName = "";
                // Reads every line of this certificate with its bound, type and level names.
                // Ordering by type name, then level name, then bound name puts rows with the same
                // type and level next to each other, which the merge below relies on.
                command = "SELECT t2.TRADEBOUNDNAME, t3.TRADETYPENAME, t4.TitleLevelName,t1.TradeTypeBoundChildMark FROM tbCertListInfoNew t1 LEFT OUTER JOIN TBTRADETYPEBOUNDDIC t2 ON t1.TradeTypeNum = t2.TRADETYPENUM AND t1.TradeBoundNum = t2.TRADEBOUNDNUM LEFT OUTER JOIN TBTRADETYPEDIC t3 ON t1.TradeTypeNum = t3.TRADETYPENUM LEFT OUTER JOIN tbCertTitleLevelDic t4 ON t1.TitleLevel = t4.TitleLevel where t1.ServerCertNum='" + SqlText(sServerCertNum) + "'and t1.CorpID='" + SqlText(sCorpID) + "'" + " ORDER BY t3.TRADETYPENAME, t4.TitleLevelName,t2.TRADEBOUNDNAME";
                DataSet _DS = _EcaPublic.Database.ExecuteSql(command);
                var bingTradeTypeName = "";
                var bingTradeBoundNum = "";
                // Bound names listed in arSP are shown in parentheses with no join word after
                // them. Type names listed in arSP2 take 专项 instead of 专业 as the join word.
                List<string> listSP = new List<string>(CommonFunction.arSP);
                List<string> listZX = new List<string>(CommonFunction.arSP2); 
                // Each row either opens a new segment of the form Type(Bound)JoinLevel followed by
                // ；, or is merged into the previous segment when its type and level both match it.
                for (int i = 0; i < _DS.Tables[0].Rows.Count; i++)
                {
                    // The join word is reset for each row, because the checks below may change it.
                    join = "专业";

                    // These four type names never get a join word, so their segments read
                    // Type(Bound)Level.
                    if (_DS.Tables[0].Rows[i]["TRADETYPENAME"].ToString() == "工程勘察综合类" || _DS.Tables[0].Rows[i]["TRADETYPENAME"].ToString() == "工程勘察专业类" || _DS.Tables[0].Rows[i]["TRADETYPENAME"].ToString() == "劳务类" || _DS.Tables[0].Rows[i]["TRADETYPENAME"].ToString() == "海洋工程勘察")
                        join = "";
                    // When trade and grade repeat after an entry with a specialty, the new
                    // specialty goes inside the last ASCII ")". For example, "A(X)专业甲级；" followed by specialty Y becomes "A(X、Y)专业甲级；".
                    // Grade names such as 甲（Ⅰ）级 use full-width brackets, so they are not the ones
                    // found.
                    if (bingTradeTypeName == _DS.Tables[0].Rows[i]["TRADETYPENAME"].ToString() && bingTradeBoundNum == _DS.Tables[0].Rows[i]["TitleLevelName"].ToString())
                    {
                        int last = strTradeTypeName.LastIndexOf(")");
                        var string1 = strTradeTypeName.Substring(0, last);
                        var string2 = strTradeTypeName.Substring(last);

                        //2014-5-5添加岩土工程后【类型分项】显示
                        if (_DS.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() == "岩土工程" && _DS.Tables[0].Rows[i]["TradeTypeBoundChildMark"].ToString().Trim() != "")
                        {
                            // A 岩土工程 bound with sub-items nests them. Example: merging into
                            // A(X)专业甲级 gives A(X、岩土工程(勘察))专业甲级.
                            strTradeTypeName = string1 + "、" + _DS.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() + "(" + _DS.Tables[0].Rows[i]["TradeTypeBoundChildMark"].ToString() + ")" + string2;
                        }
                        else
                        {
                            strTradeTypeName = string1 + "、" + _DS.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() + string2;
                        }
                    }
                    else
                    {

                        // A new segment starts by appending the type name to everything built so
                        // far.
                        strTradeTypeName += _DS.Tables[0].Rows[i]["TRADETYPENAME"].ToString();
                        // The first match in arSP2 switches the join word to 专项 and stops the
                        // search.
                        foreach (string cs in listZX)
                        {
                            if (cs.Equals(_DS.Tables[0].Rows[i]["TRADETYPENAME"].ToString()))
                            {
                                join = "专项";
                                break;
                            }
                        }
                        // With an empty bound name, the segment is just the type name followed by
                        // the level.
                        if (_DS.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() != "")
                        {
                            if (listSP.Contains(_DS.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString()))
                            {
                                // Example: for a bound listed in arSP, type A with bound X and
                                // level 甲级 gives A(X)甲级 with no join word, and a later merge still
                                // finds that closing parenthesis.
                                strTradeTypeName = strTradeTypeName + "(" + _DS.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() + ")";
                            }
                            else
                            {
                                string meta;
                                //2014-5-5添加岩土工程后【类型分项】显示
                                if (_DS.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() == "岩土工程")
                                {
                                    // Example: type A with bound 岩土工程 and the mark 勘察，设计 gives
                                    // A(岩土工程(勘察，设计))专业. Without a mark it gives A(岩土工程)专业.
                                    if (_DS.Tables[0].Rows[i]["TradeTypeBoundChildMark"].ToString().Trim() != "")
                                    {
                                        meta = strTradeTypeName;
                                        strTradeTypeName = meta + "(" + _DS.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() + "(" + _DS.Tables[0].Rows[i]["TradeTypeBoundChildMark"].ToString() + "))" + join;
                                    }
                                    else
                                    {
                                        meta = strTradeTypeName;
                                        strTradeTypeName = meta + "(" + _DS.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() + ")" + join;
                                    }
                                }
                                else
                                {
                                    meta = strTradeTypeName;
                                    strTradeTypeName = meta + "(" + _DS.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() + ")" + join;
                                }
                            }
                        }
                        // The level name is added only when the level lookup found one.
                        if (_DS.Tables[0].Rows[i]["TitleLevelName"].ToString() != "")
                        {
                            strTradeTypeName = strTradeTypeName + _DS.Tables[0].Rows[i]["TitleLevelName"].ToString();
                        }

                        strTradeTypeName = strTradeTypeName + "；";

                        // When the bound is empty, the type is stored as null, which never equals
                        // a ToString result. So no later row merges into a segment that has no
                        // ASCII parenthesis to insert into.
                        bingTradeTypeName = _DS.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() != "" ? _DS.Tables[0].Rows[i]["TRADETYPENAME"].ToString() : null;
                        bingTradeBoundNum = _DS.Tables[0].Rows[i]["TitleLevelName"].ToString();
                    }
                }
                // Removes the final ；. If no row came back, the string is empty, Substring throws,
                // and the catch shows the save-failure message.
                strTradeTypeName = strTradeTypeName.Substring(0, strTradeTypeName.Length - 1);
                
                // The caller's row is updated in memory alongside the database, and IsUpload is
                // reset to 0 in both places.
                _CertDataRow["CertTradeRange"] = strTradeTypeName;
                _CertDataRow["IsUpload"] = "0";
                // The new range text goes through SqlText, because type, bound and level names can
                // contain any characters.
                string sUpdateCommand = "update tbCorpCertInfoNew set IsUpload = 0," + "CertTradeRange= '" + SqlText(strTradeTypeName)  + "'" +
                "where ServerCertNum='" + SqlText(sServerCertNum) + "'and CorpID='" + SqlText(sCorpID) + "'";
                _EcaPublic.Database.ExecuteNonQuery(sUpdateCommand);
                
                // Setting DialogResult to OK lets a caller that used ShowDialog know that the line
                // and the range were saved.
                DialogResult = DialogResult.OK;
                this.Close(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败！" + ex.Message, "提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Returns true when the chosen type and bound do not clash with the certificate's other
        /// lines. A bound cannot repeat the same type and bound, and cannot be added when a
        /// type-only line of that type exists. A type-only line cannot repeat, and cannot be added
        /// when the type already has lines with dictionary bounds. When editing, the line's own
        /// ServerCertListNum is excluded from every query. Any exception returns false with no
        /// message.
        /// </summary>
        bool checkCertlist()
        {
            string SelectSlq = "";
            DataSet _DS = null;
            string sServerCertNum = _CertDataRow["SERVERCERTNUM"].ToString();
            string sCorpID = _CertDataRow["CorpID"].ToString();
            try
            {
                if (_TradeDataRow == null)
                {
                    // A bound is selected here, so the checks are for adding or changing a
                    // specific bound of the type.
                    if (cmbTradeBound.SelectedValue != null && cmbTradeBound.SelectedValue.ToString() != "")
                    {
                        // Type 952 with bound 1 may appear on several lines, so only the
                        // parent-type check below applies to it.
                        if (cmbTradeType.SelectedValue.ToString() == "952" && cmbTradeBound.SelectedValue.ToString() == "1")
                        { }
                        else
                        {
                            SelectSlq = "select * from tbCertListInfoNew where SERVERCERTNUM='" + SqlText(sServerCertNum) + "' and CorpID='" + SqlText(sCorpID) + "' and  TradeTypeNum=" + cmbTradeType.SelectedValue + " and TradeBoundNum =" + cmbTradeBound.SelectedValue;
                            _DS = _EcaPublic.Database.ExecuteSql(SelectSlq);
                            if (_DS.Tables[0].Rows.Count > 0)
                            {
                                MessageBox.Show("该证书已经选择了此专业，不能选择重复的专业。", "提示", MessageBoxButtons.OK);
                                return false;
                            }
                        }
                        // A line holding only the type (a null or empty bound) already covers the
                        // whole type, so a bound of it is refused.
                        SelectSlq = "select * from tbCertListInfoNew where SERVERCERTNUM='" + SqlText(sServerCertNum) + "' and CorpID='" + SqlText(sCorpID) + "' and  TradeTypeNum=" + cmbTradeType.SelectedValue + " and (TradeBoundNum is Null or TradeBoundNum='') ";
                        _DS = _EcaPublic.Database.ExecuteSql(SelectSlq);
                        if (_DS.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("已存在该专业的上级行业，不能添加该专业。", "提示", MessageBoxButtons.OK);
                            return false;
                        }
                    }
                    else if (cmbTradeType.SelectedValue != null && cmbTradeType.SelectedValue.ToString() != "")
                    {
                        // No bound is selected, so the line would cover the whole type. This query
                        // refuses a second type-only line for the same type.
                        SelectSlq = "select * from tbCertListInfoNew where SERVERCERTNUM='" + SqlText(sServerCertNum) + "' and CorpID='" + SqlText(sCorpID) + "' and TradeTypeNum=" + cmbTradeType.SelectedValue + " and (TradeBoundNum is Null or TradeBoundNum='')";
                        _DS = _EcaPublic.Database.ExecuteSql(SelectSlq);
                        if (_DS.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("该证书已经选择了此行业，不能选择重复的行业。", "提示", MessageBoxButtons.OK);
                            return false;
                        }
                        // Refuses the whole type when a line of it already uses any bound listed
                        // for that type in the bound dictionary.
                        SelectSlq = "select * from tbCertListInfoNew where SERVERCERTNUM='" + SqlText(sServerCertNum) + "' and CorpID='" + SqlText(sCorpID) + "' and TradeTypeNum=" + cmbTradeType.SelectedValue + " and TradeBoundNum in (select TradeBoundNum from TBTRADETYPEBOUNDDIC where TradeTypeNum=" + cmbTradeType.SelectedValue + ")";
                        _DS = _EcaPublic.Database.ExecuteSql(SelectSlq);
                        if (_DS.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("已存在该行业下的专业，不能添加该行业。", "提示", MessageBoxButtons.OK);
                            return false;
                        }
                    }
                }
                else
                {
                    // The key of the line being edited, used to leave that line out of each query
                    // below.
                    string sServerCertListNum = _TradeDataRow["ServerCertListNum"].ToString();
                    if (cmbTradeBound.SelectedValue != null && cmbTradeBound.SelectedValue.ToString()  != "")
                    {
                        if (cmbTradeType.SelectedValue.ToString() == "952" && cmbTradeBound.SelectedValue.ToString() == "1")
                        { }
                        else
                        {
                            // Same check as for a new line, but the edited line is excluded, so
                            // saving it unchanged does not count as a duplicate of itself.
                            SelectSlq = "select * from tbCertListInfoNew where SERVERCERTNUM='" + SqlText(sServerCertNum) + "' and CorpID='" + SqlText(sCorpID) + "' and ServerCertListNum<>'" + SqlText(sServerCertListNum) + "' and  TradeTypeNum=" + cmbTradeType.SelectedValue + " and TradeBoundNum =" + cmbTradeBound.SelectedValue;
                            _DS = _EcaPublic.Database.ExecuteSql(SelectSlq);
                            if (_DS.Tables[0].Rows.Count > 0)
                            {
                                MessageBox.Show("该证书已经选择了此专业，不能选择重复的专业。", "提示", MessageBoxButtons.OK);
                                return false;
                            }
                        }
                        SelectSlq = "select * from tbCertListInfoNew where SERVERCERTNUM='" + SqlText(sServerCertNum) + "' and CorpID='" + SqlText(sCorpID) + "' and ServerCertListNum<>'" + SqlText(sServerCertListNum) + "' and  TradeTypeNum=" + cmbTradeType.SelectedValue + " and (TradeBoundNum is Null or TradeBoundNum='') ";
                        _DS = _EcaPublic.Database.ExecuteSql(SelectSlq);
                        if (_DS.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("已存在该专业的上级行业，不能添加该专业。", "提示", MessageBoxButtons.OK);
                            return false;
                        }
                    }
                    else if (cmbTradeType.SelectedValue != null && cmbTradeType.SelectedValue.ToString() != "")
                    {
                        SelectSlq = "select * from tbCertListInfoNew where SERVERCERTNUM='" + SqlText(sServerCertNum) + "' and CorpID='" + SqlText(sCorpID) + "' and ServerCertListNum<>'" + SqlText(sServerCertListNum) + "' and TradeTypeNum=" + cmbTradeType.SelectedValue + " and (TradeBoundNum is Null or TradeBoundNum='')";
                        _DS = _EcaPublic.Database.ExecuteSql(SelectSlq);
                        if (_DS.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("该证书已经选择了此行业，不能选择重复的行业。", "提示", MessageBoxButtons.OK);
                            return false;
                        }
                        SelectSlq = "select * from tbCertListInfoNew where SERVERCERTNUM='" + SqlText(sServerCertNum) + "' and CorpID='" + SqlText(sCorpID) + "' and ServerCertListNum<>'" + SqlText(sServerCertListNum) + "' and TradeTypeNum=" + cmbTradeType.SelectedValue + " and TradeBoundNum in (select TradeBoundNum from TBTRADETYPEBOUNDDIC where TradeTypeNum=" + cmbTradeType.SelectedValue + ")";
                        _DS = _EcaPublic.Database.ExecuteSql(SelectSlq);
                        if (_DS.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("已存在该行业下的专业，不能添加该行业。", "提示", MessageBoxButtons.OK);
                            return false;
                        }
                    } 
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Clears the sub-item checklist, then fills it with three fixed items only for type 952
        /// with bound 1; every other pair leaves it empty. ToString is called on both pickers'
        /// SelectedValue, so both must hold a selection. Load calls this directly inside its try.
        /// </summary>
        private void cmbTradeBound_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.clbTradeTypeBoundChild.Items.Clear();
            if (cmbTradeType.SelectedValue.ToString() == "952" && cmbTradeBound.SelectedValue.ToString() == "1")
            {
                this.clbTradeTypeBoundChild.Items.Add("勘察");
                this.clbTradeTypeBoundChild.Items.Add("设计");
                this.clbTradeTypeBoundChild.Items.Add("物探测试检测监测");
            }
        }
    }
}
