/*
 * Builds a SQL condition that limits a certificate query list to rows the current user's role may
 * see, using attribute values stored under "UserAttr" in the shared ECA public object. It also
 * turns on the base list's IsUseCheck setting.
 */
using System;
using System.Collections.Generic;
using EcaClientCSFramework.CSForm;

namespace KCSJ
{
    public class frmCertQueryList : frmList
    {
        public frmCertQueryList(EcaClientCSFramework.IECAPublic ecaPublic, EcaClientCSFramework.BizTypeInfo bizType)
            : base(ecaPublic, bizType)
		{
			
		}

        protected override string BizTypeFilter
        {
            get
            {
                string strFilter = "";
                // Requires "UserAttr" to hold a Dictionary<string, string> that contains all four
                // keys read below; a missing key throws KeyNotFoundException.
                Dictionary<string, string> dictAttr = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;

                // An empty attribute becomes -9999 so the formatted condition still has a value,
                // e.g. an empty STATENUM gives "tbCorpBasicInfo.StateNum=-9999".
                string strManageDepNum = dictAttr["MANAGEDEPNUM"] != "" ? dictAttr["MANAGEDEPNUM"].ToString() : "-9999";
                string slname = dictAttr["STATENUM"] != "" ? dictAttr["STATENUM"].ToString() : "-9999";
                
                string slmanagedepname = dictAttr["MANAGEDEPNAME"] != "" ? dictAttr["MANAGEDEPNAME"].ToString() : "";
                string managedepname = dictAttr["OWNERCITY"] != "" ? dictAttr["OWNERCITY"].ToString() : "-9999";

                // Every template requires IsPublic=1; gat keeps only corp codes starting with
                // '043', and the others exclude them.
                string zgfs = "tbCorpBasicInfo.StateNum={0} and substring(tbCorpBasicInfo.FullCorpcode,1,3)<>'043' and tbCaseCorpCertInfo.IsPublic=1";//主管省市自治区用户条件
                string gat = "substring(tbCorpBasicInfo.FullCorpcode,1,3)='043' and tbCaseCorpCertInfo.IsPublic=1";//公安部用户条件
                
                string slfs = "tbCorpBasicInfo.OwnerCity='{0}' and substring(tbCorpBasicInfo.FullCorpcode,1,3)<>'043' and tbCaseCorpCertInfo.IsPublic=1";//省局用户条件
                string xjgxqfs = "tbCorpBasicInfo.FullCorpCode in (select FullCorpCode from tbManageCorp where ManageDepNum='{0}') and substring(tbCorpBasicInfo.FullCorpcode,1,3)<>'043' and tbCaseCorpCertInfo.IsPublic=1";//县级管辖区用户条件

                //根据角色判断，不同的角色使用不同的过滤条件
                switch (base.EcaPublic.Login.CurUser.RoleID)
                {
                    // Roles 3 and 7, and any unlisted role, get an empty filter, so this property
                    // adds no restriction for them.
                    case "3"://部属数据查询
                        strFilter = "";
                        break;

                    case "7"://实验室管理员
                        strFilter = "";
                        break;

                    case "2"://主管省市自治区
                        strFilter = string.Format(zgfs, slname);
                        break;

                    case "4"://省市自治区下级管辖区
                        // Single quotes are doubled because the value sits inside a quoted SQL
                        // literal, e.g. O'Brien becomes O''Brien.
                        strFilter = string.Format(xjgxqfs, strManageDepNum.Replace("'", "''"));
                        break;

                    case "5"://公安部
                        strFilter = gat;
                        break;

                    case "6"://部属机构
                        strFilter = string.Format(slfs, managedepname.Replace("'", "''"));
                        break;
                    case "9"://公安二级权限
                        // Role 9 uses the same state-number condition as role 2.
                        strFilter = string.Format(zgfs, slname);
                        break;
                    default:
                        break;

                }

                return strFilter;

            }
        }

        /// <summary>
        /// Always true, whatever the role.
        /// </summary>
        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }
    }
}
