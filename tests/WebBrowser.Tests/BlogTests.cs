/*
 * Tests the article store MTDataManager, which keeps each site's articles in mt/<site>/mt.txt, and
 * BlogForm's add, update and delete buttons. Article fills all twelve fields with text that could
 * confuse a line-based format, and Fields lists them in a fixed order so two records compare field
 * by field. The UI tests find controls by name, click their buttons, and answer or close the
 * message boxes that appear. Titles reads back what the store holds after each step.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WebBrowser;
using Xunit;

namespace WebBrowser.Tests
{
    public class BlogTests
    {
        private static MTData Article(string n, string body)
        {
            // The values include CRLF inside a field, a trailing CRLF, a "-----" line ending the
            // keywords and a "<%...%>" tag. The round trip must keep every one of them exactly.
            return new MTData
            {
                Author = "著者" + n, Title = "記事" + n, Category = "カテゴリ" + n, Date = "01/31/2010 03:31:05 PM",
                TitleInfo = "説明\r\n二行目" + n, CategoryInfo = "カテゴリ説明" + n + "\r\n", Body = body,
                Keywords = "キーワード" + n + "\r\n-----", Description = "概要" + n, SiteLink = "<%link" + n + "%>",
                CategoryFName = "cate" + n, ContentsFName = "contents" + n,
            };
        }

        private static string[] Fields(MTData d)
        {
            return new[] { d.Author, d.Title, d.Category, d.Date, d.TitleInfo, d.CategoryInfo, d.Body, d.Keywords,
                d.Description, d.SiteLink, d.CategoryFName, d.ContentsFName };
        }

        [Fact]
        public void StoreGivesBackEveryFieldInOrder()
        {
            using (var t = new TestData())
            {
                var manager = MTDataManager.GetInstance();
                // The first body contains lines that look like separators and a "BODY:" label. The
                // second body is empty, and the third has a leading newline, a bare LF and
                // trailing blank lines.
                var a = new[] {
                    Article("1", "一行目\r\n-----\r\n--------\r\nBODY:\r\n"),
                    Article("2", ""),
                    Article("3", "\r\n本文\nLF\r\n\r\n"),
                };
                Assert.True(manager.SetMTDataArray("site1", a));

                var b = manager.GetMTDataArray("site1");
                Assert.Equal(a.Length, b.Length);
                // Each article must come back with all twelve fields equal and in the same
                // position.
                for (int i = 0; i < a.Length; i++) Assert.Equal(Fields(a[i]), Fields(b[i]));
                // The file is read as code page 932, which shows the encoding the store writes in.
                // The header starts with "KEY: value" lines joined by CRLF.
                string file = File.ReadAllText(t.Data("mt/site1/mt.txt"), Encoding.GetEncoding(932));
                Assert.StartsWith("AUTHOR: 著者1\r\nTITLE: 記事1\r\nCATEGORY: カテゴリ1\r\nDATE: 01/31/2010 03:31:05 PM\r\n", file);

                // A site that has no stored articles gives null or an empty array; either is
                // accepted.
                var none = manager.GetMTDataArray("site2");
                Assert.True(none == null || none.Length == 0);
            }
        }

        private static BlogForm OpenForm(string dir)
        {
            var f = new BlogForm();
            f.SetDirName(dir);
            f.Show();
            return f;
        }

        private static T Find<T>(Form f, string name) where T : Control
        {
            // The true argument searches nested containers too. [0] throws if no control has that
            // name.
            return (T)f.Controls.Find(name, true)[0];
        }

        private static void Fill(Form f, string title, string body)
        {
            Find<TextBox>(f, "title_txt").Text = title;
            Find<TextBox>(f, "body_txt").Text = body;
        }

        private static string[] Titles(string dir)
        {
            // null from the store counts as no articles.
            return Array.ConvertAll(MTDataManager.GetInstance().GetMTDataArray(dir) ?? new MTData[0], d => d.Title);
        }

        /// <summary>Runs action and answers Yes to the message box it opens.</summary>
        private static void AnswerYes(Action action)
        {
            // A Windows Forms timer ticks on the UI thread while the message box runs its own
            // loop. Each tick sets Yes on the first modal form found, which closes it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form m in Application.OpenForms)
                {
                    if (m.Modal) { m.DialogResult = DialogResult.Yes; return; }
                }
            };
            timer.Start();
            // The timer is stopped and disposed in finally, so it cannot answer a later dialog.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        [Fact]
        public void FormAddsChangesAndDeletesArticles()
        {
            using (var t = new TestData())
            using (var f = OpenForm("site1"))
            {
                var list = Find<ListBox>(f, "listBox1");
                Fill(f, "最初", "本文1\r\n二行目");
                // Only the first article gets a contents file name. The next checks show it is
                // stored and that a date is filled in automatically.
                Find<TextBox>(f, "contentsFName_txt").Text = "first";
                Find<Button>(f, "add_btn").PerformClick();
                Fill(f, "二番目", "本文2");
                Find<Button>(f, "add_btn").PerformClick();
                Assert.Equal(new[] { "最初", "二番目" }, Titles("site1"));
                MTData first = MTDataManager.GetInstance().GetMTDataArray("site1")[0];
                Assert.Equal("本文1\r\n二行目", first.Body);
                Assert.Equal("first", first.ContentsFName);
                Assert.NotEqual("", first.Date);

                list.SelectedIndex = 0;
                Find<TextBox>(f, "title_txt").Text = "変更";
                // Updating the selected first article changes its title. It must keep the contents
                // file name stored for it.
                Find<Button>(f, "update_btn").PerformClick();
                Assert.Equal(new[] { "変更", "二番目" }, Titles("site1"));
                Assert.Equal("first", MTDataManager.GetInstance().GetMTDataArray("site1")[0].ContentsFName);

                list.SelectedIndex = 1;
                // Delete asks for confirmation. AnswerYes answers Yes, so the second article is
                // removed from both the store and the list box.
                AnswerYes(() => Find<Button>(f, "delete_btn").PerformClick());
                Assert.Equal(new[] { "変更" }, Titles("site1"));
                Assert.Single(list.Items);
            }
        }

        [Fact]
        public void FormRefusesEmptyTitleUnansweredDeleteAndSiteWithoutName()
        {
            using (var t = new TestData())
            using (var f = OpenForm("site1"))
            {
                Fill(f, "記事", "本文");
                Find<Button>(f, "add_btn").PerformClick();

                // A title of only a space counts as empty and is refused.
                Fill(f, " ", "本文2");
                var texts = TestData.CloseDialogs(() => Find<Button>(f, "add_btn").PerformClick());
                Assert.Contains(texts, s => s.Contains("タイトルを入力してください。"));
                Find<ListBox>(f, "listBox1").SelectedIndex = 0;
                // CloseDialogs closes the confirmation without answering Yes, so the article
                // stays.
                texts = TestData.CloseDialogs(() => Find<Button>(f, "delete_btn").PerformClick());
                Assert.Contains(texts, s => s.Contains("「記事」を削除しますか？"));
                Assert.Equal(new[] { "記事" }, Titles("site1"));

                // A form given an empty site name cannot save. It shows an error and its list box
                // stays empty.
                using (var g = OpenForm(""))
                {
                    Fill(g, "記事", "本文");
                    texts = TestData.CloseDialogs(() => Find<Button>(g, "add_btn").PerformClick());
                    Assert.Contains(texts, s => s.Contains("記事を保存できませんでした。"));
                    Assert.Empty(Find<ListBox>(g, "listBox1").Items);
                }
            }
        }
    }
}
