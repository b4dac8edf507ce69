namespace KCSJ
{
    using APCreaterContrl;
    using BELRALIN.WBDT.Data;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using EcaClientCSFramework;
    using EcaClientCSFramework.CSForm;
    using EcaClientCSFramework.CSView;
    using KCSJ.Common;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// 重新申请资质列表
    /// </summary>
    public class frmZZSCDemandList : frmList
    {
        /// <summary>
        /// The lab button.
        /// </summary>
        private Label labButton;
        /// <summary>
        /// The group box1.
        /// </summary>
        private GroupBox groupBox1;
        /// <summary>
        /// The label1.
        /// </summary>
        private Label label1;
        /// <summary>
        /// The label2.
        /// </summary>
        private Label label2;
        /// <summary>
        /// The lab zone.
        /// </summary>
        private Label labZone;
        /// <summary>
        /// The label4.
        /// </summary>
        private Label label4;
        /// <summary>
        /// The label5.
        /// </summary>
        private Label label5;
        /// <summary>
        /// The label6.
        /// </summary>
        private Label label6;
        /// <summary>
        /// The label7.
        /// </summary>
        private Label label7;
        /// <summary>
        /// The label8.
        /// </summary>
        private Label label8;
        /// <summary>
        /// The panel2.
        /// </summary>
        private Panel panel2;
        /// <summary>
        /// The label9.
        /// </summary>
        private Label label9;
        /// <summary>
        /// The label10.
        /// </summary>
        private Label label10;
        /// <summary>
        /// The btn search.
        /// </summary>
        private Button btnSearch;
        /// <summary>
        /// The txt full corp code.
        /// </summary>
        private TextBox txtFullCorpCode;
        /// <summary>
        /// The txt owner city.
        /// </summary>
        private TextBox txtOwnerCity;
        /// <summary>
        /// The txt bar code.
        /// </summary>
        private TextBox txtBarCode;
        /// <summary>
        /// The txt corp name.
        /// </summary>
        private TextBox txtCorpName;
        /// <summary>
        /// The com ap type.
        /// </summary>
        private ComboBox comAPType;
        /// <summary>
        /// The com ap level.
        /// </summary>
        private ComboBox comAPLevel;
        /// <summary>
        /// The com ap kind.
        /// </summary>
        private ComboBox comAPKind;
        /// <summary>
        /// The com trade.
        /// </summary>
        private ComboBox comTrade;
        /// <summary>
        /// The com censor status.
        /// </summary>
        private ComboBox comCensorStatus;
        /// <summary>
        /// The panel3.
        /// </summary>
        private Panel panel3;
        /// <summary>
        /// The label11.
        /// </summary>
        private Label label11;
        /// <summary>
        /// The date end time.
        /// </summary>
        private DateTimePicker dateEndTime;
        /// <summary>
        /// The date start time.
        /// </summary>
        private DateTimePicker dateStartTime;
        /// <summary>
        /// The pnl zone.
        /// </summary>
        private Panel pnlZone;
        /// <summary>
        /// The com state.
        /// </summary>
        private ComboBox comState;
        /// <summary>
        /// The table layout panel1.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// The _ filter.
        /// </summary>
        private string _Filter = "";
        /// <summary>
        /// The _ds corp search.
        /// </summary>
        private DataSet _dsCorpSearch = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmZZSCDemandList"/> class.
        /// </summary>
        public frmZZSCDemandList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmZZSCDemandList"/> class.
        /// </summary>
        /// <param name="ecaPublic">
        /// The eca public.
        /// </param>
        /// <param name="bizType">
        /// The biz type.
        /// </param>
        public frmZZSCDemandList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            // The filter is built here, before the base list queries, so BizTypeFilter and
            // BizData.Filter already hold the role's restriction when data is first loaded.
            this.InitForm();
        }

        /// <summary>
        /// Gets the biz type filter.
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                // Empty for roles that InitForm does not list, so those roles get no extra
                // restriction from this form.
                return this._Filter;
            }
        }

        /// <summary>
        /// Gets a value indicating whether is use check.
        /// </summary>
        protected override bool IsUseCheck
        {
            get
            {
                // Turns on the CheckAll column that the view-image handler reads on every row;
                // with it off, those casts would have no column to read.
                return true;
            }
        }

        /// <summary>
        /// The init state.
        /// </summary>
        private void InitState()
        {
            // Each combo is bound from a lookup keyed by the GUID, showing the name field and
            // storing the number field; "-9999" is the value for no selection, the same marker
            // used for missing user attributes.
            Tools.BindCom(base.EcaPublic, this.comState, "{6403FBFD-11A4-4897-B555-9220F6F9C542}", "", "StateName", "StateNum", true, "-9999");
        }

        /// <summary>
        /// The init ap kind.
        /// </summary>
        private void InitAPKind()
        {
            Tools.BindCom(base.EcaPublic, this.comAPKind, "{642D6185-437B-4E8A-93AF-6C617DB63CBC}", "", "AptitudeKindName", "AptitudeKindNum", true, "-9999");
        }

        /// <summary>
        /// The init ap type.
        /// </summary>
        private void InitAPType()
        {
            Tools.BindCom(base.EcaPublic, this.comAPType, "{7E8737EF-97E5-42FA-B391-D215E7C2E7C8}", "", "ATypeName", "ATypeNum", true, "-9999");
        }

        /// <summary>
        /// The init trade.
        /// </summary>
        private void InitTrade()
        {
            // Only trades flagged IsNewTrade = 1 are offered.
            Tools.BindCom(base.EcaPublic, this.comTrade, "{FCD06D59-F113-4604-ADF0-7E0A33B6FACD}", "IsNewTrade =1", "TradeTypeName", "TradeTypeNum", true, "-9999");
        }

        /// <summary>
        /// The init ap level.
        /// </summary>
        private void InitAPLevel()
        {
            Tools.BindCom(base.EcaPublic, this.comAPLevel, "{F0CF85FB-F400-4FE1-A954-37DAD41DD863}", "", "TitleLevelName", "TitleLevel", true, "-9999");
        }

        /// <summary>
        /// The init form.
        /// </summary>
        private void InitForm()
        {
            // The status list in str is worked out per role but never read afterwards; only
            // _Filter reaches the data.
            string str = "-9999";
            string roleID = base.EcaPublic.Login.CurUser.RoleID;
            // Each key read below must be present in UserAttr, or the indexer throws
            // KeyNotFoundException. An empty value falls back to "-9999" for numbers and "" for
            // names.
            Dictionary<string, string> dictionary = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            string str3 = (dictionary["MANAGEDEPNUM"] != "") ? dictionary["MANAGEDEPNUM"].ToString() : "-9999";
            string str4 = (dictionary["STATENUM"] != "") ? dictionary["STATENUM"].ToString() : "-9999";
            string str5 = (dictionary["MANAGEDEPNAME"] != "") ? dictionary["MANAGEDEPNAME"].ToString() : "";
            string str6 = (dictionary["OWNERCITY"] != "") ? dictionary["OWNERCITY"].ToString() : "";
            // The role ID picks the row restriction. substring(fullcorpcode,2,2) takes the second
            // and third characters, so a code such as "043..." gives '43' and goes to roles 5 and
            // 10, while roles 2, 9, 4 and 6 see every other code.
            switch (roleID)
            {
                case "2":
                case "9":
                    str = "1,7,8,9,10,11,12,13,14,15";
                    // The state number is put into the SQL without quotes, so a missing state
                    // becomes StateNum=-9999 and matches no rows rather than failing.
                    this._Filter = string.Format("tbAptitudeBasicInfo.ManageDepNum is null and tbAptitudeBasicInfo.StateNum={0}  and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'", str4);
                    break;
                case "4":
                    str = "1,7,8,9,10,11,12,13,14,15";
                    // Role 4 sees only rows whose managing department equals its own; a missing
                    // department becomes '-9999' and matches nothing.
                    this._Filter = string.Format("tbAptitudeBasicInfo.ManageDepNum='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'", str3);
                    break;
                case "5":
                    str = "1,7,8,9,10,11,12,13,14,15";
                    this._Filter = "tbAptitudeBasicInfo.ManageDepNum is null and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43'";
                    break;
                case "6":
                    str = "1,2,3,4,5,6";
                    // Role 6 is limited to its own city and to rows with EISendDest = 1. An empty
                    // city gives OwnerCity='', which matches only rows with a blank city.
                    this._Filter = string.Format("tbAptitudeBasicInfo.EISendDest=1  and tbAptitudeBasicInfo.OwnerCity='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'", str6);
                    break;
                case "10":
                    str = "1,2,3,4,5,6";
                    this._Filter = "tbAptitudeBasicInfo.ManageDepNum is null and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43'";
                    break;
                default:
                    str = "1,12,13,14,15";
                    break;
            }
            // Applied to BizData at once, so the first load already uses the restriction and does
            // not rely only on the BizTypeFilter getter.
            this.BizData.Filter = this._Filter;
        }

        /// <summary>
        /// The btn j s p z_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnJSPZ_Click(object sender, EventArgs e)
        {
            // A handle of -1 or lower means no data row has focus, as with an empty grid or a
            // group row.
            if (this.grdView.FocusedRowHandle > -1)
            {
                // Gives the node a default edit form when none is set. The same fallback repeats
                // in every row-action handler.
                if (string.IsNullOrEmpty(this.bizTypeNode.EditFormName))
                {
                    this.bizTypeNode.EditFormName = typeof(frmECAEditForm).FullName;
                }
                DataRowView row2 = this.grdView.GetRow(this.grdView.FocusedRowHandle) as DataRowView;                  
                // The last argument is passed as true here and to the other printout and receipt
                // forms opened from this list.
                frmJSPZPrint print = new frmJSPZPrint(base.EcaPublic, row2.Row,true);
                print.MdiParent = base.MdiParent;
                print.WindowState = FormWindowState.Maximized;
                print.Show();
            }
            else
            {
                MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The btn f k d_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnFKD_Click(object sender, EventArgs e)
        {
            if (this.grdView.FocusedRowHandle > -1)
            {
                if (string.IsNullOrEmpty(this.bizTypeNode.EditFormName))
                {
                    this.bizTypeNode.EditFormName = typeof(frmECAEditForm).FullName;
                }
                DataRowView row2 = this.grdView.GetRow(this.grdView.FocusedRowHandle) as DataRowView;
                frmQYFKPrint print = new frmQYFKPrint(base.EcaPublic, row2.Row, true);
                print.MdiParent = base.MdiParent;
                print.WindowState = FormWindowState.Maximized;
                print.Show();
            }
            else
            {
                MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The btn s l c l_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnSLCL_Click(object sender, EventArgs e)
        {
            if (this.grdView.FocusedRowHandle > -1)
            {
                if (string.IsNullOrEmpty(this.bizTypeNode.EditFormName))
                {
                    this.bizTypeNode.EditFormName = typeof(frmECAEditForm).FullName;
                }
                DataRowView row2 = this.grdView.GetRow(this.grdView.FocusedRowHandle) as DataRowView;
                AptitudeEntity aptitudeEntity = new AptitudeEntity(row2.Row);
                
                // Status "1" is treated as not yet accepted, and such rows have no receipt to
                // view.
                if (row2.Row["AptitudeStatusNum"].ToString()=="1")
                {
                    MessageBox.Show("该数据尚未受理，不能查看受理单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    frmSCSLCL frmSCSLCL = new frmSCSLCL(base.EcaPublic, aptitudeEntity, true);
                    frmSCSLCL.MdiParent = base.MdiParent;
                    frmSCSLCL.WindowState = FormWindowState.Maximized;
                    frmSCSLCL.Show();
                }
            }
            else
            {
                MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The btn s c q k_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnSCQK_Click(object sender, EventArgs e)
        {
            if (this.grdView.FocusedRowHandle > -1)
            {
                if (string.IsNullOrEmpty(this.bizTypeNode.EditFormName))
                {
                    this.bizTypeNode.EditFormName = typeof(frmECAEditForm).FullName;
                }
                DataRowView row2 = this.grdView.GetRow(this.grdView.FocusedRowHandle) as DataRowView;
                // "SPCX" is passed as the mode string to the announcement/approval form.
                frmZZGSGGSP _gsgg = new frmZZGSGGSP(base.EcaPublic, row2.Row,"SPCX");
                _gsgg.MdiParent = base.MdiParent;
                _gsgg.WindowState = FormWindowState.Maximized;
                _gsgg.Show();
            }
            else
            {
                MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The init cols.
        /// </summary>
        protected override void InitCols()
        {
            // Base columns are built first, so the role-based hiding below only acts on columns
            // that already exist. Null checks cover views that do not have those fields.
            base.InitCols();
            string roleID = base.EcaPublic.Login.CurUser.RoleID;
            if (roleID != null)
            {
                // Role 3 has its city column hidden, and roles 2 and 9 have their state column
                // hidden, since their filter already fixes that value.
                if (roleID == "3")
                {
                    GridColumn column3 = this.grdView.Columns.ColumnByFieldName("OwnerCity");
                    if (column3 != null)
                    {
                        column3.Visible = false;
                    }
                }
                else if ((roleID == "2") || (roleID == "9"))
                {
                    GridColumn column = this.grdView.Columns.ColumnByFieldName("StateNum_StateName");
                    if (column != null)
                    {
                        column.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The get qry fields.
        /// </summary>
        /// <returns>
        /// The System.Collections.Generic.List`1[T -&gt; EcaClientCSFramework.CSView.QueryColInfo]:.
        /// </returns>
        protected override List<QueryColInfo> GetQryFields()
        {
            // The base call fills the view config's QueryInfo; the result it returns is not used,
            // and the trimmed info.Cols is returned instead.
            base.GetQryFields();
            // Needs grdView.Tag to be a ListViewConfig; any other tag throws
            // NullReferenceException here.
            QueryInfo info = (this.grdView.Tag as ListViewConfig).QueryInfo;
            string roleID = base.EcaPublic.Login.CurUser.RoleID;
            // Removes query fields that the role's fixed filter already decides. Every role except
            // 3 loses StateNum, and every role except 2, 9, 4 and 5 loses OwnerCity.
            if (roleID == "3")
            {
                QueryColInfo info1 = info.ColByFieldName("OwnerCity");
                if (info1 != null)
                {
                    info.Cols.Remove(info1);
                }
            }
            else if ((roleID == "2") || (roleID == "9") || (roleID == "4") || (roleID == "5"))
            {
                QueryColInfo info6 = info.ColByFieldName("StateNum");
                if (info6 != null)
                {
                    info.Cols.Remove(info6);
                }
            }
            else if ((roleID == "6") || (roleID == "10"))
            {
                QueryColInfo info2 = info.ColByFieldName("OwnerCity");
                if (info2 != null)
                {
                    info.Cols.Remove(info2);
                }
                QueryColInfo info3 = info.ColByFieldName("StateNum");
                if (info3 != null)
                {
                    info.Cols.Remove(info3);
                }
            }
            else
            {
                QueryColInfo info4 = info.ColByFieldName("OwnerCity");
                if (info4 != null)
                {
                    info.Cols.Remove(info4);
                }
                QueryColInfo info5 = info.ColByFieldName("StateNum");
                if (info5 != null)
                {
                    info.Cols.Remove(info5);
                }
            }
            return info.Cols;
        }

        /// <summary>
        /// The init form by self.
        /// </summary>
        protected override void InitFormBySelf()
        {
            // Find(...)[0] needs these query controls to exist, or it throws
            // IndexOutOfRangeException. The names are upper-cased to match how the controls were
            // named.
            ComboBox box = this.Controls.Find("qryControl_APTITUDESTATUSNUM".ToUpper(), true)[0] as ComboBox;
            ComboBox box2 = null;
            box2 = this.Controls.Find("qryControl_Trade".ToUpper(), true)[0] as ComboBox;
            DataView dataSource = (DataView)box2.DataSource;
            // Only trade numbers 900 to 953 inclusive are offered. Setting SelectedIndex to -1
            // afterwards clears the selection the filter would otherwise leave on the first item.
            dataSource.RowFilter = "Tradetypenum>=900 and TradeTypeNum<=953";
            box2.DataSource = dataSource;
            box2.SelectedIndex = -1;
            // Statuses each role may filter by. Roles 2, 9, 4 and 5 get 1 and 7–11, role 3 gets 1
            // and 12–15, and roles 6 and 10 get 1–6. Roles not named keep the default 1 and 7–11.
            string str = "1,7,8,9,10,11";
            switch (base.EcaPublic.Login.CurUser.RoleID)
            {
                case "2":
                case "9":
                case "4":
                case "5":
                    str = "1,7,8,9,10,11";
                    break;

                case "3":
                    str = "1,12,13,14,15";
                    break;

                case "7":
                    // Role 7 sees every row, so its empty list leaves the status combo unfiltered.
                    str = "";
                    break;

                case "6":
                case "10":
                    str = "1,2,3,4,5,6";
                    break;
            }
            dataSource = (DataView)box.DataSource;
            dataSource.RowFilter = string.IsNullOrEmpty(str) ? "" : string.Format("AptitudeStatusNum in({0}) ", str);
            box.DataSource = dataSource;
        }

        private void btnExportAp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("导出");
        }

        private void btnViewImage_Click(object sender, EventArgs e)
        {
            // Clone copies the schema only; checked rows are copied in by value, so the grid's own
            // rows are left untouched.
            DataTable dataTable = ((DataSet)this.BizData.Data).Tables[0].Clone();
            foreach (DataRow dataRow in ((DataSet)this.BizData.Data).Tables[0].Rows)
            {
                // This cast throws if CheckAll is DBNull, so every loaded row needs a true or
                // false value.
                bool flag = (bool)dataRow["CheckAll"];
                if (flag)
                {
                    dataTable.Rows.Add(dataRow.ItemArray);
                }
            }
            bool flag2 = dataTable.Rows.Count > 0;
            if (flag2)
            {
                // Attachments are shown for exactly one checked row; zero or more than one is
                // refused.
                bool flag3 = dataTable.Rows.Count > 1;
                if (flag3)
                {
                    System.Windows.Forms.MessageBox.Show("请选单条数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    string aptitudekindnum = dataTable.Rows[0]["AptitudeKindNum"].ToString();
                    string aptitudenum = dataTable.Rows[0]["AptitudeNum"].ToString();
                    string fullcorpcode = dataTable.Rows[0]["FullCorpCode"].ToString();
                    // The last argument, 2, is passed through as given to the attachment viewer.
                    AptitudeAttachFile frm = new AptitudeAttachFile(aptitudekindnum, aptitudenum, fullcorpcode, 2);
                    frm.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
    }
}
