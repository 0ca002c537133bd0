/*
 * Main-window logic that lists sites, moves one site's settings between the SiteConfig singleton
 * and the form's controls, and builds preview or full page output for it. ReloadSites fills the
 * grid from MySite, and choosing a row runs SelectSite, which loads the site's settings, copies
 * them into the controls with SetControls and regenerates the preview. Save, Preview, AllHPCreate
 * and the site commands read the controls back with GetControls first, so the on-screen values are
 * what gets saved or generated. DirName holds the selected site's folder name and is shared by
 * every action; an empty DirName means no site is selected, and most actions return early then.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace WebBrowser
{
    /// <summary>
    /// フォーム１ (メイン画面): サイト一覧、設定の入出力、プレビュー・HP作成
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The GetInstance fields share one object with the rest of the program, so a
        /// siteConfig.Load here replaces the settings any other holder of the same instance sees.
        /// </summary>
        private Config config = Config.GetInstance();
        private SiteConfig siteConfig = SiteConfig.GetInstance();
        private MySite mySite = MySite.GetInstance();
        private Sound sound = Sound.GetInstance();
        private Emoji emoji = new Emoji();
        private MTDataManager manager = MTDataManager.GetInstance();
        private ZitenManager zitenManager = new ZitenManager();

        // 一画面ショップなどのリンク変換リスト
        private Hashtable SiteLinkHashtable = new Hashtable();

        /// <summary>
        /// Root data folder, built from config.configPath in the constructor; GetHPDir builds the
        /// preview and output paths from it.
        /// </summary>
        private string saveDir;
        /// <summary>
        /// Folder name of the selected site, and the key into mySite.siteHashTable; an empty string
        /// means no selection.
        /// </summary>
        private string DirName = "";
        /// <summary>
        /// True only while ReloadSites rebuilds the grid, so SelectionChanged events raised by
        /// Rows.Clear and Rows.Add are ignored.
        /// </summary>
        private bool IsSiteListLoading = false;

        public Form1()
        {
            InitializeComponent();
            // No separator is added, so configPath must already end with one; for example
            // "C:/app/" gives "C:/app/data". This is set before ReloadSites because loading the
            // first site also runs Preview.
            saveDir = config.configPath + "data";
            ReloadSites(0);
        }

        //-----------------------------------------------------------
        // サイト一覧
        //-----------------------------------------------------------
        public void ReloadSites(int selectIndex)
        {
            // Raise the flag before clearing and adding rows, so the events they raise do not load
            // half-filled rows.
            IsSiteListLoading = true;
            dataGridView1.Rows.Clear();
            foreach (string dir in mySite.siteArrayList)
            {
                // Column 0 holds the folder name and column 1 holds the title that siteHashTable
                // maps it to; the order follows siteArrayList.
                dataGridView1.Rows.Add(dir, mySite.siteHashTable[dir]);
            }
            dataGridView1.ClearSelection();
            IsSiteListLoading = false;

            // With no sites, clear DirName so later guards treat the form as having no selection.
            if (dataGridView1.RowCount == 0)
            {
                DirName = "";
                return;
            }
            // Out-of-range requests fall back to the first row; for example, ReloadSites(5) with
            // three rows selects row 0.
            if (selectIndex < 0 || selectIndex >= dataGridView1.RowCount)
            {
                selectIndex = 0;
            }
            // Selecting the row raises SelectionChanged with the flag already cleared. The handler
            // skips the load when the name equals DirName, so the explicit SelectSite call makes
            // sure the row is loaded and previewed in that case too.
            dataGridView1.Rows[selectIndex].Selected = true;
            SelectSite((string)dataGridView1.Rows[selectIndex].Cells[0].Value);
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (IsSiteListLoading) return;
            // A negative index is treated as no selected row.
            int index = GetDataGridView1SelectIndex();
            if (index < 0) return;
            string dir = (string)dataGridView1.Rows[index].Cells[0].Value;
            // Reselecting the current site is skipped, because SelectSite would reload from disk
            // and overwrite the controls with the stored values.
            if (!dir.Equals(DirName))
            {
                SelectSite(dir);
            }
        }

        // サイトを選択して各コントロールに値をセット
        private void SelectSite(string dir)
        {
            // DirName is set first so the guard in Preview passes. siteConfig is loaded before
            // SetControls reads it, and Preview then reads those same controls back through
            // GetControls.
            DirName = dir;
            siteConfig.Load(dir);
            SetControls();
            Preview();
        }

        // 「%%RN%%」で保存された値を改行に戻して表示
        private void SetText(TextBox textBox, string value)
        {
            // Stored text keeps line breaks as the marker %%RN%%, so "a%%RN%%b" shows as two
            // lines. value must not be null, or Replace throws.
            textBox.Text = value.Replace("%%RN%%", "\r\n");
        }

        private string GetText(TextBox textBox)
        {
            // CRLF is replaced before lone LF, so "a\r\nb" becomes "a%%RN%%b" and not
            // "a\r%%RN%%b"; a lone CR is kept as it is.
            return textBox.Text.Replace("\r\n", "%%RN%%").Replace("\n", "%%RN%%");
        }

        private void SetCombo(ComboBox comboBox, string value)
        {
            // FindStringExact returns -1 when nothing matches, and that falls back to the first
            // item; for example, a stored "7" missing from the list selects index 0. A selection
            // always results, which GetControls relies on when it reads SelectedItem.
            int index = comboBox.FindStringExact(value);
            comboBox.SelectedIndex = index >= 0 ? index : 0;
        }

        private void SetPanelColor(Panel panel, string value)
        {
            try
            {
                // Empty text shows white. Otherwise ColorTranslator.FromHtml parses forms such as
                // "#FF0000" or a color name, and any value it cannot parse throws and also ends as
                // white.
                panel.BackColor = "".Equals(value) ? Color.White : ColorTranslator.FromHtml(value);
            }
            catch (Exception)
            {
                panel.BackColor = Color.White;
            }
        }

        // siteConfig → コントロール
        private void SetControls()
        {
            // Every text field passes through SetText, so %%RN%% markers show as line breaks;
            // GetControls turns them back in the same field order.
            SetText(home_url_txt, siteConfig.home_url);
            SetText(txt_mosttop, siteConfig.most_top);
            SetText(txt_mostbottom, siteConfig.most_last);
            SetText(gaibu_url_txt, siteConfig.gaibu_url);
            SetText(gaibu_url2_txt, siteConfig.gaibu_url2);
            SetText(flink3_txt, siteConfig.flink_txt3);
            SetText(top_next, siteConfig.next_string);
            SetText(top_prev, siteConfig.prev_string);
            SetText(content_next, siteConfig.content_next_string);
            SetText(content_prev, siteConfig.content_prev_string);
            SetText(category_next, siteConfig.category_next_string);
            SetText(category_prev, siteConfig.category_prev_string);
            SetText(top_txt1, siteConfig.top_txt1);
            SetText(top_txt2, siteConfig.top_txt2);
            SetText(top_txt3, siteConfig.top_txt3);
            SetText(top_txt4, siteConfig.top_txt4);
            SetText(top_txt5, siteConfig.top_txt5);
            SetText(top_txt6, siteConfig.top_txt6);
            SetText(top_txt7, siteConfig.top_txt7);
            SetText(top_txt8, siteConfig.top_txt8);
            SetText(top_txt9, siteConfig.top_txt9);
            SetText(top_txt10, siteConfig.top_txt10);
            SetText(top_txt11, siteConfig.top_txt11);
            SetText(top_txt12, siteConfig.top_txt12);
            SetText(top_txt13, siteConfig.top_txt13);
            SetText(top_txt14, siteConfig.top_txt14);
            SetText(top_marq_txt, siteConfig.top_marq_txt);
            SetText(top_mark_txt_color, siteConfig.top_marq_txt_color);
            SetText(top_mark_bak_color, siteConfig.top_marq_bak_color);
            SetText(topimage_txt, siteConfig.imagedir);
            SetText(subpge1Title_txt, siteConfig.about_txt1);
            SetText(subpge1Info_txt, siteConfig.about_txt2);
            SetText(subpge2Title_txt, siteConfig.faq_txt1);
            SetText(subpge2Info_txt, siteConfig.faq_txt2);
            SetText(subpge3Title_txt, siteConfig.pp_txt1);
            SetText(subpge3Info_txt, siteConfig.pp_txt2);
            SetText(subpge4Title_txt, siteConfig.pp_s4_txt1);
            SetText(subpge4Info_txt, siteConfig.pp_s4_txt2);
            SetText(subpge5Title_txt, siteConfig.pp_s5_txt1);
            SetText(subpge5Info_txt, siteConfig.pp_s5_txt2);
            SetText(subpge6Title_txt, siteConfig.pp_s6_txt1);
            SetText(subpge6Info_txt, siteConfig.pp_s6_txt2);
            SetText(subpge7Title_txt, siteConfig.pp_s7_txt1);
            SetText(subpge7Info_txt, siteConfig.pp_s7_txt2);
            SetText(subpge8Title_txt, siteConfig.pp_s8_txt1);
            SetText(subpge8Info_txt, siteConfig.pp_s8_txt2);
            SetText(subpge9Title_txt, siteConfig.pp_s9_txt1);
            SetText(subpge9Info_txt, siteConfig.pp_s9_txt2);
            SetText(subpge10Title_txt, siteConfig.pp_s10_txt1);
            SetText(subpge10Info_txt, siteConfig.pp_s10_txt2);
            SetText(txt_adsense1, siteConfig.adsense);
            SetText(txt_adsense2, siteConfig.adsense2);
            SetText(rakuten_devID_txt, siteConfig.devID);
            SetText(rakuten_affiID_txt, siteConfig.afiID);
            SetText(rakuten_keyword_txt, siteConfig.rakuten_keyword);
            SetText(amazon_acsID_txt, siteConfig.accessID);
            SetText(amazon_asoID_txt, siteConfig.assoID);
            SetText(amazon_sakey_txt, siteConfig.secret_access_key);
            SetText(amazon_keyword_txt, siteConfig.amazon_keyword);
            SetText(cm1_txt, siteConfig.cm_txt1);
            SetText(cm2_txt, siteConfig.cm_txt2);
            SetText(cm3_txt, siteConfig.cm_txt3);
            SetText(cm4_txt, siteConfig.cm_txt4);
            SetText(textBox6, siteConfig.color_bgcolor);
            SetText(textBox7, siteConfig.color_text);
            SetText(textBox8, siteConfig.color_link);
            SetText(textBox9, siteConfig.color_hr);
            SetText(htaccess_txt, siteConfig.htaccess);
            SetText(google_sitemap_txt, siteConfig.google_sitemap);
            SetText(access_txt, siteConfig.access_txt1);
            SetText(google_analytics1_txt, siteConfig.google_analytics1_txt);
            SetText(google_analytics2_txt, siteConfig.google_analytics2_txt);
            SetText(image1_txt, siteConfig.image1);
            SetText(image2_txt, siteConfig.image2);
            SetText(image3_txt, siteConfig.image3);
            SetText(image4_txt, siteConfig.image4);
            SetText(image5_txt, siteConfig.image5);
            SetText(image6_txt, siteConfig.image6);
            SetText(image7_txt, siteConfig.image7);
            SetText(image8_txt, siteConfig.image8);
            SetText(image9_txt, siteConfig.image9);
            SetText(image10_txt, siteConfig.image10);
            SetCombo(contentsPageNumCmb, siteConfig.contentsPageNum);
            SetCombo(categoryPageNumCmb, siteConfig.categoryPageNum);
            SetCombo(MarqSpeedCmb, siteConfig.top_marq_speed);
            SetCombo(AlignCmb, siteConfig.top_align);
            SetCombo(rakuten_textEncode_cmb, siteConfig.rakuten_textEncode);
            SetCombo(amazon_textEncode_cmb, siteConfig.amazon_textEncode);
            SetCombo(fontSize_cmb, siteConfig.font_size);
            SetCombo(hrSize_cmb, siteConfig.hr_size);
            SetCombo(hrWidth_cmb, siteConfig.hr_width);
            // Only the exact string "1" checks these boxes; any other stored value, empty
            // included, shows unchecked and is written back as "0" by GetControls.
            UseCategoryPage_chk.Checked = "1".Equals(siteConfig.UseCategoryPage);
            IsUseCategoryDisplay_chk.Checked = "1".Equals(siteConfig.UseCategoryDisplay);
            IsCategorySame.Checked = "1".Equals(siteConfig.IsCategorySame_string);
            // rakuten_flg "1", "4" and "2" select radioButton1, radioButton4 and radioButton2; any
            // other value, empty included, selects radioButton3, which GetControls saves as "". A
            // stored "9" therefore comes back as "".
            radioButton1.Checked = "1".Equals(siteConfig.rakuten_flg);
            radioButton4.Checked = "4".Equals(siteConfig.rakuten_flg);
            radioButton2.Checked = "2".Equals(siteConfig.rakuten_flg);
            radioButton3.Checked = !radioButton1.Checked && !radioButton4.Checked && !radioButton2.Checked;
            // The swatches are colored from the text boxes after those boxes are filled above, so
            // this must stay after the SetText calls for textBox6 to textBox9 and the marquee
            // color boxes.
            SetPanelColor(panel1, textBox6.Text);
            SetPanelColor(panel2, textBox7.Text);
            SetPanelColor(panel3, textBox8.Text);
            SetPanelColor(panel4, textBox9.Text);
            SetPanelColor(panel7, top_mark_txt_color.Text);
            SetPanelColor(panel8, top_mark_bak_color.Text);
        }

        // コントロール → siteConfig
        private void GetControls()
        {
            // Inverse of SetControls. Line breaks typed into the boxes are turned into %%RN%% so
            // each value stays on one stored line.
            siteConfig.home_url = GetText(home_url_txt);
            siteConfig.most_top = GetText(txt_mosttop);
            siteConfig.most_last = GetText(txt_mostbottom);
            siteConfig.gaibu_url = GetText(gaibu_url_txt);
            siteConfig.gaibu_url2 = GetText(gaibu_url2_txt);
            siteConfig.flink_txt3 = GetText(flink3_txt);
            siteConfig.next_string = GetText(top_next);
            siteConfig.prev_string = GetText(top_prev);
            siteConfig.content_next_string = GetText(content_next);
            siteConfig.content_prev_string = GetText(content_prev);
            siteConfig.category_next_string = GetText(category_next);
            siteConfig.category_prev_string = GetText(category_prev);
            siteConfig.top_txt1 = GetText(top_txt1);
            siteConfig.top_txt2 = GetText(top_txt2);
            siteConfig.top_txt3 = GetText(top_txt3);
            siteConfig.top_txt4 = GetText(top_txt4);
            siteConfig.top_txt5 = GetText(top_txt5);
            siteConfig.top_txt6 = GetText(top_txt6);
            siteConfig.top_txt7 = GetText(top_txt7);
            siteConfig.top_txt8 = GetText(top_txt8);
            siteConfig.top_txt9 = GetText(top_txt9);
            siteConfig.top_txt10 = GetText(top_txt10);
            siteConfig.top_txt11 = GetText(top_txt11);
            siteConfig.top_txt12 = GetText(top_txt12);
            siteConfig.top_txt13 = GetText(top_txt13);
            siteConfig.top_txt14 = GetText(top_txt14);
            siteConfig.top_marq_txt = GetText(top_marq_txt);
            siteConfig.top_marq_txt_color = GetText(top_mark_txt_color);
            siteConfig.top_marq_bak_color = GetText(top_mark_bak_color);
            siteConfig.imagedir = GetText(topimage_txt);
            siteConfig.about_txt1 = GetText(subpge1Title_txt);
            siteConfig.about_txt2 = GetText(subpge1Info_txt);
            siteConfig.faq_txt1 = GetText(subpge2Title_txt);
            siteConfig.faq_txt2 = GetText(subpge2Info_txt);
            siteConfig.pp_txt1 = GetText(subpge3Title_txt);
            siteConfig.pp_txt2 = GetText(subpge3Info_txt);
            siteConfig.pp_s4_txt1 = GetText(subpge4Title_txt);
            siteConfig.pp_s4_txt2 = GetText(subpge4Info_txt);
            siteConfig.pp_s5_txt1 = GetText(subpge5Title_txt);
            siteConfig.pp_s5_txt2 = GetText(subpge5Info_txt);
            siteConfig.pp_s6_txt1 = GetText(subpge6Title_txt);
            siteConfig.pp_s6_txt2 = GetText(subpge6Info_txt);
            siteConfig.pp_s7_txt1 = GetText(subpge7Title_txt);
            siteConfig.pp_s7_txt2 = GetText(subpge7Info_txt);
            siteConfig.pp_s8_txt1 = GetText(subpge8Title_txt);
            siteConfig.pp_s8_txt2 = GetText(subpge8Info_txt);
            siteConfig.pp_s9_txt1 = GetText(subpge9Title_txt);
            siteConfig.pp_s9_txt2 = GetText(subpge9Info_txt);
            siteConfig.pp_s10_txt1 = GetText(subpge10Title_txt);
            siteConfig.pp_s10_txt2 = GetText(subpge10Info_txt);
            siteConfig.adsense = GetText(txt_adsense1);
            siteConfig.adsense2 = GetText(txt_adsense2);
            siteConfig.devID = GetText(rakuten_devID_txt);
            siteConfig.afiID = GetText(rakuten_affiID_txt);
            siteConfig.rakuten_keyword = GetText(rakuten_keyword_txt);
            siteConfig.accessID = GetText(amazon_acsID_txt);
            siteConfig.assoID = GetText(amazon_asoID_txt);
            siteConfig.secret_access_key = GetText(amazon_sakey_txt);
            siteConfig.amazon_keyword = GetText(amazon_keyword_txt);
            siteConfig.cm_txt1 = GetText(cm1_txt);
            siteConfig.cm_txt2 = GetText(cm2_txt);
            siteConfig.cm_txt3 = GetText(cm3_txt);
            siteConfig.cm_txt4 = GetText(cm4_txt);
            siteConfig.color_bgcolor = GetText(textBox6);
            siteConfig.color_text = GetText(textBox7);
            siteConfig.color_link = GetText(textBox8);
            siteConfig.color_hr = GetText(textBox9);
            siteConfig.htaccess = GetText(htaccess_txt);
            siteConfig.google_sitemap = GetText(google_sitemap_txt);
            siteConfig.access_txt1 = GetText(access_txt);
            siteConfig.google_analytics1_txt = GetText(google_analytics1_txt);
            siteConfig.google_analytics2_txt = GetText(google_analytics2_txt);
            siteConfig.image1 = GetText(image1_txt);
            siteConfig.image2 = GetText(image2_txt);
            siteConfig.image3 = GetText(image3_txt);
            siteConfig.image4 = GetText(image4_txt);
            siteConfig.image5 = GetText(image5_txt);
            siteConfig.image6 = GetText(image6_txt);
            siteConfig.image7 = GetText(image7_txt);
            siteConfig.image8 = GetText(image8_txt);
            siteConfig.image9 = GetText(image9_txt);
            siteConfig.image10 = GetText(image10_txt);
            // SelectedItem is read with no null check, which works because SetCombo always leaves
            // an index selected.
            siteConfig.contentsPageNum = contentsPageNumCmb.SelectedItem.ToString();
            siteConfig.categoryPageNum = categoryPageNumCmb.SelectedItem.ToString();
            siteConfig.top_marq_speed = MarqSpeedCmb.SelectedItem.ToString();
            siteConfig.top_align = AlignCmb.SelectedItem.ToString();
            siteConfig.rakuten_textEncode = rakuten_textEncode_cmb.SelectedItem.ToString();
            siteConfig.amazon_textEncode = amazon_textEncode_cmb.SelectedItem.ToString();
            siteConfig.font_size = fontSize_cmb.SelectedItem.ToString();
            siteConfig.hr_size = hrSize_cmb.SelectedItem.ToString();
            siteConfig.hr_width = hrWidth_cmb.SelectedItem.ToString();
            siteConfig.UseCategoryPage = UseCategoryPage_chk.Checked ? "1" : "0";
            siteConfig.UseCategoryDisplay = IsUseCategoryDisplay_chk.Checked ? "1" : "0";
            siteConfig.IsCategorySame_string = IsCategorySame.Checked ? "1" : "0";
            // The nested conditional tests the radio buttons in the order 1, 4, 2; when none of
            // them is checked (radioButton3 selected), it yields an empty string.
            siteConfig.rakuten_flg = radioButton1.Checked ? "1" : radioButton4.Checked ? "4" : radioButton2.Checked ? "2" : "";
        }

        //-----------------------------------------------------------
        // 保存
        //-----------------------------------------------------------
        private void Save()
        {
            // With no site selected there is no folder to write to, so nothing is saved.
            if ("".Equals(DirName)) return;
            // Reads the controls first so the edits on screen are what siteConfig.Save writes for
            // DirName.
            GetControls();
            siteConfig.Save(DirName);
        }

        //-----------------------------------------------------------
        // プレビュー (data/prev/サイト)
        //-----------------------------------------------------------
        private void Preview()
        {
            if ("".Equals(DirName)) return;
            // The controls are read into siteConfig before the pages are built, so the preview
            // shows unsaved edits without writing them to the settings file.
            GetControls();
            // UseCategoryPage "1" chooses CreateHtml_LIST2 and any other value chooses
            // CreateHtml_LIST. The argument 0 is the value GetHPDir maps to the prev folder.
            if ("1".Equals(siteConfig.UseCategoryPage))
            {
                CreateHtml_LIST2(0);
            }
            else
            {
                CreateHtml_LIST(0);
            }
        }

        // HP出力フォルダ
        private string GetHPDir(int mode)
        {
            // Mode 0 always goes to the preview folder. Any other mode goes to config.SaveHPDir
            // when it is set, and otherwise to data/hp. For example, with saveDir "C:/app/data"
            // and DirName "shop1", mode 0 gives "C:/app/data/prev/shop1".
            if (mode == 0) return saveDir + "/prev/" + DirName;
            if (!"".Equals(config.SaveHPDir)) return config.SaveHPDir + "/" + DirName;
            return saveDir + "/hp/" + DirName;
        }

        //-----------------------------------------------------------
        // 全ページ作成 (data/hp/サイト または SaveHPDir/サイト)
        //-----------------------------------------------------------
        private void AllHPCreate(string str)
        {
            if ("".Equals(DirName)) return;
            // Same path as Preview, but with mode 1, the value GetHPDir maps to the output folder
            // instead of the preview folder.
            GetControls();
            if ("1".Equals(siteConfig.UseCategoryPage))
            {
                CreateHtml_LIST2(1);
            }
            else
            {
                CreateHtml_LIST(1);
            }
            // The message shows the mode 1 folder from GetHPDir, so the user sees where the pages
            // were built.
            MessageBox.Show("ホームページを作成しました。\r\n\r\n" + GetHPDir(1), "確認");
        }

        // .htaccess と sitemap.xml の作成
        private void SetHtaccess(int mode)
        {
            string dir = GetHPDir(mode);
            try
            {
                // CreateDirectory does nothing when the folder already exists and creates missing
                // parent folders.
                Directory.CreateDirectory(dir);
                // A file is written only when its setting is non-empty, so an empty setting leaves
                // any existing file in place.
                if (!"".Equals(siteConfig.htaccess))
                {
                    // The %%RN%% markers become CRLF again, and the text is written with code page
                    // 932 (Shift_JIS).
                    File.WriteAllText(dir + "/.htaccess", siteConfig.htaccess.Replace("%%RN%%", "\r\n"), Encoding.GetEncoding(932));
                }
                if (!"".Equals(siteConfig.google_sitemap))
                {
                    File.WriteAllText(dir + "/sitemap.xml", siteConfig.google_sitemap.Replace("%%RN%%", "\r\n"), Encoding.GetEncoding(932));
                }
            }
            catch (Exception e)
            {
                // Any IO or encoding error is shown in a message box and not rethrown, so the
                // caller carries on.
                MessageBox.Show(e.Message);
            }
        }

        //-----------------------------------------------------------
        // 二重起動の確認
        //-----------------------------------------------------------
        private Process GetPreviousProcess()
        {
            // Matches other processes by the current process name and returns the first one whose
            // Id differs from this process, or null when none is found.
            Process current = Process.GetCurrentProcess();
            foreach (Process p in Process.GetProcessesByName(current.ProcessName))
            {
                if (p.Id != current.Id)
                {
                    return p;
                }
            }
            return null;
        }

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        private void WakeupWindow(IntPtr hWnd)
        {
            // A minimized window is restored before SetForegroundWindow is called, so it comes up
            // visible and not just activated.
            if (IsIconic(hWnd))
            {
                ShowWindowAsync(hWnd, 9); // SW_RESTORE
            }
            SetForegroundWindow(hWnd);
        }

        //-----------------------------------------------------------
        // サイトの作成・コピー・削除・置換
        //-----------------------------------------------------------
        private bool IsNewSiteOK(string dir)
        {
            // Empty or whitespace-only names are rejected. The duplicate check that follows
            // compares the name exactly as entered, without trimming.
            if ("".Equals(dir.Trim()))
            {
                MessageBox.Show("フォルダ名を入力して下さい。", "確認");
                return false;
            }
            if (mySite.siteHashTable.ContainsKey(dir))
            {
                MessageBox.Show("そのフォルダ名は既に使われています。", "確認");
                return false;
            }
            return true;
        }

        public bool CreateSite(string dir, string title)
        {
            if (!IsNewSiteOK(dir)) return false;
            // Loads whatever settings exist for the new folder name. The account and ad fields are
            // then overwritten with the global values from config, so a new site starts with them.
            siteConfig.Load(dir);
            siteConfig.title = title;
            siteConfig.devID = config.devID;
            siteConfig.afiID = config.afiID;
            siteConfig.accessID = config.accessID;
            siteConfig.assoID = config.assoID;
            siteConfig.secret_access_key = config.secret_access_key;
            siteConfig.adsense = config.adsense;
            siteConfig.adsense2 = config.adsense2;
            // The settings are saved before the site is added to the list, so ReloadSites, which
            // loads the selected site from disk, finds them.
            siteConfig.Save(dir);
            mySite.Add(dir, title);
            // Selects the last entry of siteArrayList after the Add, which is where the new site
            // is put in the grid.
            ReloadSites(mySite.siteArrayList.Count - 1);
            return true;
        }

        public bool CopySite(string newDir, string title)
        {
            if ("".Equals(DirName) || !IsNewSiteOK(newDir)) return false;
            // The current site is saved first, so the copy includes edits that are on screen but
            // not yet saved.
            Save();
            // The files are copied from DirName to newDir, then reloaded from newDir so only the
            // title is changed there. The source site keeps its own title.
            siteConfig.FileCopy(DirName, newDir);
            siteConfig.Load(newDir);
            siteConfig.title = title;
            siteConfig.Save(newDir);
            mySite.Add(newDir, title);
            ReloadSites(mySite.siteArrayList.Count - 1);
            return true;
        }

        public void RemoveSite(string dir)
        {
            // Only the list entry is removed through mySite; nothing shown here deletes the site's
            // files.
            mySite.Remove(dir);
            // DirName is cleared before reloading, so the removed name is no longer treated as
            // selected and the first remaining site loads.
            DirName = "";
            ReloadSites(0);
        }

        public bool ReplaceSite(string str1, string str2)
        {
            if ("".Equals(DirName)) return false;
            // IsReplaceOK can refuse str1, and in that case the user is told and nothing is saved
            // or changed.
            if (!siteConfig.IsReplaceOK(str1))
            {
                MessageBox.Show("「" + str1 + "」は置換できません。", "確認");
                return false;
            }
            // Saving first makes the replacement run over the current edits. SelectSite then
            // reloads the changed settings into the controls and the preview.
            Save();
            siteConfig.Replace(DirName, str1, str2);
            SelectSite(DirName);
            return true;
        }

        private void サイト作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Interaction.InputBox returns an empty string when cancelled, so a cancel fails the
            // IsNewSiteOK check here.
            string dir = Interaction.InputBox("サイトのフォルダ名を入力して下さい。", "サイト作成", "", -1, -1);
            // The name is checked before the title is asked for, so a bad name stops the command
            // early; CreateSite checks it again itself.
            if (!IsNewSiteOK(dir)) return;
            string title = Interaction.InputBox("サイトのタイトルを入力して下さい。", "サイト作成", "", -1, -1);
            CreateSite(dir, title);
        }

        private void サイトコピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ("".Equals(DirName)) return;
            string dir = Interaction.InputBox("コピー先のフォルダ名を入力して下さい。", "サイトコピー", "", -1, -1);
            if (!IsNewSiteOK(dir)) return;
            // The title prompt starts with the current site's title, so the user can keep it or
            // edit it.
            string title = Interaction.InputBox("コピー先のタイトルを入力して下さい。", "サイトコピー", siteConfig.title, -1, -1);
            CopySite(dir, title);
        }

        private void サイト削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ("".Equals(DirName)) return;
            // Asks for Yes/No confirmation, and the site is removed only when the answer is Yes.
            if (MessageBox.Show("「" + DirName + "」を一覧から削除しますか？\r\n(ファイルはフォルダ掃除まで残ります)", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                RemoveSite(DirName);
            }
        }

        private void 置換ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ("".Equals(DirName)) return;
            string str1 = Interaction.InputBox("置換する文字を入力して下さい。", "置換", "", -1, -1);
            // An empty search string, which includes a cancelled prompt, stops the command. An
            // empty replacement is accepted, so str1 can be replaced with nothing.
            if ("".Equals(str1)) return;
            string str2 = Interaction.InputBox("新しい文字を入力して下さい。", "置換", "", -1, -1);
            ReplaceSite(str1, str2);
        }

        private void 初期値設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CMInitForm form = new CMInitForm();
            form.StartPosition = FormStartPosition.CenterScreen;
            // The dialog receives this form through SetForm before it is shown modally, and it is
            // disposed once it closes.
            form.SetForm(this);
            form.ShowDialog(this);
            form.Dispose();
        }

        private void 環境設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens EmojiForm as a modal dialog over this form and disposes it when it closes.
            EmojiForm form = new EmojiForm();
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog(this);
            form.Dispose();
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the main form, which runs the form's normal closing events.
            Close();
        }
    }
}
