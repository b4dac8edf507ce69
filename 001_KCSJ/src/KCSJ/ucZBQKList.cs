using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.Utils;
using ECACommon;
using EcaFramework.EcaModel;
using ECAResource;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraBars;
using EcaClientCSFramework.CSView;
using DevExpress.XtraGrid.Views.Base;
using WBDT.Utils;
using EcaClientCSFramework.ECAControls.ECAGrid;
using KCSJ.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using EcaClientFramework.DataView;
using EcaClientCSFramework.Resource.Images;
using EcaClientCSFramework.Interfaces;
using DevExpress.XtraGrid;
using BELRALIN.WBDT.SCServer;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DataSetSurrogate;
using Common;
using RALVAZA.Tools;

namespace KCSJ
{
    /// <summary>
    /// 待处理业务列表中的正在操作列表
    /// </summary>
    public class ucZBQKList : ucList
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ecaPublic">CCS传入的ECA扩展接口</param>
        public ucZBQKList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
        }

        /// <summary>
        /// Fixed at true, so ucList always sees ordering turned on for this list, whatever
        /// BizTypeInfo the constructor received. There is no setter, so a caller cannot switch it
        /// off on one instance; another list type must override it to get different behaviour.
        /// </summary>
        protected override bool IsUseOrder
        {
            get
            {
                return true;
            }
        }
    }
}
