/*
 * Adds a batch record for the current user's managing department. The constructor reads that
 * department number once from the shared UserAttr dictionary. DataValidating then rejects an empty
 * batch name, or one already used in the same department. SaveData writes the department and the
 * usable flag onto the first row of CurData, runs the base save, and then publishes a model by a
 * fixed identifier.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EcaClientCSFramework;
using System.Xml;
using EcaClientCSFramework.CSForm;
using EcaFramework.EcaModel;

namespace KCSJ
{
    public class frmBatchADD : frmEcaAddForm
    {
        private TextBox txtBatchName;
        private CheckBox chbIsUsable;
        /// <summary>
        /// Falls back to "-9999" when MANAGEDEPNUM is empty; the dictionary indexer throws if the
        /// key is absent altogether.
        /// </summary>
        private string _ManageDepNum = "";
        public frmBatchADD(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData) : base(doc, ecaPublic, bizData)
        {
            txtBatchName = this["txtBatchName"] as TextBox;
            chbIsUsable = this["chbIsUsable"] as CheckBox;
            Dictionary<string, string> UserAttr = (ECAPublic.GetObject("UserAttr") as Dictionary<string, string>);
            _ManageDepNum = UserAttr["MANAGEDEPNUM"] != "" ? UserAttr["MANAGEDEPNUM"].ToString() : "-9999";
        }
        protected override void SaveData()
        {
            string IsUse = "";
            // A form with no usable checkbox saves the batch as usable ("1"); only an unchecked
            // box gives "0".
            if (chbIsUsable == null || chbIsUsable.Checked)
            {
                IsUse = "1";
            }
            else
            {
                IsUse = "0";
            }
            // These are set before base.SaveData so that the saved row carries them.
            CurData.Tables[0].Rows[0]["ManageDepNum"] = _ManageDepNum;
            CurData.Tables[0].Rows[0]["IsUse"] = IsUse;
            base.SaveData();
            string BizTypeID = "";
            ECAPublic.PublishModel("{96A10383-FCC5-4DBD-B510-65373EA2964C}", ref BizTypeID);
        }
        protected override bool DataValidating()
        {
            if (txtBatchName.Text.Trim().Length <= 0)
            {
                MessageBox.Show("批次名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                // Uniqueness is checked per department, so a name taken in another department
                // still passes; quotes are doubled, so A'B is matched as A''B.
                string sql = "select count(*) from tbBatch where BatchName ='"
                    + txtBatchName.Text.Replace("'", "''") + "' and ManageDepNum ='"
                    + _ManageDepNum.Replace("'", "''") + "'";
                // Any count above zero blocks the save, whatever the case of the name.
                if (int.Parse((ECAPublic.Database.ExecuteScalar(sql)).ToString()) > 0)
                {
                    MessageBox.Show("该批次名称已经存在，请换用别的批次名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                return true;
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (chbIsUsable != null)
            {
                // This runs after base.OnLoad, so a new batch starts as usable unless the user
                // clears the box.
                this.chbIsUsable.Checked = true;
            }
        }
    }
}
