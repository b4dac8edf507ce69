/*
 * Merges one company's records into another. The user picks a main company and an absorbed company
 * through two lookup dialogs, then confirms, and the form sends the database a batch of SQL
 * statements. The batch deletes the absorbed company's basic-info rows and repoints its dependent
 * rows to the main company. The two picks are kept as DataRowView fields: the select buttons set
 * them and Incorporate reads them, so both select buttons must have been used before a merge can
 * work. Case tables are repointed by CorpID, while aptitude, certificate and log tables are
 * repointed by FullCorpCode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using EcaClientCSFramework.CSForm;

namespace KCSJ
{
    public partial class frmIncorporate : Form
    {
        /// <summary>
        /// Builds the designer controls; both selections stay null until a select button fills
        /// them.
        /// </summary>
        public frmIncorporate()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Row chosen as the surviving company; Incorporate reads its CorpID and FullCorpCode to
        /// fill the SET side of each update.
        /// </summary>
        System.Data.DataRowView _MainCorpInfo = null;
        /// <summary>
        /// Row chosen as the absorbed company; its CorpID and FullCorpCode form the WHERE side of
        /// every update and both delete conditions.
        /// </summary>
        System.Data.DataRowView _SubCorpInfo = null;
        /// <summary>
        /// Closes the form; nothing is written unless Incorporate already ran.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// If both picks are the same company, the merge is refused and no data is changed.
        /// </summary>
        private void btnIncorporate_Click(object sender, EventArgs e)
        {
            // Only the text boxes are checked here; they are read-only, so they hold text only
            // after a select button has stored a row and shown its CorpName.
            if (txtMain.Text == "")
            {
                MessageBox.Show("请选择主企业！", "提示",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtSub.Text == "")
            {
                MessageBox.Show("请选择被合并企业！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The prompt names the absorbed company first and the main company second, matching
            // the {0}/{1} order; any answer other than Yes leaves the database untouched.
            if (MessageBox.Show(string.Format("您确定要把{0}并入到{1}吗？", txtSub.Text, txtMain.Text), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Any exception from Incorporate, including the same-company refusal, is caught
                // and its message added to the failure notice, so the form stays open for another
                // attempt.
                try
                {
                    Incorporate();
                    // Reached only when Incorporate returned without throwing.
                    MessageBox.Show("合并成功！", "恭喜", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ee)
                {
                    MessageBox.Show("合并失败！原因："+ee.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        /// <summary>
        /// Builds one SQL text per table from the two stored rows and passes them all to the
        /// database layer in a single call. Each value is formatted straight into a quoted literal,
        /// so single quotes are doubled first: for example, a code O'K becomes O''K inside the
        /// quotes.
        /// </summary>
        private void Incorporate()
        {
            //主企业
            string strMainCorpID = _MainCorpInfo.Row["CorpID"]!=null?_MainCorpInfo.Row["CorpID"].ToString().Replace("'", "''"):"";
            string strFullMainCorpCode = _MainCorpInfo.Row["FullCorpCode"] != null ? _MainCorpInfo.Row["FullCorpCode"].ToString().Replace("'", "''") : "";

            //被合并企业
            string strSubCorpID = _SubCorpInfo.Row["CorpID"] != null ? _SubCorpInfo.Row["CorpID"].ToString().Replace("'", "''") : "";
            string strFullSubCorpCode = _SubCorpInfo.Row["FullCorpCode"]!=null?_SubCorpInfo.Row["FullCorpCode"].ToString().Replace("'", "''"):"";
            // The refusal needs both identifiers to be equal; two rows that share a CorpID but
            // differ in FullCorpCode, or the reverse, pass this check and are merged.
            if (strMainCorpID == strSubCorpID && strFullMainCorpCode == strFullSubCorpCode)
            {
                // Thrown before any SQL is built, so the caller's catch shows this text as the
                // failure reason.
                throw new InvalidOperationException("主企业和被合并企业不能是同一企业！");
            }

            //删除临时表数据
            string sql_delbCaseCorpBasicInfo = "delete from tbCaseCorpBasicInfo where FullCorpCode ='{0}' and CorpID ='{1}'";
            // Both deletes match the absorbed company on FullCorpCode and CorpID together, so only
            // that company's basic-info rows are removed; the main company's rows are not touched.
            string sql_delCorpBasicInfo = "delete from tbCorpBasicInfo where FullCorpCode ='{0}' and CorpID ='{1}'";

            //更新从业人员简历
            string sql_updateCaseWorkHistory = "update tbCaseWorkHistory SET CorpID = '{0}' WHERE CorpID = '{1}'";
            //更新教育培训记录
            string sql_updateCaseUserTeachThing = "update tbCaseUserTeachThing SET CorpID = '{0}' WHERE CorpID = '{1}'";
            //更新从业注册人员
            string sql_updateCaseUserInfo = "update tbCaseUserInfo SET CorpID = '{0}' WHERE CorpID = '{1}'";
            //更新企业操作表
            string sql_updateCaseOp = "update tbCaseOp SET CorpID = '{0}' WHERE CorpID = '{1}'";
            //更新证书临时库
            string sql_updateCaseCorpCertInfo = "update tbCaseCorpCertInfo SET CorpID = '{0}' WHERE CorpID = '{1}'";
            //更新业务日志
            string sql_updateUserCaseLogInfo = "update tbUserCaseLogInfo SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新境外企业
            string sql_updateCaseForeignCorpInfo = "update tbCaseForeignCorpInfo SET CorpID = '{0}' WHERE CorpID = '{1}'";
            //更新工程业绩
            string sql_updateCaseWorkDeed = "update tbCaseWorkDeed SET CorpID = '{0}' WHERE CorpID = '{1}'";
            //更新印章
            string sql_updateCaseCertListInfo = "update tbCaseCertListInfo SET CorpID = '{0}' WHERE CorpID = '{1}'";

            //更新证书主库
            //更新资质库信息
            string sql_updateAptitude = "update tbAptitude SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新资质奖惩
            string sql_updateAptitudeAward = "update tbAptitudeAward SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新资质基本信息
            string sql_updateAptitudeBasicInfo = "update tbAptitudeBasicInfo SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新资质设备
            string sql_updateAptitudeEquip = "update tbAptitudeEquip SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新工程业绩数据
            string sql_updateAptitudeExperCensor = "update tbAptitudeExperCensor SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新资质人员
            string sql_updateAptitudePeople = "update tbAptitudePeople SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新资质证书
            string sql_updateAptitudePrintInfo = "update tbAptitudePrintInfo SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新资质项目
            string sql_updateAptitudeProject = "update tbAptitudeProject SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新资质项目业务负责人
            string sql_updateAptitudeRegPeople = "update tbAptitudeRegPeople SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新资质技术工人
            string sql_updateAptitudeTech = "update tbAptitudeTech SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新资质年检
            string sql_updateAptitudeYearCheck = "update tbAptitudeYearCheck SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新印章
            string sql_updateCertListInfo = "update tbCertListInfo SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新证书信息
            string sql_updateCorpCertInfo = "update tbCorpCertInfo SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新业绩审查
            string sql_updatePCFirstCensor = "update tbPCFirstCensor SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新类似工程项目
            string sql_updatetradeComp = "update tbtradeComp SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";
            //更新持有人
            string sql_updateUserOwner = "update tbUserOwner SET FullCorpCode = '{0}' WHERE FullCorpCode = '{1}'";

            // Keys only label the statements and must be distinct, because Dictionary.Add throws
            // ArgumentException on a repeated key; only the Values are sent to the database.
            Dictionary<string, string> nonqueryLstSql = new Dictionary<string, string>();
            // Format arguments differ by table. Deletes take the absorbed company's code, then its
            // ID. tbCase tables take the main ID, then the absorbed ID. Log and aptitude tables
            // take the main code, then the absorbed code. Each order matches that template's {0}
            // and {1}.
            nonqueryLstSql.Add("strDelbCaseCorpBasicInfo", string.Format(sql_delbCaseCorpBasicInfo, strFullSubCorpCode, strSubCorpID));
            nonqueryLstSql.Add("strDelCorpBasicInfo", string.Format(sql_delCorpBasicInfo, strFullSubCorpCode, strSubCorpID));
            nonqueryLstSql.Add("strUpdateCaseWorkHistory", string.Format(sql_updateCaseWorkHistory,strMainCorpID,strSubCorpID));
            nonqueryLstSql.Add("strUpdateCaseUserTeachThing", string.Format(sql_updateCaseUserTeachThing, strMainCorpID, strSubCorpID));
            nonqueryLstSql.Add("strUpdateCaseUserInfo", string.Format(sql_updateCaseUserInfo, strMainCorpID, strSubCorpID));
            nonqueryLstSql.Add("strUpdateCaseOp", string.Format(sql_updateCaseOp, strMainCorpID, strSubCorpID));
            nonqueryLstSql.Add("strUpdateCaseCorpCertInfo", string.Format(sql_updateCaseCorpCertInfo, strMainCorpID, strSubCorpID));
            // tbUserCaseLogInfo sits among the case tables but is keyed by FullCorpCode, not
            // CorpID, so it takes the full codes.
            nonqueryLstSql.Add("strUpdateUserCaseLogInfo", string.Format(sql_updateUserCaseLogInfo, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateCaseForeignCorpInfo", string.Format(sql_updateCaseForeignCorpInfo, strMainCorpID, strSubCorpID));
            nonqueryLstSql.Add("strUpdateCaseWorkDeed", string.Format(sql_updateCaseWorkDeed, strMainCorpID, strSubCorpID));
            nonqueryLstSql.Add("strUpdateCaseCertListInfo", string.Format(sql_updateCaseCertListInfo, strMainCorpID, strSubCorpID));

            // From here on, every statement rewrites FullCorpCode from the absorbed company's code
            // to the main company's.
            nonqueryLstSql.Add("strUpdateAptitude", string.Format(sql_updateAptitude, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateAptitudeAward", string.Format(sql_updateAptitudeAward, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateAptitudeBasicInfo", string.Format(sql_updateAptitudeBasicInfo, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateAptitudeEquip", string.Format(sql_updateAptitudeEquip, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateAptitudeExperCensor", string.Format(sql_updateAptitudeExperCensor, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateAptitudePeople", string.Format(sql_updateAptitudePeople, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateAptitudePrintInfo", string.Format(sql_updateAptitudePrintInfo, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateAptitudeProject", string.Format(sql_updateAptitudeProject, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateAptitudeRegPeople", string.Format(sql_updateAptitudeRegPeople, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateAptitudeTech", string.Format(sql_updateAptitudeTech, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateAptitudeYearCheck", string.Format(sql_updateAptitudeYearCheck, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateCertListInfo", string.Format(sql_updateCertListInfo, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateCorpCertInfo", string.Format(sql_updateCorpCertInfo, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdatePCFirstCensor", string.Format(sql_updatePCFirstCensor, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdatetradeComp", string.Format(sql_updatetradeComp, strFullMainCorpCode, strFullSubCorpCode));
            nonqueryLstSql.Add("strUpdateUserOwner", string.Format(sql_updateUserOwner, strFullMainCorpCode, strFullSubCorpCode));
            // The statements run in one transaction: if one throws, none of them stays applied.
            // Update counts are not checked, so a table with no rows for the absorbed company
            // passes silently.
            EcaClientCSFramework.ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(nonqueryLstSql.Values);

        }
        /// <summary>
        /// Shows the company lookup modally and reads CurData after it closes; a non-null row
        /// becomes the main selection and its CorpName fills the text box.
        /// </summary>
        private void btnSelectMainCorp_Click(object sender, EventArgs e)
        {
            frmCorpInfo f = new frmCorpInfo(EcaClientCSFramework.ECAPublicModule.ECAPublic);
            f.ShowDialog();
            _MainCorpInfo = f.CurData;
            if (_MainCorpInfo != null)
            {
                txtMain.Text = _MainCorpInfo.Row["CorpName"].ToString();
            }
        }

        /// <summary>
        /// Same flow as the main selection, but stores the row as the absorbed company and fills
        /// the lower text box.
        /// </summary>
        private void btnSelectSubCorp_Click(object sender, EventArgs e)
        {
            frmCorpInfo f = new frmCorpInfo(EcaClientCSFramework.ECAPublicModule.ECAPublic);
            f.ShowDialog();
            _SubCorpInfo = f.CurData;
            if (_SubCorpInfo != null)
            {
                txtSub.Text = _SubCorpInfo.Row["CorpName"].ToString();
            }
        }

        /// <summary>
        /// Applies the shared skin: the form's background color and the tool strip's background
        /// image.
        /// </summary>
        private void frmIncorporate_Load(object sender, EventArgs e)
        {
            this.BackColor = SMClientSKin.FormBackColor;
            toolStrip1.BackgroundImage = SMClientSKin.FormToolStripBackImage;
        }
    }
}
