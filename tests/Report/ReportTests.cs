/*
 * Exercises the report engine. Design builds a report design XML with one data band of three
 * boxes. Prepare fills it from a small DataSet and a parameter and runs PrepareReport. The tests
 * then check the per-row PrintDetails nodes in ReportDesignerDoc and the dark pixels on each
 * page's image. Inked scans the same 200 by 30 area that each Box occupies.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using Xunit;

namespace Tests.Report
{
    /// <summary>011's engine: a design XML in the format its parser reads, filled from a DataSet, gives pages.</summary>
    public class ReportTests
    {
        static string Font()
        {
            // The design's Font element holds a Font serialized by BinaryFormatter and encoded as
            // base64, so one is built the same way here.
            var ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, new Font("WenQuanYi Zen Hei", 12f));
            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// Every box is 200 by 30 with black text and plain borders; isPrint "0" marks a box to be
        /// left out of print.
        /// </summary>
        static string Box(string tag, string name, int left, int top, string text, string isPrint = "1", string format = "") =>
            $"<{tag} Name='{name}' Left='{left}' Top='{top}' Width='200' Height='30' IsPrint='{isPrint}' TextExtend='0'>" +
            $"<Text TextAlign='3' ForeColor='{Color.Black.ToArgb()}'>{text}</Text><Font>{Font()}</Font><FormatString>{format}</FormatString>" +
            "<BorderStyle><Left Name='0' IsPrint='1'/><Top Name='0' IsPrint='1'/><Right Name='0' IsPrint='1'/><Bottom Name='0' IsPrint='1'/></BorderStyle>" +
            $"</{tag}>";

        // Page 800x120 with margins 10: rows 30 high from the band's top 20 hold two rows a page.
        static string Design(string overlay, string format = "") =>
            "<Report Name='测试报表'><ParamterFileds><Item Name='标题' Default='' DataType='1'/></ParamterFileds>" +
            "<DataSource><ConnectionString IsSQLServer='1' UserID='' Password='' DataBase='' Server=''/><Data/>" +
            "<DataTable Name='T'><Columns>" +
            "<Column Name='CorpName' ShowName='企业' DataType='1' Default='' IsFormulaField='0' HashLookup='0'/>" +
            "<Column Name='Num' ShowName='数量' DataType='0' Default='0' IsFormulaField='0' HashLookup='0'/>" +
            "<Column Name='Twice' ShowName='两倍' DataType='0' Default='0' IsFormulaField='1' HashLookup='0'>&lt;数量&gt;*2</Column>" +
            "</Columns></DataTable></DataSource>" +
            $"<PageSetting IsPrint='{overlay}'><PageSize PaperName='Custom' Width='800' Height='120'/><PageSource SourceName=''/>" +
            "<Landscape>0</Landscape><Margins Left='10' Top='10' Right='10' Bottom='10'/></PageSetting>" +
            "<Pages><Page ID='Page1' Index='0' CurrentIndex='-1'><Bands>" +
            "<Band ID='b2' BandType='2' Top='20' Height='30' IsAutoSize='0' IsRestrainBand='0'><PrintElements>" +
            Box("ParamterField", "?标题", 0, 0, "", format: format) + Box("DataFieldText", "T.CorpName", 250, 0, "", "0") + Box("DataFieldText", "T.Twice", 500, 0, "") +
            "</PrintElements></Band>" +
            "<Band ID='b3' BandType='3' Top='110' Height='10' IsAutoSize='0' IsRestrainBand='0'><PrintElements/></Band>" +
            "</Bands></Page></Pages></Report>";

        /// <summary>
        /// Builds table T with CorpName "企业i" and Num i for i = 1 to rows; the engine computes the
        /// formula column Twice.
        /// </summary>
        static global::Report.Report Prepare(string overlay, int rows, bool preview, string value = "证书", string format = "")
        {
            var ds = new DataSet();
            var t = ds.Tables.Add("T");
            t.Columns.Add("CorpName", typeof(string));
            t.Columns.Add("Num", typeof(double));
            for (int i = 1; i <= rows; i++) t.Rows.Add("企业" + i, i);
            var report = new global::Report.Report();
            report.ReportDesignerXml = Design(overlay, format);
            report.DataSource = ds;
            var par = new global::Report.ParamterFieldRunTime("标题");
            par.Value = value;
            // Giving a format makes the parameter numeric, so the format string applies to it.
            if (format != "") par.FieldDataType = global::Report.DataType.Numerical;
            report.ParamterFieldList.Add(par);
            // Parameters must be initialised before PrepareReport; if PrepareReport fails, its err
            // becomes the assertion message.
            Assert.True(report.InitParamterField());
            string err;
            Assert.True(report.PrepareReport(preview, out err), err);
            return report;
        }

        static bool Inked(global::Report.Report report, int page, int left, int top)
        {
            // Reads the page picture that PrepareReport stored in PageList.
            var image = (Bitmap)((global::Report.PrintPageInfo)report.PageList[page]).PageImage;
            for (int x = left; x < left + 200; x++)
                for (int y = top; y < top + 30; y++)
                    if (image.GetPixel(x, y).R < 128) return true;
            return false;
        }

        [Fact]
        public void DesignFilledFromDataSetGivesPagesWithCellText()
        {
            var report = Prepare("0", 4, true);
            var rows = report.ReportDesignerDoc.SelectNodes("//PrintDetails");
            // One PrintDetails node per data row.
            Assert.Equal(4, rows.Count);
            Assert.Equal("企业2", rows[1].SelectSingleNode("DataFieldText[@Name='T.CorpName']/Text").InnerText);
            // Twice is Num * 2, so the second row gives "4".
            Assert.Equal("4", rows[1].SelectSingleNode("DataFieldText[@Name='T.Twice']/Text").InnerText);
            Assert.Equal("证书", rows[3].SelectSingleNode("ParamterField/Text").InnerText);
            // Two rows fit a page, the third starts a second page; the text is drawn on the page's picture.
            Assert.Equal(2, report.PageList.Count);
            // Left 260 is the CorpName box at 250 plus the 10 margin. Top 50 is the second row of
            // page 0 and top 20 the first row of page 1. Top 80 would be a third row on page 1,
            // which four rows at two a page leave empty.
            Assert.True(Inked(report, 0, 260, 50));
            Assert.True(Inked(report, 1, 260, 20));
            Assert.False(Inked(report, 1, 260, 80));
        }

        [Fact]
        public void OverlayPrintLeavesOutElementsNotMarkedForPrint()
        {
            // As ReportShowForm's "打印" does, the previewed report (with its formula field T.Twice) is prepared again.
            var report = Prepare("1", 1, true);
            // With overlay on, the preview still draws the CorpName box even though its IsPrint is
            // "0".
            Assert.True(Inked(report, 0, 260, 20));
            string err;
            // Preparing again without preview leaves out the CorpName box, while the Twice box at
            // 510 is still drawn.
            Assert.True(report.PrepareReport(false, out err), err);
            Assert.False(Inked(report, 0, 260, 20));
            Assert.True(Inked(report, 0, 510, 20));
        }

        [Fact]
        public void NumericParameterIsFormattedWithThousandsAndDecimals()
        {
            // A format without currency sign; the negative value rounds up into its integer part.
            var report = Prepare("0", 1, true, "-1234.996", "11,111.00");
            // -1234.996 becomes -1235.00 and gets a comma every three digits.
            Assert.Equal("-1,235.00", report.ReportDesignerDoc.SelectSingleNode("//PrintDetails/ParamterField/Text").InnerText);
        }

        [Fact]
        public void SavedReportIsRestoredWithItsPages()
        {
            string err;
            // After SaveFile, RestoreForFile on a new Report brings back the name and the pages
            // without the DataSet.
            Assert.True(Prepare("0", 4, true).SaveFile(out err), err);
            var restored = new global::Report.Report();
            restored.RestoreForFile();
            Assert.Equal("测试报表", restored.Name);
            Assert.Equal(2, restored.PageList.Count);
            Assert.True(Inked(restored, 1, 260, 20));
        }
    }
}
