/*
 * Checks DataConvert.IsCheck, which moves files from the old layout into the data folder at
 * startup. With nothing old present it returns 2 and creates no data folder. When the current
 * directory holds an old config.ini.enc and old folders, answering Yes moves them under data and
 * returns 1.
 */
using System.IO;
using System.Windows.Forms;
using WebBrowser;
using Xunit;

namespace WebBrowser.Tests
{
    public class StartTests
    {
        [Fact]
        public void IsCheckWithNoOldFileLeavesDataAlone()
        {
            using (var t = new TestData())
            {
                Assert.Equal(2, DataConvert.GetInstance().IsCheck());
                Assert.False(Directory.Exists(t.Data("")));
            }
        }

        [Fact]
        public void IsCheckMovesOldLayoutIntoData()
        {
            using (var t = new TestData())
            {
                string old = t.Root + "old/";
                Directory.CreateDirectory(old + "hp/s");
                Directory.CreateDirectory(old + "param");
                string cwd = Directory.GetCurrentDirectory();
                // Saving with configPath set to old writes old/data/config.ini.enc, and moving
                // that file up a level recreates the old layout.
                Config.GetInstance().configPath = old;
                Config.GetInstance().ZitenID = "z1";
                Config.GetInstance().Save();
                File.Move(old + "data/config.ini.enc", old + "config.ini.enc");
                Config.GetInstance().configPath = t.Root;
                Config.GetInstance().Reload();
                try
                {
                    // The old folder is made the current directory for IsCheck, and finally
                    // restores the previous one so later tests are unaffected.
                    Directory.SetCurrentDirectory(old);
                    int result = 0;
                    TestData.CloseDialogs(() => result = DataConvert.GetInstance().IsCheck(), DialogResult.Yes);
                    Assert.Equal(1, result);
                }
                finally
                {
                    Directory.SetCurrentDirectory(cwd);
                }
                Assert.True(File.Exists(t.Data("config.ini.enc")));
                Assert.False(File.Exists(old + "config.ini.enc"));
                Assert.True(Directory.Exists(t.Data("hp/s")));
                Assert.True(Directory.Exists(t.Data("param")));
                // The moved config has been loaded, so its ZitenID is seen.
                Assert.Equal("z1", Config.GetInstance().ZitenID);
            }
        }
    }
}
