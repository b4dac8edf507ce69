/*
 * Shows one qualification application for receiving or auditing, as tab pages of ucPublic controls
 * that share this form's application DataSet (_Data) and dictionary DataSet (_dicData). A
 * constructor sets the mode (_frmType), IsBG and owner type, loads or creates the data through
 * JSSLComm, and builds dictionaries from ecaPublic lookup tables. OnShown then trims the tabs,
 * pushes the shared state into each tab control and binds the top panel. Receive and not-receive
 * write a QMSDState update straight to SLB_tb_CorpSQInfo based on the user's role and may message
 * the enterprise. Audit opens frmSQInfoCensor and refreshes the list form held in Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using EcaClientCSFramework;
using EcaClientCSFramework.Controls;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.Resource;
using EcaClientCSFramework.CSView;
using BELRALIN.WBDT.Data;
using RALVAZA.Tools;

/* 资质申请接收。
 * 
 * */

namespace BELRALIN.ValneRa
{
    public partial class frmAcceptCL : ECAToolStripForm
    {
        /// <summary>
        /// Row id of the loaded application, set only by the two string constructors;
        /// btnCensor_Click passes it to the audit dialog, and the int constructors leave it null.
        /// </summary>
        protected string SQGUID;

        

        private bool _IsReadOnly;
        /// <summary>
        /// 是否为只读
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return _IsReadOnly;
            }
            set
            {
                _IsReadOnly = value;
            }
        }


        /// <summary>
        /// Hands the framework base form this window's toolStrip1 as its tool strip.
        /// </summary>
        public override ToolStrip ToolStrip
        {
            get
            {
                return toolStrip1;
            }
        }

        


        /// <summary>
        /// Current qualification type, read from the zzlx column of the first SLB_tb_CorpSQInfo row
        /// by the string constructors and the Data setter; only the ZZLX property setter pushes it
        /// on to the tab controls.
        /// </summary>
        private int _ZZLX;
        private int _IsBG;//0--只看变更内容（已经回传），1--看全部内容（不需回传）；2--表示资质变更申请中只有申请内容；默认是0没有变更信息


        private DataSet _Data;//申请单数据
        private DataSet _dicData;//字典。
        /// <summary>
        /// Framework services used throughout: lookup tables, the logged-in user, direct database
        /// access and server time. Each constructor sets it before InitDicData, which calls
        /// GetLookupTable on it.
        /// </summary>
        private IECAPublic ecaPublic = null;
        /// <summary>
        /// -1 means "no owner filter": InitDicData narrows the dicOrg table only when this is not
        /// -1. cmbStateNum_SelectedIndexChanged overwrites it with the chosen area's AreaType.
        /// </summary>
        private int corpOwnerType = -1;
        private int _frmType = -1;//1:新增， 2:编辑； 3:预览；
        /// <summary>
        /// Set only by the four-argument int constructor and copied to every remaining tab control
        /// in InitForm.
        /// </summary>
        private bool isDownLoad = false;
        /// <summary>
        /// Stays "" unless a string constructor reads it from the loaded data; SetMailDt copies a
        /// non-empty value into each datum row's ApState whenever the mode is not 1.
        /// </summary>
        private string strDatumSate = "";
        /// <summary>
        /// 构造函数，默认是新建资质申请。--从服务器下载过来的Data有值（即已经填写基本信息，提交过的情况)
        /// </summary>
        public frmAcceptCL(int IsNewAdd, int IsBG, int corpOwnerType)
        {
            InitializeComponent();
            ecaPublic = ECAPublicModule.ECAPublic;
            _frmType = IsNewAdd;
            btnSave.Visible = false;
            switch (_frmType)
            {
                case 2:
                    btnShowCheck.Text = "编辑审核结果";
                    btnSave.Visible = false;
                    break;
                case 3:
                    btnShowCheck.Text = "查看审核结果";
                    btnSave.Visible = false;
                    break;
            }
            // Starting from -1 lets the IsBG setter, which assigns only on a change, store any
            // argument other than -1.
            _IsBG = -1;
            this.IsBG = IsBG;
            this.corpOwnerType = corpOwnerType;
            // The flag passed is true for every IsBG except 1, so IsBG 0 and 2 both pass true; the
            // string constructors pass the same flag to GetDataByID.
            _Data = JSSLComm.GetNewData(!(IsBG == 1));
            // Runs after corpOwnerType is stored because InitDicData filters the dicOrg table by
            // that value.
            InitDicData();                      
            this.btnPrintDatumNum.Visible = false;
            this.InitFormColor();
        }

        //从服务器携带过来ts的情况
        public frmAcceptCL(int IsNewAdd, int IsBG, int corpOwnerType,bool isDownLoad)
        {
            // Unlike the first constructor this one creates no _Data; the Data setter is how data
            // is supplied, and InitForm, BindData and the area handler all read Data.
            InitializeComponent();
            ecaPublic = ECAPublicModule.ECAPublic;
            _frmType = IsNewAdd;
            this.isDownLoad = isDownLoad;
            btnSave.Visible = false;
            this.InitFormColor();
            switch (_frmType)
            {
                case 2:
                    btnShowCheck.Text = "编辑审核结果";
                    btnSave.Visible = false;
                    break;
                case 3:
                    btnShowCheck.Text = "查看审核结果";
                    btnSave.Visible = false;
                    break;
            }
            _IsBG = -1;
            this.IsBG = IsBG;
            this.corpOwnerType = corpOwnerType;            
            InitDicData();
            this.btnPrintDatumNum.Visible = false;
        }

        /// <summary>
        /// 申请资质编辑或预览
        /// </summary>
        /// <param name="SQGUID"></param>
        /// <param name="IsBG"></param>
        public frmAcceptCL(string SQGUID, int IsBG, int frmType, int InMod)
        {
            _frmType = frmType;
            InitializeComponent();
            this.SQGUID = SQGUID;
            ecaPublic = ECAPublicModule.ECAPublic;
            btnSave.Visible = false;//接收模块无保存
            // InMod 1 shows the receive and not-receive buttons and hides audit; any other value
            // shows only audit.
            if (InMod == 1)//接收模块
            {
                this.btnReceive.Visible = true;    
                this.btnNotReceive.Visible = true;
                this.btnCensor.Visible = false;
            }
            else//审核模块
            {
                this.btnReceive.Visible = false;
                this.btnNotReceive.Visible = false;
                this.btnCensor.Visible = true;            
            }
            // Modes 2 and 3 hide btnGetServerData and lock the barcode box; any other mode keeps
            // the designer settings, where the barcode box is already read-only.
            switch (_frmType)
            {
                case 2:
                    btnShowCheck.Text = "编辑审核结果";                    
                    btnSave.Visible = false;
                    btnGetServerData.Visible = false;
                    tb_barCode.ReadOnly = true;
                    break;
                case 3:
                    btnShowCheck.Text = "查看审核结果";                    
                    btnSave.Visible = false;
                    btnGetServerData.Visible = false;
                    tb_barCode.ReadOnly = true;
                    break;
            }
            _IsBG = -1;
            this.IsBG = IsBG;
            _Data = JSSLComm.GetDataByID(SQGUID,!(IsBG==1));
            
            // Any failure here (missing table or row, non-integer CorpOwnerType) is swallowed:
            // corpOwnerType keeps -1 and strDatumSate stays "". An empty CorpOwnerType also keeps
            // -1. Because the parse comes first, a bad CorpOwnerType leaves strDatumSate unread.
            try
            {
                string strCorpOwnerType=_Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["CorpOwnerType"].ToString();
                corpOwnerType = string.IsNullOrEmpty(strCorpOwnerType) ? corpOwnerType : int.Parse(strCorpOwnerType);
                // With IsBG 1 the state is the first datum row's ApState; any other IsBG takes the
                // application row's State.
                if (_IsBG == 1) strDatumSate = _Data.Tables[JSSLTable.SLB_tbCorpAptitudeDatumInfo.ToString()].Rows[0]["ApState"].ToString();           
                else strDatumSate = this._Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["State"].ToString();
               
            }
            catch { }
            // Comes after corpOwnerType is read, so the dicOrg filter uses the loaded owner type.
            InitDicData();
            // Requires at least one SLB_tb_CorpSQInfo row; this read is outside the try, so an
            // empty table throws out of the constructor.
            DataRow dr = _Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0];
            // A null zzlx leaves _ZZLX at 0. Setting the field directly does not run ZZLXChange.
            if (dr["zzlx"] != DBNull.Value)
            {
                _ZZLX = Convert.ToInt32(dr["zzlx"]);
            }
            // For change applications (IsBG 0) the preview tab is retitled; InitForm keeps that
            // tab only in mode 3.
            if (this.IsBG == 0) 
            {
                tbApInfoView.Text = "变更（增补）内容";                
            }            
            this.btnPrintDatumNum.Visible = false;
            this.InitFormColor();
        }

        /// <summary>
        /// 审核入口
        /// </summary>
        /// <param name="SQGUID"></param>
        /// <param name="IsBG"></param>
        /// <param name="frmType"></param>
        public frmAcceptCL(string SQGUID, int IsBG, int frmType,List<string> listName)
        {
            // Loads data in the same steps as the receive constructor, but never touches the
            // receive, not-receive or audit buttons, so they keep their designer visibility.
            _frmType = frmType;
            InitializeComponent();
            this.SQGUID = SQGUID;
            ecaPublic = ECAPublicModule.ECAPublic;
            btnSave.Visible = false;//接收模块无保存
            switch (_frmType)
            {
                case 2:
                    btnShowCheck.Text = "编辑审核结果"; 
                    btnSave.Visible = false;
                    btnGetServerData.Visible = false;
                    tb_barCode.ReadOnly = true;
                    break;
                case 3:
                    btnShowCheck.Text = "查看审核结果";                    
                    btnSave.Visible = false;
                    btnGetServerData.Visible = false;
                    tb_barCode.ReadOnly = true;
                    break;
            }
            _IsBG = -1;
            this.IsBG = IsBG;
            _Data = JSSLComm.GetDataByID(SQGUID, !(IsBG == 1));
            try
            {
                string strCorpOwnerType = _Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["CorpOwnerType"].ToString();
                corpOwnerType = string.IsNullOrEmpty(strCorpOwnerType) ? corpOwnerType : int.Parse(strCorpOwnerType);
                if (_IsBG == 1) strDatumSate = _Data.Tables[JSSLTable.SLB_tbCorpAptitudeDatumInfo.ToString()].Rows[0]["ApState"].ToString();
                else strDatumSate = this._Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["State"].ToString();

            }
            catch { }
            InitDicData();
            DataRow dr = _Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0];
            if (dr["zzlx"] != DBNull.Value)
            {
                _ZZLX = Convert.ToInt32(dr["zzlx"]);
            }
            if (this.IsBG == 0)
            {
                tbApInfoView.Text = "变更（增补）内容";
            }            
            this.InitFormColor();
            this.btnPrintDatumNum.Visible = false;
        }

        /// <summary>
        /// Sets the tool buttons' icons by image key from Images, and the form and tool strip
        /// colours and background from SMClientSKin.
        /// </summary>
        private void InitFormColor()
        {
            this.btnSave.Image = Images.GetImage("018");
            this.btnClose.Image = Images.GetImage("004");
            this.btnShowCheck.Image = Images.GetImage("029");

            this.BackColor = SMClientSKin.FormBackColor;
            this.toolStrip1.BackColor = SMClientSKin.FormBackColor;
            this.toolStrip1.BackgroundImage = SMClientSKin.FormToolStripBackImage;
        }

        /// <summary>
        /// Read live from the base-info tab's text box and trimmed, not from Data, so unsaved edits
        /// are included.
        /// </summary>
        public string CorpName
        {
            get 
            {
                return this.ucCorpBaseInfo1.txtCorpName.Text.Trim();
            }
        }

        /// <summary>
        /// 当前是哪个资质类型
        /// </summary>
        public int ZZLX
        {
            get
            {
                return _ZZLX;
            }
            // Assigning 0 only stores the value; any other value also runs ZZLXChange, so setting
            // ZZLX to 3 gives every current tab control ZZLX 3.
            set
            {
                _ZZLX = value;
                if (_ZZLX != 0)//专业承包资质。有业务范围控件，以及根据资质专业类型加载进去。
                {
                    ZZLXChange();
                }
            }
        }

        //资质类型变化影响界面的显示
        private void ZZLXChange()
        {
            // Each designer tab page holds a single control, so Controls[0] is its user control;
            // the as-cast skips pages whose control is not a ucPublic. Pages already removed by
            // InitForm are not in TabPages and get nothing.
            ucPublic ucP = null;
            foreach (TabPage tabPage in tabControl1.TabPages)
            {
                ucP = tabPage.Controls[0] as ucPublic;
                if (ucP != null)
                {
                    ucP.ZZLX = _ZZLX;
                }
            }
        }


        #region 初始化
        

        /// <summary>
        /// Binding fills the type and area combos, which would raise their SelectedIndexChanged
        /// handlers midway. The handlers are detached, InitForm and BindData run, the handlers are
        /// reattached, and each is called once by hand so the tabs pick up the bound selection.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            //如果有外资的话 外资控件会发生变化
            //下面解绑 绑定数据完了重新挂载发生事件            
            cmbAptitudeKind.SelectedIndexChanged -= new System.EventHandler(cmbAptitudeKind_SelectedIndexChanged);
            // A new EventHandler for the same method and instance compares equal, so -= removes
            // the subscription added by InitializeComponent.
            cmbStateNum.SelectedIndexChanged -= new System.EventHandler(cmbStateNum_SelectedIndexChanged);
            // Layout is suspended while tabs are removed and controls are bound, then resumed in
            // the reverse order.
            this.SuspendLayout();
            pnlMain.SuspendLayout();
            pnlTop.SuspendLayout();
            tabControl1.SuspendLayout();
            InitForm();
            BindData();
            cmbAptitudeKind.SelectedIndexChanged += new System.EventHandler(cmbAptitudeKind_SelectedIndexChanged);
            cmbStateNum.SelectedIndexChanged += new System.EventHandler(cmbStateNum_SelectedIndexChanged);
            // Called with null arguments; neither handler reads sender or e.
            cmbAptitudeKind_SelectedIndexChanged(null, null);
            cmbStateNum_SelectedIndexChanged(null, null);
            // The base-info city and area combos are set from Data only after the area handler has
            // run.
            SetValueCombBox(ucCorpBaseInfo1.cmbCorpCity);
            SetValueCombBox(ucCorpBaseInfo1.cmbCorpArea);
            tabControl1.ResumeLayout();
            pnlTop.ResumeLayout();
            pnlMain.ResumeLayout();
            this.ResumeLayout();
        }
        
        /// <summary>
        /// 设置下拉框的值
        /// </summary>
        /// <param name="com"></param>
        private void SetValueCombBox(ComboBox com)
        {
            // The Tag has the form "table:column[:dictionary]"; "SLB_tb_CorpSQInfo:AreaID:dicOrg"
            // means table SLB_tb_CorpSQInfo, column AreaID. The first row's value becomes
            // SelectedValue unless it is DBNull. A null Tag, fewer than two parts or a missing
            // table or column is swallowed, leaving the combo as it was.
            try
            {
                string[] tags = com.Tag.ToString().Split(":".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                string tableName = tags[0];
                string columnName = tags[1];
                if (Data.Tables[tableName].Rows.Count > 0 && Data.Tables[tableName].Rows[0][columnName] != DBNull.Value)
                {
                    com.SelectedValue = Data.Tables[tableName].Rows[0][columnName];
                }
            }
            catch { }
        }

        //0--只看变更内容（已经回传），1--看全部内容（不需回传）；2--表示资质变更申请中只有申请内容；
        //默认是0没有变更信息
        public int IsBG
        {
            get
            {
                return _IsBG;
            }
            // Assigns only; it neither rearranges tabs nor updates the tab controls, so a change
            // after OnShown reaches nothing already shown.
            set
            {
                if (_IsBG != value)
                {
                    _IsBG = value;
                }
            }
        }

        /// <summary>
        /// Mode 3 keeps only the base-info and preview tabs. Other modes drop the preview tab. IsBG
        /// 1 keeps 申请内容 and drops the change tab; any other IsBG does the reverse. The kept tab
        /// sits at index 1, right after base info. Every remaining tab control then receives owner
        /// type, IsBG, download flag, mode, dictionaries and data.
        /// </summary>
        private void InitForm()
        {
            if (_frmType == 3)
            {
                this.tabControl1.TabPages.Remove(tpCorpSQInfo);
                this.tabControl1.TabPages.Remove(tpBGInfo);
                tabControl1.TabPages.Remove(tpCertInfo);
            }
            else
            {                
                // Only new mode (1) shows the button that saves print info.
                if (_frmType == 1) 
                {
                    this.btnAddCorpIfno.Visible = true;
                }
                tabControl1.TabPages.Remove(tbApInfoView);
                if (_IsBG == 1)
                {
                    tabControl1.TabPages.Remove(tpBGInfo);
                    if (!tabControl1.TabPages.Contains(tpCorpSQInfo))
                    {
                        tabControl1.TabPages.Insert(1, tpCorpSQInfo);
                    }
                }
                else
                {
                    tabControl1.TabPages.Remove(tpCorpSQInfo);
                    if (!tabControl1.TabPages.Contains(tpBGInfo))
                    {
                        tabControl1.TabPages.Insert(1, tpBGInfo);
                    }
                }
            }            
            ucPublic ucP = null;
            foreach (TabPage tabPage in tabControl1.TabPages)
            {
                ucP = tabPage.Controls[0] as ucPublic;
                if (ucP != null)
                {
                    ucP.CorpOwnerType = corpOwnerType;
                    ucP.IsBG = _IsBG;
                    ucP.IsDownLoad = isDownLoad;
                    ucP.IsNewAdd = _frmType;
                    // Reading DicData rebuilds the dictionaries first if _dicData is still null.
                    ucP.DicData = DicData;
                    ucP.Data = Data;
                }
            }
        }

        /// <summary>
        /// 申请单数据
        /// </summary>
        public DataSet Data
        {
            get
            {
                return _Data;
            }
            // Requires at least one SLB_tb_CorpSQInfo row when the value is not null. It refreshes
            // _ZZLX from zzlx but does not call ZZLXChange.
            set
            {
                _Data = value;
                if (_Data != null)
                {
                    DataRow dr = _Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0];
                    if (dr["zzlx"] != DBNull.Value)
                    {
                        _ZZLX = Convert.ToInt32(dr["zzlx"]);
                    }
                }
            }
        }

        /// <summary>
        /// 字典表
        /// </summary>
        protected DataSet DicData
        {
            // InitDicData assigns a new DataSet before anything can fail, so after one call this
            // never returns null and is not rebuilt, even if some tables failed to load.
            get
            {
                if (_dicData == null)
                {
                    InitDicData();
                }
                return _dicData;
            }
        }

        /// <summary>
        /// Each lookup table is fetched by key and renamed to a dicTable name, so BindForm and the
        /// tab controls can find it by that name. The first exception silently ends the loading;
        /// tables added before it stay, and later ones are absent.
        /// </summary>
        private void InitDicData()
        {
            _dicData = new DataSet();
            try
            {
                DataTable dt; ; 
                //资质类型
                dt = ecaPublic.GetLookupTable("{48da4d22-f604-459a-b857-ffd97894c933}");
                // Sorted through a view and turned back into a table, so the type combo lists rows
                // in ascending sortID.
                DataView dv = dt.DefaultView;
                dv.Sort = "sortID asc";
                dt = dv.ToTable();
                dt.TableName = dicTable.dicZZLX.ToString();
                this._dicData.Tables.Add(dt);
                //建设项目
                dt = ecaPublic.GetLookupTable("{0206f98f-01c9-4e90-b1b9-ac84406753ed}");
                dt.TableName = dicTable.dicAppItem.ToString();
                this._dicData.Tables.Add(dt);
                //地区
                dt = ecaPublic.GetLookupTable("{b3ded12c-33c4-48d9-9b1d-0256005a3763}");
                dt.TableName = dicTable.dicArea.ToString();
                this._dicData.Tables.Add(dt);
                //证书级别，附件类型，作用:一个表来创建证书的级别和所能申请的附件
                dt = ecaPublic.GetLookupTable("{fc1621a0-9332-4268-ab11-b2253e7547cc}");
                dt.TableName = dicTable.dicCertLevel.ToString();
                this._dicData.Tables.Add(dt);
                //经济类型,作用:建设工程有：国有，股份制；专业有：国有，全民所有制，集体所有制，私营，外商投资，代热，代理服务
                dt = ecaPublic.GetLookupTable("{42e890e4-3588-4c11-9c28-838bb5f1ee8d}");
                dt.TableName = dicTable.dicJingjiLX.ToString();
                this._dicData.Tables.Add(dt);
                //金额
                dt = ecaPublic.GetLookupTable("{3A3E94C1-4940-41A4-AA38-046FC0367B52}");
                dt.TableName = dicTable.dicMoney.ToString();
                this._dicData.Tables.Add(dt);
                //民族
                dt = ecaPublic.GetLookupTable("{63f69099-22a7-4dc3-81c5-d41889ac12e0}");
                dt.TableName = dicTable.dicNation.ToString();
                this._dicData.Tables.Add(dt);
                //单位
                dt = ecaPublic.GetLookupTable("{b314803d-63e0-40c5-a718-8e5e509a37d7}");
                // With corpOwnerType 2 the filter is "AreaType=2 AND IsDisplay=1"; with -1 every
                // row is kept. Filtering a copy produces a new table.
                if (corpOwnerType != -1)
                {
                    DataView dv1 = dt.Copy().DefaultView;
                    dv1.RowFilter = string.Format("AreaType={0} AND IsDisplay=1", corpOwnerType);
                    dt = dv1.ToTable();
                }
                dt.TableName = dicTable.dicOrg.ToString();
                this._dicData.Tables.Add(dt);
                //省厅处室
                dt = ecaPublic.GetLookupTable("{b9d9f8d3-89cc-4408-a372-9685cd7537c4}");
                dt.TableName = dicTable.dicProvDept.ToString();
                // Only the IsDisplay=1 rows go in, as a new table under the dicProvDept name; the
                // unfiltered table renamed above is not added.
                DataView dvProvDept = new DataView(dt);
                dvProvDept.RowFilter = "IsDisplay=1";
                _dicData.Tables.Add(dvProvDept.ToTable(dicTable.dicProvDept.ToString()));
                //专业，业务范围
                dt = ecaPublic.GetLookupTable("{f891db80-a7c0-4302-9156-adcde77f59db}");
                dt.TableName = dicTable.dicSpec.ToString();
                this._dicData.Tables.Add(dt);
                //申请内容
                dt = ecaPublic.GetLookupTable("{5f7fa213-f02f-4360-ace8-9cf2bcf3a9d0}");
                dt.TableName = dicTable.dicSQContent.ToString();
                this._dicData.Tables.Add(dt);
                //行业
                dt = ecaPublic.GetLookupTable("{ad3e974b-f01e-42ea-8b1d-e665905c863c}");
                dt.TableName = dicTable.dicTrade.ToString();
                this._dicData.Tables.Add(dt);
                //是否
                dt = ecaPublic.GetLookupTable("{d675fbca-f188-4422-a492-b418584c3532}");
                dt.TableName = dicTable.dicYesNo.ToString();
                this._dicData.Tables.Add(dt);                
            }
            catch
            {                
            }
        }

        /// <summary>
        /// 绑定界面上能绑定的控件
        /// </summary>
        protected virtual void BindData()
        {
            this.ucBG1.Visible = true;//让它可以先绑定
            // Only pnlTop's controls (barcode, type and area) are bound through BindForm here.
            this.BindControl(pnlTop);
        }
        protected virtual void BindControl(Control con)
        {
            // BindForm receives dictionaries, data, the root control and the mode.
            BindForm.BindData(DicData, Data, con, _frmType);
        }

        /// <summary>
        /// DefaultValue only informs the designer and serializer; the property forwards to the
        /// print button's Visible, which each constructor sets to false.
        /// </summary>
        [DefaultValue(false)]
        public bool btnPrintDatumNumd_Visible
        {
            get { return this.btnPrintDatumNum.Visible; }
            set { this.btnPrintDatumNum.Visible = value; }
        }
        #endregion

        #region 保存、提交

        /// <summary>
        /// Walks the control tree from con and copies values into row 0 of the table and column
        /// named in each Tag. A hidden control returns before recursing, so its children are
        /// skipped too. For example, tb_barCode's Tag "SLB_tb_CorpSQInfo:SQBarCode" copies its text
        /// into SQBarCode.
        /// </summary>
        protected virtual void SaveControlData(Control con)
        {
            if (!con.Visible) return;
            if (con.Tag != null)
            {
                // Unlike SetValueCombBox, empty parts are kept, so a Tag with fewer than two parts
                // is skipped without writing.
                string[] tags = con.Tag.ToString().Split(":".ToCharArray());
                if (tags.Length > 1)
                {
                    string tableName = tags[0];
                    string columnName = tags[1];
                    // A three-part Tag on a combo writes SelectedValue, or DBNull when nothing is
                    // selected.
                    if (tags.Length > 2 && con is ComboBox)
                    {
                        ComboBox combo = con as ComboBox;                        
                        try
                        {
                            //带下拉框的，tag=SLB_tb_CorpSQInfo:AreaID:dicOrg
                            if (combo.SelectedIndex < 0)
                                Data.Tables[tableName].Rows[0][columnName] = DBNull.Value;
                            else
                                Data.Tables[tableName].Rows[0][columnName] = combo.SelectedValue;                            
                        }
                        catch
                        {
                            // The message does not stop the walk; the other controls are still
                            // copied and Save still goes on to BeforeSave and SaveData.
                            MessageBox.Show(con.Name + "配置不正确,保存失败！");
                        }                        
                    }
                    else
                    {
                        try
                        {
                            Type columnType = Data.Tables[tableName].Columns[columnName].DataType;
                            
                            if (con is TextBox)
                            {                                
                                // A text box writes only into string columns; for other column
                                // types it writes nothing.
                                if ((columnType == typeof(string)))
                                {                                    
                                    Data.Tables[tableName].Rows[0][columnName] = (con as TextBox).Text;
                                }
                            }
                            else
                            {
                                // Other controls with blank text write DBNull. Non-blank text is
                                // written only for a DateTimePicker bound to a DateTime column;
                                // other types are left unchanged.
                                if (!string.IsNullOrEmpty(con.Text.Trim()))
                                {
                                    try
                                    {
                                        if (columnType.ToString().Equals("System.DateTime"))
                                        {
                                            DateTimePicker dt = con as DateTimePicker;
                                            if (dt != null) Data.Tables[tableName].Rows[0][columnName] = dt.Value;
                                        }
                                    }
                                    catch
                                    {
                                        Data.Tables[tableName].Rows[0][columnName] = DBNull.Value;
                                    }
                                }
                                else
                                {
                                    Data.Tables[tableName].Rows[0][columnName] = DBNull.Value;
                                }
                            }
                        }
                        catch (System.Exception)
                        {
                            MessageBox.Show(con.Name + "配置不正确,保存失败！");
                        }
                    }
                }
            }
            // Recurses into every child, whether or not this control had a Tag.
            foreach (Control con1 in con.Controls)
            {
                SaveControlData(con1);
            }
        }

        //保存
        protected virtual void Save()
        {
            //控件上的值 如果能绑定，绑定的直接被绑定到dateset中
            //绑定不了的 自己在代码中重写吧
            //先验证
            if (ValidateForm())
            {
                // A tab page not selected reports Visible false, so only the base-info page's
                // controls pass the visibility check in SaveControlData.
                tabControl1.SelectedTab = tpCorpBaseInfo;
                // Control values go into Data before BeforeSave, so the tab hooks and SetMailDt
                // work on the edited values.
                SaveControlData(this);
                BeforeSave();
                if (SaveData() == 0)//保存成功
                {
                    AfterSave();//关闭界面
                    this.Close();
                }
                else
                {
                    MessageBox.Show("保存失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

            }
        }

        /// <summary>
        /// 保存显示信息的类的数据
        /// </summary>
        /// <returns></returns>
        protected virtual int SaveData()
        {
            // The save codes are summed; Save treats only a total of 0 as success.
            int result = 0;
            result += JSSLComm.SaveData(this.Data);
            return result;
        }

        protected virtual bool ValidateForm()
        {
            // Starts false, so validation fails if no remaining tab holds a ucPublic.
            bool result = false;
            // A type is rejected when SelectedValue is null, "" or "-1".
            if (cmbAptitudeKind.SelectedValue == null || cmbAptitudeKind.SelectedValue.ToString().Equals("") || cmbAptitudeKind.SelectedValue.ToString().Equals("-1"))
            {
                MessageBox.Show("请选择资质类型!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbAptitudeKind.Focus();
                return false;
            }

            // The area combo is also rejected when nothing is selected.
            if (cmbStateNum.SelectedIndex < 0 || cmbStateNum.SelectedValue == null ||
                cmbStateNum.SelectedValue.ToString().Equals("") || cmbStateNum.SelectedValue.ToString().Equals("-1"))
            {
                MessageBox.Show("请选择所属地区(部门)!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbStateNum.Focus();
                return false;
            }

            ucPublic ucP = null;
            // The tab controls are checked in tab order; the first to fail is brought to front and
            // validation stops there.
            foreach (TabPage tabPage in tabControl1.TabPages)
            {
                ucP = tabPage.Controls[0] as ucPublic;
                if (ucP != null)
                {
                    result = ucP.ValidateForm();
                    if (!result)
                    {
                        tabControl1.SelectedTab = tabPage;
                        return result;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 保存前需要干的一些事情
        /// </summary>
        private void BeforeSave()
        {
            // Each tab's BeforSave runs first and SetMailDt last, so the form's own combos decide
            // Zzlx and AreaID in the application row.
            ucPublic ucP = null;
            foreach (TabPage tabPage in tabControl1.TabPages)
            {
                ucP = tabPage.Controls[0] as ucPublic;
                if (ucP != null)
                {
                    ucP.BeforSave();
                }
            }
            SetMailDt();
        }

        /// <summary>
        /// 设置单据上得邮寄申报数据（邮寄申报数据和所属地区，资质类型）
        /// </summary>
        private void SetMailDt()
        {
            // Relies on ValidateForm having ensured the type combo has a SelectedValue; a missing
            // area selection writes "" to AreaID.
            DataRow dr = Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0];
            dr["Zzlx"] = this.cmbAptitudeKind.SelectedValue.ToString();
            dr["AreaID"] = this.cmbStateNum.SelectedValue == null ? "" : this.cmbStateNum.SelectedValue.ToString();
            // Only new mode stamps AcceptDate, using the server time.
            if (_frmType == 1)//接收日期
                dr["AcceptDate"] = this.ecaPublic.GetServerTime;
            if (_IsBG == 1)
            {
                foreach (DataRowView drv in Data.Tables[JSSLTable.SLB_tbCorpAptitudeDatumInfo.ToString()].DefaultView)
                {
                    if (drv.Row.RowState != DataRowState.Deleted || drv.Row.RowState != DataRowState.Detached)
                    {
                        #region 计算资料的份数
                        //---设置份数，回传组所需要的
                        string format = "申请表{0}份,附件{1}套 每套{3}册,电子版{2}份";
                        // Placeholders {2} and {3} are swapped against the argument order:
                        // SQTableCount 2, FujianCout 3, ETableCout 1, CeShu 4 give "申请表2份,附件3套
                        // 每套4册,电子版1份".
                        format = string.Format(format, drv["SQTableCount"].ToString(), drv["FujianCout"].ToString(),
                                                                drv["ETableCout"].ToString(), drv["CeShu"].ToString());
                        drv["ApAllCount"] = format;
                        #endregion
                        //只有单位初次申请时可以批复
                        if (_frmType != 1 && strDatumSate.Length > 0) drv.Row["ApState"] = strDatumSate;                        
                        // Formatting with "{0}" turns DBNull into "", so empty application fields
                        // become empty strings in the datum row.
                        string strFirstAgree = string.Format("{0}", dr["FirstAgree"]);
                        string strFirstIdea = string.Format("{0}", dr["FirstIdea"]);
                        drv["FirstAgree"] = strFirstAgree;
                        drv["FirstIdea"] = strFirstIdea;
                        drv["ApAllCount"] = format;
                        //资料的申请单id状态，与对应的SLB_tb_CorpSQInfo.申请单id同步
                        if (!(drv["SQGUID"].ToString().Length>0))
                        {
                            drv["SQGUID"] = dr["Row_GUID"];
                        }
                        // Commits the edits made through the row view.
                        drv.EndEdit();
                    }
                }
            }
            else
            {
                // For IsBG other than 1, new mode resets the application state to 0.
                if (this._frmType == 1) dr["state"] = 0;
            }
        }

        //保存以后需做的事情
        protected virtual void AfterSave()
        {            
            // Every MDI sibling that is a frmAcceptList is refreshed. MdiParent is used directly,
            // so this needs the form to be an MDI child.
            MessageBox.Show("保存成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
            foreach(Form frm in this.MdiParent.MdiChildren)
            {
                if(frm is frmAcceptList)
                {
                    frmAcceptList fmlst = frm as frmAcceptList;
                    if(fmlst != null)
                    {
                        fmlst.RefreshFrom();
                    }
                }
            }
        }
        #endregion

        #region 界面事件
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {          
        }

        private void cmbAptitudeKind_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The selected area's AreaType becomes corpOwnerType, and each tab control gets it with
        /// the area's name and number. A missing DataRowView or a DBNull AreaType returns with
        /// nothing changed.
        /// </summary>
        private void cmbStateNum_SelectedIndexChanged(object sender, EventArgs e)
        {            
            if (cmbStateNum.SelectedIndex > -1)
            {
                DataRowView view = cmbStateNum.SelectedItem as DataRowView;
                if (view == null) return;
                if (view["AreaType"] == DBNull.Value) return;
                corpOwnerType = Convert.ToInt32(view["AreaType"]);               
                foreach (Object o in tabControl1.TabPages)
                {
                    TabPage tbp = (TabPage)o;
                    ucPublic ucP = tbp.Controls[0] as ucPublic;
                    //区域id
                    if (ucP != null)
                    {
                        if (view != null)
                        {
                            ucP.CorpOwnerType = corpOwnerType;
                            ucP.AreaName = view["AreaName"].ToString();
                            ucP.AreaID = view["AreaNum"].ToString();
                        }
                    }
                }
            }
            else//全局的 还没选地区
            {
                foreach (Object o in tabControl1.TabPages)
                {
                    TabPage tbp = (TabPage)o;
                    ucPublic ucP = tbp.Controls[0] as ucPublic;
                    if (ucP is JSSL.ucCorpBaseInfo && corpOwnerType == 1)
                    {
                        ucP.CorpOwnerType = corpOwnerType;
                        ucP.AreaName = Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows [0]["OwnerAreaName"].ToString();
                        ucP.AreaID = Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows [0]["AreaID"].ToString();                        
                    }
                }
            }
        }
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }
        /// <summary>
        /// Each close sets DialogResult to OK, so a caller of ShowDialog sees OK even if nothing
        /// was saved.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            base.OnClosing(e);
        }
        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Stores IsForeignCorp as 1 or 0 in the first corporation row and passes 16 or 4 to the
        /// base-info control. The designer checks the box before attaching this handler, so it does
        /// not run during InitializeComponent.
        /// </summary>
        private void checkWZ_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkWZ.Checked)
            {
                Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows[0]["IsForeignCorp"] = 1;
                ucCorpBaseInfo1.aptKindSelectedIndexChange(16);
            }
            else
            {
                Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows[0]["IsForeignCorp"] = 0;
                ucCorpBaseInfo1.aptKindSelectedIndexChange(4);  
            }  
        }
        /// <summary>
        /// 准予接收
        /// 传递过来的Data数据集中字段即为根据当填写资质类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReceive_Click(object sender, EventArgs e)
        {
            try
            {
                string guid = "";               
                string sql = "";   
                DataRow dr = _Data.Tables["SLB_tb_CorpSQInfo"].Rows[0];
                // Braces are doubled because the GUID is built into a string later passed to
                // string.Format: "{AB}" becomes "{{AB}}", which Format turns back into "{AB}".
                // Single quotes are doubled for SQL.
                guid = dr["Row_GUID"].ToString().Replace("{", "{{").Replace("}", "}}");
                // SqType must be an integer; otherwise the catch shows the error before any update
                // is run.
                int sqType = int.Parse(dr["SqType"].ToString());
                string qybm = dr["FullCorpCode"].ToString();
                string qymc = dr["CorpName"].ToString();
                // Roles 2, 9, 4 and 5 set QMSDState 7 and the province receive fields; roles 6 and
                // 10 set 2 and the city fields. Any other role leaves sql empty and returns
                // without changes or a message.
                switch(ecaPublic.Login.CurUser.RoleID)
                {
                    case "2" :
                    case "9"://省厅                    
                    case "4" :
                    case "5" :
                            sql="update SLB_tb_CorpSQInfo set QMSDState=7,ProvinceReceiveMan='{0}'," +                                
                                "ProvinceReceiveDate='{1}' where Row_GUID='"+guid.Replace("'", "''")+"'";
                        break;
                    case "6":
                    case "10":                    
                        sql = "update SLB_tb_CorpSQInfo set QMSDState=2,CityReceiveMan='{0}'," +
                                "CityReceiveDate='{1}' where Row_GUID='"+guid.Replace("'", "''")+"'";
                        break;
                }
                if (sql.Trim() == "") return;
                
                // {0} is the user name with quotes doubled, or "" when it is null; {1} is the
                // client's local time, unlike AcceptDate in SetMailDt, which uses server time.
                sql = string.Format(sql,(ecaPublic.Login.CurUser.UserName ?? "").Replace("'", "''"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                ecaPublic.Database.ExecuteNonQuery(sql);

                string strRole = ECAPublicModule.ECAPublic.Login.CurUser.RoleID;//获得登录用户的角色ID
                Dictionary<string, string> dicUserAttr = ECAPublicModule.ECAPublic.GetObject("UserAttr") as Dictionary<string, string>;
                // The lookup throws if the UserAttr object lacks MANAGEDEPNAME; by then the update
                // has already run, and the catch only shows the error.
                string UserAttrName = dicUserAttr["MANAGEDEPNAME"] != "" ? dicUserAttr["MANAGEDEPNAME"].ToString() : "";//部门名称
                
                //给企业发送消息
                if (strRole == "2" || strRole == "9")
                {
                    string strText = "";
                    // SqType 20 gets the application wording; any other value gets the change
                    // wording.
                    if (sqType == 20) strText = "您发送的资质申请（受理采集信息）已被" + UserAttrName + "准予接收。";
                    else strText = "您发送的资质变更信息已被" + UserAttrName + "准予接收。";
                    // The corporation code is cut to characters 1–2 plus 6–9: "A12BCD3456" gives
                    // "123456". A code shorter than 10 characters throws after the update, and the
                    // catch shows that error.
                    string wheresql = " and FullCorpCode='" + (qybm.Substring(1, 2) + qybm.Substring(6, 4)).Replace("'", "''") + "'";
                    string aa = string.Empty;
                    KCSJ.Tools.SendMessage2("1", wheresql, qymc, "102", strText + "--来自" + UserAttrName, strText, 1, 1, 0, "", null, out aa);//发送消息
                }
                MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 接收或审核申请后
        /// 审核企业申报数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCensor_Click(object sender, EventArgs e)
        {
            #region 参数准备
            System.Collections.ArrayList _GUIDs = new System.Collections.ArrayList();
            System.Collections.ArrayList _FullCorpCodes = new System.Collections.ArrayList();
            System.Collections.ArrayList _CorpNames = new System.Collections.ArrayList();
            // The audit dialog takes parallel lists, here with one entry each.
            _GUIDs.Add(this.SQGUID);
            // The code comes from the application row, but the name comes from the corporation
            // table, unlike the receive handlers.
            _FullCorpCodes.Add(_Data.Tables["SLB_tb_CorpSQInfo"].Rows[0]["FullCorpCode"].ToString());
            _CorpNames.Add(_Data.Tables["SLB_tb_SBCorpBaseInfo"].Rows[0]["CorpName"].ToString());
            int sqType = 0;
            // IsBG 0 gives type 30, IsBG 1 gives 20, and any other IsBG leaves 0.
            if (this.IsBG == 0) sqType = 30;
            else if (this.IsBG == 1) sqType = 20;
            #endregion
            KCSJ.frmSQInfoCensor frm = new KCSJ.frmSQInfoCensor(_GUIDs, _FullCorpCodes, _CorpNames, sqType);
            frm.StartPosition = FormStartPosition.CenterScreen;
            // Modal: the refresh and close below run only after the audit dialog is dismissed,
            // whatever its result.
            frm.ShowDialog();
            // The caller must place the matching list form in Tag: frmSQCensorList for IsBG 1,
            // frmBGCensorList otherwise.
            if(this.IsBG==1)
                (this.Tag as frmSQCensorList).refreshData();
            else
                (this.Tag as frmBGCensorList).refreshData();
            this.Close();//审核后窗体关闭
        }

        /// <summary>
        /// Same steps as btnReceive_Click, but writes QMSDState 8 for roles 2, 9, 4 and 5, or 3 for
        /// roles 6 and 10, and the enterprise message says 不予接收.
        /// </summary>
        private void btnNotReceive_Click(object sender, EventArgs e)
        {
             try
            {
                string guid = "";               
                string sql = "";   
                DataRow dr = _Data.Tables["SLB_tb_CorpSQInfo"].Rows[0];
                // Braces are doubled so the later string.Format keeps the GUID's braces literal;
                // quotes are doubled for SQL.
                guid = dr["Row_GUID"].ToString().Replace("{", "{{").Replace("}", "}}");
                int sqType = int.Parse(dr["SqType"].ToString());
                string qybm = dr["FullCorpCode"].ToString();
                string qymc = dr["CorpName"].ToString();
                switch(ecaPublic.Login.CurUser.RoleID)
                {
                    case "2" :
                    case "9"://省厅                                        
                    case "4" :
                    case "5" :
                            sql="update SLB_tb_CorpSQInfo set QMSDState=8,ProvinceReceiveMan='{0}'," +                                
                                "ProvinceReceiveDate='{1}' where Row_GUID='"+guid.Replace("'", "''")+"'";
                        break;
                    case "6":
                    case "10":                    
                        sql = "update SLB_tb_CorpSQInfo set QMSDState=3,CityReceiveMan='{0}'," +
                                "CityReceiveDate='{1}' where Row_GUID='"+guid.Replace("'", "''")+"'";
                        break;
                }
                // Roles other than 2, 9, 4, 5, 6 and 10 return here with nothing written or sent.
                if (sql.Trim() == "") return;
                
                sql = string.Format(sql,(ecaPublic.Login.CurUser.UserName ?? "").Replace("'", "''"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                ecaPublic.Database.ExecuteNonQuery(sql);
                
                string strRole = ECAPublicModule.ECAPublic.Login.CurUser.RoleID;//获得登录用户的角色ID
                Dictionary<string, string> dicUserAttr = ECAPublicModule.ECAPublic.GetObject("UserAttr") as Dictionary<string, string>;
                string UserAttrName = dicUserAttr["MANAGEDEPNAME"] != "" ? dicUserAttr["MANAGEDEPNAME"].ToString() : "";//部门名称

                //给企业发送消息
                if (strRole == "2" || strRole == "9")
                {
                    string strText = "";
                    if (sqType == 20) strText = "您发送的资质申请（受理采集信息）已被" + UserAttrName + "不予接收。";
                    else strText = "您发送的资质变更信息已被" + UserAttrName + "不予接收。";
                    // Uses characters 1–2 and 6–9 of the corporation code as in btnReceive_Click;
                    // a code under 10 characters throws after the update has been executed.
                    string wheresql = " and FullCorpCode='" + (qybm.Substring(1, 2) + qybm.Substring(6, 4)).Replace("'", "''") + "'";
                    string strReslut = string.Empty;
                    KCSJ.Tools.SendMessage2("1", wheresql, qymc, "102", strText + "--来自" + UserAttrName, strText, 1, 1, 0, "", null, out strReslut);//发送消息
                }
                MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
