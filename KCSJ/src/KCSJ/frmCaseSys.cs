/*
 * Two framework forms built from an XML layout, each finding its controls by name in the
 * constructor. frmSysParamEdit stores the key text box value when the form loads. On validation it
 * counts tbSysParamInfo rows that use the entered key, but only when the key has changed, and
 * refuses to save if any exist. frmCaseUserInfo, on load, writes the bound row's Picture bytes to
 * a temporary file and loads that file into a picture box.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Drawing;
using System.IO;

using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;


namespace KCSJ
{
    public class frmSysParamEdit : frmECAEditForm
    {
        TextBox txtKey;
        /// <summary>
        /// Holds the key as loaded, "0" until OnLoad runs; an unchanged key (e.g. still "12" while
        /// editing record 12) then skips the duplicate query in DataValidating.
        /// </summary>
        private string strNum="0";
        public frmSysParamEdit(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
            : base(doc, ecaPublic, bizData, drv)
        {
            // The as-cast yields null when the layout has no txtKey control or it is not a
            // TextBox.
            txtKey = this["txtKey"] as TextBox;
        }

        /// <summary>
        /// Base validation runs first; a found duplicate forces false even if the base passed, and
        /// a base false is never turned back to true.
        /// </summary>
        protected override bool DataValidating()
        {
            bool result = base.DataValidating();
            if (strNum != txtKey.Text)
            {
                if(txtKey != null)
                {
                    string strsql="SELECT     COUNT(*) FROM tbSysParamInfo WHERE (sysparaminfonum = '{0}')";
                    // Single quotes are doubled so the entered text stays one SQL literal, e.g.
                    // A'1 becomes A''1; the scalar count is parsed as an int.
                    int i=int.Parse( ECAPublic.Database.ExecuteScalar(string.Format(strsql, txtKey.Text.Replace("'", "''"))).ToString() );
                    if (i > 0)
                    {
                        result = false;
                        MessageBox.Show("该序号已经存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
            return result;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Read after base.OnLoad so the text box already holds the bound row's value.
            strNum = txtKey.Text;
        }
    }

    /// <summary>
    /// 备案联系人的查看－修改窗体父类
    /// </summary>
    public class frmCaseUserInfo : EcaClientCSFramework.CSForm.ucECAViewForm
    {


        private PictureBox pbUserPic;
        private Label lblUserPic;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="doc">包含布局的 XmlDocument 对象.</param>
        /// <param name="ecaPublic">运行环境接口.</param>
        /// <param name="bizData">业务对象.</param>
        /// <param name="drv">业务对象当前行的视图.</param>
        public frmCaseUserInfo(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, DataRowView drv)
            : base(doc, ecaPublic, bizData, drv)
        {

            pbUserPic = this["pbUserPic"] as PictureBox;
            lblUserPic = this["lblUserPic"] as Label;
        }


        /// <summary>
        /// 重载的OnLoad方法。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Label and border are set before the column check, so they apply even when the table
            // has no Picture column.
            lblUserPic.Visible = true;
            pbUserPic.BorderStyle = BorderStyle.FixedSingle;

            if (!CurRowView.Row.Table.Columns.Contains("Picture"))
                return;

            if (CurRowView["Picture"] != System.DBNull.Value)
            {
                string path = "";
                // DBNull and zero-length byte arrays both leave the picture box without an image.
                if (((byte[])CurRowView["Picture"]).Length > 0)
                {
                    FileStream sWriter = null;
                    byte[] imageBytes = ((byte[])CurRowView["Picture"]);
                    try
                    {
                        // path is always empty here, so each load creates a new temporary file.
                        if (path == "")
                            path = Path.GetTempFileName();

                        // Image.FromFile needs a file, so the bytes are written out and the stream
                        // closed first; the finally block only acts if an exception occurs before
                        // sWriter is set to null.
                        sWriter = new FileStream(path, FileMode.Create, FileAccess.Write);
                        sWriter.Write(imageBytes, 0, imageBytes.Length);
                        sWriter.Flush();
                        sWriter.Close();
                        sWriter.Dispose();
                        sWriter = null;

                        pbUserPic.Image = Image.FromFile(path);
                    }
                    finally
                    {
                        if (sWriter != null)
                        {
                            sWriter.Close();
                            sWriter.Dispose();
                        }
                    }
                }
            }
        }


    }
}
