using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using RALVAZA.BarCodeTools;
using RALVAZA.PrintI;
using Xunit;

namespace Tests.MakerLibs
{
    /// <summary>The maker's libraries: template printing, Code 39 images.</summary>
    public class MakerLibsTests
    {
        private static readonly Encoding Gb2312 = Encoding.GetEncoding("gb2312");

        [Fact]
        public void PrintFillsLoopsAndMarkersOfAGb2312ModelIntoTemp()
        {
            string dir = Path.Combine(Path.GetTempPath(), "printi" + Guid.NewGuid().ToString("N"));
            var ds = new DataSet();
            DataTable head = ds.Tables.Add("tbOK");
            head.Columns.Add("OKCorpName");
            head.Columns.Add("OKGetTime", typeof(DateTime));
            head.Rows.Add("甲公司", new DateTime(2024, 3, 5));
            DataTable staff = ds.Tables.Add("staff");
            staff.Columns.Add("UserName");
            staff.Rows.Add("张三");
            staff.Rows.Add("李四");
            string model = "<p>%OKCorpName% %OKGetTime% %Other%</p>\r\nBeginLoop2\r\n<tr>%Num%:%UserName%</tr>\r\nEndLoop2\r\n<p>完</p>";

            PrintInterface print = new PrintObject("BELRALIN", "", false, "", PrintType.PrintWord97);
            string file = Path.Combine(dir, "m.doc"), error = "";
            Assert.True(print.GetModelFile(file, new MemoryStream(Gb2312.GetBytes(model)), ref error));
            print.Print(ref file, "", ds);

            Assert.Equal(Path.Combine(dir, "temp", "m.doc"), file);
            Assert.Equal("<p>甲公司 2024-03-05 %Other%</p>\r\n<tr>1:张三</tr><tr>2:李四</tr>\r\n<p>完</p>", File.ReadAllText(file, Gb2312));

            // Printing hands the written file to Word; a model that isn't there gives "false".
            string missing = Path.Combine(dir, "none.doc");
            new PrintObject("BELRALIN", "", false, "", 0).Print(ref missing, "", ds);
            Assert.Equal("false", missing);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Code39ImageDrawsTheBarsOfStartTextAndStop()
        {
            Bitmap image;
            using (var code = new BarCode39Image("a1", 49)) image = (Bitmap)code.GenBarImage();
            Assert.Equal(49, image.Height);

            // Runs of black and white along a row, each read as narrow (0) or wide (1).
            var runs = new List<string>();
            bool? black = null;
            int length = 0;
            for (int x = BarCode39Image.Quiet; x < image.Width - BarCode39Image.Quiet; x++)
            {
                bool b = image.GetPixel(x, 20).R < 128;
                if (black.HasValue && b != black) { runs.Add(length == BarCode39Image.Wide ? "1" : "0"); length = 0; }
                black = b;
                length++;
            }
            runs.Add(length == BarCode39Image.Wide ? "1" : "0");
            //                        *            A             1             *   (a narrow gap between characters)
            Assert.Equal("010010100" + "0" + "100001001" + "0" + "100100001" + "0" + "010010100", string.Join("", runs));
            Assert.Throws<ArgumentException>(() => new BarCode39Image("a_b", 49));
        }
    }
}
