/*
 * Presents a dialog that collects a certificate kind, an industry, any number of industry scopes
 * and a level, and turns the choice into a comma-separated list of quoted codes exposed through
 * Add_GUID. During binding, each dictionary-backed list control is filled from its dictionary
 * view, and lookup controls are wired to List_SelectedValueChanged, which reloads a related list
 * filtered by the new selection. BindListControl then selects entries from the row passed to the
 * constructor. The OK handler checks the selections, builds the codes and sets DialogResult to OK
 * so the caller can read Add_GUID afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Drawing;

using EcaClientCSFramework;

using EcaClientCSFramework.Controls;
using EcaClientCSFramework.CSForm;

namespace KCSJ
{
    /// <summary>
    /// Add_GUID is filled only by the OK handler, so callers should read it only after the dialog
    /// closes with DialogResult.OK.
    /// </summary>
    public class frmCaseAptitudeADD : frmEcaAddForm
    {
        private IECAPublic EcaPublic;
        private BizTypeInfo bizType;
        /// <summary>
        /// Stays null until OK is pressed; the OK handler resets it to an empty string before
        /// building the list.
        /// </summary>
        private string _Add_GUID = null;
        private string _ManageDepNum = "";
        /// <summary>
        /// Row supplied by the caller; BindData() starts binding from it, and the child recursion
        /// in BindData(dr, con) reuses it.
        /// </summary>
        private DataRowView drv;
        public string Add_GUID
        {
            get { return _Add_GUID; }
        }
        private string[] aptypes = null;

        public string[] ApTypes
        {
            get { return aptypes; }
        }
        public frmCaseAptitudeADD(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
            : base (doc,ecaPublic,bizData)
        {
            InitializeComponent();
            EcaPublic = ecaPublic;
            bizType = bizData.BizTypeInfo;
            this.drv = drv;
            // Reads the logged-in user's attributes from the shared object store; an empty
            // MANAGEDEPNUM is replaced by -9999, so the field never holds an empty string.
            Dictionary<String, String> LoginUserAttr = base.ECAPublic.GetObject("UserAttr") as Dictionary<String, String>;
            _ManageDepNum = LoginUserAttr["MANAGEDEPNUM"] != "" ? LoginUserAttr["MANAGEDEPNUM"].ToString() : "-9999";
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmcropcheck));
            Image bmp_ok = (System.Drawing.Image)(resources.GetObject("bnt_ok.Image"));
            Image bmp_close = (System.Drawing.Image)(resources.GetObject("bnt_cancle.Image"));

            this.ToolStrip.Items.Add("确定", bmp_ok, bntok_Click);
            this.ToolStrip.Items.Add("关闭", bmp_close, bntcancel_Click);
            this.Text = "资质审核";
            this.Height = 230;
            this.Width = 650;
        }

        #region 窗体事件
        /// <summary>
        /// Checks the selections, then builds one quoted code per checked scope in the form
        /// 'apcode-trade-scope-level'. Example: kind 1, trade 5, scopes A and B checked and no
        /// level gives '200-5-A-NULL','200-5-B-NULL'.
        /// </summary>
        private void bntok_Click(object sender, EventArgs e)
        {
            ComboBox kind = base["Com_ApKindType"] as ComboBox;
            ComboBox trade = base["Com_Trade"] as ComboBox;
            CheckedListBox tradebox = base["Com_TradeBound"] as CheckedListBox;
            ComboBox level = base["Com_Level"] as ComboBox;
            // Any selected kind other than 1 keeps code 300; kind 1 gives 200.
            string apcode = "300";
            object selObj = kind.SelectedValue;
            if (selObj == null)
            {
                MessageBox.Show("请选择证书类型!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                kind.Focus();
                return;
            }
            else
                if (selObj.ToString().Equals("1"))
                    apcode = "200";
            selObj = trade.SelectedValue;
            if (selObj == null)
            {
                MessageBox.Show("请选择资质申请行业!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string tradenum = trade.SelectedValue.ToString();
            string tradeboundnum = "";
            // A missing level does not abort; it becomes the literal text NULL inside each code.
            string levelnum = level.SelectedValue == null ? "NULL" : level.SelectedValue.ToString();
            _Add_GUID = "";
            if (tradebox.CheckedItems.Count > 0)
            {
                for (int i = 0; i < tradebox.CheckedItems.Count; i++)
                {
                    DataRowView rowV = tradebox.CheckedItems[i] as DataRowView;
                    // A scope row whose TradeBoundNum is DBNull or empty contributes NULL in its
                    // code slot.
                    tradeboundnum = (Convert.IsDBNull(rowV["TradeBoundNum"]) || string.IsNullOrEmpty(rowV["TradeBoundNum"].ToString())) ? "NULL" : rowV["TradeBoundNum"].ToString();
                    // The first code is assigned and later ones are appended after a comma, so the
                    // list never starts with a separator.
                    if (i == 0)
                        _Add_GUID = "'" + apcode + "-" + tradenum + "-" + tradeboundnum + "-" + levelnum + "'";
                    else
                        _Add_GUID += ",'" + apcode + "-" + tradenum + "-" + tradeboundnum + "-" + levelnum + "'";
                }
            }
            else
            {
                // With no scope checked, a single code is produced with NULL as its scope part.
                tradeboundnum = "NULL";
                _Add_GUID = "'" + apcode + "-" + tradenum + "-" + tradeboundnum + "-" + levelnum + "'";

            }

            // Setting DialogResult closes a modally shown form and tells the caller that Add_GUID
            // is ready.
            this.DialogResult = DialogResult.OK;
        }

        private void bntcancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #endregion


        #region 窗体绑定数据

        /// <summary>
        /// Runs when a lookup list's selection changes and reloads the list named by
        /// RelControlName, filtered on the new value. It does nothing while the sender has no
        /// selection (index -1).
        /// </summary>
        protected void List_SelectedValueChanged(object sender, EventArgs e)
        {
            if (((ListControl)sender).SelectedIndex > -1)
            {
                AbstractECAListControl ctrSite = (sender as Control).Tag as AbstractECAListControl;
                Control relCtrl = this[ctrSite.RelControlName];
                AbstractECAListControl relSite = relCtrl.Tag as AbstractECAListControl;
                if (relSite != null)
                {
                    // The filter value is read by reflection from the sender property named by
                    // RelPropertyName.
                    object val = sender.GetType().GetProperty(relSite.RelPropertyName).GetValue(sender, null);
                    IBizData myData = null;
                    //若是数字类型
                    if (val.GetType() == typeof(System.Int32))
                    {
                        // Int32 values go in unquoted. For example, an empty DictFilter,
                        // LookUpField TradeNum and value 5 give 1=1 AND TradeNum=5. Other values
                        // are quoted, with embedded single quotes doubled.
                        myData = this.ECAPublic.GetBizData(relSite.DictViewID, string.Format("{0} AND {1}={2}",
                                (string.IsNullOrEmpty(relSite.DictFilter) ? "1=1" : relSite.DictFilter), relSite.LookUpField, val));
                    }
                    else//符号类型
                        myData = this.ECAPublic.GetBizData(relSite.DictViewID, string.Format("{0} AND {1}='{2}'",
                                (string.IsNullOrEmpty(relSite.DictFilter) ? "1=1" : relSite.DictFilter), relSite.LookUpField, val.ToString().Replace("'", "''")));

                    // If rows come back, the related list is rebound to the new view. Otherwise
                    // its source, selection and text are cleared so no entries from the previous
                    // parent remain.
                    if (myData.Data.Tables.Count > 0 && myData.Data.Tables[0].Rows.Count > 0)
                    {
                        DataView drv = myData.Data.Tables[0].DefaultView;
                        ((ListControl)relSite.ControlSite).DataSource = drv;
                        ((ListControl)relSite.ControlSite).DisplayMember = relSite.DisplayMember;
                        ((ListControl)relSite.ControlSite).ValueMember = relSite.ValueMember;
                        // Only targets that are not lookup controls have their selection reset
                        // here.
                        if (!relSite.IsLookUpControl)
                            ((ListControl)relSite.ControlSite).SelectedValue = -1;
                    }
                    else
                    {
                        ((ListControl)relSite.ControlSite).DataSource = null;
                        ((ListControl)relSite.ControlSite).SelectedIndex = -1;
                        ((ListControl)relSite.ControlSite).Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Starts binding from the panel named userTableLayoutPanel1 with the constructor's row,
        /// handing both to the base class implementation.
        /// </summary>
        protected override void BindData()
        {
            Control con = this["userTableLayoutPanel1"];
            base.BindData(drv, con);
        }

        /// <summary>
        /// Fills a dictionary-backed list control from its DictViewID view and clears its
        /// selection. Each child is then passed to the base implementation with the form's stored
        /// row, not with the dr argument.
        /// </summary>
        protected override void BindData(DataRowView dr, Control con)
        {
            AbstractECAListControl ctrSite = con.Tag as AbstractECAListControl;
            if (ctrSite != null && !string.IsNullOrEmpty(ctrSite.DictViewID))
            {
                if (!string.IsNullOrEmpty(ctrSite.DictViewID))
                {
                    IBizData dictData = base.ECAPublic.GetBizData(ctrSite.DictViewID, ctrSite.DictFilter);
                    DataTable dt = dictData.Data.Tables[0];
                    if (dt != null)
                    {
                        DataView dictDataView = dt.DefaultView;
                        // Both variables refer to the table's DefaultView; only the second is
                        // assigned to the control.
                        DataView dictDataViewCop = dt.DefaultView;
                        ((ListControl)ctrSite.ControlSite).DataSource = dictDataViewCop;
                        // Only a CheckedListBox gets DisplayMember and ValueMember set in this
                        // method.
                        if (con is CheckedListBox)
                        {
                            CheckedListBox ckList = con as CheckedListBox;
                            ckList.DisplayMember = ctrSite.DisplayMember;
                            ckList.ValueMember = ctrSite.ValueMember;
                        }
                        ((ListControl)ctrSite.ControlSite).SelectedIndex = -1;
                    }
                    // Lookup controls are wired to List_SelectedValueChanged so that their changes
                    // cascade to the related list.
                    if (ctrSite.IsLookUpControl)
                    {
                        ((ListControl)con).SelectedValueChanged += new EventHandler(List_SelectedValueChanged);
                    }
                }
            }

            foreach (Control child in con.Controls)
            {
                base.BindData(drv, child);
            }

        }
        /// <summary>
        /// 绑定列表控件
        /// </summary>
        protected override void BindListControl(DataRowView drv, Control con)
        {
            // Selects each dictionary list's entry from the row. IsUseText combo boxes get their
            // Text from the DisplayMember column, lists whose current item is a NewComboxItem get
            // the DataField value as a string, and the rest get the ValueMember column; with no
            // row, the value is -1 or the text is empty.
            AbstractECAListControl ctrSite = con.Tag as AbstractECAListControl;
            if (ctrSite != null && !string.IsNullOrEmpty(ctrSite.DictViewID))
            {
                if (((ListControl)con).DataSource != null)
                {
                    BindingManagerBase bmb = con.BindingContext[((ListControl)con).DataSource];
                    // The detailed path runs only when the bound list has items and a ValueMember.
                    // Otherwise the ValueMember column, or -1 when there is no row, is assigned
                    // directly.
                    if (bmb != null
                        && bmb.Count > 0
                        && !string.IsNullOrEmpty(((ListControl)con).ValueMember))
                    {
                        if (ctrSite is ECAComboBox && (ctrSite as ECAComboBox).IsUseText)
                        {
                            ((ListControl)con).Text = (drv == null ? "" : drv.Row[ctrSite.DisplayMember].ToString());
                        }
                        else
                        {
                            Type type = bmb.Current.GetType();
                            if (type == typeof(NewComboxItem))
                            {
                                ((ListControl)con).SelectedValue = Convert.ChangeType(drv.Row[ctrSite.DataField], typeof(string));
                            }
                            else
                            {
                                ((ListControl)con).SelectedValue = (drv == null ? -1 : drv.Row[ctrSite.ValueMember]);
                            }
                        }

                    }
                    else
                        ((ListControl)con).SelectedValue = (drv == null ? -1 : drv.Row[ctrSite.ValueMember]);
                }
            }

            // Children are passed to the base implementation with this method's drv argument.
            foreach (Control child in con.Controls)
            {
                base.BindListControl(drv, child);
            }
        }



        #endregion
    }
}
