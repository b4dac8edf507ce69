/*
 * An edit form for expert records. The constructor reads the user's managing department number and
 * finds five text boxes by name. DataValidating requires every box to be filled in and asks for
 * confirmation when an expert with the same name already exists in TBEXPERT. SaveData writes the
 * department and a not-deleted flag onto the first data row before the base save. After all saving
 * completes, a model is published by a fixed GUID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using RALVAZA.Data;
using EcaClientCSFramework.CSView;

namespace KCSJ
{
    public class frmExportEdit : frmECAEditForm
    {
        private TextBox txtCorpName;
        private TextBox txtExportName;
        private TextBox txtZY;
        private TextBox txtZC;
        private TextBox txtBGDH;
        /// <summary>
        /// Holds the managing department number from the user attributes, or "-9999" when that
        /// attribute is an empty string; SaveData writes it into each saved record.
        /// </summary>
        private string _ManageDepNum = "";
		public frmExportEdit(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv):base(doc,ecaPublic,bizData,drv)
		{
            // The Dictionary indexer throws if the "MANAGEDEPNUM" key is absent, so the "UserAttr"
            // object must contain that key.
            Dictionary<string, string> userAttr = ECAPublic.GetObject("UserAttr") as Dictionary<string, string>;
            _ManageDepNum = userAttr["MANAGEDEPNUM"] != "" ? userAttr["MANAGEDEPNUM"].ToString() : "-9999";

            // The named controls come from the base form's indexer; the validation below reads
            // their Text, so each lookup must find a TextBox.
            txtBGDH = this["txtBGDH"] as TextBox;
            txtCorpName = this["txtCorpName"] as TextBox;
            txtExportName = this["txtExportName"] as TextBox;
            txtZC = this["txtZC"] as TextBox;
            txtZY = this["txtZY"] as TextBox;

		}
		
		public frmExportEdit(IECAPublic ecaPublic, BizTypeInfo bizType):base(ecaPublic,bizType)
		{
		  
		}

        protected override void  SaveData()
        {
            // Only the first row of the first table is stamped, so the form edits a single record
            // at a time.
            this.CurData.Tables[0].Rows[0]["ManageDepNum"] = _ManageDepNum;
            this.CurData.Tables[0].Rows[0]["IsDeleted"] = "0";
 	        base.SaveData();
        }

        protected override bool DataValidating()
        {
            // The checks run in order and stop at the first empty box, showing its message and
            // moving focus to that box.
            if (txtCorpName.Text.Length <= 0)
            {
                MessageBox.Show("企业名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtCorpName.Focus();
                return false;
            }

            if (txtExportName.Text.Length <= 0)
            {
                MessageBox.Show("专家姓名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtExportName.Focus();
                return false;
            }

            if (txtZC.Text.Length <= 0)
            {
                MessageBox.Show("职称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtZC.Focus();
                return false;
            }

            if (txtZY.Text.Length <= 0)
            {
                MessageBox.Show("专业不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtZY.Focus();
                return false;
            }

            if (txtBGDH.Text.Length <= 0)
            {
                MessageBox.Show("办公电话不能办空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtBGDH.Focus();
                return false;
            }

            // Single quotes are doubled so a name such as O'Neil stays inside the SQL string
            // literal.
            string sql = "select Count(*) from TBEXPERT where ExpertName ='" + txtExportName.Text.Replace("'", "''") + "'";
            if (int.Parse(ECAPublic.Database.ExecuteScalar(sql).ToString()) > 0)
            {
                // A duplicate name does not block the save; the user may choose Yes to add another
                // expert with the same name.
                if (MessageBox.Show("该专家已经存在，是否添加？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        protected override void AfterSaveAll()
        {
            // The base processing runs first, so publishing happens only after the base save work
            // is complete.
            base.AfterSaveAll();
            string riskGuid = "{E93AF7B0-ECAF-472A-8B90-3FD84EBC43EB}";
            string sRet = "";
            ECAPublic.PublishModel(riskGuid, ref sRet); 
        }
    }
}
