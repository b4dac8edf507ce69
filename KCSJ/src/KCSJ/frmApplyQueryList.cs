/*
 * Restricts a list form over YTH_AptitudeBasicInfo rows to a filter clause chosen by the current
 * user's role, and opens an image report for one checked row. The constructor and the
 * BizTypeFilter property both obtain the clause from GetFilter. GetFilter reads the "UserAttr"
 * dictionary through AttrOrDefault and fills the role's template. The image handler copies checked
 * rows into a cloned table and acts only when exactly one is checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors;
namespace KCSJ
{
    public class frmApplyQueryList : frmList
    {
        public frmApplyQueryList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType) 
        {
            // The filter is set once at construction, while BizTypeFilter rebuilds it from
            // GetFilter on each read.
            this.BizData.Filter = GetFilter();        
        }

        /// <summary>
        /// Returns a filter fragment; an empty string means no restriction, as for role "7", and is
        /// also returned when an exception is thrown before the switch assigns f, since the catch
        /// swallows it.
        /// </summary>
        private string GetFilter()
        {
            string f = "";
            try
            {
                Dictionary<string, string> userArr = EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;

                // Missing, empty or null-dictionary attributes fall back to "-9999", which is then
                // inserted into the templates like any real value.
                string _managedepnum = AttrOrDefault(userArr, "MANAGEDEPNUM", "-9999");
                string _statenum = AttrOrDefault(userArr, "STATENUM", "-9999");
                string _managedepname = AttrOrDefault(userArr, "MANAGEDEPNAME", "");
                string _citynum = AttrOrDefault(userArr, "OWNERCITY", "-9999");

                // Each {0} placeholder is filled by string.Format in the switch, and
                // substring(fullcorpcode,2,2) takes two characters starting at the second, which
                // the templates compare with '43'.
                string cityFilter = " YTH_AptitudeBasicInfo.EISendDest=1 and YTH_AptitudeBasicInfo.OwnerCity='{0}'and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)<>'43' ";

                string provinceFilter = " YTH_AptitudeBasicInfo.EISendDest in (1,2)  and (YTH_AptitudeBasicInfo.ManageDepNum is null) and YTH_AptitudeBasicInfo.StateNum='{0}' and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)<>'43'  ";

                string ProvinceFilter_Hunan = " YTH_AptitudeBasicInfo.EISendDest in (1,2,3) and (YTH_AptitudeBasicInfo.ManageDepNum is null) and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)='43' ";

                string areaFilter = "   YTH_AptitudeBasicInfo.EISendDest=3 and YTH_AptitudeBasicInfo.ManageDepNum='{0}' and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)<>'43'   ";

                string AreaFilter_Hunan = " YTH_AptitudeBasicInfo.EISendDest is not null ";

                string AreaFilter_Hunan1 = " YTH_AptitudeBasicInfo.EISendDest in (1,2,3) and (YTH_AptitudeBasicInfo.ManageDepNum is null) and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)='43' ";

                // Role IDs are compared as strings, and any unlisted role gets the same clause as
                // role "3".
                switch (EcaPublic.Login.CurUser.RoleID)
                {
                    case "3"://国家，全部数据
                        f = AreaFilter_Hunan;
                        break;
                    case "7"://系统管理员
                        f = "";
                        break;
                    case "2"://省市办角色
                    case "9"://省评价办角色
                        // Single quotes are doubled so the value stays inside its quoted literal;
                        // for example O'B becomes O''B.
                        provinceFilter = string.Format(provinceFilter, _statenum.Replace("'", "''"));
                        f = provinceFilter;
                        break;

                    case "4"://地市角色
                        areaFilter = string.Format(areaFilter, _managedepnum.Replace("'", "''"));
                        f = areaFilter;
                        break;

                    case "5"://区县角色
                        f = ProvinceFilter_Hunan;
                        break;

                    case "10"://湖南省办角色
                        f = AreaFilter_Hunan1;
                        break;
                    case "6":
                        cityFilter = string.Format(cityFilter, _citynum.Replace("'", "''"));
                        f = cityFilter;
                        break;
                    default:
                        f = AreaFilter_Hunan;
                        break;
                }
            }
            catch { }
            return f;

        }

        private static string AttrOrDefault(Dictionary<string, string> arr, string key, string fallback)
        {
            string v;
            // A key that holds an empty string also yields the fallback, so a present but blank
            // "STATENUM" gives "-9999".
            return arr != null && arr.TryGetValue(key, out v) && !string.IsNullOrEmpty(v) ? v : fallback;
        }
        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }
        protected override string BizTypeFilter
        {
            get
            {
                // Recomputed on every access, so a change in the user's attributes or role shows
                // up in the next read.
                String filter = "";
                try
                {
                    filter = GetFilter();
                }
                catch { }
                return filter;
            }
        }

        private void btnViewImage_Click(object sender, EventArgs e)
        {
            // Clone copies only the columns, so dt holds just the rows added from the checked ones
            // below.
            DataTable dt = ((DataSet)((DataSet)BizData.Data)).Tables[0].Clone();

            foreach (DataRow dr in ((DataSet)((DataSet)BizData.Data)).Tables[0].Rows)
            {
                // Every row's CheckAll must hold a bool, because the unboxing cast throws for
                // DBNull or any other type.
                bool selectedValue = (bool)dr["CheckAll"];
                if (selectedValue)
                {
                    dt.Rows.Add(dr.ItemArray);
                }               
            }
            // No checked rows gives a prompt to select one, two or more ask for a single row, and
            // exactly one opens the report.
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows.Count > 1)
                {
                    MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The single checked row supplies FullCorpCode and AptitudeNum, passed with
                    // "2" to a modal dialog.
                    ReportImageManagerForm newReport = new ReportImageManagerForm(dt.Rows[0]["FullCorpCode"].ToString(), dt.Rows[0]["AptitudeNum"].ToString(), "2");
                    newReport.ShowDialog();
                }
            }
            else 
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }	
    }
}
