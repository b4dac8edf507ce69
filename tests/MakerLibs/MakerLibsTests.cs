/*
 * Checks the maker's libraries against real files, databases and a local web service. Template
 * printing fills a GB2312 model into a temp copy. The Code 39 test reads bar widths back from the
 * drawn image. Three tests share the static ECAPublicModule and point it at a fresh database file
 * before they use it: the aptitude check counts staff against its standards, a finished
 * application is posted to a service hosted on a free loopback port, and an export package is
 * filtered and round-tripped through a .dpk file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using APCreaterContrl;
using EcaClientCSFramework;
using RALVAZA.BarCodeTools;
using RALVAZA.PrintI;
using Xunit;

namespace Tests.MakerLibs
{
    /// <summary>The maker's libraries: template printing, Code 39 images.</summary>
    public class MakerLibsTests
    {
        /// <summary>
        /// The model is written and the printed file is read in this encoding, so the comparison
        /// also shows the printer kept GB2312.
        /// </summary>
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
            // The head table's first row fills %Column% markers, and %Other% has no column, so it
            // stays as written. The lines between BeginLoop2 and EndLoop2 repeat once for each
            // staff row, with %Num% counting from 1.
            string model = "<p>%OKCorpName% %OKGetTime% %Other%</p>\r\nBeginLoop2\r\n<tr>%Num%:%UserName%</tr>\r\nEndLoop2\r\n<p>完</p>";

            PrintInterface print = new PrintObject("BELRALIN", "", false, "", PrintType.PrintWord97);
            string file = Path.Combine(dir, "m.doc"), error = "";
            Assert.True(print.GetModelFile(file, new MemoryStream(Gb2312.GetBytes(model)), ref error));
            print.Print(ref file, "", ds);

            // Print changes the ref path to the filled copy in a "temp" folder beside the model.
            // The model itself is left as it was.
            Assert.Equal(Path.Combine(dir, "temp", "m.doc"), file);
            // The loop markers and their line breaks go, and the repeated rows follow each other
            // directly. The date comes out as yyyy-MM-dd.
            Assert.Equal("<p>甲公司 2024-03-05 %Other%</p>\r\n<tr>1:张三</tr><tr>2:李四</tr>\r\n<p>完</p>", File.ReadAllText(file, Gb2312));

            // Printing hands the written file to Word; a model that isn't there gives "false".
            string missing = Path.Combine(dir, "none.doc");
            // The directory is only deleted after the assertions pass, so a failing run leaves its
            // files behind.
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
            // The quiet zones at both edges are skipped, and row 20 lies inside the 49-pixel-high
            // bars.
            for (int x = BarCode39Image.Quiet; x < image.Width - BarCode39Image.Quiet; x++)
            {
                bool b = image.GetPixel(x, 20).R < 128;
                // A run closes when the colour changes. Only a length equal to Wide counts as
                // wide, and any other length reads as narrow.
                if (black.HasValue && b != black) { runs.Add(length == BarCode39Image.Wide ? "1" : "0"); length = 0; }
                black = b;
                length++;
            }
            // The last run has no colour change after it, so it is closed here.
            runs.Add(length == BarCode39Image.Wide ? "1" : "0");
            //                        *            A             1             *   (a narrow gap between characters)
            Assert.Equal("010010100" + "0" + "100001001" + "0" + "100100001" + "0" + "010010100", string.Join("", runs));
            // The underscore is outside the Code 39 set, so the constructor refuses the text.
            Assert.Throws<ArgumentException>(() => new BarCode39Image("a_b", 49));
        }
    
        [Fact]
        public void AptitudeCheckCountsTheApplicationsStaffAgainstItsStandards()
        {
            string file = Path.Combine(Path.GetTempPath(), "aptitude" + Guid.NewGuid().ToString("N") + ".db");
            var db = new EcaDatabase("SqlServerStandIn.SqlStandInFactory, SqlServerStandIn", "Data Source=" + file);
            // CheckAptitudeKCSJ is given only an aptitude number, so the database reaches it
            // through this shared module.
            ECAPublicModule.ECAPublic = new EcaPublic(db);
            // A1 has two rows that differ only in TradeBoundNum, empty and 12. A2 shows that other
            // aptitudes are kept out.
            db.ExecuteNonQuery("insert into tbAptitude (FullCorpCode, AptitudeNum, CertTypeNum, Trade, TradeBoundNum, AppLevel) values ('c1', 'A1', '200', '5', '', '2'); insert into tbAptitude (FullCorpCode, AptitudeNum, CertTypeNum, Trade, TradeBoundNum, AppLevel) values ('c1', 'A1', '200', '5', '12', '2');"
                + "insert into tbAptitude (FullCorpCode, AptitudeNum, CertTypeNum, Trade, TradeBoundNum, AppLevel) values ('c1', 'A2', '300', '6', '', '1')");
            db.ExecuteNonQuery("insert into tbAptitudeTech values ('c1', 'A1', N'张三', N'结构'); insert into tbAptitudeTech values ('c1', 'A1', N'李四', N'结构');"
                + "insert into tbAptitudeTech values ('c1', 'A2', N'王五', N'给排水')");
            // Rows 1, 2 and 4 carry 1 in the third column. The row with 2 (暖通) is absent from the
            // expected result, and the last column is the required count.
            db.ExecuteNonQuery("insert into tbCheckAptitudePeople values ('1', '200-5-NULL-2', 1, N'甲', N'结构', 3);"
                + "insert into tbCheckAptitudePeople values ('2', '200-5-12-2', 1, N'甲', N'给排水', 1);"
                + "insert into tbCheckAptitudePeople values ('3', '200-5-12-2', 2, N'乙', N'暖通', 1);"
                + "insert into tbCheckAptitudePeople values ('4', '300-6-NULL-1', 1, N'丙', N'电气', 2)");

            CheckAptitudeI check = new CheckAptitudeKCSJ("A1");
            string addGuid = check.GetAdd_GUID("c1", "id");
            // An empty TradeBoundNum becomes NULL in the key, giving type-trade-bound-level. Each
            // key is quoted and comma-joined.
            Assert.Equal("'200-5-NULL-2','200-5-12-2'", addGuid);
            DataTable dt = new DataTable();
            DataSet staff = null;
            check.GetZdFzdUser(ref dt, ref staff, "c1", addGuid, 1);

            // The leading specialities of both standards, with what the application has in each.
            // Column 1 is the speciality that a double-clicked row is matched by.
            Assert.Equal(new[] { "结构/3/2", "给排水/1/0" }.OrderBy(s => s), dt.Rows.Cast<DataRow>().Select(r => r[1] + "/" + r["PersonCount"] + "/" + r["PersonnelCount_RD"]).OrderBy(s => s));
            DataTable people = staff.Tables.Cast<DataTable>().Single();
            // Both A1 staff come back in a single table with Personneltype 1.
            Assert.Equal(new[] { "张三/1", "李四/1" }, people.Rows.Cast<DataRow>().Select(r => r["UserName"] + "/" + r["Personneltype"]).OrderBy(s => s));
            File.Delete(file);
        }
    
        [Fact]
        public void FinishedApplicationReachesTheZjtServiceAtTheSettingsUrl()
        {
            // Only the shipped ZJTWebSrvUrl is taken, with its port moved to this free one.
            int port = Loopback.FreePort();
            string settings = Path.Combine(Path.GetTempPath(), "zjt" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(settings, "<configuration><appSettings><add key=\"EcaSysDBProvider\" value=\"SqlServerStandIn.SqlStandInFactory, SqlServerStandIn\"/>"
                + "<add key=\"ZJTWebSrvUrl\" value=\"" + Loopback.Shipped("ZJTWebSrvUrl", port) + "\"/></appSettings></configuration>");
            ECAPublicModule.Init(settings);
            string barCode = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The host runs only for the call. It is disposed before the database is read.
            using (global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Services.ZJTWebServices).Assembly))
                Assert.True(ZJTWebServicesInterface.ZJTWebServices.办结接口(barCode, "20240305", "同意", "02"));
            // The host's own database keeps the record after the host has stopped.
            DataRow row = global::ServiceHost.Db.Query("select FinishDate, Idea, Result from tbZJTBanJie where BarCode=@p0", barCode).Tables[0].Rows[0];
            Assert.Equal("20240305/同意/02", row[0] + "/" + row[1] + "/" + row[2]);
            File.Delete(settings);
        }
    
        [Fact]
        public void ExportPackageReadsItsTablesWithTheFilterSetsConditionsAndRoundTrips()
        {
            // The .config, .db and .dpk files share this base name, so the glob at the end deletes
            // all three.
            string file = Path.Combine(Path.GetTempPath(), "dpk" + Guid.NewGuid().ToString("N"));
            File.WriteAllText(file + ".config", "<configuration><appSettings><add key=\"EcaSysDBProvider\" value=\"SqlServerStandIn.SqlStandInFactory, SqlServerStandIn\"/>"
                + "<add key=\"EcaSysDBConnStr\" value=\"Data Source=" + file + ".db\"/></appSettings></configuration>");
            ECAPublicModule.Init(file + ".config");
            ECAPublicModule.ECAPublic.Database.ExecuteNonQuery("create table tbR (StateNum varchar(2), Name nvarchar(20)); insert into tbR values ('11', N'甲'); insert into tbR values ('12', N'乙')");
            var info = new ExtendTool.Entitys.DBDeployInfo();
            info.Tables.Add(new ExtendTool.Entitys.DPKTable { Name = "tbR", Filter = "StateNum='12'" });
            var set = new ExtendTool.Entitys.DPKFilter();
            // This set's condition StateNum='11' is used instead of the table's own StateNum='12',
            // so only 甲 is exported.
            set.filter.Add(string.Format("StateNum='{0}'", "11"));
            info.MutiplePackFitler.Add(set);

            string err = "";
            // One package is returned per filter set, so packages[0] belongs to the single set
            // added above.
            ExtendTool.Entitys.DBDeployInfo[] packages = KCSJ.Common.dbTool.ReGetMultiData(ECAPublicModule.GlobalConfigMan.EcaSysDBConnStr, info, ref err);
            Assert.True(KCSJ.Common.dbTool.SaveToDPKStream(file + ".dpk", packages[0]));
            ExtendTool.Entitys.DBDeployInfo loaded = new ExtendTool.Lib.DBDeployTool().LoadFromDPK(file + ".dpk");
            Assert.Equal("", err);
            Assert.Equal(new[] { "甲" }, loaded.Data.Tables["tbR"].Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));

            // Without a filter set, the tables' own conditions.
            info.MutiplePackFitler.Clear();
            // With the sets cleared, the table's own filter applies and yields 乙.
            Assert.Equal("乙", KCSJ.Common.dbTool.ReGetMultiData(ECAPublicModule.GlobalConfigMan.EcaSysDBConnStr, info, ref err)[0].Data.Tables["tbR"].Rows[0]["Name"]);
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(file), Path.GetFileName(file) + ".*")) File.Delete(f);
        }
    }
}
