using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;

namespace Report{
	//报表预览窗体：逐页预览PageList，按页面设置打印，打印前回调记录打印信息；可导出、保存
	public class ReportShowForm : Form{
		private UpdateCertPrintInfoDelegate	m_UpdateCertPrintInfo	= null;	//记录打印信息的回调
		private Report						m_Report				= null;	//报表对象
		private XmlDocument					m_ReportDoc				= null;	//报表设计的XML文档对象
		private int							m_nPageIndex			= 0;	//当前预览页
		private int							m_nPrintIndex			= 0;	//当前打印页
		private PictureBox					pictureBox				= new PictureBox();
		private ToolStripLabel				lblPage					= new ToolStripLabel();

		public ReportShowForm(UpdateCertPrintInfoDelegate UpdateCertPrintInfo, Report report, XmlDocument ReportDoc){
			m_UpdateCertPrintInfo	= UpdateCertPrintInfo;
			m_Report				= report;
			m_ReportDoc				= ReportDoc;
			Text					= m_Report.Name != "" ? m_Report.Name : "报表预览";
			Size					= new Size(900, 700);
			StartPosition			= FormStartPosition.CenterScreen;
			WindowState				= FormWindowState.Maximized;
			ToolStrip toolStrip		= new ToolStrip();
			toolStrip.Items.Add("打印", null, new EventHandler(btnPrint_Click));
			toolStrip.Items.Add("上一页", null, delegate{ShowPage(m_nPageIndex - 1);});
			toolStrip.Items.Add("下一页", null, delegate{ShowPage(m_nPageIndex + 1);});
			toolStrip.Items.Add(lblPage);
			toolStrip.Items.Add("导出", null, new EventHandler(btnExport_Click));
			toolStrip.Items.Add("保存", null, new EventHandler(btnSave_Click));
			toolStrip.Items.Add("关闭", null, delegate{Close();});
			Panel panel				= new Panel();
			panel.Dock				= DockStyle.Fill;
			panel.AutoScroll		= true;
			panel.BackColor			= Color.Gray;
			pictureBox.SizeMode		= PictureBoxSizeMode.AutoSize;
			pictureBox.Location		= new Point(10, 10);
			panel.Controls.Add(pictureBox);
			Controls.Add(panel);
			Controls.Add(toolStrip);
			ShowPage(0);
		}
		//○功能： 显示第nIndex页
		private void ShowPage(int nIndex){
			// Out-of-range requests are ignored, so Previous on the first page and Next on the
			// last do nothing.
			if(m_Report.PageList.Count == 0 || nIndex < 0 || nIndex >= m_Report.PageList.Count) return;
			m_nPageIndex		= nIndex;
			pictureBox.Image	= ((PrintPageInfo)m_Report.PageList[nIndex]).PageImage;
			lblPage.Text		= string.Format("第{0}页/共{1}页", nIndex + 1, m_Report.PageList.Count);
		}
		//○功能： 记录打印信息，按打印方式重新生成各页并打印，之后恢复预览
		private void btnPrint_Click(object sender, EventArgs e){
			string strErrMsg	= "";
			// The print record is written before printing; if it fails, nothing is printed.
			if(m_UpdateCertPrintInfo != null && !m_UpdateCertPrintInfo(out strErrMsg)){
				MessageBox.Show(this, strErrMsg, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			PrintDocument printDocument = new PrintDocument();
			// Released before PrepareReport rebuilds the page list.
			pictureBox.Image	= null;
			try{
				if(!m_Report.PrepareReport(false, out strErrMsg)){
					MessageBox.Show(this, strErrMsg, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				m_nPrintIndex					= 0;
				printDocument.DocumentName		= Text;
				printDocument.QueryPageSettings	+= new QueryPageSettingsEventHandler(printDocument_QueryPageSettings);
				printDocument.PrintPage			+= new PrintPageEventHandler(printDocument_PrintPage);
				printDocument.Print();
			}catch(Exception err){
				MessageBox.Show(this, "打印失败！\r原因：" + err.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}finally{
				printDocument.Dispose();
				// Always rebuilds the preview pages, even after a failed or cancelled print.
				m_Report.PrepareReport(true, out strErrMsg);
				ShowPage(0);
			}
		}
		//○功能： 每页使用该页的纸张、来源、方向和边距
		private void printDocument_QueryPageSettings(object sender, QueryPageSettingsEventArgs e){
			// Fires before each PrintPage, so m_nPrintIndex is the page about to be printed. If no
			// source name matches, the printer's default source stays.
			if(m_nPrintIndex >= m_Report.PageList.Count) return;
			PrintPageInfo pageInfo		= (PrintPageInfo)m_Report.PageList[m_nPrintIndex];
			e.PageSettings.PaperSize	= pageInfo.PageSize;
			e.PageSettings.Landscape	= pageInfo.Landscape;
			e.PageSettings.Margins		= pageInfo.Margin;
			foreach(PaperSource source in e.PageSettings.PrinterSettings.PaperSources){
				if(source.SourceName == pageInfo.PaperSource) e.PageSettings.PaperSource = source;
			}
		}
		//○功能： 打印一页（页图像以1/100英寸为单位，覆盖整张纸）
		private void printDocument_PrintPage(object sender, PrintPageEventArgs e){
			Image image		= ((PrintPageInfo)m_Report.PageList[m_nPrintIndex++]).PageImage;
			e.Graphics.DrawImage(image, 0, 0, image.Width, image.Height);
			// Printing continues until every page in PageList has been sent.
			e.HasMorePages	= m_nPrintIndex < m_Report.PageList.Count;
		}
		//○功能： 导出为压缩的Execl文件，之后恢复预览（导出时重新生成了各页）
		private void btnExport_Click(object sender, EventArgs e){
			string strErrMsg	= "";
			bool IsExport		= m_Report.Export(out strErrMsg);
			pictureBox.Image	= null;
			string strMsg		= "";
			// Export regenerates the pages, so the preview is rebuilt. No message is shown when
			// export fails with an empty message.
			m_Report.PrepareReport(true, out strMsg);
			ShowPage(m_nPageIndex);
			if(!IsExport && strErrMsg != "") MessageBox.Show(this, strErrMsg, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		//○功能： 保存报表数据文件
		private void btnSave_Click(object sender, EventArgs e){
			string strErrMsg	= "";
			if(m_Report.SaveFile(out strErrMsg)) MessageBox.Show(this, "报表已保存。", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			else MessageBox.Show(this, strErrMsg, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
