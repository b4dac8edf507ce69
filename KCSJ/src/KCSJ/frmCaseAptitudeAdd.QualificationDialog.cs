/*
 * Runs a dialog where the user picks an aptitude kind, a trade, an optional level and any number
 * of checked specialities. On OK it builds a comma-separated list of quoted keys, which is read
 * back through Add_GUID. Load binds the kind combo and fetches three lookup tables. Picking a kind
 * filters the trade table into combTrade, and picking a trade filters the trade-bound table into
 * the speciality list. Each key has the form prefix-trade-bound-level, with the text NULL standing
 * in for a missing bound or level.
 */
namespace KCSJ
{
    using DevExpress.XtraEditors;
    using EcaClientCSFramework;
    using EcaClientCSFramework.CSForm;
    using static EcaClientCSFramework.ECAPublicModule;
    using RALVAZA.Data;
    using RALVAZA.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class frmCaseAptitudeAdd : Form
    {
        /// <summary>
        /// Stays null until OK succeeds; after that it holds a key list such as '300-5-NULL-2'.
        /// </summary>
        private string _Add_GUID = null;
        private string[] aptypes = null;
        private CheckedListBox cblSpeciality;
        public Control ControlSite = new Control();
        private IContainer components = null;
        private DataRowView _CurData;
        private DataTable _Level;
        private DataTable _Trade;
        private DataTable _TradeBound;
        private ComboBox combAptitudeKind;
        private ComboBox combLevel;
        private ComboBox combTrade;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbtnClose;
        private ToolStripButton tsbtnOK;

        public frmCaseAptitudeAdd()
        {
            this.InitializeComponent();
        }

        public frmCaseAptitudeAdd(DataRowView drv)
        {
            this.InitializeComponent();
            this._CurData = drv;
        }

        public string Add_GUID
        {
            get
            {
                return this._Add_GUID;
            }
        }

        public string[] ApTypes
        {
            get
            {
                return this.aptypes;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void combAptitudeKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing while no kind is selected or _Trade is not loaded yet, as happens when
            // InitAptitudeKind binds the combo before Load fetches the tables.
            if ((this.combAptitudeKind.SelectedIndex != -1) && (this._Trade != null))
            {
                // Clone copies only the schema, and matching rows are copied in by ItemArray so
                // the combo gets its own table. Kind 3 gives the filter "AptypeNum =3"; the value
                // is concatenated unquoted, so it must be numeric.
                DataTable tb = this._Trade.Clone();
                DataRow[] TradeRows = this._Trade.Select("AptypeNum =" + this.combAptitudeKind.SelectedValue.ToString());
                for (int i = 0; i < TradeRows.Length; i++)
                {
                    DataRow dr = TradeRows[i];
                    DataRow tmp_dr = tb.NewRow();
                    tmp_dr.ItemArray = dr.ItemArray;
                    tb.Rows.Add(tmp_dr);
                }
                // Assigning DataSource normally selects the first trade, which fires
                // combTrade_SelectedIndexChanged and so refills the speciality list.
                this.combTrade.DisplayMember = "TradeTypeName";
                this.combTrade.ValueMember = "TradeTypeNum";
                this.combTrade.DataSource = tb.DefaultView;
            }
        }

        private void combTrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.combTrade.SelectedIndex != -1) && (this._TradeBound != null))
            {
                DataTable tb = this._TradeBound.Clone();
                // Keeps only new-style bounds of the selected trade; trade 12 gives
                // "ISNEWTRADEBOUND = 1 and TRADETYPENUM = 12".
                DataRow[] TradeRows = this._TradeBound.Select(string.Format("ISNEWTRADEBOUND = 1 and TRADETYPENUM = {0}", this.combTrade.SelectedValue.ToString()));
                for (int i = 0; i < TradeRows.Length; i++)
                {
                    DataRow dr = TradeRows[i];
                    DataRow tmp_dr = tb.NewRow();
                    tmp_dr.ItemArray = dr.ItemArray;
                    tb.Rows.Add(tmp_dr);
                }
                // m_comboBox is the speciality checked list, so this rebinds the specialities to
                // the filtered bounds.
                this.m_comboBox.DataSource = tb;
                this.m_comboBox.DisplayMember = "TRADEBOUNDNAME";
                this.m_comboBox.ValueMember = "TRADEBOUNDNUM";
            }
        }

        /// <summary>
        /// The order matters. The kind combo is bound first, then the lookups are fetched, then
        /// levels are bound from _Level. Last, the kind handler is called by hand, because its
        /// event already fired while _Trade was still null.
        /// </summary>
        private void frmCaseAptitudeAdd_Load(object sender, EventArgs e)
        {
            base.BackColor = SMClientSKin.FormBackColor;
            this.toolStrip1.BackgroundImage = SMClientSKin.FormToolStripBackImage;
            this.InitAptitudeKind();
            this._TradeBound = ECAPublic.GetLookupTable("{A292EB5A-45EC-4DCC-BC71-0BE6A9146B1E}");
            this._Trade = ECAPublic.GetLookupTable("{FCD06D59-F113-4604-ADF0-7E0A33B6FACD}");
            this._Level = ECAPublic.GetLookupTable("{F0CF85FB-F400-4FE1-A954-37DAD41DD863}");
            this.InitLevel();
            this.combAptitudeKind_SelectedIndexChanged(null, null);
        }

        private void InitAptitudeKind()
        {
            // Rows with AptitudeKindNum 1 are left out of the kind list.
            string sql = "SELECT AptitudeKindNum, AptitudeKindName FROM tbAptitudeKindDic WHERE (AptitudeKindNum <> 1)";
            DataSet table = ECAPublic.Database.ExecuteSql(sql);
            this.combAptitudeKind.DisplayMember = "AptitudeKindName";
            this.combAptitudeKind.ValueMember = "AptitudeKindNum";
            this.combAptitudeKind.DataSource = table.Tables[0].DefaultView;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCaseAptitudeAdd));
            this.toolStrip1 = new ToolStrip();
            this.tsbtnOK = new ToolStripButton();
            this.tsbtnClose = new ToolStripButton();
            this.label1 = new Label();
            this.combAptitudeKind = new ComboBox();
            this.label2 = new Label();
            this.combTrade = new ComboBox();
            this.label3 = new Label();
            this.combLevel = new ComboBox();
            this.label4 = new Label();
            this.cblSpeciality = new CheckedListBox();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsbtnOK, this.tsbtnClose });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x29f, 0x19);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.tsbtnOK.Image = (Image) resources.GetObject("tsbtnOK.Image");
            this.tsbtnOK.ImageTransparentColor = Color.Magenta;
            this.tsbtnOK.Name = "tsbtnOK";
            this.tsbtnOK.Size = new Size(0x33, 0x16);
            this.tsbtnOK.Text = "确定";
            this.tsbtnOK.Click += new EventHandler(this.tsbtnOK_Click);
            this.tsbtnClose.Image = (Image) resources.GetObject("tsbtnClose.Image");
            this.tsbtnClose.ImageTransparentColor = Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new Size(0x33, 0x16);
            this.tsbtnClose.Text = "关闭";
            this.tsbtnClose.Click += new EventHandler(this.tsbtnClose_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 0x37);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "资质类型";
            this.combAptitudeKind.FormattingEnabled = true;
            this.combAptitudeKind.Location = new Point(0x5f, 0x34);
            this.combAptitudeKind.Name = "combAptitudeKind";
            this.combAptitudeKind.Size = new Size(0xf6, 20);
            this.combAptitudeKind.TabIndex = 2;
            this.combAptitudeKind.SelectedIndexChanged += new EventHandler(this.combAptitudeKind_SelectedIndexChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(30, 0x6f);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x1d, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "行业";
            this.combTrade.FormattingEnabled = true;
            this.combTrade.Location = new Point(0x5f, 0x6c);
            this.combTrade.Name = "combTrade";
            this.combTrade.Size = new Size(0xf6, 20);
            this.combTrade.TabIndex = 2;
            this.combTrade.SelectedIndexChanged += new EventHandler(this.combTrade_SelectedIndexChanged);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(30, 0xaf);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x1d, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "等级";
            this.combLevel.FormattingEnabled = true;
            this.combLevel.Location = new Point(0x5f, 0xac);
            this.combLevel.Name = "combLevel";
            this.combLevel.Size = new Size(0xf6, 20);
            this.combLevel.TabIndex = 2;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x16c, 0x37);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x1d, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "专业";
            this.cblSpeciality.FormattingEnabled = true;
            this.cblSpeciality.Location = new Point(0x16e, 0x4d);
            this.cblSpeciality.Name = "cblSpeciality";
            this.cblSpeciality.Size = new Size(0x125, 0x84);
            this.cblSpeciality.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x29f, 0xde);
            base.Controls.Add(this.cblSpeciality);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.combLevel);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.combTrade);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.combAptitudeKind);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.toolStrip1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "frmCaseAptitudeAdd";
            this.Text = "资质审核";
            base.Load += new EventHandler(this.frmCaseAptitudeAdd_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Needs _Level to be loaded, which is why Load calls this only after the lookup fetch.
        /// </summary>
        private void InitLevel()
        {
            this.combLevel.DisplayMember = "TitleLevelName";
            this.combLevel.ValueMember = "TitleLevel";
            this.combLevel.DataSource = this._Level.DefaultView;
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Kind and trade must be selected, while the level is optional. The key prefix is 300, or
        /// 200 when the kind value is "1".
        /// </summary>
        private void tsbtnOK_Click(object sender, EventArgs e)
        {
            string AptypeBegin = "300";
            if (this.combAptitudeKind.SelectedValue == null)
            {
                MessageBox.Show("请选择证书类型!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                combAptitudeKind.Focus();
            }
            else
            {
                if (this.combAptitudeKind.SelectedValue.ToString().Equals("1"))
                {
                    AptypeBegin = "200";
                }
                if (this.combTrade.SelectedValue == null)
                {
                    MessageBox.Show("请选择资质申请行业!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    string TradeTypeNum = this.combTrade.SelectedValue.ToString();
                    string TradeBoundNum = "";
                    // A missing level is written as the literal text NULL in the key.
                    string TitleLevel = (this.combLevel.SelectedValue == null) ? "NULL" : this.combLevel.SelectedValue.ToString();
                    this._Add_GUID = "";
                    // Kind 3, trade 5, level 2 with bounds 7 and 9 checked gives
                    // '300-5-7-2','300-5-9-2'. With nothing checked it gives '300-5-NULL-2'.
                    if (this.cblSpeciality.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < this.cblSpeciality.CheckedItems.Count; i++)
                        {
                            DataRowView drv = this.cblSpeciality.CheckedItems[i] as DataRowView;
                            // A DBNull or empty bound number becomes NULL, so the key still has
                            // four parts.
                            TradeBoundNum = (!Convert.IsDBNull(drv["TradeBoundNum"]) && !string.IsNullOrEmpty(drv["TradeBoundNum"].ToString())) ? drv["TradeBoundNum"].ToString() : "NULL";
                            // Only the first key goes in without a leading comma.
                            if (i == 0)
                            {
                                this._Add_GUID = string.Concat(new object[] { "'", AptypeBegin, "-", TradeTypeNum, "-", TradeBoundNum, "-", TitleLevel, "'" });
                            }
                            else
                            {
                                this._Add_GUID = this._Add_GUID + string.Concat(new object[] { ",'", AptypeBegin, "-", TradeTypeNum, "-", TradeBoundNum, "-", TitleLevel, "'" });
                            }
                        }
                    }
                    else
                    {
                        TradeBoundNum = "NULL";
                        this._Add_GUID = "'" + AptypeBegin + "-" + TradeTypeNum + "-" + TradeBoundNum + "-" + TitleLevel + "'";
                    }
                    // This is reached only after both required checks pass; on a failed check the
                    // dialog stays open and Add_GUID keeps its earlier value.
                    base.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Exposes the checked list as a ListControl, so the trade handler binds it through
        /// DataSource, DisplayMember and ValueMember.
        /// </summary>
        private ListControl m_comboBox
        {
            get
            {
                return this.cblSpeciality;
            }
        }
    }
}
