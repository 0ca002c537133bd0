/*
 * Drives the main Form1 window through its controls and menus the way a user would, then checks
 * the files it writes under the temporary data folder that TestData sets up. Find, Click and Menu
 * locate controls by name, and Click first brings forward every tab that holds the button.
 * SiteWithArticles builds a shared three-article site and clicks button3, whose output lands under
 * prev/, while the build tests click button1 and read hp/. Dialogs raised by a click are closed
 * through TestData.CloseDialogs, and the tests inspect the texts it returns. Read decodes each
 * page with code page 932.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WebBrowser;
using Xunit;

namespace WebBrowser.Tests
{
    /// <summary>The main window as the user drives it: preview, build, tools, cleanup.</summary>
    public class GenerationTests
    {
        // Form1 with its protected key handling reachable.
        private class Window : Form1
        {
            /// <summary>
            /// Exposes the protected ProcessDialogKey so a test can send a key combination and see
            /// whether the form claimed it by returning true.
            /// </summary>
            public bool Key(Keys keys) { return ProcessDialogKey(keys); }
        }

        internal static Control Find(Control f, string name)
        {
            // Searches the whole control tree and takes the first match, so a missing name throws
            // IndexOutOfRangeException instead of returning null.
            return f.Controls.Find(name, true)[0];
        }

        // Shows the tab the button lies on, as a user would, then clicks it.
        internal static void Click(Control f, string name)
        {
            Control button = Find(f, name);
            // Walks from the button up through every parent and selects each TabPage in its
            // TabControl, so the button is shown even inside nested tabs.
            for (Control c = button; c != null; c = c.Parent)
            {
                TabPage page = c as TabPage;
                if (page != null) ((TabControl)page.Parent).SelectedTab = page;
            }
            ((Button)button).PerformClick();
        }

        internal static ToolStripMenuItem Menu(Form f, string name)
        {
            // Looks only one level deep, at each top-level menu's direct drop-down items, and
            // returns null when no name matches.
            foreach (ToolStripMenuItem top in f.MainMenuStrip.Items)
                foreach (ToolStripItem item in top.DropDownItems)
                    if (item.Name == name) return (ToolStripMenuItem)item;
            return null;
        }

        internal static string Read(string path)
        {
            // Code page 932 is Shift_JIS, and the generated pages hold Japanese text that must be
            // decoded this way for the Contains checks to match.
            return File.ReadAllText(path, Encoding.GetEncoding(932));
        }

        // A site with three articles (two in category c1, one in c2), two to a page.
        private static void SiteWithArticles(Form1 f, bool categoryPages)
        {
            f.Show();
            f.CreateSite("s", "サイト");
            // Articles 1 and 2 go to category c1 and article 3 to c2, and each body has a CRLF so
            // the tests can see line breaks turned into <br>.
            var arr = new MTData[3];
            for (int i = 0; i < 3; i++)
            {
                arr[i] = new MTData();
                arr[i].Title = "記事" + (i + 1);
                arr[i].Body = "本文" + (i + 1) + "\r\n2行目";
                arr[i].Category = i < 2 ? "c1" : "c2";
            }
            // The articles are stored in the shared MTDataManager under the site name "s" that
            // CreateSite just made.
            MTDataManager.GetInstance().SetMTDataArray("s", arr);
            ((ComboBox)Find(f, "contentsPageNumCmb")).SelectedItem = "2";
            ((ComboBox)Find(f, "categoryPageNumCmb")).SelectedItem = "1";
            ((CheckBox)Find(f, "UseCategoryPage_chk")).Checked = categoryPages;
            // This text is later compared byte for byte with the written .htaccess.
            Find(f, "htaccess_txt").Text = "ErrorDocument 404 /404.php\r\nOptions -Indexes";
            // button3 writes the preview pages into data/prev/s/.
            Click(f, "button3");
        }

        [Fact]
        public void PreviewPagesArticlesTwoToAPage()
        {
            using (var t = new TestData())
            using (var f = new Form1())
            {
                // With two articles to a page, the three articles split into index.html (1 and 2)
                // and index01.html (3), which are joined by 次へ and 前へ links.
                SiteWithArticles(f, false);
                string index = Read(t.Data("prev/s/index.html"));
                Assert.Contains("<a href=\"contents001.html\">記事1</a>", index);
                Assert.Contains("<a href=\"contents002.html\">記事2</a>", index);
                Assert.DoesNotContain("記事3", index);
                Assert.Contains("<a href=\"index01.html\">次へ</a>", index);
                string index01 = Read(t.Data("prev/s/index01.html"));
                Assert.Contains("<a href=\"contents003.html\">記事3</a>", index01);
                Assert.Contains("<a href=\"index.html\">前へ</a>", index01);

                // Each article page links to its neighbours, and the last one, contents003, has no
                // next link.
                string second = Read(t.Data("prev/s/contents002.html"));
                // The CRLF in the body appears as <br> between the two lines.
                Assert.Matches("本文2\\s*<br>\\s*2行目", second);
                Assert.Contains("<a href=\"contents001.html\">←前</a>", second);
                Assert.Contains("<a href=\"contents003.html\">次→</a>", second);
                Assert.DoesNotContain("次→", Read(t.Data("prev/s/contents003.html")));
                Assert.Equal("ErrorDocument 404 /404.php\r\nOptions -Indexes", File.ReadAllText(t.Data("prev/s/.htaccess")));
                // No sitemap.xml is written to the preview folder.
                Assert.False(File.Exists(t.Data("prev/s/sitemap.xml")));
            }
        }

        [Fact]
        public void CategoryModeWritesCategoryPages()
        {
            using (var t = new TestData())
            using (var f = new Form1())
            {
                // With one article to a category page, c1's two articles fill category001 and
                // category002 and c2's article fills category003, so c2 links to category003.
                SiteWithArticles(f, true);
                string index = Read(t.Data("prev/s/index.html"));
                Assert.Contains("<a href=\"category001.html\">c1</a>", index);
                Assert.Contains("<a href=\"index01.html\">次へ</a>", index);
                Assert.Contains("<a href=\"category003.html\">c2</a>", Read(t.Data("prev/s/index01.html")));
                string category = Read(t.Data("prev/s/category002.html"));
                Assert.Contains("<a href=\"contents002.html\">記事2</a>", category);
                Assert.Contains("<a href=\"category001.html\">←前</a>", category);
                Assert.Contains("<a href=\"category003.html\">次→</a>", category);
                // Article pages link to their category's page as well.
                Assert.Contains("<a href=\"category003.html\">c2</a>", Read(t.Data("prev/s/contents003.html")));
            }
        }

        [Fact]
        public void BuildWritesPhpThenHtmlPages()
        {
            using (var t = new TestData())
            using (var f = new Window())
            {
                f.Show();
                f.CreateSite("s", "サイト");
                // The Rakuten and Amazon IDs are filled in so their values can be found in the
                // built PHP.
                Find(f, "rakuten_devID_txt").Text = "DEV1";
                Find(f, "rakuten_affiID_txt").Text = "AFFI1";
                ((RadioButton)Find(f, "radioButton1")).Checked = true;
                Find(f, "amazon_acsID_txt").Text = "ACS1";
                Find(f, "amazon_asoID_txt").Text = "ASSO1";
                Find(f, "amazon_sakey_txt").Text = "KEY1";
                Find(f, "amazon_keyword_txt").Text = "本";
                // Mono's TextBox breaks lines with a lone LF.
                Find(f, "txt_mosttop").Text = "TOP1\nTOP2";
                Find(f, "top_txt1").Text = "FREE1\nFREE2";
                // button1 builds the site into data/hp/s/ and reports success in a message box,
                // which CloseDialogs dismisses and captures.
                var texts = TestData.CloseDialogs(() => Click(f, "button1"));
                Assert.Contains(texts, s => s.Contains("ホームページを作成しました"));

                string php = Read(t.Data("hp/s/index.php"));
                // Lines entered with a lone LF come out as CRLF, with <br> on each line.
                Assert.Contains("TOP1<br>\r\nTOP2<br>", php);
                Assert.Contains("FREE1<br>\r\nFREE2<br>", php);
                // Reloading the first site shows the saved text normalised to CRLF.
                f.ReloadSites(0);
                Assert.Equal("TOP1\r\nTOP2", Find(f, "txt_mosttop").Text);
                // The PHP page begins with the Emoji header, and an emoji.txt is written beside
                // it.
                Assert.StartsWith(new Emoji().GetEmoji(), php);
                Assert.Contains("AFFI1", php);
                Assert.Contains("ASSO1", php);
                Assert.Contains("ads-provider.example", php);
                Assert.True(File.Exists(t.Data("hp/s/emoji.txt")));
                // The preview written by the same build does not carry the affiliate ID.
                Assert.DoesNotContain("AFFI1", Read(t.Data("prev/s/index.html")));

                // With htmlcreate_flg set to "1", a rebuild removes the earlier index.php and
                // emoji.txt and writes an index.html with no PHP in it.
                Config.GetInstance().htmlcreate_flg = "1";
                TestData.CloseDialogs(() => Click(f, "button1"));
                Assert.False(File.Exists(t.Data("hp/s/index.php")));
                Assert.False(File.Exists(t.Data("hp/s/emoji.txt")));
                string html = Read(t.Data("hp/s/index.html"));
                Assert.DoesNotContain("<?php", html);
            }
        }

        [Fact]
        public void DictionaryCodeBecomesLink()
        {
            using (var t = new TestData())
            using (var f = new Form1())
            {
                string tool = t.Root + "tool/";
                // A tool folder in which ziten.sh only has to exist, and data/param/st.ini lists a
                // word, a code and a URL on each line, separated by tabs and written in Shift_JIS.
                Directory.CreateDirectory(tool + "data/param");
                File.WriteAllText(tool + "ziten.sh", "");
                File.WriteAllText(tool + "data/param/st.ini",
                    "りんご\tringo\thttp://ziten.example/ringo.php\r\nみかん\tmikan\thttp://ziten.example/v.php?w=1\r\n",
                    Encoding.GetEncoding(932));
                Encrypt.EncryptFile(tool + "data/param/st.ini", "YOUR_SITELIST_PASSWORD");
                // GaibuPath10 points at ziten.sh, and the word list is read from data/param beside
                // it.
                Config.GetInstance().GaibuPath10 = tool + "ziten.sh";
                Config.GetInstance().ZitenID = "Z1";

                f.Show();
                f.CreateSite("s", "サイト");
                // Known codes in <%code%> markers become links, and an unknown code stays as
                // written.
                Find(f, "top_txt1").Text = "<%ringo%> <%mikan%> <%other%>";
                Click(f, "button3");
                string html = Read(t.Data("prev/s/index.html"));
                // The ID is appended after ? when the URL has no query, and after & when it
                // already has one.
                Assert.Contains("<a href=\"http://ziten.example/ringo.php?id=Z1\">りんご</a>", html);
                Assert.Contains("<a href=\"http://ziten.example/v.php?w=1&id=Z1\">みかん</a>", html);
                Assert.Contains("<%other%>", html);
            }
        }

        [Fact]
        public void EmojiHelperShowsSoftBankCodesThatHoldQuoteOrComma()
        {
            using (var t = new TestData())
            {
                // Writes the emoji helper and a page that converts two private-use characters,
                // then runs the php command-line interpreter with a SoftBank user agent and
                // compares its raw output. The test needs php on the PATH.
                var emoji = new Emoji();
                Encoding sjis = Encoding.GetEncoding(932);
                File.WriteAllText(t.Root + "emoji.txt", emoji.GetEmojiTxt(), sjis);
                File.WriteAllText(t.Root + "index.php", emoji.GetEmoji() + emoji.Convert("\uE661\uE68D"), sjis);
                var start = new System.Diagnostics.ProcessStartInfo("php", "index.php")
                    { WorkingDirectory = t.Root, UseShellExecute = false, RedirectStandardOutput = true };
                start.EnvironmentVariables["HTTP_USER_AGENT"] = "SoftBank/1.0";
                using (var php = System.Diagnostics.Process.Start(start))
                {
                    // The expected codes contain a double quote and a comma, so this checks that
                    // the helper's quoting keeps them intact.
                    Assert.Equal("\u001B$F\"\u000F\u001B$F,\u000F", php.StandardOutput.ReadToEnd());
                }
            }
        }

        [Fact]
        public void ToolMenuStartsToolOrAsksForIt()
        {
            using (var t = new TestData())
            using (var f = new Form1())
            {
                // While GaibuPath5 is unset, the menu item only shows a message asking the user to
                // set up the tool first.
                var item = Menu(f, "楽ポチToolStripMenuItem");
                var texts = TestData.CloseDialogs(() => item.PerformClick());
                Assert.Contains(texts, s => s.Contains("楽ポチの設定を行った後に"));

                string tool = t.Root + "tool/rakupochi.sh";
                Directory.CreateDirectory(t.Root + "tool");
                // The stub script is copied from the stubs folder that Repo locates.
                File.Copy(Path.Combine(Repo(), "stubs/tools/rakupochi.sh"), tool);
                Config.GetInstance().GaibuPath5 = tool;
                item.PerformClick();
                // The tool starts without blocking the click, so the test polls up to 50 times at
                // 100 ms each, about 5 seconds, for the log the stub writes.
                for (int i = 0; i < 50 && !File.Exists(t.Root + "tool/started.log"); i++) Thread.Sleep(100);
                Assert.Contains("楽ポチ started", File.ReadAllText(t.Root + "tool/started.log"));
            }
        }

        [Fact]
        public void CleanupDeletesUnlistedSitesOnly()
        {
            using (var t = new TestData())
            using (var f = new Form1())
            {
                // Only site a is registered; b has folders in hp, mt and prev plus a parameter
                // file, and hp/i belongs to no site.
                f.CreateSite("a", "A");
                foreach (string d in new[] { "hp/a", "hp/b", "hp/i", "mt/b", "prev/b", "prev/a" }) Directory.CreateDirectory(t.Data(d));
                File.WriteAllText(t.Data("param/b_config.ini.enc"), "");
                var item = Menu(f, "パラメータファイルフォルダ掃除ToolStripMenuItem");
                // Answering Yes confirms the cleanup.
                TestData.CloseDialogs(() => item.PerformClick(), DialogResult.Yes);

                Assert.False(Directory.Exists(t.Data("hp/b")));
                Assert.False(Directory.Exists(t.Data("mt/b")));
                Assert.False(Directory.Exists(t.Data("prev/b")));
                Assert.False(File.Exists(t.Data("param/b_config.ini.enc")));
                Assert.True(Directory.Exists(t.Data("hp/a")));
                // hp/i survives even though no site is named i.
                Assert.True(Directory.Exists(t.Data("hp/i")));
                // CreateSite wrote a_config.ini.enc, and it is kept.
                Assert.True(File.Exists(t.Data("param/a_config.ini.enc")));
            }
        }

        [Fact]
        public void KeysColoursEditorAndFeaturedTab()
        {
            using (var t = new TestData())
            using (var f = new Window())
            {
                f.Show();
                f.CreateSite("s", "サイト");
                var box = (TextBox)Find(f, "home_url_txt");
                box.Text = "http://example.jp/";
                f.ActiveControl = box;
                // The form handles Ctrl+A and selects all the text in the active box.
                Assert.True(f.Key(Keys.Control | Keys.A));
                Assert.Equal(box.Text.Length, box.SelectionLength);

                Find(f, "textBox6").Text = "#FF0000";
                // button19 clears textBox6 and resets panel1 to white.
                Click(f, "button19");
                Assert.Equal("", Find(f, "textBox6").Text);
                Assert.Equal(System.Drawing.Color.White, Find(f, "panel1").BackColor);

                // button15 opens a modal dialog, and confirming it with OK writes a colour as #
                // followed by six uppercase hex digits.
                TestData.CloseDialogs(() => Click(f, "button15"), DialogResult.OK);
                Assert.Matches("^#[0-9A-F]{6}$", Find(f, "top_mark_txt_color").Text);

                Find(f, "txt_mosttop").Text = "最上位\r\n2行";
                // button29 shows the top text in a dialog and leaves the text unchanged.
                var texts = TestData.CloseDialogs(() => Click(f, "button29"));
                Assert.Contains(texts, s => s.Contains("最上位\r\n2行"));
                Assert.Equal("最上位\r\n2行", Find(f, "txt_mosttop").Text);

                // btn_top switches tabControl1 to its second tab (index 1).
                Click(f, "btn_top");
                Assert.Equal(1, ((TabControl)Find(f, "tabControl1")).SelectedIndex);
            }
        }

        internal static string Repo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }
}
