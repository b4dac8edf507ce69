/*
 * Drives a review form for one company's qualification check: a record row identifies the company,
 * a check service fetches its linked key, personnel grids and any review saved earlier, and the
 * reviewer's ticks, texts and per-grid pass verdicts are gathered into one DataSet. Construction
 * must succeed in order: the key lookup, then GetControl, which fills the grids and registers the
 * editable controls in dictionaries, then the loaders that restore a saved review or prefill from
 * basic company data. UpdataCorpInfo rebuilds the shared DataSet from those dictionaries; saving
 * and printing both read it. With classnum set to 1 the form only checks and prints, and skips the
 * database save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EcaClientCSFramework;
using APCreaterContrl;
using EcaClientCSFramework.CSForm;
using System.Data;
using RALVAZA.Tools;
using RALVAZA.Tools.XML;
using RALVAZA.PrintI;
using EcaFramework.EcaModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace KCSJ
{
    public partial class frmcropcheck : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Panels whose controls GetControl scans; only the keys are used, the string values stay
        /// empty.
        /// </summary>
        private Dictionary<System.Windows.Forms.TableLayoutPanel, string> dic = new Dictionary<TableLayoutPanel, string>();
        /// <summary>
        /// Each UCAptitudControl found by GetControl, mapped to the DataSource table it held at
        /// scan time; InitCheckAptitude uses that table's name to find saved grid data.
        /// </summary>
        private Dictionary<UCAptitudControl, DataTable> gridcondic = new Dictionary<UCAptitudControl, DataTable>();
        /// <summary>
        /// Registered checkboxes with their default value 0, which UpdataCorpInfo writes when the
        /// box is unchecked.
        /// </summary>
        private Dictionary<CheckBox, int> checkdic = new Dictionary<CheckBox, int>();
        /// <summary>
        /// Registered textboxes with their default empty string, written by UpdataCorpInfo when the
        /// trimmed text is blank.
        /// </summary>
        private Dictionary<TextBox, string> textdic = new Dictionary<TextBox, string>();
        /// <summary>
        /// Review data: loaded from the saved AptitudeContent or rebuilt by UpdataCorpInfo, and
        /// merged into the Word template by GetFileName.
        /// </summary>
        private DataSet allds = null;
        private BizTypeInfo _BizType = null;
        private System.Data.DataRowView _cropinfo = null;
        private string cropid = null;
        private string cropbarcode = null;
        /// <summary>
        /// Static lookup table keyed by the same names SetTxtCheckValue passes to GetDicName
        /// ("ATypeNum", "TitleLevel"), each holding a list of three strings.
        /// </summary>
        private static Dictionary<string, List<string>> dicstr = new Dictionary<string, List<string>>();
        private string addguid = null;
        private DataSet UserData = null;
        private DataSet ZCData = null;
        /// <summary>
        /// Scratch reference for the static constructor; afterwards it points at the "TitleLevel"
        /// list.
        /// </summary>
        private static List<string> keyli = null;
        private Dictionary<string, string> corptypedic = new Dictionary<string, string>();//企业类别
        /// <summary>
        /// Re-check state shared by the loaders: 0 means not yet asked, 1 means the reviewer chose
        /// to review again so saved grid tables are not bound, 2 means saved grid tables are bound
        /// (also set after prefilling from basic data).
        /// </summary>
        private int i = 0;
        /// <summary>
        /// Fills dicstr once per process; a second Add of the same key would throw, which is why
        /// this runs in the static constructor and not per instance.
        /// </summary>
        static frmcropcheck()
        {
            keyli = new List<string>();
            keyli.Add("ATypeName");
            keyli.Add("ATypeNum");
            keyli.Add("tbAptitudeType");
            dicstr.Add("ATypeNum", keyli);
            keyli = new List<string>();
            keyli.Add("TitleLevelName");
            keyli.Add("TitleLevel");
            keyli.Add("tbCertTitleLevelDic");
            dicstr.Add("TitleLevel", keyli);

        }
        private CheckAptitudeI caI = null;
        private string FullCorpCode = null;
        /// <summary>
        /// 0 for the full review form; 1 for the reduced form from the second constructor, which
        /// skips the database save and prints with the "printcheck1" template.
        /// </summary>
        private int classnum = 0;
        /// <summary>
        /// Full review form: builds a CheckAptitudeKCSJ for the record's AptitudeNum, resolves the
        /// linked key, then fills grids, restores or prefills values, and asks about re-checking
        /// saved grids, in that order.
        /// </summary>
        public frmcropcheck(IECAPublic EcaPublic, BizTypeInfo bizType, System.Data.DataRowView cropinfo)
        {

            _EcaPublic = EcaPublic;
            _BizType = bizType;
            _cropinfo = cropinfo;
            InitializeComponent();
            dic.Add(tableLayoutPanel1, "");
            dic.Add(tableLayoutPanel2, "");
            dic.Add(tableLayoutPanel3, "");
            dic.Add(tableLayoutPanel4, "");
            dic.Add(tableLayoutPanel5, "");
            dic.Add(tableLayoutPanel6, "");
            dic.Add(tableLayoutPanel7, "");
            // Attaches the handler only when none is attached yet, so the grid never runs it twice
            // per double-click.
            if (grid_ryqk3_dt.RowDoubleClickEventHandler == null)
                grid_ryqk3_dt.RowDoubleClickEventHandler += new EventHandler<DataRowEventArgs>(gridView1_DoubleClick);
            if (grid_zdfzc4_dt.RowDoubleClickEventHandler == null)
                grid_zdfzc4_dt.RowDoubleClickEventHandler += new EventHandler<DataRowEventArgs>(gridView2_DoubleClick);
            if (grid_fzdfzc5_dt.RowDoubleClickEventHandler == null)
                grid_fzdfzc5_dt.RowDoubleClickEventHandler += new EventHandler<DataRowEventArgs>(gridView3_DoubleClick);
            corptypedic.Add("951", "200");
            corptypedic.Add("952", "200");
            corptypedic.Add("953", "200");
            this.BackColor = SMClientSKin.FormBackColor;
            // A database null becomes the text "NULL" before it is passed to CheckAptitudeKCSJ.
            string atyep = Convert.IsDBNull(_cropinfo["AptitudeNum"]) ? "NULL" : _cropinfo["AptitudeNum"].ToString();
            string buytype = Convert.IsDBNull(_cropinfo["TradeTypeNum"]) ? "NULL" : _cropinfo["TradeTypeNum"].ToString();
            string level = Convert.IsDBNull(_cropinfo["APLevel"]) ? "NULL" : _cropinfo["APLevel"].ToString();
            // When the row has both columns, Corpid wins because it is assigned second.
            if (_cropinfo.DataView.Table.Columns.Contains("AptitudeExperCensor"))
                cropid = _cropinfo["AptitudeExperCensor"].ToString();
            if (_cropinfo.DataView.Table.Columns.Contains("Corpid"))
                cropid = _cropinfo["Corpid"].ToString();
            FullCorpCode = _cropinfo["FullCorpCode"].ToString();
            caI = new CheckAptitudeKCSJ(atyep);
            addguid = caI.GetAdd_GUID(FullCorpCode, cropid);
            // Without the linked key no other data can be joined, so the form is disabled and the
            // loaders are skipped; the form still opens.
            if (string.IsNullOrEmpty(addguid))
            {
                SetControlEnable(false);
                MessageBox.Show("企业信息不完整,无法关联到其它数据!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // GetControl must run first, because the loaders walk the dictionaries it fills.
            GetControl();
            InitCheckCropInfo();
            InitCheckAptitude();


        }
        /// <summary>
        /// Reduced form for a supplied check service: keeps only tabPage2 and panel 3, drops the
        /// save and both reset buttons, and never calls InitCheckCropInfo. allds therefore starts
        /// null, and the loop in InitCheckAptitude ends at once.
        /// </summary>
        public frmcropcheck(DataRowView cropinfo, CheckAptitudeI CaI)
        {
            if (CaI != null)
                caI = CaI;
            _cropinfo = cropinfo;
            classnum = 1;
            InitializeComponent();
            dic.Add(tableLayoutPanel3, "");
            // Only panel 3 is registered above, so the pages removed here have no controls in the
            // dictionaries.
            this.tabControl1.TabPages.Remove(tabPage1);
            this.tabControl1.TabPages.Remove(tabPage3);
            this.tabControl1.TabPages.Remove(tabPage4);
            this.tabControl1.TabPages.Remove(tabPage5);
            this.tabControl1.TabPages.Remove(tabPage6);
            ((XtraTabPage)this.tabPage2).Text = "企业资质审查";
            this.toolStrip1.Items.Remove(this.bnt_ok);
            this.toolStrip1.Items.Remove(this.bnt_resertinfo);
            this.toolStrip1.Items.Remove(this.bnt_resert);
            grid_zdfzc4_dt.Title = "主导专业非注册人员";
            grid_fzdfzc5_dt.Title = "非主导专业的非注册人员";
            if (grid_zdfzc4_dt.RowDoubleClickEventHandler == null)
                grid_zdfzc4_dt.RowDoubleClickEventHandler += new EventHandler<DataRowEventArgs>(gridView2_DoubleClick);
            if (grid_fzdfzc5_dt.RowDoubleClickEventHandler == null)
                grid_fzdfzc5_dt.RowDoubleClickEventHandler += new EventHandler<DataRowEventArgs>(gridView3_DoubleClick);
            this.BackColor = SMClientSKin.FormBackColor;

            if (_cropinfo.DataView.Table.Columns.Contains("AptitudeExperCensor"))
                cropid = _cropinfo["AptitudeExperCensor"].ToString();
            if (_cropinfo.DataView.Table.Columns.Contains("Corpid"))
                cropid = _cropinfo["Corpid"].ToString();
            FullCorpCode = _cropinfo["FullCorpCode"].ToString();
            // caI is used without a null check, so a null CaI here throws.
            addguid = caI.GetAdd_GUID(FullCorpCode, cropid);
            if (string.IsNullOrEmpty(addguid))
            {
                SetControlEnable(false);
                MessageBox.Show("在你选中的行业下,没有找到相应的标准值!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GetControl();
            InitCheckAptitude();
        }
        /// <summary>
        /// 保存按钮的方法!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnt_ok_Click(object sender, EventArgs e)
        {
            // Saves and shows a success message when the service reports success.
            UpdataCorpInfo(true);
        }

        private void bnt_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 重设方法,会依次删除里面的数据源,然后更新,这里值作用一次控件控件!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnt_resert_Click(object sender, EventArgs e)
        {
            // Clears only the tab page on screen; controls on the other pages keep their values.
            if (MessageBox.Show("此次操作将重设所有可编辑项,要继续吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                return;
            // With no selected page, the first page is reset.
            XtraTabPage xtp = this.tabControl1.SelectedTabPage;
            if (xtp == null)
                xtp = this.tabControl1.TabPages[0];
            foreach (Control c in xtp.Controls)
            {
                GetChildControl(c, 1);
            }
        }
        /// <summary>
        /// 打印预览信息!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnt_print_Click(object sender, EventArgs e)
        {
            // Rebuilds allds from the current controls before printing; in the full form this also
            // saves, without a message.
            UpdataCorpInfo(false);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "word文档(*.doc)|*.doc";
            sfd.DefaultExt = ".xls";
            sfd.FileName = System.DateTime.Now.ToString("yyyy-MM-dd") + ".doc";
            string fileName = null;
            try
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    SetControlEnable(false);
                    fileName = sfd.FileName;
                    string tempfilename = this.GetFileName();
                    // GetFileName returns the literal "false" when the print component reports
                    // failure.
                    if (tempfilename.Equals("false"))
                    {
                        MessageBox.Show("暂时不能打印,可能是计算机没有安装Office!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        SetControlEnable(true);
                        return;
                    }
                    // Copies the generated document from the temporary folder to the chosen path,
                    // overwriting any existing file.
                    File.Copy(tempfilename, fileName, true);
                    MessageBox.Show("操作成功!");
                    SetControlEnable(true);
                    this.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                SetControlEnable(true);
            }
        }
        /// <summary>
        /// 重置企业信息!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnt_resertinfo_Click(object sender, EventArgs e)
        {
            InitCheckCropInfo();
        }
        /// <summary>
        /// 检查单位的初始化工作!
        /// </summary>
        private void InitCheckCropInfo()
        {
            cropbarcode = _cropinfo["barcode"].ToString();
            string cropname = _cropinfo["CorpName"].ToString();
            txt_crop_name.Text = cropname;
            //加载DataSet中包含的所有数据信息
            DataRow dr = caI.GetAptitudeContent(cropid, FullCorpCode);
            if (dr == null)
            {
                MessageBox.Show("未找到与此条记录配置的数据源!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                SetControlEnable(false);
                return;
            }
            // No saved review: the full form prefills from basic company data and sets the state
            // to 2, so InitCheckAptitude never asks about re-checking; the reduced form leaves the
            // controls empty.
            if (Convert.IsDBNull(dr["AptitudeContent"]))
            {
                if (classnum == 1) { return; }
                DataTable condt = caI.GetCorpBasiInfo(_cropinfo);
                SetTxtCheckValue(condt);
                i = 2;
                return;
            }
            #region 已审核的数据信息,或有资质信息的企业信息!
            // The saved bytes unserialize to an XML string, which is then read back as the DataSet
            // written by UpdataCorpInfo.
            byte[] content = (byte[])dr["AptitudeContent"];
            string xmlstr = (string)SeralizationObjectTool.UnSerializeObject(content);
            SerializableClassTools<DataSet> tool = new SerializableClassTools<DataSet>();
            allds = tool.CreateFromXMLString(xmlstr);
            DataRow checkrow = allds.Tables["CheckTable"].Rows[0];
            DataRow textrow = allds.Tables["TextTable"].Rows[0];

            // Only checkboxes with a matching CheckTable column are touched; each is cleared
            // first, then set only when the stored value is exactly "1".
            foreach (CheckBox cb in checkdic.Keys)
            {
                if (!checkrow.Table.Columns.Contains(cb.Name))
                    continue;
                cb.Checked = false;
                if (checkrow[cb.Name].ToString().Equals("1"))
                    cb.Checked = true;
            }

            foreach (TextBox text in textdic.Keys)
            {
                if (textrow.Table.Columns.Contains(text.Name))
                    text.Text = textrow[text.Name].ToString();
            }

            //建造师的数据

            foreach (DataTable dt in allds.Tables)
            {
                if (!dt.TableName.StartsWith("Table_Ucchild"))
                    continue;
                foreach (DataRow row in dt.Rows)
                {
                    string coname = row["Key"].ToString();
                    if (string.IsNullOrEmpty(coname))
                        continue;
                    UCAptitudControl ucap = this[coname] as UCAptitudControl;
                    if (ucap == null)
                        continue;
                    // A blank stored flag is read as 0; any other non-integer text makes int.Parse
                    // throw.
                    ucap.ISPass = string.IsNullOrEmpty(row["ISPass"].ToString()) ? 0 : int.Parse(row["ISPass"].ToString());
                    ucap.NoPassCause = row["PassCase"].ToString();
                }
            }
            #endregion
        }
        /// <summary>
        /// Prefills from basic company rows: shows the largest RegPrin with a 万元 suffix, lists
        /// every row's area and level as numbered lines, and ticks the checkbox for each known
        /// ATypeNum.
        /// </summary>
        private void SetTxtCheckValue(DataTable  dt)
        {
            if (dt.Rows.Count <= 0)
                return;
            // Sorting by RegPrin descending puts the row with the largest capital first, and that
            // row alone sets txt_scrdz.
            DataRow[] drs = dt.Select("", "RegPrin desc");
            string RegPrin = drs[0]["RegPrin"].ToString();
            // A blank value stays blank instead of showing a bare unit; for example "500" is shown
            // as "500 万元".
            txt_scrdz.Text =string.IsNullOrEmpty(RegPrin)?RegPrin: RegPrin + " 万元";
            // This local counter hides the field i of the same name; it only numbers the lines,
            // e.g. "1、" for the first row and "2、" for the second.
            int i = 1;
            StringBuilder sb = new StringBuilder();
            foreach (DataRow drss in drs)
            {
                string ATypeNum = drss["ATypeNum"].ToString();
                string arelevel = drss["AppArea"].ToString();
                string arelevelStr = "";
                GetDicName("TitleLevel", drss["AppLevel"].ToString(), ref arelevelStr);
                string ATypeStr = "";
                GetDicName("ATypeNum", drss["ATypeNum"].ToString(), ref ATypeStr);
                sb.AppendLine(i + "、" + arelevel + " " + arelevelStr);
                i++;
                // Type codes 1, 2, 13, 4 and 5 each tick one checkbox; any other code ticks
                // nothing, and boxes ticked earlier are never cleared here.
                switch (ATypeNum)
                {
                    case "1":
                        check_sqlx_hd.Checked = true;
                        break;
                    case "2":
                        check_sqlx_sj.Checked = true;
                        break;
                    case "13":
                        check_sqlx_yx.Checked = true;
                        break;
                    case "4":
                        check_sqlx_zx.Checked = true;
                        break;
                    case "5":
                        check_sqlx_qt.Checked = true;
                        break;
                    default:
                        break;
                }
            }
            // The indexer returns null when no control has this name, and then the list is not
            // shown.
            if (this["txt_arealeve"] != null)
                this["txt_arealeve"].Text = sb.ToString();
            // GetJsfzr reads dt.Rows[0] of the unsorted table, not the top row of the RegPrin
            // sort; the Count check above keeps that row present.
            GetJsfzr(dt);
        }
        /// <summary>
        ///检查单位基本情况审查初始化工作 方法!
        /// </summary>
        private void InitCheckAptitude()
        {
            if (addguid == null || string.IsNullOrEmpty(addguid))
            {
                MessageBox.Show("要审核的企业数据不完善!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                SetControlEnable(false);
                this.bnt_cancle.Enabled = true;
                return;
            }
            // Runs only when a saved review was loaded; for each grid whose table name appears in
            // it, the first match asks once whether to review again, and that answer holds for all
            // remaining grids.
            foreach (UCAptitudControl uc in gridcondic.Keys)
            {
                if (allds == null)
                    break;
                string key = gridcondic[uc].TableName;
                DataTable bigtable = allds.Tables[key];
                if (bigtable != null)
                {
                    if (i == 0)
                    {
                        if (MessageBox.Show("企业信息已被审查,要重新审查吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            i = 1;
                        else
                            i = 2;
                    }
                    // Answer No: the grid shows the saved table instead of freshly loaded data.
                    if (i == 2)
                    {
                        uc.DataSource = allds.Tables[key];
                    }
                }
            }
        }

        /// <summary>
        /// /计算当前行业,满足的条件!
        /// </summary>
        private void SetZCUer()
        {
            DataTable dt = new System.Data.DataTable();
            // Fills both the grid table and the ZCData set; gridView1_DoubleClick later searches
            // ZCData for the people behind a row.
            caI.GetZCUser(ref dt, ref ZCData, FullCorpCode, addguid);
            grid_ryqk3_dt.DataSource = dt;
        }
        /// <summary>
        /// 主导专业非注册、非主导专业的非注册!
        /// </summary>
        private void SetZDFZCUser()
        {
            // Used to blank repeated AptitudeType values, so each value is shown only on the first
            // row that carries it; for example A, A, B shows as A, blank, B, even when the repeats
            // are not adjacent.
            Dictionary<string, string> logodic = new Dictionary<string, string>();
            DataTable dt = new System.Data.DataTable();
            // Mode 1 fills the first grid and mode 2 the second; both calls write UserData, which
            // the double-click handlers search by Personneltype.
            caI.GetZdFzdUser(ref dt, ref UserData, FullCorpCode, addguid, 1);
            foreach (DataRow dr in dt.Rows)
            {
                string logo = dr["AptitudeType"].ToString();
                if (logodic.ContainsKey(logo))
                {
                    dr["AptitudeType"] = "";
                }
                else
                    logodic.Add(logo, "");
            }
            grid_zdfzc4_dt.DataSource = dt;
            grid_zdfzc4_dt.RefreshGrid();
            dt = new System.Data.DataTable();
            caI.GetZdFzdUser(ref dt, ref UserData, FullCorpCode, addguid, 2);

            logodic.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                string logo = dr["AptitudeType"].ToString();
                if (logodic.ContainsKey(logo))
                    dr["AptitudeType"] = "";
                else
                    logodic.Add(logo, "");

            }
            grid_fzdfzc5_dt.DataSource = dt;
            grid_zdfzc4_dt.RefreshGrid();

        }
        private void GetJsfzr(DataTable dt)
        {
            // Copies the first row's title, seniority and degree into the "2" textboxes, then
            // fills the "1" textboxes from columns of the same names returned by caI.GetJsfzr,
            // when it returns any row.
            string TechMan = dt.Rows[0]["TechMan"].ToString();
            string ProTitle = dt.Rows[0]["ProTitle"].ToString();
            string JobSeniority = dt.Rows[0]["JobSeniority"].ToString();
            string Degree = dt.Rows[0]["Degree"].ToString();
            this.txt_zyjsfzr_xl2.Text = Degree;
            this.txt_zyjsfzr_zc2.Text = ProTitle;
            this.txt_zyjsfzr_jl2.Text = JobSeniority;
            DataTable condt = new System.Data.DataTable();
            caI.GetJsfzr(ref condt, FullCorpCode);
            DataRow[] drs = condt.Select();
            if (drs.Length > 0)
            {
                this.txt_zyjsfzr_xl1.Text = drs[0]["txt_zyjsfzr_xl1"].ToString();
                this.txt_zyjsfzr_zc1.Text = drs[0]["txt_zyjsfzr_zc1"].ToString();
                this.txt_zyjsfzr_jl1.Text = drs[0]["txt_zyjsfzr_jl1"].ToString();
            }
            string sql = @"select Registeredcapital from tbcheckaptitude where Add_GUID='{0}'";
            // Single quotes in the key are doubled to keep them inside the SQL string literal; a
            // null key becomes an empty string.
            object obj = _EcaPublic.Database.ExecuteScalar(string.Format(sql, (this.addguid ?? "").Replace("'", "''")));
            string bzz = obj == null ? "" : obj.ToString();
            // A missing or blank result stays blank; otherwise the 万元 unit is appended.
            this.txt_bzz.Text = string.IsNullOrEmpty(bzz) ? bzz : bzz + " 万元";
        }
        /// <summary>
        /// 找到给定名称的控件,遍历所有控件!
        /// </summary>
        /// <param name="conname"></param>
        /// <returns></returns>
        private Dictionary<string, Control> finddic = new Dictionary<string, Control>();
        /// <summary>
        /// Finds a control by name anywhere under the form, caching every answer in finddic, misses
        /// as null included; a control named after a cached miss is not found later, and GetControl
        /// seeds the cache ahead of time.
        /// </summary>
        private Control this[string conname]
        {
            get
            {
                if (finddic.ContainsKey(conname))
                    return finddic[conname];
                foreach (Control trol in this.Controls)
                {
                    Control tol = GetChildControl(trol, conname);
                    if (tol != null)
                    {
                        finddic.Add(conname, tol);
                        return tol;
                    }
                }
                finddic.Add(conname, null);
                return null;
            }
        }
        /// <summary>
        /// Depth-first search that tests a control's descendants before the control itself; trol is
        /// never compared, only what lies below it.
        /// </summary>
        private Control GetChildControl(Control trol, string conname)
        {
            foreach (Control c in trol.Controls)
            {
                if (c.Controls.Count > 0)
                {
                    Control found = GetChildControl(c, conname);
                    if (found != null)
                        return found;
                }
                if (c.Name.Equals(conname))
                {
                    return c;
                }
            }
            return null;
        }
        /// <summary>
        /// 向数据库中更新操作,存储操作!
        /// </summary>
        private void UpdataCorpInfo(bool isshowmessage)
        {
            // Starts from a fresh DataSet, so only the controls registered in the dictionaries and
            // grids are kept; earlier loaded tables are dropped.
            allds = new DataSet();
            DataTable checktable = new DataTable();
            checktable.TableName = "CheckTable";
            DataTable textTalbe = new DataTable();
            textTalbe.TableName = "TextTable";
            allds.Tables.Add(checktable);
            allds.Tables.Add(textTalbe);
            DataRow crow = checktable.NewRow();
            DataRow trow = textTalbe.NewRow();
            // One int column per checkbox: 1 when checked, otherwise the default 0 stored in
            // checkdic.
            foreach (CheckBox cb in checkdic.Keys)
            {
                checktable.Columns.Add(cb.Name, typeof(int));
                crow[cb.Name] = checkdic[cb];
                if (cb.Checked)
                    crow[cb.Name] = 1;
            }
            // One string column per textbox: the trimmed text, or the stored default when the
            // trimmed text is empty.
            foreach (TextBox tb in textdic.Keys)
            {
                textTalbe.Columns.Add(tb.Name, typeof(string));
                trow[tb.Name] = textdic[tb];
                if (!string.IsNullOrEmpty(tb.Text.Trim()))
                    trow[tb.Name] = tb.Text.Trim();
            }
            checktable.Rows.Add(crow);
            textTalbe.Rows.Add(trow);
            int i = 0;
            // Each grid adds two tables: "Table_Ucchild" plus a running index (0, 1, …, in
            // dictionary order) holding its verdict row keyed by the control's name, and a copy of
            // its grid data named after the control. InitCheckCropInfo reads the first kind.
            foreach (UCAptitudControl uc in gridcondic.Keys)
            {
                DataTable datatable = new DataTable();
                datatable.TableName = "Table_Ucchild" + i;
                DataColumn[] datacolumns = new DataColumn[] { new DataColumn("ISPass", typeof(int)), new DataColumn("PassCase", typeof(string)), new DataColumn("Key", typeof(string)) };
                datatable.Columns.AddRange(datacolumns);
                DataRow datarow = datatable.NewRow();
                datarow["ISPass"] = uc.ISPass;
                datarow["PassCase"] = uc.NoPassCause;
                datarow["Key"] = uc.Name;
                datatable.Rows.Add(datarow);
                if (allds.Tables.Contains(datatable.TableName))
                    allds.Tables.Remove(datatable.TableName);
                allds.Tables.Add(datatable.Copy());
                i++;
                DataTable gridtable = uc.GetGridDataSource();
                // Renames the table returned by the control itself, then adds a copy, because a
                // DataTable already owned by another DataSet cannot be added to a second one.
                gridtable.TableName = uc.Name;
                if (allds.Tables.Contains(gridtable.TableName))
                    allds.Tables.Remove(gridtable.TableName);
                allds.Tables.Add(gridtable.Copy());
            }
            try
            {
                // The reduced form stops after building allds, so printing still has data but
                // nothing is sent to the service.
                if (classnum == 1)
                {

                    return;
                }
                // A failed save without an exception shows nothing; exceptions are reported in the
                // catch below.
                bool flag = caI.UpDataAptitude(allds, cropid);
                if (isshowmessage && flag)
                    MessageBox.Show("操作成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception enx)
            {
                MessageBox.Show(enx.Message);
            }
        }
        #region 遍历控件
        /// <summary>
        /// 遍历控件!将里面的控件存到字典里面!
        /// </summary>
        private void GetControl()
        {
            // Loads the personnel grids first, then registers editable controls.
            SetZCUer();
            SetZDFZCUser();
            foreach (TableLayoutPanel tl in dic.Keys)
            {
                foreach (Control c in tl.Controls)
                {
                    // Looks only two levels below each panel, at the panel's children's children;
                    // deeper controls are not registered.
                    foreach (Control con in c.Controls)
                    {
                        // The exact-type test leaves out subclasses of CheckBox and TextBox.
                        if (con.GetType() == typeof(CheckBox) || con.GetType() == typeof(TextBox))
                        {
                            if (!finddic.ContainsKey(con.Name))
                                finddic.Add(con.Name, con);
                            CheckBox ckb = con as CheckBox;
                            TextBox txb = con as TextBox;
                            if (ckb != null)
                            {
                                if (!checkdic.ContainsKey(ckb))
                                {
                                    checkdic.Add(ckb, 0);
                                }
                                continue;
                            }
                            if (txb != null)
                            {
                                if (!textdic.ContainsKey(txb))
                                {
                                    textdic.Add(txb, "");
                                }
                                continue;
                            }
                        }
                        // Grid controls keep the DataSource table they hold at this moment;
                        // InitCheckAptitude later uses its name.
                        if (con.GetType() == typeof(UCAptitudControl))
                        {
                            if (!finddic.ContainsKey(c.Name))
                                finddic.Add(con.Name, con);
                            UCAptitudControl uccolintrol = (UCAptitudControl)con;
                            if (!gridcondic.ContainsKey(uccolintrol))
                            {
                                DataTable dt = uccolintrol.DataSource;
                                gridcondic.Add(uccolintrol, dt);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Walks every descendant of trol; mode 1 unchecks each CheckBox and empties each TextBox
        /// of exactly those types, and other modes change nothing.
        /// </summary>
        private void GetChildControl(Control trol, int type)
        {
            foreach (Control c in trol.Controls)
            {
                if (c.Controls.Count > 0)
                    GetChildControl(c, type);
                switch (type)
                {
                    case 1:
                        if (c.GetType() == typeof(CheckBox) || c.GetType() == typeof(TextBox))
                        {
                            CheckBox ckb = c as CheckBox;
                            TextBox txb = c as TextBox;
                            if (ckb != null)
                            {
                                ckb.Checked = false;
                                break;
                            }
                            if (txb != null)
                                txb.Text = "";
                        }
                        break;
                    case 2:
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens the people behind a row of the first non-registered staff grid, showing the first
        /// UserData table that has a Personneltype '1' row with a matching specialty.
        /// </summary>
        protected void gridView2_DoubleClick(object sender, DataRowEventArgs e)
        {

            Dictionary<string, string> outitemsdic = new Dictionary<string, string>();
            outitemsdic.Add("UserName", "姓名");
            outitemsdic.Add("SexName", "性别");
            outitemsdic.Add("Age", "年龄");
            outitemsdic.Add("TechTitleName", "职称");
            outitemsdic.Add("Degree", "学历");
            outitemsdic.Add("LearnSpec", "所学专业");
            outitemsdic.Add("SpecialityNum", "从事专业");
            outitemsdic.Add("WorkYear", "设计工龄");
            outitemsdic.Add("IDCard", "身份证号");
            DataRow dr = e.Row;
            DataTable userds = null;
            // Rows without a count value have no people to show.
            if (string.IsNullOrEmpty(dr["PersonnelCount_RD"].ToString()))
                return;
            // The second column of the grid row holds the value compared with each person's
            // specialty.
            string cer = dr[1].ToString();
            bool jf = false;
            foreach (DataTable dt in UserData.Tables)
            {
                if (jf)
                    break;
                foreach (DataRow drs in dt.Select("Personneltype='1'"))
                {
                    // SpecialityNum is used when present, otherwise SpecialityName, otherwise an
                    // empty string, which matches only an empty key.
                    string certify_num = drs.Table.Columns.Contains("SpecialityNum") ? drs["SpecialityNum"].ToString() : drs.Table.Columns.Contains("SpecialityName") ? drs["SpecialityName"].ToString() : "";
                    if (certify_num.Equals(cer))
                    {
                        userds = dt;
                        jf = true;
                        break;
                    }
                }
            }
            if (userds == null || userds.Rows.Count <= 0)
                return;
            string corpname = _cropinfo["CorpName"].ToString();
            // The whole matching table is passed to the dialog, with outitemsdic mapping its
            // columns to the shown headers.
            frmUserinfo fu = new frmUserinfo(corpname, cer, userds, outitemsdic, 0);
            fu.ShowDialog();

        }
        /// <summary>
        /// Same as gridView2_DoubleClick for the second grid, matching Personneltype '2' rows.
        /// </summary>
        protected void gridView3_DoubleClick(object sender, DataRowEventArgs e)
        {

            Dictionary<string, string> outitemsdic = new Dictionary<string, string>();
            outitemsdic.Add("UserName", "姓名");
            outitemsdic.Add("SexName", "性别");
            outitemsdic.Add("Age", "年龄");
            outitemsdic.Add("TechTitleName", "职称");
            outitemsdic.Add("Degree", "学历");
            outitemsdic.Add("LearnSpec", "所学专业");
            outitemsdic.Add("SpecialityNum", "从事专业");
            outitemsdic.Add("WorkYear", "设计工龄");
            outitemsdic.Add("IDCard", "身份证号");
            DataRow dr = e.Row;
            DataTable userds = null;
            if (string.IsNullOrEmpty(dr["PersonnelCount_RD"].ToString()))
                return;
            string cer = dr[1].ToString();
            bool jf = false;
            foreach (DataTable dt in UserData.Tables)
            {
                if (jf)
                    break;
                foreach (DataRow drs in dt.Select("Personneltype='2'"))
                {
                    string certify_num = drs.Table.Columns.Contains("SpecialityNum") ? drs["SpecialityNum"].ToString() : drs.Table.Columns.Contains("SpecialityName") ? drs["SpecialityName"].ToString() : "";
                    if (certify_num.Equals(cer))
                    {
                        userds = dt;
                        jf = true;
                        break;
                    }
                }
            }
            if (userds == null || userds.Rows.Count <= 0)
                return;
            string corpname = _cropinfo["CorpName"].ToString();
            frmUserinfo fu = new frmUserinfo(corpname, cer, userds, outitemsdic, 0);
            fu.ShowDialog();

        }
        /// <summary>
        /// Opens the registered engineers behind a row of the registered staff grid, matched by
        /// engineer type in ZCData.
        /// </summary>
        protected void gridView1_DoubleClick(object sender, DataRowEventArgs e)
        {

            Dictionary<string, string> outitemsdic = new Dictionary<string, string>();
            outitemsdic.Add("UserName", "姓名");
            outitemsdic.Add("Age", "年龄");
            outitemsdic.Add("SpecialityNum", "从事专业");
            outitemsdic.Add("zcdj", "注册类型");
            outitemsdic.Add("RegSealNum", "印章号");
            outitemsdic.Add("IsRetire", "是否退休");
            outitemsdic.Add("IDCard", "身份证号");
            DataRow dr = e.Row;
            DataTable userds = null;
            // Rows whose count is blank or "0" open nothing.
            if (!(string.IsNullOrEmpty(dr["gridryqk3_rd"].ToString()) || dr["gridryqk3_rd"].ToString().Equals("0")))
            {
                string cer = dr["RegEngineerTypeNum"].ToString();
                bool jf = false;
                foreach (DataTable dt in ZCData.Tables)
                {
                    if (jf)
                        break;
                    foreach (DataRow row in dt.Select())
                    {
                        // DataTable column lookups fall back to case-insensitive matching, so this
                        // spelling still finds a RegEngineerTypeNum column.
                        if (!row.Table.Columns.Contains("RegEngineerTYpeNum"))
                            continue;
                        if (row["RegEngineerTYpeNum"].ToString().Equals(cer))
                        {
                            userds = dt;
                            jf = true;
                            break;
                        }
                    }
                }
                if (userds == null || userds.Rows.Count <= 0)
                    return;
                string corpname = _cropinfo["CorpName"].ToString();
                // Mode 1 with an empty second argument, unlike the specialty dialogs, which pass
                // the matched value and mode 0.
                frmUserinfo fu = new frmUserinfo(corpname, "", userds, outitemsdic, 1);
                fu.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the printable document: copies the stored template to MODELDOC under the program
        /// folder, merges allds into it, deletes the template copy and returns the path of the
        /// result in MODELDOC\temp.
        /// </summary>
        private string GetFileName()
        {
            if (allds == null)
            {
                MessageBox.Show("未找到数据源", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return "";
            }
            string dirpath = Application.StartupPath.ToString() + @"\MODELDOC\";
            if (!System.IO.Directory.Exists(dirpath))
                System.IO.Directory.CreateDirectory(dirpath);
            // A second-resolution timestamp such as 20240101120000.doc names the template copy and
            // is also given to the print object.
            string path = System.DateTime.Now.ToString("yyyyMMddHHmmss");
            string filepath = dirpath + path + ".doc";
            string modeltype = "printcheck";
            // The reduced form uses the template named "printcheck1".
            if (classnum == 1)
                modeltype += "1";
            System.IO.Stream outstream = ConfigResMan.ModelResMan[modeltype, EnumECAConfig.LocalData];
            if (outstream == null)
            {
                MessageBox.Show("模板文件读取失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return "";
            }

            string filepath2 = filepath;
            string folderPath = "";
            PrintInterface printInterface = new PrintObject("BELRALIN", "", false, path, 1);
            printInterface.GetModelFile(filepath, outstream, ref folderPath);
            // Print can change filepath; the text "false" signals failure and goes back to the
            // caller unchanged.
            printInterface.Print(ref filepath, "", allds);
            if (filepath.Equals("false"))
            {
                return filepath;
            }
            // Deletes the template copy that GetModelFile wrote under the original name.
            File.Delete(filepath2);
            // The result is expected under MODELDOC\temp with the file name that Print returned.
            dirpath = System.IO.Path.Combine(dirpath, "temp\\" + Path.GetFileName(filepath));
            return dirpath;
        }

    }
}
