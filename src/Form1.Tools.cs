/*
 * Holds part of the main form's event handlers and the text helpers they use. Most launcher menus
 * read a configured program path: if it is empty or the file is missing, they show a notice and
 * open EmojiForm; otherwise they either hand an existing process's window to WakeupWindow or start
 * the program. Template and edit buttons open modal dialogs on a directory or text box and call
 * Preview once the dialog closes, so the result shows. A cleanup menu deletes folders and
 * parameter files under saveDir whose names are not keys in mySite.siteHashTable. The string
 * helpers turn line breaks into br tags, except after list and table tags, and rewrite .php
 * targets in local anchors to .html.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;

using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

using System.Text;// for StringBuilder

using System.Reflection; // バージョンアップ用
using System.Runtime.InteropServices; // バージョンアップ用 IsIconic
using System.Diagnostics;

using System.Data.SqlTypes;
using System.Xml.XPath;


namespace WebBrowser
{
    /// <summary>
    /// フォーム１
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        // 楽ポチ起動 メニュー
        private void 楽ポチToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty or missing configured file ends the handler after a notice and an EmojiForm
            // dialog. The SetFocus argument differs per launcher (6 here), and nothing is started
            // on this path.
            string fileName = config.GaibuPath5;
            if ("".Equals(fileName) || !File.Exists(fileName))
            {
                MessageBox.Show("楽ポチの設定を行った後に、Ctr+F7キーで起動できます", "確認");

                EmojiForm form = new EmojiForm();
                form.StartPosition = FormStartPosition.CenterScreen;
                form.SetFocus(6);
                form.ShowDialog(this);
                form.Dispose();
                return;
            }

            try
            {
                // When GetPreviousProcess returns a process, only its MainWindowHandle is passed
                // to WakeupWindow and no new process starts. Otherwise the configured file is
                // started with its own folder as the working directory, so relative paths it opens
                // resolve beside it.
                Process prevProcess = this.GetPreviousProcess();
                if (prevProcess != null)
                {
                    WakeupWindow(prevProcess.MainWindowHandle);
                }
                else
                {
                    Process p01 = new Process();
                    p01.StartInfo.WorkingDirectory =
                        System.IO.Path.GetDirectoryName(fileName);
                    p01.StartInfo.FileName = fileName;
                    p01.Start();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or the start is shown as its message and not
                // rethrown, so the menu handler always returns normally.
                MessageBox.Show(ex.Message);
            }
        } // 楽ポチ起動 メニュー

        // ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙ メニュー
        private void ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the launcher above, reading GaibuPath6 and passing 7 to SetFocus.
            string fileName = config.GaibuPath6;
            if ("".Equals(fileName) || !File.Exists(fileName))
            {
                MessageBox.Show("ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙの設定を行った後に、Ctr+F8キーで起動できます", "確認");

                EmojiForm form = new EmojiForm();
                form.StartPosition = FormStartPosition.CenterScreen;
                form.SetFocus(7);
                form.ShowDialog(this);
                form.Dispose();
                return;
            }

            try
            {
                Process prevProcess = this.GetPreviousProcess();
                if (prevProcess != null)
                {
                    WakeupWindow(prevProcess.MainWindowHandle);
                }
                else
                {
                    Process p01 = new Process();
                    p01.StartInfo.WorkingDirectory =
                        System.IO.Path.GetDirectoryName(fileName);
                    p01.StartInfo.FileName = fileName;
                    p01.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } // ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙ メニュー

        // ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙ メニュー
        private void ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the launcher above, reading GaibuPath7 and passing 8 to SetFocus.
            string fileName = config.GaibuPath7;
            if ("".Equals(fileName) || !File.Exists(fileName))
            {
                MessageBox.Show("ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙの設定を行った後に、Ctr+F9キーで起動できます", "確認");

                EmojiForm form = new EmojiForm();
                form.StartPosition = FormStartPosition.CenterScreen;
                form.SetFocus(8);
                form.ShowDialog(this);
                form.Dispose();
                return;
            }

            try
            {
                Process prevProcess = this.GetPreviousProcess();
                if (prevProcess != null)
                {
                    WakeupWindow(prevProcess.MainWindowHandle);
                }
                else
                {
                    Process p01 = new Process();
                    p01.StartInfo.WorkingDirectory =
                        System.IO.Path.GetDirectoryName(fileName);
                    p01.StartInfo.FileName = fileName;
                    p01.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } // ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙ メニュー

        // ダイアログキーのキーイベント
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Ctrl+A is handled here because a single-line TextBox does not select all on it by
            // itself; every other key, and Ctrl+A on any other control type, falls through to the
            // base handling.
            switch (keyData)
            {
                case (Keys.A | Keys.Control):
                    if (this.ActiveControl is TextBox)
                    {
                        TextBox tb = (TextBox)this.ActiveControl;
                        // Selecting from 0 over the full Text length selects the whole content;
                        // for an empty box the length is 0 and nothing visible changes.
                        tb.SelectionStart = 0;
                        tb.SelectionLength = tb.Text.Length;
                        // Returning true marks the key as consumed so the base class does not
                        // process it again.
                        return true;
                    }
                    break;
            } // end switch
            return base.ProcessDialogKey(keyData);
        }

        // 音設定
        private void 音設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sound settings dialog is modal and disposed right after it closes; nothing is
            // read back from it here.
            SoundForm form = new SoundForm();
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog(this);
            form.Dispose();
        }

        // 404ﾃﾝﾌﾟﾚｰﾄ編集
        private void button74_Click(object sender, EventArgs e)
        {
            // Each template button plays sound 101 and opens HtmlTempForm on DirName with its own
            // mode number (10 to 14 in these handlers). Preview runs only after the modal dialog
            // closes, so saved template changes show in the preview.
            sound.Play(101);
            HtmlTempForm form = new HtmlTempForm();
            form.SetMode(this.DirName, 10);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog(this);
            form.Dispose();
            Preview();
        } // 404ﾃﾝﾌﾟﾚｰﾄ編集

        // サイトマップページ テンプレ編集
        private void button75_Click(object sender, EventArgs e)
        {
            sound.Play(101);
            HtmlTempForm form = new HtmlTempForm();
            form.SetMode(this.DirName, 11);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog(this);
            form.Dispose();
            Preview();
        } // サイトマップページ テンプレ編集

        // プライバシーポリシー テンプレ編集
        private void button76_Click(object sender, EventArgs e)
        {
            sound.Play(101);
            HtmlTempForm form = new HtmlTempForm();
            form.SetMode(this.DirName, 12);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog(this);
            form.Dispose();
            Preview();
        } // プライバシーポリシー テンプレ編集

        // 当サイトについて テンプレ編集
        private void button77_Click(object sender, EventArgs e)
        {
            sound.Play(101);
            HtmlTempForm form = new HtmlTempForm();
            form.SetMode(this.DirName, 13);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog(this);
            form.Dispose();
            Preview();
        } // 当サイトについて テンプレ編集

        // ｺﾝﾀｸﾄページ テンプレ編集
        private void button78_Click(object sender, EventArgs e)
        {
            sound.Play(101);
            HtmlTempForm form = new HtmlTempForm();
            form.SetMode(this.DirName, 14);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog(this);
            form.Dispose();
            Preview();
        } // ｺﾝﾀｸﾄページ テンプレ編集

        // 特集ページの編集
        private void btn_top_Click(object sender, EventArgs e)
        {
            // Clearing the selection and putting the caret at position 0 before switching to tab 1
            // means the page text opens at its start with nothing highlighted.
            top_txt1.SelectionLength = 0;
            top_txt1.SelectionStart = 0;
            tabControl1.SelectedIndex = 1;
        } // 特集ページの編集

        // ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙ メニュー
        private void ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the other launchers, reading GaibuPath9 and passing 9 to SetFocus.
            string fileName = config.GaibuPath9;
            if ("".Equals(fileName) || !File.Exists(fileName))
            {
                MessageBox.Show("ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙの設定を行った後に、Ctr+F10キーで起動できます", "確認");

                EmojiForm form = new EmojiForm();
                form.StartPosition = FormStartPosition.CenterScreen;
                form.SetFocus(9);
                form.ShowDialog(this);
                form.Dispose();
                return;
            }

            try
            {
                Process prevProcess = this.GetPreviousProcess();
                if (prevProcess != null)
                {
                    WakeupWindow(prevProcess.MainWindowHandle);
                }
                else
                {
                    Process p01 = new Process();
                    p01.StartInfo.WorkingDirectory =
                        System.IO.Path.GetDirectoryName(fileName);
                    p01.StartInfo.FileName = fileName;
                    p01.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } // ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙ メニュー

        // ナナコ辞典 メニュー
        private void ナナコ辞典ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the other launchers, reading GaibuPath10 and passing 10 to SetFocus.
            string fileName = config.GaibuPath10;
            if ("".Equals(fileName) || !File.Exists(fileName))
            {
                MessageBox.Show("ナナコ辞典の設定を行った後に、Ctr+F11キーで起動できます", "確認");

                EmojiForm form = new EmojiForm();
                form.StartPosition = FormStartPosition.CenterScreen;
                form.SetFocus(10);
                form.ShowDialog(this);
                form.Dispose();
                return;
            }

            try
            {
                Process prevProcess = this.GetPreviousProcess();
                if (prevProcess != null)
                {
                    WakeupWindow(prevProcess.MainWindowHandle);
                }
                else
                {
                    Process p01 = new Process();
                    p01.StartInfo.WorkingDirectory =
                        System.IO.Path.GetDirectoryName(fileName);
                    p01.StartInfo.FileName = fileName;
                    p01.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } // ナナコ辞典 メニュー

        // バックアップ保存 メニュー
        private void バックアップ保存復元ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BackupForm form = new BackupForm();
            form.StartPosition = FormStartPosition.CenterScreen;
            // setForm1 hands this form to the dialog before ShowDialog, so the dialog can reach
            // this form's state while it is open.
            form.setForm1(this);
            form.ShowDialog(this);
            form.Dispose();
        } // バックアップ保存 メニュー

        // パラメータファイルフォルダ掃除 メニュー
        private void パラメータファイルフォルダ掃除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes. Deletion cannot be undone, hence the
            // prompt to take a backup first.
            if (MessageBox.Show(
                "パラメータファイル・フォルダ掃除の掃除を行います。\r\n\r\n" +
                "必ず、バックアップをとってから行って下さい。\r\n\r\n" +
                "実行しますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    string dir  = null;
                    string[] strs = null;
                    string str = null;

                    // Each subfolder of hp whose name is not a key in siteHashTable is deleted
                    // recursively, except one named "i", which is always kept. Example: with keys
                    // "s1" and "s2", folders s1, s2 and i stay and s3 is removed with all its
                    // contents.
                    dir = this.saveDir + "/hp/";
                    if (Directory.Exists(dir))
                    {
                        strs = Directory.GetDirectories(dir);

                        for (int i = 0; i < strs.Length; i++)
                        {
                            str = Path.GetFileName(strs[i]);
                            object o =
                                this.mySite.siteHashTable[str];
                            if (o == null)
                            {
                                if (!"i".Equals(str))
                                {
                                    Directory.Delete(strs[i], true);
                                }
                            }
                        } // end for
                    }

                    // The mt folder follows the same rule as hp: unknown subfolders go, "i" and
                    // known site keys stay.
                    dir = this.saveDir + "/mt/";
                    if (Directory.Exists(dir))
                    {
                        strs = Directory.GetDirectories(dir);

                        for (int i = 0; i < strs.Length; i++)
                        {
                            str = Path.GetFileName(strs[i]);
                            object o =
                                this.mySite.siteHashTable[str];
                            if (o == null)
                            {
                                if (!"i".Equals(str))
                                {
                                    Directory.Delete(strs[i], true);
                                }
                            }
                        } // end for
                    }

                    // The prev folder follows the same rule as hp and mt.
                    dir = this.saveDir + "/prev/";
                    if (Directory.Exists(dir))
                    {
                        strs = Directory.GetDirectories(dir);

                        for (int i = 0; i < strs.Length; i++)
                        {
                            str = Path.GetFileName(strs[i]);
                            object o =
                                this.mySite.siteHashTable[str];
                            if (o == null)
                            {
                                if (!"i".Equals(str))
                                {
                                    Directory.Delete(strs[i], true);
                                }
                            }
                        } // end for
                    }

                    // In param only files are checked, not subfolders, and no name is exempt the
                    // way "i" is for folders.
                    dir = this.saveDir + "/param/";
                    if (Directory.Exists(dir))
                    {
                        strs = Directory.GetFiles(dir);

                        for (int i = 0; i < strs.Length; i++)
                        {
                            str = Path.GetFileName(strs[i]);
                            // The site key is the file name with the suffix removed. Example:
                            // "abc_config.ini.enc" gives "abc", so the file stays while "abc" is a
                            // key. Replace removes the text anywhere in the name, not only at the
                            // end.
                            str = str.Replace("_config.ini.enc", "");
                            object o =
                                this.mySite.siteHashTable[str];
                            if (o == null)
                            {
                                File.Delete(strs[i]);
                            }
                        } // end for
                    }

                    // The completion message appears only if every deletion succeeded; an
                    // exception ends the cleanup part way through and shows its message instead.
                    MessageBox.Show("ファイル・フォルダ掃除完了", "確認");
                }
                catch (Exception ex)
                {
                    // A failure stops the remaining passes. Folders and files already deleted stay
                    // deleted.
                    MessageBox.Show("ファイル・フォルダ掃除に失敗しました。\r\n" + ex.Message, "エラー");
                }
            }
        } // パラメータファイルフォルダ掃除 メニュー

        /**
         * 編集ボタンを押下時の処理
         */
        public void TE(TextBox textBox)
        {
            // TE adds nothing of its own and forwards to TE2, so both sets of edit buttons behave
            // the same.
            this.TE2(textBox);
        }

        /**
         * 編集ボタンを押下時の処理
         */
        public void TE2(TextBox textBox)
        {
            // The editor opens with Manual start position and is seeded with the box's Text and
            // MaxLength, so the dialog can respect the same length limit.
            this.sound.Play(101);

            EditForm2 form = new EditForm2();
            form.StartPosition = FormStartPosition.Manual;

            form.SetData(textBox.Text, textBox.MaxLength);
            form.ShowDialog(this);
            form.Dispose();

            // The box is overwritten with text_data as read after the dialog closes, and Preview
            // then redraws with the new content.
            textBox.Text = form.text_data;

            this.Preview();
        }

        // ﾟ一般編集 編集ボタン1
        private void button29_Click(object sender, EventArgs e)
        {
            this.TE(this.txt_mosttop);
        } // ﾟ一般編集 編集ボタン1

        // ﾟ一般編集 編集ボタン2
        private void button79_Click(object sender, EventArgs e)
        {
            this.TE(this.txt_mostbottom);
        } // ﾟ一般編集 編集ボタン2

        // ﾟ一般編集 編集ボタン3
        private void button80_Click(object sender, EventArgs e)
        {
            this.TE2(this.flink3_txt);
        } // ﾟ一般編集 編集ボタン3

        // ﾟ特集編集 編集ボタン1
        private void button82_Click(object sender, EventArgs e)
        {
            this.TE(this.top_txt1);
        } // ﾟ特集編集 編集ボタン1

        // ﾟ特集編集 編集ボタン2
        private void button83_Click(object sender, EventArgs e)
        {
            this.TE(this.top_txt4);
        } // ﾟ特集編集 編集ボタン2

        // ﾟ特集編集 編集ボタン3
        private void button84_Click(object sender, EventArgs e)
        {
            this.TE(this.top_txt6);
        } // ﾟ特集編集 編集ボタン3

        // ﾟサブページ編集 編集ボタン1
        private void button85_Click(object sender, EventArgs e)
        {
            this.TE(this.subpge1Info_txt);
        } // ﾟサブページ編集 編集ボタン1

        // ﾟサブページ編集 編集ボタン2
        private void button86_Click(object sender, EventArgs e)
        {
            this.TE(this.subpge2Info_txt);
        } // ﾟサブページ編集 編集ボタン2

        // ﾟサブページ編集 編集ボタン3
        private void button87_Click(object sender, EventArgs e)
        {
            this.TE(this.subpge3Info_txt);
        } // ﾟサブページ編集 編集ボタン3

        // ﾟサブページ編集 編集ボタン4
        private void button88_Click(object sender, EventArgs e)
        {
            this.TE(this.subpge4Info_txt);
        } // ﾟサブページ編集 編集ボタン4

        // ﾟサブページ編集 編集ボタン5
        private void button89_Click(object sender, EventArgs e)
        {
            this.TE(this.subpge5Info_txt);
        } // ﾟサブページ編集 編集ボタン5

        // ﾟサブページ編集 編集ボタン6
        private void button90_Click(object sender, EventArgs e)
        {
            this.TE(this.subpge6Info_txt);
        } // ﾟサブページ編集 編集ボタン6

        // ﾟサブページ編集 編集ボタン7
        private void button91_Click(object sender, EventArgs e)
        {
            this.TE(this.subpge7Info_txt);
        } // ﾟサブページ編集 編集ボタン7

        // ﾟサブページ編集 編集ボタン8
        private void button92_Click(object sender, EventArgs e)
        {
            this.TE(this.subpge8Info_txt);
        } // ﾟサブページ編集 編集ボタン8

        // ﾟサブページ編集 編集ボタン9
        private void button93_Click(object sender, EventArgs e)
        {
            this.TE(this.subpge9Info_txt);
        } // ﾟサブページ編集 編集ボタン9

        // ﾟサブページ編集 編集ボタン10
        private void button94_Click(object sender, EventArgs e)
        {
            this.TE(this.subpge10Info_txt);
        } // ﾟサブページ編集 編集ボタン10

        // ﾟアドセンス編集 編集ボタン1
        private void button95_Click(object sender, EventArgs e)
        {
            this.TE2(this.txt_adsense1);
        } // ﾟアドセンス編集 編集ボタン1

        // ﾟアドセンス編集 編集ボタン2
        private void button96_Click(object sender, EventArgs e)
        {
            this.TE2(this.txt_adsense2);
        } // ﾟアドセンス編集 編集ボタン2

        // ﾟｺﾒﾝﾄ編集 編集ボタン1
        private void button97_Click(object sender, EventArgs e)
        {
            this.TE2(this.cm1_txt);
        } // ﾟｺﾒﾝﾄ編集 編集ボタン1

        // ﾟｺﾒﾝﾄ編集 編集ボタン2
        private void button98_Click(object sender, EventArgs e)
        {
            this.TE2(this.cm2_txt);
        } // ﾟｺﾒﾝﾄ編集 編集ボタン2

        // ﾟｺﾒﾝﾄ編集 編集ボタン3
        private void button99_Click(object sender, EventArgs e)
        {
            this.TE2(this.cm3_txt);
        } // ﾟｺﾒﾝﾄ編集 編集ボタン3

        // ﾟｺﾒﾝﾄ編集 編集ボタン4
        private void button100_Click(object sender, EventArgs e)
        {
            this.TE2(this.cm4_txt);
        } // ﾟｺﾒﾝﾄ編集 編集ボタン4

        // ﾟﾌｧｲﾙ編集 編集ボタン1
        private void button101_Click(object sender, EventArgs e)
        {
            this.TE2(this.google_sitemap_txt);
        } // ﾟﾌｧｲﾙ編集 編集ボタン1

        // ﾟﾌｧｲﾙ編集 編集ボタン
        private void button102_Click(object sender, EventArgs e)
        {
            this.TE2(this.htaccess_txt);
        } // ﾟﾌｧｲﾙ編集 編集ボタン

        // Hashtable データセット
        private void PutH(Hashtable table, string key, string value)
        {
            // Any existing entry for the key is removed before the assignment, so after the call
            // the key maps to exactly this value.
            if (table.ContainsKey(key)) table.Remove(key);
            table[key] = value;
        }

        // Hashtable データ取得
        private string GetH(Hashtable table, string key)
        {
            // A missing key, or one stored with a null value, returns the key itself instead of
            // null. Example: GetH(t, "title") with no "title" entry gives "title". A non-string
            // value would make the cast throw.
            object o = table[key];
            if (o != null) return (string) o;
            return key;
        }

        public int GetDataGridView1SelectIndex()
        {
            // Returns -1 when the grid has no rows or no row is selected. Otherwise it returns the
            // Index of the first entry in SelectedRows, which is the only one used even if several
            // rows are selected.
            if (this.dataGridView1.RowCount > 0)
            {
                if (this.dataGridView1.SelectedRows.Count > 0)
                {
                    return this.dataGridView1.SelectedRows[0].Index;
                }
            }
            return -1;
        }

        // HTMLのｺﾝﾊﾞｰﾄ（ﾌﾚｾﾞの場合のimgの<br>の表示は非対応 20160512）
        private string GetHTMLConvert(string str)
        {
            // 何も入力が無い場合は何も処理しない。
            if ("".Equals(str)) return "";
            // A lone LF (Mono's TextBox) counts as a line break, the same as CRLF.
            str = Regex.Replace(str, "(?<!\r)\n", "\r\n");

            // Line breaks that end with these opening or closing tags are kept as plain CRLF;
            // every other line break later becomes a br tag followed by CRLF.
            string[] strs = new string[] {
                "<li", "<ul", "<ol", "<hr", "<table", "<tbody", "<tr", "<td",
                "</li>", "</hr>", "</table>", "</tbody>", "</tr>", "</td>"};

            string s = "";
            string str2 = "";
            Regex r = null;

            for (int i = 0; i < strs.Length; i++)
            {
                str2 = strs[i];
                // For each tag the pattern captures, lazily and case-insensitively, everything
                // from the tag to the first CRLF after it. Singleline lets the capture cross lone
                // characters such as CR.
                s = str2 + @"(?<text>.*?)" + "\r\n";
                r = new Regex(s,
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // The matches come from str as it was when Match was called, so the replacements
                // made inside the loop do not shift or repeat them.
                for (Match m = r.Match(str); m.Success; m = m.NextMatch())
                {
                    string val = m.Groups["text"].Value;
                    // A line is protected only if its captured rest holds no closing tag. Example:
                    // for "<td", a line "<td>x</td>" captures ">x</td>" and is skipped here, but
                    // the "</td>" entry later captures an empty rest before the same CRLF and
                    // protects it then.
                    if (val.IndexOf("</") == -1)
                    {
                        // The text is escaped so tag characters match literally, and "$" is
                        // doubled so replacement syntax is not applied. Every case-insensitive
                        // copy of that same line is marked with the placeholder at once.
                        str = Regex.Replace(str, Regex.Escape(str2 + val + "\r\n"),
                            (str2 + val + "%%RN%%").Replace("$", "$$"),
                            RegexOptions.IgnoreCase);
                    }
                }
            }

            // Trace of "<ul>\r\n<li>a\r\nend": the first two breaks became placeholders, so only
            // the break inside "a\r\nend" remains a CRLF here. The result is
            // "<ul>\r\n<li>a<br>\r\nend" once the next line restores the placeholders.
            str = str.Replace("\r\n", "<br>\r\n");
            // Placeholders go back to CRLF after the br pass, so protected lines never get a br.
            // Any literal "%%RN%%" already in the input turns into a line break too.
            str = str.Replace("%%RN%%", "\r\n");

            return str;
        }

        // access_txt 編集ボタン
        private void button68_Click(object sender, EventArgs e)
        {
            this.TE2(this.access_txt);
        } // access_txt 編集ボタン

        // ﾟﾌｧｲﾙ編集 編集ボタン1
        private void button65_Click_1(object sender, EventArgs e)
        {
            this.TE2(this.google_analytics1_txt);
        } // ﾟﾌｧｲﾙ編集 編集ボタン1

        // ﾟﾌｧｲﾙ編集 編集ボタン2
        private void button31_Click_1(object sender, EventArgs e)
        {
            this.TE2(this.google_analytics2_txt);
        } // ﾟﾌｧｲﾙ編集 編集ボタン2

        // aタグのphpをhtmlに一括変換
        private string GetStringPHP_HTMLConvert(string str)
        {
            try
            {

                // Each anchor is matched lazily up to its first closing tag. The capture holds
                // everything after "href=", including the link text.
                Regex r = new Regex("<a href=(?<data>.*?)</a>",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                for (Match m = r.Match(str); m.Success; m = m.NextMatch())
                {

                    string val = m.Groups["data"].Value;

                    if (val.IndexOf("http://") < 0)
                    {
                        string left_t = "<a href=" + val + "</a>";
                        // Every ".php" in the capture changes, the link text included, not just
                        // the address.
                        string right_t = "<a href=" + val.Replace(".php", ".html") + "</a>";

                        // string.Replace changes every identical anchor in str at once. Matches
                        // still run over the original input, so later duplicates are simply
                        // already replaced.
                        str = str.Replace(left_t, right_t);
                    }
                }

            }
            catch (Exception)
            {
            }

            // Because exceptions are swallowed above, the caller always gets a string: fully
            // converted, or converted up to the point of failure.
            return str;

        }
    }
}
