using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaFramework.EcaModel;
using RALVAZA.Tools.ECAExcept;
using Xunit;

namespace Tests.Framework
{
    /// <summary>A client session on a database of its own, created from Database/*.sql, and the test's part of the
    /// model (Model/ZZ_Tests.xml beside the tests).</summary>
    static class Session
    {
        internal const string StaffType = "{5E5C434C-279C-48A2-A40D-B6361D7833FB}", StaffLookup = "{D17AD2DC-28CB-413B-AF76-7447DB03E724}";
        internal const string ItemType = "{0A0B0C0D-0000-4000-8000-000000000001}", ItemNav = "{0A0B0C0D-0000-4000-8000-000000000002}";

        internal static string Settings(string db)
        {
            string file = Path.Combine(Path.GetTempPath(), "eca" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(file, "<configuration><appSettings>" +
                "<add key='EcaSysDBProvider' value='SqlServerStandIn.SqlStandInFactory, SqlServerStandIn'/>" +
                "<add key='EcaSysDBConnStr' value='Data Source=" + db + "'/>" +
                "<add key='WebSrvUrl' value='http://127.0.0.1:8090/'/><add key='NEEDSECRETKEY' value='1'/></appSettings></configuration>");
            return file;
        }

        /// <summary>Clicks the list's toolbar button of that name, as the user does.</summary>
        internal static void Press(frmList list, string button)
        {
            ((ToolStrip)typeof(frmList).GetField("toolStrip1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list)).Items[button].PerformClick();
        }

        internal static IECAPublic Open()
        {
            WriteModel();
            IECAPublic p = ECAPublicModule.Init(Settings(Path.Combine(Path.GetTempPath(), "eca" + Guid.NewGuid().ToString("N") + ".db")));
            p.Database.ExecuteNonQuery("create table tbTestItem (ItemGuid varchar(38) primary key, ItemName varchar(50), Kind varchar(10))");
            p.Database.ExecuteNonQuery("insert into tbTestItem values ('{1}', '甲', 'A'); insert into tbTestItem values ('{2}', '乙', 'B')");
            return p;
        }

        /// <summary>A business type over tbTestItem with its list, query and forms, a navigation node opening it, a
        /// lookup, a template, and an addition to the framework's staff type.</summary>
        static void WriteModel()
        {
            string dir = ModelStore.Folder, file = Path.Combine(dir, "ZZ_Tests.xml");
            File.WriteAllText(Path.Combine(dir, "ZZ_Tests.txt"), "模板");
            string model = @"<Model>
  <BizType ID='" + ItemType + @"' Code='T1' Name='条目' Table='tbTestItem' Key='ItemGuid' OrderBy='ItemName'
      WinFrmFullName='EcaClientCSFramework.CSForm.frmList'>
    <Col Field='tbTestItem.ItemName' Caption='名称' Query='1' />
    <Col Field='Kind' Caption='类别' Query='1' LookUp='{0A0B0C0D-0000-4000-8000-000000000003}' />
    <FormControls><ToolStrip><Button Name='btnAddNew' Text='新增' /><Button Name='btnDel' Text='删除' /></ToolStrip></FormControls>
    <AddFormControls Text='新增条目'><ToolStrip><Button Name='btnSave' Text='保存' /></ToolStrip>
      <Control Type='TextBox' Name='txtItemName' Field='ItemName' Label='名称' Required='1' />
      <Control Type='ComboBox' Name='cmbKind' Field='Kind' Label='类别'><Item Text='甲类' Value='A' /><Item Text='乙类' Value='B' /></Control>
    </AddFormControls>
    <EditFormControls><Control Type='TextBox' Name='txtItemName' Field='ItemName' Label='名称' /></EditFormControls>
  </BizType>
  <BizType ID='{0A0B0C0D-0000-4000-8000-000000000006}' Code='T2' Name='同类条目' Table='tbTestItem' Key='ItemGuid'>
    <Col Field='ItemName' Caption='名称' /><Col Field='Kind' Caption='类别' />
  </BizType>
  <LookupTable ID='{0A0B0C0D-0000-4000-8000-000000000003}' Sql=""select 'A' as K, '甲类' as T union select 'B', '乙类'"" ValueField='K' TextField='T' />
  <BizType ID='" + StaffType.ToLower() + @"' AddFormName='Tests.StaffAdd' WinFrmFullName='KCSJ.Forms.List.frmUserManageList'>
    <FormControls><ToolStrip><Button Name='btnRestoreInitPass' Text='恢复初始密码' /></ToolStrip></FormControls>
  </BizType>
  <Nav ID='{0A0B0C0D-0000-4000-8000-000000000005}' Name='用户管理' BizType='" + StaffType + @"' />
  <Nav ID='{0A0B0C0D-0000-4000-8000-000000000004}' Name='测试' />
  <Nav ID='" + ItemNav + @"' Name='条目' Code='88' Parent='{0A0B0C0D-0000-4000-8000-000000000004}' BizType='" + ItemType + @"'
      WinFrmFullName='Tests.Framework.CheckedItemList' />
  <Resource Name='TestTemplate' Kind='Files' File='ZZ_Tests.txt' />
</Model>";
            if (File.Exists(file) && File.ReadAllText(file) == model) return;
            File.WriteAllText(file + ".tmp", model);
            File.Delete(file);
            File.Move(file + ".tmp", file);
        }

        internal static int Count(IECAPublic p, string sql)
        {
            return Convert.ToInt32(p.Database.ExecuteScalar(sql));
        }
    }

    [Collection("Framework")]
    public class SessionTests
    {
        [Fact]
        public void SettingsFileFillsTheModule()
        {
            string file = Session.Settings("x.db");
            ECAPublicModule.Init(file);
            Assert.Equal("1", ECAPublicModule.GlobalConfigMan["needsecretkey"]);
            Assert.Null(ECAPublicModule.GlobalConfigMan["NoSuchKey"]);
            Assert.Equal("Data Source=x.db", ECAPublicModule.GlobalConfigMan.EcaSysDBConnStr);
            Assert.Equal("http://127.0.0.1:8090/", ECAPublicModule.NetworkConfig.WebSrvUrl);
        }

        [Fact]
        public void LoginChecksThePasswordAndFillsTheSessionFromTheUsersRows()
        {
            IECAPublic p = Session.Open();
            string msg;
            Assert.False(p.Login.CheckUser("admin", "wrong", out msg));
            Assert.Equal("密码错误！", msg);
            Assert.False(p.Login.CheckUser("nobody", "admin", out msg));
            Assert.Equal("无此用户！", msg);
            Assert.True(p.Login.CheckUser("admin", "admin", out msg));
            p.Login.LoadUser("admin");
            Assert.Equal(new[] { "1", "管理员", "admin", "2" },
                new[] { p.Login.CurUser.UserID, p.Login.CurUser.UserName, p.Login.CurUser.LoginName, p.Login.CurUser.RoleID });
            var attr = (Dictionary<string, string>)p.GetObject("UserAttr");
            Assert.Equal("11", attr["STATENUM"]);
            Assert.Equal("", attr["OWNERCITY"]);
        }

        [Fact]
        public void SqlParametersAreMappedOntoTheProvidersAndFailuresAreServiceErrors()
        {
            IECAPublic p = Session.Open();
            p.Database.ExecuteNonQuery("create table tbBlob (Id int, Data image, Day datetime, Note varchar(10))");
            var blob = new SqlParameter("@Data", SqlDbType.Image) { Value = new byte[] { 1, 2, 3 } };
            int n = p.Database.ExecuteNonQuery("insert into tbBlob values (@Id, @Data, @Day, @Note)", new[] {
                new SqlParameter("@Id", 7), blob, new SqlParameter("@Day", SqlDbType.DateTime) { Value = new DateTime(2020, 1, 2) },
                new SqlParameter("@Note", SqlDbType.VarChar) });
            Assert.Equal(1, n);
            DataRow r = p.Database.ExecuteSql("select * from tbBlob where Id = 7").Tables[0].Rows[0];
            Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])r["Data"]);
            Assert.Equal(DBNull.Value, r["Note"]);
            Assert.Equal(2, p.Database.ExecuteSql("select 1 as a; select 2 as b").Tables.Count);
            var pk = new SqlParameter("@PKValue", SqlDbType.Int) { Direction = ParameterDirection.Output };
            var outputs = p.Database.ExecuteProc("getPKValue", new[] {
                new SqlParameter("@TableName", SqlDbType.VarChar, 120) { Value = "Sys_StaffDef" }, new SqlParameter("@FieldName", "ST_ID"), pk });
            Assert.Equal(2, Convert.ToInt32(outputs["@PKValue"]));
            Assert.Equal(outputs["@PKValue"], pk.Value);
            Assert.Throws<WebServiceException>(() => p.Database.ExecuteScalar("select * from tbNoSuchTable"));
        }

