/*
 * Lists aptitude records under a filter chosen by the user's role, with a status column computed
 * from each row's public begin and end dates. The button handlers copy the checked rows into a new
 * table. Depending on the button, they open a form for one row, a form for many rows, or cancel
 * publication. Cancelling clears both dates in tbAptitude row by row, then sends one package per
 * row to a remote service that is found through a name server. GridDataSource copies the base data
 * once, adds the GSZT column and caches the result in _ds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;
using DevExpress.XtraEditors.Repository;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using EcaClientCSFramework.Resource;
using EcaFramework.EcaModel;
using BELRALIN.WBDT.Data;
using System.Windows.Forms.VisualStyles;
using System.Drawing;

namespace KCSJ
{
    public class frmZZGSList : frmList
    {
        /// <summary>
        /// Role "3" sees only status numbers 12, 14 and 15. The other listed roles get
        /// "1&lt;&gt;1", which matches no rows in SQL. Roles not listed keep the empty filter.
        /// </summary>
        private string _Filter = "";
        public frmZZGSList(IECAPublic ecaPublic, BizTypeInfo bizType) : base(ecaPublic, bizType)
        {
            Dictionary<string, string> UserAttr = (EcaPublic.GetObject("UserAttr") as Dictionary<string, string>);
            // Each attribute falls back to "-9999", or to an empty string for the name, when its
            // value is empty; a missing key throws.
            string aaa = UserAttr["MANAGEDEPNUM"] != "" ? UserAttr["MANAGEDEPNUM"].ToString() : "-9999";
            string bbb = UserAttr["STATENUM"] != "" ? UserAttr["STATENUM"].ToString() : "-9999";
            string ccc = UserAttr["MANAGEDEPNAME"] != "" ? UserAttr["MANAGEDEPNAME"].ToString() : "";
            switch (EcaPublic.Login.CurUser.RoleID)
            {
                case "3":
                    _Filter = "(tbAptitude.AptitudeStatusNum=12 or tbAptitude.AptitudeStatusNum=14 or tbAptitude.AptitudeStatusNum=15)";
                    break;
                case "5":
                case "10":
                    _Filter = "1<>1";
                    break;
                case "2":
                    _Filter = "1<>1";
                    break;
                case "9":
                    _Filter = "1<>1";
                    break;
                case "7":
                    _Filter = "1<>1";
                    break;
                case "6":
                    _Filter = "1<>1";
                    break;
                case "4":
                    _Filter = "1<>1";
                    break;
            }
            // The same string is set on BizData and returned by BizTypeFilter, so both apply one
            // filter.
            this.BizData.Filter = _Filter;
        }
        protected override string BizTypeFilter
        {
            get
            {
                return _Filter;
            }
        }
        protected override void InitFormBySelf()
        {
            ComboBox trade = null;
            // The control is found by its upper-cased name; if no match exists, indexing [0]
            // throws, and the cast requires a DataView source.
            trade = (this.Controls.Find("qryControl_Trade".ToUpper(), true)[0]) as ComboBox;
            DataView view = (DataView)trade.DataSource;
            // Narrows the trade list to type numbers 900 through 953 inclusive; SelectedIndex -1
            // leaves nothing chosen at start.
            view.RowFilter = "Tradetypenum>=900 and TradeTypeNum<=953";
            trade.DataSource = view;
            trade.SelectedIndex = -1;
        }
        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }
        protected override void InitCols()
        {
            base.InitCols();
            //分别把列转换成ComboBox
            RepositoryItemImageComboBox cboState = new RepositoryItemImageComboBox();
            ImageList imgs = new ImageList();
            imgs.Images.Add(Images.GetImage("stats_0"));
            imgs.Images.Add(Images.GetImage("stats_1"));
            imgs.Images.Add(Images.GetImage("stats_2"));
            cboState.SmallImages = imgs;
            cboState.GlyphAlignment = HorzAlignment.Center;
            ImageComboBoxItem item = new ImageComboBoxItem("", "0");
            item.ImageIndex = 0;
            cboState.Items.Add(item);
            item = new ImageComboBoxItem("", "1");
            item.ImageIndex = 1;
            cboState.Items.Add(item);
            item = new ImageComboBoxItem("", "-1");
            item.ImageIndex = 2;
            cboState.Items.Add(item);
            //把列转换为控件
            GridColumn gcs = this.grdView.Columns.Insert(1);
            //绑定数据字段
            gcs.FieldName = "GSZT";
            //设定显示标题
            gcs.Caption = "状态";
            // The status column is read-only, pinned left at position 1, and cannot be grouped,
            // moved or searched incrementally.
            gcs.OptionsColumn.AllowEdit = false;
            //设定列样式，此处设定为转换后的ComboBox样式
            gcs.ColumnEdit = cboState;
            //其他属性设定
            gcs.Visible = true;
            gcs.Fixed = FixedStyle.Left;
            gcs.VisibleIndex = 1;
            gcs.ImageAlignment = System.Drawing.StringAlignment.Center;
            gcs.Width = 60;
            gcs.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gcs.OptionsColumn.AllowMove = false;
            gcs.OptionsColumn.AllowIncrementalSearch = false;
        }
        private void btnGS_Click(object sender, EventArgs e)
        {
            // Clone copies only the schema; each checked row is then copied by its values. The
            // cast needs CheckAll to hold a boolean in every row, since DBNull would throw.
            DataTable dtbNew = _ds.Tables[0].Clone();
            foreach (DataRow dr in _ds.Tables[0].Rows)
            {
                bool chb = (bool)dr["CheckAll"];
                if (chb)
                {
                    dtbNew.Rows.Add(dr.ItemArray);
                }
            }
            if (dtbNew.Rows.Count > 0)
            {
                // Exactly one checked row is required here; two or more only show a warning.
                if (dtbNew.Rows.Count > 1)
                {
                    MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    frmZZGSGGSP frmshenhe = new frmZZGSGGSP(this.EcaPublic, dtbNew.Rows[0], "GS");
                    frmshenhe.FormClosed += new FormClosedEventHandler(this.frm_FormClosed);
                    frmshenhe.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The list refreshes on every path, including after a warning.
            RefreshData();
        }

        private void btnMulGS_Click(object sender, EventArgs e)
        {
            DataTable dtbNew = _ds.Tables[0].Clone();
            foreach (DataRow dr in _ds.Tables[0].Rows)
            {
                bool chb = (bool)dr["CheckAll"];
                if (chb)
                {
                    dtbNew.Rows.Add(dr.ItemArray);
                }
            }

            if (dtbNew.Rows.Count > 0)
            {
                // Every checked row is passed on, so a single row is accepted too.
                frmZZGSMulForm frm = new frmZZGSMulForm(this.EcaPublic, dtbNew);
                frm.FormClosed += new FormClosedEventHandler(this.frm_FormClosed);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            RefreshData();
        }
        private void btnCXGS_Click(object sender, EventArgs e)
        {
            DataTable dtbNew = _ds.Tables[0].Clone();
            foreach (DataRow dr in _ds.Tables[0].Rows)
            {
                bool chb = (bool)dr["CheckAll"];
                if (chb)
                {
                    dtbNew.Rows.Add(dr.ItemArray);
                }
            }
            if (dtbNew.Rows.Count > 0)
            {
                // Unlike the other two handlers, this one does not refresh here; CXGS refreshes
                // only after success.
                CXGS(dtbNew);
            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void CXGS(DataTable dt)
        {
            Dictionary<string, string> UserAttr = (EcaPublic.GetObject("UserAttr") as Dictionary<string, string>);
            // bbb becomes the state number sent to the name server, with "-9999" when empty.
            string bbb = UserAttr["STATENUM"] != "" ? UserAttr["STATENUM"].ToString() : "-9999";
            try
            {
                List<AnnounceDataPackage> GSList = new List<AnnounceDataPackage>();
                string sqlx = "";
                // This fixed "1" is the first argument of getSCServiceURL.
                sqlx = "1";

                foreach (DataRow dr in dt.Rows)
                {
                    // Clearing both dates makes GridDataSource give the row GSZT "0" on its next
                    // build.
                    string GSSQL = " UPDATE tbAptitude  SET "
                        + "PublicBeginDate =null, PublicEndDate =null"
                        + " WHERE (AptitudeID = '" + dr["AptitudeID"].ToString().Replace("'", "''") + "')";
                    AnnounceDataPackage pack = new AnnounceDataPackage();
                    pack.Advice = "";
                    pack.BeginDate = "";
                    pack.EndDate = "";
                    // Only GUID carries data, taken from AptitudeBasicInfoNum; the other fields
                    // are empty or "-9999".
                    pack.TradeBound = "-9999";
                    pack.Trade = "-9999";
                    pack.GUID = dr["AptitudeBasicInfoNum"].ToString();
                    pack.State = "";
                    GSList.Add(pack);
                    // Each update runs at once, so an exception on, say, the third row leaves the
                    // first two cleared, skips the service call and lands in the catch.
                    EcaPublic.Database.ExecuteNonQuery(GSSQL);
                }

                // The service is told only after all local updates have succeeded; if its lookup
                // fails it shows its own error and empties the list, so "设置成功" is skipped.
                UpdateGSInfoByWebService(GSList, 2, sqlx, bbb);
                // The count can fall to zero only when UpdateGSInfoByWebService cleared the list,
                // because callers pass at least one row.
                if (GSList.Count > 0)
                    MessageBox.Show("设置成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                RefreshData();
            }
            catch
            {
                // Any exception lands here, whether from a database update, the name server or
                // updateGSInfo.
                MessageBox.Show("设置失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void UpdateGSInfoByWebService(List<AnnounceDataPackage> GSInfo, int iOperateType, string strSQLX, string strStateNum)
        {             
            // Reaching the service takes two steps: the configured URL reaches the name server,
            // which returns the service URL for strSQLX and the state number. An empty result at
            // either step clears GSInfo, which signals failure to the caller.
            string ServiceURL = EcaClientCSFramework.ECAPublicModule.NetworkConfig.WebSrvUrl;
            if ((ServiceURL != null) && (ServiceURL != ""))
            {
                BELRALIN.WBDT.NameServer.NameServerProxy ns = new BELRALIN.WBDT.NameServer.NameServerProxy(ServiceURL, EcaClientCSFramework.ECAPublicModule.NetworkConfig);
                string SCServiceURL = ns.getSCServiceURL(strSQLX, strStateNum, "");
                if ((SCServiceURL != null) && (SCServiceURL != ""))
                {
                    BELRALIN.WBDT.SCServer.SCServerProxy sc = new BELRALIN.WBDT.SCServer.SCServerProxy(SCServiceURL, EcaClientCSFramework.ECAPublicModule.NetworkConfig);
                    // iOperateType is passed through unchanged; CXGS passes 2.
                    sc.updateGSInfo(GSInfo, iOperateType);
                }
                else
                {
                    GSInfo.Clear();
                    MessageBox.Show("网络异常，更新状态出错！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                GSInfo.Clear();
                MessageBox.Show("网络异常，更新状态出错！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// The cache behind GridDataSource; the getter rebuilds it only when it is null or has no
        /// tables.
        /// </summary>
        private DataSet _ds = null;

        protected override DataSet GridDataSource
        {
            get
            {
                if (_ds == null || _ds.Tables.Count == 0)
                {
                    DataSet da = null;
                    // The base data is copied, so adding GSZT does not change the base data set.
                    da = base.GridDataSource.Copy();
                    if (da != null && da.Tables.Count > 0)
                    {
                        if (!da.Tables[0].Columns.Contains("GSZT"))
                        {
                            da.Tables[0].Columns.Add("GSZT", typeof(string));
                        }
                        foreach (DataRow dr in da.Tables[0].Rows)
                        {
                            // Dates are compared by day, and DateTime.Parse throws on unparsable
                            // text. If today is day 10 and the begin date is day 5, an end date of
                            // day 10 gives "1", an end date of day 9 gives "-1", and an empty end
                            // date gives "0". A begin date that is empty or after today gives "0".
                            if (dr["PublicBeginDate"] == null || dr["PublicBeginDate"].ToString() == "")
                            {
                                dr["GSZT"] = "0";
                            }
                            else if (DateTime.Parse(dr["PublicBeginDate"].ToString()).Date > DateTime.Today.Date)
                            {
                                dr["GSZT"] = "0";
                            }
                            else
                            {
                                if (dr["PublicEndDate"] == null || dr["PublicEndDate"].ToString() == "")
                                {
                                    dr["GSZT"] = "0";
                                }
                                else if (DateTime.Parse(dr["PublicEndDate"].ToString()).Date >= DateTime.Today.Date)
                                {
                                    dr["GSZT"] = "1";
                                }
                                else
                                {
                                    dr["GSZT"] = "-1";
                                }
                            }
                        }
                    }
                    _ds = da;
                }
                return _ds;
            }
        }
    }
}
