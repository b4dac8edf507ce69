/*
 * List form for aptitude supervision records, narrowed by the user's role and province number. The
 * constructor reads STATENUM from the UserAttr object and applies GetFilter to the business data,
 * and BizTypeFilter recomputes the same filter on every read. On top of the base list it adds a
 * red notice panel and hides two grid columns. For roles 2 and 9 it drops the ProvinceNum query
 * and order fields, and it opens a detail window for the focused row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.CSView;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace KCSJ
{
    public class frmApSupervisionList : frmList
    {
        /// <summary>
        /// Province number used by the filter; -9999 stays in place when STATENUM is empty.
        /// </summary>
        private string strStateNum = "-9999";        

        public frmApSupervisionList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
            : base(ecaPublic, bizTypeInfo)
        {
            // A missing STATENUM key, or a UserAttr object of another type, makes this line throw.
            Dictionary<string, string> dicUserAttr = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            this.strStateNum = dicUserAttr["STATENUM"] != "" ? dicUserAttr["STATENUM"].ToString() : "-9999";
            this.BizData.Filter = GetFilter(); 
        }
                
        protected override string BizTypeFilter
        {
            get { return GetFilter(); }
        }


        private string GetFilter()
        {
            string strFilter = "";
            string USERROLE = base.EcaPublic.Login.CurUser.RoleID;
            // Role 6 gets no condition, roles 5 and 10 a single space, roles 2 and 9 the province
            // condition, and any other role the empty string.
            switch (USERROLE)
            {
                case "6":
                    strFilter = "";
                    break;
                case "2":
                case "9":
                    if (strStateNum == "1")
                    {
                        // For province 1 the filter also leaves out companies with a certificate
                        // awarded in the last 90 days in either tbCorpCertInfoNew or
                        // tbBJCorpCertInfoOld. The difference getdate()-awarddate is compared with
                        // 90 as a number of days.
                        strFilter = string.Format(" tbAptitudeSupervision.ProvinceNum='{0}' and tbCorpBasicInfo.CorpID not in (select CorpID from tbCorpCertInfoNew where getdate()-awarddate<=90) and tbCorpBasicInfo.CorpID not in (select CorpID from tbBJCorpCertInfoOld where getdate()-awarddate<=90) ", this.strStateNum);
                    }
                    else
                    {
                        // Other provinces see only rows whose ProvinceNum equals the user's
                        // number, and the -9999 fallback is compared literally in the same way.
                        strFilter = string.Format(" tbAptitudeSupervision.ProvinceNum='{0}' ", this.strStateNum);
                    }
                    break;                
                case "5":
                case "10":
                    strFilter = " ";
                    break;
            }

            return strFilter;
        }

        protected override void InitFormBySelf()
        {
            base.InitFormBySelf();

            // The tip panel is built in code after the base setup. Dock Bottom overrides its
            // Location and width, and AutoSize overrides the label's Size.
            Panel aptips = new Panel();
            Label label1 = new System.Windows.Forms.Label();
            aptips.SuspendLayout();
            base.SuspendLayout();
            // 
            // panel1
            // 
            aptips.Controls.Add(label1);
            aptips.Location = new System.Drawing.Point(234, 98);
            aptips.Name = "panel1";
            aptips.Size = new System.Drawing.Size(618, 22);
            aptips.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 5);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 12);
            label1.TabIndex = 1;
            label1.Text = "    经核查以下企业未达到资质标准要求，点击“查看详细”可查看不达标的明细！";
            label1.ForeColor = System.Drawing.Color.Red;
            aptips.Height = 22;
            // pnlDIY is grown by the same 22 pixels that the docked tip panel takes up.
            this.pnlDIY.Height = this.pnlDIY.Height + 22;
            this.pnlDIY.Controls.Add(aptips);
            aptips.Dock = DockStyle.Bottom;

            aptips.ResumeLayout();
            base.ResumeLayout();

            // Columns are hidden by position, so indexes 7 and 8 depend on the column order of the
            // list configuration.
            this.grdView.Columns[8].Visible = false;
            this.grdView.Columns[7].Visible = false;
        }

        protected override List<QueryColInfo> GetQryFields()
        {
            base.GetQryFields();
            // The query columns come from the ListViewConfig stored in the grid's Tag, and removal
            // changes that list in place. The null check lets a later call find ProvinceNum
            // already gone.
            QueryInfo qryInfo=(this.grdView.Tag as ListViewConfig).QueryInfo;

            if (EcaPublic.Login.CurUser.RoleID == "2" || EcaPublic.Login.CurUser.RoleID == "9")
            {
                //市级报考列表上有4条省级历史附件数据，这些非省级的数据的ProvinceNum为空，因此删除ProvinceNum
                if (this.BizData.Data.Tables[0].Columns.Contains("ProvinceNum"))
                {
                    QueryColInfo QryColProvince = qryInfo.ColByFieldName("ProvinceNum");
                    if (QryColProvince != null)
                    {
                        qryInfo.Cols.Remove(QryColProvince);
                    }
                }
            }


            return qryInfo.Cols;
        }

        protected override List<OrderColInfo> GetOrderFieldsByNavGUID(string strNavGUID)
        {
            List<OrderColInfo> ordCol = new List<OrderColInfo>();
            //得到默认的排序字段
            ordCol = base.GetOrderFieldsByNavGUID("");
            List<OrderColInfo> newOrdCol = new List<OrderColInfo>();
            //根据当前用户登录的角色，获取默认的排序字段
            Dictionary<string, string> defOrderCol = new Dictionary<string, string>();
            // Each value is an '@'-separated list of field names to drop from the order for that
            // role. Roles 2 and 9 drop ProvinceNum, so default order columns ProvinceNum and
            // CorpName become CorpName alone.
            defOrderCol.Add("9", "ProvinceNum");
            defOrderCol.Add("2", "ProvinceNum");
            defOrderCol.Add("3", "");
            defOrderCol.Add("6", "");
            defOrderCol.Add("5", "");              

            // A role missing from this table keeps every default order column; role 10 is not listed.
            string colRoles;
            if (!defOrderCol.TryGetValue(EcaPublic.Login.CurUser.RoleID, out colRoles))
            {
                colRoles = "";
            }
            bool flag;
            foreach (OrderColInfo oi in ordCol)
            {
                flag = false;
                // An empty entry splits into one empty name, which only removes an order field
                // whose FieldName is empty. The comparison ignores case through ToUpper.
                foreach (string colRole in colRoles.Split('@'))
                {
                    if (oi.FieldName.ToUpper().Equals(colRole.ToUpper()))
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    newOrdCol.Add(oi);
                }
            }


            return newOrdCol;
        }

        /// <summary>
        /// 查看不符合资质标准的企业明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewDetail_Click(object sender, EventArgs e)
        {
            // Only a non-negative handle, which is a data row in the grid, opens the detail view;
            // otherwise a notice box is shown.
            if (this.grdView.FocusedRowHandle > -1)
            {
                DataRowView frv = grdView.GetRow(grdView.FocusedRowHandle) as DataRowView;
                // The detail form receives the DataRow behind the focused grid row and is shown
                // modally, so the list waits until it closes.
                frmApSupervisionView fasv = new frmApSupervisionView(frv.Row);
                fasv.StartPosition = FormStartPosition.CenterScreen;
                fasv.MaximizeBox = true;
                fasv.ShowDialog();
            }
            else
            {
                MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
