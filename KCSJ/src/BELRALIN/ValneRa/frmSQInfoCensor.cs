/*
 * Records one review decision for a batch of applications and writes it straight to the database.
 * The constructor keeps the GUID list and sqType and puts the firm names into a label. On OK,
 * btnOK_Click turns the radio choice into State "1" or "2". For each GUID in list order it updates
 * that application's SLB_tb_CorpSQInfo row with the state, the advice, the current user and the
 * time, and when sqType is 20 it also sets ApState on the matching SLB_tbCorpAptitudeDatumInfo
 * rows. The dialog then closes with DialogResult.OK, while Cancel closes it through CancelButton
 * without writing anything.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;
using EcaClientCSFramework;

namespace KCSJ
{
    /// <summary>Review of received applications (parallel lists of Row_GUID, FullCorpCode, CorpName; sqType 20 new,
    /// 30 change): the result (State 1 passed, 2 not passed) and the advice are written to each application, and for a
    /// new application to its items' ApState.</summary>
    public class frmSQInfoCensor : Form
    {
        /// <summary>
        /// This is the caller's list itself, not a copy, and it is walked only when OK is clicked.
        /// </summary>
        private readonly ArrayList guids;
        private readonly int sqType;
        private readonly RadioButton rdoPass = new RadioButton { Text = "审核通过", Checked = true, Left = 20, Top = 70, Width = 100 };
        private readonly RadioButton rdoNotPass = new RadioButton { Text = "审核不通过", Left = 140, Top = 70, Width = 100 };
        private readonly TextBox txtAdvice = new TextBox { Multiline = true, Left = 20, Top = 120, Width = 440, Height = 100 };
        private readonly Button btnOK = new Button { Text = "确定", Left = 300, Top = 235 };
        private readonly Button btnCancel = new Button { Text = "取消", Left = 385, Top = 235, DialogResult = DialogResult.Cancel };

        public frmSQInfoCensor(ArrayList GUIDs, ArrayList FullCorpCodes, ArrayList CorpNames, int sqType)
        {
            guids = GUIDs;
            this.sqType = sqType;
            Text = sqType == 30 ? "资质变更审核" : "资质申请审核";
            Width = 500;
            Height = 310;
            // ToArray(typeof(string)) throws InvalidCastException if any name is not a string. An
            // empty list leaves the label with just its prefix.
            Label lblCorp = new Label { Left = 20, Top = 15, Width = 440, Height = 45, Text = "单位：" + string.Join("，", (string[])CorpNames.ToArray(typeof(string))) };
            Label lblAdvice = new Label { Text = "审核意见：", Left = 20, Top = 98 };
            Controls.AddRange(new Control[] { lblCorp, rdoPass, rdoNotPass, lblAdvice, txtAdvice, btnOK, btnCancel });
            btnOK.Click += btnOK_Click;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            IECAPublic ecaPublic = ECAPublicModule.ECAPublic;
            // The same state value goes to both tables, so an application's items get the same
            // pass or not-pass code as the application row.
            string state = rdoPass.Checked ? "1" : "2";
            foreach (object guid in guids)
            {
                ecaPublic.Database.ExecuteNonQuery("update SLB_tb_CorpSQInfo set State=@State,CensorAdvice=@Advice,CensorMan=@Man,CensorDate=@Date where Row_GUID=@GUID",
                    new[] { new SqlParameter("@State", state), new SqlParameter("@Advice", txtAdvice.Text), new SqlParameter("@Man", ecaPublic.Login.CurUser.UserName ?? ""),
                        new SqlParameter("@Date", DateTime.Now), new SqlParameter("@GUID", guid.ToString()) });
                // Any sqType other than 20 updates only the application row.
                if (sqType == 20)
                    ecaPublic.Database.ExecuteNonQuery("update SLB_tbCorpAptitudeDatumInfo set ApState=@State where SQGUID=@GUID",
                        new[] { new SqlParameter("@State", state), new SqlParameter("@GUID", guid.ToString()) });
            }
            // This line is reached only after every update has run. An exception inside the loop
            // leaves the dialog open, with the rows before it already written.
            DialogResult = DialogResult.OK;
        }
    }
}
