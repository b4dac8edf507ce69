/*
 * A user control for an application form. Four checkboxes each turn on an item: the change grid,
 * 更换, 补证 and 增加副本. Each checkbox shows or hides its group box, and a group's input boxes are
 * validated only while that group is visible. InitForm binds the grid and restores earlier values
 * from the shared Data set. ValidateForm checks the numeric text boxes and then calls FillData.
 * FillData writes the counts, a summary text and a comma-separated list of item ids into
 * SLB_tb_CorpSQInfo, SLB_tbBGSX and SLB_tbZBGHSX, and deletes the rows of items left unchecked.
 * Most methods read the first row of SLB_tb_CorpSQInfo, so that row must exist before they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EcaClientCSFramework.CSView;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.Resource;
using BELRALIN.SLBTools;
using static EcaClientCSFramework.ECAPublicModule;
using BELRALIN.WBDT.Data;


namespace BELRALIN.ValneRa.JSSL
{
    /// <summary>
    /// Overrides the InitForm, ValidateForm and BeforSave hooks of ucPublic, and reads its Data and
    /// DicData data sets.
    /// </summary>
    public class ucBG : ucPublic
    {

        /// <summary>
        /// Configured in InitializeComponent but not added to dGViewBG.Columns, which holds only
        /// ColThing, colBGPerview and colBGAfter.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colBGContent;
        private System.Windows.Forms.Panel pnlBG;
        private Panel panel4;
        private TextBox tb_remarksZb;
        private Label label51;
        private GroupBox groupBox1;
        private Label label4;
        private TextBox tbZMCL;
        private Label label5;
        private Label label6;
        private TextBox tbZSFB;
        private Label label7;
        private Label label8;
        private TextBox tbZSZB;
        private Label label21;
        /// <summary>
        /// Shown only while chkZF is checked; holds the original-copy and added-copy counts that
        /// FillData stores on the SXID 10 row.
        /// </summary>
        private GroupBox gpZF;
        private Label label9;
        private Label label10;
        private TextBox tbZFYFB;
        private TextBox tbZJFB;
        private Label label11;
        private Label label12;
        /// <summary>
        /// Shown only while chkBZ is checked; its counts and lost-certificate number go to the SXID
        /// 9 row.
        /// </summary>
        private GroupBox gpBZ;
        private Label label13;
        private TextBox tbBZFB;
        private Label label14;
        private Label label15;
        private TextBox tbBZZB;
        private Label label16;
        /// <summary>
        /// Shown only while chkGH is checked; its counts and reason go to the SXID 8 row.
        /// </summary>
        private GroupBox gpGH;
        private Label label17;
        private Label label18;
        private TextBox tbGHFB;
        private Label label46;
        private TextBox tbGHZB;
        private Label label47;
        /// <summary>
        /// Shown only while chkBG is checked; hosts the grid bound to SLB_tbBGSX.
        /// </summary>
        private GroupBox gpBG;
        private DataGridView dGViewBG;
        private Panel panel28;
        private ToolStrip toolStrip7;
        private ToolStripButton tsbDelBg;
        private Panel panel3;
        /// <summary>
        /// Each item checkbox carries a Tag ending in "|&lt;id&gt;"; FillData takes the text after
        /// the bar as the SXID or item id, for example "|10" gives "10" here.
        /// </summary>
        private CheckBox chkZF;
        private Label label35;
        private CheckBox chkBZ;
        private CheckBox chkBG;
        private CheckBox chkGH;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        /// <summary>
        /// Mirrors ZBType on the first SLB_tb_CorpSQInfo row: set from it in InitForm and written
        /// back as 1 or 0 in FillData.
        /// </summary>
        private CheckBox checkType;
        private Label label1;
        private DataGridViewComboBoxColumn ColThing;
        private DataGridViewTextBoxColumn colBGPerview;
        private DataGridViewTextBoxColumn colBGAfter;
        private ToolStripButton btnAddBG;
        private ToolStripButton btnBGEdit;
        private Button btnDatumShow;
        private TextBox txtLossCase;
        private Label label2;
        /// <summary>
        /// Reason text for 更换; InitForm reads it from the SXID 8 row and FillData writes it to the
        /// SXID 8 and SXID 10 rows.
        /// </summary>
        private ComboBox cmbChange;
        private Label label3;
        private Panel panType;
        /// <summary>
        /// Disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucBG()
        {
            InitializeComponent();
            // Turned off so the grid shows only the three designer columns bound to ZXID,
            // OldContent and AlteredContent, not one column per table field.
            dGViewBG.AutoGenerateColumns = false;

            this.BackColor   = SMClientSKin.FormBackColor;
            // Replaces the designer images with ones looked up by key from the shared image store.
            btnAddBG.Image   = Images.GetImage("007");
            tsbDelBg.Image   = Images.GetImage("012");
            btnBGEdit.Image  = Images.GetImage("030");
        }

        private void tsbAddBg_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Deletes the current grid row after the user confirms.
        /// </summary>
        private void tsbDelBg_Click(object sender, EventArgs e)
        {
            // 如果表格没有任何行,直接返回
            DataGridViewRow dvr = dGViewBG.CurrentRow;
            if (null == dvr)
                return;

            // The new-row placeholder of a DataGridView is not backed by a data row, so it is
            // refused with a message instead of being removed.
            if (true == dvr.IsNewRow)
            {
                MessageBox.Show("新行不能删除!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Choosing Cancel leaves the grid untouched; only OK goes on to the removal.
            if ( System.Windows.Forms.MessageBox.Show("确定要删除吗?", "提示:", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Cancel)
                return;
           
            // Removing a bound row removes it from the DataView behind the grid; EndEdit then
            // commits any edit still pending in the grid.
            dGViewBG.Rows.Remove(dvr);
            dGViewBG.EndEdit();
        }

        /// <summary>
        /// Handling DataError stops the grid from showing its default error dialog; setting Cancel
        /// keeps the failing value from being committed.
        /// </summary>
        private void dGViewBG_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Runs after the grid loses focus and passes validation. It copies the application keys
        /// onto each grid row in view order.
        /// </summary>
        private void dGViewBG_Validated(object sender, EventArgs e)
        { 
            DataView   dv = dGViewBG.DataSource as DataView;
            if(null == dv) return;
            // Grid row i is read together with view row i, so the grid must show the rows in
            // DataView order.
            for (int i = 0; i < dv.Count; i++)
            {
                DataRowView row = dv[i];
               
                DataGridViewComboBoxCell cell = dGViewBG.Rows[i].Cells["colThing"] as DataGridViewComboBoxCell;
                // Any row with an empty 变更事项 cell ends the whole pass, not just that row, so rows
                // after it get no keys on this pass.
                if (null == cell || null == cell.Value) return;
                // An empty AlteredContent or OldContent likewise ends the pass before this row's
                // keys are set.
                if (row["AlteredContent"] == null ||row["AlteredContent"].ToString().Equals("") ) return;
                if (row["OldContent"] == null ||row["OldContent"].ToString().Equals("") ) return;

                // A Row_GUID is issued only to a row that has none, so a row keeps its GUID
                // across validation passes.
                if (row["Row_GUID"] == DBNull.Value || row["Row_GUID"].ToString().Equals(""))
                    row["Row_GUID"] = Guid.NewGuid().ToString("B");
                // Every completed row takes SQGUID and OrgID from the first SLB_tb_CorpSQInfo row;
                // if that table has no rows, Rows[0] throws.
                row["SQGUID"] = Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["Row_GUID"].ToString();
                row["OrgID"]  = Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["OrgID"].ToString();

            }
        }

        private void btnBGEdit_Click(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// The four CheckedChanged handlers copy each checkbox state onto its group's Visible flag,
        /// and ValidateForm uses that flag to decide which boxes to check.
        /// </summary>
        private void chkBG_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBG.Checked) gpBG.Visible = true;
            else gpBG.Visible = false;
        }

        private void chkGH_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGH.Checked) gpGH.Visible = true;
            else gpGH.Visible = false;
        }

        private void chkBZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBZ.Checked) gpBZ.Visible = true;
            else gpBZ.Visible = false;
        }

        private void chkZF_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZF.Checked) gpZF.Visible = true;
            else gpZF.Visible = false;
        }

        private void btnDatumShow_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binds the grid and combo column, then restores the self-handled flag, read-only mode and
        /// 更换 reason from the loaded data.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // The grid edits the table's DefaultView directly, so the rows delOld marks as deleted
            // in SLB_tbBGSX leave the grid as well.
            dGViewBG.DataSource = Data.Tables[JSSLTable.SLB_tbBGSX.ToString()].DefaultView;
            DataView dv = new DataView(DicData.Tables[dicTable.dicAppItem.ToString()]);
            // Restricts the 变更事项 choices to dictionary rows with Class1ID 30, so each ZXID in the
            // grid displays as its ClassName.
            dv.RowFilter = "Class1ID=30";//变更事项
            ColThing.ValueMember = "ClassID";
            ColThing.DisplayMember = "ClassName";
            ColThing.DataSource = dv;

            // Equals on the boxed column value matches only an Int32 holding 1; any other stored
            // value leaves checkType as the designer set it.
            if (Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["ZBType"].Equals(1))
                checkType.Checked = true;

            // When _IsNewAdd is 3 the whole control is disabled and the grid toolbar is hidden.
            if (_IsNewAdd == 3)
            {
                this.Enabled = false;
                toolStrip7.Visible = false;
            }

            if(Data.Tables[JSSLTable.SLB_tbZBGHSX.ToString()].Rows.Count > 0)
            {
                // The 更换 reason is restored from the SXID 8 row only, the same SXID that chkGH's
                // Tag carries.
                DataRow[] drs3 = Data.Tables[JSSLTable.SLB_tbZBGHSX.ToString()].Select("SXID=8");
                if (drs3.Length > 0)
                    cmbChange.Text = drs3[0]["GengHuanCause"].ToString();
            }
        }

        /// <summary>
        /// Returns false at the first failed check, after showing a message and focusing the
        /// offending box. On success it has already written the form into Data through FillData.
        /// </summary>
        public override bool ValidateForm()
        {

            // The two 更换 counts are checked only while gpGH is visible. An empty box passes, and a
            // non-empty one must pass both the full-width test and isNumber.
            if (gpGH.Visible)
            {
                if (!string.IsNullOrEmpty(tbGHZB.Text.Trim()))
                {
                    if (tools.IsHasChinaNum(tbGHZB.Text.Trim()))
                    {
                        System.Windows.Forms.MessageBox.Show("更换正本数不能输入全角字符!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        tbGHZB.Focus();
                        return false;
                    }
                    if (!BELRALIN.ValneRa.tools.isNumber(tbGHZB.Text.Trim(), 1))
                    {
                        System.Windows.Forms.MessageBox.Show("更换正本数只能输入数字!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        tbGHZB.Focus();
                        return false;
                    }
                }
                if (!string.IsNullOrEmpty(tbGHFB.Text.Trim()))
                {
                    if (tools.IsHasChinaNum(tbGHFB.Text.Trim()))
                    {
                        System.Windows.Forms.MessageBox.Show("更换副本数不能输入全角字符!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        tbGHFB.Focus();
                        return false;
                    }
                    if (!BELRALIN.ValneRa.tools.isNumber(tbGHFB.Text.Trim(), 1))
                    {
                        System.Windows.Forms.MessageBox.Show("更换副本数只能输入数字!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        tbGHFB.Focus();
                        return false;
                    }
                }

            }
            // The same two checks, on the 补证 counts while gpBZ is visible.
            if (gpBZ.Visible)
            {
                if (!string.IsNullOrEmpty(tbBZZB.Text.Trim()))
                {
                    if (tools.IsHasChinaNum(tbBZZB.Text.Trim()))
                    {
                        System.Windows.Forms.MessageBox.Show("补证正本数不能输入全角字符!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        tbBZZB.Focus();
                        return false;
                    }
                    if (!BELRALIN.ValneRa.tools.isNumber(tbBZZB.Text.Trim(), 1))
                    {
                        System.Windows.Forms.MessageBox.Show("补证正本数只能输入数字!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        tbBZZB.Focus();
                        return false;
                    }
                }
                if (!string.IsNullOrEmpty(tbBZFB.Text.Trim()))
                {
                    if (tools.IsHasChinaNum(tbBZFB.Text.Trim()))
                    {
                        System.Windows.Forms.MessageBox.Show("补证副本数不能输入全角字符!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        tbBZFB.Focus();
                        return false;
                    }
                    if (!BELRALIN.ValneRa.tools.isNumber(tbBZFB.Text.Trim(), 1))
                    {
                        System.Windows.Forms.MessageBox.Show("补证副本数只能输入数字!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        tbBZFB.Focus();
                        return false;
                    }
                }

            }
            // The same checks on the 增加副本 counts while gpZF is visible.
            if (gpZF.Visible)
            {
                if (!string.IsNullOrEmpty(tbZFYFB.Text.Trim()))
                {
                    if (tools.IsHasChinaNum(tbZFYFB.Text.Trim()))
                    {
                        System.Windows.Forms.MessageBox.Show("增加副本原副本数不能输入全角字符!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        tbZFYFB.Focus();
                        return false;
                    }
                    if (!BELRALIN.ValneRa.tools.isNumber(tbZFYFB.Text.Trim(), 1))
                    {
                        System.Windows.Forms.MessageBox.Show("增加副本原副数只能输入数字!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        tbZFYFB.Focus();
                        return false;
                    }
                }
                if (!string.IsNullOrEmpty(tbZJFB.Text.Trim()))
                {
                    if (tools.IsHasChinaNum(tbZJFB.Text.Trim()))
                    {
                        System.Windows.Forms.MessageBox.Show("增加副本数不能输入全角字符!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        tbZJFB.Focus();
                        return false;
                    }
                    if (!BELRALIN.ValneRa.tools.isNumber(tbZJFB.Text.Trim(), 1))
                    {
                        System.Windows.Forms.MessageBox.Show("增加副本数只能输入数字!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        tbZJFB.Focus();
                        return false;
                    }
                }

            }
            // The three received-material boxes are checked whatever the checkboxes say.
            if (!string.IsNullOrEmpty(tbZSZB.Text.Trim()))
            {
                if (tools.IsHasChinaNum(tbZSZB.Text.Trim()))
                {
                    System.Windows.Forms.MessageBox.Show("证书正本数不能输入全角字符!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    tbZSZB.Focus();
                    return false;
                }
                if (!BELRALIN.ValneRa.tools.isNumber(tbZSZB.Text.Trim(), 1))
                {
                    System.Windows.Forms.MessageBox.Show("证书正本数只能输入数字!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    tbZSZB.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(tbZSFB.Text.Trim()))
            {
                if (tools.IsHasChinaNum(tbZSFB.Text.Trim()))
                {
                    System.Windows.Forms.MessageBox.Show("证书副本数不能输入全角字符!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    tbZSFB.Focus();
                    return false;
                }
                if (!BELRALIN.ValneRa.tools.isNumber(tbZSFB.Text.Trim(), 1))
                {
                    System.Windows.Forms.MessageBox.Show("证书副本数只能输入数字!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    tbZSFB.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(tbZMCL.Text.Trim()))
            {
                if (tools.IsHasChinaNum(tbZMCL.Text.Trim()))
                {
                    System.Windows.Forms.MessageBox.Show("证明材料套数不能输入全角字符!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    tbZMCL.Focus();
                    return false;
                }
                if (!BELRALIN.ValneRa.tools.isNumber(tbZMCL.Text.Trim(), 1))
                {
                    System.Windows.Forms.MessageBox.Show("证明材料套数只能输入数字!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    tbZMCL.Focus();
                    return false;
                }
            }
            // Runs only after every non-empty numeric box has passed, and the Convert.ToInt32
            // calls in FillData depend on that. It writes into the tables before the emptiness
            // check below, so those writes remain even when that check then fails.
            FillData();
            // Fails only when SLB_tbBGSX and SLB_tbZBGHSX both have no rows.
            if (Data.Tables[JSSLTable.SLB_tbBGSX.ToString()].Rows.Count <= 0
              && Data.Tables[JSSLTable.SLB_tbZBGHSX.ToString()].Rows.Count <= 0)
            {
                MessageBox.Show("变更内容不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // When IsNewAdd is 1, the user's Yes or No here overwrites the ZBType that FillData
            // has just copied from checkType.
            if (IsNewAdd == 1)
            {
                if (MessageBox.Show("是否自办?", "提示:", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["ZBType"] = 1;//自办
                }
                else Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["ZBType"] = 0;
                
            }
            return true; 

        }

        /// <summary>
        /// Adds nothing to the base hook; the table writes for this control happen in ValidateForm
        /// through FillData.
        /// </summary>
        public override void BeforSave()
        {
            base.BeforSave();
        }

        /// <summary>
        /// Copies the control's inputs into Data. Checked items insert or update their rows, and
        /// unchecked items have their rows deleted.
        /// </summary>
        private void FillData()
        {
            StringBuilder sbBG = new StringBuilder();
            // These two keys are copied onto every SLB_tbZBGHSX row written below; in the change
            // table, only rows taken in the multi-row branch get OrgID.
            string sQGUID = Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["Row_GUID"].ToString();
            string orgID = Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["OrgID"].ToString();
            // An empty box stores DBNull; otherwise the text is converted with Convert.ToInt32,
            // which throws on text that is not an integer.
            if (!string.IsNullOrEmpty(tbZSZB.Text))
                Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["AceeptZBCount"] = Convert.ToInt32(tbZSZB.Text);
            else Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["AceeptZBCount"] = DBNull.Value;
            if (!string.IsNullOrEmpty(tbZSFB.Text))
                Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["OldFubenCout"] = Convert.ToInt32(tbZSFB.Text);
            else Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["OldFubenCout"] = DBNull.Value;
            if (!string.IsNullOrEmpty(tbZMCL.Text))
                Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["ZhengmingCout"] = Convert.ToInt32(tbZMCL.Text);
            else Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["ZhengmingCout"] = DBNull.Value;
            if (!string.IsNullOrEmpty(tb_remarksZb.Text.Trim()))
                Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["BGRemarks"] = tb_remarksZb.Text;
            else
                Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["BGRemarks"] = DBNull.Value;
            // A blank box is shown as 0, so 2, empty and 3 give "证书2正0副，证明材料3套".
            Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["ApAllCount"]
              = string.Format("证书{0}正{1}副，证明材料{2}套",
              string.IsNullOrEmpty(tbZSZB.Text.Trim()) ? "0" : (string.IsNullOrEmpty(tbZSZB.Text.Trim()) ? "0" : tbZSZB.Text.Trim()),
              string.IsNullOrEmpty(tbZSFB.Text.Trim()) ? "0" : tbZSFB.Text.Trim(),
              string.IsNullOrEmpty(tbZMCL.Text.Trim()) ? "0" : tbZMCL.Text.Trim()
              );
            // ZBType follows checkType here; ValidateForm may overwrite it afterwards.
            Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["ZBType"] = checkType.Checked == true ? 1 : 0;
            string item = "";
            if (chkBG.Checked)
            {
                // The Tag "SLB_tbBGSX:ZXID:1=1:|7" splits on the bar into two parts, and part [1]
                // is "7", so the item list gains "7,".
                item += (chkBG.Tag as string).Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1] + ",";
                DataTable dtTmp = Data.Tables[JSSLTable.SLB_tbBGSX.ToString()];
                // A table holding exactly one row whose ZXID is 71 gets the single-name wording,
                // with no trailing ";". Any other set of rows is described one row at a time.
                if (dtTmp.Rows.Count == 1 && dtTmp.Rows[0]["ZXID"].ToString().Equals("71"))//单一名称变更
                {
                    // The item name comes from dicAppItem keyed by the ZXID text; the lookup
                    // throws if the key is missing.
                    sbBG.Append(string.Format("{0}由 {1} 变更为 {2} (单一名称变更)", dicAppItem[dtTmp.Rows[0]["ZXID"].ToString()]["ClassName"], dtTmp.Rows[0]["OldContent"],
                                          dtTmp.Rows[0]["AlteredContent"]));
                }
                else
                {
                    foreach (DataRow dr in dtTmp.Rows)
                    {
                        // Deleted rows cannot be read in their current version, so they are
                        // skipped.
                        if (dr.RowState == DataRowState.Deleted) continue;
                        dr["OrgID"] = orgID;
                        sbBG.Append(string.Format("{0}由 {1} 变更为 {2};", dicAppItem[dr["ZXID"].ToString()]["ClassName"], dr["OldContent"],
                                              dr["AlteredContent"]));
                    }
                }
            }
            else
            {
                // An empty filter matches every row in the view, so unchecking 变更 marks all
                // SLB_tbBGSX rows as deleted.
                delOld("", JSSLTable.SLB_tbBGSX.ToString());
            }

            if (chkGH.Checked)
            {
                DataTable dt = Data.Tables[JSSLTable.SLB_tbZBGHSX.ToString()];
                string sxID = (chkGH.Tag as string).Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                DataRow dr = null;
                // An existing row for this SXID is reused, for example the filter "SXID=8", so
                // repeated validation updates one row instead of adding duplicates.
                DataRow[] drs = dt.Select("SXID=" + sxID);
                if (drs.Length > 0) dr = drs[0];
                else
                {
                    dr = dt.NewRow();
                    // The "B" format gives a GUID wrapped in braces.
                    dr["Row_GUID"] = Guid.NewGuid().ToString("B");
                }
                dr["SQGUID"] = sQGUID;
                dr["OrgID"] = orgID;
                dr["SXID"] = sxID;
                // A blank reason leaves the stored GengHuanCause as it was.
                if (cmbChange.Text.Trim().Length > 0)
                
                    dr["GengHuanCause"] = cmbChange.Text;
                item += sxID + ",";
                // Blank count boxes are stored as "0".
                dr["ZBenCount"] = string.IsNullOrEmpty(tbGHZB.Text) ? "0" : tbGHZB.Text;
                dr["FBenCount"] = string.IsNullOrEmpty(tbGHFB.Text) ? "0" : tbGHFB.Text;

                // Only a row created by NewRow is still Detached, so only new rows are added to
                // the table.
                if (dr.RowState == DataRowState.Detached)
                    dt.Rows.Add(dr);
                dr.EndEdit();
                // The description uses the stored counts, for example 1 and 2 give "更换1正2副;".
                sbBG.Append(string.Format("更换{0}正{1}副;", dr["ZBenCount"], dr["FBenCount"]));
            }
            else
                delOld("SXID=8", JSSLTable.SLB_tbZBGHSX.ToString());

            if (chkBZ.Checked)
            {
                DataTable dt = Data.Tables[JSSLTable.SLB_tbZBGHSX.ToString()];
                DataRow dr = null;
                string sxID = (chkBZ.Tag as string).Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                DataRow[] drs = dt.Select("SXID=" + sxID);
                if (drs.Length > 0) dr = drs[0];
                else
                {
                    dr = dt.NewRow();
                    dr["Row_GUID"] = Guid.NewGuid().ToString("B");
                }
                dr["SQGUID"] = sQGUID;
                dr["OrgID"] = orgID;
                dr["SXID"] = sxID;
                item += sxID + ",";
                dr["ZBenCount"] = string.IsNullOrEmpty(tbBZZB.Text) ? "0" : tbBZZB.Text;
                dr["FBenCount"] = string.IsNullOrEmpty(tbBZFB.Text) ? "0" : tbBZFB.Text;
                // The lost-certificate number is written even when the box is empty.
                dr["BuZhengCertNum"] = txtLossCase.Text;
                if(dr.RowState == DataRowState.Detached)
                dt.Rows.Add(dr);
                sbBG.Append(string.Format("补证{0}正{1}副;", dr["ZBenCount"], dr["FBenCount"]));
            }
            else
                delOld("SXID=9", JSSLTable.SLB_tbZBGHSX.ToString());
            if (chkZF.Checked)
            {
                DataTable dt = Data.Tables[JSSLTable.SLB_tbZBGHSX.ToString()];
                DataRow dr = null;
                string sxID = (chkZF.Tag as string).Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                DataRow[] drs = dt.Select("SXID=" + sxID);
                if (drs.Length > 0) dr = drs[0];
                else
                {
                    dr = dt.NewRow();
                    dr["Row_GUID"] = Guid.NewGuid().ToString("B");
                }
                dr["SQGUID"] = sQGUID;
                dr["OrgID"] = orgID;
                dr["SXID"] = sxID;
                item += sxID + ",";
                dr["ZBenCount"] = string.IsNullOrEmpty(tbZFYFB.Text) ? "0" : tbZFYFB.Text;
                dr["FBenCount"] = string.IsNullOrEmpty(tbZJFB.Text) ? "0" : tbZJFB.Text;
                // The 更换 reason box is copied onto this row whether or not it is blank.
                dr["GengHuanCause"] = cmbChange.Text;
                if (dr.RowState == DataRowState.Detached)
                dt.Rows.Add(dr);
                sbBG.Append(string.Format("增加{0}个副本;", dr["FBenCount"]));
            }
            else
                delOld("SXID=10", JSSLTable.SLB_tbZBGHSX.ToString());
           
            string s = sbBG.ToString();
            if (s.EndsWith("；")) s = s.Substring(0, s.Length - 1);
            // Drops the final comma, so checking 变更 and 更换 yields "7,8".
            if (item.EndsWith(",")) item = item.Substring(0, item.Length - 1);
            // BGContent receives the whole builder text, separators included.
            Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["BGContent"] = sbBG.ToString();
            Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["AppItemStr"] = item;
        }


        /// <summary>
        /// Fetched from ECAPublic on every access; it is null if the stored object is not a
        /// dictionary of DataRows.
        /// </summary>
        private Dictionary<string, System.Data.DataRow> dicAppItem
        {
            get { return ECAPublic.GetObject(SLBDicTable.dicAppItem.ToString()) as Dictionary<string, System.Data.DataRow>; }
        }

        /// <summary>
        /// Marks as deleted every row that the table's DefaultView shows under the given filter.
        /// </summary>
        private void delOld(string filter, string tableName)
        {
            DataTable dtOld = Data.Tables[tableName];
            DataView dv = dtOld.DefaultView;
            // The filter stays on the DefaultView after this call, and the grid binds to the
            // SLB_tbBGSX DefaultView.
            dv.RowFilter = filter;
            // An empty view means there is nothing to delete.
            if (dv.Count < 1) return;
            foreach (DataRowView drv in dv)
                drv.Row.Delete();
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源,为 true;否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBG));
            this.colBGContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBG = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tb_remarksZb = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDatumShow = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tbZMCL = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbZSFB = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbZSZB = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.gpZF = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbZFYFB = new System.Windows.Forms.TextBox();
            this.tbZJFB = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.gpBZ = new System.Windows.Forms.GroupBox();
            this.txtLossCase = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tbBZFB = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tbBZZB = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.gpGH = new System.Windows.Forms.GroupBox();
            this.cmbChange = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tbGHFB = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tbGHZB = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.gpBG = new System.Windows.Forms.GroupBox();
            this.dGViewBG = new System.Windows.Forms.DataGridView();
            this.ColThing = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colBGPerview = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBGAfter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel28 = new System.Windows.Forms.Panel();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.btnAddBG = new System.Windows.Forms.ToolStripButton();
            this.btnBGEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelBg = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panType = new System.Windows.Forms.Panel();
            this.checkType = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkZF = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.chkBZ = new System.Windows.Forms.CheckBox();
            this.chkBG = new System.Windows.Forms.CheckBox();
            this.chkGH = new System.Windows.Forms.CheckBox();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pnlBG.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpZF.SuspendLayout();
            this.gpBZ.SuspendLayout();
            this.gpGH.SuspendLayout();
            this.gpBG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGViewBG)).BeginInit();
            this.panel28.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panType.SuspendLayout();
            this.SuspendLayout();
            // 
            // colBGContent
            // 
            this.colBGContent.DataPropertyName = "ZXID";
            this.colBGContent.HeaderText = "变更内容";
            this.colBGContent.Name = "colBGContent";
            this.colBGContent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBGContent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlBG
            // 
            this.pnlBG.Controls.Add(this.panel4);
            this.pnlBG.Controls.Add(this.groupBox1);
            this.pnlBG.Controls.Add(this.gpZF);
            this.pnlBG.Controls.Add(this.gpBZ);
            this.pnlBG.Controls.Add(this.gpGH);
            this.pnlBG.Controls.Add(this.gpBG);
            this.pnlBG.Controls.Add(this.panel3);
            this.pnlBG.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBG.Location = new System.Drawing.Point(0, 0);
            this.pnlBG.Name = "pnlBG";
            this.pnlBG.Padding = new System.Windows.Forms.Padding(3);
            this.pnlBG.Size = new System.Drawing.Size(875, 482);
            this.pnlBG.TabIndex = 4;
            this.pnlBG.Tag = "";
            this.pnlBG.Text = "变更(增补)内容";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tb_remarksZb);
            this.panel4.Controls.Add(this.label51);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 367);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(869, 98);
            this.panel4.TabIndex = 37;
            // 
            // tb_remarksZb
            // 
            this.tb_remarksZb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_remarksZb.Location = new System.Drawing.Point(0, 26);
            this.tb_remarksZb.Multiline = true;
            this.tb_remarksZb.Name = "tb_remarksZb";
            this.tb_remarksZb.ReadOnly = true;
            this.tb_remarksZb.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_remarksZb.Size = new System.Drawing.Size(869, 72);
            this.tb_remarksZb.TabIndex = 20;
            this.tb_remarksZb.Tag = "SLB_tb_CorpSQInfo:Remarks";
            // 
            // label51
            // 
            this.label51.Dock = System.Windows.Forms.DockStyle.Top;
            this.label51.Location = new System.Drawing.Point(0, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(869, 26);
            this.label51.TabIndex = 21;
            this.label51.Text = "备注:";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDatumShow);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbZMCL);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbZSFB);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tbZSZB);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 320);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(869, 47);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "收到材料";
            // 
            // btnDatumShow
            // 
            this.btnDatumShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDatumShow.Location = new System.Drawing.Point(566, 12);
            this.btnDatumShow.Name = "btnDatumShow";
            this.btnDatumShow.Size = new System.Drawing.Size(145, 25);
            this.btnDatumShow.TabIndex = 26;
            this.btnDatumShow.Text = "查看审核详细信息";
            this.btnDatumShow.UseVisualStyleBackColor = true;
            this.btnDatumShow.Visible = false;
            this.btnDatumShow.Click += new System.EventHandler(this.btnDatumShow_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(456, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 25;
            this.label4.Text = "套";
            // 
            // tbZMCL
            // 
            this.tbZMCL.Location = new System.Drawing.Point(401, 14);
            this.tbZMCL.Name = "tbZMCL";
            this.tbZMCL.ReadOnly = true;
            this.tbZMCL.Size = new System.Drawing.Size(37, 21);
            this.tbZMCL.TabIndex = 24;
            this.tbZMCL.Tag = "SLB_tb_CorpSQInfo:ZhengmingCout";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(336, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 23;
            this.label5.Text = "证明材料:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(273, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 22;
            this.label6.Text = "本";
            // 
            // tbZSFB
            // 
            this.tbZSFB.Location = new System.Drawing.Point(226, 14);
            this.tbZSFB.Name = "tbZSFB";
            this.tbZSFB.ReadOnly = true;
            this.tbZSFB.Size = new System.Drawing.Size(34, 21);
            this.tbZSFB.TabIndex = 21;
            this.tbZSFB.Tag = "SLB_tb_CorpSQInfo:OldFubenCout";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(160, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 20;
            this.label7.Text = "证书副本:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(142, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 19;
            this.label8.Text = "本";
            // 
            // tbZSZB
            // 
            this.tbZSZB.Location = new System.Drawing.Point(103, 14);
            this.tbZSZB.Name = "tbZSZB";
            this.tbZSZB.ReadOnly = true;
            this.tbZSZB.Size = new System.Drawing.Size(32, 21);
            this.tbZSZB.TabIndex = 18;
            this.tbZSZB.Tag = "SLB_tb_CorpSQInfo:AceeptZBCount";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(41, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 12);
            this.label21.TabIndex = 17;
            this.label21.Text = "证书正本:";
            // 
            // gpZF
            // 
            this.gpZF.Controls.Add(this.label9);
            this.gpZF.Controls.Add(this.label10);
            this.gpZF.Controls.Add(this.tbZFYFB);
            this.gpZF.Controls.Add(this.tbZJFB);
            this.gpZF.Controls.Add(this.label11);
            this.gpZF.Controls.Add(this.label12);
            this.gpZF.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpZF.Location = new System.Drawing.Point(3, 276);
            this.gpZF.Name = "gpZF";
            this.gpZF.Size = new System.Drawing.Size(869, 44);
            this.gpZF.TabIndex = 36;
            this.gpZF.TabStop = false;
            this.gpZF.Text = "增加副本";
            this.gpZF.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(141, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 28;
            this.label9.Text = "本";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(164, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 23;
            this.label10.Text = "增加副本:";
            // 
            // tbZFYFB
            // 
            this.tbZFYFB.Location = new System.Drawing.Point(103, 11);
            this.tbZFYFB.Name = "tbZFYFB";
            this.tbZFYFB.ReadOnly = true;
            this.tbZFYFB.Size = new System.Drawing.Size(32, 21);
            this.tbZFYFB.TabIndex = 27;
            this.tbZFYFB.Tag = "SLB_tbZBGHSX:ZBenCount:SXID=10";
            // 
            // tbZJFB
            // 
            this.tbZJFB.Location = new System.Drawing.Point(226, 15);
            this.tbZJFB.Name = "tbZJFB";
            this.tbZJFB.ReadOnly = true;
            this.tbZJFB.Size = new System.Drawing.Size(32, 21);
            this.tbZJFB.TabIndex = 24;
            this.tbZJFB.Tag = "SLB_tbZBGHSX:FBenCount:SXID=10";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(50, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 26;
            this.label11.Text = "原副本:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(273, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 25;
            this.label12.Text = "本";
            // 
            // gpBZ
            // 
            this.gpBZ.Controls.Add(this.txtLossCase);
            this.gpBZ.Controls.Add(this.label2);
            this.gpBZ.Controls.Add(this.label13);
            this.gpBZ.Controls.Add(this.tbBZFB);
            this.gpBZ.Controls.Add(this.label14);
            this.gpBZ.Controls.Add(this.label15);
            this.gpBZ.Controls.Add(this.tbBZZB);
            this.gpBZ.Controls.Add(this.label16);
            this.gpBZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBZ.Location = new System.Drawing.Point(3, 234);
            this.gpBZ.Name = "gpBZ";
            this.gpBZ.Size = new System.Drawing.Size(869, 42);
            this.gpBZ.TabIndex = 35;
            this.gpBZ.TabStop = false;
            this.gpBZ.Text = "补证";
            this.gpBZ.Visible = false;
            // 
            // txtLossCase
            // 
            this.txtLossCase.Location = new System.Drawing.Point(401, 14);
            this.txtLossCase.Name = "txtLossCase";
            this.txtLossCase.ReadOnly = true;
            this.txtLossCase.Size = new System.Drawing.Size(250, 21);
            this.txtLossCase.TabIndex = 33;
            this.txtLossCase.Tag = "SLB_tbZBGHSX:BuZhengCertNum:SXID=9";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(312, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 32;
            this.label2.Text = "遗失证书编号:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(273, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 31;
            this.label13.Text = "本";
            // 
            // tbBZFB
            // 
            this.tbBZFB.Location = new System.Drawing.Point(226, 14);
            this.tbBZFB.Name = "tbBZFB";
            this.tbBZFB.ReadOnly = true;
            this.tbBZFB.Size = new System.Drawing.Size(32, 21);
            this.tbBZFB.TabIndex = 30;
            this.tbBZFB.Tag = "SLB_tbZBGHSX:FBenCount:SXID=9";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(52, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 12);
            this.label14.TabIndex = 26;
            this.label14.Text = "正本:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(187, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 12);
            this.label15.TabIndex = 29;
            this.label15.Text = "副本:";
            // 
            // tbBZZB
            // 
            this.tbBZZB.Location = new System.Drawing.Point(103, 14);
            this.tbBZZB.Name = "tbBZZB";
            this.tbBZZB.ReadOnly = true;
            this.tbBZZB.Size = new System.Drawing.Size(32, 21);
            this.tbBZZB.TabIndex = 27;
            this.tbBZZB.Tag = "SLB_tbZBGHSX:ZBenCount:SXID=9";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(139, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 28;
            this.label16.Text = "本";
            // 
            // gpGH
            // 
            this.gpGH.Controls.Add(this.cmbChange);
            this.gpGH.Controls.Add(this.label3);
            this.gpGH.Controls.Add(this.label17);
            this.gpGH.Controls.Add(this.label18);
            this.gpGH.Controls.Add(this.tbGHFB);
            this.gpGH.Controls.Add(this.label46);
            this.gpGH.Controls.Add(this.tbGHZB);
            this.gpGH.Controls.Add(this.label47);
            this.gpGH.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpGH.Location = new System.Drawing.Point(3, 195);
            this.gpGH.Name = "gpGH";
            this.gpGH.Size = new System.Drawing.Size(869, 39);
            this.gpGH.TabIndex = 34;
            this.gpGH.TabStop = false;
            this.gpGH.Text = "更换";
            this.gpGH.Visible = false;
            // 
            // cmbChange
            // 
            this.cmbChange.Enabled = false;
            this.cmbChange.FormattingEnabled = true;
            this.cmbChange.Items.AddRange(new object[] {
            "变更栏打满",
            "证书破损",
            "证书打印错误",
            "其他"});
            this.cmbChange.Location = new System.Drawing.Point(401, 13);
            this.cmbChange.Name = "cmbChange";
            this.cmbChange.Size = new System.Drawing.Size(252, 20);
            this.cmbChange.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(336, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 38;
            this.label3.Text = "更换原因:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(275, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 12);
            this.label17.TabIndex = 37;
            this.label17.Text = "本";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(187, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 12);
            this.label18.TabIndex = 35;
            this.label18.Text = "副本:";
            // 
            // tbGHFB
            // 
            this.tbGHFB.Location = new System.Drawing.Point(226, 14);
            this.tbGHFB.Name = "tbGHFB";
            this.tbGHFB.ReadOnly = true;
            this.tbGHFB.Size = new System.Drawing.Size(32, 21);
            this.tbGHFB.TabIndex = 36;
            this.tbGHFB.Tag = "SLB_tbZBGHSX:FBenCount:SXID=8";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(54, 16);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(35, 12);
            this.label46.TabIndex = 32;
            this.label46.Text = "正本:";
            // 
            // tbGHZB
            // 
            this.tbGHZB.Location = new System.Drawing.Point(103, 11);
            this.tbGHZB.Name = "tbGHZB";
            this.tbGHZB.ReadOnly = true;
            this.tbGHZB.Size = new System.Drawing.Size(32, 21);
            this.tbGHZB.TabIndex = 33;
            this.tbGHZB.Tag = "SLB_tbZBGHSX:ZBenCount:SXID=8";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(141, 18);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(17, 12);
            this.label47.TabIndex = 34;
            this.label47.Text = "本";
            // 
            // gpBG
            // 
            this.gpBG.Controls.Add(this.dGViewBG);
            this.gpBG.Controls.Add(this.panel28);
            this.gpBG.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBG.Location = new System.Drawing.Point(3, 37);
            this.gpBG.Name = "gpBG";
            this.gpBG.Size = new System.Drawing.Size(869, 158);
            this.gpBG.TabIndex = 32;
            this.gpBG.TabStop = false;
            this.gpBG.Tag = "";
            this.gpBG.Text = "变更内容";
            this.gpBG.Visible = false;
            // 
            // dGViewBG
            // 
            this.dGViewBG.AllowUserToAddRows = false;
            this.dGViewBG.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGViewBG.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dGViewBG.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dGViewBG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGViewBG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColThing,
            this.colBGPerview,
            this.colBGAfter});
            this.dGViewBG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGViewBG.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dGViewBG.GridColor = System.Drawing.SystemColors.Desktop;
            this.dGViewBG.Location = new System.Drawing.Point(3, 42);
            this.dGViewBG.Name = "dGViewBG";
            this.dGViewBG.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dGViewBG.RowHeadersVisible = false;
            this.dGViewBG.RowTemplate.Height = 23;
            this.dGViewBG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGViewBG.Size = new System.Drawing.Size(863, 113);
            this.dGViewBG.TabIndex = 21;
            this.dGViewBG.Tag = "SLB_tbBGSX";
            this.dGViewBG.Validated += new System.EventHandler(this.dGViewBG_Validated);
            this.dGViewBG.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGViewBG_DataError);
            // 
            // ColThing
            // 
            this.ColThing.DataPropertyName = "ZXID";
            this.ColThing.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColThing.HeaderText = "变更事项";
            this.ColThing.Name = "ColThing";
            this.ColThing.ReadOnly = true;
            // 
            // colBGPerview
            // 
            this.colBGPerview.DataPropertyName = "OldContent";
            this.colBGPerview.HeaderText = "变更前";
            this.colBGPerview.Name = "colBGPerview";
            this.colBGPerview.ReadOnly = true;
            // 
            // colBGAfter
            // 
            this.colBGAfter.DataPropertyName = "AlteredContent";
            this.colBGAfter.HeaderText = "变更后";
            this.colBGAfter.Name = "colBGAfter";
            this.colBGAfter.ReadOnly = true;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.toolStrip7);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(3, 17);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(863, 25);
            this.panel28.TabIndex = 0;
            // 
            // toolStrip7
            // 
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddBG,
            this.btnBGEdit,
            this.tsbDelBg});
            this.toolStrip7.Location = new System.Drawing.Point(0, 0);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.Size = new System.Drawing.Size(863, 25);
            this.toolStrip7.TabIndex = 2;
            this.toolStrip7.Text = "toolStrip7";
            // 
            // btnAddBG
            // 
            this.btnAddBG.Name = "btnAddBG";
            this.btnAddBG.Size = new System.Drawing.Size(23, 22);
            this.btnAddBG.Visible = false;
            // 
            // btnBGEdit
            // 
            this.btnBGEdit.Name = "btnBGEdit";
            this.btnBGEdit.Size = new System.Drawing.Size(23, 22);
            this.btnBGEdit.Visible = false;
            // 
            // tsbDelBg
            // 
            this.tsbDelBg.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelBg.Image")));
            this.tsbDelBg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelBg.Name = "tsbDelBg";
            this.tsbDelBg.Size = new System.Drawing.Size(52, 22);
            this.tsbDelBg.Text = "删除";
            this.tsbDelBg.Visible = false;
            this.tsbDelBg.Click += new System.EventHandler(this.tsbDelBg_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.panType);
            this.panel3.Controls.Add(this.chkZF);
            this.panel3.Controls.Add(this.label35);
            this.panel3.Controls.Add(this.chkBZ);
            this.panel3.Controls.Add(this.chkBG);
            this.panel3.Controls.Add(this.chkGH);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(869, 34);
            this.panel3.TabIndex = 31;
            // 
            // panType
            // 
            this.panType.Controls.Add(this.checkType);
            this.panType.Controls.Add(this.label1);
            this.panType.Location = new System.Drawing.Point(580, 3);
            this.panType.Name = "panType";
            this.panType.Size = new System.Drawing.Size(253, 25);
            this.panType.TabIndex = 33;
            this.panType.Visible = false;
            // 
            // checkType
            // 
            this.checkType.AutoSize = true;
            this.checkType.Location = new System.Drawing.Point(101, 5);
            this.checkType.Name = "checkType";
            this.checkType.Size = new System.Drawing.Size(72, 16);
            this.checkType.TabIndex = 31;
            this.checkType.Text = "是否自办";
            this.checkType.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "办理类型:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkZF
            // 
            this.chkZF.AutoSize = true;
            this.chkZF.Location = new System.Drawing.Point(324, 10);
            this.chkZF.Name = "chkZF";
            this.chkZF.Size = new System.Drawing.Size(72, 16);
            this.chkZF.TabIndex = 30;
            this.chkZF.Tag = "SLB_tbZBGHSX:SXID:1=1:|10";
            this.chkZF.Text = "增加副本";
            this.chkZF.UseVisualStyleBackColor = true;
            this.chkZF.CheckedChanged += new System.EventHandler(this.chkZF_CheckedChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(16, 12);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(95, 12);
            this.label35.TabIndex = 26;
            this.label35.Text = "变更(增补)事项:";
            // 
            // chkBZ
            // 
            this.chkBZ.AutoSize = true;
            this.chkBZ.Location = new System.Drawing.Point(256, 10);
            this.chkBZ.Name = "chkBZ";
            this.chkBZ.Size = new System.Drawing.Size(48, 16);
            this.chkBZ.TabIndex = 29;
            this.chkBZ.Tag = "SLB_tbZBGHSX:SXID:1=1:|9";
            this.chkBZ.Text = "补证";
            this.chkBZ.UseVisualStyleBackColor = true;
            this.chkBZ.CheckedChanged += new System.EventHandler(this.chkBZ_CheckedChanged);
            // 
            // chkBG
            // 
            this.chkBG.AutoSize = true;
            this.chkBG.Location = new System.Drawing.Point(120, 10);
            this.chkBG.Name = "chkBG";
            this.chkBG.Size = new System.Drawing.Size(48, 16);
            this.chkBG.TabIndex = 27;
            this.chkBG.Tag = "SLB_tbBGSX:ZXID:1=1:|7";
            this.chkBG.Text = "变更";
            this.chkBG.UseVisualStyleBackColor = true;
            this.chkBG.CheckedChanged += new System.EventHandler(this.chkBG_CheckedChanged);
            // 
            // chkGH
            // 
            this.chkGH.AutoSize = true;
            this.chkGH.Location = new System.Drawing.Point(189, 10);
            this.chkGH.Name = "chkGH";
            this.chkGH.Size = new System.Drawing.Size(48, 16);
            this.chkGH.TabIndex = 28;
            this.chkGH.Tag = "SLB_tbZBGHSX:SXID:1=1:|8";
            this.chkGH.Text = "更换";
            this.chkGH.UseVisualStyleBackColor = true;
            this.chkGH.CheckedChanged += new System.EventHandler(this.chkGH_CheckedChanged);
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.HeaderText = "变更事项";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Width = 287;
            // 
            // ucBG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlBG);
            this.Name = "ucBG";
            this.Size = new System.Drawing.Size(875, 470);
            this.Tag = "";
            this.pnlBG.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpZF.ResumeLayout(false);
            this.gpZF.PerformLayout();
            this.gpBZ.ResumeLayout(false);
            this.gpBZ.PerformLayout();
            this.gpGH.ResumeLayout(false);
            this.gpGH.PerformLayout();
            this.gpBG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGViewBG)).EndInit();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panType.ResumeLayout(false);
            this.panType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }


} 
