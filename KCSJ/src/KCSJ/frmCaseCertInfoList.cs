/*
 * Lists certificate filing records from tbCaseCorpBasicInfo, limited to what the logged-in user's
 * role may see, and lets the user mark checked rows as filed or not filed. The constructor reads
 * the user's STATENUM and OWNERCITY attributes into two fields, then sets BizData.Filter by role
 * ID. BizTypeFilter repeats the same role scoping without the CaseStatusNum condition. Both click
 * handlers copy the checked rows and run one UPDATE on tbCaseCorpCertInfo per row, with a target
 * status that depends on the role. They count the rows the city roles may not touch, report the
 * result and call RefreshData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;

namespace KCSJ
{
    public class frmCaseCertInfoList : frmList
    {
        /// <summary>
        /// Holds the state number as text used in fullcorpcode LIKE patterns; the constructor
        /// replaces this default from the user attributes.
        /// </summary>
        private string strStateNum = "-9999";
        /// <summary>
        /// City value compared against OwnerCity for roles 6 and 10; it stays empty when the
        /// attribute is empty.
        /// </summary>
        private string strOwnerCity = "";
        
        public frmCaseCertInfoList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
            : base(ecaPublic, bizTypeInfo)
        {
            //大部分角色只能查看到本省数据

            Dictionary<string, string> userAttr = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;

            // Quotes are doubled so the value stays inside the single-quoted SQL literal, e.g.
            // ab'c becomes ab''c; an empty attribute falls back to -9999, giving the pattern
            // '0-9999%'.
            strStateNum = userAttr["STATENUM"] != "" ? userAttr["STATENUM"].ToString().Replace("'", "''") : "-9999";
            strOwnerCity = userAttr["OWNERCITY"] != "" ? userAttr["OWNERCITY"].ToString().Replace("'", "''") : "";

            // One-digit numbers are zero-padded, e.g. 5 becomes 05, so the pattern '0{0}%' becomes
            // '005%'.
            if (strStateNum.Length == 1)
            {
                strStateNum = "0" + strStateNum;
            }
            
            // For a role not listed below, BizData.Filter keeps the value the base class gave it.
            switch (base.EcaPublic.Login.CurUser.RoleID)
            {
                //国家局
                case "5":
                    BizData.Filter = "(tbCaseCorpBasicInfo.CaseStatusNum in (1,2,3,4))  and tbCaseCorpBasicInfo.fullcorpcode like '043%' ";
                    break;

                    //市局
                case "10":
                    // Role 10 is limited to its own city and to codes starting 043, while role 6
                    // below gets the same city but codes not starting 043; both see only status 1
                    // or 3.
                    BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.OwnerCity='{0}'  and tbCaseCorpBasicInfo.fullcorpcode like '043%' ", strOwnerCity);
                    break;
                //市局
                case "6":
                    BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.OwnerCity='{0}'  and tbCaseCorpBasicInfo.fullcorpcode not like '043%' ", strOwnerCity);
                    break;
                //一级用户
                case "2":
                case "9":
                    if (strStateNum == "01")
                    {
                        BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.fullcorpcode like '0{0}%' ", strStateNum);
                    }
                    else
                    {
                        BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.fullcorpcode like '0{0}%' ", strStateNum);
                    }
                    break;
                //素材
                case "3":
                    // Role 3 keeps only the status condition, with no code or city scope.
                    BizData.Filter = "(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3) ";
                    break;

                default:
                    break;
            }
         
          
        }

        //基本表查询才加入该属性功能，如视图等暂时不加入。
        protected override bool IsUseCheck
        {
            get { return true; }
        }

        /// <summary>
        /// Gives the same role scoping as the constructor filter but without the status condition;
        /// each read recomputes it from the current role.
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                string filter = "";
                switch (base.EcaPublic.Login.CurUser.RoleID)
                {
                    //国家局
                    case "5":
                        filter = string.Format(" tbCaseCorpBasicInfo.fullcorpcode like '043%' ");
                        break;
                    //市局
                    case "10":
                        filter = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}'  and tbCaseCorpBasicInfo.fullcorpcode like '043%' ", strOwnerCity);
                        break;
                    //市局
                    case "6":
                        filter = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}'  and tbCaseCorpBasicInfo.fullcorpcode not like '043%' ", strOwnerCity);
                        break; 
                    //一级用户
                    case "2":
                    case "9":
                        if (strStateNum == "01")
                        {
                            filter = string.Format("tbCaseCorpBasicInfo.fullcorpcode like '0{0}%'", strStateNum);
                        }
                        else
                        {
                            filter = string.Format("tbCaseCorpBasicInfo.fullcorpcode like '0{0}%' ", strStateNum);
                        }
                        break;
                    //素材
                    case "3":
                        // This condition is always true, so role 3 gets no restriction; unlisted
                        // roles get an empty string.
                        filter = " 2>1 ";
                        break;
                    default:
                        break;
                }

                return filter;
            }
        }


        private void btnCase_Click(object sender, EventArgs e)
        {
            try
            {
                // Clone copies only the columns; values go across through ItemArray because a
                // DataRow that belongs to one table cannot be added to another.
                DataTable BizTable = BizData.Data.Tables[0].Clone();

                foreach (DataRow row in BizData.Data.Tables[0].Rows)
                {
                    // Each row needs a boolean CheckAll value; DBNull makes the cast throw, and
                    // the catch below shows that as a message.
                    bool value = (bool)row["CheckAll"];

                    if (value)
                    {
                        BizTable.Rows.Add(row.ItemArray);
                    }
                }

                // Nothing is updated when no row is checked.
                if (!(BizTable.Rows.Count > 0))
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string strcorpId = "";
                string strCode = "";
                string strSQL = "";
                // Counts the rows that city roles skip because their status is already 5 or 6.
                int ibut = 0;

                foreach (DataRow row in BizTable.Rows)
                {
                    if (row["CorpID"] != DBNull.Value)
                        strcorpId = row["CorpID"].ToString().Replace("'", "''");
                    if (row["CertCode"] != DBNull.Value)
                        strCode = row["CertCode"].ToString().Replace("'", "''"); 

                    // Roles 6 and 10 file at city level with status 2 and CityCensorID; roles 2, 9
                    // and 5 file at province level with status 5 and ProvinceCensorID.
                    switch (base.EcaPublic.Login.CurUser.RoleID)
                    {
                        case "6":
                        case "10":
                            // A city role cannot override a record already at status 5 or 6, so
                            // the row is counted and the loop moves on without running SQL.
                            if (row["CaseStatusNum"].ToString() == "5" || row["CaseStatusNum"].ToString() == "6")
                            {
                                ibut = ibut + 1;
                                continue;
                            }
                            else
                            {
                                // Because of the CaseStatusNum<>2 and CertNum conditions, the
                                // statement updates nothing for rows already at 2 or without a
                                // certificate number, so repeating the action changes no row
                                // twice.
                                strSQL = "update tbCaseCorpCertInfo set CityCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID +
                               ",CaseDate =GETDATE(),CaseStatusNum =2,IsPublic=1 where  CaseStatusNum<>2 and CorpID='" + strcorpId + "' and CertCode='" + strCode + "' and CertNum is not null";
                            }
                            break;
                        case "2":
                        case "9":
                        case "5":
                            strSQL = "update tbCaseCorpCertInfo set ProvinceCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID +
                                ",CaseDate =GETDATE(),CaseStatusNum =5,IsPublic=1 where  CaseStatusNum<>5 and CorpID='" + strcorpId + "' and CertCode='" + strCode+"' and CertNum is not null";
                            break;

                    }

                    // Each checked row runs its own statement; an exception ends the loop, skips
                    // the message and the refresh, and leaves the rows updated so far as they are.
                    base.EcaPublic.Database.ExecuteNonQuery(strSQL);
 
                }

                 string strcreatinfo="";

                 // For example, four checked rows with one at status 6 under role 10 give three
                 // updates and a note that one record was not processed.
                 if (ibut != 0)
                 {
                     strcreatinfo = "其中" + ibut.ToString() + "条记录省级已经审核，未能处理！";
                 }

                 MessageBox.Show("证书备案成功！"+strcreatinfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The reload runs only after every checked row has been processed.
                RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
 


        /// <summary>
        /// Follows the same flow as btnCase_Click but marks rows as not filed: status 4 for city
        /// roles and 6 for province roles.
        /// </summary>
        private void btnNoCase_Click(object sender, EventArgs e)
        {
            try
            {

                DataTable BizTable = BizData.Data.Tables[0].Clone();
                
                foreach (DataRow row in BizData.Data.Tables[0].Rows)
                {
                    bool value = (bool)row["CheckAll"];

                    if (value)
                    {
                        BizTable.Rows.Add(row.ItemArray);
                    }
                }


                if (!(BizTable.Rows.Count > 0))
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string strcorpId = "";
                string strCode = "";
                string strSQL = "";
                int ibut = 0;

                foreach (DataRow row in BizTable.Rows)
                {
                    if (row["CorpID"] != DBNull.Value)
                        strcorpId = row["CorpID"].ToString().Replace("'", "''");
                    if (row["CertCode"] != DBNull.Value)
                        strCode = row["CertCode"].ToString().Replace("'", "''");
                    switch (base.EcaPublic.Login.CurUser.RoleID)
                    {
                        case "6":
                        case "10":
                            // The skip rule for city roles matches btnCase_Click, so records at
                            // status 5 or 6 are counted in ibut instead of updated.
                            if (row["CaseStatusNum"].ToString() == "5" || row["CaseStatusNum"].ToString() == "6")
                            {
                                ibut = ibut + 1;
                                continue;
                            }
                            else
                            {
                                strSQL = "update tbCaseCorpCertInfo set CityCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID +
                          ",CaseDate =GETDATE(),CaseStatusNum =4 ,IsPublic=1 where  CaseStatusNum<>4 and CorpID='" + strcorpId + "' and CertCode='" + strCode + "' and CertNum is not  null";
                            }
                            break;
                        case "2":
                        case "9":
                        case "5":
                            // Province roles set status 6 and ProvinceCensorID, and rows already
                            // at 6 are left as they are.
                            strSQL = "update tbCaseCorpCertInfo set ProvinceCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID +
                                ",CaseDate =GETDATE(),CaseStatusNum =6 ,IsPublic=1 where  CaseStatusNum<>6 and CorpID='" + strcorpId + "' and CertCode='" + strCode+"' and CertNum is not  null";
                            break;
                   }

                    base.EcaPublic.Database.ExecuteNonQuery(strSQL);

                }

                string strcreatinfo="";

                if (ibut !=0)
                {
                    strcreatinfo="其中" +ibut.ToString()+ "条记录省级已经审核，未能处理！";
                }

                // The note about skipped rows is added only when ibut is not zero.
                MessageBox.Show("操作完成！" + strcreatinfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

 
    }

}
