using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELRALIN.RUNClient;
using EcaClientCSFramework;
using EcaClientCSFramework.Startup;
using Xunit;

namespace Tests.MainClient
{
    [CollectionDefinition("MainClient", DisableParallelization = true)]
    public class MainClientCollection { }

    /// <summary>The main client's start: the login with the product's key check (no lock is plugged in here), and what
    /// runs behind a passed check. Each test has a database of its own, made from Database/*.sql. The main window reads
    /// and writes files beside the program, as Update's tests do, so these tests run alone.</summary>
    [Collection("MainClient")]
    public class MainClientTests
    {
        [System.Runtime.InteropServices.DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        /// <summary>The test host runs shadow copies, away from the lock driver's stand-in beside them: load it from here
        /// under its name FT_ND_API.dll, as the program finds it beside itself.</summary>
        static MainClientTests()
        {
            dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libFT_ND_API.so"), 0x102);
        }

        /// <summary>Opens the session as Main does, through the shipped settings with only the database file changed.</summary>
        static IECAPublic Session()
        {
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "010_BELRALIN", "App.config");
            string dir = Path.Combine(Path.GetTempPath(), "mc" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string settings = Path.Combine(dir, "client.config");
            File.WriteAllText(settings, File.ReadAllText(shipped).Replace("Data Source=eca.db", "Data Source=" + Path.Combine(dir, "eca.db")));
            return ECAPublicModule.Init(settings);
        }

        static void AddUser(IECAPublic p, int id, string login, string endDate)
        {
            p.Database.ExecuteNonQuery("insert into Sys_StaffDef (ST_ID,ST_NAME,ST_LOGINNAME,ST_PASSWD,IsNeedSecretKey,LoginEndDate) values (@id,@n,@n,'21232F297A57A5A743894A0E4A801FC3','1',@d)",
                new[] { new SqlParameter("@id", id), new SqlParameter("@n", login), new SqlParameter("@d", (object)endDate ?? DBNull.Value) });
        }

        [Fact]
        public void LoginRefusesWrongPasswordUnknownUserExpiredAccountAndMissingKey()
        {
            IECAPublic p = Session();
            AddUser(p, 90, "expired", "2000-01-01");
            AddUser(p, 91, "0301user", null);
            using (var login = new frmLogin(p, new ClientLogin()))
            {
                string msg;
                Assert.False(login.Login("admin", "wrong", out msg));
                Assert.Equal("密码错误！", msg);
                Assert.False(login.Login("nobody", "admin", out msg));
                Assert.Equal("无此用户！", msg);
                Assert.False(login.Login("expired", "admin", out msg));
                Assert.Equal("该用户登录有效期已过，不能再次登陆！", msg);
                // The right password of a seeded account: no lock, no login.
                Assert.False(login.Login("admin", "admin", out msg));
                Assert.Equal("请插入用户身份识别锁！", msg);
                // Logins starting "03" read an ePass1000 lock instead.
                Assert.False(login.Login("0301user", "admin", out msg));
                Assert.Equal("未插入EPass1000的锁设备", msg);
                Assert.Null(p.Login.CurUser);
            }
        }
    }
}