        [Fact]
        public void BusinessDataLoadsFiltersInsertsUpdatesAndDeletes()
        {
            IECAPublic p = Session.Open();
            IBizData staff = p.GetBizData(Session.StaffType.ToLower(), null);
            Assert.Single(staff.Data.Tables[0].Rows);
            DataSet ds = staff.Data;
            DataRow r = ds.Tables[0].NewRow();
            r["ST_ID"] = 5; r["ST_LOGINNAME"] = "u5"; r["ST_NAME"] = "五";
            ds.Tables[0].Rows.Add(r);
            ds.Tables[0].Columns.Add("CheckAll", typeof(bool));
            staff.Insert(ref ds);
            Assert.Equal(2, Session.Count(p, "select count(*) from Sys_StaffDef"));

            staff.Filter = "ST_LOGINNAME='u5'";
            ds = staff.Data;
            Assert.Equal("五", ds.Tables[0].Rows.Cast<DataRow>().Single()["ST_NAME"]);
            ds.Tables[0].Rows[0]["ST_ID"] = 6;
            ds.Tables[0].Rows[0]["ST_NAME"] = "六";
            staff.Update(ds);
            Assert.Equal("六", p.Database.ExecuteScalar("select ST_NAME from Sys_StaffDef where ST_ID = 6"));

            staff.Filter = null;
            staff.Del(staff.Data);
            Assert.Equal(0, Session.Count(p, "select count(*) from Sys_StaffDef"));

            IBizData items = p.GetBizData(Session.ItemType, "1<>1");
            ds = items.Data;
            ds.Tables[0].Rows.Add(DBNull.Value, "丙", "A");
            items.Insert(ref ds);
            Assert.True(Guid.TryParse((string)p.Database.ExecuteScalar("select ItemGuid from tbTestItem where ItemName = '丙'"), out Guid g));
        }

