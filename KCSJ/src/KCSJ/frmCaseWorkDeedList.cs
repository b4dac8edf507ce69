/*
 * Lists case records from tbCaseCorpBasicInfo, limited to the rows the logged-in user's role may
 * see. The constructor reads the user's attributes once into three fields. It then sets
 * BizData.Filter by role ID to a CaseStatusNum condition plus a scope condition. BizTypeFilter
 * later returns the same scope condition without the status part. Both switches key on the same
 * role IDs, so a role added to one also belongs in the other. Any unlisted role gets no filter
 * from the constructor and an empty BizTypeFilter.
 */
using System;
using EcaClientCSFramework.CSForm;
using System.Windows.Forms;
using EcaClientCSFramework;
using System.Collections.Generic;

namespace KCSJ
{
    /// <summary>
    /// 处分函列表窗口
    /// </summary>
    public class frmCaseWorkDeedList : frmList
    {
        /// <summary>
        /// These defaults hold only until the constructor overwrites all three fields, which it
        /// does before either filter is built.
        /// </summary>
        string strStateNum = "-9999";
        string strOwnerCity = "";
        string strManageDepNum = "-9999";
        public frmCaseWorkDeedList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
            : base(ecaPublic, bizTypeInfo)
        {
            Dictionary<string, string> userAttr = this.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            // The dictionary indexer throws if a key is absent, so all three keys must exist. An
            // empty attribute falls back to "-9999", or to an empty city. Each value has its
            // single quotes doubled because it is spliced into SQL text between quotes.
            strManageDepNum = EscapeSql(userAttr["MANAGEDEPNUM"] != "" ? userAttr["MANAGEDEPNUM"].ToString() : "-9999");
            strStateNum = EscapeSql(userAttr["STATENUM"] != "" ? userAttr["STATENUM"].ToString() : "-9999");
            strOwnerCity = EscapeSql(userAttr["OWNERCITY"] != "" ? userAttr["OWNERCITY"].ToString() : "");

            // A one-character state number gets a leading zero: "3" becomes "03". The '0{0}%'
            // pattern for roles 2 and 9 then becomes '003%'.
            if (strStateNum.Length == 1)
            {
                strStateNum = "0" + strStateNum;
            }

            switch (this.EcaPublic.Login.CurUser.RoleID)
            {
                //市级受理
                case "6":
                    // Roles 6 and 10 both narrow by OwnerCity and show statuses 1 and 3. They
                    // differ only in whether fullcorpcode starts with '043'.
                    BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode not like '043%'", strOwnerCity);
                    break;
                //市级预审
                case "10":
                    BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode like '043%'", strOwnerCity);
                    break;
                //区县受理
                case "4":
                    // Role 4 sees only companies listed in tbManageCorp under the user's
                    // ManageDepNum.
                    BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.FullCorpCode in (select FullCorpCode from tbManageCorp where ManageDepNum='{0}') and tbCaseCorpBasicInfo.fullcorpcode not like '043%'",strManageDepNum);
                    break;

                //省级预审
                case "5":
                    // Role 5 is the only role that also sees statuses 2 and 4. It has no city,
                    // department or state limit beyond the '043' prefix. string.Format with no
                    // arguments just returns the text.
                    BizData.Filter = string.Format(" (tbCaseCorpBasicInfo.CaseStatusNum in (1,2,3,4))  and tbCaseCorpBasicInfo.fullcorpcode like '043%'");
                    break;

                //省级受理
                case "2":
                //省级预审
                case "9":
                    // Roles 2 and 9 share this branch and match by the zero-padded state number.
                    BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.fullcorpcode like '0{0}%' ",strStateNum);
                    break;


            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil inside a quoted SQL literal.
            // Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Repeats the constructor's scope conditions per role but drops the CaseStatusNum
        /// condition. Unlisted roles get an empty string.
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                string strWhere = "";

                switch (this.EcaPublic.Login.CurUser.RoleID)
                {
                    //市级受理
                    case "6":
                        strWhere = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode not like '043%'", strOwnerCity);
                        break;
                    //市级预审
                    case "10":
                        strWhere = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode like '043%'", strOwnerCity);
                        break;
                    //区县受理
                    case "4":
                        strWhere = string.Format("tbCaseCorpBasicInfo.FullCorpCode in (select FullCorpCode from tbManageCorp where ManageDepNum='{0}') and tbCaseCorpBasicInfo.fullcorpcode not like '043%'", strManageDepNum);
                        break;

                    //省级预审
                    case "5":
                        strWhere = " tbCaseCorpBasicInfo.fullcorpcode like '043%'";
                        break;

                    //省级受理
                    case "2":
                    //省级预审
                    case "9":
                        strWhere = string.Format("tbCaseCorpBasicInfo.fullcorpcode like '0{0}%' ", strStateNum);
                        break;


                }

                return strWhere;
            }
        }
    }
}
