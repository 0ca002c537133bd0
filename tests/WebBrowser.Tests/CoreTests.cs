/*
 * Covers the core storage pieces: file encryption, Config and MySite persistence, the EditForm2
 * text dialog, SiteConfig and its numbered variants, and a site created in Form1 coming back in a
 * new window. Most tests write values, save, clear or reload, and compare. In the reloaded values,
 * CRLF in a setting comes back as "%%RN%%". A site with no settings file gives the defaults, yet
 * GetInstance still returns the same object.
 */
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using WebBrowser;
using Xunit;

namespace WebBrowser.Tests
{
    public class CoreTests
    {
        [Fact]
        public void EncryptRoundTripAndWrongPassword()
        {
            using (var t = new TestData())
            {
                string path = t.Root + "a.ini";
                File.WriteAllText(path, "title=テスト");
                // EncryptFile writes path + ".enc". The plain file is then deleted by hand, so the
                // decrypt below must create it again.
                Encrypt.EncryptFile(path, "pw");
                File.Delete(path);
                Assert.DoesNotContain("title", File.ReadAllText(path + ".enc"));

                // A wrong password throws CryptographicException and leaves no plain file behind.
                Assert.Throws<CryptographicException>(() => Encrypt.DecryptFile(path + ".enc", "other"));
                Assert.False(File.Exists(path));

                Encrypt.DecryptFile(path + ".enc", "pw");
                Assert.Equal("title=テスト", File.ReadAllText(path));
            }
        }

        [Fact]
        public void ConfigAndSiteListComeBackAfterSave()
        {
            using (var t = new TestData())
            {
                Config config = Config.GetInstance();
                config.devID = "dev1";
                config.adsense = "<a href=x>ad</a>%%RN%%2";
                config.Save();
                MySite.GetInstance().Add("b", "サイトB");
                MySite.GetInstance().Add("a", "サイトA");
                // Config is saved only in encrypted form; no plain config.ini appears.
                Assert.False(File.Exists(t.Data("config.ini")));

                config.Reload();
                MySite.GetInstance().Load();
                Assert.Equal("dev1", config.devID);
                Assert.Equal("<a href=x>ad</a>%%RN%%2", config.adsense);
                // free_version was never set here, so "1" is its default after reload.
                Assert.Equal("1", config.free_version);
                // The site list keeps insertion order, "b" before "a", rather than sorting.
                Assert.Equal(new object[] { "b", "a" }, MySite.GetInstance().siteArrayList.ToArray());
                Assert.Equal("サイトA", MySite.GetInstance().siteHashTable["a"]);
            }
        }

        [Fact]
        public void EditForm2KeepsTextOnCancelAndTakesItOnOk()
        {
            using (var f = new EditForm2())
            {
                f.SetData("old", 10);
                f.Show();
                var box = (TextBox)f.Controls.Find("textBox1", true)[0];
                // SetData's second argument becomes the text box's MaxLength.
                Assert.Equal(10, box.MaxLength);
                box.Text = "new";
                ((Button)f.Controls.Find("cancelButton", true)[0]).PerformClick();
                // Cancel discards the edited text and keeps the value passed to SetData.
                Assert.Equal("old", f.text_data);
            }
            using (var f = new EditForm2())
            {
                f.SetData("old", 10);
                f.Show();
                f.Controls.Find("textBox1", true)[0].Text = "new\r\nline";
                ((Button)f.Controls.Find("okButton", true)[0]).PerformClick();
                Assert.Equal("new\r\nline", f.text_data);
            }
        }

        [Fact]
        public void SiteConfigSaveLoadCopyReplace()
        {
            using (var t = new TestData())
            {
                SiteConfig sc = SiteConfig.GetInstance();
                sc.Load("s1");
                sc.title = "タイトル1";
                sc.htmlTemp_top = "<html>\r\n<%サイトタイトル%>\r\n</html>";
                sc.Save("s1");
                // Save writes only the encrypted file and leaves no plain one.
                Assert.True(File.Exists(t.Data("param/s1_config.ini.enc")));
                Assert.False(File.Exists(t.Data("param/s1_config.ini")));

                // FileCopy copies s1's saved file to s2. Clearing title before loading s2 proves
                // the value comes from the copy.
                sc.FileCopy("s1", "s2");
                sc.title = "";
                sc.Load("s2");
                Assert.Equal("タイトル1", sc.title);
                // A value loaded from disk holds "%%RN%%" where the saved text had CRLF.
                Assert.Equal("<html>%%RN%%<%サイトタイトル%>%%RN%%</html>", sc.htmlTemp_top);

                // IsReplaceOK refuses key names such as title, IsComment and ftpHost, and accepts
                // values.
                Assert.False(sc.IsReplaceOK("title"));
                Assert.False(sc.IsReplaceOK("IsComment"));
                Assert.False(sc.IsReplaceOK("ftpHost"));
                Assert.True(sc.IsReplaceOK("タイトル1"));
                // Replace rewrites only s2's file, so s1 keeps the old title.
                sc.Replace("s2", "タイトル1", "新タイトル");
                sc.Load("s2");
                Assert.Equal("新タイトル", sc.title);
                sc.Load("s1");
                Assert.Equal("タイトル1", sc.title);

                // A site with no file: this object gets the defaults, and the shared one stays.
                sc.Load("none");
                Assert.Same(sc, SiteConfig.GetInstance());
                Assert.Equal("ﾎﾑﾍﾟﾀｲﾄﾙ", sc.title);
            }
        }

