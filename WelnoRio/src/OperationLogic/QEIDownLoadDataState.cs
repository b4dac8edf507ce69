using System;
using System.Data;
using System.Windows.Forms;

namespace WelnoRio.OperationLogic
{
    /// <summary>
    /// 批量下载资料打包时所需要的状态信息。
    /// </summary>
    [Serializable]
    public class QEIDownLoadDataState
    {
        /// <summary>
        /// 页码的起始索引。
        /// </summary>
        public int PageIndex = 0;

        /// <summary>
        /// 记录集数量。
        /// </summary>
        public int RecordSetCount = 0;

        /// <summary>
        /// 页码总数。
        /// </summary>
        public int PageCount = 0;

        /// <summary>
        /// 每页的记录数。
        /// </summary>
        public int PageSize = 0;

        /// <summary>
        /// 是否打包结束?
        /// </summary>
        public bool IsEnd = false;

        /// <summary>
        /// 是否打包成功？
        /// </summary>
        public bool Result = false;

        /// <summary>
        /// 数据集对象，用于存放打包的资料。
        /// </summary>
        public DataSet ds = null;

        /// <summary>
        /// 出错信息。
        /// </summary>
        public string ErrMsg = "";

        /// <summary>
        /// 顺序号。
        /// </summary>
        public string SequenceID = "";

        /// <summary>
        /// 批量下载资料的标识（在界面上显示的）。
        /// </summary>
        public String HPhoneMark = "";

        /// <summary>
        /// 下载资料后是否立即发送？
        /// </summary>
        public string IsPlanSend = "";

        /// <summary>
        /// 发送资料的计划时间。
        /// </summary>
        public string PlanSendDate = "";

        /// <summary>
        /// 指定更新下载进度信息的文本框控件。
        /// </summary>
        public RichTextBox UpdateRichTextBox = null;

        /// <summary>
        /// 更新下载进度信息（可跨线程调用）。
        /// </summary>
        public void SetDUpdateText(string strText)
        {
            // With no text box assigned, progress messages are dropped.
            if (this.UpdateRichTextBox == null)
                return;

            //如果是跨线程操作
            if (this.UpdateRichTextBox.FindForm().InvokeRequired)
            {
                // The thread check uses the form hosting the box. Invoke re-enters this method on
                // the UI thread and blocks the caller until the text is appended, keeping messages
                // in call order.
                CommonFunction.SetUpdateTextCallback tmpSetText
                    = new CommonFunction.SetUpdateTextCallback(SetDUpdateText);

                this.UpdateRichTextBox.FindForm().Invoke(tmpSetText, new object[] { strText });
            }
            else//如果是在同一线程中操作
            {
                this.UpdateRichTextBox.AppendText(strText);
            }
        }
    }
}
