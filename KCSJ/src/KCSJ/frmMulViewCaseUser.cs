/*
 * Shows the detail view for a case party: for one business type it builds a tab page holding the
 * party's picture-classification control, and it hands every other type to the base view's page
 * setup. The control is keyed by the corporation ID and user number from the row the view was
 * opened with.
 */
using System.Data;
using System.Windows.Forms;
using System.Xml;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;

namespace KCSJ
{
    /// <summary>
    /// 案件当事人的详细界面
    /// </summary>
    public class frmMulViewCaseUser : frmMulView
    {
        /// <summary>
        /// 初始化当前界面
        /// </summary>
        /// <param name="doc">当前界面模型配置文件</param>
        /// <param name="ecaPublic">ECA平台公共实例</param>
        /// <param name="bizData">默认的View,提供查询功能</param>
        /// <param name="drv">弹出界面时的当前行</param>
        public frmMulViewCaseUser(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
            : base(doc, ecaPublic, bizData, drv)
        {
        }
        /// <summary>
        /// 对指定业务类型的页面，用XtraTabPage添加当事人图像分类控件；
        /// 对其他业务类型调用基类进行初始化。
        /// </summary>
        /// <param name="bizType">界面中的业务类型页面</param>
        /// <param name="IsMainView">设置当前界面的页面</param>
        protected override void InitPage(BizTypeInfo bizType, bool IsMainView)
        {
            // The check is an exact, case-sensitive string comparison, so any other ID falls
            // through to the base setup and returns at once.
            if (bizType.ID != "{3e548299-c721-4d53-837d-69c200b3ef61}")
            {
                base.InitPage(bizType, IsMainView);
                return;
            }

            // CurRowView must be set and its row must have UserNum and CorpID columns, or the
            // indexing throws.
            string num = CurRowView.Row["UserNum"].ToString();
            string corpId = CurRowView.Row["CorpID"].ToString();

            //添加页面
            DevExpress.XtraTab.XtraTabPage page = new DevExpress.XtraTab.XtraTabPage();
            page.Text = bizType.Name;
            // For example, type code "Pic" gives the page name "t_Pic".
            page.Name = "t_" + bizType.Code;

            //添加载入"图像分类"控件
            frmCaseUserPic frmCase = new frmCaseUserPic(corpId, num);
            frmCase.Dock = DockStyle.Fill;
            frmCase.BackColor = EcaClientCSFramework.CSForm.SMClientSKin.FormBackColor;
            page.Controls.Add(frmCase);

            // The page is appended after any tabs already in the control.
            this.tabControl1.TabPages.Add(page);
        }
    }
}
