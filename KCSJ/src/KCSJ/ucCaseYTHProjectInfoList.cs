/*
 * Restricts the list this control shows to the current user's region, depending on the user's
 * role. It combines any filter already on BizData.
 */
using System;
using System.Collections.Generic;
//
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;

namespace KCSJ
{
    public class ucCaseYTHProjectInfoList :ucList
    {
        private string strStateNum = "-9999";
        private string strOwnerCity = "";
        public ucCaseYTHProjectInfoList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
            : base(ecaPublic, bizTypeInfo)
        {
            // The indexers below throw if "UserAttr" is missing or lacks either key; the exception
            // is not caught here.
            Dictionary<string, string> dicInfo = this.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            // An empty value becomes "-9999"; the state number goes into the filter unquoted.
            strStateNum = dicInfo["STATENUM"] != "" ? dicInfo["STATENUM"].ToString() : "-9999";
            strOwnerCity = dicInfo["OWNERCITY"] != "" ? dicInfo["OWNERCITY"].ToString() : "";
            string strbizFilter = "";
            // Any existing filter is kept and appended after " and ".
            if (BizData.Filter != null && BizData.Filter != "")
            {

                strbizFilter = " and " + BizData.Filter;
               
            }
            // Roles other than "2", "9" and "6" leave BizData.Filter unchanged.
            switch (EcaPublic.Login.CurUser.RoleID)
            {
                case "2":
                case "9":
                    
                        BizData.Filter = string.Format("tbCaseCorpBasicInfo.StateNum={0} and substring(fullcorpcode,2,2)<>'43' {1}", strStateNum, strbizFilter);
                    
                   
                    break;
                case "6":
                        // The city is quoted with its quotes doubled. With city c and filter X=1
                        // the result is "tbCaseCorpBasicInfo.OwnerCity='c' and
                        // substring(fullcorpcode,2,2)<>'43'  and X=1".
                        BizData.Filter = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and substring(fullcorpcode,2,2)<>'43' {1}", strOwnerCity.Replace("'", "''"), strbizFilter);
                   
                    break;
            }
        }
    }

}
