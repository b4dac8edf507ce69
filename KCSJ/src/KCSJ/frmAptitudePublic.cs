/*
 * Sets up a list with a check column over the base form's business data, and opens a detail dialog
 * for exactly one checked row. The constructor reads the logged-in user's attribute dictionary and
 * clears the data filter for each role ID it recognises. The click handler copies the checked rows
 * into an empty copy of the table's columns and hands the single row to the dialog.
 */
using System;
using System.Data;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.CSView;
using RALVAZA.Data;
using BELRALIN.WBDT.NameServer;
using BELRALIN.WBDT.Data;
using System.Collections.Generic;

namespace KCSJ
{
    public class frmAptitudePublic : frmList
    {
        public frmAptitudePublic(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            // The dictionary indexer throws KeyNotFoundException if any of the three keys read
            // below is absent, so the user attribute map must carry all of them.
            System.Collections.Generic.Dictionary<string, string> m_UserAttrDic = (System.Collections.Generic.Dictionary<string, string>)EcaPublic.GetObject("UserAttr");
          
            string strMangeDepNum = m_UserAttrDic["MANAGEDEPNUM"] != "" ? m_UserAttrDic["MANAGEDEPNUM"].ToString() : "-9999";
            string stateNum = m_UserAttrDic["STATENUM"] != "" ? m_UserAttrDic["STATENUM"].ToString() : "-9999";
            string sMANAGEDEPNAME = m_UserAttrDic["MANAGEDEPNAME"] != "" ? m_UserAttrDic["MANAGEDEPNAME"].ToString() : "";

            // Each listed role ID sets the filter to an empty string. Any other role keeps the
            // filter as it stood when the base constructor finished.
            switch (base.EcaPublic.Login.CurUser.RoleID)
            {
                case "3": //信息中心

                    BizData.Filter = "";
                    break;
                case "7":  //省级审核员信息

                    BizData.Filter = "";
                    break;
                case "2":  //省管理员   省级项目办

                    BizData.Filter = "";
                    break;
                case "4"://地市级项目办管理员
                
                    BizData.Filter = "";
                    break;
                case "5":
                    BizData.Filter = "";
                    break;
                case "6":
                case "10":
                    BizData.Filter = "";
                    break;
                case "9":
                    BizData.Filter = "";
                    break; //省级项目办管理员
            }
        }

        /// <summary>
        /// Returns true to turn on the list's check mode. The click handler relies on every row
        /// carrying a bool CheckAll value.
        /// </summary>
        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }

        private void btnPublic_Click(object sender, EventArgs e)
        {
            // Clone copies only the columns, so dtResult starts empty and then receives copies of
            // the checked rows' values.
            DataTable dtResult = ((DataSet)BizData.Data).Tables[0].Clone();

            foreach (DataRow row in ((DataSet)this.BizData.Data).Tables[0].Rows)
            {
                bool Checked = (bool)row["CheckAll"];

                if (Checked)
                {
                    dtResult.Rows.Add(row.ItemArray);
                }
            }

            if (!(dtResult.Rows.Count > 0))
            {
                System.Windows.Forms.MessageBox.Show("没有选中的行，请选择！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // Exactly one row must be checked. Checking none, or two or more, shows a prompt and
            // returns without opening anything.
            if (dtResult.Rows.Count > 1)
            {
                System.Windows.Forms.MessageBox.Show("请选单条数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            else
            {
                frmZZGSGGSP frm = new frmZZGSGGSP(base.EcaPublic, dtResult.Rows[0], "GG");
                frm.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_FormClosed);
                frm.ShowDialog();
            }
        }
    }
}