        [Fact]
        public void TheModelFindsTypesLookupsNavigationAndTemplatesByName()
        {
            IECAPublic p = Session.Open();
            BizTypeInfo staff = ModelStore.GetBizType(Session.StaffType.ToLower());
            Assert.Equal("Sys_StaffDef", staff.Table);
            Assert.Equal("Tests.StaffAdd", staff.BizNode.AddFormName);
            staff.BizNode.Filter = "1<>1";
            Assert.Null(ModelStore.GetBizType(Session.StaffType).BizNode.Filter);

            Assert.Equal("管理员", p.GetLookupTable(Session.StaffLookup).Rows[0]["ST_NAME"]);
            p.Database.ExecuteNonQuery("insert into Sys_StaffDef (ST_ID, ST_LOGINNAME, ST_NAME) values (9, 'u9', '九')");
            Assert.Single(p.GetLookupTable(Session.StaffLookup).Rows);
            string msg = null;
            p.PublishModel(Session.StaffLookup, ref msg);
            Assert.Equal(2, p.GetLookupTable(Session.StaffLookup).Rows.Count);

            BizTypeInfo item = ModelStore.GetBizType(Session.ItemType);
            var kind = new LookUpFieldInfo(item.Cols.Select("Alias_Name = 'Kind'")[0]);
            Assert.Equal("乙类", p.GetLookupTableValue(kind, "B"));

            NavNode nav = ModelStore.GetNavigation().Single(n => n.BizNav.Name == "测试");
            Assert.Equal("条目", nav.Children.Single().BizType.Name);

            using (var s = new StreamReader(ConfigResMan.ModelResMan["TestTemplate", EnumECAConfig.Files]))
                Assert.Equal("模板", s.ReadToEnd());
            Assert.Null(ConfigResMan.ModelResMan["TestTemplate", EnumECAConfig.Forms]);
        }
    }
}
