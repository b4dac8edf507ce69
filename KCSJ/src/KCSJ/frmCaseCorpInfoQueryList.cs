/*
 * Lists case corporation records limited to what the logged-in user's role may see, and trims the
 * query panel to match. The constructor copies the user's attributes from the shared "UserAttr"
 * object into the fields. It then sets BizData.Filter by role. BizTypeFilter builds the same SQL
 * conditions from the same fields on demand, so the two switches must be changed together.
 * GetQryFields removes the OwnerCity and/or StateNum query columns depending on the role.
 */
using System;
using System.Collections.Generic;

namespace KCSJ
{
    using System.Data;
    using System.Windows.Forms;
    using EcaClientCSFramework;
    using EcaClientCSFramework.CSForm;
    using EcaClientCSFramework.CSView;

    public class frmCaseCorpInfoQueryList : frmList
    {
        // Fields
        private string strManageDepName = "";
        /// <summary>
        /// "-9999" is kept when the user attribute is empty, and is then used as is in the role 4
        /// filter and the state prefix filter.
        /// </summary>
        private string strManageDepNum = "-9999";
        private string strOwnerCity = "";
        private string strStateNum = "-9999";
        private DataSet _dsRepeate = null;
        private string strFullCorpCode = "";

        // Methods
        public frmCaseCorpInfoQueryList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
            : base(ecaPublic, bizTypeInfo)
        {
            // Each of the five keys read below must be present, since the Dictionary indexer
            // throws KeyNotFoundException for a missing key. An empty value leaves the field at
            // its default.
            var userAttr = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            this.strManageDepNum = userAttr["MANAGEDEPNUM"] != "" ? userAttr["MANAGEDEPNUM"].ToString() : "-9999";
            this.strStateNum = userAttr["STATENUM"] != "" ? userAttr["STATENUM"].ToString() : "-9999";
            this.strManageDepName = userAttr["MANAGEDEPNAME"] != "" ? userAttr["MANAGEDEPNAME"].ToString() : "";
            this.strOwnerCity = userAttr["OWNERCITY"] != "" ? userAttr["OWNERCITY"].ToString() : "";
            this.strFullCorpCode = userAttr["FULLCORPCODE"] != "" ? userAttr["FULLCORPCODE"].ToString() : "";
            // A one-digit state number is left-padded to two digits: "5" becomes "05", so the role
            // 2/9 filter then reads like '005%'.
            if (this.strStateNum.Length == 1)
            {
                this.strStateNum = "0" + this.strStateNum;
            }
            // Each listed role sets the filter and returns at once. Any other role, such as 3,
            // leaves BizData.Filter as the base class set it.
            switch (base.EcaPublic.Login.CurUser.RoleID)
            {
                case "4":
                    // Role 4 sees only corporations linked to its ManageDepNum in tbManageCorp,
                    // minus codes starting with 043.
                    BizData.Filter = string.Format("tbCaseCorpBasicInfo.FullCorpCode in (select FullCorpCode from tbManageCorp where ManageDepNum='{0}') and tbCaseCorpBasicInfo.fullcorpcode not like '043%'", EscapeSql(this.strManageDepNum));
                    return;

                case "6":
                    // Roles 6 and 10 both match the user's OwnerCity but take opposite sides of
                    // the 043 code prefix.
                    BizData.Filter = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode not like '043%'", EscapeSql(this.strOwnerCity));
                    return;

                case "10":
                    BizData.Filter = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode like '043%'", EscapeSql(this.strOwnerCity));
                    return;

                case "2":
                case "9":
                    BizData.Filter = string.Format(" tbCaseCorpBasicInfo.fullcorpcode like '0{0}%' ", EscapeSql(this.strStateNum));
                    return;

                case "5":
                    BizData.Filter = " tbCaseCorpBasicInfo.fullcorpcode like '043%'";
                    return;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal, e.g. O'B
        /// becomes O''B. Null comes back as null, which string.Format renders as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        // Properties
        protected override string BizTypeFilter
        {
            // Returns the same per-role condition as the constructor's filter, built from the
            // current field values. Roles with no case here get an empty string.
            get
            {
                switch (base.EcaPublic.Login.CurUser.RoleID)
                {
                    case "4":
                        return string.Format("tbCaseCorpBasicInfo.FullCorpCode in (select FullCorpCode from tbManageCorp where ManageDepNum='{0}') and tbCaseCorpBasicInfo.fullcorpcode not like '043%'", EscapeSql(this.strManageDepNum));

                    case "6":
                        return string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode not like '043%'", EscapeSql(this.strOwnerCity));

                    case "10":
                        return string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode like '043%'", EscapeSql(this.strOwnerCity));

                    case "2":
                    case "9":
                        return string.Format("tbCaseCorpBasicInfo.fullcorpcode like '0{0}%' ", EscapeSql(this.strStateNum));

                    case "5":
                        return " tbCaseCorpBasicInfo.fullcorpcode like '043%'";
                }
                return "";
            }
        }

        // Methods
        protected override List<QueryColInfo> GetQryFields()
        {
            // The list returned below comes from the QueryInfo stored in grdView.Tag, which must
            // hold a ListViewConfig. Removals therefore change that configuration object itself.
            base.GetQryFields();
            QueryInfo queryInfo = (grdView.Tag as ListViewConfig).QueryInfo;
            string sRoleId = base.EcaPublic.Login.CurUser.RoleID;
            // Role 3 drops only OwnerCity. Roles 2, 9, 4 and 5 drop only StateNum. Roles 6 and 10,
            // and any role not listed, drop both. Each lookup is null-checked, so a column absent
            // from the config is skipped.
            switch (sRoleId)
            { 
                case "3":
                    QueryColInfo info = queryInfo.ColByFieldName("OwnerCity");
                    if (info != null)
                    {
                        queryInfo.Cols.Remove(info);
                    }
                    break;
                case "2":
                case "9":
                    {
                        QueryColInfo info2 = queryInfo.ColByFieldName("StateNum");
                        if (info2 != null)
                        {
                            queryInfo.Cols.Remove(info2);
                        }
                        break;
                    }
                case "4":
                    {
                        QueryColInfo info3 = queryInfo.ColByFieldName("StateNum");
                        if (info3 != null)
                        {
                            queryInfo.Cols.Remove(info3);
                        }
                        break;
                    }
                case "5":
                    {
                        QueryColInfo info4 = queryInfo.ColByFieldName("StateNum");
                        if (info4 != null)
                        {
                            queryInfo.Cols.Remove(info4);
                        }
                        break;
                    }
                case "6":
                case "10":
                    {
                        QueryColInfo info5 = queryInfo.ColByFieldName("OwnerCity");
                        if (info5 != null)
                        {
                            queryInfo.Cols.Remove(info5);
                        }
                        info5 = queryInfo.ColByFieldName("StateNum");
                        if (info5 != null)
                        {
                            queryInfo.Cols.Remove(info5);
                        }
                        break;
                    }
                default:
                    {
                        QueryColInfo info6 = queryInfo.ColByFieldName("OwnerCity");
                        if (info6 != null)
                        {
                            queryInfo.Cols.Remove(info6);
                        }
                        info6 = queryInfo.ColByFieldName("StateNum");
                        if (info6 != null)
                        {
                            queryInfo.Cols.Remove(info6);
                        }
                        break;
                    }
               
            }
            return queryInfo.Cols;
        }
    }
}
