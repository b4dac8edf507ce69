/*
 * A list control that, when constructed, narrows its base list's BizData.Filter according to the
 * logged-in user's role and the user's STATENUM and OWNERCITY attributes. Any filter already
 * present on BizData is kept and appended after the role condition with "and".
 */
using System;
using System.Collections.Generic;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;
using DevExpress.XtraEditors;
using static EcaClientCSFramework.ECAPublicModule;
using System.Windows.Forms;
using EcaClientCSFramework.CSView;
using BELRALIN.WBDT.Data;
using DevExpress.XtraGrid.Columns;
using CertificateManage;
using System.Web.Services.Protocols;
using BELRALIN.WBDT.SCServer;
using RALVAZA.Data;
using ZJTWebServicesInterface;
namespace KCSJ
{
    public class ucCaseCertInfoList : ucList
    {
        /// <summary>
        /// Fallback used when the STATENUM attribute is empty.
        /// </summary>
        string strStateNum = "-9999";
        string strOwnerCity = "";
        public ucCaseCertInfoList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            Dictionary<string, string> vu = EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;

            // The indexer requires both keys to be present in the UserAttr dictionary; an empty
            // value falls back to the defaults.
            strStateNum = vu["STATENUM"] != "" ? vu["STATENUM"].ToString() : "-9999";
            strOwnerCity = vu["OWNERCITY"] != "" ? vu["OWNERCITY"].ToString() : "";
            string strBizTypeFilter = "";
            // The existing filter becomes a suffix such as " and A=1".
            if (BizData.Filter != null && !BizData.Filter.Equals(""))
            {
                strBizTypeFilter = " and " + BizData.Filter;
            }
            string strRoleID;
            strRoleID = EcaPublic.Login.CurUser.RoleID;
            // Roles 2 and 9 filter by state number, role 3 matches every row (2>1) plus the
            // existing filter, role 6 filters by city, and other roles leave the filter unchanged.
            // For example, role 6, city X and existing filter A=1 produce
            // "tbCaseCorpBasicInfo.OwnerCity='X' and substring(fullcorpcode,2,2)<>'43'  and A=1".
            switch (strRoleID)
            {
                case "2":
                case "9":
                    if (strStateNum == "1")
                    {
                        BizData.Filter = string.Format("tbCaseCorpBasicInfo.StateNum={0} and substring(fullcorpcode,2,2)<>'43' {1}", strStateNum, strBizTypeFilter);
                    }
                    else
                    {
                        BizData.Filter = string.Format("tbCaseCorpBasicInfo.StateNum={0} and substring(fullcorpcode,2,2)<>'43' {1}", strStateNum, strBizTypeFilter);
                    }
                    break;
                case "3":
                    BizData.Filter = string.Format(" 2>1 {0}", strBizTypeFilter);
                    break;
                case "6":
                    BizData.Filter = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and substring(fullcorpcode,2,2)<>'43' {1}", strOwnerCity == null ? null : strOwnerCity.Replace("'", "''"), strBizTypeFilter);
                    break;
            }
            // Set after the filter has been built.
            BizData.BizTypeInfo = bizType;
        }

    }
}
