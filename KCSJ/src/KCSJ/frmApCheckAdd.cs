/*
 * Entry form for check results. Before saving, it stores the four combo box selections as one
 * hyphen-joined key in the ADD_GUID column of the current row.
 */
using System;
using System.Windows.Forms;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;
using System.Xml;

namespace KCSJ
{
    /// <summary>
    /// 考核结果录入和修改
    /// </summary>
    public class frmApCheckAdd : frmEcaAddForm
    {
        ComboBox ZSFL;
        ComboBox ZSDJ;
        ComboBox HYLX;
        ComboBox ZYDJ;
        TextBox ZCZBJ;//资产总额
        public frmApCheckAdd(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData): base(doc,ecaPublic,bizData)
        {
            
        }

        /// <summary>
        /// The combo boxes are looked up by designer name after the base binding. A missing
        /// control, or one that is not a ComboBox, leaves the field null.
        /// </summary>
        protected override void BindData()
        {
            base.BindData();
            ZSFL = this["comboBox1"] as ComboBox;
            ZSDJ = this["comboBox2"] as ComboBox;
            HYLX = this["comboBox3"] as ComboBox;
            ZYDJ = this["comboBox4"] as ComboBox;           
        }

        protected override void BeforeSave()
        {
            base.BeforeSave();
            string strSysGUID = "{0}-{1}-{2}-{3}";
            // Values 1, 2, null, 3 give "1-2-NULL-3". Only HYLX gets the NULL text; the other
            // three render a null selection as an empty segment. BeforeSave needs BindData to have
            // run first.
            string strADDGUID=String.Format(strSysGUID,ZSFL.SelectedValue, ZSDJ.SelectedValue, HYLX.SelectedValue == null ? "NULL" : HYLX.SelectedValue, ZYDJ.SelectedValue);

            this.CurRowView["ADD_GUID"] = strADDGUID;
        }
    }
}
