/*
 * Tests the report designer. A band holding a data field and a line is dragged, saved to XML and
 * rebuilt; a line chart is saved and rebuilt; and DataSource undo is checked through the
 * table-name list. ReportClass.DataSet and ReportClass.IsEditedDesign are static, so the tests set
 * them first, and the Designers collection keeps these tests from running alongside the form
 * designer's.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using RALVAZA.Windows.ReportDesigner;
using RALVAZA.Windows.ReportDesigner.Controls;
using RALVAZA.Windows.ReportDesigner.DesignControl;
using Xunit;

namespace Tests.Designers
{
    /// <summary>The report designer's jobs: a band and a line chart saved to and read from the report XML; the data source with undo.</summary>
    [Collection("Designers")]
    public class ReportDesignerTests
    {
        [Fact]
        public void BandRoundTripsWithItsElementsAndLinesAndAMovedElementMarksTheDesignEdited()
        {
            // A fresh, empty data source, so tables left by another test are not in it.
            ReportClass.DataSet = new DataSource();
            var band = NewBand();
            band.Name = "Details";
            band.ReportBandType = BandType.PageDetails;
            band.Height = 80;
            band.IsAutoSize = true;
            var field = new DataFieldText("tb.name") { Left = 5, Top = 6, Width = 100, Height = 20 };
            band.BandPanel.Controls.Add(field);
            var line = new Line();
            var doc = new XmlDocument();
            doc.LoadXml("<x><Line FromX='0' FromY='1' ToX='50' ToY='1' LineWidth='1' BackColor='-16777216' IsPrint='1'/></x>");
            ((IDesignControl)line.Tag).ReadInfoForXmlNode(doc.DocumentElement["Line"]);
            band.LineList.Add(line);

            // Cleared here, so the assertion below shows that the drag alone set it.
            ReportClass.IsEditedDesign = false;
            // Press at (2,2), move to (12,5) with the button held, then release. The field moves
            // 10 to the right, from 5 to 15, and 3 down, from 6 to 9.
            band.ChildControl_MouseDown(field, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            band.ChildControl_MouseMove(field, new MouseEventArgs(MouseButtons.Left, 0, 12, 5, 0));
            band.ChildControl_MouseUp(field, new MouseEventArgs(MouseButtons.Left, 1, 12, 5, 0));
            Assert.Equal(15, field.Left);
            Assert.True(ReportClass.IsEditedDesign);

            XmlElement saved = new YuanziBand(band).SaveXmlNode(doc);
            // PageDetails is written as its number, 2.
            Assert.Equal("2", saved.GetAttribute("BandType"));

            var copy = NewBand();
            new YuanziBand(copy).ReadInfoForXmlNode(saved);
            Assert.Equal(BandType.PageDetails, copy.ReportBandType);
            Assert.Equal(80, copy.Height);
            Assert.True(copy.IsAutoSize);
            // The rebuilt band takes the 600 width of its new parent panel.
            Assert.Equal(600, copy.Width);
            var f = Assert.IsType<DataFieldText>(copy.BandPanel.Controls.Cast<Control>().Single());
            // The dragged position, 15 and 9, survives the round trip.
            Assert.Equal(new[] { 15, 9, 100, 20 }, new[] { f.Left, f.Top, f.Width, f.Height });
            // The field's Name attribute holds the data field text it was made with.
            Assert.Equal("tb.name", ((IDesignControl)f.Tag).SaveXmlNode(doc).GetAttribute("Name"));
            Assert.Equal("50", ((Line)copy.LineList[0]).SaveXmlNode(doc).GetAttribute("ToX"));
        }

        [Fact]
        public void LineChartRoundTripsItsPropertiesAndPosition()
        {
            var chart = new LineChart();
            var yc = (YuanziLineChart)chart.Tag;
            // Set through the designer object that the chart carries in Tag.
            yc.Left = 20; yc.Top = 40; yc.Width = 200; yc.Height = 120;
            yc.Title = "趋势"; yc.XName = "月"; yc.DataSet = "Table_t"; yc.GroupFieldName = "kind"; yc.IsPrint = true;
            var doc = new XmlDocument();
            XmlElement el = yc.SaveXmlNode(doc);

            var copy = new LineChart();
            ((IDesignControl)copy.Tag).ReadInfoForXmlNode(el);
            Assert.Equal(new[] { 20, 40, 200, 120 }, new[] { copy.Left, copy.Top, copy.Width, copy.Height });
            // GroupFieldName set on the designer object comes back as the chart's GroupName.
            Assert.Equal(new[] { "趋势", "月", "Table_t", "kind" }, new[] { copy.Title, copy.XName, copy.DataSet, copy.GroupName });
            Assert.True(copy.IsPrint);
        }

        [Fact]
        public void DataSourceUndoRestoresTheSnapshotAndTheTableListFollowsIt()
        {
            var ds = new DataSource { Server = "a" };
            ds.DataSet["Table_b"] = new ArrayList();
            ReportClass.DataSet = ds;
            // Clone takes a snapshot holding Server "a" and only Table_b.
            DataSource undo = ds.Clone();
            ds.Server = "b";
            ds.DataSet["Table_a"] = new ArrayList();
            // The converter lists the tables of ReportClass.DataSet, with Table_a first although
            // it was added last.
            var names = new DataTableNameConverter().GetStandardValues(null).Cast<string>();
            Assert.Equal(new[] { "Table_a", "Table_b" }, names);

            // Restoring twice from the same snapshot shows Restore does not use it up: Table_c,
            // added in between, is dropped again.
            ds.Restore(undo);
            ds.DataSet["Table_c"] = new ArrayList();
            ds.Restore(undo);
            Assert.Equal("a", ds.Server);
            // The converter follows the restored tables, so only Table_b is listed.
            Assert.Equal(new[] { "Table_b" }, new DataTableNameConverter().GetStandardValues(null).Cast<string>());
        }

        static Band NewBand()
        {
            var page = new Panel { Width = 600 };
            // The band is placed in a 600-wide panel, and the round-trip test checks that width.
            var band = new Band();
            page.Controls.Add(band);
            return band;
        }
    }
}
