/*
 * Tests the template editor HtmlTempForm, the settings dialog EmojiForm and the SoundForm switch.
 * The mode number given to SetMode picks which SiteConfig template is edited. OK saves the site;
 * reset fills in the base template; cancel keeps the old value and writes nothing. The EmojiForm
 * tests check that OK saves to Config and cancel does not, and that SetFocus focuses the box for a
 * tool number. Wav builds a short sound file so Sound.Play has something to play.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using WebBrowser;
using Xunit;

namespace WebBrowser.Tests
{
    public class DialogTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        [Fact]
        public void TemplateEditIsSavedWithTheSiteAndResetGivesTheDefault()
        {
            using (var t = new TestData())
            {
                // Made before the load below puts a new SiteConfig behind GetInstance.
                var form = new HtmlTempForm();
                SiteConfig.GetInstance().Load("site1");
                form.SetMode("site1", 1);
                form.Show();
                Find<TextBox>(form, "temp_txt").Text = "<p>a</p>\r\n<p>b</p>";
                Click(form, "ok_btn");

                // The text's CRLF is stored as "%%RN%%".
                Assert.Equal("<p>a</p>%%RN%%<p>b</p>", SiteConfig.GetInstance().htmlTemp_top);
                // A separate SiteConfig loaded from disk proves that OK saved the site.
                var saved = new SiteConfig();
                saved.Load("site1");
                Assert.Equal("<p>a</p>%%RN%%<p>b</p>", saved.htmlTemp_top);

                form = new HtmlTempForm();
                form.SetMode("site1", 1);
                form.Show();
                Click(form, "reset_btn");
                Click(form, "ok_btn");
                // Reset followed by OK stores the base template, with CRLF converted to "%%RN%%".
                Assert.Equal(saved.htmlTemp_top_Base.Replace("\r\n", "%%RN%%"), SiteConfig.GetInstance().htmlTemp_top);
            }
        }

        [Fact]
        public void EachModeShowsItsOwnTemplateAndCancelKeepsIt()
        {
            using (var t = new TestData())
            {
                var sc = SiteConfig.GetInstance();
                sc.htmlTemp_top = "top%%RN%%x";
                sc.htmlTemp_detail = "detail%%RN%%x";
                sc.htmlTemp_s4_PP = "404%%RN%%x";
                sc.htmlTemp_s5_PP = "sitemap%%RN%%x";
                sc.htmlTemp_PP = "pp%%RN%%x";
                sc.htmlTemp_About = "about%%RN%%x";
                sc.htmlTemp_s6_PP = "contact%%RN%%x";
                // Each mode number maps to one template field: 1 top, 2 detail, 10 404, 11
                // sitemap, 12 pp, 13 about, 14 contact. The stored "%%RN%%" appears in the box as
                // CRLF.
                foreach (var m in new[] { (1, "top"), (2, "detail"), (10, "404"), (11, "sitemap"), (12, "pp"), (13, "about"), (14, "contact") })
                {
                    using (var form = new HtmlTempForm())
                    {
                        form.SetMode("site1", m.Item1);
                        Assert.Equal(m.Item2 + "\r\nx", Find<TextBox>(form, "temp_txt").Text);
                    }
                }

                var edit = new HtmlTempForm();
                edit.SetMode("site1", 13);
                edit.Show();
                Find<TextBox>(edit, "temp_txt").Text = "changed";
                Click(edit, "reset_btn");
                Click(edit, "cancel_btn");
                // Cancel after an edit and a reset leaves the field unchanged and writes no site
                // file.
                Assert.Equal("about%%RN%%x", sc.htmlTemp_About);
                Assert.False(File.Exists(t.Data("param/site1_config.ini.enc")));
            }
        }

        [Fact]
        public void SettingsOkIsSavedAndCancelIsNot()
        {
            using (var t = new TestData())
            {
                var config = Config.GetInstance();
                // GaibuPath6 is saved beforehand and not typed into the form. The expected list
                // shows that OK keeps it.
                config.GaibuPath6 = "/opt/seo.exe";
                config.Save();

                var form = new EmojiForm();
                form.Show();
                Find<TextBox>(form, "SaveHPDir_txt").Text = "/srv/hp";
                Find<RadioButton>(form, "html_rb").Checked = true;
                Find<CheckBox>(form, "imgalt_chk").Checked = true;
                Find<TextBox>(form, "ZitenID_txt").Text = "z1";
                Find<TextBox>(form, "GaibuPath5_txt").Text = "/opt/t5.exe";
                Find<TextBox>(form, "GaibuPath7_txt").Text = "/opt/t7.exe";
                Find<TextBox>(form, "GaibuPath9_txt").Text = "/opt/t9.exe";
                Find<TextBox>(form, "GaibuPath10_txt").Text = "/opt/t10.exe";
                Click(form, "ok_btn");

                config.Reload();
                // The HTML radio button and the image alt check box are stored as the flag "1".
                Assert.Equal(new[] { "/srv/hp", "1", "1", "z1", "/opt/t5.exe", "/opt/seo.exe", "/opt/t7.exe", "/opt/t9.exe", "/opt/t10.exe" },
                    new[] { config.SaveHPDir, config.htmlcreate_flg, config.imgalt_flg, config.ZitenID, config.GaibuPath5, config.GaibuPath6, config.GaibuPath7, config.GaibuPath9, config.GaibuPath10 });

                form = new EmojiForm();
                form.Show();
                Find<RadioButton>(form, "php_rb").Checked = true;
                Find<TextBox>(form, "ZitenID_txt").Text = "z2";
                // Cancel changes neither the in-memory Config nor the saved file, as the reload
                // confirms.
                Click(form, "cancel_btn");
                Assert.Equal("z1", config.ZitenID);
                config.Reload();
                Assert.Equal(new[] { "1", "z1" }, new[] { config.htmlcreate_flg, config.ZitenID });
            }
        }

        [Fact]
        public void SetFocusFocusesTheToolOfTheMenuItem()
        {
            using (var t = new TestData())
            {
                // Tool numbers 6 to 10 map to boxes GaibuPath5, 6, 7, 9 and 10, so there is no
                // mapping to GaibuPath8.
                foreach (var m in new[] { (6, "GaibuPath5_txt"), (7, "GaibuPath6_txt"), (8, "GaibuPath7_txt"), (9, "GaibuPath9_txt"), (10, "GaibuPath10_txt") })
                {
                    using (var form = new EmojiForm())
                    {
                        form.SetFocus(m.Item1);
                        form.Show();
                        // DoEvents lets the form process its pending messages after Show, before
                        // ActiveControl is checked.
                        Application.DoEvents();
                        Assert.Same(Find<TextBox>(form, m.Item2), form.ActiveControl);
                    }
                }
            }
        }

        [Fact]
        public void SoundOffStopsPlay()
        {
            using (var t = new TestData())
            {
                // The sound file goes under t.Root in sounds/1.wav, the path Play(1) is expected
                // to use.
                Directory.CreateDirectory(t.Root + "sounds");
                File.WriteAllBytes(t.Root + "sounds/1.wav", Wav());
                var sound = Sound.GetInstance();
                Assert.True(sound.Play(1));

                var form = new SoundForm();
                form.Show();
                Find<RadioButton>(form, "off_rb").Checked = true;
                Click(form, "ok_btn");
                // Once off is saved, Play returns false, and the stored flag is "0".
                Assert.False(sound.Play(1));
                Config.GetInstance().Reload();
                Assert.Equal("0", Config.GetInstance().sound_flg);
            }
        }

        /// <summary>A tenth of a second of silence: 8-bit mono PCM at 8000 Hz.</summary>
        private static byte[] Wav()
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms, Encoding.ASCII);
            // 800 samples of 8-bit mono at 8000 Hz last 0.1 s.
            int n = 800;
            // The RIFF size 36 + n counts the 4-byte "WAVE" tag, the 24-byte fmt chunk and the
            // 8-byte data header, plus n data bytes.
            w.Write("RIFF".ToCharArray()); w.Write(36 + n); w.Write("WAVE".ToCharArray());
            // The fmt chunk is 16 bytes: format 1 (PCM), 1 channel, sample rate 8000, byte rate
            // 8000 × 1 × 1 = 8000, block align 1, 8 bits per sample.
            w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)1);
            w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
            w.Write("data".ToCharArray()); w.Write(n);
            // 128 is the midpoint for unsigned 8-bit samples, so every sample is silent.
            for (int i = 0; i < n; i++) w.Write((byte)128);
            w.Flush();
            return ms.ToArray();
        }
    }
}
