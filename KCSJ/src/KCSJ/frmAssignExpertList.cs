/*
 * Opens a checkable list of business records and sends the checked rows to an assignment dialog.
 * The constructor first runs the base list setup and reads the current user's attributes. It then
 * sets BizData.Filter by role ID; each listed role gets an empty string, and other roles leave the
 * filter as the base left it. The assign handler copies every checked row into a separate table
 * and passes that table to frmAssignExpert as a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using BELRALIN.WBDT.Data;

namespace KCSJ
{
    public class frmAssignExpertList : frmList
    {
        public frmAssignExpertList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            // The UserAttr lookups are not wrapped in a try block, so a null dictionary or a
            // missing key throws out of the constructor. frmReportList catches the same case and
            // filters to no rows instead.
            Dictionary<string, string> UserAttr = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            string MANAGEDEPNUM = UserAttr["MANAGEDEPNUM"] != "" ? UserAttr["MANAGEDEPNUM"].ToString() : "-9999";//分保上报到市厅
            string STATENUM = UserAttr["STATENUM"] != "" ? UserAttr["STATENUM"].ToString() : "-9999";//分保上报到市厅
            string MANAGEDEPNAME = UserAttr["MANAGEDEPNAME"] != "" ? UserAttr["MANAGEDEPNAME"].ToString() : "";//分保上报到市厅



            // Only roles 2, 3, 4, 5, 6, 7, 9 and 10 reach an assignment; any other role ID matches
            // no case.
            switch (base.EcaPublic.Login.CurUser.RoleID)
            {
                //'交办'
                case "3":
                    BizData.Filter = "";
                    break;
                //核发
                case "7":
                    BizData.Filter = "";
                    break;
                //'市州收件'
                case "2":
                    //'审核通过'
                    BizData.Filter = "";
                    break;
                //审核
                case "4":
                    BizData.Filter = "";
                    break;
                //分保
                case "5":
                    BizData.Filter = "";
                    break;
                //省收件
                //市厅收件:监理触发上报资质文件
                case "6":
                case "10":
                    BizData.Filter = "";
                    break;
                //'市州审核'
                case "9":
                    //'市州退回'
                    //'市州审核拒绝'
                    BizData.Filter = "";
                    break;
            }
        }

        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }

        private void btnAssign_Click(object sender, EventArgs e)
        {
            // Clone copies only the columns, so dt starts empty. Adding each checked row's
            // ItemArray copies its values into dt, which leaves the bound DataSet unchanged. Each
            // row's CheckAll must hold a bool, or the cast throws.
            System.Data.DataTable dt = ((System.Data.DataSet)BizData.Data).Tables[0].Clone();
            foreach (System.Data.DataRow dr in ((System.Data.DataSet)BizData.Data).Tables[0].Rows)
            {
                bool visib = (bool)dr["CheckAll"];
                if (visib == true)
                {
                    dt.Rows.Add(dr.ItemArray);
                }
            }
            if (dt.Rows.Count > 0)
            {
                frmAssignExpert frmAssignExpert = new frmAssignExpert(base.EcaPublic, dt);
                // frm_FormClosed is attached before ShowDialog so that it runs when the modal
                // dialog closes.
                frmAssignExpert.FormClosed += new FormClosedEventHandler(frm_FormClosed);
                frmAssignExpert.ShowDialog();
            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk);
            }
        }

    }
}
