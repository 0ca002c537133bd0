/*
 * Holds one site's settings and page templates as public fields, and moves them to and from an
 * encrypted key=value file under config2.configPath plus "data/param". The constructor builds
 * thirteen HTML templates into *_Base fields, copies them into the editable template fields and
 * then applies reset. Load repeats that reset, decrypts <DirName>_config.ini.enc and overwrites
 * fields line by line, matching each line by key. Save writes the same keys, encrypts the result
 * and deletes the plain text. Replace and FileCopy work on the encrypted file itself, IsReplaceOK
 * screens a search string against the key names, and GetInstance returns one shared static
 * instance.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace WebBrowser
{
    /// <summary>
    /// Every field is public and mutable, so callers read and set settings directly, and no setter
    /// checks a value. Most settings that look numeric are kept as strings and pass through Save
    /// and Load unchanged. fontSize and threadSleep are ints, and the six colour fields are
    /// System.Drawing.Color values that Save turns into "#RRGGBB" text.
    /// </summary>
    public class SiteConfig4
    {
        /// <summary>
        /// Save does not write it and Load does not read it from the file, so a caller's value
        /// lasts for the life of the object. The exception is Load's fallback branch: it copies all
        /// instance fields from a new object by reflection, and that sets this back to false.
        /// </summary>
        public bool IsOpenEvent = false;

        /// <summary>
        /// Supplies configPath, the root to which Save, Load, FileCopy and Replace append "data" or
        /// "data/param". The join is plain concatenation, so configPath needs its trailing
        /// separator. With "C:/app/" and DirName "site1", the plain file is
        /// "C:/app/data/param/site1_config.ini". The field is private, but Load's fallback still
        /// copies it, because that copy uses BindingFlags.NonPublic.
        /// </summary>
        private Config config2 = Config.GetInstance();
        /// <summary>
        /// These seven window and login switches are text, not numbers or bools. Save writes them
        /// verbatim and Load assigns the rejoined value, so code that tests them must compare
        /// strings such as "0". reset does not touch them, so on Load they keep this instance's
        /// current value when the file has no line for them.
        /// </summary>
        public string loginname_off = "0";
        public string password_off = "0";
        public string window_width = "0";
        public string window_height = "0";
        public string zwindow_width = "240";
        public string zwindow_height = "200";
        public string free_version = "1";
        public string temp_mode = "3";

        /// <summary>
        /// version is neither written by Save nor read by Load, so it keeps the value set here
        /// unless a caller changes it at run time.
        /// </summary>
        public string version = "1.0c";
        public string homeurl = "http://www.yahoo.co.jp/";
        /// <summary>
        /// Field initializers run before the constructor body, and the body replaces all six
        /// colours with FromHtml values. hiTextColor therefore starts as White here but ends as
        /// #000000, and hiBgColor ends as #FF80C0, not Blue. The constructor's values are the real
        /// defaults, and Load's fallback copies them too.
        /// </summary>
        public Color textColor = Color.Black;
        public Color bgColor = Color.White;
        public Color hiTextColor = Color.White;
        public Color hiBgColor = Color.Blue;
        public Color henTextColor = Color.White;
        public Color henBgColor = Color.Blue;
        /// <summary>
        /// An int kept only in memory. Save has no line for it and Load has no branch, so a stored
        /// site never changes it.
        /// </summary>
        public int taikenban_count = 2;
        public string fontName = "MS UI Gothic";
        /// <summary>
        /// fontSize and threadSleep are the two int settings. Save writes them in their default
        /// string form, and Load parses them with Convert.ToInt32. If the text does not parse, Load
        /// ignores it and the field keeps its earlier value.
        /// </summary>
        public int fontSize = 12;
        public int threadSleep = 100;
        public string ImageFormat = "GIF";
        /// <summary>
        /// app_path and template_path are stored as free text. Load rejoins everything after the
        /// first "=", so a path that contains "=" survives a save and a reload intact.
        /// </summary>
        public string app_path = "";
        public string template_path = "";
        public string devID = "";
        public string afiID = "";
        public string accessID = "";
        public string assoID = "";
        /// <summary>
        /// Like every other setting, this value is written as a plain key=value line into the
        /// intermediate file. Save deletes that file once it has been encrypted, and Load and
        /// Replace delete their decrypted copy after reading it.
        /// </summary>
        public string secret_access_key = "";
        public string aImageMode = "middle";
        public string ImageMode = "middle";
        /// <summary>
        /// IsComment holds the text "false" rather than a bool. Save and Load pass the string
        /// through as it is, so whatever spelling a caller assigns is what the next Load returns.
        /// </summary>
        public string IsComment = "false";
        public string Carrier = "0";
        public string DateStr = "";
        public string ClickCount = "0";
        public string title = "ﾎﾑﾍﾟﾀｲﾄﾙ";
        public string imagedir = "";
        public string info = "";
        public string keywords = "";
        public string description = "";
        public string color_text = "";
        public string color_link = "";
        public string color_alink = "";
        public string color_vlink = "";
        public string color_bgcolor = "";
        public string color_hr = "";
        /// <summary>
        /// hr_size and hr_width default to a text choice rather than a number. reset restores the
        /// same text, so a site file without these keys reads back the default.
        /// </summary>
        public string hr_size = "指定しない";
        public string hr_width = "指定しない";
        public string copyright = "ｺﾋﾟｰﾗｲﾄ";
        public string mailto = "";
        public string otoiawase = "広告掲載について・お問い合せ";
        public string most_top = "";
        public string most_last = "";
        public string pchan_url = "http://";
        public string user_mail = "";
        public string adsense = "";
        public string adsense2 = "";
        public string about_txt1 = "ｻｲﾄ説明";
        public string about_txt2 = "ｻｲﾄ説明内容";
        public string faq_txt1 = "よくある質問";
        /// <summary>
        /// The %%RN%% marker is the same one that Save and reset use in place of a CR. This default
        /// therefore already has the single-line form that a value needs to fit on one key=value
        /// line. Load assigns such values as stored and does not turn %%RN%% back into a line
        /// break.
        /// </summary>
        public string faq_txt2 = "Ｑ.無料ですか？%%RN%%Ａ.全てのｻｰﾋﾞｽは無料です。";
        public string pp_txt1 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
        public string pp_txt2 = "";
        public string pp_s4_txt1 = "";
        public string pp_s4_txt2 = "";
        public string pp_s5_txt1 = "";
        public string pp_s5_txt2 = "";
        public string top_txt1 = "";
        public string top_txt2 = "ｻｲﾄ説明";
        public string top_txt3 = "よくある質問";
        public string top_txt4 = "";
        public string top_txt5 = "";
        public string top_txt6 = "";
        public string access_txt1 = "";
        public string google_analytics1_txt = "";
        public string google_analytics2_txt = "";
        public string cm_txt1 = "";
        public string cm_txt2 = "";
        public string cm_txt3 = "";
        public string cm_txt4 = "";
        public string flink_txt1 = "友達に教える";
        public string flink_txt2 = "";
        public string flink_txt3 = "";

        /// <summary>
        /// From here on, many fields have an initializer and are assigned the same value again in
        /// reset. The two must agree. A new object ends with reset's value, and Load begins from
        /// reset's values, so a default changed only in the initializer would be lost after a Load.
        /// </summary>
        public string top_txt7 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
        public string top_txt8 = "";
        public string top_txt9 = "";
        public string top_txt10 = "";
        public string top_txt11 = "";
        public string top_txt12 = "";
        public string top_txt13 = "";
        public string top_txt14 = "";
        /// <summary>
        /// top_align and top_title_use store the text of a choice, not a code, and pass through
        /// Save and Load unchanged. reset leaves both alone.
        /// </summary>
        public string top_align = "左寄せ";
        public string top_title_use = "使用する";
        public string top_marq_txt = "";
        /// <summary>
        /// The marquee settings are all strings. top_marq_speed holds "100" as text, and this class
        /// never parses it.
        /// </summary>
        public string top_marq_speed = "100";
        public string top_marq_txt_color = "";
        public string top_marq_bak_color = "";
        public string list_txt1 = "携帯小説一覧";
        public string list_txt2 = "";
        public string list_txt3 = "";
        public string regist_txt1 = "携帯小説投稿";
        public string regist_txt2 = "";
        public string regist_txt3 = "";

        /// <summary>
        /// gaibu_url and gaibu_url2 are read back with GetValue, so a URL with query parameters
        /// such as "a=1&amp;b=2" keeps each "=" after a reload.
        /// </summary>
        public string gaibu_url = "";
        public string gaibu_url2 = "";
        /// <summary>
        /// contentsPageNum is kept as text, and Load reads it with GetValue, so "10" reads back as
        /// "10". Unlike categoryPageNum, reset does not restore it.
        /// </summary>
        public string contentsPageNum = "10";
        public string next_string = "次へ";
        public string prev_string = "前へ";
        public string rakuten_flg = "";
        public string rakuten_keyword = "";
        public string amazon_keyword = "";
        public string content_next_string = "次→";
        public string content_prev_string = "←前";
        /// <summary>
        /// Each template comes as a pair. The *_Base field is filled once by the constructor and is
        /// never written by Save. The plain field is the editable copy that Save writes and Load
        /// restores. Load first copies each Base into its plain field, so a site file without a
        /// template key gets the built-in template back.
        /// </summary>
        public string htmlTemp_About = "";
        public string htmlTemp_About_Base = "";
        public string htmlTemp_FAQ = "";
        public string htmlTemp_FAQ_Base = "";
        public string htmlTemp_PP = "";
        public string htmlTemp_PP_Base = "";
        public string htmlTemp_s4_PP = "";
        public string htmlTemp_s4_PP_Base = "";
        public string htmlTemp_s5_PP = "";
        public string htmlTemp_s5_PP_Base = "";
        public string htmlTemp_s6_PP = "";
        public string htmlTemp_s6_PP_Base = "";
        public string htmlTemp_s7_PP = "";
        public string htmlTemp_s7_PP_Base = "";
        public string htmlTemp_s8_PP = "";
        public string htmlTemp_s8_PP_Base = "";
        public string htmlTemp_s9_PP = "";
        public string htmlTemp_s9_PP_Base = "";
        public string htmlTemp_s10_PP = "";
        public string htmlTemp_s10_PP_Base = "";
        public string htmlTemp_detail = "";
        public string htmlTemp_detail_Base = "";
        public string htmlTemp_category = "";
        public string htmlTemp_category_Base = "";
        public string htmlTemp_top = "";
        public string htmlTemp_top_Base = "";

        /// <summary>
        /// font_size and home_url are separate settings from fontSize and homeurl, with their own
        /// keys. Load compares keys with exact, case-sensitive Equals, so "font_size" never matches
        /// the "fontSize" branch.
        /// </summary>
        public string font_size = "";
        public string home_url = "";
        /// <summary>
        /// UseCategoryPage and UseCategoryDisplay are "0" text flags. reset sets both back to "0",
        /// so a file without them reads back as "0".
        /// </summary>
        public string UseCategoryPage = "0";
        public string UseCategoryDisplay = "0";
        public string htaccess = "";

        public string google_htmlfile = "";
        public string google_sitemap = "";

        /// <summary>
        /// image1 to image10 start empty and are cleared again by reset. Load takes each value with
        /// GetValue, so an image URL keeps any "=" it contains.
        /// </summary>
        public string image1 = "";
        public string image2 = "";
        public string image3 = "";
        public string image4 = "";
        public string image5 = "";
        public string image6 = "";
        public string image7 = "";
        public string image8 = "";
        public string image9 = "";
        public string image10 = "";

        /// <summary>
        /// These navigation labels mirror content_next_string and content_prev_string and have the
        /// same defaults. reset restores all four.
        /// </summary>
        public string category_next_string = "次→";
        public string category_prev_string = "←前";
        /// <summary>
        /// categoryPageNum holds a page size as text, "10" by default, and reset puts it back to
        /// "10".
        /// </summary>
        public string categoryPageNum = "10";

        public string IsCategorySame_string = "0";

        /// <summary>
        /// Default base names for generated pages. Save and Load carry them like any other string,
        /// and reset restores these three defaults.
        /// </summary>
        public string subpageFileName = "subpage";
        public string categoryFileName = "category";
        public string contentsFileName = "contents";



        /// <summary>
        /// Builds the thirteen built-in templates, copies them into the editable fields and then
        /// runs reset. It reads no file, so a new object holds only built-in values until Load is
        /// called. Load's fallback branch creates one of these objects to take its defaults from,
        /// so whatever this constructor leaves in place is the complete default state.
        /// </summary>
        public SiteConfig4()
        {
            // ColorTranslator.FromHtml parses "#RRGGBB" into an opaque Color. That is the same
            // format Save writes, so a default here can be compared directly with a saved
            // "textColor=" line.
            textColor = System.Drawing.ColorTranslator.FromHtml("#000000");
            bgColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
            hiTextColor = System.Drawing.ColorTranslator.FromHtml("#000000");
            hiBgColor = System.Drawing.ColorTranslator.FromHtml("#FF80C0");
            henTextColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
            henBgColor = System.Drawing.ColorTranslator.FromHtml("#FF0080");


            // Each template is built line by line with explicit "\r\n". Save later turns each "\r"
            // into %%RN%% and removes "\n", so the whole template fits on one key=value line.
            // Markers of the form <%...%> are stored as literal text, and this class never
            // substitutes them.
            htmlTemp_About_Base = "<!DOCTYPE html PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\">\r\n";
            htmlTemp_About_Base += "<html lang=\"ja\">\r\n";
            htmlTemp_About_Base += "<head>\r\n";
            // The title joins the site-title marker with the first subpage's title marker. The
            // FAQ, PP and s4 to s10 templates repeat this pattern with their own subpage number.
            htmlTemp_About_Base += "<title><%サイトタイトル%> <%サブページ１タイトル%></title>\r\n";
            htmlTemp_About_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_About_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_About_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_About_Base += "</head>\r\n";
            // The body colours are markers too. The six Color fields and the color_* strings are
            // not inserted here, so the template text stays the same whatever colours are set.
            htmlTemp_About_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";

            // The page is wrapped in the <%フォントサイズ開始%> and <%フォントサイズ終了%> markers. A centered
            // header block of ad and title markers comes first. Then come the subpage title, the
            // <%サブページ１内容%> content marker and a centered footer with a link back to index.php.
            htmlTemp_About_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_About_Base += "<div align=center>\r\n";
            htmlTemp_About_Base += "<%広告1%>\r\n";
            htmlTemp_About_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_About_Base += "<%外部URL%>\r\n";
            htmlTemp_About_Base += "<%最上位%>\r\n";
            htmlTemp_About_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_About_Base += "<%タイトル%>\r\n";
            htmlTemp_About_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_About_Base += "<%サブページ１タイトル%>\r\n";
            htmlTemp_About_Base += "</div>\r\n";
            htmlTemp_About_Base += "<br>\r\n";
            htmlTemp_About_Base += "<%サブページ１内容%>\r\n\r\n";
            htmlTemp_About_Base += "<br><br>\r\n";
            htmlTemp_About_Base += "<div align=center>\r\n";
            htmlTemp_About_Base += "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_About_Base += "<br><br><%友達に教える%>\r\n";
            htmlTemp_About_Base += "<%罫線%>\r\n";
            htmlTemp_About_Base += "<%コピーライト%>\r\n";
            htmlTemp_About_Base += "<%お問合せ%>\r\n";
            htmlTemp_About_Base += "<%最下位%>\r\n";
            htmlTemp_About_Base += "<%楽天広告%>\r\n";
            htmlTemp_About_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_About_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_About_Base += "<%外部URL2%>\r\n";
            htmlTemp_About_Base += "<%広告2%>\r\n";
            htmlTemp_About_Base += "<%ランダム広告2%>\r\n";
            htmlTemp_About_Base += "</div>\r\n";
            htmlTemp_About_Base += "<%フォントサイズ終了%>\r\n";
            htmlTemp_About_Base += "</body>\r\n";
            htmlTemp_About_Base += "</html>\r\n";

            // The same layout as the About template, keyed to the second subpage. Only the title
            // and content markers change, and the closing font-size marker is followed by an extra
            // blank line.
            htmlTemp_FAQ_Base = "<!DOCTYPE html PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\">\r\n";
            htmlTemp_FAQ_Base += "<html lang=\"ja\">\r\n";
            htmlTemp_FAQ_Base += "<head>\r\n";
            htmlTemp_FAQ_Base += "<title><%サイトタイトル%> <%サブページ２タイトル%></title>\r\n";
            htmlTemp_FAQ_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_FAQ_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_FAQ_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_FAQ_Base += "</head>\r\n";
            htmlTemp_FAQ_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";

            htmlTemp_FAQ_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_FAQ_Base += "<div align=center>\r\n";
            htmlTemp_FAQ_Base += "<%広告1%>\r\n";
            htmlTemp_FAQ_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_FAQ_Base += "<%外部URL%>\r\n";
            htmlTemp_FAQ_Base += "<%最上位%>\r\n";
            htmlTemp_FAQ_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_FAQ_Base += "<%タイトル%>\r\n";
            htmlTemp_FAQ_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_FAQ_Base += "<%サブページ２タイトル%>\r\n";
            htmlTemp_FAQ_Base += "</div>\r\n";
            htmlTemp_FAQ_Base += "<br>\r\n";
            htmlTemp_FAQ_Base += "<%サブページ２内容%>\r\n\r\n";
            htmlTemp_FAQ_Base += "<br><br>\r\n";
            htmlTemp_FAQ_Base += "<div align=center>\r\n";
            htmlTemp_FAQ_Base += "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_FAQ_Base += "<br><br><%友達に教える%>\r\n";
            htmlTemp_FAQ_Base += "<%罫線%>\r\n";
            htmlTemp_FAQ_Base += "<%コピーライト%>\r\n";
            htmlTemp_FAQ_Base += "<%お問合せ%>\r\n";
            htmlTemp_FAQ_Base += "<%最下位%>\r\n";
            htmlTemp_FAQ_Base += "<%楽天広告%>\r\n";
            htmlTemp_FAQ_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_FAQ_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_FAQ_Base += "<%外部URL2%>\r\n";
            htmlTemp_FAQ_Base += "<%広告2%>\r\n";
            htmlTemp_FAQ_Base += "<%ランダム広告2%>\r\n";
            htmlTemp_FAQ_Base += "</div>\r\n";
            htmlTemp_FAQ_Base += "<%フォントサイズ終了%>\r\n\r\n";

            htmlTemp_FAQ_Base += "</body>\r\n";
            htmlTemp_FAQ_Base += "</html>\r\n";

            // The same layout again, keyed to the third subpage through <%サブページ３タイトル%> and
            // <%サブページ３内容%>.
            htmlTemp_PP_Base = "<!DOCTYPE html PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\">\r\n";
            htmlTemp_PP_Base += "<html lang=\"ja\">\r\n";
            htmlTemp_PP_Base += "<head>\r\n";
            htmlTemp_PP_Base += "<title><%サイトタイトル%> <%サブページ３タイトル%></title>\r\n";
            htmlTemp_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_PP_Base += "</head>\r\n";
            htmlTemp_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";

            htmlTemp_PP_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_PP_Base += "<div align=center>\r\n";
            htmlTemp_PP_Base += "<%広告1%>\r\n";
            htmlTemp_PP_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_PP_Base += "<%外部URL%>\r\n";
            htmlTemp_PP_Base += "<%最上位%>\r\n";
            htmlTemp_PP_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_PP_Base += "<%タイトル%>\r\n";
            htmlTemp_PP_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_PP_Base += "<%サブページ３タイトル%>\r\n";
            htmlTemp_PP_Base += "</div>\r\n";
            htmlTemp_PP_Base += "<br>\r\n";
            htmlTemp_PP_Base += "<%サブページ３内容%>\r\n\r\n";
            htmlTemp_PP_Base += "<br><br>\r\n";
            htmlTemp_PP_Base += "<div align=center>\r\n";
            htmlTemp_PP_Base += "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_PP_Base += "<br><br><%友達に教える%>\r\n";
            htmlTemp_PP_Base += "<%罫線%>\r\n";
            htmlTemp_PP_Base += "<%コピーライト%>\r\n";
            htmlTemp_PP_Base += "<%お問合せ%>\r\n";
            htmlTemp_PP_Base += "<%最下位%>\r\n";
            htmlTemp_PP_Base += "<%楽天広告%>\r\n";
            htmlTemp_PP_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_PP_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_PP_Base += "<%外部URL2%>\r\n";
            htmlTemp_PP_Base += "<%広告2%>\r\n";
            htmlTemp_PP_Base += "<%ランダム広告2%>\r\n";
            htmlTemp_PP_Base += "</div>\r\n";
            htmlTemp_PP_Base += "<%フォントサイズ終了%>\r\n\r\n";

            htmlTemp_PP_Base += "</body>\r\n";
            htmlTemp_PP_Base += "</html>\r\n";

            // The fourth subpage uses the same DOCTYPE, lang and meta order as the first three,
            // changing only its title and content markers.
            htmlTemp_s4_PP_Base = "<!DOCTYPE html PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\">\r\n";
            htmlTemp_s4_PP_Base += "<html lang=\"ja\">\r\n";
            htmlTemp_s4_PP_Base += "<head>\r\n";
            htmlTemp_s4_PP_Base += "<title><%サイトタイトル%> <%サブページ４タイトル%></title>\r\n";
            htmlTemp_s4_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_s4_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_s4_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_s4_PP_Base += "</head>\r\n";
            htmlTemp_s4_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";

            htmlTemp_s4_PP_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_s4_PP_Base += "<div align=center>\r\n";
            htmlTemp_s4_PP_Base += "<%広告1%>\r\n";
            htmlTemp_s4_PP_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_s4_PP_Base += "<%外部URL%>\r\n";
            htmlTemp_s4_PP_Base += "<%最上位%>\r\n";
            htmlTemp_s4_PP_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_s4_PP_Base += "<%タイトル%>\r\n";
            htmlTemp_s4_PP_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_s4_PP_Base += "<%サブページ４タイトル%>\r\n";
            htmlTemp_s4_PP_Base += "</div>\r\n";
            htmlTemp_s4_PP_Base += "<br>\r\n";
            htmlTemp_s4_PP_Base += "<%サブページ４内容%>\r\n\r\n";
            htmlTemp_s4_PP_Base += "<br><br>\r\n";
            htmlTemp_s4_PP_Base += "<div align=center>\r\n";
            htmlTemp_s4_PP_Base += "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_s4_PP_Base += "<br><br><%友達に教える%>\r\n";
            htmlTemp_s4_PP_Base += "<%罫線%>\r\n";
            htmlTemp_s4_PP_Base += "<%コピーライト%>\r\n";
            htmlTemp_s4_PP_Base += "<%お問合せ%>\r\n";
            htmlTemp_s4_PP_Base += "<%最下位%>\r\n";
            htmlTemp_s4_PP_Base += "<%楽天広告%>\r\n";
            htmlTemp_s4_PP_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_s4_PP_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_s4_PP_Base += "<%外部URL2%>\r\n";
            htmlTemp_s4_PP_Base += "<%広告2%>\r\n";
            htmlTemp_s4_PP_Base += "<%ランダム広告2%>\r\n";
            htmlTemp_s4_PP_Base += "</div>\r\n";
            htmlTemp_s4_PP_Base += "<%フォントサイズ終了%>\r\n\r\n";

            htmlTemp_s4_PP_Base += "</body>\r\n";
            htmlTemp_s4_PP_Base += "</html>\r\n";


            // The fifth subpage is the last of the subpage templates that start with the HTML 4.01
            // Transitional DOCTYPE and lang="ja".
            htmlTemp_s5_PP_Base = "<!DOCTYPE html PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\">\r\n";
            htmlTemp_s5_PP_Base += "<html lang=\"ja\">\r\n";
            htmlTemp_s5_PP_Base += "<head>\r\n";
            htmlTemp_s5_PP_Base += "<title><%サイトタイトル%> <%サブページ５タイトル%></title>\r\n";
            htmlTemp_s5_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_s5_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_s5_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_s5_PP_Base += "</head>\r\n";
            htmlTemp_s5_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";

            htmlTemp_s5_PP_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_s5_PP_Base += "<div align=center>\r\n";
            htmlTemp_s5_PP_Base += "<%広告1%>\r\n";
            htmlTemp_s5_PP_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_s5_PP_Base += "<%外部URL%>\r\n";
            htmlTemp_s5_PP_Base += "<%最上位%>\r\n";
            htmlTemp_s5_PP_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_s5_PP_Base += "<%タイトル%>\r\n";
            htmlTemp_s5_PP_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_s5_PP_Base += "<%サブページ５タイトル%>\r\n";
            htmlTemp_s5_PP_Base += "</div>\r\n";
            htmlTemp_s5_PP_Base += "<br>\r\n";
            htmlTemp_s5_PP_Base += "<%サブページ５内容%>\r\n\r\n";
            htmlTemp_s5_PP_Base += "<br><br>\r\n";
            htmlTemp_s5_PP_Base += "<div align=center>\r\n";
            htmlTemp_s5_PP_Base += "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_s5_PP_Base += "<br><br><%友達に教える%>\r\n";
            htmlTemp_s5_PP_Base += "<%罫線%>\r\n";
            htmlTemp_s5_PP_Base += "<%コピーライト%>\r\n";
            htmlTemp_s5_PP_Base += "<%お問合せ%>\r\n";
            htmlTemp_s5_PP_Base += "<%最下位%>\r\n";
            htmlTemp_s5_PP_Base += "<%楽天広告%>\r\n";
            htmlTemp_s5_PP_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_s5_PP_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_s5_PP_Base += "<%外部URL2%>\r\n";
            htmlTemp_s5_PP_Base += "<%広告2%>\r\n";
            htmlTemp_s5_PP_Base += "<%ランダム広告2%>\r\n";
            htmlTemp_s5_PP_Base += "</div>\r\n";
            htmlTemp_s5_PP_Base += "<%フォントサイズ終了%>\r\n\r\n";

            htmlTemp_s5_PP_Base += "</body>\r\n";
            htmlTemp_s5_PP_Base += "</html>\r\n";



            // From the sixth subpage on, the templates start with a bare "<html>" line, with no
            // DOCTYPE and no lang attribute, and put the keywords meta before description. The
            // body follows the earlier subpages, with the sixth subpage's markers.
            htmlTemp_s6_PP_Base = "<html>\r\n";
            htmlTemp_s6_PP_Base += "<head>\r\n";
            htmlTemp_s6_PP_Base += "<title><%サイトタイトル%> <%サブページ６タイトル%></title>\r\n";
            htmlTemp_s6_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_s6_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_s6_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_s6_PP_Base += "</head>\r\n";
            htmlTemp_s6_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";

            htmlTemp_s6_PP_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_s6_PP_Base += "<div align=center>\r\n";
            htmlTemp_s6_PP_Base += "<%広告1%>\r\n";
            htmlTemp_s6_PP_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_s6_PP_Base += "<%外部URL%>\r\n";
            htmlTemp_s6_PP_Base += "<%最上位%>\r\n";
            htmlTemp_s6_PP_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_s6_PP_Base += "<%タイトル%>\r\n";
            htmlTemp_s6_PP_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_s6_PP_Base += "<%サブページ６タイトル%>\r\n";
            htmlTemp_s6_PP_Base += "</div>\r\n";
            htmlTemp_s6_PP_Base += "<br>\r\n";
            htmlTemp_s6_PP_Base += "<%サブページ６内容%>\r\n\r\n";
            htmlTemp_s6_PP_Base += "<br><br>\r\n";
            htmlTemp_s6_PP_Base += "<div align=center>\r\n";
            htmlTemp_s6_PP_Base += "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_s6_PP_Base += "<br><br><%友達に教える%>\r\n";
            htmlTemp_s6_PP_Base += "<%罫線%>\r\n";
            htmlTemp_s6_PP_Base += "<%コピーライト%>\r\n";
            htmlTemp_s6_PP_Base += "<%お問合せ%>\r\n";
            htmlTemp_s6_PP_Base += "<%最下位%>\r\n";
            htmlTemp_s6_PP_Base += "<%楽天広告%>\r\n";
            htmlTemp_s6_PP_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_s6_PP_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_s6_PP_Base += "<%外部URL2%>\r\n";
            htmlTemp_s6_PP_Base += "<%広告2%>\r\n";
            htmlTemp_s6_PP_Base += "<%ランダム広告2%>\r\n";
            htmlTemp_s6_PP_Base += "</div>\r\n";
            htmlTemp_s6_PP_Base += "<%フォントサイズ終了%>\r\n\r\n";

            htmlTemp_s6_PP_Base += "</body>\r\n";
            htmlTemp_s6_PP_Base += "</html>\r\n";


            // The seventh subpage has the same shape as the sixth, with its own title and content
            // markers.
            htmlTemp_s7_PP_Base = "<html>\r\n";
            htmlTemp_s7_PP_Base += "<head>\r\n";
            htmlTemp_s7_PP_Base += "<title><%サイトタイトル%> <%サブページ７タイトル%></title>\r\n";
            htmlTemp_s7_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_s7_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_s7_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_s7_PP_Base += "</head>\r\n";
            htmlTemp_s7_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";

            htmlTemp_s7_PP_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_s7_PP_Base += "<div align=center>\r\n";
            htmlTemp_s7_PP_Base += "<%広告1%>\r\n";
            htmlTemp_s7_PP_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_s7_PP_Base += "<%外部URL%>\r\n";
            htmlTemp_s7_PP_Base += "<%最上位%>\r\n";
            htmlTemp_s7_PP_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_s7_PP_Base += "<%タイトル%>\r\n";
            htmlTemp_s7_PP_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_s7_PP_Base += "<%サブページ７タイトル%>\r\n";
            htmlTemp_s7_PP_Base += "</div>\r\n";
            htmlTemp_s7_PP_Base += "<br>\r\n";
            htmlTemp_s7_PP_Base += "<%サブページ７内容%>\r\n\r\n";
            htmlTemp_s7_PP_Base += "<br><br>\r\n";
            htmlTemp_s7_PP_Base += "<div align=center>\r\n";
            htmlTemp_s7_PP_Base += "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_s7_PP_Base += "<br><br><%友達に教える%>\r\n";
            htmlTemp_s7_PP_Base += "<%罫線%>\r\n";
            htmlTemp_s7_PP_Base += "<%コピーライト%>\r\n";
            htmlTemp_s7_PP_Base += "<%お問合せ%>\r\n";
            htmlTemp_s7_PP_Base += "<%最下位%>\r\n";
            htmlTemp_s7_PP_Base += "<%楽天広告%>\r\n";
            htmlTemp_s7_PP_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_s7_PP_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_s7_PP_Base += "<%外部URL2%>\r\n";
            htmlTemp_s7_PP_Base += "<%広告2%>\r\n";
            htmlTemp_s7_PP_Base += "<%ランダム広告2%>\r\n";
            htmlTemp_s7_PP_Base += "</div>\r\n";
            htmlTemp_s7_PP_Base += "<%フォントサイズ終了%>\r\n\r\n";

            htmlTemp_s7_PP_Base += "</body>\r\n";
            htmlTemp_s7_PP_Base += "</html>\r\n";


            // The eighth subpage has the same shape as the sixth, with its own title and content
            // markers.
            htmlTemp_s8_PP_Base = "<html>\r\n";
            htmlTemp_s8_PP_Base += "<head>\r\n";
            htmlTemp_s8_PP_Base += "<title><%サイトタイトル%> <%サブページ８タイトル%></title>\r\n";
            htmlTemp_s8_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_s8_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_s8_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_s8_PP_Base += "</head>\r\n";
            htmlTemp_s8_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";

            htmlTemp_s8_PP_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_s8_PP_Base += "<div align=center>\r\n";
            htmlTemp_s8_PP_Base += "<%広告1%>\r\n";
            htmlTemp_s8_PP_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_s8_PP_Base += "<%外部URL%>\r\n";
            htmlTemp_s8_PP_Base += "<%最上位%>\r\n";
            htmlTemp_s8_PP_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_s8_PP_Base += "<%タイトル%>\r\n";
            htmlTemp_s8_PP_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_s8_PP_Base += "<%サブページ８タイトル%>\r\n";
            htmlTemp_s8_PP_Base += "</div>\r\n";
            htmlTemp_s8_PP_Base += "<br>\r\n";
            htmlTemp_s8_PP_Base += "<%サブページ８内容%>\r\n\r\n";
            htmlTemp_s8_PP_Base += "<br><br>\r\n";
            htmlTemp_s8_PP_Base += "<div align=center>\r\n";
            htmlTemp_s8_PP_Base += "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_s8_PP_Base += "<br><br><%友達に教える%>\r\n";
            htmlTemp_s8_PP_Base += "<%罫線%>\r\n";
            htmlTemp_s8_PP_Base += "<%コピーライト%>\r\n";
            htmlTemp_s8_PP_Base += "<%お問合せ%>\r\n";
            htmlTemp_s8_PP_Base += "<%最下位%>\r\n";
            htmlTemp_s8_PP_Base += "<%楽天広告%>\r\n";
            htmlTemp_s8_PP_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_s8_PP_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_s8_PP_Base += "<%外部URL2%>\r\n";
            htmlTemp_s8_PP_Base += "<%広告2%>\r\n";
            htmlTemp_s8_PP_Base += "<%ランダム広告2%>\r\n";
            htmlTemp_s8_PP_Base += "</div>\r\n";
            htmlTemp_s8_PP_Base += "<%フォントサイズ終了%>\r\n\r\n";

            htmlTemp_s8_PP_Base += "</body>\r\n";
            htmlTemp_s8_PP_Base += "</html>\r\n";


            // The ninth subpage has the same shape as the sixth, with its own title and content
            // markers.
            htmlTemp_s9_PP_Base = "<html>\r\n";
            htmlTemp_s9_PP_Base += "<head>\r\n";
            htmlTemp_s9_PP_Base += "<title><%サイトタイトル%> <%サブページ９タイトル%></title>\r\n";
            htmlTemp_s9_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_s9_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_s9_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_s9_PP_Base += "</head>\r\n";
            htmlTemp_s9_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";

            htmlTemp_s9_PP_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_s9_PP_Base += "<div align=center>\r\n";
            htmlTemp_s9_PP_Base += "<%広告1%>\r\n";
            htmlTemp_s9_PP_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_s9_PP_Base += "<%外部URL%>\r\n";
            htmlTemp_s9_PP_Base += "<%最上位%>\r\n";
            htmlTemp_s9_PP_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_s9_PP_Base += "<%タイトル%>\r\n";
            htmlTemp_s9_PP_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_s9_PP_Base += "<%サブページ９タイトル%>\r\n";
            htmlTemp_s9_PP_Base += "</div>\r\n";
            htmlTemp_s9_PP_Base += "<br>\r\n";
            htmlTemp_s9_PP_Base += "<%サブページ９内容%>\r\n\r\n";
            htmlTemp_s9_PP_Base += "<br><br>\r\n";
            htmlTemp_s9_PP_Base += "<div align=center>\r\n";
            htmlTemp_s9_PP_Base += "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_s9_PP_Base += "<br><br><%友達に教える%>\r\n";
            htmlTemp_s9_PP_Base += "<%罫線%>\r\n";
            htmlTemp_s9_PP_Base += "<%コピーライト%>\r\n";
            htmlTemp_s9_PP_Base += "<%お問合せ%>\r\n";
            htmlTemp_s9_PP_Base += "<%最下位%>\r\n";
            htmlTemp_s9_PP_Base += "<%楽天広告%>\r\n";
            htmlTemp_s9_PP_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_s9_PP_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_s9_PP_Base += "<%外部URL2%>\r\n";
            htmlTemp_s9_PP_Base += "<%広告2%>\r\n";
            htmlTemp_s9_PP_Base += "<%ランダム広告2%>\r\n";
            htmlTemp_s9_PP_Base += "</div>\r\n";
            htmlTemp_s9_PP_Base += "<%フォントサイズ終了%>\r\n\r\n";

            htmlTemp_s9_PP_Base += "</body>\r\n";
            htmlTemp_s9_PP_Base += "</html>\r\n";


            // The tenth subpage uses the full-width "１０" in its markers, so any code that fills
            // these markers must match that exact text.
            htmlTemp_s10_PP_Base = "<html>\r\n";
            htmlTemp_s10_PP_Base += "<head>\r\n";
            htmlTemp_s10_PP_Base += "<title><%サイトタイトル%> <%サブページ１０タイトル%></title>\r\n";
            htmlTemp_s10_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_s10_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_s10_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_s10_PP_Base += "</head>\r\n";
            htmlTemp_s10_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";

            htmlTemp_s10_PP_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_s10_PP_Base += "<div align=center>\r\n";
            htmlTemp_s10_PP_Base += "<%広告1%>\r\n";
            htmlTemp_s10_PP_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_s10_PP_Base += "<%外部URL%>\r\n";
            htmlTemp_s10_PP_Base += "<%最上位%>\r\n";
            htmlTemp_s10_PP_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_s10_PP_Base += "<%タイトル%>\r\n";
            htmlTemp_s10_PP_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_s10_PP_Base += "<%サブページ１０タイトル%>\r\n";
            htmlTemp_s10_PP_Base += "</div>\r\n";
            htmlTemp_s10_PP_Base += "<br>\r\n";
            htmlTemp_s10_PP_Base += "<%サブページ１０内容%>\r\n\r\n";
            htmlTemp_s10_PP_Base += "<br><br>\r\n";
            htmlTemp_s10_PP_Base += "<div align=center>\r\n";
            htmlTemp_s10_PP_Base += "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_s10_PP_Base += "<br><br><%友達に教える%>\r\n";
            htmlTemp_s10_PP_Base += "<%罫線%>\r\n";
            htmlTemp_s10_PP_Base += "<%コピーライト%>\r\n";
            htmlTemp_s10_PP_Base += "<%お問合せ%>\r\n";
            htmlTemp_s10_PP_Base += "<%最下位%>\r\n";
            htmlTemp_s10_PP_Base += "<%楽天広告%>\r\n";
            htmlTemp_s10_PP_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_s10_PP_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_s10_PP_Base += "<%外部URL2%>\r\n";
            htmlTemp_s10_PP_Base += "<%広告2%>\r\n";
            htmlTemp_s10_PP_Base += "<%ランダム広告2%>\r\n";
            htmlTemp_s10_PP_Base += "</div>\r\n";
            htmlTemp_s10_PP_Base += "<%フォントサイズ終了%>\r\n\r\n";

            htmlTemp_s10_PP_Base += "</body>\r\n";
            htmlTemp_s10_PP_Base += "</html>\r\n";



            // The content-page template differs from the subpages. It adds a no-cache meta tag and
            // puts the content title before the site title in <title>. The page opens with
            // <%ランダム広告2%> instead of the first ad markers, and it has no <%友達に教える%> or <%広告2%> in
            // its footer.
            htmlTemp_detail_Base = "<!DOCTYPE html PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\">\r\n";
            htmlTemp_detail_Base += "<html lang=\"ja\">\r\n";
            htmlTemp_detail_Base += "<head>\r\n";
            htmlTemp_detail_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            // The no-cache meta tag appears in this template and in the top-page template only.
            htmlTemp_detail_Base += "<meta http-equiv=\"cache-control\" content=\"no-cache\">\r\n";
            htmlTemp_detail_Base += "<title><%コンテンツタイトル%> <%サイトタイトル%></title>\r\n";
            htmlTemp_detail_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_detail_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_detail_Base += "</head>\r\n";
            htmlTemp_detail_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";
            htmlTemp_detail_Base += "\r\n";
            htmlTemp_detail_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_detail_Base += "<div align=center>\r\n";
            htmlTemp_detail_Base += "<%ランダム広告2%><br>\r\n";
            htmlTemp_detail_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_detail_Base += "<%タイトル%>\r\n";
            htmlTemp_detail_Base += "<%罫線%>\r\n";

            htmlTemp_detail_Base += "\r\n";
            htmlTemp_detail_Base += "<%コンテンツタイトル%>\r\n";
            htmlTemp_detail_Base += "<br>\r\n";
            htmlTemp_detail_Base += "</div>\r\n";
            htmlTemp_detail_Base += "\r\n";
            htmlTemp_detail_Base += "<%内容%>\r\n";
            htmlTemp_detail_Base += "\r\n";
            htmlTemp_detail_Base += "<br><br>\r\n";
            htmlTemp_detail_Base += "<div align=center>\r\n";
            // The content page links to its neighbours through the <%コンテンツ前%> and <%コンテンツ次%>
            // markers, and it labels the link back to index.php with the site-title marker instead
            // of fixed text.
            htmlTemp_detail_Base += "<%コンテンツ前%> | <%コンテンツ次%><br>\r\n";
            htmlTemp_detail_Base += "<a href=\"index.php\"><%サイトタイトル%></a>へ戻る\r\n";
            htmlTemp_detail_Base += "<%罫線%>\r\n";
            htmlTemp_detail_Base += "<%コピーライト%>\r\n";
            htmlTemp_detail_Base += "<%お問合せ%><br>\r\n";
            htmlTemp_detail_Base += "<%最下位%>\r\n";
            htmlTemp_detail_Base += "<%楽天広告%>\r\n";
            htmlTemp_detail_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_detail_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_detail_Base += "<%外部URL2%>\r\n";
            htmlTemp_detail_Base += "</div>\r\n";
            htmlTemp_detail_Base += "<%フォントサイズ終了%>\r\n";
            htmlTemp_detail_Base += "\r\n";
            htmlTemp_detail_Base += "</body>\r\n";
            htmlTemp_detail_Base += "</html>\r\n";


            // The category template starts with a bare "<html>" like subpages six to ten. It lists
            // pages through <%コンテンツ%>, followed by the <%カテゴリ前%> and <%カテゴリ次%> paging markers.
            htmlTemp_category_Base = "<html>\r\n";
            htmlTemp_category_Base += "<head>\r\n";
            htmlTemp_category_Base += "<title><%カテゴリタイトル%> <%サイトタイトル%></title>\r\n";
            htmlTemp_category_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_category_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_category_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_category_Base += "</head>\r\n";
            htmlTemp_category_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";

            htmlTemp_category_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_category_Base += "<div align=center>\r\n";
            htmlTemp_category_Base += "<%広告1%>\r\n";
            htmlTemp_category_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_category_Base += "<%外部URL%>\r\n";
            htmlTemp_category_Base += "<%最上位%>\r\n";
            htmlTemp_category_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_category_Base += "<%タイトル%>\r\n";
            htmlTemp_category_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_category_Base += "<%カテゴリタイトル%>\r\n";
            htmlTemp_category_Base += "</div>\r\n";
            htmlTemp_category_Base += "<br>\r\n";
            htmlTemp_category_Base += "<%コンテンツ%>\r\n";
            htmlTemp_category_Base += "<br>\r\n";
            htmlTemp_category_Base += "<div align=center>\r\n";
            htmlTemp_category_Base += "<%カテゴリ前%> <%カテゴリ次%><br>\r\n";
            htmlTemp_category_Base += "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_category_Base += "<br><br><%友達に教える%>\r\n";
            htmlTemp_category_Base += "<%罫線%>\r\n";
            htmlTemp_category_Base += "<%コピーライト%>\r\n";
            htmlTemp_category_Base += "<%お問合せ%>\r\n";
            htmlTemp_category_Base += "<%最下位%>\r\n";
            htmlTemp_category_Base += "<%楽天広告%>\r\n";
            htmlTemp_category_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_category_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_category_Base += "<%外部URL2%>\r\n";
            htmlTemp_category_Base += "<%広告2%>\r\n";
            htmlTemp_category_Base += "<%ランダム広告2%>\r\n";
            htmlTemp_category_Base += "</div>\r\n";
            htmlTemp_category_Base += "<%フォントサイズ終了%>\r\n\r\n";

            htmlTemp_category_Base += "</body>\r\n";
            htmlTemp_category_Base += "</html>\r\n";


            // The top-page template has no subpage title. It adds <%マーキー%>, <%トップ画像%>, three
            // フリーテキスト markers and <%コンテンツ%>, and it has no link back to index.php.
            htmlTemp_top_Base = "<!DOCTYPE html PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\">\r\n";
            htmlTemp_top_Base += "<html lang=\"ja\">\r\n";
            htmlTemp_top_Base += "<head>\r\n";
            htmlTemp_top_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_top_Base += "<meta http-equiv=\"cache-control\" content=\"no-cache\">\r\n";
            htmlTemp_top_Base += "<title><%サイトタイトル%></title>\r\n";
            htmlTemp_top_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_top_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_top_Base += "</head>\r\n";
            htmlTemp_top_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";

            htmlTemp_top_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_top_Base += "<div align=center>\r\n";
            htmlTemp_top_Base += "<%外部URL%><br>\r\n";
            htmlTemp_top_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_top_Base += "<%マーキー%>\r\n";
            htmlTemp_top_Base += "<p><%トップ画像%>\r\n";
            htmlTemp_top_Base += "<%最上位%>\r\n";
            htmlTemp_top_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_top_Base += "<%罫線%>\r\n";
            htmlTemp_top_Base += "</div>\r\n";

            htmlTemp_top_Base += "\r\n";
            // The align attribute value is itself the <%配置%> marker, so this div's alignment is
            // decided wherever that marker is replaced, not here.
            htmlTemp_top_Base += "<div align=<%配置%>>\r\n";
            htmlTemp_top_Base += "<%フリーテキスト(上段)%>\r\n";
            htmlTemp_top_Base += "<%罫線%>\r\n";
            htmlTemp_top_Base += "<%フリーテキスト(中段)%>\r\n";
            htmlTemp_top_Base += "<%罫線%>\r\n";
            htmlTemp_top_Base += "<%コンテンツ%>\r\n";
            htmlTemp_top_Base += "\r\n";
            htmlTemp_top_Base += "<br>\r\n";
            htmlTemp_top_Base += "<%フリーテキスト(下段)%>\r\n";
            htmlTemp_top_Base += "</div>\r\n";
            htmlTemp_top_Base += "\r\n";
            htmlTemp_top_Base += "<div align=center>\r\n";
            htmlTemp_top_Base += "<%罫線%>\r\n";
            htmlTemp_top_Base += "<%コピーライト%>\r\n";
            htmlTemp_top_Base += "<%お問合せ%><br>\r\n";
            htmlTemp_top_Base += "<%最下位%>\r\n";
            htmlTemp_top_Base += "<%楽天広告%>\r\n";
            htmlTemp_top_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_top_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_top_Base += "<%外部URL2%>\r\n";
            htmlTemp_top_Base += "</div>\r\n";
            htmlTemp_top_Base += "<%フォントサイズ終了%>\r\n";
            htmlTemp_top_Base += "\r\n";
            htmlTemp_top_Base += "</body>\r\n";
            htmlTemp_top_Base += "</html>\r\n";


            // The editable copies are taken only after every Base string is complete. Strings are
            // immutable, so later edits, or Save's %%RN%% rewrite of an editable field, leave the
            // Base text untouched.
            htmlTemp_About = htmlTemp_About_Base;
            htmlTemp_FAQ = htmlTemp_FAQ_Base;
            htmlTemp_PP = htmlTemp_PP_Base;

            htmlTemp_s4_PP = htmlTemp_s4_PP_Base;
            htmlTemp_s5_PP = htmlTemp_s5_PP_Base;
            htmlTemp_s6_PP = htmlTemp_s6_PP_Base;
            htmlTemp_s7_PP = htmlTemp_s7_PP_Base;
            htmlTemp_s8_PP = htmlTemp_s8_PP_Base;
            htmlTemp_s9_PP = htmlTemp_s9_PP_Base;
            htmlTemp_s10_PP = htmlTemp_s10_PP_Base;


            htmlTemp_detail = htmlTemp_detail_Base;
            htmlTemp_category = htmlTemp_category_Base;
            htmlTemp_top = htmlTemp_top_Base;



            // reset runs last, so it has the final say on every field it assigns. It leaves the
            // templates alone, so the copies made just above survive.
            reset();
        }

        /// <summary>
        /// Returns the shared static instance; Load and Replace leave it in place.
        /// </summary>
        public static SiteConfig4 GetInstance()
        {
            return config;
        }

        /// <summary>
        /// Rebuilds a value that Split('=') cut into pieces by joining every piece after the key
        /// with "=". For example, "homeurl=a=b" splits into ["homeurl","a","b"] and comes back as
        /// "a=b". For ["key",""] it returns "".
        /// </summary>
        private string GetValue(string[] data)
        {
            string value = "";

            // Starting at index 1 skips the key. The separator is added only between pieces, so a
            // trailing "=" is kept: "k=a=" splits into ["k","a",""] and comes back as "a=".
            for (int i = 1; i < data.Length; i++)
            {
                if (i > 1)
                {
                    value += "=";
                }

                value += data[i];

            }

            return value;
        }

        /// <summary>
        /// Writes every setting as one key=value line to data/param/&lt;DirName&gt;_config.ini,
        /// encrypts it, and removes the plain file. Load looks for the same name with ".enc"
        /// appended. The key names here must match the ones Load compares, or a value is silently
        /// dropped on the next load. Line order does not matter to Load, because it matches each
        /// line by key.
        /// </summary>
        public void Save(string DirName)
        {
            // Save builds its folder from configPath the same way Load does, and the two must
            // agree. For DirName "site1", the plain file is data/param/site1_config.ini before
            // encryption.
            string currentDir = config2.configPath + "data";

            // Directory.CreateDirectory also creates any missing parent folder, so a configPath
            // without a data folder still works here. Load creates nothing and treats a missing
            // folder like a missing file.
            if (!Directory.Exists(currentDir + "/param"))
            {
                Directory.CreateDirectory(currentDir + "/param");
            }


            //カラーを変換
            string rgb_textColor = "#" + String.Format("{0:X2}", textColor.R) + String.Format("{0:X2}", textColor.G) + String.Format("{0:X2}", textColor.B);
            // Each channel is formatted as two uppercase hex digits, so #FF80C0 comes from R=255,
            // G=128 and B=192, and a channel of 5 becomes "05". The alpha channel is dropped, so
            // Load gets an opaque colour back.
            string rgb_bgColor = "#" + String.Format("{0:X2}", bgColor.R) + String.Format("{0:X2}", bgColor.G) + String.Format("{0:X2}", bgColor.B);
            string rgb_hiTextColor = "#" + String.Format("{0:X2}", hiTextColor.R) + String.Format("{0:X2}", hiTextColor.G) + String.Format("{0:X2}", hiTextColor.B);
            string rgb_hiBgColor = "#" + String.Format("{0:X2}", hiBgColor.R) + String.Format("{0:X2}", hiBgColor.G) + String.Format("{0:X2}", hiBgColor.B);
            string rgb_henTextColor = "#" + String.Format("{0:X2}", henTextColor.R) + String.Format("{0:X2}", henTextColor.G) + String.Format("{0:X2}", henTextColor.B);
            string rgb_henBgColor = "#" + String.Format("{0:X2}", henBgColor.R) + String.Format("{0:X2}", henBgColor.G) + String.Format("{0:X2}", henBgColor.B);


            // Code page 932 is the Windows Shift_JIS encoding, which matches the charset the
            // templates declare and the encoding Load and Replace read with. Append is false, so
            // an existing plain file with the same name is overwritten.
            StreamWriter sw = new StreamWriter(currentDir + "/param/" + DirName + "_config.ini", false, System.Text.Encoding.GetEncoding(932));
            sw.NewLine = "\r\n"; // Load splits lines on CR on every system
            // Values other than the templates are written as they are, so they must not contain a
            // CR. Load splits lines on CR and would treat the text after it as a separate line.
            sw.WriteLine("loginname_off=" + loginname_off);
            sw.WriteLine("password_off=" + password_off);
            sw.WriteLine("window_width=" + window_width);
            sw.WriteLine("window_height=" + window_height);
            sw.WriteLine("zwindow_width=" + zwindow_width);
            sw.WriteLine("zwindow_height=" + zwindow_height);
            sw.WriteLine("free_version=" + free_version);


            // homeurl and the colour lines sit next to each other, but order carries no meaning.
            // The colours use the hex strings built above, not the Color values themselves.
            sw.WriteLine("homeurl=" + homeurl);
            sw.WriteLine("textColor=" + rgb_textColor);
            sw.WriteLine("bgColor=" + rgb_bgColor);
            sw.WriteLine("hiTextColor=" + rgb_hiTextColor);
            sw.WriteLine("hiBgColor=" + rgb_hiBgColor);
            sw.WriteLine("henTextColor=" + rgb_henTextColor);
            sw.WriteLine("henBgColor=" + rgb_henBgColor);
            // fontSize and threadSleep are written in their default int form, for example
            // "fontSize=12" and "threadSleep=100", which Convert.ToInt32 in Load parses back.
            sw.WriteLine("fontSize=" + fontSize);
            sw.WriteLine("threadSleep=" + threadSleep);
            sw.WriteLine("fontName=" + fontName);
            sw.WriteLine("ImageFormat=" + ImageFormat);
            sw.WriteLine("app_path=" + app_path);
            sw.WriteLine("template_path=" + template_path);
            sw.WriteLine("afiID=" + afiID);
            sw.WriteLine("devID=" + devID);
            sw.WriteLine("ImageMode=" + ImageMode);
            sw.WriteLine("aImageMode=" + aImageMode);
            sw.WriteLine("IsComment=" + IsComment);
            sw.WriteLine("Carrier=" + Carrier);
            sw.WriteLine("accessID=" + accessID);
            sw.WriteLine("assoID=" + assoID);
            sw.WriteLine("secret_access_key=" + secret_access_key);
            sw.WriteLine("DateStr=" + DateStr);
            sw.WriteLine("ClickCount=" + ClickCount);
            sw.WriteLine("title=" + title);
            sw.WriteLine("imagedir=" + imagedir);
            sw.WriteLine("info=" + info);
            sw.WriteLine("keywords=" + keywords);
            sw.WriteLine("description=" + description);
            sw.WriteLine("color_text=" + color_text);
            sw.WriteLine("color_link=" + color_link);
            sw.WriteLine("color_alink=" + color_alink);
            sw.WriteLine("color_vlink=" + color_vlink);
            sw.WriteLine("color_bgcolor=" + color_bgcolor);
            sw.WriteLine("color_hr=" + color_hr);
            sw.WriteLine("hr_size=" + hr_size);
            sw.WriteLine("hr_width=" + hr_width);
            sw.WriteLine("copyright=" + copyright);
            sw.WriteLine("mailto=" + mailto);

            sw.WriteLine("most_top=" + most_top);
            sw.WriteLine("most_last=" + most_last);

            sw.WriteLine("pchan_url=" + pchan_url);
            sw.WriteLine("user_mail=" + user_mail);


            // The subpage text pairs are written without any conversion. reset gives pp_txt2 its
            // %%RN%% form, but Save does not convert these fields, so any CR in them must already
            // be %%RN%% when Save runs.
            sw.WriteLine("about_txt1=" + about_txt1);
            sw.WriteLine("about_txt2=" + about_txt2);

            sw.WriteLine("faq_txt1=" + faq_txt1);
            sw.WriteLine("faq_txt2=" + faq_txt2);

            sw.WriteLine("pp_txt1=" + pp_txt1);
            sw.WriteLine("pp_txt2=" + pp_txt2);

            sw.WriteLine("pp_s4_txt1=" + pp_s4_txt1);
            sw.WriteLine("pp_s4_txt2=" + pp_s4_txt2);

            sw.WriteLine("pp_s5_txt1=" + pp_s5_txt1);
            sw.WriteLine("pp_s5_txt2=" + pp_s5_txt2);

            sw.WriteLine("top_txt1=" + top_txt1);
            sw.WriteLine("top_txt2=" + top_txt2);
            sw.WriteLine("top_txt3=" + top_txt3);
            sw.WriteLine("top_txt4=" + top_txt4);
            sw.WriteLine("top_txt5=" + top_txt5);
            sw.WriteLine("top_txt6=" + top_txt6);
            sw.WriteLine("top_txt7=" + top_txt7);
            sw.WriteLine("top_txt8=" + top_txt8);
            sw.WriteLine("top_txt9=" + top_txt9);
            sw.WriteLine("top_txt10=" + top_txt10);
            sw.WriteLine("top_txt11=" + top_txt11);
            sw.WriteLine("top_txt12=" + top_txt12);
            sw.WriteLine("top_txt13=" + top_txt13);
            sw.WriteLine("top_txt14=" + top_txt14);
            sw.WriteLine("access_txt1=" + access_txt1);
            sw.WriteLine("google_analytics1_txt=" + google_analytics1_txt);
            sw.WriteLine("google_analytics2_txt=" + google_analytics2_txt);
            sw.WriteLine("cm_txt1=" + cm_txt1);
            sw.WriteLine("cm_txt2=" + cm_txt2);
            sw.WriteLine("flink_txt1=" + flink_txt1);
            sw.WriteLine("flink_txt2=" + flink_txt2);
            sw.WriteLine("flink_txt3=" + flink_txt3);
            sw.WriteLine("cm_txt3=" + cm_txt3);
            sw.WriteLine("cm_txt4=" + cm_txt4);

            sw.WriteLine("list_txt1=" + list_txt1);
            sw.WriteLine("list_txt2=" + list_txt2);
            sw.WriteLine("list_txt3=" + list_txt3);

            sw.WriteLine("regist_txt1=" + regist_txt1);
            sw.WriteLine("regist_txt2=" + regist_txt2);
            sw.WriteLine("regist_txt3=" + regist_txt3);

            // adsense and adsense2 are written like any other value. Ad code that contains "=" is
            // rejoined on Load, but a CR inside it would split the line.
            sw.WriteLine("adsense=" + adsense);
            sw.WriteLine("adsense2=" + adsense2);

            sw.WriteLine("top_align=" + top_align);
            sw.WriteLine("top_title_use=" + top_title_use);

            sw.WriteLine("top_marq_txt=" + top_marq_txt);
            sw.WriteLine("top_marq_speed=" + top_marq_speed);
            sw.WriteLine("top_marq_txt_color=" + top_marq_txt_color);
            sw.WriteLine("top_marq_bak_color=" + top_marq_bak_color);


            sw.WriteLine("gaibu_url=" + gaibu_url);
            sw.WriteLine("gaibu_url2=" + gaibu_url2);
            sw.WriteLine("contentsPageNum=" + contentsPageNum);
            sw.WriteLine("next_string=" + next_string);
            sw.WriteLine("prev_string=" + prev_string);
            sw.WriteLine("content_next_string=" + content_next_string);
            sw.WriteLine("content_prev_string=" + content_prev_string);
            sw.WriteLine("otoiawase=" + otoiawase);



            sw.WriteLine("rakuten_flg=" + rakuten_flg);
            sw.WriteLine("rakuten_keyword=" + rakuten_keyword);
            sw.WriteLine("amazon_keyword=" + amazon_keyword);



            sw.WriteLine("font_size=" + font_size);
            sw.WriteLine("home_url=" + home_url);
            sw.WriteLine("image1=" + image1);
            sw.WriteLine("image2=" + image2);
            sw.WriteLine("image3=" + image3);
            sw.WriteLine("image4=" + image4);
            sw.WriteLine("image5=" + image5);
            sw.WriteLine("image6=" + image6);
            sw.WriteLine("image7=" + image7);
            sw.WriteLine("image8=" + image8);
            sw.WriteLine("image9=" + image9);
            sw.WriteLine("image10=" + image10);

            sw.WriteLine("category_next_string=" + category_next_string);
            sw.WriteLine("category_prev_string=" + category_prev_string);
            sw.WriteLine("categoryPageNum=" + categoryPageNum);
            sw.WriteLine("IsCategorySame_string=" + IsCategorySame_string);


            // Each template is flattened before it is written: "\r" becomes %%RN%% and "\n" is
            // removed. For example, "<html>\r\n<head>\r\n" is stored as
            // "<html>%%RN%%<head>%%RN%%". The fields themselves are rewritten, so after Save the
            // object holds the flattened form. A second Save finds no CR or LF and writes the same
            // text.
            htmlTemp_About = htmlTemp_About.Replace("\r", "%%RN%%");
            htmlTemp_About = htmlTemp_About.Replace("\n", "");
            sw.WriteLine("htmlTemp_About=" + htmlTemp_About);

            htmlTemp_FAQ = htmlTemp_FAQ.Replace("\r", "%%RN%%");
            htmlTemp_FAQ = htmlTemp_FAQ.Replace("\n", "");
            sw.WriteLine("htmlTemp_FAQ=" + htmlTemp_FAQ);

            htmlTemp_PP = htmlTemp_PP.Replace("\r", "%%RN%%");
            htmlTemp_PP = htmlTemp_PP.Replace("\n", "");
            sw.WriteLine("htmlTemp_PP=" + htmlTemp_PP);

            htmlTemp_s4_PP = htmlTemp_s4_PP.Replace("\r", "%%RN%%");
            htmlTemp_s4_PP = htmlTemp_s4_PP.Replace("\n", "");
            sw.WriteLine("htmlTemp_s4_PP=" + htmlTemp_s4_PP);

            htmlTemp_s5_PP = htmlTemp_s5_PP.Replace("\r", "%%RN%%");
            htmlTemp_s5_PP = htmlTemp_s5_PP.Replace("\n", "");
            sw.WriteLine("htmlTemp_s5_PP=" + htmlTemp_s5_PP);

            htmlTemp_s6_PP = htmlTemp_s6_PP.Replace("\r", "%%RN%%");
            htmlTemp_s6_PP = htmlTemp_s6_PP.Replace("\n", "");
            sw.WriteLine("htmlTemp_s6_PP=" + htmlTemp_s6_PP);

            htmlTemp_s7_PP = htmlTemp_s7_PP.Replace("\r", "%%RN%%");
            htmlTemp_s7_PP = htmlTemp_s7_PP.Replace("\n", "");
            sw.WriteLine("htmlTemp_s7_PP=" + htmlTemp_s7_PP);

            htmlTemp_s8_PP = htmlTemp_s8_PP.Replace("\r", "%%RN%%");
            htmlTemp_s8_PP = htmlTemp_s8_PP.Replace("\n", "");
            sw.WriteLine("htmlTemp_s8_PP=" + htmlTemp_s8_PP);

            htmlTemp_s9_PP = htmlTemp_s9_PP.Replace("\r", "%%RN%%");
            htmlTemp_s9_PP = htmlTemp_s9_PP.Replace("\n", "");
            sw.WriteLine("htmlTemp_s9_PP=" + htmlTemp_s9_PP);

            htmlTemp_s10_PP = htmlTemp_s10_PP.Replace("\r", "%%RN%%");
            htmlTemp_s10_PP = htmlTemp_s10_PP.Replace("\n", "");
            sw.WriteLine("htmlTemp_s10_PP=" + htmlTemp_s10_PP);

            htmlTemp_detail = htmlTemp_detail.Replace("\r", "%%RN%%");
            htmlTemp_detail = htmlTemp_detail.Replace("\n", "");
            sw.WriteLine("htmlTemp_detail=" + htmlTemp_detail);

            htmlTemp_top = htmlTemp_top.Replace("\r", "%%RN%%");
            htmlTemp_top = htmlTemp_top.Replace("\n", "");
            sw.WriteLine("htmlTemp_top=" + htmlTemp_top);

            sw.WriteLine("temp_mode=" + temp_mode);

            // The category template is flattened in the same way. Here it comes after temp_mode
            // rather than with the other templates.
            htmlTemp_category = htmlTemp_category.Replace("\r", "%%RN%%");
            htmlTemp_category = htmlTemp_category.Replace("\n", "");
            sw.WriteLine("htmlTemp_category=" + htmlTemp_category);

            // These last flags and names are plain values with no flattening, like the settings
            // written at the top.
            sw.WriteLine("UseCategoryPage=" + UseCategoryPage);
            sw.WriteLine("UseCategoryDisplay=" + UseCategoryDisplay);

            sw.WriteLine("htaccess=" + htaccess);

            sw.WriteLine("google_htmlfile=" + google_htmlfile);
            sw.WriteLine("google_sitemap=" + google_sitemap);

            sw.WriteLine("subpageFileName=" + subpageFileName);
            sw.WriteLine("categoryFileName=" + categoryFileName);
            sw.WriteLine("contentsFileName=" + contentsFileName);



            // The writer must be closed before encryption so that all buffered text reaches the
            // disk and the file is released before Encrypt.EncryptFile opens it.
            sw.Close();

            // 暗号化する
            Encrypt.EncryptFile(currentDir + "/param/" + DirName + "_config.ini", "YOUR_CONFIG_PASSWORD");

            // File.Delete raises no error if the file is already gone.
            File.Delete(currentDir + "/param/" + DirName + "_config.ini");
        }

        /// <summary>
        /// Resets to defaults, then overwrites only the keys found in
        /// data/param/&lt;DirName&gt;_config.ini.enc. A key missing from the file keeps its
        /// default. An unknown key is ignored. A line without "=" is skipped.
        /// </summary>
        public void Load(string DirName)
        {
            // This folder string is built the same way as in Save. If the two ever differ, Load
            // will not find what Save wrote and will fall back to defaults.
            string currentDir = config2.configPath + "data";

            // reset assigns only some of the fields. The rest, such as title, homeurl, the colours
            // and fontSize, keep whatever this instance held before, and change only if the file
            // has their key or no file exists.
            this.reset();

            // reset does not cover the templates, so they are restored from their Base copies
            // here. Without this step, a template loaded for one site would carry over into
            // another site whose file lacks that key.
            htmlTemp_About = htmlTemp_About_Base;
            htmlTemp_FAQ = htmlTemp_FAQ_Base;
            htmlTemp_PP = htmlTemp_PP_Base;

            htmlTemp_s4_PP = htmlTemp_s4_PP_Base;
            htmlTemp_s5_PP = htmlTemp_s5_PP_Base;
            htmlTemp_s6_PP = htmlTemp_s6_PP_Base;
            htmlTemp_s7_PP = htmlTemp_s7_PP_Base;
            htmlTemp_s8_PP = htmlTemp_s8_PP_Base;
            htmlTemp_s9_PP = htmlTemp_s9_PP_Base;
            htmlTemp_s10_PP = htmlTemp_s10_PP_Base;

            htmlTemp_detail = htmlTemp_detail_Base;
            htmlTemp_category = htmlTemp_category_Base;
            htmlTemp_top = htmlTemp_top_Base;

            // When the encrypted file exists, it is decrypted to the plain name, read and then
            // deleted. Any exception in these steps reaches the caller after the resets above have
            // already run.
            if (File.Exists(currentDir + "/param/" + DirName + "_config.ini.enc"))
            {
                // 復号化する
                Encrypt.DecryptFile(currentDir + "/param/" + DirName + "_config.ini.enc", "YOUR_CONFIG_PASSWORD");


                // Decryption is expected to leave data/param/<DirName>_config.ini next to the .enc
                // file. It is read with the same code page 932 that Save used.
                StreamReader sr = new StreamReader(currentDir + "/param/" + DirName + "_config.ini", System.Text.Encoding.GetEncoding(932));
                // The whole file is read at once. Removing "\n" strips the LF from each CRLF that
                // Save wrote, so splitting on CR alone gives one entry per line, plus an empty
                // entry after the final CR.
                string textAll = sr.ReadToEnd();
                sr.Close();
                textAll = textAll.Replace("\n", "");


                string[] data = null;
                // For the text "title=abc\r\nfontSize=12\r\n", the loop sees "title=abc",
                // "fontSize=12" and "". The empty entry splits into one element and is skipped.
                foreach (string txt in textAll.Split('\r'))
                {
                    // Trim drops surrounding whitespace from the whole line, so leading or
                    // trailing spaces in a stored value are lost on reload. Values may contain
                    // "=", so the first piece is the key and the rest is rejoined by GetValue.
                    // Keys are compared case-sensitively with Equals.
                    data = txt.Trim().Split('=');
                    // A line needs at least one "=". The key may be empty, as in "=abc"; that
                    // matches no branch and is ignored. A blank or space-only line becomes ""
                    // after Trim and is skipped.
                    if (data.Length >= 2)
                    {
                        // The else-if chain compares the key with each name in turn and runs only
                        // the first match. A key that appears twice in the file is applied twice,
                        // and the later line wins.
                        if (data[0].Equals("loginname_off"))
                        {
                            loginname_off = GetValue(data);

                        }
                        else if (data[0].Equals("password_off"))
                        {
                            password_off = GetValue(data);
                        }
                        else if (data[0].Equals("window_width"))
                        {
                            window_width = GetValue(data);

                        }
                        else if (data[0].Equals("window_height"))
                        {
                            window_height = GetValue(data);
                        }
                        else if (data[0].Equals("zwindow_width"))
                        {
                            zwindow_width = GetValue(data);

                        }
                        else if (data[0].Equals("zwindow_height"))
                        {
                            zwindow_height = GetValue(data);
                        }
                        else if (data[0].Equals("free_version"))
                        {
                            free_version = GetValue(data);
                        }
                        else if (data[0].Equals("homeurl"))
                        {
                            homeurl = GetValue(data);
                        }
                        else if (data[0].Equals("textColor"))
                        {
                            // The colours take data[1] directly, so "textColor=#FF80C0" gives that
                            // colour. ColorTranslator.FromHtml also accepts colour names such as
                            // "Red".
                            textColor = System.Drawing.ColorTranslator.FromHtml(data[1]);
                        }
                        else if (data[0].Equals("bgColor"))
                        {
                            bgColor = System.Drawing.ColorTranslator.FromHtml(data[1]);
                        }
                        else if (data[0].Equals("hiTextColor"))
                        {
                            hiTextColor = System.Drawing.ColorTranslator.FromHtml(data[1]);
                        }
                        else if (data[0].Equals("hiBgColor"))
                        {
                            hiBgColor = System.Drawing.ColorTranslator.FromHtml(data[1]);
                        }
                        else if (data[0].Equals("henTextColor"))
                        {
                            henTextColor = System.Drawing.ColorTranslator.FromHtml(data[1]);
                        }
                        else if (data[0].Equals("henBgColor"))
                        {
                            henBgColor = System.Drawing.ColorTranslator.FromHtml(data[1]);
                        }
                        else if (data[0].Equals("fontName"))
                        {
                            fontName = GetValue(data);
                        }
                        else if (data[0].Equals("ImageFormat"))
                        {
                            ImageFormat = GetValue(data);
                        }
                        else if (data[0].Equals("app_path"))
                        {
                            app_path = GetValue(data);
                        }
                        else if (data[0].Equals("template_path"))
                        {
                            template_path = GetValue(data);
                        }
                        else if (data[0].Equals("afiID"))
                        {
                            afiID = GetValue(data);
                        }
                        else if (data[0].Equals("devID"))
                        {
                            devID = GetValue(data);
                        }
                        else if (data[0].Equals("ImageMode"))
                        {
                            ImageMode = GetValue(data);
                        }
                        else if (data[0].Equals("aImageMode"))
                        {
                            aImageMode = GetValue(data);
                        }
                        else if (data[0].Equals("IsComment"))
                        {
                            IsComment = GetValue(data);
                        }
                        else if (data[0].Equals("Carrier"))
                        {
                            Carrier = GetValue(data);
                        }
                        else if (data[0].Equals("accessID"))
                        {
                            accessID = GetValue(data);
                        }
                        else if (data[0].Equals("assoID"))
                        {
                            assoID = GetValue(data);
                        }
                        else if (data[0].Equals("secret_access_key"))
                        {
                            secret_access_key = GetValue(data);
                        }
                        else if (data[0].Equals("DateStr"))
                        {
                            DateStr = GetValue(data);
                        }
                        else if (data[0].Equals("ClickCount"))
                        {
                            ClickCount = GetValue(data);
                        }
                        else if (data[0].Equals("fontSize"))
                        {
                            // Convert.ToInt32 throws on text it cannot parse, such as "abc" or an
                            // empty string. The exception is swallowed, so fontSize keeps its
                            // previous value, which reset does not set. "fontSize=14" gives 14,
                            // and because only data[1] is used, "fontSize=14=x" also gives 14.
                            try
                            {
                                fontSize = Convert.ToInt32(data[1]);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else if (data[0].Equals("threadSleep"))
                        {
                            // threadSleep is parsed the same way. "threadSleep=100" gives 100, and
                            // a value too large for an int, such as "99999999999", raises an
                            // exception that is caught, leaving the previous value.
                            try
                            {
                                threadSleep = Convert.ToInt32(data[1]);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else if (data[0].Equals("title"))
                        {
                            title = GetValue(data);
                        }
                        else if (data[0].Equals("imagedir"))
                        {
                            imagedir = GetValue(data);
                        }
                        else if (data[0].Equals("info"))
                        {
                            info = GetValue(data);
                        }
                        else if (data[0].Equals("keywords"))
                        {
                            keywords = GetValue(data);
                        }
                        else if (data[0].Equals("description"))
                        {
                            description = GetValue(data);
                        }
                        else if (data[0].Equals("color_text"))
                        {
                            color_text = GetValue(data);
                        }
                        else if (data[0].Equals("color_link"))
                        {
                            color_link = GetValue(data);
                        }
                        else if (data[0].Equals("color_alink"))
                        {
                            color_alink = GetValue(data);
                        }
                        else if (data[0].Equals("color_vlink"))
                        {
                            color_vlink = GetValue(data);
                        }
                        else if (data[0].Equals("color_bgcolor"))
                        {
                            color_bgcolor = GetValue(data);
                        }
                        else if (data[0].Equals("color_hr"))
                        {
                            color_hr = GetValue(data);
                        }
                        else if (data[0].Equals("hr_size"))
                        {
                            hr_size = GetValue(data);
                        }
                        else if (data[0].Equals("hr_width"))
                        {
                            hr_width = GetValue(data);
                        }
                        else if (data[0].Equals("copyright"))
                        {
                            copyright = GetValue(data);
                        }
                        else if (data[0].Equals("mailto"))
                        {
                            mailto = GetValue(data);
                        }
                        else if (data[0].Equals("about_txt1"))
                        {
                            about_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("about_txt2"))
                        {
                            about_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("faq_txt1"))
                        {
                            faq_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("faq_txt2"))
                        {
                            faq_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt1"))
                        {
                            top_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt2"))
                        {
                            top_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("pp_txt1"))
                        {
                            pp_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("pp_txt2"))
                        {
                            pp_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("pp_s4_txt1"))
                        {
                            pp_s4_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("pp_s4_txt2"))
                        {
                            pp_s4_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("pp_s5_txt1"))
                        {
                            pp_s5_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("pp_s5_txt2"))
                        {
                            pp_s5_txt2 = GetValue(data);
                        }

                        else if (data[0].Equals("top_txt3"))
                        {
                            top_txt3 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt4"))
                        {
                            top_txt4 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt5"))
                        {
                            top_txt5 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt6"))
                        {
                            top_txt6 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt7"))
                        {
                            top_txt7 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt8"))
                        {
                            top_txt8 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt9"))
                        {
                            top_txt9 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt10"))
                        {
                            top_txt10 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt11"))
                        {
                            top_txt11 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt12"))
                        {
                            top_txt12 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt13"))
                        {
                            top_txt13 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt14"))
                        {
                            top_txt14 = GetValue(data);
                        }
                        else if (data[0].Equals("access_txt1"))
                        {
                            access_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("google_analytics1_txt"))
                        {
                            google_analytics1_txt = GetValue(data);
                        }
                        else if (data[0].Equals("google_analytics2_txt"))
                        {
                            google_analytics2_txt = GetValue(data);
                        }
                        else if (data[0].Equals("cm_txt1"))
                        {
                            cm_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("cm_txt2"))
                        {
                            cm_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("cm_txt3"))
                        {
                            cm_txt3 = GetValue(data);
                        }
                        else if (data[0].Equals("cm_txt4"))
                        {
                            cm_txt4 = GetValue(data);
                        }


                        else if (data[0].Equals("flink_txt1"))
                        {
                            flink_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("flink_txt2"))
                        {
                            flink_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("flink_txt3"))
                        {
                            flink_txt3 = GetValue(data);
                        }
                        else if (data[0].Equals("list_txt1"))
                        {
                            list_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("list_txt2"))
                        {
                            list_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("list_txt3"))
                        {
                            list_txt3 = GetValue(data);
                        }
                        else if (data[0].Equals("pchan_url"))
                        {
                            pchan_url = GetValue(data);
                        }
                        else if (data[0].Equals("regist_txt1"))
                        {
                            regist_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("regist_txt2"))
                        {
                            regist_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("regist_txt3"))
                        {
                            regist_txt3 = GetValue(data);
                        }
                        else if (data[0].Equals("user_mail"))
                        {
                            user_mail = GetValue(data);
                        }
                        else if (data[0].Equals("adsense"))
                        {
                            adsense = GetValue(data);
                        }
                        else if (data[0].Equals("adsense2"))
                        {
                            adsense2 = GetValue(data);
                        }

                        else if (data[0].Equals("most_top"))
                        {
                            most_top = GetValue(data);
                        }
                        else if (data[0].Equals("most_last"))
                        {
                            most_last = GetValue(data);
                        }

                        else if (data[0].Equals("top_align"))
                        {
                            top_align = GetValue(data);
                        }
                        else if (data[0].Equals("top_title_use"))
                        {
                            top_title_use = GetValue(data);
                        }
                        else if (data[0].Equals("top_marq_txt"))
                        {
                            top_marq_txt = GetValue(data);
                        }
                        else if (data[0].Equals("top_marq_speed"))
                        {
                            top_marq_speed = GetValue(data);
                        }
                        else if (data[0].Equals("top_marq_txt_color"))
                        {
                            top_marq_txt_color = GetValue(data);
                        }
                        else if (data[0].Equals("top_marq_bak_color"))
                        {
                            top_marq_bak_color = GetValue(data);
                        }



                        else if (data[0].Equals("gaibu_url"))
                        {
                            gaibu_url = GetValue(data);
                        }
                        else if (data[0].Equals("gaibu_url2"))
                        {
                            gaibu_url2 = GetValue(data);
                        }
                        else if (data[0].Equals("contentsPageNum"))
                        {
                            contentsPageNum = GetValue(data);
                        }
                        else if (data[0].Equals("next_string"))
                        {
                            next_string = GetValue(data);
                        }
                        else if (data[0].Equals("prev_string"))
                        {
                            prev_string = GetValue(data);
                        }
                        else if (data[0].Equals("content_next_string"))
                        {
                            content_next_string = GetValue(data);
                        }
                        else if (data[0].Equals("content_prev_string"))
                        {
                            content_prev_string = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_About"))
                        {
                            // Templates come back in the flattened %%RN%% form that Save wrote.
                            // Load assigns them as they are and does not expand the marker, so
                            // this field differs from its Base form, which holds real CRLFs.
                            htmlTemp_About = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_FAQ"))
                        {
                            htmlTemp_FAQ = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_PP"))
                        {
                            htmlTemp_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s4_PP"))
                        {
                            htmlTemp_s4_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s5_PP"))
                        {
                            htmlTemp_s5_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s6_PP"))
                        {
                            htmlTemp_s6_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s7_PP"))
                        {
                            htmlTemp_s7_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s8_PP"))
                        {
                            htmlTemp_s8_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s9_PP"))
                        {
                            htmlTemp_s9_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s10_PP"))
                        {
                            htmlTemp_s10_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_detail"))
                        {
                            htmlTemp_detail = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_top"))
                        {
                            htmlTemp_top = GetValue(data);
                        }

                        else if (data[0].Equals("htmlTemp_category"))
                        {
                            htmlTemp_category = GetValue(data);
                        }


                        else if (data[0].Equals("otoiawase"))
                        {
                            otoiawase = GetValue(data);
                        }


                        else if (data[0].Equals("rakuten_flg"))
                        {
                            rakuten_flg = GetValue(data);
                        }
                        else if (data[0].Equals("rakuten_keyword"))
                        {
                            rakuten_keyword = GetValue(data);
                        }
                        else if (data[0].Equals("amazon_keyword"))
                        {
                            amazon_keyword = GetValue(data);
                        }


                        else if (data[0].Equals("font_size"))
                        {
                            font_size = GetValue(data);
                        }
                        else if (data[0].Equals("home_url"))
                        {
                            home_url = GetValue(data);
                        }
                        else if (data[0].Equals("temp_mode"))
                        {
                            // temp_mode is matched here by key, even though Save writes it between
                            // two template lines.
                            temp_mode = GetValue(data);
                        }

                        else if (data[0].Equals("UseCategoryPage"))
                        {
                            UseCategoryPage = GetValue(data);
                        }
                        else if (data[0].Equals("UseCategoryDisplay"))
                        {
                            UseCategoryDisplay = GetValue(data);
                        }
                        else if (data[0].Equals("htaccess"))
                        {
                            htaccess = GetValue(data);
                        }

                        else if (data[0].Equals("google_htmlfile"))
                        {
                            google_htmlfile = GetValue(data);
                        }
                        else if (data[0].Equals("google_sitemap"))
                        {
                            google_sitemap = GetValue(data);
                        }
                        else if (data[0].Equals("image1"))
                        {
                            // image1 through contentsFileName, but for the page count and the
                            // same-category flag, keep any "=" in the value, as in a URL query.
                            image1 = GetValue(data);
                        }
                        else if (data[0].Equals("image2"))
                        {
                            image2 = GetValue(data);
                        }
                        else if (data[0].Equals("image3"))
                        {
                            image3 = GetValue(data);
                        }
                        else if (data[0].Equals("image4"))
                        {
                            image4 = GetValue(data);
                        }
                        else if (data[0].Equals("image5"))
                        {
                            image5 = GetValue(data);
                        }
                        else if (data[0].Equals("image6"))
                        {
                            image6 = GetValue(data);
                        }
                        else if (data[0].Equals("image7"))
                        {
                            image7 = GetValue(data);
                        }
                        else if (data[0].Equals("image8"))
                        {
                            image8 = GetValue(data);
                        }
                        else if (data[0].Equals("image9"))
                        {
                            image9 = GetValue(data);
                        }
                        else if (data[0].Equals("image10"))
                        {
                            image10 = GetValue(data);
                        }
                        else if (data[0].Equals("category_next_string"))
                        {
                            category_next_string = GetValue(data);
                        }
                        else if (data[0].Equals("category_prev_string"))
                        {
                            category_prev_string = GetValue(data);
                        }
                        else if (data[0].Equals("categoryPageNum"))
                        {
                            // Only data[1] is taken, so any text after a second "=" is dropped:
                            // "categoryPageNum=10=x" reads back as "10".
                            categoryPageNum = data[1];
                        }

                        else if (data[0].Equals("IsCategorySame_string"))
                        {
                            // As with categoryPageNum, only the text between the first and second
                            // "=" is kept.
                            IsCategorySame_string = data[1];
                        }

                        else if (data[0].Equals("subpageFileName"))
                        {
                            subpageFileName = GetValue(data);
                        }
                        else if (data[0].Equals("categoryFileName"))
                        {
                            categoryFileName = GetValue(data);
                        }
                        else if (data[0].Equals("contentsFileName"))
                        {
                            contentsFileName = GetValue(data);
                        }



                    }
                }

                // The plain copy made by decryption is removed once its text is in memory, so
                // after Load only the .enc file remains on disk.
                File.Delete(currentDir + "/param/" + DirName + "_config.ini");
            }
            else
            {
                // When no file exists, this instance takes every value of a new default object,
                // so nothing of a site loaded earlier stays.
                SiteConfig4 defaults = new SiteConfig4();
                // GetFields with Instance, Public and NonPublic covers every instance field of
                // this class, including the *_Base templates, the colours, config2 and
                // IsOpenEvent, so afterwards this object matches a new one field for field. The
                // static config field is not included, because BindingFlags.Static is not
                // requested.
                foreach (FieldInfo field in typeof(SiteConfig4).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) field.SetValue(this, field.GetValue(defaults));
            }

        }

        /// <summary>
        /// Copies one site's encrypted settings file to a new site name without decrypting it. For
        /// example, "siteA" to "siteB" gives data/param/siteB_config.ini.enc. The fields of this
        /// object are not changed, so call Load with the new name to work on the copy.
        /// </summary>
        public void FileCopy(string BaseFile, string NewFile)
        {
            string currentDir = config2.configPath + "data";

            // File.Copy is called without the overwrite flag. It throws if the target file already
            // exists, and it throws if the source file is missing.
            File.Copy(currentDir + "/param/" + BaseFile + "_config.ini.enc", currentDir + "/param/" + NewFile + "_config.ini.enc");
        }

        /// <summary>
        /// Sets a fixed subset of fields to their defaults and touches no template, Color or int
        /// field. Both the constructor and Load run it, so a value set here is what a field holds
        /// after Load whenever the file has no line for it.
        /// </summary>
        private void reset()
        {
            top_txt7 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
            top_txt8 = "";
            top_txt9 = "";
            top_txt10 = "";
            top_txt11 = "";
            top_txt12 = "";
            top_txt13 = "";
            top_txt14 = "";

            otoiawase = "広告掲載について・お問い合せ";
            adsense2 = "";
            font_size = "";
            home_url = "";
            content_next_string = "次→";
            content_prev_string = "←前";

            UseCategoryPage = "0";
            UseCategoryDisplay = "0";
            htaccess = "";

            hr_size = "指定しない";
            hr_width = "指定しない";
            google_htmlfile = "";
            google_sitemap = "";
            image1 = "";
            image2 = "";
            image3 = "";
            image4 = "";
            image5 = "";
            image6 = "";
            image7 = "";
            image8 = "";
            image9 = "";
            image10 = "";

            category_next_string = "次→";
            category_prev_string = "←前";
            categoryPageNum = "10";
            IsCategorySame_string = "0";

            subpageFileName = "subpage";
            categoryFileName = "category";
            contentsFileName = "contents";

            access_txt1 = "";
            google_analytics1_txt = "";
            google_analytics2_txt = "";
            cm_txt1 = "";
            cm_txt2 = "";
            cm_txt3 = "";
            cm_txt4 = "";

            flink_txt1 = "友達に教える";
            flink_txt2 = "";
            flink_txt3 = "";

            pp_txt1 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
            // pp_txt2 gets a long default text built with "\r\n" line ends. The two Replace calls
            // below flatten it the way Save flattens templates, so it fits on one key=value line.
            pp_txt2 = "【１】ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰについて\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "当ｻｲﾄでは、個人情報保護法及びその他の関連法令並びに各ｶﾞｲﾄﾞﾗｲﾝを遵守し、\r\n";
            pp_txt2 += "業務上使用するご利用者様の個人情報について、以下のようにその保護に厳重な注意を払ってまいります。\r\n";
            pp_txt2 += "尚、本規約の定めを基礎に置きながらも、各ｻｰﾋﾞｽの規約により、\r\n";
            pp_txt2 += "本ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰと相違する条項が定められている場合には、\r\n";
            pp_txt2 += "各ｻｰﾋﾞｽの規約が優先的に適用されるものといたします。 \r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "【２】個人情報保護の適用範囲\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "当ｻｲﾄ上にあるｻｰﾋﾞｽを利用する上で、取得した個人情報は、当ｻｲﾄのﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰに従って管理されます。\r\n";
            pp_txt2 += "但し、当ｻｲﾄから広告や検索ｻｰﾋﾞｽをリンクして到達したｳｪﾌﾞｻｲﾄを利用した結果、\r\n";
            pp_txt2 += "残された個人情報については、直接管理することができない為、個人情報保護の適用範囲外といたします。\r\n";
            pp_txt2 += "なお、個人情報とは、以下のような内容を指します。\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "・お名前、ﾒｰﾙｱﾄﾞﾚｽなど\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "【３】個人情報の利用目的\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "当ｻｲﾄが提供するWeb上の様々なｺﾝﾃﾝﾂやｻｰﾋﾞｽを通じて取得した個人情報は、次の目的の為に利用させていただきます。\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "・当ｻｲﾄの利便性を向上させるｻｰﾋﾞｽおよびｼｽﾃﾑの運営\r\n";
            pp_txt2 += "・当ｻｲﾄの新商品・ｻｰﾋﾞｽ・ｷｬﾝﾍﾟｰﾝ・ご利用者様ﾌﾟﾚｾﾞﾝﾄなどのご紹介\r\n";
            pp_txt2 += "・公告、ﾒﾝﾃﾅﾝｽ、重要なお知らせなどのご案内\r\n";
            pp_txt2 += "・ご利用者様にとって有用と思われる当ｻｲﾄ提携先の商品・ｻｰﾋﾞｽをご紹介するためのﾒｰﾙﾏｶﾞｼﾞﾝ・ﾀﾞｲﾚｸﾄﾒｰﾙ・FAXの配信・発送\r\n";
            pp_txt2 += "・当ｻｲﾄの商品・ｻｰﾋﾞｽをご利用・ご購入いただいた際の商品・ｻｰﾋﾞｽの提供および発送に関わる業務\r\n";
            pp_txt2 += "・当ｻｲﾄならびに当ｻｲﾄ提携先の商品・ｻｰﾋﾞｽのためのﾏｰｹﾃｨﾝｸﾞ活動\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "なお、ご利用者様からの申し出があった場合は、ご本人様であることを確認のうえ、ご利用者様の個人情報の修正・変更、利用停止を致します。\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "【４】個人情報の取得方法\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "当ｻｲﾄは、個人情報の入手を適法かつ公正な手段によって行い、\r\n";
            pp_txt2 += "ご本人の意思に反する不正な方法により入手致しません。\r\n";
            pp_txt2 += "そのために、個人情報の収集、利用目的については、ご本人の同意を頂くか、\r\n";
            pp_txt2 += "提供するｻｲﾄ上に必要事項を告知いたします。\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "【５】ご利用者様の個人情報の第三者提供\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "当ｻｲﾄは、ご利用者様の事前承認なく、ご利用者様の個人情報を第三者に開示・提供することはありません。\r\n";
            pp_txt2 += "第三者との間での共同利用や業務委託先に個人情報を提供する場合は、\r\n";
            pp_txt2 += "別途、提供先について調査し、守秘義務契約など必要な契約を締結し、個人情報の適切な処理・管理を行います。\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "【６】個人情報の開示\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "当ｻｲﾄでは、下記の場合を除き個人情報を開示することはありません。\r\n";
            pp_txt2 += "\r\n";
            pp_txt2 += "・集計および分析等により得られたものを、個人を識別または特定できない態様にて提携先等第三者に開示または提供する場合\r\n";
            pp_txt2 += "・任意に「利用者」等の同意を得た上で個人情報を開示または利用する場合\r\n";
            pp_txt2 += "・裁判所の発する令状その他裁判所の決定、命令または法令に基づき開示する場合\r\n";
            pp_txt2 += "・検察・警察・監督官庁からの適法・適式な手順により情報の照会があった場合\r\n";
            pp_txt2 += "・ﾌﾟﾛﾊﾞｲﾀﾞｰ責任法（正称：特定電気通信役務提供者の損害賠償責任の制限" +
                        "及び発信者情報の開示に関する法律）第4条に該当する請求があった場合 ";
            // The last appended piece has no "\r\n", so the flattened text ends without a trailing
            // %%RN%%.
            pp_txt2 = pp_txt2.Replace("\r", "%%RN%%");
            pp_txt2 = pp_txt2.Replace("\n", "");

            pp_s4_txt1 = "";
            pp_s4_txt2 = "";

            // pp_s4_txt2 and pp_s5_txt2 are empty here, so these calls change nothing. A non-empty
            // default assigned above them would be flattened in the same way.
            pp_s4_txt2 = pp_s4_txt2.Replace("\r", "%%RN%%");
            pp_s4_txt2 = pp_s4_txt2.Replace("\n", "");

            pp_s5_txt1 = "";
            pp_s5_txt2 = "";

            pp_s5_txt2 = pp_s5_txt2.Replace("\r", "%%RN%%");
            pp_s5_txt2 = pp_s5_txt2.Replace("\n", "");

        }

        /// <summary>
        /// Decrypts data/param/&lt;DirName&gt;_config.ini.enc, replaces every occurrence of str1 with
        /// str2 across the whole file text, including key names and "=" signs, then encrypts it
        /// again. The folder is the one Save and Load use under config2.configPath. IsReplaceOK is
        /// the check meant to keep str1 from touching key names.
        /// </summary>
        public void Replace(string DirName, string str1, string str2)
        {
            string paramDir = config2.configPath + "data/param";

            // When no .enc file exists for DirName, the method does nothing and reports nothing.
            if (File.Exists(paramDir + "/" + DirName + "_config.ini.enc"))
            {
                // 復号化する
                Encrypt.DecryptFile(paramDir + "/" + DirName + "_config.ini.enc", "YOUR_CONFIG_PASSWORD");


                StreamReader sr = new StreamReader(paramDir + "/" + DirName + "_config.ini", System.Text.Encoding.GetEncoding(932));
                string textAll = sr.ReadToEnd();
                sr.Close();

                // String.Replace replaces every match and is ordinal and case-sensitive. An empty
                // str1 throws ArgumentException, a null str1 throws ArgumentNullException, and a
                // null str2 removes the matches. The text still holds the %%RN%% markers, so a
                // str1 of "RN" would change them as well. A str2 that contains a CR starts a new
                // line on the next Load.
                textAll = textAll.Replace(str1, str2);


                StreamWriter sw = new StreamWriter(paramDir + "/" + DirName + "_config.ini", false, System.Text.Encoding.GetEncoding(932));
                // WriteLine adds the writer's default NewLine after text that already ends with
                // CRLF, so each Replace adds one empty line at the end. Load skips that extra text
                // either way, because it yields no line containing "=".
                sw.WriteLine(textAll);
                sw.Close();

                // 暗号化する
                Encrypt.EncryptFile(paramDir + "/" + DirName + "_config.ini", "YOUR_CONFIG_PASSWORD");

                // The plain text is deleted after encryption, as in Save, so only the updated .enc
                // file remains.
                File.Delete(paramDir + "/" + DirName + "_config.ini");
            }
        }

        /// <summary>
        /// Returns false when str occurs anywhere inside any entry of the list below, and true
        /// otherwise. The check runs in one direction only. "title" or "txt" is rejected because it
        /// is part of a key, and even "a" is rejected because it occurs in "password_off". But
        /// "title=abc" is accepted, because no entry contains it. An empty str makes IndexOf return
        /// 0 and so gives false, and a null str throws ArgumentNullException.
        /// </summary>
        public bool IsReplaceOK(string str)
        {
            // The first entry is not a key. It makes "=", "<%", "%>" and "<%>" fail the check. The
            // list also holds names such as the auth_* entries and top_pass, which this class
            // neither saves nor loads. A new key added to Save and Load without adding it here can
            // be matched by str1 in Replace.
            string[] txtIni = new string[]{"=<%>",
	    
	    "loginname_off",
	    "password_off",
	    "window_width",
	    "window_height",
	    "zwindow_width",
	    "zwindow_height",
	    "free_version",
	    
	    
	    "homeurl",
	    "textColor",
	    "bgColor",
	    "hiTextColor",
	    "hiBgColor",
	    "henTextColor",
	    "henBgColor",
	    "fontName",
	    "ImageFormat",
	    "app_path",
	    "template_path",
	    "afiID",
	    "devID",
	    "ImageMode",
	    "aImageMode",
	    "IsComment",
	    "Carrier",
        "accessID",
	    "assoID",
	    "secret_access_key",
	    "DateStr",
	    "ClickCount",
	    "fontSize",
	    "threadSleep",
	    "title",
	    "imagedir",
	    "info",
	    "keywords",
	    "description",
	    "color_text",
	    "color_link",
	    "color_alink",
	    "color_vlink",
	    "color_bgcolor",
	    "color_hr",

	    "copyright",
	    "mailto",

	    "about_txt1",
	    "about_txt2",
	    "auth_txt1",
	    "auth_txt2",
	    "auth_txt3",
	    "auth_txt4",
	    "auth_txt5",
	    "authTop_txt5",
	    "authPassMail_txt",
	    "authPassURL_txt",
	    "authIsPC_chk",
	    "authTopIsPC_chk",
	    "authPass_rdo",
        "faq_txt1",
	    "faq_txt2",

	    "pp_txt1",
	    "pp_txt2",

	    "top_txt1",
	    "top_txt2",
	    "top_txt3",
	    "top_txt4",
        "top_txt5",
	    "top_txt6",

	    "top_txt7",
	    "list_txt1",
	    "list_txt2",
	    "list_txt3",
	    
	    "pchan_url",

	    "regist_txt1",
	    "regist_txt2",
	    "regist_txt3",
	
	    "user_mail",

	    "adsense",
	    "adsense2",


	    "most_top",
	    "most_last",

	    "top_align",
	    "top_title_use",
	    "top_marq_txt",
	    "top_marq_speed",
	    "top_marq_txt_color",
	    "top_marq_bak_color",
	    
	    "gaibu_url",
	    "gaibu_url2",
	    "contentsPageNum",
	    "next_string",
	    "prev_string",
	    "content_next_string",
	    "content_prev_string",

	    "htmlTemp_About",
	    "htmlTemp_FAQ",
	    "htmlTemp_PP",
	    "htmlTemp_detail",
	    "htmlTemp_top",
	    "htmlTemp_auth",
	    "htmlTemp_category",
	    
	    "otoiawase",

	    "rakuten_flg",
	    "rakuten_keyword",
	    "amazon_keyword",
	    
	    "font_size",
	    "home_url",
	    
	    "top_pass",
	    "temp_mode",
	    
	    "UseCategoryPage",
	    
	    "htaccess",

	    "google_htmlfile",
	    "google_sitemap",

	    "UseCategoryDisplay",
	    "IsCategorySame_string",
	    "access_txt1",
	    "google_analytics1_txt",
	    "google_analytics2_txt",
	    "hr_size",
	    "hr_width",
	    "top_txt8",
	    "top_txt9",
	    "top_txt10",
	    "top_txt11",
	    "top_txt12",
	    "top_txt13",
	    "top_txt14",
	    "cm_txt1",
	    "cm_txt2",
	    "cm_txt3",
	    "cm_txt4",
	    "flink_txt1",
	    "flink_txt2",
	    "flink_txt3",
	    "htmlTemp_s4_PP",
	    "htmlTemp_s5_PP",
	    "htmlTemp_s6_PP",
	    "htmlTemp_s7_PP",
	    "htmlTemp_s8_PP",
	    "htmlTemp_s9_PP",
	    "htmlTemp_s10_PP",
	    "pp_s4_txt1",
	    "pp_s4_txt2",
	    "pp_s5_txt1",
	    "pp_s5_txt2",
	    "image1",
	    "image2",
	    "image3",
	    "image4",
	    "image5",
	    "image6",
	    "image7",
	    "image8",
	    "image9",
	    "image10",
	    "category_next_string",
	    "category_prev_string",
	    "categoryPageNum",
	    "subpageFileName",
	    "categoryFileName",
	    "contentsFileName"};

            // The first entry that contains str ends the search. The order of the list does not
            // change the result, only how soon it is found.
            for (int i = 0; i < txtIni.Length; i++)
            {
                if (txtIni[i].IndexOf(str) >= 0)
                {
                    return false;
                }
            }

            // The check reaches this point only when no entry contains str.
            return true;
        }

        /// <summary>
        /// The static field is initialized on first use of the class, which runs the constructor
        /// and the config2 initializer for this one instance. GetInstance returns this object.
        /// Load's fallback builds a separate object and copies its fields into whichever instance
        /// Load was called on.
        /// </summary>
        private static SiteConfig4 config = new SiteConfig4();
    }
}
