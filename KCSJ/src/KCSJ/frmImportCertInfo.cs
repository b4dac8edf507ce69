/*
 * Lists corporations for certificate import and restricts the list to the user's role, using the
 * "UserAttr" dictionary held by EcaPublic. When the form is shown, it first checks that the
 * certificate-print proxy can be created and that print-service user info can be loaded, and
 * closes the form if not. InitFormBySelf and BizTypeFilter both switch on the login role ID to pin
 * the query to the user's state or city. The import button takes exactly one checked grid row,
 * builds code-to-ID maps from it, and passes them to ImportCertInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework.CSView;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using BELRALIN.MI.OperationLogic;
using DevExpress.XtraGrid.Columns;
using KCSJ.Common;
using CertificateManage;

namespace KCSJ
{
    public class frmImportCertInfo : frmList
    {
        public frmImportCertInfo(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            CertProxy cpx = null;
            try
            {
                //先调用一次,免得contrl里面同时调用 导致线程同步出问题
                cpx = CertProxy.CreateInstance("2");
            }
            catch (Exception)
            {
                // The form is hidden before the message box so it is not left visible behind it;
                // the return skips the MainLogic setup below.
                this.Hide();
                MessageBox.Show("对应证书打印用户登录失败,该模块无法使用！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }
            finally
            {
                // The instance is created only to test the login, so the reference is dropped
                // whether or not creation succeeded.
                cpx = null;
            }

            CertPrintManage.OperationLogic.MainLogic proxy = CertPrintManage.OperationLogic.MainLogic.CreateInstance();

            // When no print-service user is loaded yet, a missing "CertPrint" configuration closes
            // the form; otherwise the user is looked up by the configured login name.
            if (proxy.CurrentUserInfo == null)
            {
                if (EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint") == null)
                {
                    this.Hide();
                    MessageBox.Show("证书打印Web服务连接失败,该模块无法使用！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    string errMsg = "";
                    CertPrint conf = EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint") as CertPrint;
                    string loginName = conf.CertPrintSysUserName;
                    proxy.GetUserInfoAttr(loginName, out errMsg);
                }
            }
        }

        protected override void InitFormBySelf()
        {
            Dictionary<string, string> userAttr = this.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            // An empty STATENUM is replaced by the sentinel "-9999". The indexer throws if the key
            // is absent.
            string StateNum = userAttr["STATENUM"] != "" ? userAttr["STATENUM"].ToString() : "-9999";

            // Searches all child controls for the uppercased name; indexing [0] throws if no such
            // control exists.
            ComboBox cbStateNum = this.Controls.Find("qryControl_StateNum".ToUpper(), true)[0] as ComboBox;
            // Roles 3 and 7 may choose any state. Roles 2, 9, 4, 5 and 6 are locked to their own
            // state. Any other role leaves the combo untouched.
            switch (this.EcaPublic.Login.CurUser.RoleID)
            {
                case "3":
                case "7":
                    break;
                case "2":
                case "9":
                case "4":
                case "5":
                case "6":
                    cbStateNum.SelectedValue = StateNum;
                    cbStateNum.Enabled = false;
                    break;
            }
        }

        protected override string BizTypeFilter
        {
            get
            {
                string strFilter = "";

                Dictionary<string, string> userAttr = this.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
                string ManageDepNum = userAttr["MANAGEDEPNUM"] != "" ? userAttr["MANAGEDEPNUM"].ToString() : "-9999";
                string StateNum = userAttr["STATENUM"] != "" ? userAttr["STATENUM"].ToString() : "-9999";
                string ManageDepName = userAttr["MANAGEDEPNAME"] != "" ? userAttr["MANAGEDEPNAME"].ToString() : "";

                // SQL SUBSTRING is 1-based, so this excludes corporations whose FullCorpcode
                // starts with "043". Values are inserted unquoted.
                string strProFilter = "tbCorpBasicInfo.StateNum={0} and substring(tbCorpBasicInfo.FullCorpcode,1,3)<>'043'";
                string strCityFilter = "tbCorpBasicInfo.StateNum={0} and tbCorpBasicInfo.CityNum={1} and substring(tbCorpBasicInfo.FullCorpcode,1,3)<>'043'";
                // Roles 2 and 9 are filtered by state; role 6 is filtered by state and city. Every
                // other role returns an empty filter.
                switch (this.EcaPublic.Login.CurUser.RoleID)
                {
                    case "2":
                    case "9":
                        // For example, StateNum "32" gives "tbCorpBasicInfo.StateNum=32 and
                        // substring(...)<>'043'".
                        strFilter = string.Format(strProFilter, StateNum);
                        break;
                    case "6":
                        // The city number comes from the UserInfo instance, not from the UserAttr
                        // dictionary read above.
                        UserInfo curUserInfo = UserInfo.CreateInstance();
                        string cityNum = curUserInfo.UserAttr["CITYNUM"].Trim();
                        strFilter = string.Format(strCityFilter, StateNum, cityNum);
                        break;
                }
                return strFilter;
            }
        }

        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 导入企业的证书信息
        /// </summary>
        private void btnImportCertInfo_Click(object sender, EventArgs e)
        {
            string role = this.EcaPublic.Login.CurUser.RoleID;
            List<DataRow> list = new List<DataRow>();

            Dictionary<string, string> CorpCodeMapID = new Dictionary<string, string>();
            Dictionary<string, string> CorpCodeMapFullID = new Dictionary<string, string>();
            string CorpCode = "";
            foreach (DataRow row in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                // The cast throws if CheckAll is DBNull.
                bool CheckAll = (bool)row["CheckAll"];
                if (CheckAll)
                {
                    // Builds a quoted list, for example "'ABC',"; the trailing comma is removed
                    // later.
                    CorpCode += "'" + row["CorpCode"].ToString() + "',";
                    // Keys are uppercased, and Add throws on a duplicate key.
                    CorpCodeMapID.Add(row["CorpCode"].ToString().ToUpper(), row["CorpID"].ToString());
                    CorpCodeMapFullID.Add(row["CorpCode"].ToString().ToUpper(), row["FullCorpCode"].ToString());
                    if (row["CorpCode"].ToString().ToUpper().Length == 18)
                    {
                        // An 18-character code is also mapped under a derived key. For example,
                        // "ABCDEFGH123456789Z" gives Substring(8,9) = "123456789", and Insert
                        // gives "12345678-9".
                        string tempCorpID = row["CorpCode"].ToString().ToUpper().Substring(8, 9).Insert(8, "-");
                        CorpCodeMapID.Add(tempCorpID, row["CorpID"].ToString());
                        CorpCodeMapFullID.Add(tempCorpID, row["FullCorpCode"].ToString());
                    }
                    list.Add(row);
                }
            }
            // Zero checked rows or more than one both stop here, so the maps passed on describe a
            // single corporation.
            if (list.Count != 1)
            {
                MessageBox.Show("请选择一条要导入证书信息的企业！", "提示", MessageBoxButtons.OK);
                return;
            }

            CorpCode = CorpCode.Substring(0, CorpCode.Length - 1);
            string errMsg = "";
            ImportCertInfo import = new ImportCertInfo(CorpCode, CorpCodeMapID, CorpCodeMapFullID);
            bool isSuccess = import.Import(out errMsg);
            // Only a non-empty error message is shown to the user.
            if (!string.IsNullOrEmpty(errMsg))
            {
                MessageBox.Show(errMsg, "提示", MessageBoxButtons.OK);
            }
        }
    }
}
