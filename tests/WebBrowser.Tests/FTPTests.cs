/*
 * Runs FTPForm's upload against a real FTP server started as a Python child process. FtpServer
 * starts that process, reads the port it prints and waits until the port accepts connections. Open
 * loads site "site" and fills the form's boxes, and Upload clicks the button and returns the texts
 * of the dialogs it closed. Across the four tests, uploaded bytes are compared with the server's
 * files, and a wrong password, an empty host, the default user value and the password-off option
 * are each checked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using WebBrowser;
using Xunit;

namespace WebBrowser.Tests
{
    public class FTPTests
    {
        /// <summary>
        /// Debian's pyftpdlib on 127.0.0.1 and a free port, user "site" / "secret", home = Home.
        /// Dispose kills it; it also quits by itself when the test process (its stdin) goes away.
        /// </summary>
        private class FtpServer : IDisposable
        {
            /// <summary>
            /// Binding port 0 lets the system pick a free port, which the script prints for the C#
            /// side to read. A background thread exits the process once stdin reaches end of file.
            /// A failed login is answered without delay because auth_failed_timeout is 0.
            /// </summary>
            private const string Script =
                "import os, sys, threading\n" +
                "from pyftpdlib.authorizers import DummyAuthorizer\n" +
                "from pyftpdlib.handlers import FTPHandler\n" +
                "from pyftpdlib.servers import FTPServer\n" +
                "a = DummyAuthorizer()\n" +
                "a.add_user('site', 'secret', sys.argv[1], perm='elradfmwMT')\n" +
                "FTPHandler.authorizer = a\n" +
                "FTPHandler.auth_failed_timeout = 0\n" +
                "s = FTPServer(('127.0.0.1', 0), FTPHandler)\n" +
                "threading.Thread(target=lambda: (sys.stdin.read(), os._exit(0)), daemon=True).start()\n" +
                "print(s.address[1], flush=True)\n" +
                "s.serve_forever(handle_exit=False)\n";

            /// <summary>
            /// Each server gets its own temporary folder, so parallel or leftover runs do not share
            /// files.
            /// </summary>
            private readonly string root = Path.GetTempPath() + "wbftp-" + Guid.NewGuid().ToString("N") + "/";
            private readonly Process process;
            public readonly string Home;
            public readonly int Port;

            public FtpServer()
            {
                Home = root + "home/";
                Directory.CreateDirectory(Home);
                File.WriteAllText(root + "server.py", Script);
                // The paths are quoted so a temp folder containing spaces still parses.
                // Redirecting stdin keeps the pipe the script watches open until the test process
                // ends.
                process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "\"" + root + "server.py\" \"" + Home + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                });
                try
                {
                    // Waits up to 20 s for the first output line, the port number.
                    var line = process.StandardOutput.ReadLineAsync();
                    Assert.True(line.Wait(20000), "FTP server did not start");
                    Port = int.Parse(line.Result);
                    // Tries to connect up to 101 times, 100 ms apart (about 10 s), and rethrows
                    // the last SocketException when i reaches 100.
                    for (int i = 0; ; i++)
                    {
                        try { using (new TcpClient("127.0.0.1", Port)) break; }
                        catch (SocketException) { if (i == 100) throw; System.Threading.Thread.Sleep(100); }
                    }
                }
                catch (Exception)
                {
                    // A constructor that throws means using never calls Dispose, so the process
                    // and folder are cleaned up here before rethrowing.
                    Dispose();
                    throw;
                }
            }

            public void Dispose()
            {
                // Cleanup errors are swallowed so they never replace the test's own result.
                try
                {
                    if (!process.HasExited) process.Kill();
                    process.WaitForExit(5000);
                }
                catch (Exception) { }
                try { Directory.Delete(root, true); } catch (Exception) { }
            }
        }

        // Opens the dialog for site "site" as Form1 does, with fresh settings, and fills the boxes.
        private static FTPForm Open(string host, string user, string password)
        {
            // The site is loaded before the form is created so the form starts from fresh
            // settings. The remote folder "/www/m" makes uploads land in Home + "www/m/".
            SiteConfig.GetInstance().Load("site");
            var f = new FTPForm();
            f.SetDirName("site");
            f.Show();
            Find<TextBox>(f, "ftpHost_txt").Text = host;
            Find<TextBox>(f, "ftpUser_txt").Text = user;
            Find<TextBox>(f, "ftpPassword_txt").Text = password;
            Find<TextBox>(f, "ftpDir_txt").Text = "/www/m";
            return f;
        }

        private static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        private static List<string> Upload(FTPForm f)
        {
            return TestData.CloseDialogs(() => Find<Button>(f, "upload_btn").PerformClick());
        }

        [Fact]
        public void UploadSendsBuiltSiteByteForByte()
        {
            using (var t = new TestData())
            using (var server = new FtpServer())
            {
                // Seed 1 makes the file contents the same on every run.
                var random = new Random(1);
                var files = new Dictionary<string, byte[]>();
                foreach (string name in new[] { "index.html", "image/top.jpg", "image/icon.gif", "sub/page.php" })
                {
                    var bytes = new byte[3000];
                    random.NextBytes(bytes);
                    files[name] = bytes;
                    Directory.CreateDirectory(Path.GetDirectoryName(t.Data("hp/site/" + name)));
                    File.WriteAllBytes(t.Data("hp/site/" + name), bytes);
                }

                var f = Open("127.0.0.1:" + server.Port, "site", "secret");
                // Passive mode is switched on for this upload.
                Find<CheckBox>(f, "ftpPassive_chk").Checked = true;
                var texts = Upload(f);
                f.Close();

                // The count of 4 matches the four files written, and each one must arrive
                // byte-for-byte at the same relative path.
                Assert.Contains(texts, s => s.Contains("4件のファイルをアップロードしました"));
                foreach (var file in files)
                {
                    Assert.Equal(file.Value, File.ReadAllBytes(server.Home + "www/m/" + file.Key));
                }
            }
        }

        [Fact]
        public void WrongPasswordShowsErrorAndSendsNothing()
        {
            using (var t = new TestData())
            using (var server = new FtpServer())
            {
                Directory.CreateDirectory(t.Data("hp/site"));
                File.WriteAllText(t.Data("hp/site/index.html"), "x");

                var f = Open("127.0.0.1:" + server.Port, "site", "wrong");
                var texts = Upload(f);
                f.Close();

                // The error reports 0 files sent, and the server's home folder stays empty.
                Assert.Contains(texts, s => s.StartsWith("エラー:") && s.Contains("(0件送信済み)"));
                Assert.Empty(Directory.GetFileSystemEntries(server.Home));
            }
        }

        [Fact]
        public void EmptyOrHintSettingIsRefused()
        {
            using (var t = new TestData())
            {
                // An empty host is refused before any connection is tried.
                var f = Open("", "site", "secret");
                Assert.Contains(Upload(f), s => s.Contains("ＦＴＰサーバ名を入力して下さい"));

                // The user box still holds the hint from SiteConfig.
                Find<TextBox>(f, "ftpHost_txt").Text = "127.0.0.1";
                // A fresh SiteConfig's ftpUser is the default hint text, which is refused as if no
                // user were given.
                Find<TextBox>(f, "ftpUser_txt").Text = new SiteConfig().ftpUser;
                Assert.Contains(Upload(f), s => s.Contains("ＦＴＰユーザ名を入力して下さい"));
                f.Close();
            }
        }

        [Fact]
        public void PasswordOffKeepsPasswordOutOfSavedFile()
        {
            using (var t = new TestData())
            {
                var f = Open("127.0.0.1", "site", "secret");
                // With password-off checked, closing the form saves the site without the password.
                // The in-memory settings still hold it.
                Find<CheckBox>(f, "ftppassword_off_chk").Checked = true;
                f.Close();

                var saved = new SiteConfig();
                saved.Load("site");
                Assert.Equal("127.0.0.1", saved.ftpHost);
                Assert.Equal("", saved.ftpPassword);
                Assert.Equal("secret", SiteConfig.GetInstance().ftpPassword);
            }
        }
    }
}
