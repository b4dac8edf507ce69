/*
 * Finds people recorded more than once, matched by name, by ID card number, or by both, as chosen
 * with two check boxes. SetQuery places the check boxes and an image label that acts as the query
 * button in a table panel. The constructor copies the user's data-power attributes into fields
 * that GetSQLFilter uses to limit results by role. It then sets IsInit, so the first
 * GridDataSource load appends " 1<>1 " and returns no rows. A search clears the cached _dsRepeate
 * and IsInit before calling InitFormBizDataList, then checks _dsRepeate for rows. GridDataSource
 * queries the database only while _dsRepeate is null or has no tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.CSView;

namespace KCSJ
{
    public partial class frmCaseSearchPeopleList : EcaClientCSFramework.CSForm.frmList
    {
        /// <summary>
        /// A data-power attribute that is empty leaves the value "-9999"; the other three fields
        /// default to "".
        /// </summary>
        private string strManageDepNum = "-9999";
        private string strStateNum = "-9999";
        private string strManageDepName = "";
        private string strOwnerCity = "";
        private string strFullCorpCode = "";
        /// <summary>
        /// Cached grid data; setting it to null makes the next GridDataSource read query the
        /// database again.
        /// </summary>
        private DataSet _dsRepeate=null;
        /// <summary>
        /// True from construction until the first search; while true, the grid query matches
        /// nothing.
        /// </summary>
        private bool IsInit = false;

        /// <summary>
        /// Builds only the designer controls and leaves every field at its default.
        /// </summary>
        public frmCaseSearchPeopleList()
        {
            InitializeComponent();
        }

        public frmCaseSearchPeopleList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            InitializeComponent();
            Dictionary<string, string> dicDataPower = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            
            // Looking up a missing key throws KeyNotFoundException. GetSQLFilter reads strStateNum
            // and strOwnerCity; the other three fields are only stored.
            strManageDepNum = dicDataPower["MANAGEDEPNUM"] != "" ? dicDataPower["MANAGEDEPNUM"].ToString() : "-9999";
            strStateNum = dicDataPower["STATENUM"] != "" ? dicDataPower["STATENUM"].ToString() : "-9999";
            strManageDepName = dicDataPower["MANAGEDEPNAME"] != "" ? dicDataPower["MANAGEDEPNAME"].ToString() : "";
            strOwnerCity = dicDataPower["OWNERCITY"] != "" ? dicDataPower["OWNERCITY"].ToString() : "";
            strFullCorpCode = dicDataPower["FULLCORPCODE"] != "" ? dicDataPower["FULLCORPCODE"].ToString() : "";
            InitForm();
        }

        protected override void InitFormBySelf()
        {
            //查询条件
            pnlQueryParent.Visible = true;
            pnlQuery.Visible = true;
            pnlDIY.Visible = true;

            SetQuery();
        }

        /// <summary>
        /// The layout has a 50% spacer column, label and item columns of 120 and 190 pixels, and a
        /// final 50% spacer.
        /// </summary>
        private void SetQuery()
        {
            int m_colCount = 2;
            int m_colWidth = 120;
            int m_itemWidth = 190;
            float m_rowHeight = 28F;
            int i = 0;

            TableLayoutPanel tblQuery =new TableLayoutPanel();
            tblQuery.SuspendLayout();
            tblQuery.ColumnCount = m_colCount * 3;
            tblQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            tblQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, m_colWidth));
            tblQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, m_itemWidth));
            tblQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, m_colWidth));
            tblQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, m_itemWidth));
            tblQuery.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            tblQuery.Dock = System.Windows.Forms.DockStyle.Top;
            tblQuery.Height = 10;          
            // i is always 0 here, so iColumn and iRow are 0. One 28-pixel row is added, giving a
            // height of 10 + 28 = 38.
            int iColumn = i % m_colCount;
            int iRow = (int)Math.Truncate((float)i / (float)m_colCount);
            if (iColumn == 0)
            {
                tblQuery.Height +=(int)m_rowHeight;
                tblQuery.RowStyles.Add(new RowStyle(SizeType.Absolute, m_rowHeight));
            }

            chbByIDCard.Width = 150;
            chbByIDCard.Dock = System.Windows.Forms.DockStyle.Right;
            // Puts the ID-card box in column 1 and the name box in column 2 of row 0.
            tblQuery.Controls.Add(chbByIDCard, iColumn * 2 + 1, iRow);

            chbByName.Width = m_itemWidth;
            chbByName.Dock = System.Windows.Forms.DockStyle.Left;
            tblQuery.Controls.Add(chbByName, iColumn * 2 + 2, iRow);
            i++;



            Label btnQuery = new Label();
            btnQuery.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            btnQuery.Height = 17;
            btnQuery.Width = 58;
            
            // A Label with the framework's query image serves as the search button; clicking it
            // runs btnSearch_Click.
            btnQuery.Image = EcaClientCSFramework.CSForm.SMClientSKin.QueryButtonImg;
            btnQuery.Click += new System.EventHandler(this.btnSearch_Click);
            tblQuery.Controls.Add(btnQuery, 3, iRow);
                // Adds room for a second row, so the height becomes 66. pnlDIY becomes 66 plus the
                // label height, and pnlQuery becomes 66 + 24 = 90.
                tblQuery.Height += (int)m_rowHeight;

            pnlDIY.SuspendLayout();
            pnlDIY.Height = tblQuery.Height + lblShowQuery.Height;
                pnlQuery.Height = tblQuery.Height + 24;


            
            // Switching the dock from Top to Left gives the table a fixed width of (190 + 120) × 2
            // = 620 pixels.
            tblQuery.Dock = DockStyle.Left;
            tblQuery.Width = (m_itemWidth + m_colWidth) * m_colCount;

            this.xtpQuery.Controls.Add(tblQuery);
            this.xtpQuery.BackColor = System.Drawing.SystemColors.Window;
            tblQuery.ResumeLayout();
            pnlDIY.ResumeLayout();
        }
        /// <summary>
        /// Returns a WHERE condition (with ORDER BY) that keeps rows whose {0} value occurs at
        /// least twice. Every role branch excludes CaseStatusNum 4 and 6 but keeps NULL.
        /// </summary>
        private string GetSQLFilter()
        {
            string strSQL = "";
            string roleID = "";
            roleID =EcaClientCSFramework.ECAPublicModule.ECAPublic .Login.CurUser .RoleID;
            try
            {
                // Pads a one-character state number to two characters to match
                // SUBSTRING(FullCorpCode, 2, 2). For example, "5" becomes "05". The field itself
                // is changed, so later calls leave it as it is, and any exception here is ignored.
                if (strStateNum.Trim().Length == 1) strStateNum = "0" + strStateNum;
            }
            catch
            {

            }
            switch (roleID)
            {
                // Roles 5 and 10 count duplicates only among companies whose FullCorpCode
                // characters 2–3 are "43".
                case "5":
                case "10":
                    strSQL = "  tbCaseUserInfo.{0} in (SELECT tbCaseUserInfo.{0} FROM tbCaseUserInfo AS tbCaseUserInfo INNER JOIN tbCaseCorpBasicInfo ON tbCaseUserInfo.CorpID = tbCaseCorpBasicInfo.CorpID LEFT OUTER JOIN tbCorpUserRelation AS tbCorpUserRelation ON tbCaseUserInfo.ServerUserNum = tbCorpUserRelation.ServerUserNum WHERE (tbCorpUserRelation.IsExist = 1) AND (SUBSTRING(tbCaseCorpBasicInfo.FullCorpCode, 2, 2) = '43') and  ((tbCaseUserInfo.CaseStatusNum <> 4 AND tbCaseUserInfo.CaseStatusNum <> 6) OR (tbCaseUserInfo.CaseStatusNum IS NULL)) GROUP BY tbCaseUserInfo.{0} HAVING (COUNT(tbCaseUserInfo.{0}) >= 2)) order by tbCaseUserInfo.{1}";
                    break;
                // Roles 2 and 9 keep values found in the user's state that also occur at least
                // twice among current staff (IsExist = 1).
                case "2":
                case "9":
                    strSQL = " tbCaseUserInfo.{0} in  (select A.{0} from  (SELECT tbCaseUserInfo.{0}  FROM tbCaseCorpBasicInfo tbCaseCorpBasicInfo INNER JOIN  tbCorpUserRelation tbCorpUserRelation ON tbCaseCorpBasicInfo.CorpID = tbCorpUserRelation.CorpID  INNER JOIN tbCaseUserInfo tbCaseUserInfo ON tbCorpUserRelation.ServerUserNum = tbCaseUserInfo.ServerUserNum  where substring(tbCaseCorpBasicInfo.FullCorpCode,2,2)='" + strStateNum.Replace("'", "''") + "' and  ((tbCaseUserInfo.CaseStatusNum <> 4 AND tbCaseUserInfo.CaseStatusNum <> 6) OR (tbCaseUserInfo.CaseStatusNum IS NULL))) A inner join (SELECT tbCaseUserInfo.{0} from tbCaseUserInfo tbCaseUserInfo  left outer join tbCorpUserRelation tbCorpUserRelation   on  tbCaseUserInfo.ServerUserNum = tbCorpUserRelation.ServerUserNum  WHERE   (tbCorpUserRelation.IsExist = 1 ) and  ((tbCaseUserInfo.CaseStatusNum <> 4 AND tbCaseUserInfo.CaseStatusNum <> 6) OR (tbCaseUserInfo.CaseStatusNum IS NULL)) GROUP BY tbCaseUserInfo.{0} HAVING (COUNT(tbCaseUserInfo.UserID) >= 2)) B on A.{0}=B.{0}) order by tbCaseUserInfo.{1}";
                    break;
                // Role 6 restricts the first set to the user's OwnerCity and excludes code "43".
                case "6":
                    strSQL = " tbCaseUserInfo.{0} in  (select A.{0} from  (SELECT tbCaseUserInfo.{0}  FROM tbCaseCorpBasicInfo tbCaseCorpBasicInfo INNER JOIN  tbCorpUserRelation tbCorpUserRelation ON tbCaseCorpBasicInfo.CorpID = tbCorpUserRelation.CorpID  INNER JOIN tbCaseUserInfo tbCaseUserInfo ON tbCorpUserRelation.ServerUserNum = tbCaseUserInfo.ServerUserNum  where tbCaseCorpBasicInfo.OwnerCity='" + strOwnerCity.Replace("'", "''") + "'and  ((tbCaseUserInfo.CaseStatusNum <> 4 AND tbCaseUserInfo.CaseStatusNum <> 6) OR (tbCaseUserInfo.CaseStatusNum IS NULL)) and substring(tbCaseCorpBasicInfo.FullCorpCode,2,2)<>'43'  ) A inner join (SELECT tbCaseUserInfo.{0} from tbCaseUserInfo tbCaseUserInfo  left outer join tbCorpUserRelation tbCorpUserRelation   on  tbCaseUserInfo.ServerUserNum = tbCorpUserRelation.ServerUserNum  WHERE   (tbCorpUserRelation.IsExist = 1 ) and  ((tbCaseUserInfo.CaseStatusNum <> 4 AND tbCaseUserInfo.CaseStatusNum <> 6) OR (tbCaseUserInfo.CaseStatusNum IS NULL)) GROUP BY tbCaseUserInfo.{0} HAVING (COUNT(tbCaseUserInfo.UserID) >= 2)) B on A.{0}=B.{0}) order by tbCaseUserInfo.{1}";
                    break;
                default:
                    strSQL = "  tbCaseUserInfo.{0} in (SELECT tbCaseUserInfo.{0} from tbCaseUserInfo tbCaseUserInfo left outer join tbCorpUserRelation tbCorpUserRelation on  tbCaseUserInfo.ServerUserNum = tbCorpUserRelation.ServerUserNum WHERE (tbCorpUserRelation.IsExist = 1 ) and  ((tbCaseUserInfo.CaseStatusNum <> 4 AND tbCaseUserInfo.CaseStatusNum <> 6) OR (tbCaseUserInfo.CaseStatusNum IS NULL)) GROUP BY tbCaseUserInfo.{0} HAVING (COUNT(tbCaseUserInfo.{0}) >= 2)) order by tbCaseUserInfo.{1}";
                    break;
            }
            // With both boxes checked, rows are grouped by UserID and ordered by IDCard. With one
            // box checked, that column is used for both grouping and ordering.
            if (chbByName.Checked && chbByIDCard.Checked)
            {
                strSQL = string.Format(strSQL, "UserID","IDCard");
            }
                else
            {
            if (chbByName.Checked)
            {
                strSQL = string.Format(strSQL, "UserName","UserName");
            }
            if (chbByIDCard.Checked)
            {
                strSQL = string.Format(strSQL, "IDCard","IDCard");
            }
            }
            return strSQL;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {

            // Stops before any query runs when neither box is checked, so GetSQLFilter is never
            // reached from here with unfilled placeholders.
            if(chbByName.Checked==false&&chbByIDCard.Checked==false)
            {
                MessageBox.Show("您最少要选择一个查重类别！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Clearing the cache and IsInit makes the next GridDataSource read build the real
            // filter instead of " 1<>1 ".
            _dsRepeate = null;
            IsInit = false;
            InitFormBizDataList();
            // A null cache or an empty first table after the reload counts as finding no
            // duplicates.
            if (_dsRepeate == null || _dsRepeate.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show("没有查到重复人员！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        /// <summary>
        /// Runs the filtered query directly into _dsRepeate and refreshes. Unlike GridDataSource,
        /// this query has no status-name column and no status condition in the base select.
        /// </summary>
        private void BindData()
        {
            string strSQL = " Select \ttbCorpUserRelation.IsExist IsExist, case tbCorpUserRelation.IsExist when 1 then '在岗人员' else '调离人员' end as IsExistResualt, tbCaseUserInfo.IDCard IDCard, tbCaseUserInfo.IDTypeNum IDTypeNum, tbCaseUserInfo.Sex Sex, tbCaseUserInfo.SpecialityName SpecialityName, tbCaseUserInfo.UserName UserName, tbCaseCorpBasicInfo.CorpCode CorpCode, tbCaseCorpBasicInfo.CorpName CorpName, tbCaseCorpBasicInfo.FullCorpCode FullCorpCode, tbCorpUserRelation.CorpID CorpID, tbCorpUserRelation.ServerUserNum ServerUserNum\t\t from tbCorpUserRelation tbCorpUserRelation Left Outer Join tbCaseUserInfo tbCaseUserInfo on  tbCorpUserRelation.ServerUserNum=tbCaseUserInfo.ServerUserNum  Left Outer Join tbCaseCorpBasicInfo tbCaseCorpBasicInfo on  tbCorpUserRelation.CorpID=tbCaseCorpBasicInfo.CorpID";

            string str = GetSQLFilter();

            // An empty filter leaves the query without a WHERE clause.
            if (str != "")
            {
                strSQL = strSQL + " where " + str;
            }
    
            _dsRepeate = base.EcaPublic.Database.ExecuteSql(strSQL);
            RefreshData();
        }

        private void InitForm()
        {
            IsInit = true;
        }

        protected override DataSet GridDataSource
        {
            get
            {
                if (_dsRepeate == null || _dsRepeate.Tables.Count == 0)
                {
                    // The base query ends in "and", so the text appended after it must be a
                    // complete condition: either " 1<>1 " or the GetSQLFilter result.
                    string strSQL = " Select tbCaseStatusDic.CaseStatusName,tbCorpUserRelation.IsExist IsExist, case tbCorpUserRelation.IsExist when 1 then '在岗人员' else '调离人员' end as IsExistResualt, tbCaseUserInfo.IDCard IDCard, tbCaseUserInfo.IDTypeNum IDTypeNum, tbCaseUserInfo.Sex Sex, tbCaseUserInfo.SpecialityName SpecialityName, tbCaseUserInfo.UserName UserName, tbCaseCorpBasicInfo.CorpCode CorpCode, tbCaseCorpBasicInfo.CorpName CorpName, tbCaseCorpBasicInfo.FullCorpCode FullCorpCode, tbCorpUserRelation.CorpID CorpID, tbCorpUserRelation.ServerUserNum ServerUserNum\t\t from tbCorpUserRelation tbCorpUserRelation Left Outer Join tbCaseUserInfo tbCaseUserInfo on  tbCorpUserRelation.ServerUserNum=tbCaseUserInfo.ServerUserNum  Left Outer Join tbCaseCorpBasicInfo tbCaseCorpBasicInfo on  tbCorpUserRelation.CorpID=tbCaseCorpBasicInfo.CorpID left outer join tbCaseStatusDic tbCaseStatusDic on tbCaseUserInfo.CaseStatusNum = tbCaseStatusDic.CaseStatusNum where   ((tbCaseUserInfo.CaseStatusNum <> 4 AND tbCaseUserInfo.CaseStatusNum <> 6) OR (tbCaseUserInfo.CaseStatusNum IS NULL)) and";
                    string str = "";
                    if (IsInit)
                    {
                        // " 1<>1 " is never true, so the first load returns the column layout with
                        // zero rows.
                        str = " 1<>1 ";
                    }
                    else
                    {
                        str = GetSQLFilter();
                    }

                    _dsRepeate = EcaClientCSFramework.ECAPublicModule.ECAPublic.Database.ExecuteSql(strSQL + str);
                }
                return _dsRepeate;
            }
        }

        protected override void RefreshData()
        {
            base.RefreshData();
        }

        protected override bool IsUseOrder
        {
            get
            {
                return true;
            }
        }
    }
}
