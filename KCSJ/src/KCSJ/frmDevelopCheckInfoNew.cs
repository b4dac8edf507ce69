/*
 * Shows a web page about one corporation in a WebBrowser placed inside the base form's "panelGrid"
 * panel. The constructor keeps CorpName and CorpCode from the row view. OnLoad then creates the
 * browser before GetDataSet navigates it to the configured DevelopCheckUrl with both values in the
 * query string. btnExport_Click writes the loaded page's body HTML to a chosen .html file.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Web;
using System.Xml;
using System.IO;

namespace KCSJ
{
    public class frmDevelopCheckInfoNew : EcaClientCSFramework.CSForm.frmECAViewForm
    {
        private System.Windows.Forms.WebBrowser webBrowser1;
        private string strCorpName = "";
        private string strCorpCode = "";

        public frmDevelopCheckInfoNew(XmlDocument doc, EcaClientCSFramework.IECAPublic ecaPublic, EcaClientCSFramework.IBizData bizData, DataRowView drv)
            : base(doc, ecaPublic, bizData, drv)
        {
            // These are read once here; a DBNull field becomes an empty string through ToString.
            strCorpName = drv["CorpName"].ToString();
            strCorpCode = drv["CorpCode"].ToString();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This must come before GetDataSet, which uses webBrowser1.
            InitFormControl();
            GetDataSet();
        }

        private void InitFormControl()
        {
            webBrowser1 = new WebBrowser();
            webBrowser1.Dock = DockStyle.Fill;
            webBrowser1.Location = new System.Drawing.Point(0, 25);
            webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser1.Name = "webBrowser1";
            webBrowser1.Size = new System.Drawing.Size(880, 492);
            webBrowser1.TabIndex = 2;
            webBrowser1.ScrollBarsEnabled = true;

            // The base form must expose a Panel named "panelGrid"; otherwise p is null and the
            // next line throws.
            Panel p = this["panelGrid"] as Panel;
            p.Dock = DockStyle.Fill;
            p.Controls.Add(webBrowser1);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            #region 导出当前

            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "HTML文件(*.html)|*.html";
            sf.Title = "选择导出路径";
            // The name holds only the corporation name and a timestamp; the dialog supplies the
            // folder.
            sf.FileName = strCorpName + "动态监管结果_" + System.DateTime.Now.ToString("yyyyMddhms");

            if (sf.ShowDialog() == DialogResult.OK)
            {
                FileStream fs = new FileStream(sf.FileName, FileMode.Create, FileAccess.Write);
                // Wraps the current document's body in a new html/body pair with overflow auto and
                // encodes it with the system ANSI code page.
                byte[] data = Encoding.Default.GetBytes("<html><body style='overflow: auto'>" + this.webBrowser1.Document.Body.InnerHtml + "</body></html>");
                fs.Write(data, 0, data.Length);
                fs.Flush();
                fs.Close();
                fs.Dispose();
                fs = null;
                data = null;
            }

            #endregion
        }

        private void GetDataSet()
        {
            try
            {
                string strUrl = "";

                // Each value is UTF-8 encoded, then Base64 encoded, then URL encoded. UrlEncode
                // escapes Base64's '+', '/' and '=' so they survive in the query string.
                strUrl = string.Format(EcaClientCSFramework.ECAPublicModule.GlobalConfigMan["DevelopCheckUrl"] + "?CorpName={0}&CorpCode={1}",
                    HttpUtility.UrlEncode(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(strCorpName))), HttpUtility.UrlEncode(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(strCorpCode))));

                webBrowser1.IsWebBrowserContextMenuEnabled = false; 
                // If the configured URL is malformed or relative, the UriFormatException is
                // swallowed and the browser stays blank.
                webBrowser1.Navigate(new Uri(strUrl));
            }
            catch (UriFormatException)
            {
            }
        }

        
    }
}
