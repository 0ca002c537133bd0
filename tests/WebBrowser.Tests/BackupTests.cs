/*
 * Checks that BackupForm saves the data folder to a zip and puts it back, and that Form1's site
 * maintenance (create, copy, remove, replace) reaches disk. Config, MySite and SiteConfig are
 * shared singletons, so each test sets values, saves, and then reloads them or opens a new window
 * before checking. This shows what was written to disk rather than what is still held in memory.
 * Every test runs inside a TestData scope and builds its paths from t.Root and t.Data. Snapshot
 * and Zip support the refusal test: one fingerprints the data folder and the other builds
 * hand-made archives.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using WebBrowser;
using Xunit;

namespace WebBrowser.Tests
{
    /// <summary>Backup save/restore (BackupForm) and the main window's site maintenance.</summary>
    public class BackupTests
    {
        [Fact]
        public void BackupThenChangeThenRestoreGivesSavedDataBack()
        {
            using (var t = new TestData())
            {
                // Form1 is shown and handed to the backup form with setForm1. Without it, the
                // check at the end that the window reloaded site a would have no window to look
                // at.
                var form1 = new Form1();
                form1.Show();
                var backup = new BackupForm();
                backup.setForm1(form1);
                // The value is saved before SaveBackup so that the zip captures "saved" from disk.
                // Otherwise only the in-memory copy would hold it.
                Config.GetInstance().devID = "saved";
                Config.GetInstance().Save();
                form1.CreateSite("a", "A");
                Assert.True(backup.SaveBackup(t.Root + "b.zip"));

                // Both the global setting and the site list are changed after the backup, so the
                // restore has to undo each of them.
                Config.GetInstance().devID = "changed";
                Config.GetInstance().Save();
                form1.CreateSite("b", "B");
                Assert.True(backup.Restore(t.Root + "b.zip"));

                Assert.Equal("saved", Config.GetInstance().devID);
                Assert.Equal(new object[] { "a" }, MySite.GetInstance().siteArrayList.ToArray());
                Assert.True(File.Exists(t.Data("param/a_config.ini.enc")));
                // Restore replaces the data folder rather than merging into it. Site b's settings
                // file, created after the backup, must be gone.
                Assert.False(File.Exists(t.Data("param/b_config.ini.enc")));
                Assert.Equal("A", SiteConfig.GetInstance().title); // the main window loaded site a again
                backup.Dispose();
                form1.Dispose();
            }
        }

        [Fact]
        public void RestoreRefusesFilesThatAreNotBackupsAndKeepsTheData()
        {
            using (var t = new TestData())
            {
                // The starting data is saved so that Snapshot has real files to compare after each
                // refused restore.
                Config.GetInstance().devID = "keep";
                Config.GetInstance().Save();
                MySite.GetInstance().Add("a", "A");
                string before = Snapshot(t);
                var backup = new BackupForm();

                // Plain text under a .zip name, so it is not an archive at all.
                File.WriteAllText(t.Root + "text.zip", "not a zip");
                // A valid archive whose entries sit at the top level, not under data/ as in the
                // other two archives.
                Zip(t.Root + "foreign.zip", "site.ini.enc", "param/a_config.ini.enc");
                // The second entry's path climbs two folders up. The check after the loop confirms
                // that nothing was written outside the data folder.
                Zip(t.Root + "escape.zip", "data/site.ini.enc", "data/../../evil.txt");
                // Zip stores entries uncompressed, so "ORIGINAL" appears literally in the archive
                // bytes. Overwriting it with the 8-byte "DAMAGED!" keeps every size and header
                // intact, but the checksum no longer matches. Encoding.ASCII turns each byte into
                // exactly one char, so the string index equals the byte offset.
                Zip(t.Root + "damaged.zip", "data/site.ini.enc");
                byte[] bytes = File.ReadAllBytes(t.Root + "damaged.zip");
                int at = Encoding.ASCII.GetString(bytes).IndexOf("ORIGINAL");
                Encoding.ASCII.GetBytes("DAMAGED!").CopyTo(bytes, at);
                File.WriteAllBytes(t.Root + "damaged.zip", bytes);

                foreach (string name in new[] { "text.zip", "foreign.zip", "escape.zip", "damaged.zip" })
                {
                    // ok starts true, so the assertion proves that Restore itself returned false.
                    // CloseDialogs returns the texts of the message boxes it closed.
                    bool ok = true;
                    var texts = TestData.CloseDialogs(() => ok = backup.Restore(t.Root + name));
                    Assert.False(ok, name);
                    Assert.Contains(texts, s => s.Contains("バックアップファイルではありません"));
                    // The data folder must be byte-for-byte unchanged after every refused file,
                    // not only after the first one.
                    Assert.Equal(before, Snapshot(t));
                }
                Assert.False(File.Exists(t.Root + "evil.txt"));
                // The working folder "restore.tmp" must not be left behind after failed restores.
                Assert.False(Directory.Exists(t.Root + "restore.tmp"));
                backup.Dispose();
            }
        }

        [Fact]
        public void CopiedSiteLoadsWithTheSourceValues()
        {
            using (var t = new TestData())
            {
                var form1 = new Form1();
                form1.Show();
                // Site a is created while devID is "source". devID is then set to "default", so b
                // would show "default" if CopySite built it from defaults instead of copying a.
                Config.GetInstance().devID = "source";
                form1.CreateSite("a", "A");
                Config.GetInstance().devID = "default"; // a new site would get this one
                Assert.True(form1.CopySite("b", "B"));
                // The window is disposed and the list reloaded from disk, so the checks see only
                // what was saved.
                form1.Dispose();

                MySite.GetInstance().Load();
                Assert.Equal(new object[] { "a", "b" }, MySite.GetInstance().siteArrayList.ToArray());
                SiteConfig.GetInstance().Load("b");
                Assert.Equal("source", SiteConfig.GetInstance().devID);
                Assert.Equal("B", SiteConfig.GetInstance().title);
            }
        }

        [Fact]
        public void RemovedSiteIsGoneAfterRestartButItsParamFileStays()
        {
            using (var t = new TestData())
            {
                var form1 = new Form1();
                form1.Show();
                form1.CreateSite("a", "A");
                form1.CreateSite("b", "B");
                // The removal must survive a reload from disk, yet a's encrypted settings file is
                // deliberately kept.
                form1.RemoveSite("a");
                form1.Dispose();

                MySite.GetInstance().Load();
                Assert.Equal(new object[] { "b" }, MySite.GetInstance().siteArrayList.ToArray());
                Assert.False(MySite.GetInstance().siteHashTable.ContainsKey("a"));
                Assert.True(File.Exists(t.Data("param/a_config.ini.enc")));
            }
        }

        [Fact]
        public void ReplaceChangesTheValueInTheSiteSettings()
        {
            using (var t = new TestData())
            {
                var form1 = new Form1();
                form1.Show();
                form1.CreateSite("a", "旧タイトル");
                // Replace swaps a value stored in site a's settings file. Reloading a afterwards
                // proves that the new title was saved.
                Assert.True(form1.ReplaceSite("旧タイトル", "新タイトル"));
                form1.Dispose();

                SiteConfig.GetInstance().Load("a");
                Assert.Equal("新タイトル", SiteConfig.GetInstance().title);
            }
        }

        [Fact]
        public void MaintenanceRefusesAKeyNameReplaceAndACopyOntoAUsedName()
        {
            using (var t = new TestData())
            {
                var form1 = new Form1();
                form1.Show();
                form1.CreateSite("a", "A");
                form1.CreateSite("b", "B");

                bool ok = true;
                // "title" is a key name, not a value, so replacing it is refused. Site b's title
                // is then checked to confirm that nothing was rewritten.
                var texts = TestData.CloseDialogs(() => ok = form1.ReplaceSite("title", "x"));
                Assert.False(ok);
                Assert.Contains(texts, s => s.Contains("「title」は置換できません"));
                SiteConfig.GetInstance().Load("b");
                Assert.Equal("B", SiteConfig.GetInstance().title);

                // Copying onto the existing name "a" is refused. The reload shows a keeps its name
                // "A" and the list still counts 2 sites.
                texts = TestData.CloseDialogs(() => ok = form1.CopySite("a", "X"));
                Assert.False(ok);
                Assert.Contains(texts, s => s.Contains("既に使われています"));
                MySite.GetInstance().Load();
                Assert.Equal("A", MySite.GetInstance().siteHashTable["a"]);
                Assert.Equal(2, MySite.GetInstance().siteArrayList.Count);
                form1.Dispose();
            }
        }

        // Every file under data with its contents, to see that nothing changed.
        private static string Snapshot(TestData t)
        {
            // Paths are sorted so the order GetFiles returns does not matter. Any added, removed
            // or changed file alters the joined string, because each entry carries the file's full
            // contents in Base64.
            return string.Join("|", Directory.GetFiles(t.Data(""), "*", SearchOption.AllDirectories)
                .OrderBy(f => f)
                .Select(f => f + ":" + Convert.ToBase64String(File.ReadAllBytes(f))));
        }

        // A zip whose entries each hold the stored (uncompressed) text "ORIGINAL".
        private static void Zip(string path, params string[] names)
        {
            using (var zip = new ZipOutputStream(File.Create(path)))
            {
                foreach (string name in names)
                {
                    // Stored (uncompressed) entries are required by the damaged-archive case,
                    // which searches the raw bytes for "ORIGINAL".
                    zip.PutNextEntry(new ZipEntry(name) { CompressionMethod = CompressionMethod.Stored });
                    byte[] b = Encoding.ASCII.GetBytes("ORIGINAL");
                    zip.Write(b, 0, b.Length);
                }
            }
        }
    }
}
