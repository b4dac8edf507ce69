/*
 * Base user control for the application pages. It holds the page's state (form DataSet, data
 * dictionary, qualification type, area, new-add and download flags) and lets subclasses react
 * through virtual hooks. Assigning a new non-null Data runs InitForm, which reads zzlx from the
 * first row of SLB_tb_CorpSQInfo and hands DicData, Data, the control tree and the new-add flag to
 * BindForm.BindData, so DicData and IsNewAdd must be set before Data. Changing ZZLX afterwards
 * writes the value back into that same row and calls AfterZZLXChange, and changing AreaID calls
 * AfterAreaChange.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BELRALIN.ValneRa
{
    public class ucPublic : UserControl
    {

        

        #region 变量定义
        /// <summary>
        /// 待修改、重新申报、新申报
        /// </summary>
        private int _iType = 1;
        
        /// <summary>
        /// Because the field is protected, subclasses can change it without the write-back to the
        /// data row or the AfterZZLXChange call that the ZZLX setter performs; InitForm also writes
        /// it this way.
        /// </summary>
        protected int _ZZLX;

        /// <summary>
        /// 下载标识,默认为false：不是下载状态 值为true：下载状态
        /// </summary>
        private bool _isDownLoad = false;
        



        /// <summary>
        /// 设置数据字典参数
        /// </summary>
        private DataSet _dicData;

        
        /// <summary>
        /// 设置表单的数据（将数据和表单联动)
        /// </summary>
        private DataSet _Data;

        
        /// <summary>
        /// 表示新增申报单位
        /// </summary>
        protected int _IsNewAdd = 0;

        
        /// <summary>
        /// 表示单位所有制类型
        /// </summary>
        private int _CorpOwnerType;
        
        /// <summary>
        /// 操作区域
        /// </summary>
        protected string _AreaID;


        /// <summary>
        /// 部门名称
        /// </summary>
        private string _AreaName;

        /// <summary>
        /// Releases the designer container when disposing. components is never assigned here and
        /// stays null, so only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucPublic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ucPublic";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 下载状态
        /// </summary>
        public bool IsDownLoad
        {
            set { _isDownLoad = value; }
            get { return _isDownLoad; }
        }

        
        /// <summary>
        /// 新增和修改状态
        /// </summary>
        public int IsBG
        {
            get { return _iType; }
            set
            {
                if (_iType != value)
                {
                    _iType = value;
                }
            }
        }


        #endregion

        #region 函数


        public ucPublic()
        {

            InitializeComponent();
        }


        /// <summary>
        /// 资质类别
        /// </summary>
        public virtual int ZZLX
        {
            get { return _ZZLX; }
            set
            {

                // The body runs only on an actual change, so assigning the current value neither
                // touches the row nor raises the hook.
                if (value != _ZZLX)
                {
                    _ZZLX = value;

                        // With no Data yet, only the field changes. Once Data is set, the
                        // SLB_tb_CorpSQInfo table must exist and have a row 0, or the indexers
                        // throw.
                        if (_Data != null)
                        {
                            _Data.Tables["SLB_tb_CorpSQInfo"].Rows[0]["zzlx"] = _ZZLX;
                        }
                    // The hook runs after the row is updated, so an override sees the new value in
                    // both the field and the data.
                    AfterZZLXChange();
                }
            }
        }


        /// <summary>
        /// 是否新增
        /// </summary>
        public int IsNewAdd
        {
            set { _IsNewAdd = value; }
            get { return _IsNewAdd; }
        }


        /// <summary>
        /// 资质类别改变后被执行
        /// </summary>
        protected virtual void AfterZZLXChange()
        { }


        /// <summary>
        /// 单位所有制类型
        /// </summary>
        public int CorpOwnerType
        {
            set { _CorpOwnerType = value; }
            get { return _CorpOwnerType; }
        }


        /// <summary>
        /// 地域
        /// </summary>
        public string AreaID
        {
            get { return _AreaID; }
            set
            {

                // Strings compare by value, so setting the same area code again skips
                // AfterAreaChange.
                if (_AreaID != value)
                {
                    _AreaID = value;
                    AfterAreaChange();
                }
            }
        }

        /// <summary>
        /// 区域名称
        /// </summary>
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }

        /// <summary>
        /// 区域ID改变后被执行
        /// </summary>
        protected virtual void AfterAreaChange()
        { }


        /// <summary>
        /// 设置数据字典参数
        /// </summary>
        public DataSet DicData
        {
            set { _dicData = value; }
            get { return _dicData; }
        }

        /// <summary>
        /// 该窗体进行数据收集
        /// </summary>
        public DataSet Data
        {

            set
            {
                // Reassigning the same DataSet instance does not rebind, and assigning null clears
                // the reference without calling InitForm.
                if (_Data != value)
                {
                    _Data = value;
                    if (_Data != null)
                    {
                        InitForm();
                    }
                }
            }
            get { return _Data; }
        }

        /// <summary>
        /// 初始化表单
        /// </summary>
        public virtual void InitForm()
        {
            // Requires the SLB_tb_CorpSQInfo table with at least one row; row 0 is treated as the
            // single application record.
            DataRow dr = _Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0];
            // A DBNull zzlx leaves the previous _ZZLX untouched. The value goes straight to the
            // field, so AfterZZLXChange is not raised during initialization.
            if (dr["zzlx"] != System.DBNull.Value)
            {
                _ZZLX = Convert.ToInt32(dr["zzlx"]);
            }
            BindControl(this);
        }

        
        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="con"></param>
        protected virtual void BindControl(Control con)
        {
            // Binding uses the values current at this moment; a DicData or IsNewAdd set after Data
            // is assigned is not applied by this call.
            BindForm.BindData(DicData, Data, con, _IsNewAdd);
        }

        public virtual void outCall(int index)
        {


        }

        /// <summary>
        /// 数据验证
        /// </summary>
        public virtual void BeforSave()
        {

        }


        /// <summary>
        /// 保存数据时对数据进行校验,子类必须实现
        /// </summary>
        /// <returns></returns>
        public virtual bool ValidateForm()
        {
            // The base accepts every form and returns true.
            return true;
        }


        #endregion


    }

}
