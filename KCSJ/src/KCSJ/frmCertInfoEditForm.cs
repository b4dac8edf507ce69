/*
 * Edits one company certificate record held in CurRowView, together with its list of trade rows,
 * and uploads the certificate and company details as XML through the CertPrint object. The
 * constructor runs InitForm to set up the combos and the effective-date box. OnLoad wires the
 * handlers through InitFormEvents, then hides save, upload and grid buttons based on ISNewAP, the
 * user's role, a creator digit taken from CertCode, the remote certificate state and the
 * navigation node. The upload handler validates first, and that validation also writes
 * tbCorpBasicInfo through SaveModifyedCorpInfo. It then runs the base save steps, builds XML with
 * GetCertInfoXML and GetCorpBasicInfoXML, and calls the approval or change service depending on
 * IsHZOperate. The add, edit and delete handlers change tbCaseCertListInfo rows and refresh the
 * grid and the CertTradeRange text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using EcaClientCSFramework.CSForm;
using System.Xml;
using EcaClientCSFramework;
using System.Data;
using System.IO;
using EcaClientCSFramework.Controls;
using DevExpress.XtraTab;
using CertPrintManage.OperationLogic;
using KCSJ.Common;

namespace KCSJ
{
    /// <summary>
    /// Edit form for a single certificate row, built on frmECAEditForm; every control is reached by
    /// name through the base indexer this["..."].
    /// </summary>
    public class frmCertInfoEditForm : frmECAEditForm
    {
        /// <summary>
        /// Cached once in the constructor; InitForm uses it only for records whose IsNewAp is not
        /// "1", to show the stored effective date as text.
        /// </summary>
        private TextBox txtCertEffectDate;
        /// <summary>
        /// Public and false unless a caller sets it. It is read in OnLoad, which skips the remote
        /// state lookup when it is true, in the upload handler, which picks which service to call,
        /// and in SaveModifyedCorpInfo, which adds memo notes only when it is true.
        /// </summary>
        public bool IsHZOperate =false;
        //行业操作判断变量：true为核准，false为变更
        private string strOldAwardDate = "";
        /// <summary>
        /// Trimmed company name captured alongside strOldAwardDate. A non-empty value is what lets
        /// SaveModifyedCorpInfo detect a rename.
        /// </summary>
        private string strOldCorpName = "";
        /// <summary>
        /// Caches the effective-date text box, then configures the controls through InitForm before
        /// the form is shown, so OnLoad finds the combos already filtered.
        /// </summary>
        public frmCertInfoEditForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
            : base(doc, ecaPublic, bizData, drv)
        {
            txtCertEffectDate =(TextBox)this["txtCertEffectDate"];
            InitForm();
        }

        /// <summary>
        /// Shows the certificate tab, then decides which editing buttons stay visible. The later
        /// checks (remote state, navigation node) can only hide more, never re-show.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Handlers are attached after base.OnLoad. Calling this again would subscribe each
            // handler a second time and make it fire twice.
            InitFormEvents();
            ((XtraTabControl)this["tabControl"]).SelectedTabPage = (XtraTabPage)this["tab_tpCertInfo"];
           
            // DataRowView column lookup falls back to a case-insensitive match, which is why
            // "ISNewAP", "IsNewAp" and "SERVERCERTNUM" all resolve here and elsewhere.
            string strIsNewAP = CurRowView["ISNewAP"].ToString();
            string strCertCode = CurRowView["CertCode"].ToString();
            string strRoleID = ECAPublic.Login.CurUser.RoleID;
            ToolStripItem uploadbtn = this.ToolStrip.Items["btnUpCertInfo"];
            ToolStripItem btnsave = this.ToolStrip.Items["btnSave"];
            if (strIsNewAP == "1")
            {
                // Creator digit: the second character of CertCode, or the third when the second is
                // "W"/"w". For example, "X1..." gives "1" and "XW2..." gives "2". CertCode must be
                // long enough or Substring throws.
                string createRole = strCertCode.Substring(1, 1);
                if (createRole.ToUpper() == "W")
                {
                    createRole = strCertCode.Substring(2, 1);
                }
                // Role "3" may save and upload only certificates whose creator digit is "1". Roles
                // "2", "9" and "5" may do so only for digit "2", and otherwise also lose the grid
                // add and delete buttons.
                if (strRoleID == "3")//建设部级
                {                    
                    if (createRole == "1")
                    {
                        btnsave.Visible = true;
                        uploadbtn.Visible = true;
                    }
                    else
                    {
                        btnsave.Visible = false;
                        uploadbtn.Visible = false;
                    }
                }
                else if (strRoleID == "2" || strRoleID == "9" || strRoleID == "5")//省级
                {
                    if (createRole == "2")
                    {
                        btnsave.Visible = true;
                        uploadbtn.Visible = true;
                    }
                    else
                    {
                        btnsave.Visible = false;
                        uploadbtn.Visible = false;

                        this["btnSubAdd"].Visible = false;
                        this["btnSubDelete"].Visible = false;
                    }
                }
                else
                {
                    // Any other role loses Save only; the upload button keeps its designer
                    // visibility.
                    btnsave.Visible = false;
                }
                // The title-level combo and its label are hidden for every new-style certificate.
                this["cmbTitleLevel"].Visible = false;
                this["lbTitleLevel"].Visible = false;
                //证书信息是否上传
                string strIsUpload = CurRowView["IsUpload"].ToString();
                // Reports whether the last upload succeeded. The exact "uploaded" text is also
                // what OnClosing compares against.
                if (strIsUpload == "1")
                {
                    this["lbIsUpload"].Text = "证书信息已上传！";
                }
                else
                {
                    this["lbIsUpload"].Text = "证书信息未上传！";
                }
                
                // Fills the trade grid before the snapshots are taken.
                BindNewApGridView();
                // The snapshots are taken after loading so that SaveModifyedCorpInfo can compare
                // later edits with the values the form opened with.
                this.strOldAwardDate = this["dtpAwardDate"].Text;
                this.strOldCorpName = this["txtCorpName"].Text.Trim();

                //根据证书状态禁止修改
                if (!IsHZOperate)
                {
                    string message = "";
                    string certType = "";
                    string certTypeNum = CurRowView["CertTypeNum"].ToString();
                    // Maps the local type code to the service's code: 200→"1", 300→"2", 801→"6".
                    // Any other code leaves certType "" and passes that to GetCertInfo. The upload
                    // handler uses the same mapping.
                    switch (certTypeNum)
                    {
                        case "200": certType = "1"; break;
                        case "300": certType = "2"; break;
                        case "801": certType = "6"; break;
                    }
                    string corpCode = CurRowView["CorpCode"].ToString();
                    CertPrintManage.OperationLogic.MainLogic mainLogic = CertPrintManage.OperationLogic.MainLogic.CreateInstance();                   
                    DataSet ds = mainLogic.GetCertInfo(certType, corpCode, this["txtCertCode"].Text, out message);
                    // A null DataSet or an empty first table leaves the buttons as set above.
                    if (ds != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            string certStateID = ds.Tables[0].Rows[0]["CertStateID"].ToString();
                            // Remote states 2, 3, 4 and 5 make the form read-only: saving,
                            // uploading and every grid button are hidden.
                            if (certStateID == "2" ||
                            certStateID == "3" ||
                            certStateID == "4" ||
                            certStateID == "5")
                            {
                                btnsave.Visible = false;
                                uploadbtn.Visible = false;

                                this["btnSubAdd"].Visible = false;
                                this["btnSubDelete"].Visible = false;
                                this["btnSubRefresh"].Visible = false;
                                this["btnSubExport"].Visible = false;
                                DataGridView xgrid = (DataGridView)this["dataGridView1"];
                                if (xgrid != null)
                                {
                                    // Detaching the handler blocks the double-click editor too.
                                    // Removal works because a new delegate to the same method and
                                    // instance compares equal to the one added in InitFormEvents.
                                    xgrid.CellDoubleClick -= new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Non-new records never upload from this form; the grid caption is also
                // relabelled.
                if (uploadbtn != null)
                {
                    uploadbtn.Visible = false;
                }
                this["lbInfo"].Text = "证书行业";
            }

            // When opened from navigation, Tag holds a FormMan. One specific navigation node ID
            // locks the form the same way as the remote states, whatever the checks above decided.
            if (this.Tag != null)
            {
                if ((this.Tag as FormMan).Node.BizNav.ID == "{0F7D65F8-8537-42CA-BF38-633D1DBCE0BE}")
                {
                     btnsave.Visible = false;
                     uploadbtn.Visible = false;

                     this["btnSubAdd"].Visible = false;
                     this["btnSubDelete"].Visible = false;
                     this["btnSubRefresh"].Visible = false;
                     this["btnSubExport"].Visible = false;
                     DataGridView xgrid = (DataGridView)this["dataGridView1"];
                     if (xgrid != null)
                     {
                         xgrid.CellDoubleClick -= new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
                     }
                }
            }
        }
        /// <summary>
        /// Rebuilds the trade grid's three columns from scratch each call (Columns.Clear first), so
        /// repeated refreshes do not stack duplicate columns.
        /// </summary>
        private void BindNewApGridView()
        {
            string strCertType = CurRowView["CertTypeNum"].ToString();
            string strServerCertNum = CurRowView["ServerCertNum"].ToString();
            string strCorpID = CurRowView["CorpID"].ToString();
            DataGridView grid;
            DataGridViewTextBoxColumn xcol1, xcol2, xcol3;
            
            // Type 801 shows joined display names and is bound directly to a query result. Other
            // types show raw TradeTypeNum and TitleLevel values and go through the framework's
            // BindGridView.
            if (strCertType == "801")
            {
                grid = (DataGridView)this["dataGridView1"];
                grid.Columns.Clear();
                xcol1 = new DataGridViewTextBoxColumn();
                xcol1.Name = "colTradeTypeNum";
                xcol1.HeaderText = "行业名称";
                xcol1.DataPropertyName = "TradeTypeName";
                xcol1.Width = 150;
                grid.Columns.Add(xcol1);
                xcol2 = new DataGridViewTextBoxColumn();
                xcol2.Name = "colTitleLevel";
                xcol2.HeaderText = "资质等级";
                xcol2.DataPropertyName = "TitleLevelName";
                xcol2.Width = 150;
                grid.Columns.Add(xcol2);
                xcol3 = new DataGridViewTextBoxColumn();
                xcol3.Name = "colIsPriTrade";
                xcol3.HeaderText = "是否主行业";
                xcol3.DataPropertyName = "IsPriTradeName";
                xcol3.Width = 150;
                grid.Columns.Add(xcol3);

                // Rows are limited to this certificate and company. IsPriTradeName becomes 否 for 0
                // and 是 for 1, and any other value yields a null name.
                string SQL = @"Select tbCaseCertListInfo.*, tbTradeTypeDic.TradeTypeName, tbCertTitleLevelDic.TitleLevelName,CASE tbCaseCertListInfo.IsPriTrade WHEN 0 THEN '否' WHEN 1 THEN '是' END AS IsPriTradeName  from tbCaseCertListInfo tbCaseCertListInfo  Left Outer Join tbTradeTypeDic tbTradeTypeDic on tbCaseCertListInfo.TradeTypeNum=tbTradeTypeDic.TradeTypeNum  Left Outer Join tbCertTitleLevelDic tbCertTitleLevelDic on tbCaseCertListInfo.TitleLevel=tbCertTitleLevelDic.TitleLevel  where ServerCertNum='{0}' and CorpID = '{1}' ORDER BY tbCaseCertListInfo.CorpID, tbCaseCertListInfo.ServerCertNum, tbCaseCertListInfo.TradeTypeNum";
                DataSet ds = ECAPublic.Database.ExecuteSql(string.Format(SQL, EscapeSql(strServerCertNum), EscapeSql(strCorpID)));

                // The grid binds to the DataTable itself; DataBoundItem on a row is therefore a
                // DataRowView, which the edit and delete handlers rely on.
                grid.DataSource = ds.Tables[0];
            }
            else
            {
                grid = (DataGridView)this["dataGridView1"];
                grid.Columns.Clear();
                xcol1 = new DataGridViewTextBoxColumn();
                xcol1.Name = "colTradeTypeNum";
                xcol1.HeaderText = "行业名称";
                xcol1.DataPropertyName = "TradeTypeNum";
                xcol1.Width = 150;
                grid.Columns.Add(xcol1);
                xcol2 = new DataGridViewTextBoxColumn();
                xcol2.Name = "colTradeBoundName";
                xcol2.HeaderText = "专业名称";
                xcol2.DataPropertyName = "TradeBoundName";
                xcol2.Width = 150;
                grid.Columns.Add(xcol2);
                xcol3 = new DataGridViewTextBoxColumn();
                xcol3.Name = "colTitleLevel";
                xcol3.HeaderText = "资质等级";
                xcol3.DataPropertyName = "TitleLevel";
                xcol3.Width = 150;
                grid.Columns.Add(xcol3);

                // Uses the ECAGridView definition stored in the grid's Tag.
                ECAGridView ecaGrid = grid.Tag as ECAGridView;
                this.BindGridView(ecaGrid);
            }
        }

        /// <summary>
        /// Attaches each sub-grid handler only when the named control exists, so a layout without
        /// some of the buttons still loads.
        /// </summary>
        protected void InitFormEvents()
        {
            Button uploadbutton = (Button)this["btnUpCertInfo"];
            if (uploadbutton != null)
            {
                uploadbutton.Click += new EventHandler(btnUpCertInfo_Click);
            }
            DataGridView grid = (DataGridView)this["dataGridView1"];
            if ( grid!= null)
            {
                grid.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            }
            Button btnSubAdd = (Button)this["btnSubAdd"];
            if (btnSubAdd != null)
            {
                btnSubAdd.Click += new EventHandler(btnSubAdd_Click);
            }
            Button btnSubDelete = (Button)this["btnSubDelete"];
            if (btnSubDelete != null)
            {
                btnSubDelete.Click += new EventHandler(btnSubDelete_Click);
            }
            Button btnSubRefresh = (Button)this["btnSubRefresh"];
            if (btnSubRefresh != null)
            {
                btnSubRefresh.Click += new EventHandler(btnSubRefresh_Click);
            }
            Button btnSubExport = (Button)this["btnSubExport"];
            if (btnSubExport != null)
            {
                btnSubExport.Click += new EventHandler(btnSubExport_Click);
            }
        }
        /// <summary>
        /// Sets up the controls once from the constructor; any exception is shown in a message box
        /// rather than stopping construction.
        /// </summary>
        private void InitForm()
        {
            try
            {
                ((ComboBox)this["cmbCity"]).DropDownStyle = ComboBoxStyle.DropDownList;
                ((ComboBox)this["cmbPrincipalUnit"]).DropDownStyle = ComboBoxStyle.DropDownList;
                ((ComboBox)this["cmbEconType"]).DropDownStyle = ComboBoxStyle.DropDownList;
                // New certificates restrict the type combo to codes 200, 300 and 801 through the
                // dictionary filter, then select the record's own type.
                if (CurRowView["ISNewAP"].ToString() == "1")//新证
                {
                    string strDict2 = "200,300,801";
                    string certTypeNum = CurRowView["CertTypeNum"].ToString();
                    ECAComboBox cerTypeNumcmb = (base["cmbCertType"].Tag as ECAComboBox);
                    if (cerTypeNumcmb != null)
                    {
                        cerTypeNumcmb.DictFilter = "CertTypeNum in (" + strDict2 + ")";
                    }
                    (this["cmbCertType"] as ComboBox).SelectedValue = certTypeNum;
                }
                // Type and certificate code cannot be edited for any record; DataValidating still
                // checks the code for emptiness and duplicates.
                this["cmbCertType"].Enabled = false;
                this["txtCertCode"].Enabled = false;
                
                // Older records show the effective date in a separate text box brought in front of
                // the other controls. The stored value is parsed and reformatted as yyyy-MM-dd,
                // and a DBNull gives an empty box.
                if (CurRowView["IsNewAp"].ToString() != "1") 
                {
                    txtCertEffectDate.Visible = true;
                    txtCertEffectDate.BringToFront();
                    if (CurRowView["CertEffectDate"] != System.DBNull.Value)
                    { 
                        txtCertEffectDate.Text =DateTime.Parse(CurRowView["CertEffectDate"].ToString()).ToString("yyyy-MM-dd");
                        
                    }
                    else
                    {
                        txtCertEffectDate.Text ="";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        //上传证书信息
        private void btnUpCertInfo_Click(object sender, EventArgs e)
        {
            // The whole local save must succeed before anything is sent. Any exception in this
            // block shows 保存失败 and stops the upload.
            try
            {
                // CheckData runs first, then DataValidating, which also writes company data to
                // tbCorpBasicInfo. If either returns false, nothing further happens.
                if (CheckData(CurData.Tables[0].Rows[0], this) //检测值
                       && DataValidating())//检验Form的输入有效性
                {
                    // BeforeSave sets CertStatusNum and resets IsUpload before SaveData writes the
                    // row. AcceptChanges then marks the data as unchanged.
                    BeforeSave();
                    SaveData();//保存form数据
                    SaveGridViewData();//保存子表数据
                    CurData.AcceptChanges();
                    AfterSave();
                    AfterSaveAll();
                }
                else
                {
                    return;
                }
            }
            catch
            {
                MessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return ;
            }
            // Type 801 requires at least one row with IsPriTrade=1. The local save has already
            // been committed at this point, so this check blocks only the upload.
            if (CurRowView["CertTypeNum"].ToString() == "801")
            {
                //验证行业中是否存在主行业
                string sqlExistRule = @"Select count(*) from tbCaseCertListInfo WHERE CorpID = '{0}' AND ServerCertNum = '{1}' and IsPriTrade=1";

                sqlExistRule = string.Format(sqlExistRule, EscapeSql(CurRowView["CorpID"].ToString()), EscapeSql(CurRowView["ServerCertNum"].ToString()));

                object resultTableExist = ECAPublicModule.ECAPublic.Database.ExecuteScalar(sqlExistRule);
                // The COUNT(*) scalar is parsed through its string form; zero means there is no
                // main trade.
                if (int.Parse(resultTableExist.ToString()) <= 0)
                {
                    MessageBox.Show("证书行业中必须有一个是主行业，请先设置一个主行业再上传！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            ((XtraTabControl)this["tabControl"]).SelectedTabPage = (XtraTabPage)this["tab_tpCertInfo"];
            //判断是否已经发布，如果已经发布需要提示需要重新打印
            string strIsPublic = CurRowView["IsPublic"].ToString();
            // An already published certificate (IsPublic "1") asks for confirmation, because
            // uploading means it must be printed again; answering No stops here.
            if (strIsPublic == "1")
            {
                if (MessageBox.Show("该证书已经发布上传后必须重新打印证书，确认上传吗?", "确认", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            string message = "";
            string fullorcode = CurRowView["FullCorpCode"].ToString();
            string corporcode = CurRowView["CorpCode"].ToString();
            string certinfo = GetCertInfoXML();
            string corpinfo = GetCorpBasicInfoXML();
            string certtype = "";
            // Same mapping as in OnLoad, but read from the combo. With no selection, certtype
            // stays "".
            ComboBox cbo = this["cmbCertType"] as ComboBox;
            if (cbo.SelectedValue != null)
            {
                if (cbo.SelectedValue.ToString() == "200")
                    certtype = "1";
                else if (cbo.SelectedValue.ToString() == "300")
                    certtype = "2";
                else if (cbo.SelectedValue.ToString() == "801")
                    certtype = "6";
            }

            bool result = false;
            // Approval mode sends company and certificate in one ExchangeCertBasicInfo call.
            // Change mode sends the company first, then the certificate only if the company call
            // returned true.
            if (IsHZOperate)
            {
                //核准发布证书信息
                result = (ECAPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).
                    ExchangeCertBasicInfo(corporcode, this["txtCertCode"].Text, certtype, corpinfo, certinfo, out message);
            }
            else
            {
                //变更证书
                result = (ECAPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).
                ModifyCorpBasicInfo_New(certtype, corporcode, corpinfo, this["txtCertCode"].Text, out message);
                if (result)
                {
                    result = (ECAPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).
                        ModifyCertBasicInfo_New(certtype, this["txtCertCode"].Text, certinfo, out message);
                }
            }
            // On failure the service message is appended to the status label and IsUpload is left
            // unchanged.
            if (!result)
            {
                this["lbIsUpload"].Text = "上传证书信息失败！" + " " + message;
            }
            else
            {
                // On success IsUpload is set to 1, both in tbCaseCorpCertInfo (matched by
                // ServerCertNum) and in the cached row, and the status label is cleared.
                string serverCertNum = CurRowView["ServerCertNum"].ToString();
                string strSql = "update tbCaseCorpCertInfo set IsUpload = 1 where ServerCertNum='" + EscapeSql(serverCertNum) + "'";
                ECAPublic.Database.ExecuteNonQuery(strSql);
                CurRowView["IsUpload"] = "1";
                this["lbIsUpload"].Text = "";

                MessageBox.Show("上传成功！", "提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 双击行业信息修改行业资质
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edits the row under CurrentRow. New-style and older certificates use different
            // dialogs, and each receives the parent row and the bound child DataRowView.
            DataGridView xgrid = (DataGridView)this["dataGridView1"];

            if (xgrid.CurrentRow != null)
            {
                // After OK the grid is rebound through the path that matches the record's style.
                if (CurRowView["IsNewAp"].ToString() == "1")
                {
                    frmCaseTradeAreaNew frm = new frmCaseTradeAreaNew(ECAPublic, CurRowView, xgrid.CurrentRow.DataBoundItem as DataRowView);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        BindNewApGridView();
                     }
                }
                else
                {
                    frmCaseTradeArea frm = new frmCaseTradeArea(ECAPublic, CurRowView, xgrid.CurrentRow.DataBoundItem as DataRowView);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.BindGridView(this["dataGridView1"].Tag as ECAGridView);                        
                    }
                }
                // Runs whether or not the dialog returned OK; it copies whatever CertTradeRange
                // the shared CurRowView now holds into the text box.
                this["txtCertTradeRange"].Text = CurRowView["CertTradeRange"].ToString();
            }
        }
        /// <summary>
        /// 导出行业信息
        /// </summary>
        private void btnSubExport_Click(object sender, EventArgs e)
        {
            // Exports the grid as tab-separated text under an .xls name: a header line, then one
            // line per grid row.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Execl files (*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.CreatePrompt = true;
            saveFileDialog.Title = "保存为Excel文件";
            saveFileDialog.FileName = "证书行业.xls";
            saveFileDialog.ShowDialog();
            // The default FileName has no colon. If it still has none after the dialog, as when
            // the user cancels, no full path was chosen and the method returns.
            if (saveFileDialog.FileName.IndexOf(":") < 0) return;
            Stream myStream = saveFileDialog.OpenFile();
            // Encoding.GetEncoding(0) selects the system's default code page.
            StreamWriter streamWriter = new StreamWriter(myStream, Encoding.GetEncoding(0));
            string str = "";
            try
            {
                for (int i = 0; i < ((DataGridView)this["dataGridView1"]).ColumnCount; i++)
                {
                    if (i > 0)
                    {
                        str += "\t";
                    }
                    str += ((DataGridView)this["dataGridView1"]).Columns[i].HeaderText;
                }

                streamWriter.WriteLine(str);
                for (int j = 0; j < ((DataGridView)this["dataGridView1"]).Rows.Count; j++)
                {
                    string tempStr = "";
                    for (int k = 0; k < ((DataGridView)this["dataGridView1"]).Columns.Count; k++)
                    {
                        if (k > 0)
                        {
                            tempStr += "\t";
                        }
                        // A null cell Value throws here; the catch shows the exception text, and
                        // the finally closes both streams.
                        tempStr += ((DataGridView)this["dataGridView1"]).Rows[j].Cells[k].Value.ToString();
                    }
                    streamWriter.WriteLine(tempStr);
                }
                streamWriter.Close();
                myStream.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                streamWriter.Close();
                myStream.Close();
            }
        }
        /// <summary>
        ///刷新行业信息 
        /// </summary>
        private void btnSubRefresh_Click(object sender, EventArgs e)
        {
            // Rebinds the grid through the path that matches the record's style.
            if (CurRowView["IsNewAp"].ToString() == "1")
            {
                BindNewApGridView();
            }
            else
            {
                this.BindGridView(this["dataGridView1"].Tag as ECAGridView); 
            }
        }
        /// <summary>
        /// 删除行业信息
        /// </summary>
        private void btnSubDelete_Click(object sender, EventArgs e)
        {
            DataGridView  xgrid = (DataGridView)this["dataGridView1"];
            // At least one selected row is required, but the row actually deleted is the one bound
            // to CurrentRow.
            if (xgrid.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择一条要删除的记录！", "提示", MessageBoxButtons.OK);
                return;
            }
            if (MessageBox.Show("确定要删除该记录吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string strTradeName = "";
                string strserverCertNum = CurRowView["SERVERCERTNUM"].ToString();
                string strCorpID = CurRowView["CorpID"].ToString();
                string strIsNewAP = CurRowView["ISNewAP"].ToString();
                string strCertCode = CurRowView["CertCode"].ToString();
                string strRoleID = ECAPublic.Login.CurUser.RoleID;
                // The same creator-digit rule as in OnLoad. Here each refusal has its own message,
                // and roles other than 3, 2, 9 and 5 cannot delete new-style rows at all.
                if (strIsNewAP == "1")
                {
                    string createRole = strCertCode.Substring(1, 1);
                    if (createRole.ToUpper() == "W")
                    {
                        createRole = strCertCode.Substring(2, 1);
                    }
                    if (strRoleID == "3")//建设部级
                    {
                        if (createRole != "1")
                        {
                            MessageBox.Show("建设部不能删除省级生成的证书行业信息", "提示", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    else if (strRoleID == "2" || strRoleID == "9" || strRoleID == "5")//省级
                    {
                        if (createRole != "2")
                        {
                            MessageBox.Show("省级不能删除建设部生成的证书行业信息", "提示", MessageBoxButtons.OK);
                            return;
                        }

                    }
                    else
                    {
                        MessageBox.Show("没有删除新证书行业信息的权限", "提示", MessageBoxButtons.OK);
                        return;
                    }
                }
                string sql;
                // The child row is identified by ServerCertListNum, taken from the DataRowView
                // bound to the current grid row.
                string strServerCertListNum = (xgrid.CurrentRow.DataBoundItem as DataRowView)["ServerCertListNum"].ToString();
                sql = "delete from tbCaseCertListInfo where ServerCertListNum = '" + EscapeSql(strServerCertListNum) + "'";
                ECAPublic.Database.ExecuteNonQuery(sql);

                if (strIsNewAP == "1")
                {
                    string strCertTypeNum = CurRowView["CertTypeNum"].ToString();
                    sql = "";
                    // The new-style range text is rebuilt from the remaining rows, ordered by
                    // trade type, then level, then scope, so rows sharing a type and level arrive
                    // next to each other.
                    sql = @"SELECT t2.TRADEBOUNDNAME, t3.TRADETYPENAME, t4.TitleLevelName FROM tbCaseCertListInfo t1 LEFT OUTER JOIN TBTRADETYPEBOUNDDIC t2 ON t1.TradeTypeNum = t2.TRADETYPENUM AND t1.TradeBoundNum = t2.TRADEBOUNDNUM LEFT OUTER JOIN TBTRADETYPEDIC t3 ON t1.TradeTypeNum = t3.TRADETYPENUM LEFT OUTER JOIN tbCertTitleLevelDic t4 ON t1.TitleLevel = t4.TitleLevel where t1.ServerCertNum='" + EscapeSql(strserverCertNum) + "'and t1.CorpID='" + EscapeSql(strCorpID) + "' ORDER BY t3.TRADETYPENAME, t4.TitleLevelName,t2.TRADEBOUNDNAME";
                    DataSet ds = ECAPublic.Database.ExecuteSql(sql);
                    string strtemtext = "";
                    string strLastTRADETYPENAME = "";
                    string strLasttitleLevelName = "";
                    bool blnLastHasBound = false;
                   // Copies of two shared name lists. arSP2 lists trade types that take the suffix
                   // 专项 instead of 专业, and arSP lists scope names that take no suffix.
                   List<string> arSP = new List<string>(CertPrintManage.OperationLogic.CommonFunction.arSP);
                   List<string> arSP2 = new List<string>(CertPrintManage.OperationLogic.CommonFunction.arSP2);
                    // Example: the rows (A,X,L) and (A,Y,L) first produce "A(X)专业L；". The second
                    // row then merges into it, giving "A(X、Y)专业L；", and the final trim leaves
                    // "A(X、Y)专业L".
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        string BigTradename = "专业";

                        // Merging applies only when type and level both match the last entry
                        // started and that entry had a scope.
                        if (strLastTRADETYPENAME == ds.Tables[0].Rows[i]["TRADETYPENAME"].ToString() && strLasttitleLevelName == ds.Tables[0].Rows[i]["TitleLevelName"].ToString() && blnLastHasBound)
                        {
                            // This relies on the earlier entry having a ")", so merging happens
                            // only when the first row of the group had a scope name.
                            int index1 = strtemtext.LastIndexOf(")");
                            string str1 = strtemtext.Substring(0, index1);
                            string str2 = strtemtext.Substring(index1);
                            strtemtext = str1 + "、" + ds.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() + str2;
                        }
                        else
                        {
                            // Otherwise a new entry starts: the type name, an optional "(scope)"
                            // plus suffix, an optional level name, and a closing "；".
                            strtemtext = strtemtext + ds.Tables[0].Rows[i]["TRADETYPENAME"].ToString();

                            foreach (var TempArSP2 in arSP2)
                            {
                                if (TempArSP2.Equals(ds.Tables[0].Rows[i]["TRADETYPENAME"].ToString()))
                                {
                                    BigTradename = "专项";
                                    break;
                                }
                            }

                            if (ds.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() != "")
                            {
                                if (arSP.Contains(ds.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString()))
                                {
                                    strtemtext = strtemtext + "(" + ds.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() + ")";
                                }
                                else
                                {
                                    strtemtext = strtemtext + "(" + ds.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() + ")" + BigTradename;
                                }
                            }
                            if (ds.Tables[0].Rows[i]["TitleLevelName"].ToString() != "")
                            {
                                strtemtext += ds.Tables[0].Rows[i]["TitleLevelName"].ToString();
                            }
                            // Each new entry updates the "last entry" markers that the next row is
                            // compared against.
                            strtemtext = strtemtext + "；";
                            strLastTRADETYPENAME = ds.Tables[0].Rows[i]["TRADETYPENAME"].ToString();
                            strLasttitleLevelName = ds.Tables[0].Rows[i]["TitleLevelName"].ToString();
                            blnLastHasBound = ds.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() != "";
                        }
                    }
                    // Drops the trailing "；". An empty result stays "" and is still written back.
                    if (strtemtext != "")
                    {
                        strtemtext = strtemtext.Substring(0, strtemtext.Length - 1);
                    }
                    string updateSql = "update tbCaseCorpCertInfo set CertTradeRange= '" + EscapeSql(strtemtext) + "'where ServerCertNum='" + EscapeSql(strserverCertNum) + "'and CorpID='" + EscapeSql(strCorpID) + "'";
                    ECAPublic.Database.ExecuteNonQuery(updateSql);

                    CurRowView["CertTradeRange"] = strtemtext;
                }
                else
                {
                    // Older records simply join the TradeName values with commas, in whatever
                    // order the query returns them.
                    sql = "select TradeName from tbCaseCertListInfo where ServerCertNum='" + EscapeSql(strserverCertNum) + "'and CorpID='" + EscapeSql(strCorpID) + "'";
                    DataSet ds = ECAPublic.Database.ExecuteSql(sql);
                    int l = 0;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (l == 0)
                        {
                            strTradeName = strTradeName + ds.Tables[0].Rows[i][0].ToString();
                        }
                        else
                        {
                            strTradeName = strTradeName + "," + ds.Tables[0].Rows[i][0].ToString();
                        }
                        l = l + 1;
                    }
                    string updateSql = "update tbCaseCorpCertInfo set CertTradeRange= '" + EscapeSql(strTradeName) + "'where ServerCertNum='" + EscapeSql(strserverCertNum) + "'and CorpID='" + EscapeSql(strCorpID) + "'";
                    ECAPublic.Database.ExecuteNonQuery(updateSql);

                    CurRowView["CertTradeRange"] = strTradeName;
                }
                // Refreshes the range text box and then the grid, so both reflect the deletion.
                this["txtCertTradeRange"].Text = CurRowView["CertTradeRange"].ToString();

                if (CurRowView["IsNewAp"].ToString() == "1")
                {
                    BindNewApGridView();
                }
                else
                {
                    this.BindGridView(this["dataGridView1"].Tag as ECAGridView); 
                }
            }
        }
        /// <summary>
        /// 添加行业信息
        /// </summary>
        private void btnSubAdd_Click(object sender, EventArgs e)
        {
            if (CurRowView["IsNewAp"].ToString() == "1")
            {
                frmCaseTradeAreaNew frm = new frmCaseTradeAreaNew(ECAPublic, CurRowView, null);
                frm.ShowDialog();
            }
            else
            {

                frmCaseTradeArea frm = new frmCaseTradeArea(ECAPublic, CurRowView, null);
                frm.ShowDialog();
            }
            this["txtCertTradeRange"].Text = CurRowView["CertTradeRange"].ToString();
            if (CurRowView["IsNewAp"].ToString() == "1")
            {
                BindNewApGridView();
            }
            else
            {
                this.BindGridView(this["dataGridView1"].Tag as ECAGridView); 
            }
        }

        /// <summary>
        /// Checks are made in order, and the first failure switches to the certificate tab, focuses
        /// the control, shows a message and returns false.
        /// </summary>
        protected override bool DataValidating()
        {
            if (this["txtCertCode"].Text == "")
            {
                ((XtraTabControl)this["tabControl"]).SelectedTabPage = (XtraTabPage)this["tab_tpCertInfo"];
                this["txtCertCode"].Focus();
                MessageBox.Show("证书编号不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }

            else if (this["dtpAwardDate"].Text == "")
            {
                ((XtraTabControl)this["tabControl"]).SelectedTabPage = (XtraTabPage)this["tab_tpCertInfo"];
                this["dtpAwardDate"].Focus();
                MessageBox.Show("发证日期不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }
            else if (this["dtpCertEffectDate"].Text == "")
            {
                ((XtraTabControl)this["tabControl"]).SelectedTabPage = (XtraTabPage)this["tab_tpCertInfo"];
                this["dtpCertEffectDate"].Focus();
                MessageBox.Show("有效期不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }
            else if ((this["dtpCertEffectDate"] as DateTimePicker).Value <= (this["dtpAwardDate"] as DateTimePicker).Value)
            {
                ((XtraTabControl)this["tabControl"]).SelectedTabPage = (XtraTabPage)this["tab_tpCertInfo"];
                this["dtpCertEffectDate"].Focus();
                MessageBox.Show("证书有效期必须大于发证日期！", "提示", MessageBoxButtons.OK);
                return false;
            }
            else if (this["txtAwardDepart"].Text == "")
            {
                ((XtraTabControl)this["tabControl"]).SelectedTabPage = (XtraTabPage)this["tab_tpCertInfo"];
                this["txtAwardDepart"].Focus();
                MessageBox.Show("发证部门不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }
            // Only new-style certificates require a copy count; GetCertInfoXML sends it as
            // counterparts.
            if (CurRowView["ISNewAP"].ToString() == "1") 
            {
                if (this["txtCopyNumber"].Text == "")
                {
                    ((XtraTabControl)this["tabControl"]).SelectedTabPage = (XtraTabPage)this["tab_tpCertInfo"];
                    this["txtCopyNumber"].Focus();
                    MessageBox.Show("副本数量不能为空！", "提示", MessageBoxButtons.OK);
                    return false;
                }
            }
            // Check returning true means another record already uses this code.
            if (Check(this["txtCertCode"].Text))
            {
                MessageBox.Show("该证书编号已经存在，请换别的编号！", "提示", MessageBoxButtons.OK);
                return false;
            }
            // This validation also saves company details to tbCorpBasicInfo before the certificate
            // save runs; a false return from that save fails validation.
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
        /// <summary>
        /// Intentionally empty override, so the base save pass writes no child rows; trade rows are
        /// saved by the trade dialogs and the delete handler instead.
        /// </summary>
        protected override void SaveGridViewData()
        {
            //GridView子表不需要保存
        }
        /// <summary>
        /// Sets CertStatusNum from the effective date: "1" when the date is empty or today or
        /// later, and "2" when it is in the past or the picker cannot be read.
        /// </summary>
        protected override void BeforeSave()
        {
            if (this["dtpCertEffectDate"].Text == "")
            {
                this.CurRowView["CertStatusNum"] = "1";
            }
            else
            {
                try
                {
                    if ((this["dtpCertEffectDate"] as DateTimePicker).Value >= DateTime.Today)
                        this.CurRowView["CertStatusNum"] = "1";
                    else
                        this.CurRowView["CertStatusNum"] = "2";
                }
                catch
                {
                    this.CurRowView["CertStatusNum"] = "2";
                }
            }
            string strOwnerSource = this.CurRowView["IsNewAp"].ToString();
            // New-style certificates are marked as not uploaded on every save; only a successful
            // upload sets IsUpload back to 1.
            if (strOwnerSource == "1") //新证
            {
                this.CurRowView["IsUpload"] = "0";
            }   

            
        }
        /// <summary>
        /// Empty override, so the base class's after-save-all behaviour does not run for this form.
        /// </summary>
        protected override void AfterSaveAll()
        {
        }
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            base.btnClose_Click(sender, e);
        }
        /// <summary>
        /// Base closing logic runs only when Save is visible and the label does not show the
        /// already-uploaded text. Otherwise closing proceeds without it.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            ToolStripItem xitem = this.ToolStrip.Items["btnSave"];
            if( xitem.Visible == true)
            {
                if( this["lbIsUpload"].Text != "证书信息已上传！")
                {
                    base.OnClosing(e);
                }
            }
        }
        /// <summary>
        /// Returns true when some other record (a different ServerCertNum) with IsNewAp = 1 and a
        /// null TitleLevel already has this CertCode. An empty code or a query error returns false.
        /// </summary>
        private bool Check(string strID)
        {
            if (strID != "")
            {
                string strSql = "select count( CertTypeNum) from tbCaseCorpCertInfo where tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is null and CertCode='" + EscapeSql(strID) + "'" +"and ServerCertNum<>'"+EscapeSql(CurRowView["SERVERCERTNUM"].ToString())+"'";
               

                try
                {
                    int xresult = int.Parse(ECAPublic.Database.ExecuteScalar(strSql).ToString());
                    if (xresult >= 1)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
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
        /// Doubles each single quote so values can sit inside quoted SQL literals; for example,
        /// O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        //获取证书信息XML
        private string GetCertInfoXML()
        {
            string strCorpID = CurRowView["CorpID"].ToString();
            string strserverCertNum = CurRowView["ServerCertNum"].ToString();
            string strCertTypeNum = CurRowView["CertTypeNum"].ToString();
            string strCertInfo = "";
            if (strCertTypeNum == "801")
            {
                strCertInfo = "<?xml version=\"1.0\" encoding=\"gb2312\"?><CertBasicInfo><aptitudeboundprint></aptitudeboundprint><counterparts></counterparts><enddate></enddate><mark></mark><organdate></organdate><organname></organname><aptitudebound><Item tradetype=\"\" tradetypebound=\"\" grade=\"\" /></aptitudebound><mastercerttitlelevelid></mastercerttitlelevelid></CertBasicInfo>";
            }
            else
            {
                strCertInfo = "<?xml version=\"1.0\" encoding=\"gb2312\"?><CertBasicInfo><aptitudeboundprint></aptitudeboundprint><counterparts></counterparts><enddate></enddate><mark></mark><organdate></organdate><organname></organname><aptitudebound><Item tradetype=\"\" tradetypebound=\"\" grade=\"\" /></aptitudebound></CertBasicInfo>";
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(strCertInfo);
            XmlNode xNode = doc.SelectSingleNode("/CertBasicInfo");
            string strmaster = "";
            // The order of the children matters: aptitudebound is visited before
            // mastercerttitlelevelid, so strmaster is already set when the master element is
            // filled.
            foreach (XmlNode xxNode in xNode.ChildNodes)
            {
                switch (xxNode.Name)
                {
                    case "aptitudeboundprint":
                        xxNode.InnerText = this["txtCertTradeRange"].Text;
                        break;
                    case "counterparts":
                        xxNode.InnerText = this["txtCopyNumber"].Text;
                        break;
                    case "enddate":
                        // Dates come from the pickers' Value formatted as yyyy-MM-dd, not from
                        // their display text.
                        xxNode.InnerText = (this["dtpCertEffectDate"] as DateTimePicker).Value.ToString("yyyy-MM-dd");
                        break;
                    case "mark":
                        xxNode.InnerText = this["txtMemo"].Text;
                        break;
                    case "organdate":
                        xxNode.InnerText = (this["dtpAwardDate"] as DateTimePicker).Value.ToString("yyyy-MM-dd");
                        break;
                    case "organname":
                        xxNode.InnerText = this["txtAwardDepart"].Text;
                        break;
                    case "aptitudebound":
                        // Removes the template's placeholder Item before appending one Item per
                        // trade row.
                        foreach (XmlNode cNode in xxNode.ChildNodes)
                        {
                            xxNode.RemoveChild(cNode);
                        }
                        try
                        {
                            string strSql = "";
                            if (strCertTypeNum == "801")
                            {
                                // For 801 the query puts the trade type name in TRADEBOUNDNAME and
                                // an empty TRADETYPENAME, so each Item has an empty tradetype and
                                // the type name in tradetypebound.
                                strSql = "Select tbCaseCertListInfo.IsPriTrade, tbTradeTypeDic.TradeTypeName as TRADEBOUNDNAME,'' as TRADETYPENAME,  tbCertTitleLevelDic.TitleLevelName  from tbCaseCertListInfo tbCaseCertListInfo  Left Outer Join tbTradeTypeDic tbTradeTypeDic on tbCaseCertListInfo.TradeTypeNum=tbTradeTypeDic.TradeTypeNum  Left Outer Join tbCertTitleLevelDic tbCertTitleLevelDic on tbCaseCertListInfo.TitleLevel=tbCertTitleLevelDic.TitleLevel  WHERE tbCaseCertListInfo.CorpID = '{0}' AND tbCaseCertListInfo.ServerCertNum = '{1}' order by TRADEBOUNDNAME";
                            }
                            else
                            {
                                strSql = @"SELECT t2.TRADEBOUNDNAME,t3.TRADETYPENAME,t4.TitleLevelName FROM tbCaseCertListInfo t1 LEFT OUTER JOIN tbTradeTypeBoundDic t2 ON t1.TradeTypeNum = t2.TRADETYPENUM AND t1.TradeBoundNum = t2.TRADEBOUNDNUM LEFT OUTER JOIN TBTRADETYPEDIC t3 ON t1.TradeTypeNum = t3.TRADETYPENUM LEFT OUTER JOIN tbCertTitleLevelDic t4 ON t1.TitleLevel = t4.TitleLevel WHERE t1.CorpID = '{0}' AND t1.ServerCertNum = '{1}' order by TRADETYPENAME,TRADEBOUNDNAME";
                            }
                            DataSet ds = ECAPublic.Database.ExecuteSql(string.Format(strSql, EscapeSql(strCorpID), EscapeSql(strserverCertNum)));
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                XmlNode itemNode = doc.CreateElement("Item");
                                XmlAttribute attr1 = doc.CreateAttribute("tradetype");
                                attr1.InnerText = dr["TRADETYPENAME"].ToString();
                                itemNode.Attributes.Append(attr1);
                                XmlAttribute attr2 = doc.CreateAttribute("tradetypebound");
                                attr2.InnerText = dr["TRADEBOUNDNAME"].ToString();
                                itemNode.Attributes.Append(attr2);
                                XmlAttribute attr3 = doc.CreateAttribute("grade");
                                attr3.InnerText = dr["TitleLevelName"].ToString();
                                itemNode.Attributes.Append(attr3);

                                // Only 801 Items carry an ismaster attribute copied from
                                // IsPriTrade.
                                if (strCertTypeNum == "801")
                                {
                                    XmlAttribute attr4 = doc.CreateAttribute("ismaster");
                                    attr4.InnerText = dr["IsPriTrade"].ToString();
                                    itemNode.Attributes.Append(attr4);
                                }

                                xxNode.AppendChild(itemNode);
                                // strmaster takes the level name of the last row with IsPriTrade
                                // "1"; when there is none it stays "".
                                if (strCertTypeNum == "801" && dr["IsPriTrade"].ToString() == "1")
                                {
                                    strmaster = dr["TitleLevelName"].ToString();
                                }
                            }
                        }
                        catch
                        {
                        }
                        break;
                    case "mastercerttitlelevelid":
                        xxNode.InnerText = strmaster;
                        break;
                }
            }
            // InnerXml includes the declaration text with encoding="gb2312"; the returned value is
            // still an ordinary .NET string.
            return doc.InnerXml;
        }
        //获取企业信息XML
        private string GetCorpBasicInfoXML()
        {
            string strCorpInfo = "<?xml version=\"1.0\" encoding=\"gb2312\"?><CorpBasicInfo><address></address><cityid></cityid><coprcman></coprcman><corpbirthdate></corpbirthdate><corpcode></corpcode><corpdmanduty></corpdmanduty><corpintro></corpintro><corpname></corpname><economicpropertyid></economicpropertyid><legalman></legalman><legalmanduty></legalmanduty><licensenum></licensenum><officephone></officephone><postalcode></postalcode><principalunitnum></principalunitnum><provincenum></provincenum><regprin></regprin><technicman></technicman><technicmanduty></technicmanduty></CorpBasicInfo>";
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(strCorpInfo);
            XmlNode rootNode = doc.SelectSingleNode("/CorpBasicInfo");
            foreach (XmlNode xxNode in rootNode.ChildNodes)
            {
                switch (xxNode.Name)
                {
                    case "address":
                        xxNode.InnerText = this["txtAddress"].Text.Trim();
                        break;
                    case "cityid":
                        // When FullCorpCode starts with "043", city and province are fixed values.
                        // Otherwise they come from the combos' SelectedValue, or "" when nothing
                        // is selected.
                        if(CurRowView["FullCorpCode"].ToString().StartsWith("043"))
                        {
                            xxNode.InnerText = "43001";
                        }
                        else
                        {
                            if ((this["cmbCity"] as ComboBox).SelectedValue != null)
                                xxNode.InnerText = (this["cmbCity"] as ComboBox).SelectedValue.ToString();
                            else
                                xxNode.InnerText = "";
                        }
                        break;
                    case "coprcman":
                        xxNode.InnerText = this["txtCoprCMan"].Text.Trim();
                        break;
                    case "corpbirthdate":
                        // The founding-year text goes through GetFullDate, so anything
                        // DateTime.Parse accepts is normalised and anything else is sent
                        // unchanged.
                        xxNode.InnerText = GetFullDate(this["txtCorpBirthYear"].Text.Trim());
                        break;
                    case "corpcode":
                        xxNode.InnerText = this["txtCorpCode"].Text.Trim();
                        break;
                    case "corpdmanduty":
                        xxNode.InnerText = this["txtCorpDManDuty"].Text.Trim();
                        break;
                    case "corpintro":
                        break;
                    case "corpname":
                        xxNode.InnerText = this["txtCorpName"].Text.Trim();
                        break;
                    case "economicpropertyid":
                        if ((this["cmbEconType"] as ComboBox).SelectedValue != null)
                        xxNode.InnerText = (this["cmbEconType"] as ComboBox).SelectedValue.ToString();
                        else xxNode.InnerText = "";
                        break;
                    case "legalman":
                        xxNode.InnerText = this["txtLegalMan"].Text.Trim();
                        break;
                    case "legalmanduty":
                        xxNode.InnerText = this["txtLegalManDuty"].Text.Trim();
                        break;
                    case "licensenum":
                        xxNode.InnerText = this["txtLicenseNum"].Text.Trim();
                        break;
                    case "officephone":
                        xxNode.InnerText = this["txtOfficePhone"].Text.Trim();
                        break;
                    case "postalcode":
                        xxNode.InnerText = this["txtPostalcode"].Text.Trim();
                        break;
                    case "principalunitnum":
                        if ((this["cmbPrincipalUnit"] as ComboBox).SelectedValue != null)
                            xxNode.InnerText = (this["cmbPrincipalUnit"] as ComboBox).SelectedValue.ToString();
                        else
                            xxNode.InnerText = "";
                        break;
                    case "provincenum":
                        if (CurRowView["FullCorpCode"].ToString().StartsWith("043"))
                        {
                            xxNode.InnerText = "43";
                        }
                        else
                        {
                            if ((this["cmbState"] as ComboBox).SelectedValue != null)
                                xxNode.InnerText = (this["cmbState"] as ComboBox).SelectedValue.ToString();
                            else
                                xxNode.InnerText = "";
                        }
                        break;
                    case "regprin":
                        xxNode.InnerText = this["txtRegPrin"].Text.Trim();
                        break;
                    case "technicman":
                        xxNode.InnerText = this["txtTechMan"].Text.Trim();
                        break;
                    case "technicmanduty":
                        xxNode.InnerText = this["txtTechManTitle"].Text.Trim();
                        break;
                }
            }
            return doc.InnerXml;
        }

        /// <summary>
        /// Returns the input reformatted as yyyy-MM-dd when DateTime.Parse accepts it, and the
        /// original text when Parse throws.
        /// </summary>
        private string GetFullDate(string strDate)
        {
            try
            {
                return DateTime.Parse(strDate).ToString("yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                //当转换异常出现，则直接返回数据
                return strDate;
            }
        }
        //修改tbCorpBasicInfo表中的主体资料
        protected bool SaveModifyedCorpInfo()
        {
            try
            {
                if (IsHZOperate)
                {
                    // In approval mode a rename from a non-empty snapshot appends the note
                    // "原企业名称：<old name>" once; the IndexOf check prevents a duplicate note.
                    if (this["txtCorpName"].Text.Trim() != strOldCorpName && strOldCorpName != "")
                    {
                        if (this["txtMemo"].Text.Trim() != "")
                        {
                            if (this["txtMemo"].Text.IndexOf("原企业名称：" + strOldCorpName) < 0)
                                this["txtMemo"].Text = this["txtMemo"].Text + "\r\n原企业名称：" + strOldCorpName;
                        }
                        else
                            this["txtMemo"].Text = "原企业名称：" + strOldCorpName;
                    }
                    else
                    {
                        // With no rename, any earlier old-name note is removed and trailing CR/LF
                        // characters are trimmed from the memo.
                        if (this["txtMemo"].Text.Trim() != "")
                        {
                            if (this["txtMemo"].Text.IndexOf("原企业名称：" + strOldCorpName) >= 0)
                            {
                                this["txtMemo"].Text = this["txtMemo"].Text.Replace("原企业名称：" + strOldCorpName, "");

                                if (this["txtMemo"].Text != "")
                                    this["txtMemo"].Text = this["txtMemo"].Text.TrimEnd(new char[] { '\r', '\n' });
                            }
                        }
                    }

                    // A changed award date appends "原发证日期：<old date>" unless the old date text
                    // already appears somewhere in the memo.
                    if (this["dtpAwardDate"].Text != "" && strOldAwardDate != "")
                    {
                        if (this["dtpAwardDate"].Text != strOldAwardDate)
                        {
                            if (this["txtMemo"].Text.Trim() != "")
                            {
                                if (this["txtMemo"].Text.IndexOf(strOldAwardDate) < 0)
                                    this["txtMemo"].Text = this["txtMemo"].Text + "\r\n原发证日期：" + strOldAwardDate;
                            }
                            else
                                this["txtMemo"].Text = "原发证日期：" + strOldAwardDate;
                        }
                    }
                }
                CurRowView["Memo"] = this["txtMemo"].Text;
                // StateNum, PrincipalUnitNum and EconTypeNum are inserted unquoted. OwnerCity
                // stores the city combo's display text, and CityNum stores its value.
                string xxsql = "update tbCorpBasicInfo set CorpName = '{0}',CorpCode = '{1}',Address = '{2}',CoprCMan = '{3}',CorpDManDuty = '{4}',LegalMan = '{5}',LegalManDuty = '{6}',LicenseNum = '{7}',OfficePhone = '{8}',Postalcode = '{9}',RegPrin = '{10}',TechMan='{11}',TechManTitle='{12}',CorpBirthYear='{13}',StateNum={14}, OwnerCity='{15}',PrincipalUnitNum={16}, EconTypeNum={17},CityNum='{18}' where CorpID = '{19}'";
                // A null SelectedValue on any of these combos throws inside the Format call. The
                // catch then returns false, and DataValidating reports that the company data could
                // not be saved.
                ECAPublic.Database.ExecuteNonQuery(
                    string.Format(xxsql,
                           EscapeSql(this["txtCorpName"].Text.Trim()),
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
                           EscapeSql((this["cmbCity"] as ComboBox).SelectedValue.ToString()),
                           EscapeSql(CurRowView["CorpID"].ToString())));
                //缓存界面的改变信息
                CurRowView["CorpName"] = (this["txtCorpName"].Text.Trim());
                // After the update succeeds, the same values are copied into CurRowView so the
                // cached row matches the database without a reload.
                CurRowView["CorpCode"] = (this["txtCorpCode"].Text.Trim());
                CurRowView["Address"] = (this["txtAddress"].Text.Trim());
                CurRowView["CoprCMan"] = (this["txtCoprCMan"].Text.Trim());
                CurRowView["CorpDManDuty"] = (this["txtCorpDManDuty"].Text.Trim());
                CurRowView["LegalMan"] = (this["txtLegalMan"].Text.Trim());
                CurRowView["LegalManDuty"] = (this["txtLegalManDuty"].Text.Trim());
                CurRowView["LicenseNum"] = (this["txtLicenseNum"].Text.Trim());
                CurRowView["OfficePhone"] = (this["txtOfficePhone"].Text.Trim());
                CurRowView["Postalcode"] = (this["txtPostalcode"].Text.Trim());
                CurRowView["RegPrin"] = (this["txtRegPrin"].Text.Trim());
                CurRowView["TechMan"] = (this["txtTechMan"].Text.Trim());
                CurRowView["TechManTitle"] = (this["txtTechManTitle"].Text.Trim());
                CurRowView["CorpBirthYear"] = (this["txtCorpBirthYear"].Text.Trim());
                CurRowView["StateNum"] = (this["cmbState"] as ComboBox).SelectedValue.ToString();
                CurRowView["CityNum"] = (this["cmbCity"] as ComboBox).SelectedValue.ToString();
                CurRowView["OwnerCity"] = (this["cmbCity"] as ComboBox).Text.Trim();
                CurRowView["PrincipalUnitNum"] = (this["cmbPrincipalUnit"] as ComboBox).SelectedValue.ToString();
                CurRowView["EconTypeNum"] = (this["cmbEconType"] as ComboBox).SelectedValue.ToString();

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
