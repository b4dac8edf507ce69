/*
 * Edits one historical certificate record held in CurRowView, along with its list of trade entries
 * shown in a grid and, when the form has a tpCorpBasic tab, the owning company's basic details.
 * The constructor looks up the effective-date controls and calls InitForm. OnLoad then records the
 * company name and award date as loaded, fills the title-level list for the certificate type, and
 * hooks up the grid and its buttons. Trade entries are added or edited through frmCaseTradeArea
 * and deleted directly in the database; after each change the grid is rebound and the comma-joined
 * CertTradeRange text is reread. On save, DataValidating rejects incomplete input and, once every
 * check passes, writes the company details through SaveModifyedCorpInfo, while BeforeSave derives
 * the stored effective date and status.
 */
using System;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Data;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.CSView;
using EcaClientCSFramework.Controls;
using DevExpress.XtraGrid.Columns;

namespace KCSJ
{
    /// <summary>
    /// 历史证书信息编辑窗口
    /// </summary>
    public class frmOldCertInfoEditForm : frmECAEditForm
    {
        /// <summary>
        /// Paired with txtCertEffectDate; picker changes are copied into the text box, and the text
        /// box holds the value that is validated and saved.
        /// </summary>
        private DateTimePicker dtpCertEffectDate;
        private TextBox txtCertEffectDate;
        /// <summary>
        /// When true, SaveModifyedCorpInfo adds notes to the memo recording the previous company
        /// name and award date before it writes the company details.
        /// </summary>
        public bool IsHZOperate = false;
        /// <summary>
        /// Award date and company name as they were when the form loaded; both stay empty if the
        /// form has no tpCorpBasic tab. SaveModifyedCorpInfo compares the current text against
        /// them.
        /// </summary>
        string strOldAwardDate = "";
        string strOldCorpName = "";
        /// <summary>
        /// Counts the picker's ValueChanged events; the text box is only overwritten once this
        /// count exceeds 3.
        /// </summary>
        private int m_iCount = 0;
        public frmOldCertInfoEditForm(XmlDocument doc, EcaClientCSFramework.IECAPublic ecaPublic, EcaClientCSFramework.IBizData bizData, DataRowView drv) :
              base(doc, ecaPublic, bizData, drv)
        {
            txtCertEffectDate = this["txtCertEffectDate"] as TextBox;
            dtpCertEffectDate = this["dtpCertEffectDate"] as DateTimePicker;
            // InitForm dereferences txtCertEffectDate, so the control lookups above must run
            // first.
            InitForm();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitFormEvents();
            // Recorded before the user can edit anything, so SaveModifyedCorpInfo can tell whether
            // the name or award date changed.
            if (this["tpCorpBasic"] != null)
            {
                strOldCorpName = this["txtCorpName"].Text.Trim();
                strOldAwardDate = this["dtpAwardDate"].Text;
            }

            (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;

            // The stored title level is read before cmbTitleLevel is refilled and reapplied
            // afterwards, so the saved level ends up selected in the new list.
            string strCertTypeNum = CurRowView["CertTypeNum"].ToString();
            string strOldTitleLevel = CurRowView["TitleLevel"].ToString();

            // Each certificate type code gets its own set of TitleLevel values; for example, type
            // 300 offers 1, 2, 3, 4 and 9. Any other code skips filling the list here.
            if (strCertTypeNum == "100")
            {
                KCSJ.Common.clsUtility.setListControl(base.ECAPublic, "Select TitleLevel,TitleLevelName from tbCertTitleLevelDic where TitleLevel in (1,2,3)", this["cmbTitleLevel"] as ComboBox,
                    "TitleLevelName", "TitleLevel", false);
            }
            else if (strCertTypeNum == "200")
            {
                KCSJ.Common.clsUtility.setListControl(base.ECAPublic, "Select TitleLevel,TitleLevelName from tbCertTitleLevelDic where TitleLevel in (1,2,3,9)", this["cmbTitleLevel"] as ComboBox,
                    "TitleLevelName", "TitleLevel", false);
            }
            else if (strCertTypeNum == "300")
            {
                KCSJ.Common.clsUtility.setListControl(base.ECAPublic, "Select TitleLevel,TitleLevelName from tbCertTitleLevelDic where TitleLevel in (1,2,3,4,9)", this["cmbTitleLevel"] as ComboBox,
                    "TitleLevelName", "TitleLevel", false);
            }
            else if (strCertTypeNum == "801")
            {
                KCSJ.Common.clsUtility.setListControl(base.ECAPublic, "Select TitleLevel,TitleLevelName from tbCertTitleLevelDic where TitleLevel in (21,22,23)", this["cmbTitleLevel"] as ComboBox,
                    "TitleLevelName", "TitleLevel", false);
            }

            // A DBNull level is not assigned, so the selection is whatever the refilled list
            // shows.
            if (!(CurRowView["TitleLevel"] is System.DBNull))
                (this["cmbTitleLevel"] as ComboBox).SelectedValue = strOldTitleLevel;

            this["lbInfo"].Text = "证书行业";
        }

        protected void InitFormEvents()
        {
            // Each handler is attached only if its control is found, so a layout without the grid
            // or a button is skipped instead of dereferenced.
            DataGridView grdCert = this["dataGridView1"] as DataGridView;
            if (grdCert != null)
            {
                grdCert.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            }

            Button btnAdd = this["btnSubAdd"] as Button;
            if (btnAdd != null)
            {
                btnAdd.Click += new EventHandler(btnSubAdd_Click);
            }

            Button btnDelete = this["btnSubDelete"] as Button;
            if (btnDelete != null)
            {
                btnDelete.Click += new EventHandler(btnSubDelete_Click);
            }

            Button btnRefresh = this["btnSubRefresh"] as Button;
            if (btnRefresh != null)
            {
                btnRefresh.Click += new EventHandler(btnSubRefresh_Click);
            }

            Button btnExport = this["btnSubExport"] as Button;
            if (btnExport != null)
            {
                btnExport.Click += new EventHandler(btnSubExport_Click);
            }

            // Picker changes reach the text box through dtpCertEffectDate_ValueChanged.
            if (dtpCertEffectDate != null)
            {
                dtpCertEffectDate.ValueChanged += new EventHandler(dtpCertEffectDate_ValueChanged);
            }
        }

        private void InitForm()
        {
            // Certificate type and code are locked, while the trade range text box stays editable.
            this["cmbCertType"].Enabled = false;
            this["txtCertCode"].Enabled = false;
            (this["txtCertTradeRange"] as TextBox).ReadOnly = false;

            // The text box is placed on top of the picker so the date can be typed or left blank;
            // a DateTimePicker value cannot be empty.
            txtCertEffectDate.Visible = true;
            txtCertEffectDate.BringToFront();

            // A stored date is shown as yyyy-MM-dd. DBNull gives an empty box, which BeforeSave
            // turns back into DBNull.
            if (!(CurRowView["CertEffectDate"] is System.DBNull))
            {
                txtCertEffectDate.Text = DateTime.Parse(CurRowView["CertEffectDate"].ToString()).ToString("yyyy-MM-dd");
            }
            else
            {
                txtCertEffectDate.Text = "";
            }
        }
        private void dtpCertEffectDate_ValueChanged(object sender, EventArgs e)
        {
            // The first three ValueChanged events leave the text unchanged; only the fourth and
            // later events copy the picker's date into the text box.
            m_iCount++;
            if (m_iCount > 3)
                txtCertEffectDate.Text = dtpCertEffectDate.Value.ToString("yyyy-MM-dd");
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView gridview = this["dataGridView1"] as DataGridView;
            // Opens frmCaseTradeArea for the current grid row. The grid is rebound only when the
            // dialog returns OK, but the trade range text is reread from CurRowView whatever the
            // result.
            if (gridview.CurrentRow != null)
            {
                frmCaseTradeArea frm = new frmCaseTradeArea(ECAPublic, this.CurRowView, gridview.CurrentRow.DataBoundItem as DataRowView);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.BindGridView(this["dataGridView1"].Tag as ECAGridView);
                }
                this["txtCertTradeRange"].Text = CurRowView["CertTradeRange"].ToString();
            }
        }
        /// <summary>
        /// 证书行业信息导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubExport_Click(object sender, EventArgs e)
        {
            // The output is tab-separated text under a .xls name: one header line of column
            // titles, then one line per grid row with cells in column order.
            System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
            fileDialog.Filter = "Execl files (*.xls)|*.xls";
            fileDialog.FilterIndex = 0;
            fileDialog.RestoreDirectory = true;
            fileDialog.CreatePrompt = true;
            fileDialog.Title = "保存为Excel文件";

            fileDialog.FileName = "证书行业.xls";
            fileDialog.ShowDialog();

            // After Cancel, FileName keeps the default name, which has no drive colon, so the
            // method returns without writing anything.
            if (fileDialog.FileName.IndexOf(":") < 0) return; //被点了取消

            Stream myStream = fileDialog.OpenFile();
            // GetEncoding(0) selects the system's default code page.
            StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
            string str = "";
            try
            {
                //写标题
                for (int i = 0; i < (this["dataGridView1"] as DataGridView).ColumnCount; i++)
                {
                    if (i > 0)
                    {
                        str += "\t";
                    }
                    str += (this["dataGridView1"] as DataGridView).Columns[i].HeaderText;
                }
                sw.WriteLine(str);
                //写内容
                for (int j = 0; j < (this["dataGridView1"] as DataGridView).Rows.Count; j++)
                {
                    string tempStr = "";
                    for (int k = 0; k < (this["dataGridView1"] as DataGridView).Columns.Count; k++)
                    {
                        if (k > 0)
                        {
                            tempStr += "\t";
                        }
                        tempStr += (this["dataGridView1"] as DataGridView).Rows[j].Cells[k].Value.ToString();
                    }
                    sw.WriteLine(tempStr);
                }
                sw.Close();
                myStream.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sw.Close();
                myStream.Close();
            }
        }

