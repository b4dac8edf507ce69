/*
 * Shows and checks the application-content grid of an acceptance form. InitForm reads the
 * qualification type from the host frmAcceptCL, InitDGV binds each combo column to a filtered
 * dictionary view and the grid to the SLB_tbDeclareContent table, and the buttons and remarks box
 * are then set from the edit mode and the loaded data. While a cell is being edited,
 * EditingControlShowing narrows each combo's choices using the value in the column to its left and
 * writes the current type into the row; ValidateForm later compares that value. Row add and remove
 * events resize the grid to fit its rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
namespace BELRALIN.ValneRa.JSSL
{
    /// <summary>
    /// 申请表单
    /// </summary>
    public partial class ucSQ : ucPublic
    {
        public ucSQ()
        {
            InitializeComponent();
            this.BackColor = EcaClientCSFramework.CSForm.SMClientSKin.FormBackColor;
            // Turning off auto-generation keeps the grid to the five designer combo columns, even
            // though the bound content view also carries zzlx and the count columns.
            grdSQContent.AutoGenerateColumns = false;
            string strhql = "";
        }

        /// <summary>
        /// 重写InitForm方法
        /// </summary>
        public override void InitForm()
        {
            // Stores the host form's qualification type; a value of 0 returns before any grid
            // binding, so the grid keeps no DataSource and later code that casts it to a DataView
            // must not run.
            _ZZLX = ((frmAcceptCL)this.FindForm()).ZZLX;
                if (_ZZLX == 0) return;
                InitDGV();
                base.InitForm();
                if (_IsNewAdd == 3)//大厅只读状态
                {
                    grdSQContent.ReadOnly = true;
                    btnAddAp.Enabled = false;
                    btnEditAp.Enabled = false;
                    btnDelAP.Enabled = false;
                }
                else
                {
                    if (_IsNewAdd == 2)
                    {
                        btnCreateNum.Visible = false;
                    }
                    // Relies on InitDGV having bound the grid to a DataView just above; with no
                    // content rows only Add stays enabled, since Edit and Delete need a row to act
                    // on.
                    DataView dvCL = grdSQContent.DataSource as DataView;
                    if (dvCL.Count == 0)
                    {
                        btnAddAp.Enabled = true;
                        btnEditAp.Enabled = false;
                        btnDelAP.Enabled = false;
                    }
                    else
                    {
                        btnAddAp.Enabled = true;
                        btnEditAp.Enabled = true;
                        btnDelAP.Enabled = true;
                    }
                }
                // Each non-deleted row overwrites the remarks text, so when several rows exist the
                // last one in table order is what is shown.
                if (Data.Tables.Contains(JSSLTable.SLB_tb_CorpSQInfo.ToString()))
                {
                    foreach (var item in Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows)
                    {
                        if (((DataRow)item).RowState != DataRowState.Deleted)
                        {
                            tb_remarks.Text = ((DataRow)item)["Remarks"].ToString();
                        }
                    }
                }
        }

        protected override void AfterZZLXChange()
        {
            base.AfterZZLXChange();
            // Re-running InitForm rebuilds the combo filters and column layout so they follow the
            // newly chosen qualification type.
            InitForm();
        }

        /// <summary>
        /// 重写ValidateForm方法
        /// </summary>
        /// <returns></returns>
        public override bool ValidateForm()
        {
            DataView dvContent = grdSQContent.DataSource as DataView;
            // A view holding only one row that is still in the new state counts as empty, so a
            // blank row on its own does not pass.
            if (dvContent.Count == 0 || (dvContent.Count == 1 && dvContent[0].IsNew))
            {
                MessageBox.Show("申请内容不能为空!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
            {
                //行业专业等级重复性验证
                Dictionary<string, int> dic = new Dictionary<string, int>();
                for (int i = 0; i < dvContent.Count; i++)
                {
                    DataRowView drv = dvContent[i];

                    if (drv.Row.RowState == DataRowState.Deleted)
                        continue;
                    //验证当前资质类型和资质明细类型是否一致
                    string zzlx = ((frmAcceptCL)this.FindForm()).ZZLX.ToString();
                    // Type 13 skips the per-row type check; for every other type each row's zzlx,
                    // written by EditingControlShowing, must equal the form's current type as
                    // text.
                    if (!zzlx.Equals("13"))
                    {
                        if (!drv["zzlx"].ToString().Equals(zzlx))
                        {
                            MessageBox.Show("申请内容中的资质类型和所选资质类型不一致!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    // When this branch runs, level and thing are both required before the general
                    // specialty and level checks that follow.
                    if (drv["TradeID"] != DBNull.Value || drv["TradeID"].ToString().Equals(""))
                    {
                        if (drv["TitleLevelID"] == DBNull.Value || drv["TitleLevelID"].ToString().Equals(""))
                        {
                            MessageBox.Show(string.Format("申请内容中第{0}行的等级不能为空,如果不需要，请手工删除!", i + 1), "提示:", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return false;
                        }
                        if (drv["ThingSubID"] == DBNull.Value || drv["ThingSubID"].ToString().Equals(""))
                        {
                            MessageBox.Show(string.Format("申请内容中第{0}行的事项不能为空,如果不需要，请手工删除!", i + 1), "提示:", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    if (drv["SpecialityID"] == DBNull.Value || drv["SpecialityID"].ToString().Equals(""))
                    {
                        MessageBox.Show(string.Format("申请内容中第{0}行的专业不能为空,如果不需要，请手工删除!", i + 1), "提示:", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return false;
                    }
                    if (drv["TitleLevelID"] == DBNull.Value || drv["TitleLevelID"].ToString().Equals(""))
                    {
                        MessageBox.Show(string.Format("申请内容中第{0}行的等级不能为空,如果不需要，请手工删除!", i + 1), "提示:", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return false;
                    }
                    // The key joins SpecialityID and TitleLevelID with no separator, and the map
                    // stores the 1-based row number that first used it. For example, specialty 101
                    // with level 2 gives "1012", and a later row with the same pair reports both
                    // row numbers.
                    string indexKey = string.Format("{0}{1}", drv["SpecialityID"], drv["TitleLevelID"]);
                    if (dic.ContainsKey(indexKey))
                    {
                        MessageBox.Show(string.Format("申请内容中第{0}与第{1}行重复添加!", dic[indexKey], i + 1), "提示:", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return false;
                    }
                    dic.Add(indexKey, i + 1);
                }
                return true;
            }
        }

        /// <summary>
        /// 重写BeforSave方法
        /// </summary>
        public override void BeforSave()
        {
        }

        private string GetCertContent(object certContentID)
        {
            // StandardNum is matched as a quoted string; returns null when no dicSQContent row
            // matches.
            string select = string.Format("StandardNum='{0}'", certContentID);
            DataRow[] drs = DicData.Tables[dicTable.dicSQContent.ToString()].Select(select);
            if (drs.Length > 0)
            {
                return drs[0]["CertContent"].ToString();
            }
            return null;
        }
        private string GetAppItemName(object appItem)
        {
            // ClassID is compared unquoted, as a number; returns null when no dicAppItem row
            // matches.
            string select = string.Format("ClassID={0}", appItem);
            DataRow[] drs = DicData.Tables[dicTable.dicAppItem.ToString()].Select(select);
            if (drs.Length > 0)
            {
                return drs[0]["ClassName"].ToString();
            }
            return null;
        }

        private void GetCount()
        {
            // IsGruidDel calls this on every read, so the stored flag is replaced by whether the
            // grid has any rows, and a value given to the setter lasts only until the next get.
            _isGruidDel = grdSQContent.Rows.Count > 0 ? true : false;
        }

        /// <summary>
        /// 初始化右侧表格的结构；初始化左侧三行列表-暂不实现
        /// </summary>
        private void InitDGV()
        {
            // With type 0 nothing is bound, which leaves the column data sources and the grid
            // DataSource as they were.
            if (ZZLX == 0) return;
            //初始化右侧表格的结构
            DataView dvTrade = new DataView(DicData.Tables[dicTable.dicTrade.ToString()]);
            // Trade choices are limited to rows whose AptitudeKind equals the current type.
            dvTrade.RowFilter = "AptitudeKind=" + ZZLX;
            ColTrade.DataSource = dvTrade;
            ColTrade.ValueMember = "TRADETYPENUM";
            ColTrade.DisplayMember = "TRADETYPENAME";

            DataView dvSpec = new DataView(DicData.Tables[dicTable.dicSpec.ToString()]);
            // The two-digit type is placed inside fixed bounds. For type 4 the filter is
            // "TRADEBOUNDNUM >=10400000 AND TRADEBOUNDNUM<10490000", so only specialty codes in
            // that band are listed.
            dvSpec.RowFilter = string.Format("TRADEBOUNDNUM >=1{0:00}00000 AND TRADEBOUNDNUM<1{0:00}90000", ZZLX);
            colSpec.DataSource = dvSpec;
            colSpec.ValueMember = "TRADEBOUNDNUM";
            colSpec.DisplayMember = "TRADEBOUNDNAME";
            DataView dvLevel = new DataView(DicData.Tables[dicTable.dicCertLevel.ToString()]);
            colGrade.DataSource = dvLevel;
            colGrade.ValueMember = "CertLevelID";
            colGrade.DisplayMember = "LevelName";
            DataView dvSXdic = new DataView(DicData.Tables[dicTable.dicAppItem.ToString()]);
            // Things and sub-things come from the same dicAppItem table through two separate
            // DataViews, so each keeps its own filter (depth 2 and depth 3 under Class1ID 20).
            dvSXdic.RowFilter = "Class1ID=20 AND ClassDeep=2";
            thing.DataSource = dvSXdic;
            thing.ValueMember = "ClassID";
            thing.DisplayMember = "ClassName";
            DataView dvZXdic = new DataView(DicData.Tables[dicTable.dicAppItem.ToString()]);
            dvZXdic.RowFilter = "Class1ID=20 AND ClassDeep=3";
            subThing.DataSource = dvZXdic;
            subThing.ValueMember = "ClassID";
            subThing.DisplayMember = "ClassName";
            DataView dvContent = new DataView(Data.Tables[JSSLTable.SLB_tbDeclareContent.ToString()]);
            // Sorting by TradeID keeps rows of the same trade next to each other.
            dvContent.Sort = "TradeID";
            grdSQContent.DataSource = dvContent;
            // Indices 0 to 4 follow the designer order of trade, specialty, level, thing and
            // sub-thing. All five are reset to visible with default widths first, so a layout left
            // over from an earlier type does not carry over.
            grdSQContent.Columns[0].Visible = true;
            grdSQContent.Columns[1].Visible = true;
            grdSQContent.Columns[2].Visible = true;
            grdSQContent.Columns[3].Visible = true;
            grdSQContent.Columns[4].Visible = true;
            grdSQContent.Columns[0].Width = 200;
            grdSQContent.Columns[1].Width = 100;
            grdSQContent.Columns[2].Width = 100;
            grdSQContent.Columns[3].Width = 100;
            grdSQContent.Columns[4].Width = 100;
            // These types show only level and thing. Types not named in any branch keep all five
            // columns at the default widths set above.
            if (ZZLX == 3 || ZZLX == 6 || ZZLX == 7 || ZZLX == 8 || ZZLX == 9 || ZZLX == 10 || ZZLX == 11 || ZZLX == 12 || ZZLX == 14 || ZZLX == 15)
            {
                grdSQContent.Columns[0].Visible = false;
                grdSQContent.Columns[1].Visible = false;
                grdSQContent.Columns[2].Width = 400;
                grdSQContent.Columns[3].Width = 277;
                grdSQContent.Columns[4].Visible = false;
            }
            else if (ZZLX == 5 || ZZLX == 13)
            {
                grdSQContent.Columns[0].Width = 200;
                grdSQContent.Columns[1].Visible = false;
                grdSQContent.Columns[2].Width = 150;
                grdSQContent.Columns[3].Width = 200;
                grdSQContent.Columns[4].Visible = false;
            }
            else if (ZZLX == 1 || ZZLX == 2)
            {
                grdSQContent.Columns[0].Width = 200;
                grdSQContent.Columns[1].Width = 150;
                grdSQContent.Columns[2].Width = 150;
                grdSQContent.Columns[3].Width = 200;
                grdSQContent.Columns[4].Visible = false;
            }
            else if (ZZLX == 4)
            {
                grdSQContent.Columns[0].Width = 200;
                grdSQContent.Columns[1].Width = 150;
                grdSQContent.Columns[2].Width = 150;
                grdSQContent.Columns[3].Width = 150;
                grdSQContent.Columns[4].Width = 77;
            }
        }

        private void dataGVAppInfoList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Because a handler is attached, the grid does not show its own data-error dialog for
            // failed cell values.
            e.Cancel = false;
        }

        private void grdSQContent_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        /// <summary>
        /// 根据单元格列索引  控制行业、专业 等级可选范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // Acts only when the current cell is a combo cell and the editor is a combo editing
            // control; other editors are left alone.
            System.Windows.Forms.DataGridViewComboBoxCell comboBox = grdSQContent.CurrentCell as System.Windows.Forms.DataGridViewComboBoxCell;
            System.Windows.Forms.DataGridViewComboBoxEditingControl comboControl = e.Control as System.Windows.Forms.DataGridViewComboBoxEditingControl;
            if (comboBox != null && comboControl != null)
            {
                int colIndex = comboBox.ColumnIndex;
                int rowIndex = comboBox.RowIndex;
                // This is the view the cell reports as its DataSource. Changing its RowFilter
                // changes what that view lists wherever it is used, not just in this editor.
                DataView dvDisplay = comboBox.DataSource as DataView;
                DataGridViewCell cell = null;
                switch (colIndex)
                {
                    case 0://行业 (专业只接已存在行业的缓存信息)AptitudeKind
                        // The trade filter is set again each time a trade cell is edited, so it
                        // always follows the current type.
                        dvDisplay.RowFilter = string.Format("AptitudeKind={0}", ZZLX);
                        break;
                    case 1://专业(等级只给已存在专业的缓存信息)
                        // Specialties depend on the trade in the same row, one column to the left.
                        // The filter "1<>1" matches no rows, so with no trade chosen the list is
                        // empty.
                        cell = grdSQContent[colIndex - 1, rowIndex];

                        if (!string.IsNullOrEmpty(string.Format("{0}", cell.Value)))
                        {
                            dvDisplay.RowFilter = string.Format("TradeTypeNum={0}", cell.Value);
                        }

                        else
                        {
                            dvDisplay.RowFilter = "1<>1";
                        }

                        break;
                    case 2://等级
                        // Levels come from dicSQContent rows for the chosen specialty. For
                        // example, rows with CertLevelID 1, 2 and 3 build "1,2,3," and the
                        // trailing comma is removed, giving "CertLevelID in(1,2,3)".
                        cell = grdSQContent[colIndex - 1, rowIndex];
                        if (!string.IsNullOrEmpty(string.Format("{0}", cell.Value)))
                        {
                            DataRow[] drs = DicData.Tables[dicTable.dicSQContent.ToString()].Select(string.Format("TradeBoundID={0}", cell.Value));
                            if (drs.Length > 0)
                            {
                                StringBuilder sbNums = new StringBuilder();
                                foreach (DataRow dr in drs)
                                {
                                    sbNums.Append(dr["CertLevelID"]); sbNums.Append(",");
                                }
                                sbNums.Remove(sbNums.Length - 1, 1);
                                dvDisplay.RowFilter = string.Format("CertLevelID in({0})", sbNums.ToString());
                            }
                            else
                            {
                                dvDisplay.RowFilter = "1<>1";
                            }

                        }
                        else
                        {
                            dvDisplay.RowFilter = "1<>1";
                        }

                        break;
                    case 4://子
                        // Sub-items are offered only for type 4, and only those under the thing
                        // chosen one column to the left; every other type, or a row with no thing,
                        // gets an empty list.
                        cell = grdSQContent[colIndex - 1, rowIndex];
                        if (!string.IsNullOrEmpty(string.Format("{0}", cell.Value)))
                        {
                            if (ZZLX == 4) //劳务资质需要与父项过滤
                            {
                                dvDisplay.RowFilter = string.Format("Class1ID=20 AND ClassDeep=3 AND Class2ID={0}", cell.Value);
                            }
                            else
                            {
                                dvDisplay.RowFilter = "1<>1";
                            }
                        }
                        else
                        {
                            dvDisplay.RowFilter = "1<>1";
                        }
                        break;
                    default:
                        // The thing column (index 3) and any other column return here without
                        // changing the editor's source or the row's zzlx.
                        return;
                }
                comboControl.DataSource = dvDisplay;
                DataRowView drv = (DataRowView)grdSQContent.CurrentRow.DataBoundItem;
                if (drv != null)
                {
                    // Stamps the row with the type in force while it was edited; ValidateForm
                    // compares this value with the form's type.
                    drv["zzlx"] = ZZLX;
                }
            }
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        //合计材料个数
        private void dataGVAppInfoList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in columns 2 to 5 trigger a recount, and the grid's DataSource has to be
            // a DataView for the totals.
            DataGridView grid = sender as DataGridView;
            if (grid != null)
            {
                DataGridViewCell curCell = grid[e.ColumnIndex, e.RowIndex];

                int colIndex = e.ColumnIndex;
                int rowIndex = e.RowIndex;
                DataView dvCL = grid.DataSource as DataView;
                switch (colIndex)
                {
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        CollectCLUI(dvCL);
                        break;
                }
            }
        }

        private void grdSQContent_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        private void CollectCL(string tradeID)
        {
        }
        //个数合计

        private void CollectCLUI(DataView dvCL)
        {
            int tableCount = 0;
            int ShuFujianCout = 0;
            int ceShu = 0;
            int totalTableCount = 0;
            for (int i = 0; i < dvCL.Count; i++)
            {
                // Rows marked deleted add nothing to the totals.
                if (dvCL[i].Row.RowState == DataRowState.Deleted)
                    continue;
                
                // A null count is written back as 0 in the row itself, so recounting also changes
                // the data.
                if (dvCL[i]["SQTableCount"] == System.DBNull.Value)
                    dvCL[i]["SQTableCount"] = 0;
                tableCount += System.Convert.ToInt32(dvCL[i]["SQTableCount"]);

                if (dvCL[i]["FujianCout"] == System.DBNull.Value)
                    dvCL[i]["FujianCout"] = 0;
                ShuFujianCout += System.Convert.ToInt32(dvCL[i]["FujianCout"]);

                if (dvCL[i]["CeShu"] == System.DBNull.Value)
                    dvCL[i]["CeShu"] = 0;
                ceShu += System.Convert.ToInt32(dvCL[i]["CeShu"]);

                if (dvCL[i]["ETableCout"] == System.DBNull.Value)
                    dvCL[i]["ETableCout"] = 0;
                totalTableCount += System.Convert.ToInt32(dvCL[i]["ETableCout"]);

                // The placeholders are not in argument order: {2} is ETableCout and {3} is CeShu.
                // For example, counts 2, 1, 3 (CeShu) and 1 (ETableCout) give "申请表2份,附件1套
                // 每套3册,电子版1份".
                dvCL[i]["ApAllCount"] = string.Format("申请表{0}份,附件{1}套 每套{3}册,电子版{2}份", dvCL[i]["SQTableCount"], dvCL[i]["FujianCout"], dvCL[i]["ETableCout"], dvCL[i]["CeShu"]);
            }
            // The four totals go to the read-only boxes whose Tags name the matching
            // SLB_tb_CorpSQInfo columns.
            tbSQTableCout.Text = tableCount.ToString();
            tbFuJianCout.Text = ShuFujianCout.ToString();
            tbCeShu.Text = ceShu.ToString();
            tbETableCout.Text = totalTableCount.ToString();
        }

        private void AddCount()
        {
        }

        /// <summary>
        /// 按各行高度设置右侧表格的高度
        /// </summary>
        private void setGrdHeight()
        {
            // The height needed is the header height plus every row's height. For example, a
            // 23-pixel header and six 23-pixel rows need 161 pixels.
            int GrdHeight = grdSQContent.ColumnHeadersHeight;
            for (int i = 0; i < grdSQContent.Rows.Count; i++)
            {
                int xGrdHeight = grdSQContent.Rows[i].Height;
                GrdHeight = GrdHeight + xGrdHeight;
            }
            // The grid only ever grows here, so removing rows does not shrink it. The group box
            // gets 70 extra pixels so the button strip and borders still fit around the taller
            // grid.
            if (GrdHeight > grdSQContent.Height)
            {
                grdSQContent.Height = GrdHeight;
                groupBox2.Height = GrdHeight + 70;
            }
        }
        /// <summary>
        /// 当表格增加新行时，给Height重新赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdSQContent_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            setGrdHeight();
        }

        /// <summary>
        /// 当删除表格中的某行时，给Height重新赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdSQContent_RowsRemoved(object sender, System.Windows.Forms.DataGridViewRowsRemovedEventArgs e)
        {
            setGrdHeight();
        }
        private void grdCL_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        //打印标签
        private void TagPrinting(DataRowView drv)
        {
            // A row without a DatumNumber gets only a warning and stops there.
            if (drv["DatumNumber"] == DBNull.Value)
            {
                MessageBox.Show("请先生成材料编号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string DatumID = drv["DatumID"].ToString();
                string DatumNumber = drv["DatumNumber"].ToString();
                // Uses the name from the first dicZZLX row whose AptitudeKindNum matches the
                // current type.
                DataRow[] drs = DicData.Tables[dicTable.dicZZLX.ToString()].Select(string.Format("AptitudeKindNum ='{0}'", ZZLX));
                string sqzzlx = drs[0]["AptitudeKindName"].ToString();

                string companyName = ((frmAcceptCL)this.FindForm()).CorpName;

                if (string.IsNullOrEmpty(companyName))
                {
                    MessageBox.Show("请输入企业名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string area = AreaName;

                // A missing application-table count defaults to 1, but missing attachment and
                // volume counts default to 0. For example, 2 tables, 3 attachments and 4 volumes
                // each give a total of 2 + 3 × 4 = 14.
                int tableCount = drv["SQTableCount"] == DBNull.Value ?1:int.Parse(drv["SQTableCount"].ToString());
                int shuFj = drv["FujianCout"] == DBNull.Value ? 0 : int.Parse(drv["FujianCout"].ToString());
                int ceShu = drv["CeShu"] == DBNull.Value ? 0 : int.Parse(drv["CeShu"].ToString());
                DataView dvConent = Data.Tables[JSSLTable.SLB_tbDeclareContent.ToString()].DefaultView;
                string curSX = string.Empty;
                string curZX = string.Empty;
                int totalTable = tableCount + shuFj * ceShu;

                Dictionary<string, string> sxDic = new Dictionary<string, string>();
                Dictionary<string, string> tradeDic = new Dictionary<string, string>();
                // Collects the thing and trade names over all grid rows. For type 2 (工程设计) only
                // rows with the same TradeID as the given row are counted. The dictionaries act as
                // sets so each name is added once.
                foreach (DataGridViewRow dgvRow in grdSQContent.Rows)
                {
                    DataRowView currRow = dgvRow.DataBoundItem as DataRowView;
                    if (ZZLX == 2 && currRow["TradeID"].ToString() != drv["TradeID"].ToString())
                    {//工程设计需要判断行业类别是否一致
                        continue;
                    }
                    if (!sxDic.ContainsKey(currRow["ThingSubID"].ToString()))
                    {
                        string key = currRow["ThingSubID"].ToString();
                        string sxName = DicName("ClassID", "ClassName", key, "{c6c84503-2104-4e87-83e2-915081fc336c}");
                        // Each new name goes in front, so names end up in reverse order of first
                        // appearance. For example, "A、" then "B、A、", which becomes "B、A" after the
                        // trailing separator is trimmed below.
                        curSX = sxName + "、" + curSX;
                        sxDic.Add(key, string.Empty);
                    }
                    if (!tradeDic.ContainsKey(currRow["TradeID"].ToString()))
                    {
                        tradeDic.Add(currRow["TradeID"].ToString(), string.Empty);
                        string key = currRow["TradeID"].ToString();
                        curZX = DicName("TRADETYPENUM", "TRADETYPENAME", key, "{2edcede6-2826-41ad-b480-767d717d7661}") + "、" + curZX;
                    }
                }
                string todayStr = EcaClientCSFramework.ECAPublicModule.ECAPublic.GetServerTime.ToString("yyyy-MM-dd");
                curSX = curSX.TrimEnd('、');
                curZX = curZX.TrimEnd('、');
                if (ZZLX == 4)
                {
                    string[] szCollect = curZX.Split('、');
                    // For type 4, when at least two trade names are present and the first two are
                    // each longer than one character, the list is replaced by a fixed combined
                    // label.
                    if (szCollect.Length > 1 && szCollect[0].Length > 1 && szCollect[1].Length > 1)
                    {
                        curZX = "施工总承包、专业承包";
                    }
                }
                else if (ZZLX == 13)
                {
                    // For type 13 that fixed phrase is removed from the combined trade names.
                    curZX = curZX.Replace("设计与施工资质", string.Empty);
                }
            }
        }
        private string DicName(string key, string keyName, string value, string guid)
        {
            // The value is placed without quotes, giving for example "ClassID=25", so it is
            // compared as a number. An empty string is returned when nothing matches.
            string filter = string.Format("{0}={1}", key, value);
            DataTable dt = EcaClientCSFramework.ECAPublicModule.ECAPublic.GetLookupTable(guid);
            DataRow[] drs = dt.Select(filter);
            if (drs.Length > 0)
            {
                return drs[0][keyName].ToString();
            }
            return "";
        }

        private void grdSQContent_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Commits any pending cell edit to the bound row as soon as the pointer leaves a cell,
            // so values reach the data table without the user pressing Enter.
            grdSQContent.EndEdit();
        }

        private void grdSQContent_MouseLeave(object sender, EventArgs e)
        {
            // Commits the pending edit again when the pointer leaves the whole grid, for example
            // when it moves straight to another control.
            grdSQContent.EndEdit();
        }

        private void btnCreateNum_Click(object sender, EventArgs e)
        {
            SetDatamNum();
        }

        private void SetDatamNum()
        {
        }

        private void btnAddAp_Click(object sender, EventArgs e)
        {
        }

        private void btnEditAp_Click(object sender, EventArgs e)
        {
        }

        private void btnDelAP_Click(object sender, EventArgs e)
        {
        }
    }
}
