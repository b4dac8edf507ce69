/*
 * Gates saving on an Add_GUID in the current row and lets btnAptitude_Click fill it from the row
 * chosen in frmAptitudeView. The chosen row's ADD_GUID is shown in lab_AddGUID and written to the
 * current row. Everything else is inherited from frmEcaAddForm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;

namespace KCSJ
{
    /// <summary>
    /// 特种设备高压气瓶维修改造安装单位许可情况
    /// </summary>
    public class frmRegTypeSpeciality : frmEcaAddForm
    {
        public frmRegTypeSpeciality(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData)
            : base(doc, ecaPublic, bizData)
        { }      
        
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Save continues to the base form only when Add_GUID is non-empty; otherwise a prompt
            // is shown.
            if (string.IsNullOrEmpty(CurRowView.Row["Add_GUID"].ToString()))
            {

                MessageBox.Show("请先选择审查资质!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                base.btnSave_Click(sender, e);
            }
        }
        /// <summary>
        /// 弹出审查资质窗口进行读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnAptitude_Click(object sender, System.EventArgs e)
        {
            frmAptitudeView frm = new frmAptitudeView();
            frm.ShowDialog();
            // A null GetAptitudeRow after the dialog closes means no selection, so nothing is
            // written.
            if (frm.GetAptitudeRow == null)
            {
                MessageBox.Show("没有审查资质,将不能保存!");
            }
            else
            {
                DataRow row = frm.GetAptitudeRow;
                Label label = (Label)this["lab_AddGUID"];
                // The row value is set only together with the label, so a missing lab_AddGUID
                // leaves the save blocked.
                if (label != null)
                {
                    label.Text = row["ADD_GUID"].ToString();
                    this.CurRowView["ADD_GUID"] = row["ADD_GUID"].ToString();
                }
            }
        }
    }
}