        private void btnSubRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the grid from the ECAGridView definition stored in the control's Tag.
            this.BindGridView(this["dataGridView1"].Tag as ECAGridView);
        }

        private void btnSubDelete_Click(object sender, EventArgs e)
        {
            DataGridView gridview = this["dataGridView1"] as DataGridView;
            // With no selected row the user is told, and nothing is deleted.
            if (gridview.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择一条要删除的记录！", "提示", MessageBoxButtons.OK);
                return;
            }
            if (MessageBox.Show("确定要删除该记录吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string strOldTradeValue = "";
                string ServerCertNum = CurRowView["SERVERCERTNUM"].ToString();
                string CorpID = CurRowView["CorpID"].ToString();

                // The entry to delete is identified by the ServerCertListNum of the grid's current
                // row.
                string strServerCertListNum = (gridview.CurrentRow.DataBoundItem as DataRowView)["ServerCertListNum"].ToString();
                string strDelete = "delete from tbCaseCertListInfo where ServerCertListNum = '" + EscapeSql(strServerCertListNum) + "'";
                this.ECAPublic.Database.ExecuteNonQuery(strDelete);
                // After the delete, the remaining trade names for this certificate and company are
                // reread and joined with commas. For example, rows A and B give "A,B", and no rows
                // give an empty string.
                string strOldTradeSQL = "select TradeName from tbCaseCertListInfo where ServerCertNum='" + EscapeSql(ServerCertNum) + "'and CorpID='" + EscapeSql(CorpID) + "'";
                DataSet dsOldTrade = this.ECAPublic.Database.ExecuteSql(strOldTradeSQL);
                int iTradeID = 0;
                for (int k = 0; k < dsOldTrade.Tables[0].Rows.Count; k++)
                {
                    // iTradeID counts the names appended so far, so only the first name is added
                    // without a leading comma.
                    if (iTradeID == 0)
                    {
                        strOldTradeValue += dsOldTrade.Tables[0].Rows[k][0].ToString();
                    }
                    else
                    {
                        strOldTradeValue = strOldTradeValue + "," + dsOldTrade.Tables[0].Rows[k][0].ToString();
                    }
                    iTradeID++;
                }
                // The rebuilt list is written to the certificate record, to CurRowView and to the
                // text box, so all three agree before the grid is rebound.
                string strTradeRangeUpdate = "update tbCaseCorpCertInfo set CertTradeRange= '" + EscapeSql(strOldTradeValue) + "'"
                                            + "where ServerCertNum='" + EscapeSql(ServerCertNum) + "'and CorpID='" + EscapeSql(CorpID) + "'";
                this.ECAPublic.Database.ExecuteNonQuery(strTradeRangeUpdate);
                CurRowView["CertTradeRange"] = strOldTradeValue;
                this["txtCertTradeRange"].Text = CurRowView["CertTradeRange"].ToString();
                this.BindGridView(this["dataGridView1"].Tag as ECAGridView);
            }
        }

        private void btnSubAdd_Click(object sender, EventArgs e)
        {
            // Passes a null grid row, unlike the double-click path. The trade text and the grid
            // are refreshed whatever the dialog returns.
            frmCaseTradeArea frm = new frmCaseTradeArea(ECAPublic, this.CurRowView, null);
            frm.ShowDialog();
            this["txtCertTradeRange"].Text = CurRowView["CertTradeRange"].ToString();
            this.BindGridView(this["dataGridView1"].Tag as ECAGridView);
        }

        protected override bool DataValidating()
        {
            // Checks run in a fixed order and stop at the first failure. Each failure switches to
            // the certificate tab and focuses the offending control before showing its message.
            if (this["txtCertCode"].Text == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                this["txtCertCode"].Focus();

                MessageBox.Show("证书编号不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }
            else if (this["dtpAwardDate"].Text == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                this["dtpAwardDate"].Focus();

                MessageBox.Show("发证日期不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }
            else
            {
                #region 证书有效期业务逻辑要求
                //1.有效期若为空保存时默认为"1"有效为有效
                //2.有效期非空,保存时则将系统时间同有效期进行比较,取有效为有效
                if (txtCertEffectDate.Text.Trim() != "")
                {
                    // A non-empty effective date must parse and must be strictly later than the
                    // award picker's Value; an empty date passes here and is resolved in
                    // BeforeSave.
                    try
                    {
                        DateTime dt = DateTime.Parse(txtCertEffectDate.Text.Trim());
                    }
                    catch (Exception)
                    {
                        (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                        txtCertEffectDate.Focus();
                        MessageBox.Show("证书有效期输入不合法，请输入正确格式(yyyy-MM-dd)！", "提示", MessageBoxButtons.OK);
                        return false;
                    }

                    // Parsing gives midnight, while the picker's Value can include a time of day,
                    // so an effective date on the award day itself is also rejected.
                    if (DateTime.Parse(txtCertEffectDate.Text.Trim()) <= (this["dtpAwardDate"] as DateTimePicker).Value)
                    {
                        (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                        this["dtpCertEffectDate"].Focus();

                        MessageBox.Show("证书有效期必须大于发证日期！", "提示", MessageBoxButtons.OK);
                        return false;
                    }
                    
                } 
                #endregion

                if (this["txtAwardDepart"].Text == "")
                {
                    (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                    this["txtAwardDepart"].Focus();

                    MessageBox.Show("发证部门不能为空！", "提示", MessageBoxButtons.OK);
                    return false;
                }
                else if ((this["cmbTitleLevel"] as ComboBox).SelectedIndex < 0)
                {
                    (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                    this["cmbTitleLevel"].Focus();

                    MessageBox.Show("请选择证书级别！", "提示", MessageBoxButtons.OK);
                    return false;
                }
                
                //验证证书编号
                else if (Check(this["txtCertCode"].Text))
                {
                    MessageBox.Show("该证书编号已经存在，请换别的编号！", "提示", MessageBoxButtons.OK);
                    return false;
                }
                // Corporate details are written here, inside validation, only after every check
                // above has passed. If that update fails, validation fails and the certificate is
                // not saved.
                if (this["tpCorpBasic"] != null)
                {
                    if (!SaveModifyedCorpInfo())
                    {
                        MessageBox.Show("企业信息保存失败！", "提示", MessageBoxButtons.OK);
                        return false;
                    }
                }
                return true;
            }
        }
        /// <summary>
        /// The body is empty, so this step saves no grid data; trade entries are removed directly
        /// by btnSubDelete_Click.
        /// </summary>
        protected override void SaveGridViewData()
        {
            
        }

        //保存之前
        protected override void BeforeSave()
        {
            // Status follows from the effective date. An empty date stores DBNull with status "1";
            // a date of today or later gives "1"; an earlier date gives "2". For example, an
            // effective date of yesterday yields "2".
            if (txtCertEffectDate.Text.Trim() == "")
            {
                CurRowView["CertEffectDate"] = System.DBNull.Value;
                CurRowView["CertStatusNum"] = "1";
            }
            else
            {
                CurRowView["CertEffectDate"] = DateTime.Parse(txtCertEffectDate.Text.Trim());
                try
                {
                    if (DateTime.Parse(txtCertEffectDate.Text.Trim()) >= DateTime.Today)
                        CurRowView["CertStatusNum"] = "1";
                    else
                        CurRowView["CertStatusNum"] = "2";
                }
                catch
                {
                    CurRowView["CertStatusNum"] = "2";

                }
            }
        }


        /// <summary>
        /// 保存后的执行过程
        /// </summary>
        protected override void AfterSaveAll()
        {
        }


        protected override void btnClose_Click(object sender, EventArgs e)
        {
            base.btnClose_Click(sender, e);
        }
        /// <summary>
        /// base.OnClosing runs only while the Save button is visible and lbIsUpload does not show
        /// the uploaded message; otherwise the base closing logic is skipped, and the event is not
        /// cancelled here.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            ToolStripItem item = this.ToolStrip.Items["btnSave"];
            if (item.Visible)
            {
                if (this["lbIsUpload"].Text != "证书信息已上传！")
                {
                    base.OnClosing(e);
                }
            }
        }
        /// <summary>
        /// Counts certificates with this code that belong to a different ServerCertNum, have
        /// IsNewAp equal to 0 or null, and have a TitleLevel. Returns true if at least one exists;
        /// an empty code or a failed query returns false.
        /// </summary>
        private bool Check(string strID)
        {
            if (strID != "")
            {
                string strSQL = "select count(*) from tbCaseCorpCertInfo where (tbCaseCorpCertInfo.IsNewAp = 0 or tbCaseCorpCertInfo.IsNewAp is null) and tbCaseCorpCertInfo.TitleLevel is not null and CertCode='" + EscapeSql(strID) + "'and ServerCertNum<>'" + EscapeSql(CurRowView["SERVERCERTNUM"].ToString()) + "'";
                try
                {
                    int count = int.Parse(this.ECAPublic.Database.ExecuteScalar(strSQL).ToString());
                    if (count >= 1)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Doubles single quotes so that text can sit inside a quoted SQL literal; for example, a'b
        /// becomes a''b. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        protected bool SaveModifyedCorpInfo()
        {
            try
            {
                // Memo notes are maintained only in this mode. If the name changed and an old name
                // is known, a note naming the old name is appended unless the memo already
                // contains it; otherwise any such note is removed.
                if (IsHZOperate)
                {
                    if (this["txtCorpName"].Text.Trim() != strOldCorpName && strOldCorpName != "")
                    {
                        if (this["txtMemo"].Text.Trim() != "")
                        {
                            if (this["txtMemo"].Text.IndexOf("原企业名称：" + strOldCorpName) < 0)
                            {
                                // For example, a memo "x" with old name N becomes "x", a line
                                // break, then the note naming N.
                                this["txtMemo"].Text += "\r\n原企业名称：" + strOldCorpName;
                            }
                        }
                        else
                            this["txtMemo"].Text = "原企业名称：" + strOldCorpName;
                    }
                    else
                    {
                        if (this["txtMemo"].Text.Trim() != "")
                        {
                            if (this["txtMemo"].Text.IndexOf("原企业名称：" + strOldCorpName) >= 0)
                            {
                                // Removing the note can leave line breaks at the end of the memo,
                                // and TrimEnd strips them.
                                this["txtMemo"].Text = this["txtMemo"].Text.Replace("原企业名称：" + strOldCorpName, "");
                                if (this["txtMemo"].Text != "")
                                    this["txtMemo"].Text = this["txtMemo"].Text.TrimEnd(new char[2] { '\r', '\n' });
                            }
                        }

                    }
                    // An award date change is noted only when both the old and the current text
                    // are non-empty; the duplicate check looks only for the old date text.
                    if (this["dtpAwardDate"].Text != "" && strOldAwardDate != "")
                    {
                        if (this["dtpAwardDate"].Text != strOldAwardDate)
                        {
                            if (this["txtMemo"].Text.Trim() != "")
                            {
                                if (this["txtMemo"].Text.IndexOf(strOldAwardDate) < 0)
                                {
                                    this["txtMemo"].Text += "\r\n原发证日期：" + strOldAwardDate;
                                }
                            }
                            else
                                this["txtMemo"].Text = "原发证日期：" + strOldAwardDate;
                        }
                    }
                }



                string strSQL = "";
                // The memo is copied into the row whether or not any notes changed.
                CurRowView["Memo"] = this["txtMemo"].Text;
                // Text values are escaped and quoted. StateNum, PrincipalUnitNum and EconTypeNum
                // come from the combo boxes' SelectedValue without quotes; a combo box with no
                // selection throws here, and the catch turns that into false.
                strSQL = "update tbCorpBasicInfo set CorpName = '{0}',CorpCode = '{1}',Address = '{2}',CoprCMan = '{3}'," +
                          "CorpDManDuty = '{4}',LegalMan = '{5}',LegalManDuty = '{6}',LicenseNum = '{7}',OfficePhone = '{8}'," +
                         "Postalcode = '{9}',RegPrin = '{10}',TechMan='{11}',TechManTitle='{12}',CorpBirthYear='{13}'," +
                     "StateNum={14}, OwnerCity='{15}',PrincipalUnitNum={16}, EconTypeNum={17} where CorpID = '{18}'";
                this.ECAPublic.Database.ExecuteNonQuery(string.Format(strSQL,
                                    EscapeSql(this["txtCorpName"].Text.Trim(
                                    )),
                                    EscapeSql(this["txtCorpCode"].Text.Trim()),
                                    EscapeSql(this["txtAddress"].Text.Trim()),
                                    EscapeSql(this["txtCoprCMan"].Text.Trim()),
                                    EscapeSql(this["txtCorpDManDuty"].Text.Trim()),
                                    EscapeSql(this["txtLegalMan"].Text.Trim()),
                                    EscapeSql(this["txtLegalManDuty"].Text.Trim()),
                                    EscapeSql(this["txtLicenseNum"].Text.Trim()),
                                    EscapeSql(this["txtOfficePhone"].Text.Trim()),
                                    EscapeSql(this["txtPostalcode"].Text.Trim()),
                                                                         EscapeSql(this["txtRegPrin"].Text.Trim()),
                                                                         EscapeSql(this["txtTechMan"].Text.Trim()),
                                                                         EscapeSql(this["txtTechManTitle"].Text.Trim()),
                                                                         EscapeSql(this["txtCorpBirthYear"].Text.Trim()),
                                                                         (this["cmbState"] as ComboBox).SelectedValue.ToString(),
                                                                         EscapeSql((this["cmbCity"] as ComboBox).Text.Trim()),
                                                                         (this["cmbPrincipalUnit"] as ComboBox).SelectedValue.ToString(),
                                                                          (this["cmbEconType"] as ComboBox).SelectedValue.ToString(),
                                                                         EscapeSql(CurRowView["CorpID"].ToString())
                                     ));
                // Once the update succeeds, the same values are copied into CurRowView so that the
                // bound row matches what was written.
                CurRowView["CorpName"] = this["txtCorpName"].Text.Trim();
                CurRowView["CorpCode"] = this["txtCorpCode"].Text.Trim();
                CurRowView["Address"] = this["txtAddress"].Text.Trim();
                CurRowView["CoprCMan"] = this["txtCoprCMan"].Text.Trim();
                CurRowView["CorpDManDuty"] = this["txtCorpDManDuty"].Text.Trim();
                CurRowView["LegalMan"] = this["txtLegalMan"].Text.Trim();
                CurRowView["LegalManDuty"] = this["txtLegalManDuty"].Text.Trim();
                CurRowView["LicenseNum"] = this["txtLicenseNum"].Text.Trim();
                CurRowView["OfficePhone"] = this["txtOfficePhone"].Text.Trim();
                CurRowView["Postalcode"] = this["txtPostalcode"].Text.Trim();
                CurRowView["RegPrin"] = this["txtRegPrin"].Text.Trim();
                CurRowView["TechMan"] = this["txtTechMan"].Text.Trim();
                CurRowView["TechManTitle"] = this["txtTechManTitle"].Text.Trim();
                CurRowView["CorpBirthYear"] = this["txtCorpBirthYear"].Text.Trim();
                CurRowView["StateNum"] = (this["cmbState"] as ComboBox).SelectedValue.ToString();
                CurRowView["OwnerCity"] = (this["cmbCity"] as ComboBox).Text.Trim();
                CurRowView["PrincipalUnitNum"] = (this["cmbPrincipalUnit"] as ComboBox).SelectedValue.ToString();
                CurRowView["EconTypeNum"] = (this["cmbEconType"] as ComboBox).SelectedValue.ToString();
                return true;
            }
            catch (Exception)
            {
                // Any exception, whether from the controls or from the update, reports failure,
                // and DataValidating then stops the save with a message.
                return false;
            }

        }

    }
}
