/*
 * Edits a company record and keeps the district combo (comQX) dependent on the city combo
 * (comCity), copying their choices into the city-number and admin-area-number text boxes. The
 * _isFirstInit flag makes the first city-change call, made by OnLoad, skip loading. OnLoad then
 * reloads the districts and selects the stored AdminAreaNum again, but only if that number exists
 * in tbAdminAreaDic. District lookups join tbAdminAreaDic to TbCityDic and keep the result in
 * dsAdminArea, which the text-change handler searches for typed names. Validation adds two combo
 * checks after the base rules.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.Controls;
using EcaFramework.EcaModel;
using RALVAZA.Data;

namespace KCSJ
{
    public class frmCorpEdit : frmECAEditForm
    {
        private ComboBox comQX;
        private ComboBox comCity;
        private TextBox txtAdminAreaNum;
        private TextBox txtCityNum;
        /// <summary>
        /// Districts of the current city, filled by comCity_SelectedIndexChanged; while it is null,
        /// typed district text matches nothing.
        /// </summary>
        private DataSet dsAdminArea;
        private TextBox txtCorpCode;
        /// <summary>
        /// True only until the first comCity_SelectedIndexChanged call ends; that call fills
        /// neither txtCityNum nor the district list.
        /// </summary>
        private bool _isFirstInit = true;
        /// <summary>
        /// 初始化frmCorpEdit实例。
        /// </summary>
        /// <param name="doc">指定xml程序集</param>
        /// <param name="ecaPublic">指定ECA公共对象</param>
        /// <param name="bizData">指定业务数据</param>
        /// <param name="drv">指定编辑的行</param>
        public frmCorpEdit(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
            : base(doc, ecaPublic, bizData, drv)
        {
            comQX = this["comQX"] as ComboBox;
            comCity = this["comCity"] as ComboBox;
            txtAdminAreaNum = this["txtAdminAreaNum"] as TextBox;
            txtCityNum = this["txtCityNum"] as TextBox;
            txtCorpCode = this["txtCorpCode"] as TextBox;

        }


        /// <summary>
        /// This constructor looks up no controls, so all control fields stay null.
        /// </summary>
        public frmCorpEdit(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        { 
        }
        /// <summary>
        /// 引发 Load 事件。
        /// </summary>
        /// <param name="e">一个 包含事件数据的 EventArgs。</param>
        protected override  void OnLoad(EventArgs e)
        {
 	        base.OnLoad(e);
            if(comCity != null)
            {
                comCity.SelectedIndexChanged += new EventHandler (comCity_SelectedIndexChanged);
            }
            
            // The first call only clears _isFirstInit, or clears the district selection when no
            // city is selected. It runs before the comQX handlers are attached, so nothing is
            // written to txtAdminAreaNum yet.
            comCity_SelectedIndexChanged(null, null);

            // These handlers are attached after the first call and before the second, so the
            // rebinding below updates txtAdminAreaNum through them.
            if (comQX != null)
            {
                comQX.SelectedIndexChanged += new EventHandler(comQX_SelectedIndexChanged);
                comQX.TextChanged += new EventHandler(comQX_TextChanged);
            }

            // The stored district is restored only if its number exists in the dictionary;
            // otherwise count stays 0 and the combos keep their bound state.
            string sql = "SELECT count(*)  FROM tbAdminAreaDic WHERE (AdminAreaNum = '{0}')";
            string count="0";
            if (CurRowView.Row ["AdminAreaNum"]!=null)
            {
                count = ECAPublic.Database.ExecuteScalar(string.Format(sql,CurRowView.Row ["AdminAreaNum"].ToString ().Replace("'", "''"))).ToString();
            }
        
            if (int.Parse(count) > 0)
            {
                // With _isFirstInit now false, this call fills txtCityNum and binds the districts
                // of the selected city, so the stored AdminAreaNum can then be selected by value.
                comCity_SelectedIndexChanged(null, null);
                comQX.SelectedValue = CurRowView.Row["AdminAreaNum"].ToString();
            }
            if (txtCorpCode != null)
            {
                txtCorpCode.ReadOnly = true;
            }
           
        }

        void comQX_TextChanged(object sender, EventArgs e)
        {
            // Matches the visible text against the district names. With no match, any text or
            // selection gives the marker ****, and only an empty box with no selection clears the
            // number; e.g. typing a name absent from dsAdminArea yields ****.
            DataRow[] dr = dsAdminArea == null ? new DataRow[0] : dsAdminArea.Tables[0].Select("cityName ='" + comQX.Text.Replace("'", "''") + "'");
            if (dr.Length > 0)
            {
                txtAdminAreaNum.Text = dr[0]["AdminAreaNum"].ToString();
            }
            else {
                if (comQX.SelectedIndex != -1 || (comQX.SelectedIndex == -1 && comQX.Text != ""))
                {
                    txtAdminAreaNum.Text = "****";
                }
                else
                {
                    txtAdminAreaNum.Text = "";
                }
            }
        }

        void comQX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a real selection is copied; at SelectedIndex -1 the number is left to
            // comQX_TextChanged.
            if (comQX.SelectedIndex > -1)
            {
                if (txtAdminAreaNum != null)
                {
                    txtAdminAreaNum.Text = comQX.SelectedValue.ToString();
                }
            }
          
        }

        void comCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected city value is matched against TbCityDic.cityName, and the districts are
            // the tbAdminAreaDic rows whose PARENTNUM equals that city's AdminAreaNum.
            string sql = " SELECT tbAdminAreaDic.CityName, tbAdminAreaDic.AdminAreaNum  FROM tbAdminAreaDic INNER JOIN  TbCityDic ON tbAdminAreaDic.PARENTNUM = TbCityDic.AdminAreaNum  WHERE (TbCityDic.cityName ='{0}')";
            if (comCity.SelectedIndex > -1)
            {
                if (!_isFirstInit&&txtCityNum != null)
                {
                    // Requires the city list to be bound to rows that have a CityNum column.
                    DataRowView d = this.comCity.SelectedItem as DataRowView;
                    txtCityNum.Text = d.Row["CityNum"].ToString();
                }
                if (!_isFirstInit &&comQX != null)
                {
                    
                    dsAdminArea = ECAPublic.Database.ExecuteSql(string.Format(sql, this.comCity.SelectedValue.ToString().Replace("'", "''")));
                    comQX.DisplayMember = "CityName";
                    comQX.ValueMember = "AdminAreaNum";
                    comQX.DataSource = dsAdminArea.Tables[0].DefaultView;
                }
            }
            else
            {
                // With no city selected, the district selection and the city number are cleared;
                // the previous district list stays bound.
                comQX.SelectedIndex = -1;
                txtCityNum.Text = "";
                
            }
            // Cleared after every call, so only the first call is skipped.
            _isFirstInit = false;
        }
        protected override bool DataValidating()
        {
            // The base checks come first; after them the registration-type and
            // registration-province checks can both show a message in one pass.
            if (!base.DataValidating()) return false;

            bool isvali = true;
            ComboBox comjjlx = this["comjjlx"] as ComboBox;
            if (comjjlx != null)
            {
                if (comjjlx.SelectedIndex == -1)
                {
                    MessageBox.Show("请选择企业登记注册类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    isvali = false;
                }
            }
            ComboBox comRegStateNum = this["comRegStateNum"] as ComboBox;
            if (comRegStateNum != null)
            {
                if (comRegStateNum.SelectedIndex == -1)
                {
                    MessageBox.Show("请选择工商注册省市！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    isvali = false;
                }
            }
          

          
            return isvali;
            
        }
    }
}
