/*
 * Adds an expert record. The constructor reads the user's managing department and caches five text
 * boxes. DataValidating requires all five boxes to be filled and asks before adding a name already
 * present in TBEXPERT. SaveData stamps the department and an IsDeleted value of 0 onto the new row
 * before the base save, then clears a GUID-string key with AddObject, and AfterSaveAll passes the
 * same key to PublishModel.
 */
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using RALVAZA.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace KCSJ
{
    public class frmExportADD : frmEcaAddForm
    {
        public frmExportADD(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData) : base(doc, ecaPublic, bizData)
        {
            Dictionary<string, string> userDic = (Dictionary<string, string>)ECAPublic.GetObject("UserAttr");
            // An empty department becomes -9999, and a missing MANAGEDEPNUM key throws
            // KeyNotFoundException. Quotes are not doubled here because the value goes into a
            // DataRow rather than into SQL text.
            _ManageDepNum = userDic["MANAGEDEPNUM"] != "" ? userDic["MANAGEDEPNUM"].ToString() : "-9999";

            txtBGDH = this["txtBGDH"] as TextBox;
            txtCorpName = this["txtCorpName"] as TextBox;
            txtExportName = this["txtExportName"] as TextBox;
            txtZC = this["txtZC"] as TextBox;
            txtZY = this["txtZY"] as TextBox;

        }

        protected override void SaveData()
        {
            // Both columns are set on the first row of the first table before base.SaveData, so
            // the row carries them when the base save runs.
            CurData.Tables[0].Rows[0]["ManageDepNum"] = _ManageDepNum;
            CurData.Tables[0].Rows[0]["IsDeleted"] = "0";
            base.SaveData();

            // The key is registered with a null value after the save; AfterSaveAll publishes under
            // the same key string, so the two must change together.
            ECAPublic.AddObject("{E93AF7B0-ECAF-472A-8B90-3FD84EBC43EB}", null);
        }

        protected override bool DataValidating()
        {
            // Checks stop at the first empty box. Length is tested untrimmed, so only truly empty
            // text fails.
            if (txtCorpName.Text.Length <= 0)
            {
                MessageBox.Show("企业名称不能为空！", "提示",
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                txtCorpName.Focus();
                return false;
            }

            if (txtExportName.Text.Length <= 0)
            {
                MessageBox.Show("专家姓名不能为空！", "提示",
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                txtExportName.Focus();
                return false;
            }

            if (txtZC.Text.Length <= 0)
            {
                MessageBox.Show("职称不能为空！", "提示",
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                txtZC.Focus();
                return false;
            }

            if (txtZY.Text.Length <= 0)
            {
                MessageBox.Show("专业不能为空！", "提示",
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                txtZY.Focus();
                return false;
            }

            if (txtBGDH.Text.Length <= 0)
            {
                MessageBox.Show("办公电话不能办空！", "提示",
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                txtBGDH.Focus();
                return false;
            }

            // Counts TBEXPERT rows with the same name, with quotes doubled. Any match asks Yes/No,
            // and No returns false so validation fails.
            string sql = "select Count(*) from TBEXPERT where ExpertName ='" + txtExportName.Text.Replace("'", "''") + "'";
            if (int.Parse(ECAPublic.Database.ExecuteScalar(sql).ToString()) > 0)
                {
                    if (System.Windows.Forms.MessageBox.Show
                        ("该专家已经存在，是否添加？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question)
                        == DialogResult.Yes)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            else

            return true;
        }

        protected override void AfterSaveAll()
        {
            base.AfterSaveAll();

            string msg = "";
            ECAPublic.PublishModel("{E93AF7B0-ECAF-472A-8B90-3FD84EBC43EB}", ref msg);
        }

        private TextBox txtCorpName;
        private TextBox txtExportName;
        private TextBox txtZY;
        private TextBox txtZC;
        private TextBox txtBGDH;
        //机构归属
        string _ManageDepNum = "";
    }
}
