/*
 * Checks that the initial-values menu item shows the current Config (with "%%RN%%" shown as a line
 * break), and that CMInitForm's button30, confirmed with Yes, saves the form's values. In that
 * save, devID and afiID come back empty, the typed association ID is stored, "\n" in the second ad
 * box becomes "%%RN%%" in adsense2, and adsense is left as it was.
 */
using System.Windows.Forms;
using WebBrowser;
using Xunit;

namespace WebBrowser.Tests
{
    public class CMInitTests
    {
        [Fact]
        public void InitialValuesLoadEditResetAndSave()
        {
            using (var t = new TestData())
            using (var main = new Form1())
            {
                Config config = Config.GetInstance();
                config.devID = "DEV";
                config.afiID = "AFFI";
                config.adsense = "line1%%RN%%line2";
                // The stored "%%RN%%" appears as CRLF in the message.
                var texts = TestData.CloseDialogs(() =>
                    GenerationTests.Menu(main, "初期値設定ToolStripMenuItem").PerformClick());
                Assert.Contains(texts, s => s.Contains("DEV") && s.Contains("line1\r\nline2"));

                var form = new CMInitForm();
                form.SetForm(main);
                form.Show();
                GenerationTests.Find(form, "amazon_asoID_txt").Text = "ASSO";
                GenerationTests.Find(form, "php2_txt").Text = "a\nb";
                // CloseDialogs answers Yes to the confirmation button30 opens.
                TestData.CloseDialogs(() => GenerationTests.Click(form, "button30"), DialogResult.Yes);
                form.Close();

                // Reload reads the saved file, so the checks show what the button wrote to disk.
                config.Reload();
                Assert.Equal("", config.devID);
                Assert.Equal("", config.afiID);
                Assert.Equal("ASSO", config.assoID);
                Assert.Equal("a%%RN%%b", config.adsense2);
                Assert.Equal("line1%%RN%%line2", config.adsense);
            }
        }
    }
}
