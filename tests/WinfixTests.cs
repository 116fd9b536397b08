/*
 * Drives Winfix's forms inside the test process and checks what they leave in the seed files the
 * stubs read and write, in the registry and in the hosts file. Each test gets a new temporary
 * folder, holding copies of stubs/seed, as its current directory, because the stubs open their
 * files by relative name. Dispose disposes the open forms and deletes the folder. Parallel runs
 * are off because the tests share the current directory, PATH, the registry and
 * Application.OpenForms.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using teszttt;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Winfix.Tests
{
    // Each test runs Winfix in a working folder seeded as stubs/start seeds run/, with stubs/ first on PATH.
    public class WinfixTests : IDisposable
    {
        /// <summary>
        /// The backup check searches the working folder for names that begin with this path, so the
        /// test treats it as a file name inside that folder, where backslashes are ordinary name
        /// characters.
        /// </summary>
        private const string Hosts = @"C:\Windows\System32\drivers\etc\hosts";
        private readonly string root;
        private readonly string folder;

        public WinfixTests()
        {
            root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                // BaseDirectory ends with a separator, which is trimmed first; otherwise
                // GetDirectoryName of "/a/bin/" would give "/a/bin" again instead of "/a".
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            string stubs = Path.Combine(root, "stubs");
            // The environment belongs to the process, so this check keeps later tests from
            // prepending stubs again.
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(stubs))
            {
                Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            }
            folder = Path.Combine(Path.GetTempPath(), "winfix-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Path.Combine(stubs, "seed")))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            // OpenForms is copied with ToList first, since disposing a form removes it from that
            // collection during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Environment.CurrentDirectory = root;
            Directory.Delete(folder, true);
        }

        [Fact]
        public void MainWindowOpensAsProgramOpensIt()
        {
            Form shown = null;
            bool hasIcon = false, hasRegion = false;
            string[] rows = null;
            EventHandler idle = null;
            // The entry point below does not return while the main form is open, so the checks run
            // from the first Idle event of its message loop. The handler unsubscribes itself so it
            // runs once, and closing the form lets the entry point return.
            idle = (sender, e) =>
            {
                Application.Idle -= idle;
                shown = Application.OpenForms["Form1"];
                hasIcon = shown.Icon != null && shown.Icon.Width > 0;
                hasRegion = shown.Region != null;
                // Keeps only the texts of visible controls, so the assertion below also fails if
                // any of the six is hidden or out of order.
                rows = new[] { "label2", "label6", "label3", "button1", "button3", "button4" }
                    .Select(name => Find<Control>(shown, name)).Where(control => control.Visible).Select(control => control.Text).ToArray();
                shown.Close();
            };
            Application.Idle += idle;

            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);

            Assert.True(hasIcon);
            Assert.True(hasRegion);
            Assert.Equal(new[] { "Optimize Windows 10 :", "Block ads and telemetry :", "Delete bloatware :", "Apply", "Apply", "Open" }, rows);
        }

        [Fact]
        public void PictureAtTheBottomRightOpensHelp()
        {
            Form1 form1 = Show();

            // PictureBox has no PerformClick, so its protected OnClick is called through
            // reflection to raise Click.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<PictureBox>(form1, "pictureBox4"), new object[] { EventArgs.Empty });

            Form form2 = Application.OpenForms["Form2"];
            Assert.True(form2.Visible);
            Assert.Contains("Delete bloatware", Find<Label>(form2, "label2").Text);
        }

        [Fact]
        public void DeleteBloatwareDeletesTheCheckedApps()
        {
            Form1 form1 = Show();
            Button open = Find<Button>(form1, "button4");
            string[] apps = File.ReadAllLines("appx.txt");

            open.PerformClick();
            Form form3 = Application.OpenForms["Form3"];
            CheckedListBox list = Find<CheckedListBox>(form3, "checkedListBox1");
            Button delete = Find<Button>(form3, "button1");
            // The list shows the part before the first '_': a line "A_1_x64" appears as "A".
            Assert.Equal(apps.Select(app => app.Split('_')[0]), list.Items.Cast<string>());
            Assert.False(open.Enabled);

            delete.PerformClick();
            Assert.Equal(apps, File.ReadAllLines("appx.txt"));

            list.SetItemChecked(1, true);
            list.SetItemChecked(3, true);
            delete.PerformClick();
            // Checking indices 1 and 3 leaves 0, 2, 4 and 5, and the whole file is compared, so
            // the seed must hold exactly six packages.
            string[] left = { apps[0], apps[2], apps[4], apps[5] };
            Assert.Equal(left, File.ReadAllLines("appx.txt"));
            Assert.Equal(left.Select(app => app.Split('_')[0]), list.Items.Cast<string>());
            Assert.True(Find<Label>(form3, "label2").Visible);

            // Closing Form3 runs its FormClosed handler, which enables Form1's button4 again and
            // sets its text back to Open.
            form3.Close();
            Assert.True(open.Enabled);
            Assert.Equal("Open", open.Text);
        }

        [Fact]
        public void OptimizeWritesTheRegistryStopsServicesAndDisablesTasks()
        {
            // DeleteValue with false ignores a missing value, so these lines clear what an earlier
            // run may have left, and the checks below prove this click wrote the values.
            Registry.CurrentUser.CreateSubKey(@"System\GameConfigStore").DeleteValue("GameDVR_Enabled", false);
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\DataCollection").DeleteValue("AllowTelemetry", false);
            Registry.LocalMachine.CreateSubKey(@"Software\Policies\Microsoft\Windows\SettingSync").DeleteValue("DisableSettingSync", false);
            Form1 form1 = Show();

            Find<Button>(form1, "button1").PerformClick();

            Assert.Equal(0, Registry.CurrentUser.OpenSubKey(@"System\GameConfigStore").GetValue("GameDVR_Enabled"));
            Assert.Equal(0, Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Policies\Microsoft\Windows\DataCollection").GetValue("AllowTelemetry"));
            Assert.Equal(2, Registry.LocalMachine.OpenSubKey(@"Software\Policies\Microsoft\Windows\SettingSync").GetValue("DisableSettingSync"));
            Assert.All(File.ReadAllLines("services.txt"), line => Assert.EndsWith(" Stopped", line));
            AssertTasksDisabled();
            Assert.True(Find<Label>(form1, "label4").Visible);
        }

        [Fact]
        public void OptimizeGoesOnPastAServiceThatIsNotThere()
        {
            // Drops the DiagTrack line, so the service stub throws InvalidOperationException when
            // that service is looked up; the other services must still end up stopped and the
            // tasks disabled.
            File.WriteAllLines("services.txt", File.ReadAllLines("services.txt").Where(line => !line.StartsWith("DiagTrack ")));
            Form1 form1 = Show();

            Find<Button>(form1, "button1").PerformClick();

            Assert.All(File.ReadAllLines("services.txt"), line => Assert.EndsWith(" Stopped", line));
            AssertTasksDisabled();
            Assert.True(Find<Label>(form1, "label4").Visible);
        }

        [Fact]
        public void BlockAdsReplacesTheHostsFileWithBothLists()
        {
            string[] lists = { "0.0.0.0 ads.example.com\n", "0.0.0.0 telemetry.example.org\n" };
            File.WriteAllText(Hosts, "127.0.0.1 localhost\n");
            int port = 8700 + new Random().Next(1000);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            // Reaches the program's settings singleton through reflection and points both list
            // URLs at the local listener.
            SettingsBase settings = (SettingsBase)typeof(Form1).Assembly.GetType("Winfix.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["HostsUrl"] = "http://127.0.0.1:" + port + "/first";
            settings["SpyBlockerUrl"] = "http://127.0.0.1:" + port + "/second";
            Form1 form1 = Show();
            Button apply = Find<Button>(form1, "button3");

            // Nothing listens yet, as with no network: the button comes back and nothing is shown as done.
            apply.PerformClick();
            Assert.True(apply.Enabled);
            Assert.Equal("Apply", apply.Text);
            Assert.False(Find<Label>(form1, "label9").Visible);

            listener.Start();
            // Serves exactly two requests, then ends: path /first gets lists[0] and any other path
            // gets lists[1].
            new Thread(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes(lists[context.Request.Url.AbsolutePath == "/first" ? 0 : 1]);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }).Start();
            apply.PerformClick();

            // The download and write may finish after the click returns, so the file is polled
            // first.
            Wait(() => File.Exists(Hosts) && File.ReadAllText(Hosts) == lists[0] + lists[1]);
            Assert.Equal(lists[0] + lists[1], File.ReadAllText(Hosts));
            // Backups are named after the hosts path plus a space and digits; any number of them
            // is accepted, as long as each holds the original content.
            string[] backups = Directory.GetFiles(".", "C:*hosts *");
            Assert.NotEmpty(backups);
            Assert.All(backups, backup =>
            {
                Assert.Matches(@"hosts \d+$", backup);
                Assert.Equal("127.0.0.1 localhost\n", File.ReadAllText(backup));
            });
            Assert.True(Find<Label>(form1, "label9").Visible);
            listener.Close();
        }

        private static Form1 Show()
        {
            Form1 form1 = new Form1();
            form1.Show();
            Application.DoEvents();
            return form1;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; Single throws unless exactly one control has the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void AssertTasksDisabled()
        {
            // Tasks may be disabled after the click returns, so the file is polled first; the
            // assertion then names any line still not disabled.
            Wait(() => File.ReadAllLines("tasks.txt").All(line => line.EndsWith(" Disabled")));
            Assert.All(File.ReadAllLines("tasks.txt"), line => Assert.EndsWith(" Disabled", line));
        }

        private static void Wait(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Pumps the message loop between checks so work on the UI thread can go on; after 30
            // seconds it returns without failing, leaving the caller's assertion to fail.
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }
    }
}
