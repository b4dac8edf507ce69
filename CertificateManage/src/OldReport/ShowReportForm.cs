/*
 * Renders an XML document into page bitmaps once, at construction, then previews and prints them.
 * Each direct Page child of the root becomes one bitmap kept in m_PageList for the form's
 * lifetime; when there is no Page child, the root itself becomes the only page. The toolbar moves
 * m_nPageIndex between pages. Printing first calls the supplied callback and stops if it reports
 * failure, then sends every bitmap in order through PrintPage using m_nPrintIndex. The bitmaps are
 * released in Dispose, and ShowNewReportForm passes its arguments through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;

namespace CertificateManage.OldReport
{
    /// <summary>
    /// 老格式证书的预览和打印：XML的每个Page（无Page时为整个文档）画成一页，各元素逐行列出；
    /// 打印前回调记录打印信息
    /// </summary>
    public class ShowReportForm : Form
    {
        /// <summary>
        /// Runs before printing; returning false cancels the print, and its message is shown.
        /// </summary>
        public delegate bool UpdateCertPrintInfoDelegate(out string strErrMsg);

        private UpdateCertPrintInfoDelegate m_UpdateCertPrintInfo = null;
        private List<Bitmap> m_PageList = new List<Bitmap>();
        private int m_nPageIndex = 0;
        private int m_nPrintIndex = 0;
        private PictureBox pictureBox = new PictureBox();

        /// <param name="strType">"0" 正本，"1" 副本</param>
        public ShowReportForm(UpdateCertPrintInfoDelegate UpdateCertPrintInfo, string strXml, string strType, string strTitle)
        {
            m_UpdateCertPrintInfo = UpdateCertPrintInfo;
            Text = strTitle;
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(strXml);
            XmlNodeList pages = doc.DocumentElement.SelectNodes("Page");
            // With no Page children the whole root is drawn as a single page, so the list always
            // holds at least one bitmap.
            if (pages.Count == 0) m_PageList.Add(DrawPage(doc.DocumentElement, strTitle));
            foreach (XmlNode page in pages) m_PageList.Add(DrawPage(page, strTitle));

            ToolStrip toolStrip = new ToolStrip();
            toolStrip.Items.Add("打印", null, new EventHandler(btnPrint_Click));
            toolStrip.Items.Add("上一页", null, delegate { ShowPage(m_nPageIndex - 1); });
            toolStrip.Items.Add("下一页", null, delegate { ShowPage(m_nPageIndex + 1); });
            toolStrip.Items.Add("关闭", null, delegate { Close(); });
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.AutoScroll = true;
            panel.BackColor = Color.Gray;
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox.Location = new Point(10, 10);
            panel.Controls.Add(pictureBox);
            Controls.Add(panel);
            Controls.Add(toolStrip);
            ShowPage(0);
        }

        /// <summary>一页（A4，1/100英寸一像素）：标题，再逐行写出各元素的文本</summary>
        private static Bitmap DrawPage(XmlNode page, string strTitle)
        {
            // The same 827 by 1169 size is used when printing, so each bitmap fills one A4 sheet.
            Bitmap image = new Bitmap(827, 1169);
            using (Graphics g = Graphics.FromImage(image))
            using (Font titleFont = new Font(FontFamily.GenericSansSerif, 18f, FontStyle.Bold))
            using (Font font = new Font(FontFamily.GenericSansSerif, 11f))
            {
                g.Clear(Color.White);
                StringFormat center = new StringFormat();
                center.Alignment = StringAlignment.Center;
                g.DrawString(strTitle, titleFont, Brushes.Black, new RectangleF(0, 60, image.Width, 40), center);
                float y = 130;
                foreach (XmlNode node in page.ChildNodes)
                {
                    if (node.NodeType != XmlNodeType.Element) continue;
                    string strText = node.InnerText;
                    // An element with Item children is written one Item per line. For example,
                    // Scope holding items A and B becomes "Scope：A", a line break, then "B", after
                    // TrimEnd drops the last break.
                    if (node.SelectNodes("Item").Count > 0)
                    {
                        strText = "";
                        foreach (XmlNode item in node.SelectNodes("Item")) strText += item.InnerText + "\r\n";
                    }
                    // Text runs between 80-pixel side margins, making it 667 pixels wide, and the
                    // box shrinks as y grows to keep a 60-pixel bottom margin.
                    RectangleF rect = new RectangleF(80, y, image.Width - 160, image.Height - y - 60);
                    string strLine = node.Name + "：" + strText.TrimEnd();
                    g.DrawString(strLine, font, Brushes.Black, rect);
                    // y advances by the measured height of the wrapped text plus 8 pixels, so a
                    // long value pushes the later elements down.
                    y += g.MeasureString(strLine, font, (int)rect.Width).Height + 8;
                }
            }
            return image;
        }

        private void ShowPage(int nIndex)
        {
            // Out-of-range indexes are ignored, so Previous on the first page and Next on the last
            // page do nothing.
            if (nIndex < 0 || nIndex >= m_PageList.Count) return;
            m_nPageIndex = nIndex;
            pictureBox.Image = m_PageList[nIndex];
        }

        /// <summary>记录打印信息，再打印全部页</summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string strErrMsg = "";
            // Without a callback, printing goes ahead unrecorded. The record is made before
            // printing, so a print failure caught below does not undo it.
            if (m_UpdateCertPrintInfo != null && !m_UpdateCertPrintInfo(out strErrMsg))
            {
                MessageBox.Show(this, strErrMsg, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (PrintDocument printDocument = new PrintDocument())
            {
                try
                {
                    // Reset on every print so that a second print starts again from the first
                    // page.
                    m_nPrintIndex = 0;
                    printDocument.DocumentName = Text;
                    printDocument.PrintPage += delegate(object s, PrintPageEventArgs pe)
                    {
                        pe.Graphics.DrawImage(m_PageList[m_nPrintIndex], 0, 0, 827, 1169);
                        // With three pages the index becomes 1, 2 and then 3 after each page, so
                        // HasMorePages is true, true, then false.
                        pe.HasMorePages = ++m_nPrintIndex < m_PageList.Count;
                    };
                    printDocument.Print();
                }
                catch (Exception err)
                {
                    MessageBox.Show(this, "打印失败！\r原因：" + err.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // No control owns these bitmaps, including the one shown in pictureBox, so they are
            // freed here.
            if (disposing) foreach (Bitmap image in m_PageList) image.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// 新版建筑施工证书的批量预览和打印：每个Page一张证书
    /// </summary>
    public class ShowNewReportForm : ShowReportForm
    {
        public ShowNewReportForm(UpdateCertPrintInfoDelegate UpdateCertPrintInfo, string strXml, string strType, string strTitle)
            : base(UpdateCertPrintInfo, strXml, strType, strTitle)
        {
        }
    }
}