        [Fact]
        public void OtherSiteConfigsRoundTrip()
        {
            using (var t = new TestData())
            {
                // A value holding '=' loads whole; a site with no file gives this object the defaults.
                SiteConfig2 c2 = SiteConfig2.GetInstance();
                // The htaccess value contains '=', so loading must split each line at the first
                // '=' only.
                c2.title = "二"; c2.htaccess = "RewriteRule ^a$ b.php?x=1";
                c2.Save("x"); c2.title = ""; c2.Load("x");
                Assert.Equal("二", SiteConfig2.GetInstance().title);
                Assert.Equal("RewriteRule ^a$ b.php?x=1", c2.htaccess);
                c2.Load("none");
                Assert.Equal("ﾎﾑﾍﾟﾀｲﾄﾙ", c2.title);
                Assert.Same(c2, SiteConfig2.GetInstance());

                SiteConfig3 c3 = SiteConfig3.GetInstance();
                c3.title = "三"; c3.htaccess = "a=b";
                // The copy is loaded from "y", showing that SiteConfig3.FileCopy carried both
                // values over.
                c3.Save("x"); c3.FileCopy("x", "y"); c3.title = ""; c3.Load("y");
                Assert.Equal("三", SiteConfig3.GetInstance().title);
                Assert.Equal("a=b", c3.htaccess);
                c3.Load("none");
                Assert.Equal("ﾎﾑﾍﾟﾀｲﾄﾙ", c3.title);
                Assert.Same(c3, SiteConfig3.GetInstance());

                SiteConfig4 c4 = SiteConfig4.GetInstance();
                c4.title = "四"; c4.Save("x");
                c4.Replace("x", "四", "よん");
                c4.Load("x");
                Assert.Equal("よん", SiteConfig4.GetInstance().title);
                // Replace on a site with no file must not swap out the shared instance.
                c4.Replace("none", "よん", "x");
                Assert.Same(c4, SiteConfig4.GetInstance());
            }
        }

        [Fact]
        public void CreatedSiteComesBackInNewWindow()
        {
            using (var t = new TestData())
            {
                // These global values are expected to show up in the new window's boxes after a
                // restart.
                Config.GetInstance().afiID = "affi";
                Config.GetInstance().secret_access_key = "KEY/ab==";
                using (var f = new Form1())
                {
                    f.Show();
                    Assert.True(f.CreateSite("mysite", "私のサイト"));
                    // A second CreateSite with the same name fails and shows at least one message.
                    Assert.False(TestData.CloseDialogs(() => Assert.False(f.CreateSite("mysite", "x"))).Count == 0);
                    f.Controls.Find("top_txt1", true)[0].Text = "特集\r\n2行";
                    f.Controls.Find("image1_txt", true)[0].Text = "http://img.example/i.php?id=7";
                    // button1 saves the window's boxes into the site settings; its message box is
                    // closed.
                    TestData.CloseDialogs(() => ((Button)f.Controls.Find("button1", true)[0]).PerformClick());
                }
                // The list is reloaded so the second window sees the created site as it starts.
                MySite.GetInstance().Load();
                using (var f = new Form1())
                {
                    Assert.Equal("特集\r\n2行", f.Controls.Find("top_txt1", true)[0].Text);
                    Assert.Equal("affi", f.Controls.Find("rakuten_affiID_txt", true)[0].Text);
                    Assert.Equal("KEY/ab==", f.Controls.Find("amazon_sakey_txt", true)[0].Text);
                    Assert.Equal("http://img.example/i.php?id=7", f.Controls.Find("image1_txt", true)[0].Text);
                    Assert.Equal("私のサイト", SiteConfig.GetInstance().title);
                }
            }
        }
    }
}
