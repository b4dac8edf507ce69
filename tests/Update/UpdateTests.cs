/*
 * Runs the Update.exe updater end to end against a folder served over HTTP on 127.0.0.1. A temp
 * tree holds the server side (root/Update, with a newer version.xml and the files) and an app
 * folder with the local version.xml, the settings file and copies of Update.exe and the
 * System.*.dll files. A driver, compiled at run time into the app folder, loads the updater, runs
 * its entry point and clicks through its forms from a background thread. The test starts the
 * driver under mono, reads the file list the driver prints, waits for a clean exit, and then
 * checks which local files were replaced.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Microsoft.CSharp;
using Xunit;

namespace Tests.Update
{
    /// <summary>Update's job: the online update of the certificate-print folder, against a folder served on 127.0.0.1.</summary>
    public class UpdateTests
    {
        // The updater works on the folder of the program that runs it, so it runs here in a process of its own, started
        // from a folder of its own: this driver starts it through its Main and takes the user's place (the list, then
        // "安装", then the closing message); the process's exit code tells whether it ended cleanly.
        const string Driver = @"
using System; using System.Linq; using System.Reflection; using System.Threading; using System.Windows.Forms;
static class Driver
{
    [STAThread]
    static void Main()
    {
        Assembly update = Assembly.LoadFrom(Application.StartupPath + ""/Update.exe"");
        bool installing = false;
        new Thread(() => { for (;;) { Thread.Sleep(100); foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            if (f.IsHandleCreated) f.BeginInvoke(new Action(() => {
                var list = f.GetType().GetField(""dt"", BindingFlags.NonPublic | BindingFlags.Instance);
                if (list == null) f.Close();
                else if (list.GetValue(f) != null && !installing)
                {
                    installing = true;
                    Console.WriteLine(string.Join("","", ((System.Data.DataTable)list.GetValue(f)).Rows.Cast<System.Data.DataRow>().Select(r => (string)r[""FileName""])));
                    ((Button)f.Controls.Find(""button1"", true)[0]).PerformClick();
                }
            })); } }) { IsBackground = true }.Start();
        update.EntryPoint.Invoke(null, new object[] { new string[0] });
        Thread.Sleep(1000);
    }
}";

        [Fact]
        public void ChangedFileIsDownloadedAndInstalledUnchangedIsNot()
        {
            // A fresh GUID-named root per run keeps runs apart, and File.Copy below would fail on
            // existing files otherwise.
            string root = Path.Combine(Path.GetTempPath(), "upd" + Guid.NewGuid().ToString("N"));
            string app = Path.Combine(root, "app");
            Directory.CreateDirectory(Path.Combine(root, "Update"));
            Directory.CreateDirectory(app);
            File.WriteAllText(Path.Combine(root, "Update", "changed.txt"), "new");
            File.WriteAllText(Path.Combine(root, "Update", "same.txt"), "server copy");
            // Server list: changed.txt moves from ID 1 to ID 2, while same.txt keeps ID 1 although
            // its size and text differ. The test expects only changed.txt to be offered, so the
            // decision rests on the ID.
            File.WriteAllText(Path.Combine(root, "Update", "version.xml"),
                "<root ID=\"2\"><File Name=\"changed.txt\" ID=\"2\" Path=\"\" Size=\"3\">new</File>" +
                "<File Name=\"same.txt\" ID=\"1\" Path=\"\" Size=\"11\">same</File></root>");
            File.WriteAllText(Path.Combine(app, "changed.txt"), "old");
            File.WriteAllText(Path.Combine(app, "same.txt"), "local copy");
            // The local list matches the server's IDs except for changed.txt. Its same.txt size of
            // 10 matches the local copy's text.
            File.WriteAllText(Path.Combine(app, "version.xml"),
                "<root ID=\"1\"><File Name=\"changed.txt\" ID=\"1\" Path=\"\" Size=\"3\"/><File Name=\"same.txt\" ID=\"1\" Path=\"\" Size=\"10\"/></root>");
            int port = Loopback.FreePort();
            // ServerIP holds host:port with no scheme. It points at the port that ServeFolder
            // listens on below.
            File.WriteAllText(Path.Combine(app, "CertificateManage.xml"),
                "<root><Setup ServerIP=\"127.0.0.1:" + port + "\" ProxyServer=\"\" ProxyPort=\"\"/></root>");
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // "Update.exe*" also picks up files next to the executable whose names start with it,
            // such as a config file.
            foreach (string pattern in new[] { "Update.exe*", "System.*.dll" })
                foreach (string file in Directory.GetFiles(bin, pattern))
                    File.Copy(file, Path.Combine(app, Path.GetFileName(file)));
            // The driver is written into the app folder, so its Application.StartupPath is that
            // folder; that is where it loads Update.exe from and where the updater works.
            var options = new CompilerParameters(new[] { "System.dll", "System.Core.dll", "System.Data.dll", "System.Xml.dll", "System.Windows.Forms.dll" },
                Path.Combine(app, "Driver.exe")) { GenerateExecutable = true };
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(options, Driver);
            // CompilerResults.Errors holds warnings as well as errors, so even a warning fails the
            // test here.
            Assert.Empty(built.Errors);

            string listed;
            // The server is started before the driver, so the updater's first request finds it
            // listening.
            using (ServeFolder(root, port))
            using (var run = Process.Start(new ProcessStartInfo("mono", "Driver.exe")
                { WorkingDirectory = app, UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // The first line the driver prints is the comma-joined FileName list from the
                // updater's dt table. ReadLine returns null if the process ends without printing
                // it.
                listed = run.StandardOutput.ReadLine();
                // One minute at most. A hang fails here instead of blocking the test run.
                Assert.True(run.WaitForExit(60000));
                Assert.Equal(0, run.ExitCode);
            }
            Assert.Equal("changed.txt", listed);
            Assert.Equal("new", File.ReadAllText(Path.Combine(app, "changed.txt")));
            // same.txt keeps the local text even though the server holds a different file under
            // that name.
            Assert.Equal("local copy", File.ReadAllText(Path.Combine(app, "same.txt")));
            // Reached only when every assertion passed, so a failed run leaves its temp tree
            // behind.
            Directory.Delete(root, true);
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
                    // GetContext throws once the listener is closed by disposal. The catch ends
                    // the thread quietly.
                    try { c = listener.GetContext(); } catch { return; }
                    // The leading slash is trimmed so that Path.Combine does not treat the path as
                    // rooted. For example, /Update/version.xml maps to root/Update/version.xml.
                    // AbsolutePath is still URL-escaped, so only plain names map this way.
                    string file = Path.Combine(root, c.Request.Url.AbsolutePath.TrimStart('/'));
                    if (File.Exists(file))
                    {
                        byte[] data = File.ReadAllBytes(file);
                        c.Response.OutputStream.Write(data, 0, data.Length);
                    }
                    else
                        c.Response.StatusCode = 404;
                    // Close sends the response, either the file bytes or the empty 404 answer.
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
            // HttpListener is returned as IDisposable. Disposing it closes the listener, which
            // ends the serving thread through the catch above.
            return listener;
        }
    }
}
