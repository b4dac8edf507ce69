/*
 * A list control that takes all its behaviour from ucList, passing the ECA interface and business
 * type straight to the base constructor and changing nothing but IsUseOrder.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaFramework.EcaModel;
using DevExpress.XtraGrid.Views.Grid;
using EcaClientCSFramework.CSView;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using BELRALIN.WBDT.SCServer;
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
        /// This override makes the ordering switch read as true for every instance of this list.
        /// What ordering that turns on is decided in ucList.
        /// </summary>
        protected override bool IsUseOrder
        {
            get
            {
                // The value is constant and ignores instance state, so it already holds while the
                // base constructor runs.
                return true;
            }
        }
    }
}
