/*
 * Hosts the editors for an applicant's former qualification certificates and chooses them by the
 * qualification type number held on the parent frmAcceptCL form. Both first load and a type change
 * go through AfterZZLX. It reads the type, shows the radio strip only for type 13, seeds
 * placeholder certificate rows into the shared Data set, then rebuilds the editor map and docks
 * the matching editors in panWork. Type 13 docks three editors at once, under keys 13, 2 and 4,
 * and the radio buttons switch which one is visible. Validation stops at the first docked editor
 * that fails. Pre-save runs each docked editor's BeforSave and then folds the certificate rows
 * into summary text on the application row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using EcaClientCSFramework.CSForm;
using static EcaClientCSFramework.ECAPublicModule;
using BELRALIN.SLBTools;
using System.Security.Cryptography;
using ZJTWebServicesInterface;
using BELRALIN.WBDT.Data;
using BELRALIN.MI.OperationLogic;
using System.Management;




namespace BELRALIN.ValneRa.JSSL
{
    //原资质证书使用
    public class ucCertInfoMail : ucPublic
    {
        /// <summary>
        /// InitializeComponent must run first: it creates panWork and the radio buttons and sets
        /// BackColor to Transparent, which the skin colour then overrides. InitUC fills the editor
        /// map so it is ready before any type is chosen.
        /// </summary>
        public ucCertInfoMail()
        {
            InitializeComponent();

            BackColor = SMClientSKin.FormBackColor;

            InitUC();
        }

        //私有变量
        private DataSet _dicData;

        private DataSet _Data;

        /// <summary>
        /// Maps a qualification type number to the editor that handles it. Keys 1 to 16 resolve to
        /// four instances; for example 3, 6 to 12, 14 and 15 all share one ucCertInfo4.
        /// </summary>
        private Dictionary<int, object> dicCertUC = new Dictionary<int, object>();

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private CalendarColumn calendarColumn1;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private CalendarColumn calendarColumn2;
        private Panel panTop;
        private RadioButton rdioYTH;
        private RadioButton rdioSJ;
        private RadioButton rdioSG;
        private Panel panWork;

        private System.ComponentModel.IContainer components = null;

        private void InitUC()
        {
            // This control's map holds one instance per editor, so it always has more than one
            // key once filled; rebuilding disposes each instance once per key it is stored under,
            // and several keys point at the same instance.
            if (dicCertUC.Count > 1)
            {
                foreach (int iZzlx in dicCertUC.Keys)
                {
                    ucPublic ucCertInfo = dicCertUC[iZzlx] as ucPublic;
                    ucCertInfo.Dispose();
                    ucCertInfo = null;
                }
                // Clearing is needed because Dictionary.Add throws on a key that is already
                // present, so the registrations below only succeed on an empty map.
                dicCertUC.Clear();
            }

            ucCertInfo1 ucC1 = new ucCertInfo1();
            dicCertUC.Add(1, ucC1);
            dicCertUC.Add(2, ucC1);

            ucCertInfo2 ucC5 = new ucCertInfo2();
            dicCertUC.Add(5, ucC5);
            dicCertUC.Add(13, ucC5);

            ucCertInfo3 ucC4 = new ucCertInfo3();
            dicCertUC.Add(4, ucC4);
            dicCertUC.Add(16, ucC4);

            ucCertInfo4 ucC3 = new ucCertInfo4();
            dicCertUC.Add(3, ucC3);
            dicCertUC.Add(6, ucC3);
            dicCertUC.Add(7, ucC3);
            dicCertUC.Add(8, ucC3);
            dicCertUC.Add(9, ucC3);
            dicCertUC.Add(10, ucC3);
            dicCertUC.Add(11, ucC3);
            dicCertUC.Add(12, ucC3);
            dicCertUC.Add(14, ucC3);
            dicCertUC.Add(15, ucC3);

        }

        /// <summary>
        /// 添加控件 显示
        /// </summary>
        /// <param name="iZzlx"></param>
        protected void AddControl(int iZzlx)
        {
            if (dicCertUC.ContainsKey(iZzlx))
            {
                // The old editors are taken out of the panel before InitUC disposes and replaces
                // them, so every call docks freshly built editors. A number that is not in the map
                // skips this block and leaves panWork unchanged.
                panWork.Controls.Clear();
                InitUC();

               
                ucPublic ourControl;
                // Type 13 docks three editors, each given its own ZZLX value: the one under 13
                // (shared with 5), the one under 2 (shared with 1) and the one under 4 (shared
                // with 16).
                if (iZzlx == 13)
                {
                    ourControl = dicCertUC[13] as ucPublic;
                    ourControl.AreaID = AreaID;
                    ourControl.IsNewAdd = IsNewAdd;
                    ourControl.DicData = DicData;
                    ourControl.ZZLX = 13;
                    ourControl.Data = Data;
                    ourControl.Dock = DockStyle.Fill;
                    panWork.Controls.Add(ourControl);

                    ourControl = dicCertUC[2] as ucPublic;
                    ourControl.AreaID = AreaID;
                    ourControl.IsNewAdd = IsNewAdd;
                    ourControl.DicData = DicData;
                    ourControl.ZZLX = 2;
                    ourControl.Data = Data;
                    ourControl.Dock = DockStyle.Fill;
                    panWork.Controls.Add(ourControl);


                    ourControl = dicCertUC[4] as ucPublic;
                    ourControl.AreaID = AreaID;
                    ourControl.IsNewAdd = IsNewAdd;
                    ourControl.DicData = DicData;
                    ourControl.ZZLX = 4;
                    ourControl.Data = Data;
                    ourControl.Dock = DockStyle.Fill;
                    panWork.Controls.Add(ourControl);

                    // New controls are visible by default, so all three were added visible.
                    // ShowControl hides them and re-shows the type-13 editor, which matches the
                    // radio button checked in the designer.
                    ShowControl(13);
                }
                else
                {
                    // Any other registered type docks its single editor and makes it visible.
                    ourControl = dicCertUC[iZzlx] as ucPublic;
                    ourControl.AreaID = AreaID;
                    ourControl.DicData = DicData;
                    ourControl.IsNewAdd = IsNewAdd;
                    ourControl.ZZLX = iZzlx;
                    ourControl.Data = Data;
                    ourControl.Dock = DockStyle.Fill;
                    ourControl.Visible = true;
                    panWork.Controls.Add(ourControl);
                }
            }
        }

        protected  void AfterZZLX(bool isInit)
        {
            // The type number comes from the parent form, so this control must sit on a
            // frmAcceptCL; otherwise this line throws.
            int iZzlx = ((frmAcceptCL)FindForm()).ZZLX;
            panTop.Visible = iZzlx == 13;
            // Rows are seeded before AddControl, so the rebuilt editors are handed a Data set that
            // already holds the new placeholder rows.
            InitData(iZzlx,isInit);
            AddControl(iZzlx);
        }

        /// <summary>
        /// A type change passes isInit false. InitData's early return for IsNewAdd 2 or 3 then does
        /// not apply, and the existing certificate rows are replaced.
        /// </summary>
        protected override void AfterZZLXChange()
        {
            AfterZZLX(false);
        }

        /// <summary>
        /// Hides every docked control, then shows the one mapped to the number. That instance is
        /// the docked one as long as InitUC has not run since AddControl. A number missing from the
        /// map changes nothing.
        /// </summary>
        private void ShowControl(int iZzlx)
        {
            if (dicCertUC.ContainsKey(iZzlx))
            {
                foreach (Control ctr in panWork.Controls)
                {
                    ctr.Visible = false;
                }
                
                ucPublic ourControl = dicCertUC[iZzlx] as ucPublic;
                ourControl.Visible = true;
            }
        }

        /// <summary>
        /// 初始化表单
        /// </summary>
        public override void InitForm()
        {
            // isInit true lets InitData keep the loaded rows when IsNewAdd is 2 or 3.
            AfterZZLX(true);
        }

        /// <summary>
        /// 验证表单
        /// </summary>
        /// <returns>True验证通过 False验证失败</returns>
        public override bool ValidateForm()
        {
            ucPublic ourControl;
            foreach (Control ctr in panWork.Controls)
            {
                ourControl = ctr as ucPublic;
                if (ourControl != null)
                {
                    // The loop returns at the first editor that fails, so later editors are not
                    // validated. An empty panel passes.
                    if (!ourControl.ValidateForm())
                    {
                        return false;
                    }
                }
            }
            return true;

        }

        /// <summary>
        /// 保存前处理的事情
        /// </summary>
        public override void BeforSave()
        {
            // The editors' BeforSave calls run before the summary is built, so the rows read below
            // reflect whatever those calls change.
            foreach (Control ctr in panWork.Controls)
            {
                ucPublic ourControl = ctr as ucPublic;
                if (ourControl != null)
                {
                    ourControl.BeforSave();
                }
            }

            StringBuilder sbContent = new StringBuilder();
            // The view is built on a copy, so the filter and sort below leave the real table's
            // default view untouched. The view's default row-state filter leaves out deleted rows.
            DataView dv = Data.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()].Copy().DefaultView;
            int izzlx = ((frmAcceptCL)FindForm()).ZZLX;
            string strOldCertID = "";
            if (izzlx != 13)
            {
                // For a single type, each row with content adds one line: ministry-level when
                // DepartmentID is "1", provincial otherwise. The last ministry-level row with
                // content supplies the old certificate ID.
                dv.RowFilter = "zzlx=" + izzlx;
                foreach (DataRowView drv in dv)
                {
                    if (drv["AptitudeContent"].ToString().Length < 1)
                    {
                        continue;
                    }
                    if (drv["DepartmentID"].ToString().Equals("1"))
                    {
                        strOldCertID = drv["CertID"].ToString();
                        sbContent.AppendLine("部级批准证书原资质内容：" + drv["AptitudeContent"].ToString());
                    }
                    else
                    {
                        sbContent.AppendLine("省级批准证书原资质内容：" + drv["AptitudeContent"].ToString());
                    }
                }
            }
            else
            {
                // Sorting by type and then department puts department 1 ahead of 2 within each
                // type. When ZZLX is 13, the first ministry-level row with content and a non-empty
                // CertID therefore supplies the ID.
                dv.Sort = "zzlx ASC,DepartmentID ASC";
                // Lookup of type names keyed by the type number as text, used below to label each
                // group.
                Dictionary<string, DataRow> dicZzlx = ECAPublic.GetObject(SLBDicTable.dicZZLX.ToString()) as Dictionary<string, DataRow>;

                Dictionary<string, List<string>> dicNeiRong = new Dictionary<string, List<string>>();
                foreach (DataRowView drvFilter in dv)
                {
                    if (drvFilter["AptitudeContent"].ToString().Length < 1)
                    {
                        continue;
                    }

                    if (ZZLX == 13 && drvFilter["DepartmentID"].ToString().Equals("1") && strOldCertID.Length < 1)
                    {
                        strOldCertID = drvFilter["CertID"].ToString();
                    }

                    string izzlx_filter = drvFilter["zzlx"].ToString();
                    string sDeptment = "部级批准证书原资质内容";
                    if (drvFilter["DepartmentID"].ToString().Equals("2"))
                    {
                        sDeptment = "省级批准证书原资质内容";
                    }

                    // The grouping key joins type and department label. For example, rows (zzlx 2,
                    // dept 2, "A") and (2, 2, "B") both go under "2◇省级批准证书原资质内容". Any department
                    // other than 2 gets the ministry-level label.
                    izzlx_filter = izzlx_filter + "◇" + sDeptment;

                    if (dicNeiRong.ContainsKey(izzlx_filter))
                    {
                        List<string> sArrary = dicNeiRong[izzlx_filter] as List<string>;
                        sArrary.Add(drvFilter["AptitudeContent"].ToString());
                    }
                    else
                    {
                        List<string> sArrary = new List<string>();
                        sArrary.Add(drvFilter["AptitudeContent"].ToString());
                        dicNeiRong.Add(izzlx_filter, sArrary);
                    }

                }

                string sFormat = "{0}:{1}:{2};";
                foreach(string sKeys in dicNeiRong.Keys){
                    // Splitting on ◇ gives back [type, label]. Each group whose type is in the
                    // lookup becomes one line "label:kindName:A,B;". Groups whose type is missing
                    // from the lookup are dropped.
                    string[] arrs=sKeys.Split("◇".ToCharArray(),StringSplitOptions.RemoveEmptyEntries);
                    List<string> lstNein = dicNeiRong[sKeys] as List<string>;

                    if (dicZzlx.ContainsKey(arrs[0]) && lstNein.Count > 0)
                    {
                        string sZzlx = dicZzlx[arrs[0]]["AptitudeKindName"].ToString();

                        sbContent.AppendLine(string.Format(sFormat, arrs[1], sZzlx, string.Join(",", lstNein.ToArray())));
                    }
                }
            }

            string sContents = sbContent.ToString();
            // AppendLine ends each line with Environment.NewLine, so on Windows the last group
            // ends in ";\r\n". For example, "x:y:A;\r\nx:z:B;\r\n" becomes "x:y:A;\r\nx:z:B". The
            // second check handles text that ends in ";" without the newline.
            if (sContents.EndsWith(";\r\n")) sContents = sContents.Substring(0, sContents.Length - 3);
            if (sContents.EndsWith(";")) sContents = sContents.Substring(0, sContents.Length - 1);

            // Assumes the application table has at least one row. Both fields are overwritten on
            // every save, with empty text when no row has content.
            Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["OldCertContent"] = sContents;
            Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["OldCertID"] = strOldCertID;

            if (Data.Tables.Contains(JSSLTable.SLB_tbCorpAptitudeDatumInfo.ToString()))
            {
                foreach (DataRow drSQ in Data.Tables[JSSLTable.SLB_tbCorpAptitudeDatumInfo.ToString()].Rows)
                {
                    // Fields of a deleted row throw when accessed, so deleted rows are skipped.
                    if (drSQ.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    // This field gets the builder's full text, including the trailing separator
                    // and newline that OldCertContent drops.
                    drSQ["OldDeclareContent"] = sbContent.ToString();
                }
            }
        }

        private void InitData(int izzlx, bool isInit)
        {

            // For IsNewAdd 2 or 3, the initial load keeps the rows already in Data. Other values,
            // and any type change, fall through to reseeding.
            if (IsNewAdd == 3 && isInit)
            {
                return;
            }

            if (IsNewAdd == 2 && isInit)
            {
                return;
            }

            // IsDownLoad works as a one-shot flag: it skips a single reseed and is reset here, so
            // the next call reseeds.
            if (IsDownLoad==true)
            {
                IsDownLoad = false;
                return;
            }

            // Rows.Clear removes the rows outright rather than marking them deleted. For IsNewAdd
            // 1, AcceptChanges then commits the emptied tables.
            Data.Tables[JSSLTable.SLB_tbCorpAptitudeContent.ToString()].Rows.Clear();

            Data.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()].Rows.Clear();
            if (IsNewAdd == 1)
            {
                Data.Tables[JSSLTable.SLB_tbCorpAptitudeContent.ToString()].AcceptChanges();
                Data.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()].AcceptChanges();
            }

            if (izzlx == 13)
            {
                // Type 13 seeds six rows. i from 1 to 6 maps to types 13, 13, 2, 2, 4, 4; odd i
                // gives DepartmentID 1 and even i gives 2. Each of the three types therefore gets
                // one ministry-level row and one provincial row.
                Dictionary<int, int> dicZZIZ = new Dictionary<int, int>();
                dicZZIZ.Add(1, 13);
                dicZZIZ.Add(2, 13);

                dicZZIZ.Add(3, 2);
                dicZZIZ.Add(4, 2);

                dicZZIZ.Add(5, 4);
                dicZZIZ.Add(6, 4);

                for (int i = 1; i < 7; i++)
                {
                    int srjb = 1;
                    if (i % 2 == 0) srjb = 2;

                    DataRow drCertInfo = Data.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()].NewRow();
                    // The "B" format yields a GUID in braces. SQGUID and OrgID link the row to the
                    // first application row and the first base-info row, both of which must exist.
                    drCertInfo["Row_GUID"] = System.Guid.NewGuid().ToString("B");
                    drCertInfo["SQGUID"] = Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["Row_GUID"];
                    drCertInfo["OrgID"] = Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows[0]["OrgID"];
                    drCertInfo["DepartmentID"] = srjb;
                    drCertInfo["Zzlx"] = dicZZIZ[i];
                    Data.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()].Rows.Add(drCertInfo);
                }
            }
            else
            {
                // Any other type gets one row per department, 1 then 2.
                DataRow drCertInfo = Data.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()].NewRow();
                drCertInfo["Row_GUID"] = System.Guid.NewGuid().ToString("B");
                drCertInfo["SQGUID"] = Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["Row_GUID"];
                drCertInfo["OrgID"] = Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows[0]["OrgID"];
                drCertInfo["DepartmentID"] = 1;
                drCertInfo["Zzlx"] = izzlx;
                Data.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()].Rows.Add(drCertInfo);

                DataRow drCertInfo2 = Data.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()].NewRow();
                drCertInfo2["Row_GUID"] = System.Guid.NewGuid().ToString("B");
                drCertInfo2["SQGUID"] = Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["Row_GUID"];
                drCertInfo2["OrgID"] = Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows[0]["OrgID"];
                drCertInfo2["DepartmentID"] = 2;
                drCertInfo2["Zzlx"] = izzlx;
                Data.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()].Rows.Add(drCertInfo2);
            }
        }


        private void rdioYTH_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdioZZLX = rdioYTH;
            // The tag holds the type number set in the designer (13 here). CheckedChanged also
            // fires when the button is unchecked, hence the Checked test.
            int izzlx = int.Parse(rdioZZLX.Tag.ToString());
            if (rdioYTH.Checked)
            {
                ShowControl(izzlx);
            }
        }

        private void rdioSJ_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdioZZLX = rdioSJ;
            // Tag "2" brings forward the editor docked under key 2 in the type-13 layout.
            int izzlx = int.Parse(rdioZZLX.Tag.ToString());
            if (rdioSJ.Checked)
            {
                ShowControl(izzlx);
            }
        }

        private void rdioSG_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdioZZLX = rdioSG;
            // Tag "4" brings forward the editor docked under key 4 in the type-13 layout.
            int izzlx = int.Parse(rdioZZLX.Tag.ToString());
            if (rdioSG.Checked)
            {
                ShowControl(izzlx);
            }

        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose also disposes child controls, including the editors currently docked in
            // panWork.
            base.Dispose(disposing);
        }
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calendarColumn1 = new BELRALIN.ValneRa.JSSL.CalendarColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calendarColumn2 = new BELRALIN.ValneRa.JSSL.CalendarColumn();
            this.panTop = new System.Windows.Forms.Panel();
            this.rdioYTH = new System.Windows.Forms.RadioButton();
            this.rdioSJ = new System.Windows.Forms.RadioButton();
            this.rdioSG = new System.Windows.Forms.RadioButton();
            this.panWork = new System.Windows.Forms.Panel();
            this.panTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Row_GUID";
            this.dataGridViewTextBoxColumn1.HeaderText = "Column5";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // calendarColumn1
            // 
            this.calendarColumn1.DataPropertyName = "ApproveDate";
            dataGridViewCellStyle1.Format = "yyyy-MM-dd";
            this.calendarColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.calendarColumn1.HeaderText = "批准时间";
            this.calendarColumn1.Name = "calendarColumn1";
            this.calendarColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Row_GUID";
            this.dataGridViewTextBoxColumn2.HeaderText = "Column5";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // calendarColumn2
            // 
            this.calendarColumn2.DataPropertyName = "ApproveDate";
            dataGridViewCellStyle2.Format = "yyyy-MM-dd";
            this.calendarColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.calendarColumn2.HeaderText = "批准时间";
            this.calendarColumn2.Name = "calendarColumn2";
            this.calendarColumn2.Width = 150;
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.rdioYTH);
            this.panTop.Controls.Add(this.rdioSJ);
            this.panTop.Controls.Add(this.rdioSG);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(883, 31);
            this.panTop.TabIndex = 2;
            this.panTop.Visible = false;
            // 
            // rdioYTH
            // 
            this.rdioYTH.AutoSize = true;
            this.rdioYTH.Checked = true;
            this.rdioYTH.Location = new System.Drawing.Point(58, 8);
            this.rdioYTH.Name = "rdioYTH";
            this.rdioYTH.Size = new System.Drawing.Size(61, 17);
            this.rdioYTH.TabIndex = 2;
            this.rdioYTH.TabStop = true;
            this.rdioYTH.Tag = "13";
            this.rdioYTH.Text = "一体化";
            this.rdioYTH.UseVisualStyleBackColor = true;
            this.rdioYTH.CheckedChanged += new System.EventHandler(this.rdioYTH_CheckedChanged);
            // 
            // rdioSJ
            // 
            this.rdioSJ.AutoSize = true;
            this.rdioSJ.Location = new System.Drawing.Point(638, 8);
            this.rdioSJ.Name = "rdioSJ";
            this.rdioSJ.Size = new System.Drawing.Size(49, 17);
            this.rdioSJ.TabIndex = 1;
            this.rdioSJ.Tag = "2";
            this.rdioSJ.Text = "设计";
            this.rdioSJ.UseVisualStyleBackColor = true;
            this.rdioSJ.CheckedChanged += new System.EventHandler(this.rdioSJ_CheckedChanged);
            // 
            // rdioSG
            // 
            this.rdioSG.AutoSize = true;
            this.rdioSG.Location = new System.Drawing.Point(359, 8);
            this.rdioSG.Name = "rdioSG";
            this.rdioSG.Size = new System.Drawing.Size(49, 17);
            this.rdioSG.TabIndex = 0;
            this.rdioSG.Tag = "4";
            this.rdioSG.Text = "施工";
            this.rdioSG.UseVisualStyleBackColor = true;
            this.rdioSG.CheckedChanged += new System.EventHandler(this.rdioSG_CheckedChanged);
            // 
            // panWork
            // 
            this.panWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panWork.Location = new System.Drawing.Point(0, 31);
            this.panWork.Name = "panWork";
            this.panWork.Size = new System.Drawing.Size(883, 553);
            this.panWork.TabIndex = 3;
            // 
            // ucCertInfoMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panWork);
            this.Controls.Add(this.panTop);
            this.Name = "ucCertInfoMail";
            this.Size = new System.Drawing.Size(883, 584);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
