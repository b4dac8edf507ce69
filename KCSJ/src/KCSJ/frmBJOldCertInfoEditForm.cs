/*
 * Edits one migrated certificate record held in the base form's current row, together with its
 * trade-category detail rows and the owning company's basic information. On load it fills the
 * title-level list by certificate type, binds the detail grid, and remembers the original company
 * name and award date. Saving runs validation first, and validation also writes the company
 * details. The save then copies control values into the current row, updates the certificate table
 * with parameters, and accepts the row's changes. Detail rows are added, edited or deleted through
 * a separate dialog or directly in the database, and each change rebuilds the grid and the
 * trade-range text.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using EcaClientCSFramework;
using DevExpress.XtraEditors;
using KCSJ.Common;
using EcaClientCSFramework.CSForm;
using System.IO;
namespace KCSJ
{
    /// <summary>
    /// Edit form for an existing certificate row. Controls are looked up by name through the base
    /// form's indexer, and a name that is not present yields null, which some handlers check for
    /// and others do not.
    /// </summary>
    public class frmBJOldCertInfoEditForm : frmECAEditForm
    {
        #region 成员变量

        /// <summary>
        /// Picker whose value is copied into txtCertEffectDate. Validation and saving read the text
        /// box, not the picker.
        /// </summary>
        private DateTimePicker dtpCertEffectDate;
        private TextBox txtCertEffectDate;
        /// <summary>
        /// When true, SaveModifyedCorpInfo records the previous company name and award date in the
        /// memo before writing company data. It is public and is never set inside this class.
        /// </summary>
        public bool IsHZOperate = false;
        /// <summary>
        /// Award date text as shown at load. SaveModifyedCorpInfo compares against it to detect a
        /// changed date.
        /// </summary>
        string strOldAwardDate = "";
        /// <summary>
        /// Company name as shown at load. It stays empty if txtCorpName is absent, and an empty
        /// value disables the former-name note.
        /// </summary>
        string strOldCorpName = "";
        /// <summary>
        /// Counts ValueChanged events from the effective-date picker. The first three events are
        /// ignored.
        /// </summary>
        int m_iCount = 0;
        /// <summary>
        /// Set after a successful save and never cleared, so btnClose_Click stops asking to save
        /// once any save has succeeded.
        /// </summary>
        private bool m_bIsSaved = false;

        #endregion

        /// <summary>
        /// Runs after the base constructor. InitForm uses txtCertEffectDate without a null check,
        /// so a control with that name must exist.
        /// </summary>
        public frmBJOldCertInfoEditForm(System.Xml.XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
            : base(doc, ecaPublic, bizData, drv)
        {
            txtCertEffectDate = this["txtCertEffectDate"] as TextBox;
            dtpCertEffectDate = this["dtpCertEffectDate"] as DateTimePicker;
            InitForm();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Handlers are attached on load. Each one is skipped when its control is not found.
            InitFormEvents();
            (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
            // CertTypeNum decides which TitleLevel codes the level combo offers. Any type other
            // than the four listed leaves the combo's list untouched by this method.
            string certTypeNum = this.CurRowView["CertTypeNum"].ToString();
            string titleLevel = this.CurRowView["TitleLevel"].ToString();

            #region 建设业，四级分乙丙
            if (certTypeNum == "100")
            {
                Common.clsUtility.setListControl(this.ECAPublic, "Select TitleLevel,TitleLevelName from tbCertTitleLevelDic where TitleLevel in (1,2,3)", this["cmbTitleLevel"] as ComboBox, "TitleLevelName", "TitleLevel", false);
            }
            #endregion

            #region 监理、设计、察、招、咨询、四级分乙丙暂
            else if (certTypeNum == "200")
            {
                Common.clsUtility.setListControl(this.ECAPublic, "Select TitleLevel,TitleLevelName from tbCertTitleLevelDic where TitleLevel in (1,2,3,9)", this["cmbTitleLevel"] as ComboBox, "TitleLevelName", "TitleLevel", false);
            }
            else if (certTypeNum == "300")
            {
                Common.clsUtility.setListControl(this.ECAPublic, "Select TitleLevel,TitleLevelName from tbCertTitleLevelDic where TitleLevel in (1,2,3,4,9)", this["cmbTitleLevel"] as ComboBox, "TitleLevelName", "TitleLevel", false);
            }
            #endregion

            #region 安评国，省，市
            else if (certTypeNum == "801")
            {
                Common.clsUtility.setListControl(this.ECAPublic, "Select TitleLevel,TitleLevelName from tbCertTitleLevelDic where TitleLevel in (21,22,23)", this["cmbTitleLevel"] as ComboBox, "TitleLevelName", "TitleLevel", false);
            }
            #endregion


            BindApGridView();
            // The stored level is applied only after the list above is bound, so it can match only
            // if it is one of the codes that list loaded. A DBNull level skips the selection.
            if (CurRowView["TitleLevel"] != System.DBNull.Value)
                (this["cmbTitleLevel"] as ComboBox).SelectedValue = titleLevel;

            this["lbInfo"].Text = "证书行业";
            // The original name and award date are captured for later comparison in
            // SaveModifyedCorpInfo. txtCorpName may be absent, but dtpAwardDate is assumed
            // present.
            if (this["txtCorpName"] != null)
                strOldCorpName = this["txtCorpName"].Text.Trim();
            strOldAwardDate = this["dtpAwardDate"].Text;
        }

        #region 私有方法

        //绑定事件
        protected void InitFormEvents()
        {
            // Each lookup is null-checked, so a form without a given button or grid still loads.
            DataGridView g1 = this["dataGridView1"] as DataGridView;
            if (g1 != null)
            {
                g1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            }
            Button bx = this["btnSubAdd"] as Button;
            if (bx != null)
            {
                bx.Click += new EventHandler(btnSubAdd_Click);
            }
            Button bx1 = this["btnSubDelete"] as Button;
            if (bx1 != null)
            {
                bx1.Click += new EventHandler(btnSubDelete_Click);
            }
            Button bx2 = this["btnSubRefresh"] as Button;
            if (bx2 != null)
            {
                bx2.Click += new EventHandler(btnSubRefresh_Click);
            }
            Button bx3 = this["btnSubExport"] as Button;
            if (bx3 != null)
            {
                bx3.Click += new EventHandler(btnSubExport_Click);
            }
            if (dtpCertEffectDate != null)
            {
                // A missing picker leaves the text box as the only way to change the effective
                // date.
                this.dtpCertEffectDate.ValueChanged += new System.EventHandler(this.dtpCertEffectDate_ValueChanged);
            }
        }
        //初始化
        private void InitForm()
        {
            #region 证书割接界面控件属性设置
            // Certificate type and code are locked, while the trade-range text is made editable.
            this["cmbCertType"].Enabled = false;
            this["txtCertCode"].Enabled = false;
            (this["txtCertTradeRange"] as TextBox).ReadOnly = false;
            // The text box is shown on top of the picker so the date can be typed or left blank.
            // Empty text means no effective date when saving.
            this.txtCertEffectDate.Visible = true;
            this.txtCertEffectDate.BringToFront();
            if (this.CurRowView["CertEffectDate"] != System.DBNull.Value)
            {
                // The stored date is reformatted to yyyy-MM-dd, the same format the picker handler
                // writes and the validation message asks for.
                this.txtCertEffectDate.Text = DateTime.Parse(this.CurRowView["CertEffectDate"].ToString()).ToString("yyyy-MM-dd");
            }
            else
            {
                this.txtCertEffectDate.Text = "";
            }
            #endregion
        }
        private void dtpCertEffectDate_ValueChanged(object sender, System.EventArgs e)
        {
            // Every change is counted, but only from the fourth change on is the picker value
            // copied into the text box. The first three changes leave the loaded or typed text as
            // it is.
            this.m_iCount++;
            if (this.m_iCount > 3)
                this.txtCertEffectDate.Text = this.dtpCertEffectDate.Value.ToString("yyyy-MM-dd");
        }

        void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (this["dataGridView1"] as DataGridView);
            if (dgv.CurrentRow != null)
            {
                // The row under the current cell is passed to the dialog for editing, along with
                // the certificate row.
                DataRowView drv = dgv.CurrentRow.DataBoundItem as DataRowView;
                frmBJTradeAreaOld frmTA = new frmBJTradeAreaOld(this.ECAPublic, CurRowView, drv);
                // The grid is reloaded only on OK, but the trade-range text is always re-read from
                // CurRowView["CertTradeRange"], the row the dialog also received.
                if (frmTA.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    BindApGridView();
                }
                this["txtCertTradeRange"].Text = CurRowView["CertTradeRange"].ToString();
            }

        }

        void btnSubExport_Click(object sender, EventArgs e)
        {
            //Save the file
            SaveFileDialog fileDialog = new SaveFileDialog();
            // The export writes tab-separated text under an .xls name, not a binary workbook.
            fileDialog.Filter = "Execl files (*.xls)|*.xls";
            fileDialog.FilterIndex = 0;
            fileDialog.RestoreDirectory = true;
            fileDialog.CreatePrompt = true;
            fileDialog.Title = "保存为Excel文件";

            fileDialog.FileName = "证书行业.xls";
            fileDialog.ShowDialog();

            // The dialog's result is not read. A cancelled dialog keeps the default name, which
            // has no colon, while a chosen path contains the drive colon, so this test returns on
            // cancel.
            if (fileDialog.FileName.IndexOf(":") < 0) return; //被点了取消
            Stream myStream;
            myStream = fileDialog.OpenFile();
            // Encoding.GetEncoding(0) selects the system's default code page.
            StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
            string str = "";
            try
            {
                //写标题
                for (int i = 0; i < ((DataGridView)this["dataGridView1"]).ColumnCount; i++)
                {
                    if (i > 0)
                    {
                        str += "\t";
                    }
                    str += ((DataGridView)this["dataGridView1"]).Columns[i].HeaderText;
                }
                sw.WriteLine(str);
                //写内容
                for (int j = 0; j < ((DataGridView)this["dataGridView1"]).Rows.Count; j++)
                {
                    // Each grid row becomes one line, with cell values converted by ToString() and
                    // joined by tabs, in the same column order as the header.
                    string tempStr = "";
                    for (int k = 0; k < ((DataGridView)this["dataGridView1"]).Columns.Count; k++)
                    {
                        if (k > 0)
                        {
                            tempStr += "\t";
                        }
                        tempStr += ((DataGridView)this["dataGridView1"]).Rows[j].Cells[k].Value.ToString();
                    }
                    sw.WriteLine(tempStr);
                }
                sw.Close();
                myStream.Close();
            }
            catch (Exception ex)
            {
                // Errors are shown as a message. The finally block closes the writer and stream
                // whether or not writing succeeded.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sw.Close();
                myStream.Close();
            } 
        }

        void btnSubRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the detail rows from the database for the current certificate and company.
            BindApGridView();
        }

        void btnSubDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridView dgv = (this["dataGridView1"] as DataGridView);
                // The selection count only gates the delete. The record removed is the grid's
                // current row, identified by its ServerCertListNum.
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBox.Show("请选择一条要删除的记录！", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

                if (MessageBox.Show("确定要删除该记录吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string memo = "";
                    string strCertCode = CurRowView["SERVERCERTNUM"].ToString();
                    string corpID = CurRowView["CorpID"].ToString();
                    string serverCertListNum = (dgv.CurrentRow.DataBoundItem as DataRowView)["ServerCertListNum"].ToString();
                    // The delete takes effect in the database at once, independent of the Save
                    // button.
                    string sqlDel = "delete from tbBJCertListInfoOld where ServerCertListNum = '" + SqlText(serverCertListNum) + "'";
                    ECAPublic.Database.ExecuteNonQuery(sqlDel);
                    // 重新编辑企业的承建范围
                    string strSQL = "select TradeName from tbBJCertListInfoOld where ServerCertNum='" + SqlText(strCertCode) + "'" + "and CorpID='" + SqlText(corpID) + "'";
                    DataSet dsCert = ECAPublic.Database.ExecuteSql(strSQL);
                    int counter = 0;
                    for (int i = 0; i < dsCert.Tables[0].Rows.Count; i++)
                    {
                        if (counter == 0)
                        {
                            memo += dsCert.Tables[0].Rows[i][0].ToString();
                            counter++;
                            continue;
                        }
                        else
                        {
                            memo = memo + "," + dsCert.Tables[0].Rows[i][0].ToString();
                            counter++;
                        }
                    }
                    // The joined list becomes the stored trade range in tbBJCorpCertInfoOld and in
                    // CurRowView, so the text box and a later save carry the same value.
                    string sqlUpCorp = "update  tbBJCorpCertInfoOld set CertTradeRange= '" + SqlText(memo) + "'" + "where ServerCertNum='" + SqlText(strCertCode) + "'" + "and CorpID='" + SqlText(corpID) + "'";
                    ECAPublic.Database.ExecuteNonQuery(sqlUpCorp);
                    CurRowView["CertTradeRange"] = memo;
                    this["txtCertTradeRange"].Text = CurRowView["CertTradeRange"].ToString();
                    BindApGridView();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        //添加行业分类，编辑界面上承建范围，就是企业基本信息里面那个
        void btnSubAdd_Click(object sender, EventArgs e)
        {
            // Passing null as the detail row opens the dialog for a new entry. The text and grid
            // are refreshed whatever the dialog returns.
            frmBJTradeAreaOld frmTA = new frmBJTradeAreaOld(this.ECAPublic, CurRowView, null);
            frmTA.ShowDialog();
            this["txtCertTradeRange"].Text = CurRowView["CertTradeRange"].ToString();
            BindApGridView();
        }

        /// <summary>
        /// 绑定行业分类明细
        /// </summary>
        private void BindApGridView()
        {
            // Detail rows are filtered by the current row's ServerCertNum and CorpID.
            string strCertType = CurRowView["CertTypeNum"].ToString();
            string strServerCertNum = CurRowView["ServerCertNum"].ToString();
            string corpID = CurRowView["CorpID"].ToString();
            DataGridView g1 = this["dataGridView1"] as DataGridView;
            // Columns are cleared and rebuilt on every call, so repeated binds do not stack
            // duplicate columns.
            g1.Columns.Clear();
            DataGridViewTextBoxColumn colTradeTypeNum = new DataGridViewTextBoxColumn();
            colTradeTypeNum.Name = "colTradeTypeNum";
            colTradeTypeNum.HeaderText = "行业分类";
            colTradeTypeNum.DataPropertyName = "TradeTypeName";
            colTradeTypeNum.Width = 150;
            g1.Columns.Add(colTradeTypeNum);
            DataGridViewTextBoxColumn colTradeBoundName = new DataGridViewTextBoxColumn();
            colTradeBoundName.Name = "colTradeBoundName";
            colTradeBoundName.HeaderText = "行业范围";
            colTradeBoundName.DataPropertyName = "TradeBoundName";
            colTradeBoundName.Width = 150;
            g1.Columns.Add(colTradeBoundName);

            DataGridViewTextBoxColumn colIsPriTrade = new DataGridViewTextBoxColumn();
            colIsPriTrade.Name = "colIsPriTrade";
            colIsPriTrade.HeaderText = "是主行业";
            colIsPriTrade.DataPropertyName = "IsPriTradeName";
            colIsPriTrade.Width = 100;
            g1.Columns.Add(colIsPriTrade);

            DataGridViewTextBoxColumn colIsTempLevel = new DataGridViewTextBoxColumn();
            colIsTempLevel.Name = "colIsTempLevel";
            colIsTempLevel.HeaderText = "是否暂定";
            colIsTempLevel.DataPropertyName = "IsTempLevelName";
            colIsTempLevel.Width = 100;
            g1.Columns.Add(colIsTempLevel);

            DataGridViewTextBoxColumn TempAvailablTpDate = new DataGridViewTextBoxColumn();
            TempAvailablTpDate.Name = "colAvailableDate";
            TempAvailablTpDate.HeaderText = "暂定有效期";
            TempAvailablTpDate.DataPropertyName = "AvailableDate";
            TempAvailablTpDate.Width = 150;
            g1.Columns.Add(TempAvailablTpDate);

            // The joins supply readable names from the dictionary tables. The CASE expressions map
            // the flags 0 and 1 to 否 and 是, and any other value gives NULL.
            string sql = "Select " +
                "tbBJCertListInfoOld.*, "+
                "tbBJCertListInfoOld.AvailableDate,"+
                " tbTradeTypeDic.TradeTypeName,"+
                "tbTradeTypeBoundDic.TradeBoundName, "+
                "tbCertTitleLevelDic.TitleLevelName, " +
                "CASE tbBJCertListInfoOld.IsPriTrade WHEN 0 THEN '否' WHEN 1 THEN '是' END AS IsPriTradeName," +
                "CASE tbBJCertListInfoOld.IsTempLevel WHEN 0 THEN '否' WHEN 1 THEN '是' END AS IsTempLevelName " +
                " from tbBJCertListInfoOld tbBJCertListInfoOld " +
                " Left Outer Join tbTradeTypeDic tbTradeTypeDic on tbBJCertListInfoOld.TradeTypeNum=tbTradeTypeDic.TradeTypeNum " +
                " Left Outer Join tbTradeTypeBoundDic tbTradeTypeBoundDic on tbBJCertListInfoOld.TradeTypeNum=tbTradeTypeBoundDic.TradeTypeNum and tbBJCertListInfoOld.TradeBoundNum=tbTradeTypeBoundDic.TradeBoundNum " +
                " Left Outer Join tbCertTitleLevelDic tbCertTitleLevelDic on tbBJCertListInfoOld.TitleLevel=tbCertTitleLevelDic.TitleLevel " +
                " where ServerCertNum='{0}' and CorpID = '{1}' ORDER BY tbBJCertListInfoOld.CorpID, tbBJCertListInfoOld.ServerCertNum, tbBJCertListInfoOld.TradeTypeNum";

            // Both filter values pass through SqlText before being placed inside the quoted
            // literals.
            DataSet ds = ECAPublic.Database.ExecuteSql(string.Format(sql, SqlText(strServerCertNum), SqlText(corpID)));
            g1.DataSource = ds.Tables[0];
        }


        private void SaveCertData()
        {
            try
            {
                // The update matches only on ServerCertNum and takes every value from CurRowView,
                // so BeforeSave must already have copied the controls into the row.
                string strSql = "update tbBJCorpCertInfoOld set AwardDate=@AwardDate, CertEffectDate=@CertEffectDate,"
                    + "CertStatusNum=@CertStatusNum,CertTradeRange=@CertTradeRange,CopyNumber=@CopyNumber,memo=@memo "
                    + "where ServerCertNum=@ServerCertNum";
                // DBNull values from the row pass through as parameters, so an empty effective
                // date or copy number is written as NULL.
                System.Data.SqlClient.SqlParameter[] paramsDB = new System.Data.SqlClient.SqlParameter[]{
                    new System.Data.SqlClient.SqlParameter("@AwardDate",CurRowView["AwardDate"]),
                    new System.Data.SqlClient.SqlParameter("@CertEffectDate",CurRowView["CertEffectDate"]),
                    new System.Data.SqlClient.SqlParameter("@CertStatusNum",CurRowView["CertStatusNum"]),
                    new System.Data.SqlClient.SqlParameter("@CertTradeRange",CurRowView["CertTradeRange"]),
                    new System.Data.SqlClient.SqlParameter("@CopyNumber",CurRowView["CopyNumber"]),
                    new System.Data.SqlClient.SqlParameter("@memo",CurRowView["memo"]),
                    new System.Data.SqlClient.SqlParameter("@ServerCertNum",CurRowView["ServerCertNum"])
                };
                this.ECAPublic.Database.ExecuteNonQuery(strSql, paramsDB);
            }
            catch (Exception ex)
            {
                // The exception propagates to btnSave_Click, which shows it as a save failure.
                throw ex;
            }
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // By the time validation returns true, it may already have written company data to
                // tbCorpBasicInfo. The certificate write comes after.
                if (DataValidating()) // 数据合法性验证
                {
                    // The order matters: BeforeSave fills CurRowView, SaveCertData writes it, and
                    // AcceptChanges then clears the row's pending changes.
                    BeforeSave();
                    SaveCertData();
                    SaveGridViewData();
                    CurData.AcceptChanges();
                    this.AfterSave();
                    this.ShowSaveTip();
                    AfterSaveAll();
                    // Reached only when every step succeeded. Any exception shows the failure
                    // message and leaves the flag unchanged.
                    m_bIsSaved = true;
                }
                else
                {
                    return;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败！" + ex.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        protected override bool DataValidating()
        {
            // Checks stop at the first failure. Each failure switches to the certificate tab,
            // focuses the offending control and returns false.
            if (this["txtCertCode"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["txtCertCode"].Focus();
                MessageBox.Show("证书编号不能为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }
            if (this["dtpAwardDate"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["dtpAwardDate"].Focus();
                MessageBox.Show("发证日期不能为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }
            if (this.txtCertEffectDate.Text.Trim() != "")
            {
                try
                {
                    // This parse only tests the input. The value is parsed again below for the
                    // comparison.
                    DateTime dt = DateTime.Parse(this.txtCertEffectDate.Text.Trim());
                }
                catch (Exception ex)
                {
                    (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                    this.txtCertEffectDate.Focus();
                    MessageBox.Show("证书有效期输入不合法，请输入正确格式(yyyy-MM-dd)！", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                    return false;
                }

                // The parsed date has a midnight time, while the picker's Value carries a time of
                // day. For example, an award date of today at 10:00 and an effective date typed as
                // today gives today 00:00 <= today 10:00, so it is rejected.
                if (DateTime.Parse(this.txtCertEffectDate.Text.Trim()) <= (this["dtpAwardDate"] as DateTimePicker).Value)
                {
                    (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                    this["dtpCertEffectDate"].Focus();
                    MessageBox.Show("证书有效期必须大于发证日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                    return false;
                }
            }
            if (this["txtAwardDepart"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["txtAwardDepart"].Focus();
                MessageBox.Show("发证部门不能为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }
            // A SelectedIndex of -1 means no level is chosen.
            if ((this["cmbTitleLevel"] as ComboBox).SelectedIndex < 0)
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["cmbTitleLevel"].Focus();
                MessageBox.Show("请选择证书级别！", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }
            //数据库中相同证书编号
            if (Check(this["txtCertCode"].Text))
            {
                // Check is true only when another certificate, one with a different ServerCertNum,
                // already uses this code. A failed lookup counts as no duplicate.
                MessageBox.Show("该证书编号已经存在，请换别的编号！", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                return false;

            }
            // The company details are written here, during validation, and only when all earlier
            // checks have passed. A failure inside SaveModifyedCorpInfo returns false, and
            // validation then fails so the certificate is not saved.
            if (this["tpCorpBasic"] != null)
            {
                // SaveModifyedCorpInfo also edits txtMemo, and BeforeSave reads that text
                // afterwards, so any memo notes reach the certificate row.
                if (!SaveModifyedCorpInfo())
                {
                    MessageBox.Show("企业信息保存失败！", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }

        protected override void SaveGridViewData()
        {
        }

        protected override void BeforeSave()
        {
            // An empty effective date stores NULL and sets status "1".
            if (txtCertEffectDate.Text.Trim() == "")
            {
                CurRowView["CertEffectDate"] = System.DBNull.Value;
                CurRowView["CertStatusNum"] = "1";
            }
            else
            {
                // Validation has already parsed this text, so it is a date here. The status is "1"
                // when the date is today or later and "2" when it is earlier; for example,
                // yesterday gives "2". The catch also gives "2".
                CurRowView["CertEffectDate"] = DateTime.Parse(txtCertEffectDate.Text.Trim());

                try
                {
                    if (DateTime.Parse(txtCertEffectDate.Text.Trim()) >= DateTime.Today) CurRowView["CertStatusNum"] = "1";
                    else CurRowView["CertStatusNum"] = "2";
                }
                catch
                {
                    CurRowView["CertStatusNum"] = "2";
                }
            }
            // The award date is taken from the picker's Value, including its time of day.
            CurRowView["AwardDate"] = (this["dtpAwardDate"] as DateTimePicker).Value;
            CurRowView["AwardDepart"] = this["txtAwardDepart"].Text.Trim();

            // An empty copy number is stored as DBNull rather than an empty string.
            if (this["txtCopyNumber"].Text.Trim() != "")
                CurRowView["CopyNumber"] = this["txtCopyNumber"].Text.Trim();
            else
                CurRowView["CopyNumber"] = System.DBNull.Value;

            // The trade range is taken from the text box, so manual edits there override the list
            // rebuilt after deletes.
            CurRowView["CertTradeRange"] = this["txtCertTradeRange"].Text.Trim();
            CurRowView["Memo"] = this["txtMemo"].Text.Trim();
        }

        protected override void AfterSaveAll()
        {           
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, a'b becomes a''b. A null value is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        #endregion

        #region 重载事件
        private bool Check(string strID)
        {
            // An empty code returns false without querying.
            if (strID != "")
            {
                string strSQL = "select count(*) from  tbBJCorpCertInfoOld where CertCode='" + SqlText(strID) + "'";
                // The current certificate is excluded, so re-saving an unchanged code does not
                // count as a duplicate.
                strSQL = strSQL + "and ServerCertNum<>'" + SqlText(CurRowView["SERVERCERTNUM"].ToString()) + "'";
                try
                {
                    // The scalar count is parsed from its string form. Any exception, including a
                    // parse failure, returns false.
                    int count = int.Parse(ECAPublic.Database.ExecuteScalar(strSQL).ToString());
                    if (count >= 1)
                        return true;
                    else
                        return false;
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

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            if (!m_bIsSaved)
            {
                // Answering Yes saves but leaves the form open, so the user must close it again.
                // Answering No closes it with OK without saving.
                if (MessageBox.Show(this, "数据未保存，是否保存？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    btnSave_Click(null, null);
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Reads the save button from the toolbar and the upload label, but takes no action on
            // either.
            ToolStripItem Item = this.ToolStrip.Items["btnSave"];
            if (Item.Visible)
            {
                if (this["lbIsUpload"].Text != "证书信息已上传！")
                {
                }
            }
        }       

        #endregion

        /// <summary>
        /// 保存修改的企业信息
        /// </summary>
        /// <returns></returns>
        protected bool SaveModifyedCorpInfo()
        {
            try
            {
                // Memo notes are kept only when IsHZOperate is true. The company data below is
                // written either way.
                if (IsHZOperate)
                {
                    // When the name changed from a non-empty original, the note 原企业名称： plus the
                    // old name is appended unless it is already present. For example, with old
                    // name A, new name B and memo "x", the memo becomes "x\r\n原企业名称：A"; an empty
                    // memo gets just the note.
                    if (this["txtCorpName"].Text.Trim() != this.strOldCorpName && strOldCorpName != "")
                    {
                        if (this["txtMemo"].Text.Trim() != "")
                        {
                            if (this["txtMemo"].Text.IndexOf("原企业名称：" + strOldCorpName) < 0)
                                this["txtMemo"].Text += "\r\n原企业名称：" + strOldCorpName;
                        }
                        else this["txtMemo"].Text = "原企业名称：" + strOldCorpName;
                    }
                    else
                    {
                        // If the name is unchanged or the original was empty, an existing note is
                        // removed and trailing line breaks are trimmed. For example,
                        // "x\r\n原企业名称：A" becomes "x".
                        if (this["txtMemo"].Text.Trim() != "")
                        {
                            if (!(this["txtMemo"].Text.IndexOf("原企业名称：" + strOldCorpName) < 0))
                            {
                                this["txtMemo"].Text = this["txtMemo"].Text.Replace("原企业名称：" + strOldCorpName, "");
                                if (this["txtMemo"].Text != "")
                                    this["txtMemo"].Text = this["txtMemo"].Text.TrimEnd('\r','\n');
                            }
                        }
                    }

                    // The award-date note is added only when both texts are non-empty and differ.
                    // It is skipped if the old date text already appears anywhere in the memo.
                    if (this["dtpAwardDate"].Text != "" && strOldAwardDate != "")
                    {
                        if (this["dtpAwardDate"].Text != this.strOldAwardDate)
                        {
                            if (this["txtMemo"].Text.Trim() != "")
                            {
                                if (this["txtMemo"].Text.IndexOf(strOldAwardDate) < 0)
                                    this["txtMemo"].Text += "\r\n原发证日期：" + strOldAwardDate;
                            }
                            else this["txtMemo"].Text = "原发证日期：" + strOldAwardDate;
                        }
                    }
                    
                }
                // The memo, possibly edited above, is copied into the row. BeforeSave later copies
                // the same text again.
                CurRowView["Memo"]=this["txtMemo"].Text; //换证中备注会被修改
                // Text fields are escaped and quoted. StateNum, PrincipalUnitNum and EconTypeNum
                // are inserted unquoted from the combos' SelectedValue, so each must render as a
                // literal on its own. A null SelectedValue throws here, and the catch turns that
                // into a false result.
                string strSQL = "update tbCorpBasicInfo set CorpName = '{0}',CorpCode = '{1}',Address = '{2}',CoprCMan = '{3}',CorpDManDuty = '{4}',"
                + "LegalMan = '{5}',LegalManDuty = '{6}',LicenseNum = '{7}',OfficePhone = '{8}',Postalcode = '{9}',RegPrin = '{10}',TechMan='{11}',TechManTitle='{12}',"
                + "CorpBirthYear='{13}',StateNum={14}, OwnerCity='{15}',PrincipalUnitNum={16}, EconTypeNum={17} where CorpID = '{18}'";
                ECAPublic.Database.ExecuteNonQuery(string.Format(strSQL, SqlText(this["txtCorpName"].Text.Trim()), SqlText(this["txtCorpCode"].Text.Trim()), SqlText(this["txtAddress"].Text.Trim()), SqlText(this["txtCoprCMan"].Text.Trim()), SqlText(this["txtCorpDManDuty"].Text.Trim()),
                    SqlText(this["txtLegalMan"].Text.Trim()), SqlText(this["txtLegalManDuty"].Text.Trim()), SqlText(this["txtLicenseNum"].Text.Trim()), SqlText(this["txtOfficePhone"].Text.Trim()), SqlText(this["txtPostalcode"].Text.Trim()), SqlText(this["txtRegPrin"].Text.Trim()), SqlText(this["txtTechMan"].Text.Trim()),
                    SqlText(this["txtTechManTitle"].Text.Trim()), SqlText(this["txtCorpBirthYear"].Text.Trim()), (this["cmbState"] as ComboBox).SelectedValue.ToString(), SqlText((this["cmbCity"] as ComboBox).Text.Trim()), (this["cmbPrincipalUnit"] as ComboBox).SelectedValue.ToString(), (this["cmbEconType"] as ComboBox).SelectedValue.ToString(), SqlText(CurRowView["CorpID"].ToString())));

                //更新企业基本信息表
                CurRowView["CorpName"] = this["txtCorpName"].Text.Trim();
                // The row mirrors the values just written to tbCorpBasicInfo, using the same
                // trimmed control texts.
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
            catch (Exception ex)
            {
                // Any exception, from a missing control to a failed update, is swallowed and
                // reported only as false. The update may already have run if a later row
                // assignment fails.
                return false;
            }
        }
    }

}
