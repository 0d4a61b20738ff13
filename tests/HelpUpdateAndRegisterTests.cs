/*
 * Checks the help file's location, the update check against a one-shot local HTTP listener, its
 * failure when nothing answers, and the Register menu item. The update tests point the
 * UpdateCheckUrl setting at the listener before each check. The register test types a key into the
 * dialog and expects it to be refused.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Ixrilia.Imaging.Common;
using Ixrilia.Imaging.HelpSystem;
using Licensing;
using Xunit;

namespace Ixrilia.Imaging.Tests
{
    public class HelpUpdateAndRegisterTests
    {
        [Fact]
        public void HelpFileIsWhereHelpManagerPoints()
        {
            // HelpNamespace uses backslashes, which are swapped for the platform's separator so
            // the path also resolves where '/' separates folders.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HelpManager.Instance.Provider.HelpNamespace.Replace('\\', Path.DirectorySeparatorChar));

            Assert.Contains("/photometis.html", Encoding.ASCII.GetString(File.ReadAllBytes(path)));
        }

        /// <summary>
        /// Serves the given version text on 127.0.0.1 while the check runs.
        /// </summary>
        private static bool CheckAgainst(string servedVersion, string runningVersion, out string latestVersion)
        {
            // Picking a port from 18000 to 18999 at random makes a clash with a listener left by
            // an earlier run less likely.
            int port = 18000 + new Random().Next(1000);
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // The thread answers exactly one request with the version and a newline, so Join
                // below returns once the check has fetched it.
                Thread server = new Thread(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] body = Encoding.ASCII.GetBytes(servedVersion + "\n");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });
                server.Start();
                Properties.Main.Default["UpdateCheckUrl"] = "http://127.0.0.1:" + port + "/version.txt";

                CheckUpdateHelper helper = new CheckUpdateHelper();
                bool newer = helper.CheckUpdate(runningVersion);
                server.Join();
                latestVersion = helper.LatestVersion;
                return newer;
            }
        }

        [Fact]
        public void UpdateCheckComparesVersions()
        {
            string latest;
            Assert.True(CheckAgainst("1.2.0.0", "1.0.0.0", out latest));
            Assert.Equal("1.2.0.0", latest);

            // An equal version is not newer, yet LatestVersion still reports what was served.
            Assert.False(CheckAgainst("1.0.0.0", "1.0.0.0", out latest));
            Assert.Equal("1.0.0.0", latest);
        }

        [Fact]
        public void UpdateCheckFailsWhereNothingAnswers()
        {
            // Nothing is expected to listen on port 1, so the request fails.
            Properties.Main.Default["UpdateCheckUrl"] = "http://127.0.0.1:1/version.txt";

            Assert.Throws<WebException>(() => new CheckUpdateHelper().CheckUpdate("1.0.0.0"));
        }

        [Fact]
        public void RegisterStaysOpenAndRefusesAKey()
        {
            TestHelpers.OnUiThread(() =>
            {
                using (PhotoManager window = TestHelpers.OpenMainWindow(TestHelpers.PhotoFolder()))
                {
                    ToolStripMenuItem help = TestHelpers.Get<ToolStripMenuItem>(window, "helpToolStripMenuItem");
                    help.PerformClick();
                    Assert.True(TestHelpers.Get<ToolStripMenuItem>(window, "registerToolStripMenuItem").Enabled);

                    string status = null;
                    TestHelpers.WhenShown<RegistrationDialog>(
                        () => TestHelpers.Get<ToolStripMenuItem>(window, "registerToolStripMenuItem").PerformClick(),
                        dialog =>
                        {
                            dialog.KeyTxt.Text = "AAAA-BBBB-CCCC";
                            dialog.RegisterBtn.PerformClick();
                            status = dialog.StatusLbl.Text;
                            dialog.Close();
                        });

                    Assert.Contains("refused", status);
                    // Even after a key was entered, the copy still reports as unregistered.
                    Assert.False(Program.PhotometisTrial.CheckRegister());
                    window.Close();
                }
            });
        }
    }
}
