using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests.Update
{
    /// <summary>Update's job: the online update of the certificate-print folder, against a folder served on 127.0.0.1.</summary>
    public class UpdateTests
    {
        [Fact]
        public void ChangedFileIsDownloadedAndInstalledUnchangedIsNot()
        {
            string app = Application.StartupPath;
            // The updater works beside the running program: under the test host that folder is shared by every test run
            // of the machine, so runs take turns.
            using (var turn = TakeTurn(Path.Combine(app, "update-test.lock")))
                Run(app);
        }

        static void Run(string app)
        {
            string root = Path.Combine(Path.GetTempPath(), "upd" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Update"));
            File.WriteAllText(Path.Combine(root, "Update", "changed.txt"), "new");
            File.WriteAllText(Path.Combine(root, "Update", "same.txt"), "server copy");
            File.WriteAllText(Path.Combine(root, "Update", "version.xml"),
                "<root ID=\"2\"><File Name=\"changed.txt\" ID=\"2\" Path=\"\" Size=\"3\">new</File>" +
                "<File Name=\"same.txt\" ID=\"1\" Path=\"\" Size=\"11\">same</File></root>");
            File.WriteAllText(Path.Combine(app, "changed.txt"), "old");
            File.WriteAllText(Path.Combine(app, "same.txt"), "local copy");
            File.WriteAllText(Path.Combine(app, "version.xml"),
                "<root ID=\"1\"><File Name=\"changed.txt\" ID=\"1\" Path=\"\" Size=\"3\"/><File Name=\"same.txt\" ID=\"1\" Path=\"\" Size=\"10\"/></root>");
            int port = FreePort();
            File.WriteAllText(Path.Combine(app, "CertificateManage.xml"),
                "<root><Setup ServerIP=\"127.0.0.1:" + port + "\" ProxyServer=\"\" ProxyPort=\"\"/></root>");
            using (var server = ServeFolder(root, port))
            {
                var form = new global::Update.MainForm(new string[0]);
                Call(form, "InitDataShow", (object)null);
                var list = (System.Data.DataTable)form.GetType().GetField("dt", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal(new[] { "changed.txt" }, list.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["FileName"]).ToArray());

                // The install ends with a message box under the updater's caption: close it as a user would.
                var closer = new Thread(() => CloseMessageBoxes(form));
                closer.IsBackground = true;
                closer.Start();
                Call(form, "DownLoadFileForServer");
            }
            Assert.Equal("new", File.ReadAllText(Path.Combine(app, "changed.txt")));
            Assert.Equal("local copy", File.ReadAllText(Path.Combine(app, "same.txt")));
            foreach (var f in new[] { "changed.txt", "same.txt", "version.xml", "CertificateManage.xml" })
                File.Delete(Path.Combine(app, f));
        }

        static FileStream TakeTurn(string lockFile)
        {
            for (int i = 0; ; i++)
            {
                try { return new FileStream(lockFile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None, 1, FileOptions.DeleteOnClose); }
                catch (IOException) when (i < 600) { Thread.Sleep(100); }
            }
        }

        static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        static void CloseMessageBoxes(Form owner)
        {
            for (int i = 0; i < 200; i++)
            {
                Thread.Sleep(100);
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f != owner && f.Text == owner.Text && f.IsHandleCreated)
                        f.BeginInvoke(new Action(f.Close));
            }
        }

        static int FreePort()
        {
            var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>A plain HTTP folder server on 127.0.0.1: the update server is nothing more.</summary>
        static IDisposable ServeFolder(string root, int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext c;
                    try { c = listener.GetContext(); } catch { return; }
                    string file = Path.Combine(root, c.Request.Url.AbsolutePath.TrimStart('/'));
                    if (File.Exists(file))
                    {
                        byte[] data = File.ReadAllBytes(file);
                        c.Response.OutputStream.Write(data, 0, data.Length);
                    }
                    else
                        c.Response.StatusCode = 404;
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }
    }
}
