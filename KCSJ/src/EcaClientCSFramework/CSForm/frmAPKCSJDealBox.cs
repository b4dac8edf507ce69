/*
 * Builds a read-only text report of case and application counts in the rich text box, choosing
 * which counts to show from the current user's role. InitForm runs whenever the form loads, when
 * the toolbar refresh button is clicked and when UpdateNode is called. Each run clears the box,
 * reads the user's attributes and role through the injected IECAPublic, and sends one batched SQL
 * string. The result tables of that batch are then read back by position. City and state
 * dictionaries, queried first, supply the names for per-city or per-state breakdowns. The form
 * keeps itself maximized and takes its colours and toolbar image from SMClientSKin.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EcaClientCSFramework;

namespace EcaClientCSFramework.CSForm
{
    public partial class frmAPKCSJDealBox : Form
    {
        /// <summary>
        /// Single source for the user attributes, the login role and the database that InitForm
        /// queries; it is set once, in the constructor.
        /// </summary>
        IECAPublic _EcaPublic;
        /// <summary>
        /// Only stores the dependency; no query runs here, because InitForm is first called from
        /// OnLoad, after _EcaPublic is already assigned.
        /// </summary>
        public frmAPKCSJDealBox(IECAPublic ecapublic)
        {
            InitializeComponent();
            _EcaPublic = ecapublic;
        }
        IDealBox Data;
       
        #region 重载

        /// <summary>
        /// base.OnLoad runs first so any Load handlers fire before the report is built; the skin
        /// colours are applied afterwards.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitForm();
            this.WindowState = FormWindowState.Maximized;
            this.BackColor = SMClientSKin.FormBackColor;
            // The text box has no border and fills the centre panel, so giving it the form's
            // colour makes the report blend into the form.
            this.txtInfo.BackColor = SMClientSKin.FormBackColor;
            this.toolStrip1.BackgroundImage = SMClientSKin.FormToolStripBackImage;
        }

        /// <summary>
        /// Setting the state again on every activation puts the form back to maximized whenever it
        /// regains focus, even after the user has restored or resized it.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Rebuilds the whole report. Text is written only through SelectedText: each assignment
        /// inserts at the caret and leaves the caret after the inserted text, so successive
        /// assignments append in order. SelectionFont and SelectionColor apply to the text inserted
        /// after them. The SQL templates below are filled with string.Format and joined into one
        /// batch per role.
        /// </summary>
        public void InitForm()
        {
            // Clearing first is what keeps a refresh or UpdateNode call from appending a second
            // copy of the report below the first.
            this.txtInfo.Text = "";
            
            // In every case-table template, {0} is a comma-separated list of CaseStatusNum values
            // placed inside IN (...), for example "1,2,3". Templates ending in 1 add {1}, a
            // two-character code compared with characters 2 and 3 of fullcorpcode, because SQL
            // SUBSTRING counts from 1.
            string strCitySql = "SELECT COUNT(*) AS CaseCount,StateNum FROM tbCaseCorpBasicInfo WHERE CaseStatusNum in ({0}) GROUP BY StateNum";

            string strCitySql1 = "SELECT COUNT(*) AS CaseCount,OwnerCity  FROM tbCaseCorpBasicInfo WHERE CaseStatusNum in ({0}) and substring(tbCaseCorpBasicInfo.fullcorpcode,2,2)='{1}'  GROUP BY OwnerCity";

            // COUNT(*) without GROUP BY returns exactly one row even when nothing matches, so the
            // code below can read Rows[0] of these results directly.
            string strCertInfoCount = @"SELECT COUNT(*) AS CaseCount FROM tbCaseCorpBasicInfo INNER JOIN tbCaseCorpCertInfo ON tbCaseCorpBasicInfo.CorpID = tbCaseCorpCertInfo.CorpID WHERE tbCaseCorpCertInfo.CaseStatusNum  in ({0})";
            string strCertInfoCount1 = @"SELECT COUNT(*) AS CaseCount FROM tbCaseCorpBasicInfo INNER JOIN tbCaseCorpCertInfo ON tbCaseCorpBasicInfo.CorpID = tbCaseCorpCertInfo.CorpID WHERE tbCaseCorpCertInfo.CaseStatusNum in ({0}) and substring(tbCaseCorpBasicInfo.fullcorpcode,2,2)='{1}'";

            string strCaseApplyCount = @"SELECT COUNT(*) AS CaseCount  FROM tbCaseCorpBasicInfo INNER JOIN tbCaseOp ON tbCaseCorpBasicInfo.CorpID = tbCaseOp.CorpID WHERE tbCaseOp.CaseStatusNum in ({0}) ";
            
            string strCaseApplyCount1 = @"SELECT COUNT(*) AS CaseCount  FROM tbCaseCorpBasicInfo INNER JOIN tbCaseOp ON tbCaseCorpBasicInfo.CorpID = tbCaseOp.CorpID WHERE tbCaseOp.CaseStatusNum in ({0}) and substring(tbCaseCorpBasicInfo.fullcorpcode,2,2)='{1}'";

            string strEmpCount = @"SELECT COUNT(*) AS CaseCount FROM tbCaseCorpBasicInfo INNER JOIN tbCaseUserInfo ON tbCaseCorpBasicInfo.CorpID = tbCaseUserInfo.CorpID WHERE tbCaseUserInfo.CaseStatusNum in ({0})";
            
            string strEmpCount1 = @"SELECT COUNT(*) AS CaseCount FROM tbCaseCorpBasicInfo INNER JOIN tbCaseUserInfo ON tbCaseCorpBasicInfo.CorpID = tbCaseUserInfo.CorpID WHERE tbCaseUserInfo.CaseStatusNum in ({0}) and substring(tbCaseCorpBasicInfo.fullcorpcode,2,2)='{1}' ";

            // Templates A, B and C take a city name in {0} and differ only in the
            // AptitudeStatusNum they count (1, 2 and 4). Each also drops rows whose FullCorpCode
            // characters 2 and 3 equal 43.
            string strSendCaseApplyCountA = "select count (*) AS CaseCount from tbaptitude A" 
                                            + "  inner join tbAptitudeBasicInfo B on A.FullCorpCode=B.FullCorpCode and A.AptitudeNum=B.AptitudeNum"
                                            +" where B.OwnerCity='{0}' and A.AptitudeStatusNum=1 and B.EISendDest=1 and substring(B.FullCorpCode,2,2)<>43 ";
            string strSendCaseApplyCountB = "select count (*) AS CaseCount from tbaptitude A" 
                                            + "  inner join tbAptitudeBasicInfo B on A.FullCorpCode=B.FullCorpCode and A.AptitudeNum=B.AptitudeNum"
                                            +" where B.OwnerCity='{0}' and A.AptitudeStatusNum=2 and B.EISendDest=1 and substring(B.FullCorpCode,2,2)<>43 ";
            string strSendCaseApplyCountC = "select count (*) AS CaseCount from tbaptitude A"
                                            + "  inner join tbAptitudeBasicInfo B on A.FullCorpCode=B.FullCorpCode and A.AptitudeNum=B.AptitudeNum"
                                            + " where B.OwnerCity='{0}' and A.AptitudeStatusNum=4 and B.EISendDest=1 and substring(B.FullCorpCode,2,2)<>43 ";

            // Templates D to G return one row per OwnerCity. {0} is the two-character code matched
            // against FullCorpCode, and {1} is an extra SQL fragment, which every caller here
            // fills with a single space.
            string strSendCaseApplyCountD = " SELECT     COUNT(*) AS CaseCount,OwnerCity FROM tbAptitudeBasicInfo WHERE (AcceptStatus = 11 OR AcceptStatus IS NULL) AND (EISendDest = 1) and substring(FullCorpCode, 2, 2) = '{0}' {1} and ManageDepNum is null GROUP BY OwnerCity";
            string strSendCaseApplyCountE = " SELECT     COUNT(*) AS CaseCount,OwnerCity FROM         tbAptitudeBasicInfo WHERE     (AcceptStatus = 21 OR    AcceptStatus IS NULL) AND (EISendDest = 2) and substring(FullCorpCode, 2, 2) = '{0}' {1} and ManageDepNum is null GROUP BY OwnerCity";
            string strSendCaseApplyCountF= "  SELECT     COUNT(*) AS CaseCount, OwnerCity FROM tbAptitude INNER JOIN    tbAptitudeBasicInfo ON tbAptitude.AptitudeNum = tbAptitudeBasicInfo.AptitudeNum AND     tbAptitude.FullCorpCode = tbAptitudeBasicInfo.FullCorpCode WHERE  tbAptitude.AptitudeStatusNum = 7  AND substring(tbAptitude.FullCorpCode, 2, 2) = '{0}' {1} and tbAptitudeBasicInfo.ManageDepNum IS NULL  GROUP BY tbAptitudeBasicInfo.OwnerCity";
            string strSendCaseApplyCountG = " SELECT     COUNT(*) AS CaseCount,OwnerCity FROM tbAptitudeBasicInfo WHERE (AcceptStatus = 24 )  and substring(FullCorpCode, 2, 2) = '{0}' {1} and ManageDepNum is null GROUP BY OwnerCity";

            // ManageDep templates filter on the user's management department number in {0} and
            // group by OwnerCity; {1} is again an extra fragment, which every caller here sets to
            // a space.
            string strManageDep1 = " SELECT     COUNT(*) AS CaseCount,OwnerCity FROM         tbAptitudeBasicInfo WHERE     (AcceptStatus = 21 OR    AcceptStatus IS NULL) and ManageDepNum= '{0}' {1} and substring(FullCorpCode,2,2)<>43  GROUP BY OwnerCity";
            string strManageDep2 = "select count (*)  AS CaseCount,OwnerCity from tbaptitude A  inner join tbAptitudeBasicInfo B on A.FullCorpCode=B.FullCorpCode and A.AptitudeNum=B.AptitudeNum where B.ManageDepNum='{0}' {1}  and A.AptitudeStatusNum=7 and substring(B.FullCorpCode,2,2)<>43  GROUP BY B.OwnerCity";
            string strManageDep3 =  " SELECT     COUNT(*) AS CaseCount,OwnerCity FROM tbAptitudeBasicInfo WHERE (AcceptStatus = 24 )  and ManageDepNum ='{0}' {1} and   substring(FullCorpCode,2,2)<>43  GROUP BY OwnerCity";


            // These two templates group by state number; {0} is an optional extra condition, and
            // every caller here passes an empty string.
            string strMangCount = " SELECT     COUNT(*) AS CaseCount,STATENUM FROM tbAptitudeBasicInfo "
                                 +" WHERE (AcceptStatus = 31 OR    AcceptStatus IS NULL) AND (EISendDest = 2) {0}  GROUP BY STATENUM";

            string strMangCount2 = "select count (*) AS CaseCount,StateNum from tbaptitude A " 
                                         +" inner join tbAptitudeBasicInfo B on A.FullCorpCode=B.FullCorpCode and A.AptitudeNum=B.AptitudeNum "
                                        +"where A.AptitudeStatusNum=12 {0}  GROUP BY B.StateNum";
            // Writes a leading blank line in 14-point blue. The colour is never reset afterwards,
            // so the whole report is blue. Roles 3 and 6 also never change the font, so their text
            // stays at 14 points.
            this.txtInfo.SelectionFont = new Font("Arial", 14);
            txtInfo.SelectionColor = Color.Blue;
            txtInfo.SelectedText = "\r\n";
            // The attribute dictionary must hold the MANAGEDEPNUM, STATENUM and OWNERCITY keys,
            // because the indexer below throws KeyNotFoundException for a missing key.
            Dictionary<string, string> userattr = this._EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            // An empty attribute is replaced by -9999 so every template still receives a value.
            // Single quotes are doubled because these values are placed between quotes in the SQL
            // text.
            string managedepnum = userattr["MANAGEDEPNUM"] != "" ? userattr["MANAGEDEPNUM"].ToString().Replace("'", "''") : "-9999";
            string statenum = userattr["STATENUM"] != "" ? userattr["STATENUM"].ToString() : "-9999";
            string citynum = userattr["OWNERCITY"] != "" ? userattr["OWNERCITY"].ToString().Replace("'", "''") : "-9999";
            long stateNumber;
            // Only text that parses as a long is kept for statenum; anything else becomes -9999.
            // This matters because the next query concatenates statenum without quotes.
            if (!long.TryParse(statenum, out stateNumber))
            {
                statenum = "-9999";
            }
            // Selects the cities that belong to the user's state by dividing CityNum by 1000. With
            // integer division, a statenum of 12 matches CityNum 12000 through 12999. The unpadded
            // number is used here because padding happens only afterwards.
            string strCitySql2 = "SELECT CityName FROM TbCityDic WHERE (CityNum / 1000 = " + statenum + ")";
            // Both dictionaries are queried before the role switch, whatever the role. dsCity
            // drives the per-city breakdowns of roles 2, 9, 5 and 4, and dsStatus drives the
            // per-state breakdown of role 3.
            DataSet dsCity = _EcaPublic.Database.ExecuteSql(strCitySql2);
            string strStatus = "SELECT StateNum , StateName FROM tbStateDic";
            DataSet dsStatus = _EcaPublic.Database.ExecuteSql(strStatus);
            // Pads a one-digit state number to two characters because it is compared with a
            // two-character substring. For example, 5 becomes "05" and 12 stays "12".
            if (statenum.Length == 1)
            {
                statenum = "0" + statenum;
            }
            // Role IDs are compared as strings. Any ID not listed falls to default, and the box
            // then holds only the blank line written above.
            switch (_EcaPublic.Login.CurUser.RoleID)
            {
                // Roles 2, 9 and 5 get state-filtered counts. The batch order fixes the table
                // indexes read later: 0–2 companies, grouped by city; 3–5 certificates; 6–9
                // projects; 10–12 personnel; and 13–16 templates D to G, grouped by city.
                // Inserting or removing a statement shifts every later index.
                case "2":
                case "9":
                case "5":
                    StringBuilder sbSql1 = new StringBuilder();
                    sbSql1.AppendLine(string.Format(strCitySql1, "5", statenum));
                    // Adds a whitespace-only line. The statements in the batch are separated only
                    // by line breaks, with no semicolons.
                    sbSql1.AppendLine(string.Format("  "));
                    sbSql1.AppendLine(string.Format(strCitySql1, "1,2,3 ", statenum));
                    sbSql1.AppendLine(string.Format("  "));
                    sbSql1.AppendLine(string.Format(strCitySql1, "6", statenum));
                    sbSql1.AppendLine(string.Format("  "));

                    sbSql1.AppendLine(string.Format(strCertInfoCount1, "5", statenum));
                    sbSql1.AppendLine(string.Format("  "));
                    sbSql1.AppendLine(string.Format(strCertInfoCount1, "1,2,3", statenum));
                    sbSql1.AppendLine(string.Format("  "));
                    sbSql1.AppendLine(string.Format(strCertInfoCount1, "6", statenum));
                    sbSql1.AppendLine(string.Format("  "));


                    sbSql1.AppendLine(string.Format(strCaseApplyCount1, "5", statenum));
                    sbSql1.AppendLine(string.Format("  "));
                    sbSql1.AppendLine(string.Format(strCaseApplyCount1, "1,2,3", statenum));
                    sbSql1.AppendLine(string.Format("  "));
                    // This is the same query as table 7 but with status 3 alone, which lies inside
                    // table 7's "1,2,3" list. So table 8's count can never exceed table 7's.
                    sbSql1.AppendLine(string.Format(strCaseApplyCount1, "3", statenum));
                    sbSql1.AppendLine(string.Format("  "));
                    sbSql1.AppendLine(string.Format(strCaseApplyCount1, "6", statenum));
                    sbSql1.AppendLine(string.Format("  "));

                    sbSql1.AppendLine(string.Format(strEmpCount1, "5", statenum));
                    sbSql1.AppendLine(string.Format("  "));
                    sbSql1.AppendLine(string.Format(strEmpCount1, "1,2,3", statenum));
                    sbSql1.AppendLine(string.Format("  "));
                    sbSql1.AppendLine(string.Format(strEmpCount1, "6", statenum));
                    sbSql1.AppendLine(string.Format("  "));

                    
                    sbSql1.AppendLine(string.Format(strSendCaseApplyCountD, statenum, " "));
                    sbSql1.AppendLine(string.Format("  "));
                    sbSql1.AppendLine(string.Format(strSendCaseApplyCountE, statenum, " "));
                    sbSql1.AppendLine(string.Format("  "));
                    sbSql1.AppendLine(string.Format(strSendCaseApplyCountF, statenum, " "));
                    sbSql1.AppendLine(string.Format("  "));
                    sbSql1.AppendLine(string.Format(strSendCaseApplyCountG, statenum, " "));

                    // Every read below takes Tables[n] as the result of the n-th statement
                    // appended above, so the two lists must change together.
                    DataSet ds = this._EcaPublic.Database.ExecuteSql(sbSql1.ToString());

                    
                    this.txtInfo.SelectionFont = new Font("Arial", 12);
                    this.txtInfo.SelectedText = "    数据备案情况：\r\n";
               
                    string strAnswer1 = "";
                   
                    // For each city in the user's state that has a row in table 0, appends "name +
                    // count + 家;". For example, counts of 3 and 5 for two cities give "其中 "
                    // followed by both entries. Cities with no row are skipped. Grouped rows whose
                    // OwnerCity is not in dsCity are still counted in the total below but are not
                    // listed.
                    foreach (DataRow dr in dsCity.Tables[0].Rows)
                    {
                       string strAnswer2 = "{0}{1}家;";


                      DataRow[] drows1 = ds.Tables[0].Select("OwnerCity ='" + dr["CityName"].ToString() + "'");
                       if (drows1.Length > 0)
                       {
                           strAnswer1 = strAnswer1 + string.Format(strAnswer2, dr["CityName"].ToString(), drows1[0]["CaseCount"].ToString());
                   
                       }

                
                   }
                    // The "其中 " prefix is added only when at least one city matched, so an empty
                    // breakdown leaves placeholder {3} blank.
                    if (strAnswer1.Length > 0)
                    {
                        strAnswer1 = "其中 " + strAnswer1;
                    }
                    string strCountInfo = @"";
                   // Placeholder {0} is the total and {3} is the city breakdown on the first line;
                   // {1} and {2} fill the second line. The arguments are passed in the order 0, 1,
                   // 2, 3.
                   strCountInfo= "        截至目前为止，勘察设计行业累计备案企业{0}家，{3}\r\n          企业已上报但省市管理部门未备案的企业{1}家，企业已上报但未能通过管理部门审核的企业{2}家。\r\n";
                   int saveCorp = 0; 
                   // Tables 0 to 2 hold one row per city, so their totals are the sums of the
                   // CaseCount values, parsed from their text form.
                   foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        saveCorp = saveCorp + int.Parse(dr["CaseCount"].ToString());
                    }
                   int UpdateCorp = 0;
                   foreach (DataRow dr in ds.Tables[1].Rows)
                   {
                       UpdateCorp = UpdateCorp + int.Parse(dr["CaseCount"].ToString());
                   }

                   int RefuseCorp = 0;
                   foreach (DataRow dr in ds.Tables[2].Rows)
                   {
                       RefuseCorp = RefuseCorp + int.Parse(dr["CaseCount"].ToString());
                   }

                   strCountInfo = string.Format(strCountInfo, saveCorp.ToString(), UpdateCorp.ToString(), RefuseCorp.ToString(), strAnswer1);
                    txtInfo.SelectedText = strCountInfo;
                   //资质证书备案数
                   strCountInfo = "        截至目前为止，勘察设计行业累计备案资质证书{0}张，企业已上报但省市管理部门未备案的资质证书{1}张，\r\n          企业已上报但未能通过管理部门审核的资质证书{2}张。\r\n";
                   // Tables 3 to 5 are ungrouped counts, so each has exactly one row.
                   strCountInfo = string.Format(strCountInfo, ds.Tables[3].Rows[0]["CaseCount"].ToString(), ds.Tables[4].Rows[0]["CaseCount"].ToString(), ds.Tables[5].Rows[0]["CaseCount"].ToString());
                   txtInfo.SelectedText = strCountInfo;
                   //项目备案数
                   strCountInfo = "        截至目前为止，勘察设计行业累计备案项目{0}个，企业已上报但省市管理部门未备案的项目{1}个，\r\n          管理部门备案后企业又重新修订需要管理部门重新备案的项目{2}个，企业已上报但未能通过管理部门审核的项目{3}个。\r\n";
                   strCountInfo = string.Format(strCountInfo, ds.Tables[6].Rows[0]["CaseCount"].ToString(), ds.Tables[7].Rows[0]["CaseCount"].ToString(), ds.Tables[8].Rows[0]["CaseCount"].ToString(), ds.Tables[9].Rows[0]["CaseCount"].ToString());
                   txtInfo.SelectedText = strCountInfo;

                   //从业人员备案数
                   strCountInfo = "        截至目前为止，勘察设计行业累计备案从业人员{0}人，企业已上报但省市管理部门未备案的从业人员{1}人，\r\n          企业已上报但未能通过管理部门审核的从业人员{2}人\r\n";
                   strCountInfo = string.Format(strCountInfo, ds.Tables[10].Rows[0]["CaseCount"].ToString(), ds.Tables[11].Rows[0]["CaseCount"].ToString(), ds.Tables[12].Rows[0]["CaseCount"].ToString());
                   txtInfo.SelectedText = strCountInfo;
                   
                   // Resets only the font to 12 points for this heading; the same size then
                   // carries on into the paragraph text that follows.
                   this.txtInfo.SelectionFont = new Font("Arial", 12);
                   txtInfo.SelectedText = "    资质申报情况：\r\n";
                   string txtNotAccept = "";
                   int saveCorp1 = 0;
                   foreach (DataRow dr in ds.Tables[13].Rows)
                   {
                       saveCorp1 = saveCorp1 + int.Parse(dr["CaseCount"].ToString());
                   }

                   // Grouped rows always have a count of at least 1, so a sum of 0 means table 13
                   // is empty. In that case the city loop below adds nothing to this complete
                   // "none" sentence. When the sum is positive, the sentence ends with "其中 " so
                   // that the per-city entries can follow it.
                   if (saveCorp1 > 0)
                   {
                       txtNotAccept = string.Format("         截至目前为止，仍有{0}份资质申报材料报送地市还未受理,其中 ", saveCorp1.ToString());
                   }
                   else
                   {
                       txtNotAccept = "         截至目前为止，没有报送地市还未受理的资质申报材料。";
                   }

                   string txtNotAccept1 = "";
                   int saveCorp2 = 0;
                   foreach (DataRow dr in ds.Tables[14].Rows)
                   {
                       saveCorp2 = saveCorp2 + int.Parse(dr["CaseCount"].ToString());
                   }

                   if (saveCorp2 > 0)
                   {
                       txtNotAccept1 = string.Format("\r\n         截至目前为止，仍有{0}份资质申报材料报送省市还未受理,其中 ", saveCorp2.ToString());
                   }
                   else
                   {
                       txtNotAccept1 = "\r\n         截至目前为止，没有报送省市还未受理的资质申报材料。";
                   }

                   // This initial value is always replaced by one of the two branches below.
                   string txtNotAccept2 = "  ";
                   int saveCorp3 = 0;
                   foreach (DataRow dr in ds.Tables[15].Rows)
                   {
                       saveCorp3 = saveCorp3 + int.Parse(dr["CaseCount"].ToString());
                   }

                   if (saveCorp3 > 0)
                   {
                       txtNotAccept2 = string.Format("\r\n         截至目前为止，仍有{0}份资质申报材料已受理未审核,其中 ", saveCorp3.ToString());
                   }
                   else
                   {
                       txtNotAccept2 = "\r\n         截至目前为止，没有已受理未审核的资质申报材料。 ";
                   }
                   string txtNotAccept3 = " ";
                   int saveCorp4 = 0;
                   foreach (DataRow dr in ds.Tables[16].Rows)
                   {
                       saveCorp4 = saveCorp4 + int.Parse(dr["CaseCount"].ToString());
                   }
            
                   if (saveCorp4 > 0)
                   {
                       txtNotAccept3 = string.Format("\r\n         截至目前为止，仍有{0}份资质申报材料已审核未上报,其中 ", saveCorp4.ToString());
                   }
                   else
                   {
                       txtNotAccept3 = "\r\n         截至目前为止，没有已审核未上报资质申报材料。";
                   }
                  
                  
                   // A single pass over the city list extends all four paragraphs at once, each
                   // from its own table. A paragraph gets an entry only for cities that have a row
                   // in its table.
                   foreach (DataRow dr in dsCity.Tables[0].Rows)
                   {
                       string strAnswer2 = "{0}{1}份;";

                      
                       DataRow[] drows1 = ds.Tables[13].Select("OwnerCity ='" + dr["CityName"].ToString() + "'");
                       if (drows1.Length > 0)
                       {
                           txtNotAccept = txtNotAccept + string.Format(strAnswer2, dr["CityName"].ToString(), drows1[0]["CaseCount"].ToString());

                       }

                       DataRow[] drows2 = ds.Tables[14].Select("OwnerCity ='" + dr["CityName"].ToString() + "'");
                       if (drows2.Length > 0)
                       {
                           txtNotAccept1 = txtNotAccept1 + string.Format(strAnswer2, dr["CityName"].ToString(), drows2[0]["CaseCount"].ToString());

                       }
                       DataRow[] drows3 = ds.Tables[15].Select("OwnerCity ='" + dr["CityName"].ToString() + "'");
                       if (drows3.Length > 0)
                       {
                           txtNotAccept2 = txtNotAccept2 + string.Format(strAnswer2, dr["CityName"].ToString(), drows3[0]["CaseCount"].ToString());
                   
                       }
                       DataRow[] drows4 = ds.Tables[16].Select("OwnerCity ='" + dr["CityName"].ToString() + "'");
                       if (drows4.Length > 0)
                       {
                           txtNotAccept3 = txtNotAccept3 + string.Format(strAnswer2, dr["CityName"].ToString(), drows4[0]["CaseCount"].ToString());
                       }

                   }
                   // The four paragraphs are written in the same order as tables 13 to 16. Every
                   // paragraph after the first starts with a line break.
                   txtInfo.SelectedText = txtNotAccept;
                   txtInfo.SelectedText = txtNotAccept1;
                   txtInfo.SelectedText = txtNotAccept2;
                   txtInfo.SelectedText = txtNotAccept3;
                    break;

                // Role 3 gets counts with no state filter. The batch order gives company,
                // certificate, project and personnel tables at the same indexes 0 to 12 as above,
                // followed by two tables grouped by StateNum at 13 and 14. The breakdowns are per
                // state, taken from dsStatus.
                case "3":
                    StringBuilder sbSql2 = new StringBuilder();
                    sbSql2.AppendLine(string.Format(strCitySql, "5"));
                    sbSql2.AppendLine(string.Format("  "));
                    sbSql2.AppendLine(string.Format(strCitySql, "1,2,3"));
                    sbSql2.AppendLine(string.Format("  "));
                    sbSql2.AppendLine(string.Format(strCitySql, "6"));
                    sbSql2.AppendLine(string.Format("  "));

                    sbSql2.AppendLine(string.Format(strCertInfoCount, "5"));
                    sbSql2.AppendLine(string.Format("  "));
                    sbSql2.AppendLine(string.Format(strCertInfoCount, "1,2,3"));
                    sbSql2.AppendLine(string.Format("  "));
                    sbSql2.AppendLine(string.Format(strCertInfoCount, "6"));
                    sbSql2.AppendLine(string.Format("  "));


                    sbSql2.AppendLine(string.Format(strCaseApplyCount, "5"));
                    sbSql2.AppendLine(string.Format("  "));
                    sbSql2.AppendLine(string.Format(strCaseApplyCount, "1,2,3"));
                    sbSql2.AppendLine(string.Format("  "));
                    sbSql2.AppendLine(string.Format(strCaseApplyCount, "3"));
                    sbSql2.AppendLine(string.Format("  "));
                    sbSql2.AppendLine(string.Format(strCaseApplyCount, "6"));
                    sbSql2.AppendLine(string.Format("  "));

                    sbSql2.AppendLine(string.Format(strEmpCount, "5"));
                    sbSql2.AppendLine(string.Format("  "));
                    sbSql2.AppendLine(string.Format(strEmpCount, "1,2,3"));
                    sbSql2.AppendLine(string.Format("  "));
                    sbSql2.AppendLine(string.Format(strEmpCount, "6"));
                    sbSql2.AppendLine(string.Format("  "));
               
                    sbSql2.AppendLine(string.Format(strMangCount, ""));
                    sbSql2.AppendLine(string.Format("  "));
                    sbSql2.AppendLine(string.Format(strMangCount2, ""));
                    sbSql2.AppendLine(string.Format("  "));

                    DataSet ds2 = this._EcaPublic.Database.ExecuteSql(sbSql2.ToString());
               
                    // No font is set here, so this heading and everything after it stay at the
                    // 14-point size set for the leading blank line.
                    this.txtInfo.SelectedText = "    数据备案情况：\r\n";

                    string strAnswer3 = "";
                    foreach (DataRow dr in dsStatus.Tables[0].Rows)
                    {
                        string strAnswer4 = "{0}{1}家;";
                        // Matches each state in the dictionary against the grouped rows by
                        // comparing StateNum with a quoted value, and names the state with
                        // StateName from the dictionary.
                        DataRow[] drows1 = ds2.Tables[0].Select("StateNum='" + dr["StateNum"].ToString() + "'");
                        if (drows1.Length > 0)
                        {
                            strAnswer3 = strAnswer3 + string.Format(strAnswer4, dr["StateName"].ToString(), drows1[0]["CaseCount"].ToString());

                        }
                    }
                    if (strAnswer3.Length > 0)
                    {
                        strAnswer3 = "其中 " + strAnswer3;
                    }
                    string strStateCountInfo = "        截至目前为止，勘察设计行业累计备案企业{0}家，{3}\r\n         企业已上报但省市管理部门未备案的企业{1}家，企业已上报但未能通过管理部门审核的企业{2}家。\r\n";
                    int stateSaveCorp = 0;
                    // These totals include every grouped row, so states missing from tbStateDic
                    // still add to the figure even though they are not listed by name.
                    foreach (DataRow dr in ds2.Tables[0].Rows)
                    {
                        stateSaveCorp = stateSaveCorp + int.Parse(dr["CaseCount"].ToString());
                    }
                    int stateUpdateCorp = 0;
                    foreach (DataRow dr in ds2.Tables[1].Rows)
                    {
                        stateUpdateCorp = stateUpdateCorp + int.Parse(dr["CaseCount"].ToString());
                    }

                    int stateRefuseCorp = 0;
                    foreach (DataRow dr in ds2.Tables[2].Rows)
                    {
                        stateRefuseCorp = stateRefuseCorp + int.Parse(dr["CaseCount"].ToString());
                    }

                    strStateCountInfo = string.Format(strStateCountInfo, stateSaveCorp.ToString(), stateUpdateCorp.ToString(), stateRefuseCorp.ToString(), strAnswer3);
                    txtInfo.SelectedText = strStateCountInfo;
                    //资质证书备案数
                    strStateCountInfo = "        截至目前为止，勘察设计行业累计备案资质证书{0}张，企业已上报但省市管理部门未备案的资质证书{1}张，\r\n          企业已上报但未能通过管理部门审核的资质证书{2}张。\r\n";
                    strStateCountInfo = string.Format(strStateCountInfo, ds2.Tables[3].Rows[0]["CaseCount"].ToString(), ds2.Tables[4].Rows[0]["CaseCount"].ToString(), ds2.Tables[5].Rows[0]["CaseCount"].ToString());
                    txtInfo.SelectedText = strStateCountInfo;
                    //项目备案数
                    strStateCountInfo = "        截至目前为止，勘察设计行业累计备案项目{0}个，企业已上报但省市管理部门未备案的项目{1}个，\r\n          管理部门备案后企业又重新修订需要管理部门重新备案的项目{2}个，企业已上报但未能通过管理部门审核的项目{3}个。\r\n";
                    strStateCountInfo = string.Format(strStateCountInfo, ds2.Tables[6].Rows[0]["CaseCount"].ToString(), ds2.Tables[7].Rows[0]["CaseCount"].ToString(), ds2.Tables[8].Rows[0]["CaseCount"].ToString(), ds2.Tables[9].Rows[0]["CaseCount"].ToString());
                    txtInfo.SelectedText = strStateCountInfo;

                    //从业人员备案数
                    strStateCountInfo = "        截至目前为止，勘察设计行业累计备案从业人员{0}人，企业已上报但省市管理部门未备案的从业人员{1}人，\r\n          企业已上报但未能通过管理部门审核的从业人员{2}人\r\n";
                    strStateCountInfo = string.Format(strStateCountInfo, ds2.Tables[10].Rows[0]["CaseCount"].ToString(), ds2.Tables[11].Rows[0]["CaseCount"].ToString(), ds2.Tables[12].Rows[0]["CaseCount"].ToString());
                    txtInfo.SelectedText = strStateCountInfo;

                    txtInfo.SelectedText = "    资质申报情况：\r\n";
                    string txtStateNotAccept = "";
                    int stateNotAcceptCount = 0;
                    foreach (DataRow dr in ds2.Tables[13].Rows)
                    {
                        stateNotAcceptCount = stateNotAcceptCount + int.Parse(dr["CaseCount"].ToString());
                    }

                    // As with the city version, a total of 0 only occurs when table 13 has no
                    // rows, so the per-state loop adds nothing after a "none" sentence.
                    if (stateNotAcceptCount > 0)
                    {
                        txtStateNotAccept = string.Format("        截至目前为止，仍有{0}份资质申报材料未受理,其中 ", stateNotAcceptCount.ToString());
                    }
                    else
                    {
                        txtStateNotAccept = "        截至目前为止，没有未受理的资质申报材料。";
                    }

                    string txtStateNotAudit = "";
                    int stateNotAuditCount = 0;
                    foreach (DataRow dr in ds2.Tables[14].Rows)
                    {
                        stateNotAuditCount = stateNotAuditCount + int.Parse(dr["CaseCount"].ToString());
                    }

                    if (stateNotAuditCount > 0)
                    {
                        txtStateNotAudit = string.Format("\r\n        截至目前为止，仍有{0}份资质申报材料已受理未审核,其中 ", stateNotAuditCount.ToString());
                    }
                    else
                    {
                        txtStateNotAudit = "\r\n        截至目前为止，没有已受理未审核的资质申报材料。";
                    }

                    // One pass over the state dictionary extends both paragraphs, each with the
                    // states that have a row in its own table.
                    foreach (DataRow dr in dsStatus.Tables[0].Rows)
                    {
                        string strAnswer2 = "{0}{1}份;";

                        DataRow[] drows1 = ds2.Tables[13].Select("StateNum ='" + dr["StateNum"].ToString() + "'");
                        if (drows1.Length > 0)
                        {
                            txtStateNotAccept = txtStateNotAccept + string.Format(strAnswer2, dr["StateName"].ToString(), drows1[0]["CaseCount"].ToString());
                        }

                        DataRow[] drows2 = ds2.Tables[14].Select("StateNum ='" + dr["StateNum"].ToString() + "'");
                        if (drows2.Length > 0)
                        {
                            txtStateNotAudit = txtStateNotAudit + string.Format(strAnswer2, dr["StateName"].ToString(), drows2[0]["CaseCount"].ToString());
                        }
                    }
                    txtInfo.SelectedText = txtStateNotAccept;
                    txtInfo.SelectedText = txtStateNotAudit;
                   break;

                // Role 4 gets three counts restricted to the user's management department, with
                // each result grouped by OwnerCity. The breakdown still uses dsCity, so only
                // cities in the user's state are named, while the totals include every grouped
                // row.
                case "4":

                    StringBuilder sbSql3 = new StringBuilder();
                    sbSql3.AppendLine(string.Format(strManageDep1, managedepnum," "));
                    sbSql3.AppendLine(string.Format("  "));
                    sbSql3.AppendLine(string.Format(strManageDep2, managedepnum," "));
                    sbSql3.AppendLine(string.Format("  "));
                    sbSql3.AppendLine(string.Format(strManageDep3,managedepnum," "));
                  
                    // Tables 0, 1 and 2 come from ManageDep templates 1, 2 and 3, in that order.
                    DataSet ds3 = this._EcaPublic.Database.ExecuteSql(sbSql3.ToString());

                    this.txtInfo.SelectionFont = new Font("Arial", 12);
                    this.txtInfo.SelectedText = "    资质申报情况：\r\n";
                    string txtNotAccept4 = "";
                    int saveCorp5 = 0;
                    foreach (DataRow dr in ds3.Tables[0].Rows)
                    {
                        saveCorp5 = saveCorp5 + int.Parse(dr["CaseCount"].ToString());
                    }

                    // A total of 0 means the table has no rows, so the city loop below leaves this
                    // "none" sentence unchanged.
                    if (saveCorp5 > 0)
                    {
                        txtNotAccept4 = string.Format("         截至目前为止，仍有{0}份资质申报材料未受理,其中 ", saveCorp5.ToString());
                    }
                    else
                    {
                        txtNotAccept4 = "         截至目前为止，没有未受理的资质申报材料。";
                    }

                    string txtNotAccept5 = "";
                    int saveCorp6 = 0;
                    foreach (DataRow dr in ds3.Tables[1].Rows)
                    {
                        saveCorp6 = saveCorp6 + int.Parse(dr["CaseCount"].ToString());
                    }

                    if (saveCorp6 > 0)
                    {
                        txtNotAccept5 = string.Format("\r\n         截至目前为止，仍有{0}份资质申报材料已受理未审核,其中 ", saveCorp6.ToString());
                    }
                    else
                    {
                        txtNotAccept5 = "\r\n         截至目前为止，没有已受理未审核的资质申报材料。";
                    }

                    string txtNotAccept6 = "  ";
                    int saveCorp7 = 0;
                    foreach (DataRow dr in ds3.Tables[2].Rows)
                    {
                        saveCorp7 = saveCorp7 + int.Parse(dr["CaseCount"].ToString());
                    }

                    if (saveCorp7 > 0)
                    {
                        txtNotAccept6 = string.Format("\r\n         截至目前为止，仍有{0}份资质申报材料已审核未上报,其中 ", saveCorp7.ToString());
                    }
                    else
                    {
                        txtNotAccept6 = "\r\n         截至目前为止，没有质申报材料已审核未上报。";
                    }

                    // For each city of the user's state, appends its count to whichever of the
                    // three paragraphs has a row for it.
                    foreach (DataRow dr in dsCity.Tables[0].Rows)
                    {
                        string strAnswer2 = "{0}{1}份;";

                        DataRow[] drows1 = ds3.Tables[0].Select("OwnerCity ='" + dr["CityName"].ToString() + "'");
                        if (drows1.Length > 0)
                        {
                            txtNotAccept4 = txtNotAccept4 + string.Format(strAnswer2, dr["CityName"].ToString(), drows1[0]["CaseCount"].ToString());

                        }

                        DataRow[] drows2 = ds3.Tables[1].Select("OwnerCity ='" + dr["CityName"].ToString() + "'");
                        if (drows2.Length > 0)
                        {
                            txtNotAccept5 = txtNotAccept5 + string.Format(strAnswer2, dr["CityName"].ToString(), drows2[0]["CaseCount"].ToString());

                        }
                        DataRow[] drows3 = ds3.Tables[2].Select("OwnerCity ='" + dr["CityName"].ToString() + "'");
                        if (drows3.Length > 0)
                        {
                            txtNotAccept6 = txtNotAccept6 + string.Format(strAnswer2, dr["CityName"].ToString(), drows3[0]["CaseCount"].ToString());

                        }
                    }
                    txtInfo.SelectedText = txtNotAccept4;
                    txtInfo.SelectedText = txtNotAccept5;
                    txtInfo.SelectedText = txtNotAccept6;
                    break;

                // Role 6 gets three ungrouped counts for the user's own city, taken from templates
                // A, B and C. Each result has exactly one row, so there is no breakdown.
                case "6":
                    StringBuilder sbSql4 = new StringBuilder();
                    sbSql4.AppendLine(string.Format(strSendCaseApplyCountA, citynum));
                    sbSql4.AppendLine(string.Format(strSendCaseApplyCountB, citynum));
                    sbSql4.AppendLine(string.Format(strSendCaseApplyCountC, citynum));
                    DataSet ds4 = this._EcaPublic.Database.ExecuteSql(sbSql4.ToString());

                    this.txtInfo.SelectedText = "    资质申报情况：\r\n";
                    string strAnswer7="";
                    strAnswer7 = "        截至目前为止，仍有{0}份资质申报材料未受理。\r\n";
                    // This nested assignment also stores the formatted text back into strAnswer7;
                    // the next line then replaces it with a new template.
                    this.txtInfo.SelectedText = strAnswer7=string.Format(strAnswer7, ds4.Tables[0].Rows[0]["CaseCount"].ToString());
                    strAnswer7 = "        截至目前为止，仍有{0}份资质申报材料已受理未审核。\r\n";
                    this.txtInfo.SelectedText =string.Format(strAnswer7, ds4.Tables[1].Rows[0]["CaseCount"].ToString());
                    strAnswer7 = "        截至目前为止，仍有{0}份资质申报材料已审核未上报。\r\n";
                    this.txtInfo.SelectedText = string.Format(strAnswer7, ds4.Tables[2].Rows[0]["CaseCount"].ToString());
                    break;

                default:
                  
                    break;
            }
        }
        #endregion


        /// <summary>
        /// The info argument is not read; any call simply rebuilds the full report from the
        /// database.
        /// </summary>
        public void UpdateNode(DealBoxItemInfo info)
        {
            InitForm();
        }

        /// <summary>
        /// Handler for the refresh button wired in InitializeComponent; it re-queries and redraws
        /// the whole report.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            InitForm();      
        }

        public TreeNodeMouseClickEventHandler AfterClick
        {
            get
            {
                return this._AfterClick;
            }
            set
            {
                this._AfterClick = value;
            }
        }
        TreeNodeMouseClickEventHandler _AfterClick;
    }
}
