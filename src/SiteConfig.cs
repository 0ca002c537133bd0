/*
 * Holds one site's settings in public fields and saves them as key=value lines in a Shift_JIS text
 * file under configPath + "data/param". The file is then encrypted and the plain copy deleted;
 * loading reverses this by decrypting, parsing, assigning and deleting the plain copy again. One
 * shared instance is reached through GetInstance. The constructor builds thirteen built-in HTML
 * page templates full of <%...%> tokens, copies each into a working field and applies reset, and
 * Load repeats the reset and the template restore before every read so that keys missing from a
 * file fall back to defaults. Multi-line templates fit the one-line-per-key format because Save
 * turns every carriage return into %%RN%% and drops every line feed, while Replace does a raw text
 * substitution over a whole decrypted file after IsReplaceOK has screened the search text against
 * key names.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Xsl;
using System.IO;
using System.Resources;
using System.Text;
using System.Security.Cryptography;
using System.Data.OleDb;
using System.Web;
using System.Reflection;

namespace WebBrowser
{
    //-----------------------------------------------------------
    // サイト毎の設定データを格納
    //-----------------------------------------------------------
    public class SiteConfig
    {
        /// <summary>
        /// The shared instance, created when the type is first used; GetInstance hands out whatever
        /// this field holds at the moment. A Load for a missing encrypted file gives the loading
        /// object the values of a fresh SiteConfig and leaves this field as it is.
        /// </summary>
        private static SiteConfig config = new SiteConfig();

        public bool          IsOpenEvent = false;
        /// <summary>
        /// Supplies configPath, the prefix of every file path this class builds in Save, Load,
        /// FileCopy and Replace; as a field initializer it is fetched through Config.GetInstance
        /// before the constructor body runs, once per SiteConfig object.
        /// </summary>
        private Config       config2   = Config.GetInstance();

        /// <summary>
        /// These window and login options are plain strings: Save writes them verbatim and Load
        /// assigns whatever text follows the key, without any check that the text is a number or a
        /// flag.
        /// </summary>
        public string        loginname_off    = "0";
        public string        password_off     = "0";
        public string        window_width    = "0";
        public string        window_height   = "0";
        public string        zwindow_width    = "240";
        public string        zwindow_height   = "200";
        public string        free_version   = "1";        
        public string        temp_mode   = "0";
         
        public string version     = "1.0c";             //バージョン
        public string homeurl     = "http://www.yahoo.co.jp/";
        /// <summary>
        /// These initializers only hold until the constructor body replaces them; hiTextColor, for
        /// example, starts as White here and becomes #000000 there. Save writes each colour as
        /// #RRGGBB and Load parses that form back with ColorTranslator.FromHtml.
        /// </summary>
        public Color  textColor   = Color.Black;
        public Color  bgColor     = Color.White;
        public Color  hiTextColor = Color.White;
        public Color  hiBgColor   = Color.Blue;
        public Color  henTextColor = Color.White;
        public Color  henBgColor = Color.Blue;
        public int    taikenban_count = 2;
        public string fontName    = "MS UI Gothic";
        /// <summary>
        /// fontSize and threadSleep are the only ints Load converts. A value Convert.ToInt32
        /// rejects leaves the field unchanged, and reset does not touch either, so they keep 12 and
        /// 100 or whatever an earlier Load of another site set.
        /// </summary>
        public int    fontSize    = 12;
        public int    threadSleep = 100;
        public string ImageFormat = "GIF";
        public string app_path   = "";
        public string template_path = "";
        public string devID   = "";
        public string afiID   = "";
        public string accessID       = "";
        public string assoID       = "";
        public string secret_access_key       = "";
        public string aImageMode     = "middle";
        public string ImageMode     = "middle";
        /// <summary>
        /// Kept as the string "false" rather than a bool. Load fills it from a line keyed either
        /// IsComment or IsCommet, while Save always writes the IsComment spelling.
        /// </summary>
        public string IsComment   = "false";
        public string Carrier     = "0";
        public string DateStr     = "";
        public string ClickCount  = "0";
        public string title       = "ﾎﾑﾍﾟﾀｲﾄﾙ";
        public string imagedir    = "";
        public string info        = "";
        public string keywords    = "";
        public string description = "";
        public string color_text  = "";
        public string color_link  = "";
        public string color_alink = "";
        public string color_vlink = "";
        public string color_bgcolor = "";
        public string color_hr      = "";
        public string hr_size       = "指定しない";
        public string hr_width      = "指定しない";
        public string copyright   = "ｺﾋﾟｰﾗｲﾄ";
        public string mailto      = "";
        public string otoiawase   = "広告掲載について・お問い合せ";
        public string most_top    = "";
        public string most_last   = "";
        public string pchan_url   = "http://";
        public string user_mail   = "";
        public string adsense     = "";
        public string adsense2     = "";
        public string about_txt1  = "ｻｲﾄ説明";
        public string about_txt2  = "ｻｲﾄ説明内容";
        public string faq_txt1    = "よくある質問";
        /// <summary>
        /// The %%RN%% inside this default is the same line-break marker that Save writes for
        /// templates and that reset uses for pp_txt2. Nothing in this class turns it back into a
        /// real line break.
        /// </summary>
        public string faq_txt2    = "Ｑ.無料ですか？%%RN%%Ａ.全てのｻｰﾋﾞｽは無料です。";
        public string pp_txt1     = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
        public string pp_txt2     = "";
        public string pp_s4_txt1     = "";
        public string pp_s4_txt2     = "";
        public string pp_s5_txt1     = "";
        public string pp_s5_txt2     = "";
        public string pp_s6_txt1     = "";
        public string pp_s6_txt2     = "";
        public string pp_s7_txt1     = "";
        public string pp_s7_txt2     = "";
        public string pp_s8_txt1     = "";
        public string pp_s8_txt2     = "";
        public string pp_s9_txt1     = "";
        public string pp_s9_txt2     = "";
        public string pp_s10_txt1     = "";
        public string pp_s10_txt2     = "";
        public string subpage1FileName = "";
        public string subpage2FileName = "";
        public string subpage3FileName = "";
        public string subpage4FileName = "";
        public string subpage5FileName = "";
        public string subpage6FileName = "";
        public string subpage7FileName = "";
        public string subpage8FileName = "";
        public string subpage9FileName = "";
        public string subpage10FileName = "";
        public string top_txt1    = "";
        public string top_txt2    = "ｻｲﾄ説明";
        public string top_txt3    = "よくある質問";
        public string top_txt4    = "";
        public string top_txt5    = "";
        public string top_txt6    = "";
        public string access_txt1 = "";
        public string google_analytics1_txt = "";
        public string google_analytics2_txt = "";
        public string cm_txt1     = "";
        public string cm_txt2     = "";
        public string cm_txt3     = "";
        public string cm_txt4     = "";
        public string flink_txt1     = "友達に教える";
        public string flink_txt2     = "";
        public string flink_txt3     = "";
        public string top_txt7    = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
        public string top_txt8    = "";
        public string top_txt9    = "";
        public string top_txt10    = "";
        public string top_txt11    = "";
        public string top_txt12    = "";
        public string top_txt13    = "";
        public string top_txt14    = "";
        public string top_align   = "左寄せ";
        public string top_title_use   = "使用する";
        public string top_marq_txt   = "";
        public string top_marq_speed   = "100";
        public string top_marq_txt_color   = "";
        public string top_marq_bak_color   = "";
        public string list_txt1   = "携帯小説一覧";
        public string list_txt2   = "";
        public string list_txt3   = "";
        public string regist_txt1 = "携帯小説投稿";
        public string regist_txt2 = "";
        public string regist_txt3 = "";
        public string gaibu_url    = "";
        public string gaibu_url2    = "";
        /// <summary>
        /// Page counts stay strings such as "10"; this class never parses them, so a non-numeric
        /// value is saved and loaded without complaint.
        /// </summary>
        public string contentsPageNum    = "10";
        public string next_string    = "次へ";
        public string prev_string    = "前へ";
        public string rakuten_flg    = "";
        public string rakuten_keyword    = "";
        public string amazon_keyword    = "";
        public string content_next_string    = "次→";
        public string content_prev_string    = "←前";
        /// <summary>
        /// Each page template comes as a pair. The _Base field holds the built-in layout made in
        /// the constructor and is never saved. The field without _Base is the working copy that
        /// Save converts and writes and that Load first resets to its _Base and then overwrites
        /// from the file.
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
        public string font_size = "";
        public string home_url = "";
        public string UseCategoryPage = "0";
        public string UseCategoryDisplay = "0";
        public string htaccess = "";
        public string google_htmlfile = "";
        public string google_sitemap = "";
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
        public string category_next_string = "次→";
        public string category_prev_string = "←前";
        public string categoryPageNum    = "10";
        public string IsCategorySame_string = "0";
        /// <summary>
        /// Default file and directory names. reset assigns these same values again, so loading a
        /// file that lacks these keys yields "subpage", "category" and "contents" rather than names
        /// left over from the previously loaded site.
        /// </summary>
        public string subpageFileName    = "subpage";
        public string categoryFileName    = "category";
        public string contentsFileName    = "contents";
        public string createDir_flg    = "0";
        public string subpageDirName    = "subpage";
        public string categoryDirName    = "category";
        public string contentsDirName    = "contents";
        public string ftpKind    = "";
        /// <summary>
        /// The FTP fields start as full-width prompt texts. reset restores the same prompts at the
        /// start of every Load, and Save writes them out unchanged if nothing has replaced them.
        /// </summary>
        public string ftpHost    = "ＦＴＰサーバ名(必須)";
        public string ftpUser    = "ＦＴＰユーザ名(必須)";
        public string ftpPassword    = "ＦＴＰパスワード(必須)";
        public string ftpDir    = "/www など(必須)";
        public string ftpPassive    = "";
        public string ftpFTPES    = "0";
        public string httpUrl    = "http://あなたのホムペのURL/";
        public string ftppassword_off    = "0";
        /// <summary>
        /// Both encoding choices start, and are reset, as the literal 指定しない; Load fills them from
        /// data[1] only, so their value ends at the first '=' after the key.
        /// </summary>
        public string amazon_textEncode    = "指定しない";
        public string rakuten_textEncode    = "指定しない";

        /// <summary>
        /// Builds the defaults in a fixed order: colours, then the thirteen _Base templates, then
        /// the working copies, then reset. Because reset comes last, its values win over any field
        /// initializer it also covers; pp_txt2, for example, goes from "" to the long default text.
        /// </summary>
        public SiteConfig() 
        {
            // FromHtml parses each "#RRGGBB" string into an opaque Color. Save formats the
            // channels back into the same six hex digits, so "#FF80C0" round-trips as R=255,
            // G=128, B=192.
            textColor   = ColorTranslator.FromHtml("#000000");
            bgColor     = ColorTranslator.FromHtml("#FFFFFF");
            hiTextColor = ColorTranslator.FromHtml("#000000");
            hiBgColor   = ColorTranslator.FromHtml("#FF80C0");
            henTextColor   = ColorTranslator.FromHtml("#FFFFFF");
            henBgColor   = ColorTranslator.FromHtml("#FF0080");

            //簡易版HTMLテンプレート挿入
            //--About.php
            htmlTemp_About_Base = "<html>\r\n";
            // Each template is built line by line with "\r\n" endings. When Save later turns every
            // "\r" into %%RN%% and drops every "\n", the whole block becomes one line of the
            // settings file.
            htmlTemp_About_Base += "<head>\r\n";
            // Tokens of the form <%name%> are plain text here and nothing in this class fills
            // them. Each template carries its own copy of every token, so respelling one here
            // changes only this template.
            htmlTemp_About_Base += "<title><%サイトタイトル%> <%サブページ１タイトル%></title>\r\n";
            // The meta tag declares Shift_JIS, the character set of code page 932, which Save,
            // Load and Replace use for the settings file itself.
            htmlTemp_About_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_About_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_About_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_About_Base += "</head>\r\n";
            // The colour attributes are tokens rather than values, so the Color fields of this
            // class are not written into the template text by this constructor.
            htmlTemp_About_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";
            // The font size start token here pairs with the font size end token near the bottom.
            // Every template has both, wrapping all visible body content between them.
            htmlTemp_About_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_About_Base += "<div align=center>\r\n";
            // The upper block runs ad slot 1, random ad 1, external URL, topmost text, upper
            // AdSense, title and rule. Every template repeats this sequence; Top is the only one
            // that inserts a marquee before the title and a top image after it.
            htmlTemp_About_Base += "<%広告1%>\r\n";
            htmlTemp_About_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_About_Base += "<%外部URL%>\r\n";
            htmlTemp_About_Base += "<%最上位%>\r\n";
            htmlTemp_About_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_About_Base += "<%タイトル%>\r\n";
            htmlTemp_About_Base += "<%罫線%>\r\n\r\n";
            // The full-width number in the subpage title and content tokens ties a template to its
            // subpage, １ here. FAQ, PP and s4 to s10 differ from this template only in that number
            // and in an extra blank line after the font size end token.
            htmlTemp_About_Base += "<%サブページ１タイトル%>\r\n";
            htmlTemp_About_Base += "</div>\r\n";
            htmlTemp_About_Base += "<br>\r\n";
            htmlTemp_About_Base += "<%サブページ１内容%>\r\n\r\n";
            htmlTemp_About_Base += "<br><br>\r\n";
            htmlTemp_About_Base += "<div align=center>\r\n";
            // The link back to the top page is the fixed file name index.php, not a token, so it
            // does not follow subpageFileName or any other name setting of this class.
            htmlTemp_About_Base += "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_About_Base += "<br><br><%友達に教える%>\r\n";
            htmlTemp_About_Base += "<%罫線%>\r\n";
            htmlTemp_About_Base += "<%コピーライト%>\r\n";
            htmlTemp_About_Base += "<%お問合せ%>\r\n";
            htmlTemp_About_Base += "<%最下位%>\r\n";
            // The lower block runs Rakuten ad, Amazon ad, lower AdSense, second external URL, ad
            // slot 2 and random ad 2, in the same order in all thirteen templates.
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

            //--FAQ.php
            htmlTemp_FAQ_Base = "<html>\r\n";
            // The FAQ template is tied to subpage 2 through its title and content tokens and
            // otherwise matches About line for line. Like every template here, it starts with a
            // plain assignment rather than +=, so text from an earlier build is discarded.
            htmlTemp_FAQ_Base += "<head>\r\n";
            htmlTemp_FAQ_Base += "<title><%サイトタイトル%> <%サブページ２タイトル%></title>\r\n";
            htmlTemp_FAQ_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_FAQ_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_FAQ_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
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

            //--PP.php
            htmlTemp_PP_Base = "<html>\r\n";
            // The PP template, tied to subpage 3. The s4 to s10 templates below copy its layout
            // exactly, changing only the full-width subpage number in the title and content
            // tokens.
            htmlTemp_PP_Base += "<head>\r\n";
            htmlTemp_PP_Base += "<title><%サイトタイトル%> <%サブページ３タイトル%></title>\r\n";
            htmlTemp_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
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

            //--s4_PP.php
            htmlTemp_s4_PP_Base = "<html>\r\n";
            htmlTemp_s4_PP_Base += "<head>\r\n";
            // Subpage 4 starts the run of numbered templates whose tokens go up to the
            // two-character full-width １０ in s10. A token for subpage 11 would need a new field
            // pair, a new Save line, a new Load branch and a new restore line in Load.
            htmlTemp_s4_PP_Base += "<title><%サイトタイトル%> <%サブページ４タイトル%></title>\r\n";
            htmlTemp_s4_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_s4_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_s4_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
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

            //--s5_PP.php
            htmlTemp_s5_PP_Base = "<html>\r\n";
            htmlTemp_s5_PP_Base += "<head>\r\n";
            // The s5 template follows the same layout with the full-width ５ in its title and
            // content tokens.
            htmlTemp_s5_PP_Base += "<title><%サイトタイトル%> <%サブページ５タイトル%></title>\r\n";
            htmlTemp_s5_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_s5_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_s5_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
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

            //--s6_PP.php
            htmlTemp_s6_PP_Base = "<html>\r\n";
            htmlTemp_s6_PP_Base += "<head>\r\n";
            // The s6 template follows the same layout with the full-width ６.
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

            //--s7_PP.php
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

            //--s8_PP.php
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

            //--s9_PP.php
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

            //--s10_PP.php
            htmlTemp_s10_PP_Base = "<html>\r\n";
            htmlTemp_s10_PP_Base += "<head>\r\n";
            // The s10 template uses the full-width １０ in its title and content tokens, the highest
            // subpage number in the file.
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

            //--Detail.php
            htmlTemp_detail_Base = "<html>\r\n";
            htmlTemp_detail_Base += "<head>\r\n";
            // The Detail title puts the content title before the site title, the reverse of the
            // subpage templates. Its footer also adds previous and next content links separated by
            // " | ", plus a category link above the top page link.
            htmlTemp_detail_Base += "<title><%コンテンツタイトル%> <%サイトタイトル%></title>\r\n";
            htmlTemp_detail_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_detail_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_detail_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_detail_Base += "</head>\r\n";
            htmlTemp_detail_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";
            htmlTemp_detail_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_detail_Base += "<div align=center>\r\n";
            htmlTemp_detail_Base += "<%広告1%>\r\n";
            htmlTemp_detail_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_detail_Base += "<%外部URL%>\r\n";
            htmlTemp_detail_Base += "<%最上位%>\r\n";
            htmlTemp_detail_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_detail_Base += "<%タイトル%>\r\n";
            htmlTemp_detail_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_detail_Base += "<%コンテンツタイトル%>\r\n";
            htmlTemp_detail_Base += "</div>\r\n";
            htmlTemp_detail_Base += "<br>\r\n";
            // The body is the single content token; unlike the subpage templates, it is followed
            // by one <br> instead of two before the footer.
            htmlTemp_detail_Base += "<%内容%>\r\n\r\n";
            htmlTemp_detail_Base += "<br>\r\n";
            htmlTemp_detail_Base += "<div align=center>\r\n";
            htmlTemp_detail_Base += "<br><%コンテンツ前%> | <%コンテンツ次%><br>\r\n";
            htmlTemp_detail_Base += "<%カテゴリリンク%><br>\r\n";
            htmlTemp_detail_Base += "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_detail_Base += "<br><br><%友達に教える%>\r\n";
            htmlTemp_detail_Base += "<%罫線%>\r\n";
            htmlTemp_detail_Base += "<%コピーライト%>\r\n";
            htmlTemp_detail_Base += "<%お問合せ%>\r\n";
            htmlTemp_detail_Base += "<%最下位%>\r\n";
            htmlTemp_detail_Base += "<%楽天広告%>\r\n";
            htmlTemp_detail_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_detail_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_detail_Base += "<%外部URL2%>\r\n";
            htmlTemp_detail_Base += "<%広告2%>\r\n";
            htmlTemp_detail_Base += "<%ランダム広告2%>\r\n";
            htmlTemp_detail_Base += "</div>\r\n";
            htmlTemp_detail_Base += "<%フォントサイズ終了%>\r\n\r\n";
            htmlTemp_detail_Base += "</body>\r\n";
            htmlTemp_detail_Base += "</html>\r\n";

            //--Category.php
            htmlTemp_category_Base = "<html>\r\n";
            htmlTemp_category_Base += "<head>\r\n";
            // The Category template also puts its own title before the site title. Its body is the
            // contents list token, and the previous and next category links are separated by a
            // single space rather than " | ".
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

            //--Top.php
            htmlTemp_top_Base = "<html>\r\n";
            htmlTemp_top_Base += "<head>\r\n";
            // The Top title holds only the site title. Between the upper block and the footer,
            // this template places free text, ten subpage link tokens, the contents list and top
            // page previous and next links.
            htmlTemp_top_Base += "<title><%サイトタイトル%></title>\r\n";
            htmlTemp_top_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_top_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_top_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_top_Base += "</head>\r\n";
            htmlTemp_top_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n\r\n";
            htmlTemp_top_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_top_Base += "<div align=center>\r\n";
            htmlTemp_top_Base += "<%広告1%>\r\n";
            htmlTemp_top_Base += "<%ランダム広告1%>\r\n";
            htmlTemp_top_Base += "<%外部URL%>\r\n";
            htmlTemp_top_Base += "<%最上位%>\r\n";
            htmlTemp_top_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_top_Base += "<%マーキー%>\r\n";
            htmlTemp_top_Base += "<%タイトル%>\r\n";
            htmlTemp_top_Base += "<%トップ画像%>\r\n";
            htmlTemp_top_Base += "<%罫線%>\r\n";
            htmlTemp_top_Base += "</div>\r\n\r\n";
            // The alignment token sits inside an unquoted align attribute, so the text that
            // replaces it must be a single word with no spaces for the browser to read it as one
            // attribute value.
            htmlTemp_top_Base += "<div align=<%配置%>>\r\n";
            htmlTemp_top_Base += "<%フリーテキスト(上段)%>\r\n";
            // All ten subpage link tokens are always present and the template has no conditional
            // markup, so whether a link appears for an unused subpage depends only on the text
            // that replaces its token.
            htmlTemp_top_Base += "<%サブページ１リンク%>\r\n";
            htmlTemp_top_Base += "<%サブページ２リンク%>\r\n";
            htmlTemp_top_Base += "<%サブページ３リンク%>\r\n";
            htmlTemp_top_Base += "<%サブページ４リンク%>\r\n";
            htmlTemp_top_Base += "<%サブページ５リンク%>\r\n";
            htmlTemp_top_Base += "<%サブページ６リンク%>\r\n";
            htmlTemp_top_Base += "<%サブページ７リンク%>\r\n";
            htmlTemp_top_Base += "<%サブページ８リンク%>\r\n";
            htmlTemp_top_Base += "<%サブページ９リンク%>\r\n";
            htmlTemp_top_Base += "<%サブページ１０リンク%>\r\n";
            htmlTemp_top_Base += "<%フリーテキスト(中段)%>\r\n";
            // The contents list and the top page previous and next links sit inside the aligned
            // div that opened above and closes after the lower free text.
            htmlTemp_top_Base += "<%コンテンツ%>\r\n\r\n";
            htmlTemp_top_Base += "<div align=center>\r\n";
            htmlTemp_top_Base += "<br><%トップページ前%> <%トップページ次%><br>\r\n";
            htmlTemp_top_Base += "</div>\r\n\r\n";
            htmlTemp_top_Base += "<%フリーテキスト(下段)%>\r\n";
            htmlTemp_top_Base += "</div>\r\n\r\n";
            htmlTemp_top_Base += "<div align=center>\r\n";
            // The footer opens with a single <br> instead of the double break used by the other
            // templates, because the lower free text comes directly before it.
            htmlTemp_top_Base += "<br><%友達に教える%>\r\n";
            htmlTemp_top_Base += "<%罫線%>\r\n";
            htmlTemp_top_Base += "<%コピーライト%>\r\n";
            htmlTemp_top_Base += "<%お問合せ%>\r\n";
            htmlTemp_top_Base += "<%最下位%>\r\n";
            htmlTemp_top_Base += "<%楽天広告%>\r\n";
            htmlTemp_top_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_top_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_top_Base += "<%外部URL2%>\r\n";
            htmlTemp_top_Base += "<%広告2%>\r\n";
            htmlTemp_top_Base += "<%ランダム広告2%>\r\n";
            htmlTemp_top_Base += "</div>\r\n";
            htmlTemp_top_Base += "<%フォントサイズ終了%>\r\n\r\n";
            htmlTemp_top_Base += "</body>\r\n";
            htmlTemp_top_Base += "</html>\r\n";

            // The working copies start equal to the defaults. Load repeats these thirteen
            // assignments before reading a file, so a template added here must also be added to
            // that list, to Save and to Load's branches.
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

            // Running reset after the templates means its values override the field initializers
            // it covers. Load calls it again so that each site starts from the same defaults.
            reset();            
        }

        //-----------------------------------------------------------
        // インスタンス取得
        //-----------------------------------------------------------
        public static SiteConfig GetInstance() {
            // Returns the static field's current value; Load and Replace leave that field as it is.
            return config;
        }

        //-----------------------------------------------------------
        // パラメータ取得
        //-----------------------------------------------------------
        private string GetValue(string[] data)
        {
            // Rebuilds the value from every piece after the key, putting back the '=' characters
            // that Split('=') removed. The key itself is never part of the result.
            string tmp = "";
            // Starts at 1 because data[0] is the key. Load only calls this with arrays of two or
            // more entries, so the result is at least data[1], which may be empty for a line such
            // as "title=".
            for (int i=1;i<data.Length;i++ )
            {
                // For example, "adsense=<a href=x>" splits into "adsense", "<a href" and "x>".
                // Step i=1 adds "<a href", step i=2 adds "=" then "x>", and the result is "<a
                // href=x>". A trailing '=' as in "k=a=" leaves an empty last piece, so the result
                // is "a=".
                if(i>1){ tmp += "="; } //値に「=」があるとき
                tmp += data[i];
            }
            // Returns the rejoined text without trimming; Load has already trimmed the whole line
            // before splitting it.
            return tmp;
        }


        //-----------------------------------------------------------
        // 保存用
        //-----------------------------------------------------------
        public void Save(string DirName)
        {
            // The whole save sits in one try. Any exception shows a message box and Save returns
            // normally, so callers cannot tell whether the file was written. DirName becomes the
            // file name prefix, giving DirName + "_config.ini" under the param folder.
            try
            {
                //保存用カレントディレクトリ
                string currentDir = config2.configPath + "data";

                // Only the param subfolder is checked. Directory.CreateDirectory also creates the
                // data folder above it if that is missing, so a first save on a fresh configPath
                // works.
                if (!Directory.Exists(currentDir + "/param"))//サブディレクトリがない場合は生成する
                {
                    Directory.CreateDirectory(currentDir + "/param");
                }

                //色設定
                string textColorS   = string.Format("#{0:X2}{1:X2}{2:X2}",textColor.R,textColor.G,textColor.B);
                // "{0:X2}" pads each channel to two upper-case hex digits, so R=255, G=128, B=0
                // gives "#FF8000". The alpha channel is not written, so colours always come back
                // opaque from Load's FromHtml.
                string bgColorS     = string.Format("#{0:X2}{1:X2}{2:X2}", bgColor.R, bgColor.G, bgColor.B);
                string hiTextColorS = string.Format("#{0:X2}{1:X2}{2:X2}",hiTextColor.R,hiTextColor.G,hiTextColor.B);
                string hiBgColorS   = string.Format("#{0:X2}{1:X2}{2:X2}", hiBgColor.R, hiBgColor.G, hiBgColor.B);
                string henTextColorS = string.Format("#{0:X2}{1:X2}{2:X2}", henTextColor.R, henTextColor.G, henTextColor.B);
                string henBgColorS = string.Format("#{0:X2}{1:X2}{2:X2}", henBgColor.R, henBgColor.G, henBgColor.B);

                // Passing false overwrites any existing plain file instead of appending to it.
                // Code page 932 is Shift_JIS, and Load and Replace read with the same encoding, so
                // characters outside that code page cannot be stored in any field.
                System.IO.StreamWriter writer =
                new System.IO.StreamWriter(currentDir + "/param/" + DirName + "_config.ini",
                false, System.Text.Encoding.GetEncoding(932));
                writer.NewLine = "\r\n"; // Load splits lines on CR on every system

                // Each setting goes on its own key=value line. Every key must match a string that
                // Load compares exactly, but line order does not matter, because Load matches by
                // key and not by position.
                writer.WriteLine("loginname_off=" + this.loginname_off);
                writer.WriteLine("password_off=" + this.password_off);
                writer.WriteLine("window_width=" + this.window_width);
                writer.WriteLine("window_height=" + this.window_height);
                writer.WriteLine("zwindow_width=" + this.zwindow_width);
                writer.WriteLine("zwindow_height=" + this.zwindow_height);
                writer.WriteLine("free_version=" + this.free_version);
                writer.WriteLine("homeurl=" + this.homeurl);
                // The colours are written from the hex strings built above, not from the Color
                // fields, so the file holds "#RRGGBB" text that ColorTranslator.FromHtml can read
                // back.
                writer.WriteLine("textColor=" + textColorS);
                writer.WriteLine("bgColor=" + bgColorS);
                writer.WriteLine("hiTextColor=" + hiTextColorS);
                writer.WriteLine("hiBgColor=" + hiBgColorS);
                writer.WriteLine("henTextColor=" + henTextColorS);
                writer.WriteLine("henBgColor=" + henBgColorS);

                // The ints are written as decimal digits, the form Load's Convert.ToInt32 accepts.
                // Anything else in these two lines would be ignored when reading.
                writer.WriteLine("fontSize=" + fontSize);
                writer.WriteLine("threadSleep=" + threadSleep);
                writer.WriteLine("fontName=" + fontName);
                writer.WriteLine("ImageFormat=" + ImageFormat);
                writer.WriteLine("app_path=" + this.app_path);
                writer.WriteLine("template_path=" + this.template_path);
                writer.WriteLine("afiID=" + this.afiID);
                writer.WriteLine("devID=" + this.devID);
                writer.WriteLine("ImageMode=" + ImageMode);
                writer.WriteLine("aImageMode=" + aImageMode);
                writer.WriteLine("IsComment=" + IsComment);
                writer.WriteLine("Carrier=" + Carrier);
                writer.WriteLine("accessID=" + this.accessID);
                writer.WriteLine("assoID=" + this.assoID);
                writer.WriteLine("secret_access_key=" + this.secret_access_key);
                writer.WriteLine("DateStr=" + DateStr);
                writer.WriteLine("ClickCount=" + ClickCount);

                // Values written this way must not contain line breaks: Load splits the file at
                // carriage returns, so text after a break would become a separate line and be lost
                // or misread. That is why reset stores pp_txt2 already in %%RN%% form.
                writer.WriteLine("title=" + title);
                writer.WriteLine("imagedir=" + imagedir);
                writer.WriteLine("info=" + info);
                writer.WriteLine("keywords=" + keywords);
                writer.WriteLine("description=" + description);
                writer.WriteLine("color_text=" + color_text);
                writer.WriteLine("color_link=" + color_link);
                writer.WriteLine("color_alink=" + color_alink);
                writer.WriteLine("color_vlink=" + color_vlink);
                writer.WriteLine("color_bgcolor=" + color_bgcolor);
                writer.WriteLine("color_hr=" + color_hr);
                writer.WriteLine("hr_size=" + hr_size);
                writer.WriteLine("hr_width=" + hr_width);
                writer.WriteLine("copyright=" + copyright);
                writer.WriteLine("mailto=" + mailto);
                writer.WriteLine("most_top=" + most_top);
                writer.WriteLine("most_last=" + most_last);
                writer.WriteLine("pchan_url=" + pchan_url);
                writer.WriteLine("user_mail=" + user_mail);
                writer.WriteLine("about_txt1=" + about_txt1);
                writer.WriteLine("about_txt2=" + about_txt2);
                writer.WriteLine("faq_txt1=" + faq_txt1);
                writer.WriteLine("faq_txt2=" + faq_txt2);
                writer.WriteLine("pp_txt1=" + pp_txt1);
                writer.WriteLine("pp_txt2=" + pp_txt2);
                writer.WriteLine("pp_s4_txt1=" + pp_s4_txt1);
                writer.WriteLine("pp_s4_txt2=" + pp_s4_txt2);
                writer.WriteLine("pp_s5_txt1=" + pp_s5_txt1);
                writer.WriteLine("pp_s5_txt2=" + pp_s5_txt2);
                writer.WriteLine("pp_s6_txt1=" + pp_s6_txt1);
                writer.WriteLine("pp_s6_txt2=" + pp_s6_txt2);
                writer.WriteLine("pp_s7_txt1=" + pp_s7_txt1);
                writer.WriteLine("pp_s7_txt2=" + pp_s7_txt2);
                writer.WriteLine("pp_s8_txt1=" + pp_s8_txt1);
                writer.WriteLine("pp_s8_txt2=" + pp_s8_txt2);
                writer.WriteLine("pp_s9_txt1=" + pp_s9_txt1);
                writer.WriteLine("pp_s9_txt2=" + pp_s9_txt2);
                writer.WriteLine("pp_s10_txt1=" + pp_s10_txt1);
                writer.WriteLine("pp_s10_txt2=" + pp_s10_txt2);
                writer.WriteLine("subpage1FileName=" + subpage1FileName);
                writer.WriteLine("subpage2FileName=" + subpage2FileName);
                writer.WriteLine("subpage3FileName=" + subpage3FileName);
                writer.WriteLine("subpage4FileName=" + subpage4FileName);
                writer.WriteLine("subpage5FileName=" + subpage5FileName);
                writer.WriteLine("subpage6FileName=" + subpage6FileName);
                writer.WriteLine("subpage7FileName=" + subpage7FileName);
                writer.WriteLine("subpage8FileName=" + subpage8FileName);
                writer.WriteLine("subpage9FileName=" + subpage9FileName);
                writer.WriteLine("subpage10FileName=" + subpage10FileName);
                writer.WriteLine("top_txt1=" + top_txt1);
                writer.WriteLine("top_txt2=" + top_txt2);
                writer.WriteLine("top_txt3=" + top_txt3);
                writer.WriteLine("top_txt4=" + top_txt4);
                writer.WriteLine("top_txt5=" + top_txt5);
                writer.WriteLine("top_txt6=" + top_txt6);
                writer.WriteLine("top_txt7=" + top_txt7);
                writer.WriteLine("top_txt8=" + top_txt8);
                writer.WriteLine("top_txt9=" + top_txt9);
                writer.WriteLine("top_txt10=" + top_txt10);
                writer.WriteLine("top_txt11=" + top_txt11);
                writer.WriteLine("top_txt12=" + top_txt12);
                writer.WriteLine("top_txt13=" + top_txt13);
                writer.WriteLine("top_txt14=" + top_txt14);
                writer.WriteLine("access_txt1=" + access_txt1);
                writer.WriteLine("google_analytics1_txt=" + google_analytics1_txt);
                writer.WriteLine("google_analytics2_txt=" + google_analytics2_txt);
                writer.WriteLine("cm_txt1=" + cm_txt1);
                writer.WriteLine("cm_txt2=" + cm_txt2);
                writer.WriteLine("flink_txt1=" + flink_txt1);
                writer.WriteLine("flink_txt2=" + flink_txt2);
                writer.WriteLine("flink_txt3=" + flink_txt3);
                writer.WriteLine("cm_txt3=" + cm_txt3);
                writer.WriteLine("cm_txt4=" + cm_txt4);
                writer.WriteLine("list_txt1=" + list_txt1);
                writer.WriteLine("list_txt2=" + list_txt2);
                writer.WriteLine("list_txt3=" + list_txt3);
                writer.WriteLine("regist_txt1=" + regist_txt1);
                writer.WriteLine("regist_txt2=" + regist_txt2);
                writer.WriteLine("regist_txt3=" + regist_txt3);

                // Ad code values often contain '=' inside HTML attributes. Load reads these two
                // keys through GetValue, so every '=' after the first survives the round trip.
                writer.WriteLine("adsense=" + adsense);
                writer.WriteLine("adsense2=" + adsense2);
                writer.WriteLine("top_align=" + top_align);
                writer.WriteLine("top_title_use=" + top_title_use);
                writer.WriteLine("top_marq_txt=" + top_marq_txt);
                writer.WriteLine("top_marq_speed=" + top_marq_speed);
                writer.WriteLine("top_marq_txt_color=" + top_marq_txt_color);
                writer.WriteLine("top_marq_bak_color=" + top_marq_bak_color);
                writer.WriteLine("gaibu_url=" + gaibu_url);
                writer.WriteLine("gaibu_url2=" + gaibu_url2);
                writer.WriteLine("contentsPageNum=" + this.contentsPageNum);
                writer.WriteLine("next_string=" + this.next_string);
                writer.WriteLine("prev_string=" + this.prev_string);
                writer.WriteLine("content_next_string=" + this.content_next_string);
                writer.WriteLine("content_prev_string=" + this.content_prev_string);
                writer.WriteLine("otoiawase=" + otoiawase);
                writer.WriteLine("rakuten_flg=" + this.rakuten_flg);
                writer.WriteLine("rakuten_keyword=" + rakuten_keyword);
                writer.WriteLine("amazon_keyword=" + amazon_keyword);
                writer.WriteLine("font_size=" + font_size);
                writer.WriteLine("home_url=" + home_url);

                // The image, text, name, directory and FTP host, user, folder and URL keys that
                // follow are read back through GetValue, so a value that holds '=' loads whole.
                writer.WriteLine("image1=" + image1);
                writer.WriteLine("image2=" + image2);
                writer.WriteLine("image3=" + image3);
                writer.WriteLine("image4=" + image4);
                writer.WriteLine("image5=" + image5);
                writer.WriteLine("image6=" + image6);
                writer.WriteLine("image7=" + image7);
                writer.WriteLine("image8=" + image8);
                writer.WriteLine("image9=" + image9);
                writer.WriteLine("image10=" + image10);
                writer.WriteLine("category_next_string=" + this.category_next_string);
                writer.WriteLine("category_prev_string=" + this.category_prev_string);
                writer.WriteLine("categoryPageNum=" + this.categoryPageNum);
                writer.WriteLine("IsCategorySame_string=" + IsCategorySame_string);

                //改行は、保存時に「%%RN%%」へ変換
                htmlTemp_About = htmlTemp_About.Replace("\r", "%%RN%%");
                // For example, "<html>\r\n<head>\r\n" becomes "<html>%%RN%%<head>%%RN%%", a single
                // line; a lone "\n" disappears without leaving a marker. The field itself is
                // overwritten, so after Save the in-memory template also holds this encoded form,
                // the same form Load produces.
                htmlTemp_About = htmlTemp_About.Replace("\n", "");
                writer.WriteLine("htmlTemp_About=" + htmlTemp_About);
                htmlTemp_FAQ = htmlTemp_FAQ.Replace("\r", "%%RN%%");
                htmlTemp_FAQ = htmlTemp_FAQ.Replace("\n", "");
                writer.WriteLine("htmlTemp_FAQ=" + htmlTemp_FAQ);
                htmlTemp_PP = htmlTemp_PP.Replace("\r", "%%RN%%");
                htmlTemp_PP = htmlTemp_PP.Replace("\n", "");
                writer.WriteLine("htmlTemp_PP=" + htmlTemp_PP);
                htmlTemp_s4_PP = htmlTemp_s4_PP.Replace("\r", "%%RN%%");
                htmlTemp_s4_PP = htmlTemp_s4_PP.Replace("\n", "");
                writer.WriteLine("htmlTemp_s4_PP=" + htmlTemp_s4_PP);
                htmlTemp_s5_PP = htmlTemp_s5_PP.Replace("\r", "%%RN%%");
                htmlTemp_s5_PP = htmlTemp_s5_PP.Replace("\n", "");
                writer.WriteLine("htmlTemp_s5_PP=" + htmlTemp_s5_PP);
                htmlTemp_s6_PP = htmlTemp_s6_PP.Replace("\r", "%%RN%%");
                htmlTemp_s6_PP = htmlTemp_s6_PP.Replace("\n", "");
                writer.WriteLine("htmlTemp_s6_PP=" + htmlTemp_s6_PP);
                htmlTemp_s7_PP = htmlTemp_s7_PP.Replace("\r", "%%RN%%");
                htmlTemp_s7_PP = htmlTemp_s7_PP.Replace("\n", "");
                writer.WriteLine("htmlTemp_s7_PP=" + htmlTemp_s7_PP);
                htmlTemp_s8_PP = htmlTemp_s8_PP.Replace("\r", "%%RN%%");
                htmlTemp_s8_PP = htmlTemp_s8_PP.Replace("\n", "");
                writer.WriteLine("htmlTemp_s8_PP=" + htmlTemp_s8_PP);
                htmlTemp_s9_PP = htmlTemp_s9_PP.Replace("\r", "%%RN%%");
                htmlTemp_s9_PP = htmlTemp_s9_PP.Replace("\n", "");
                writer.WriteLine("htmlTemp_s9_PP=" + htmlTemp_s9_PP);
                htmlTemp_s10_PP = htmlTemp_s10_PP.Replace("\r", "%%RN%%");
                htmlTemp_s10_PP = htmlTemp_s10_PP.Replace("\n", "");
                writer.WriteLine("htmlTemp_s10_PP=" + htmlTemp_s10_PP);
                htmlTemp_detail = htmlTemp_detail.Replace("\r", "%%RN%%");
                htmlTemp_detail = htmlTemp_detail.Replace("\n", "");
                writer.WriteLine("htmlTemp_detail=" + htmlTemp_detail);
                htmlTemp_top = htmlTemp_top.Replace("\r", "%%RN%%");
                htmlTemp_top = htmlTemp_top.Replace("\n", "");
                writer.WriteLine("htmlTemp_top=" + htmlTemp_top);


                // temp_mode is written among the template lines, but Load matches by key, so its
                // position in the file has no effect.
                writer.WriteLine("temp_mode=" + temp_mode);
                // The category template gets the same carriage-return-to-%%RN%% conversion as the
                // others and is likewise left encoded in memory afterwards.
                htmlTemp_category = htmlTemp_category.Replace("\r", "%%RN%%");
                htmlTemp_category = htmlTemp_category.Replace("\n", "");
                writer.WriteLine("htmlTemp_category=" + htmlTemp_category);

                writer.WriteLine("UseCategoryPage=" + UseCategoryPage);
                writer.WriteLine("UseCategoryDisplay=" + UseCategoryDisplay);
                // htaccess and the two Google file fields are read back through GetValue, so '='
                // inside them survives. Line breaks still need to be absent, because these fields
                // get no %%RN%% conversion here.
                writer.WriteLine("htaccess=" + htaccess);
                writer.WriteLine("google_htmlfile=" + google_htmlfile);
                writer.WriteLine("google_sitemap=" + google_sitemap);
                writer.WriteLine("subpageFileName=" + this.subpageFileName);
                writer.WriteLine("categoryFileName=" + this.categoryFileName);
                writer.WriteLine("contentsFileName=" + this.contentsFileName);
                writer.WriteLine("createDir_flg=" + this.createDir_flg);
                writer.WriteLine("subpageDirName=" + this.subpageDirName);
                writer.WriteLine("categoryDirName=" + this.categoryDirName);
                writer.WriteLine("contentsDirName=" + this.contentsDirName);
                writer.WriteLine("ftpKind=" + ftpKind);
                writer.WriteLine("ftpHost=" + ftpHost);
                writer.WriteLine("ftpUser=" + ftpUser);
                writer.WriteLine("ftpPassword=" + ("1".Equals(ftppassword_off) ? "" : ftpPassword));
                writer.WriteLine("ftpDir=" + ftpDir);
                writer.WriteLine("ftpPassive=" + ftpPassive);
                writer.WriteLine("ftpFTPES=" + ftpFTPES);
                writer.WriteLine("httpUrl=" + httpUrl);
                writer.WriteLine("ftppassword_off=" + ftppassword_off);
                writer.WriteLine("amazon_textEncode=" + amazon_textEncode);
                writer.WriteLine("rakuten_textEncode=" + rakuten_textEncode);

                // Close flushes the buffered text to disk. Encryption must come after it so that
                // the encrypted file sees the complete contents.
                writer.Close();

                //暗号化
                Encrypt.EncryptFile(currentDir + "/param/" + DirName + "_config.ini", "YOUR_CONFIG_PASSPHRASE"); //暗号化
                // Deleting the plain file leaves only the encrypted copy. Load, Replace and
                // FileCopy all look for DirName + "_config.ini.enc".
                File.Delete(currentDir + "/param/" + DirName + "_config.ini"); //暗号化前のファイルを削除
            }
            catch(Exception e){
                // The message adds e.Message to a fixed Japanese text. The exception is not
                // rethrown, so fields already converted in memory, such as the templates, stay
                // converted.
                MessageBox.Show("設定ファイルの保存に失敗しました。\r\n" + e.Message,
                "エラー"
                 );
            }
        }

        //-----------------------------------------------------------
        // 読込用
        //-----------------------------------------------------------
        public void Load(string DirName)
        {
            //保存用カレントディレクトリ
            string currentDir = config2.configPath + "data";

            // Starts as null so the finally block can tell whether a reader was ever opened.
            System.IO.StreamReader reader = null;

            try{
                // reset and the thirteen template restores run before anything is read, so a key
                // missing from the file yields the default. Fields outside reset, such as title,
                // keywords or the Color fields, are not restored here and keep whatever this
                // instance already held.
                reset();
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

                // The file is read only when its encrypted form exists. Otherwise nothing is read,
                // and the defaults just applied stay in this instance.
                if (File.Exists(currentDir + "/param/" + DirName + "_config.ini.enc"))
                {
                    //復号化
                    Encrypt.DecryptFile(currentDir + "/param/" + DirName + "_config.ini.enc", "YOUR_CONFIG_PASSPHRASE");

                    // This opens the plain _config.ini path rather than the .enc one, relying on
                    // the decryption step just above to have written that file.
                    reader = new System.IO.StreamReader(
                        currentDir + "/param/" + DirName + "_config.ini",
                        System.Text.Encoding.GetEncoding(932));

                    // The whole file is read into memory, and the reader is closed at once so that
                    // the plain file can be deleted at the end of Load.
                    String buff = reader.ReadToEnd();
                    reader.Close();

                    //改行コード「\n」を除去
                    buff = buff.Replace("\n", "");

                    // Because line feeds were removed first, splitting at carriage returns yields
                    // exactly one entry per written line. The empty entry after the final line
                    // ending is skipped by the length check below.
                    foreach (string unit in buff.Split('\r'))
                    {
                        // Trim strips whitespace from both ends of the whole line, so a value's
                        // trailing spaces are lost and a key written with leading spaces still
                        // matches.
                        string[] data = unit.Trim().Split('=');
                        // A line without '=' splits into one piece and is ignored. "key=" splits
                        // into {"key", ""} and so assigns an empty string.
                        if (data.Length >= 2)
                        {
                            // Keys are compared with exact, case-sensitive Equals, one branch per
                            // key. An unknown key matches no branch and is ignored, and if a key
                            // appears twice the later line wins.
                            if (data[0].Equals("loginname_off"))
                            {
                                this.loginname_off = GetValue(data);
                            }
                            else if (data[0].Equals("password_off"))
                            {
                                this.password_off = GetValue(data);
                            }
                            else if (data[0].Equals("window_width"))
                            {
                                this.window_width = GetValue(data);
                            }
                            else if (data[0].Equals("window_height"))
                            {
                                this.window_height = GetValue(data);
                            }
                            else if (data[0].Equals("zwindow_width"))
                            {
                                this.zwindow_width = GetValue(data);
                            }
                            else if (data[0].Equals("zwindow_height"))
                            {
                                this.zwindow_height = GetValue(data);
                            }
                            else if (data[0].Equals("free_version"))
                            {
                                this.free_version = GetValue(data);
                            }
                            else if( data[0].Equals("homeurl") ){
                                this.homeurl = GetValue(data);
                            }else if( data[0].Equals("textColor") ){
                                // Colours take data[1] straight into FromHtml, so "#FF80C0" gives
                                // R=255, G=128, B=192. Text FromHtml cannot parse throws to the
                                // outer catch, which ends the read, leaving fields assigned so far
                                // in place and later lines unread.
                                this.textColor = ColorTranslator.FromHtml(data[1]);
                            }else if( data[0].Equals("bgColor") ){
                                this.bgColor = ColorTranslator.FromHtml(data[1]);
                            }else if( data[0].Equals("hiTextColor") ){
                                this.hiTextColor = ColorTranslator.FromHtml(data[1]);
                            }else if( data[0].Equals("hiBgColor") ){
                                this.hiBgColor = ColorTranslator.FromHtml(data[1]);
                            }else if (data[0].Equals("henTextColor"))
                            {
                                this.henTextColor = ColorTranslator.FromHtml(data[1]);
                            }else if (data[0].Equals("henBgColor"))
                            {
                                this.henBgColor = ColorTranslator.FromHtml(data[1]);
                            }else if( data[0].Equals("fontName") ){
                                this.fontName = GetValue(data);
                            }else if( data[0].Equals("ImageFormat") ){
                                this.ImageFormat = GetValue(data);
                            }else if (data[0].Equals("app_path"))
                            {
                                this.app_path = GetValue(data);
                            }
                            else if (data[0].Equals("template_path"))
                            {
                                this.template_path = GetValue(data);
                            }
                            else if (data[0].Equals("afiID"))
                            {
                                this.afiID = GetValue(data);
                            }
                            else if (data[0].Equals("devID"))
                            {
                                this.devID = GetValue(data);
                            }
                            else if (data[0].Equals("ImageMode"))
                            {
                                this.ImageMode = GetValue(data);
                            }
                            else if (data[0].Equals("aImageMode"))
                            {
                                this.aImageMode = GetValue(data);
                            }
                            else if (data[0].Equals("IsComment") || data[0].Equals("IsCommet"))
                            {
                                this.IsComment = GetValue(data);
                            }
                            else if (data[0].Equals("Carrier"))
                            {
                                this.Carrier = GetValue(data);
                            }
                            else if (data[0].Equals("accessID"))
                            {
                                this.accessID = GetValue(data);
                            }
                            else if (data[0].Equals("assoID"))
                            {
                                this.assoID = GetValue(data);
                            }
                            else if (data[0].Equals("secret_access_key"))
                            {
                                // Like accessID and assoID just above, the key keeps any '=' in
                                // it, such as base64 padding.
                                this.secret_access_key = GetValue(data);
                            }
                            else if (data[0].Equals("DateStr"))
                            {
                                this.DateStr = GetValue(data);
                            }else if (data[0].Equals("ClickCount"))
                            {
                                this.ClickCount = GetValue(data);
                            }else if( data[0].Equals("fontSize") ){
                                try {
                                    // An unparsable value such as "12.5" makes Convert.ToInt32
                                    // throw, and the empty catch keeps the current fontSize
                                    // instead of aborting the whole load the way a bad colour
                                    // does.
                                    this.fontSize = System.Convert.ToInt32(data[1]);
                                } catch(Exception e){
                                }
                            }else if( data[0].Equals("threadSleep") ){
                                 try {
                                     // Same handling as fontSize: a bad value is swallowed and
                                     // threadSleep keeps its current number.
                                     this.threadSleep = System.Convert.ToInt32(data[1]);
                                 } catch(Exception e){
                                 }
                            }else if( data[0].Equals("title") ) {
                                this.title = GetValue(data);
                            }else if( data[0].Equals("imagedir") ){
                                this.imagedir = GetValue(data);
                            }else if( data[0].Equals("info") ){
                                this.info = GetValue(data);
                            }else if( data[0].Equals("keywords") ){
                                this.keywords = GetValue(data);
                            }else if( data[0].Equals("description") ){
                                this.description = GetValue(data);
                            }else if( data[0].Equals("color_text") ){
                                this.color_text = GetValue(data);
                            }else if( data[0].Equals("color_link") ){
                                this.color_link = GetValue(data);
                            }else if( data[0].Equals("color_alink") ){
                                this.color_alink = GetValue(data);
                            }else if( data[0].Equals("color_vlink") ){
                                this.color_vlink = GetValue(data);
                            }else if( data[0].Equals("color_bgcolor") ){
                                this.color_bgcolor = GetValue(data);
                            } 
                            else if( data[0].Equals("color_hr") ){
                                this.color_hr = GetValue(data);
                            }
                            else if (data[0].Equals("hr_size"))
                            {
                                this.hr_size = GetValue(data);
                            }
                            else if (data[0].Equals("hr_width"))
                            {
                                this.hr_width = GetValue(data);
                            }
                            else if( data[0].Equals("copyright") ){
                                this.copyright = GetValue(data);
                            }else if( data[0].Equals("mailto") ){
                                this.mailto = GetValue(data);
                            }else if( data[0].Equals("about_txt1") ){
                                this.about_txt1 = GetValue(data);
                            }else if( data[0].Equals("about_txt2") ){
                                this.about_txt2 = GetValue(data);
                            }else if( data[0].Equals("faq_txt1") ){
                                this.faq_txt1 = GetValue(data);
                            }else if( data[0].Equals("faq_txt2") ){
                                this.faq_txt2 = GetValue(data);
                            }else if( data[0].Equals("pp_txt1") ){
                                this.pp_txt1 = GetValue(data);
                            }else if( data[0].Equals("pp_txt2") ){
                                this.pp_txt2 = GetValue(data);
                            }else if (data[0].Equals("pp_s4_txt1")) {
                                this.pp_s4_txt1 = GetValue(data);
                            }else if (data[0].Equals("pp_s4_txt2")) {
                                this.pp_s4_txt2 = GetValue(data);
                            }else if (data[0].Equals("pp_s5_txt1")) {
                                this.pp_s5_txt1 = GetValue(data);
                            }else if (data[0].Equals("pp_s5_txt2")) {
                                this.pp_s5_txt2 = GetValue(data);
                            }else if (data[0].Equals("pp_s6_txt1")) {
                                this.pp_s6_txt1 = GetValue(data);
                            }else if (data[0].Equals("pp_s6_txt2")) {
                                this.pp_s6_txt2 = GetValue(data);
                            }else if (data[0].Equals("pp_s7_txt1")) {
                                this.pp_s7_txt1 = GetValue(data);
                            }else if (data[0].Equals("pp_s7_txt2")) {
                                this.pp_s7_txt2 = GetValue(data);
                            }else if (data[0].Equals("pp_s8_txt1")) {
                                this.pp_s8_txt1 = GetValue(data);
                            }else if (data[0].Equals("pp_s8_txt2")) {
                                this.pp_s8_txt2 = GetValue(data);
                            }else if (data[0].Equals("pp_s9_txt1")) {
                                this.pp_s9_txt1 = GetValue(data);
                            }else if (data[0].Equals("pp_s9_txt2")) {
                                this.pp_s9_txt2 = GetValue(data);
                            }else if (data[0].Equals("pp_s10_txt1")) {
                                this.pp_s10_txt1 = GetValue(data);
                            }else if (data[0].Equals("pp_s10_txt2")) {
                                this.pp_s10_txt2 = GetValue(data);
                            }else if (data[0].Equals("subpage1FileName")) {
                                this.subpage1FileName = GetValue(data);
                            }else if (data[0].Equals("subpage2FileName")) {
                                this.subpage2FileName = GetValue(data);
                            }else if (data[0].Equals("subpage3FileName")) {
                                this.subpage3FileName = GetValue(data);
                            }else if (data[0].Equals("subpage4FileName")) {
                                this.subpage4FileName = GetValue(data);
                            }else if (data[0].Equals("subpage5FileName")) {
                                this.subpage5FileName = GetValue(data);
                            }else if (data[0].Equals("subpage6FileName")) {
                                this.subpage6FileName = GetValue(data);
                            }else if (data[0].Equals("subpage7FileName")) {
                                this.subpage7FileName = GetValue(data);
                            }else if (data[0].Equals("subpage8FileName")) {
                                this.subpage8FileName = GetValue(data);
                            }else if (data[0].Equals("subpage9FileName")) {
                                this.subpage9FileName = GetValue(data);
                            }else if (data[0].Equals("subpage10FileName")) {
                                this.subpage10FileName = GetValue(data);
                            }else if( data[0].Equals("top_txt1") ){
                                this.top_txt1 = GetValue(data);
                            }else if( data[0].Equals("top_txt2") ){
                                this.top_txt2 = GetValue(data);
                            }else if( data[0].Equals("top_txt3") ){
                                this.top_txt3 = GetValue(data);
                            }else if( data[0].Equals("top_txt4") ){
                                this.top_txt4 = GetValue(data);
                            }else if( data[0].Equals("top_txt5") ){
                                this.top_txt5 = GetValue(data);
                            }else if (data[0].Equals("top_txt6")) {
                                this.top_txt6 = GetValue(data);
                            }else if (data[0].Equals("top_txt7")) {
                                this.top_txt7 = GetValue(data);
                            }else if (data[0].Equals("top_txt8")) {
                                this.top_txt8 = GetValue(data);
                            }else if (data[0].Equals("top_txt9")) {
                                this.top_txt9 = GetValue(data);
                            }else if (data[0].Equals("top_txt10")) {
                                this.top_txt10 = GetValue(data);
                            }else if (data[0].Equals("top_txt11")) {
                                this.top_txt11 = GetValue(data);
                            }else if (data[0].Equals("top_txt12")) {
                                this.top_txt12 = GetValue(data);
                            }else if (data[0].Equals("top_txt13")) {
                                this.top_txt13 = GetValue(data);
                            }else if (data[0].Equals("top_txt14")) {
                                this.top_txt14 = GetValue(data);
                            }else if( data[0].Equals("access_txt1") ){
                                this.access_txt1 = GetValue(data);
                            }else if (data[0].Equals("google_analytics1_txt"))
                            {
                                this.google_analytics1_txt = GetValue(data);
                            }
                            else if (data[0].Equals("google_analytics2_txt"))
                            {
                                this.google_analytics2_txt = GetValue(data);
                            }
                            else if (data[0].Equals("cm_txt1"))
                            {
                                this.cm_txt1 = GetValue(data);
                            }else if( data[0].Equals("cm_txt2") ){
                                this.cm_txt2 = GetValue(data);
                            }else if( data[0].Equals("cm_txt3") ){
                                this.cm_txt3 = GetValue(data);
                            }else if( data[0].Equals("cm_txt4") ){
                                this.cm_txt4 = GetValue(data);
                            }else if( data[0].Equals("flink_txt1") ){
                                this.flink_txt1 = GetValue(data);
                            }else if( data[0].Equals("flink_txt2") ){
                                this.flink_txt2 = GetValue(data);
                            }else if( data[0].Equals("flink_txt3") ){
                                this.flink_txt3 = GetValue(data);
                            }else if( data[0].Equals("list_txt1") ){
                                this.list_txt1 = GetValue(data);
                            }else if( data[0].Equals("list_txt2") ){
                                this.list_txt2 = GetValue(data);
                            }else if( data[0].Equals("list_txt3") ){
                                this.list_txt3 = GetValue(data);
                            }else if (data[0].Equals("pchan_url"))
                            {
                                this.pchan_url = GetValue(data);
                            }
                            else if (data[0].Equals("regist_txt1"))
                            {
                                this.regist_txt1 = GetValue(data);
                            }
                            else if (data[0].Equals("regist_txt2"))
                            {
                                this.regist_txt2 = GetValue(data);
                            }
                            else if (data[0].Equals("regist_txt3"))
                            {
                                this.regist_txt3 = GetValue(data);
                            }
                            else if (data[0].Equals("user_mail"))
                            {
                                this.user_mail = GetValue(data);
                            }
                            else if (data[0].Equals("adsense"))
                            {
                                this.adsense = GetValue(data);
                            }
                            else if (data[0].Equals("adsense2"))
                            {
                                this.adsense2 = GetValue(data);
                            }
                            else if( data[0].Equals("most_top") ){
                                this.most_top = GetValue(data);
                            }else if( data[0].Equals("most_last") ){
                                this.most_last = GetValue(data);
                            }else if (data[0].Equals("top_align"))
                            {
                                this.top_align = GetValue(data);
                            }else if (data[0].Equals("top_title_use"))
                            {
                                this.top_title_use = GetValue(data);
                            }else if (data[0].Equals("top_marq_txt"))
                            {
                                this.top_marq_txt = GetValue(data);
                            }else if (data[0].Equals("top_marq_speed"))
                            {
                                this.top_marq_speed = GetValue(data);
                            }else if (data[0].Equals("top_marq_txt_color"))
                            {
                                this.top_marq_txt_color = GetValue(data);
                            }else if (data[0].Equals("top_marq_bak_color"))
                            {
                                this.top_marq_bak_color = GetValue(data);
                            }else if (data[0].Equals("gaibu_url"))
                            {
                                this.gaibu_url = GetValue(data);
                            }else if (data[0].Equals("gaibu_url2"))
                            {
                                this.gaibu_url2 = GetValue(data);
                            }else if (data[0].Equals("contentsPageNum"))
                            {
                                this.contentsPageNum = GetValue(data);
                            }
                            else if (data[0].Equals("next_string"))
                            {
                                this.next_string = GetValue(data);
                            }
                            else if (data[0].Equals("prev_string"))
                            {
                                this.prev_string = GetValue(data);
                            }
                            else if (data[0].Equals("content_next_string"))
                            {
                                this.content_next_string = GetValue(data);
                            }
                            else if (data[0].Equals("content_prev_string"))
                            {
                                this.content_prev_string = GetValue(data);
                            }
                            else if (data[0].Equals("htmlTemp_About"))
                            {
                                // Templates contain many '=' characters, for example in
                                // http-equiv="Content-Type", so GetValue must rejoin them. The
                                // loaded text keeps its %%RN%% markers; this method does not turn
                                // them back into line breaks.
                                this.htmlTemp_About = GetValue(data);
                            }
                            else if (data[0].Equals("htmlTemp_FAQ"))
                            {
                                this.htmlTemp_FAQ = GetValue(data);
                            }
                            else if (data[0].Equals("htmlTemp_PP"))
                            {
                                this.htmlTemp_PP = GetValue(data);
                            }
                            else if (data[0].Equals("htmlTemp_s4_PP"))
                            {
                                this.htmlTemp_s4_PP = GetValue(data);
                            }
                            else if (data[0].Equals("htmlTemp_s5_PP"))
                            {
                                this.htmlTemp_s5_PP = GetValue(data);
                            }
                            else if (data[0].Equals("htmlTemp_s6_PP"))
                            {
                                this.htmlTemp_s6_PP = GetValue(data);
                            }
                            else if (data[0].Equals("htmlTemp_s7_PP"))
                            {
                                this.htmlTemp_s7_PP = GetValue(data);
                            }
                            else if (data[0].Equals("htmlTemp_s8_PP"))
                            {
                                this.htmlTemp_s8_PP = GetValue(data);
                            }
                            else if (data[0].Equals("htmlTemp_s9_PP"))
                            {
                                this.htmlTemp_s9_PP = GetValue(data);
                            }
                            else if (data[0].Equals("htmlTemp_s10_PP"))
                            {
                                this.htmlTemp_s10_PP = GetValue(data);
                            }
                            else if (data[0].Equals("htmlTemp_detail"))
                            {
                                this.htmlTemp_detail = GetValue(data);
                            }
                            else if (data[0].Equals("htmlTemp_top"))
                            {
                                this.htmlTemp_top = GetValue(data);
                            }
                            else if (data[0].Equals("htmlTemp_category"))
                            {
                                this.htmlTemp_category = GetValue(data);
                            }
                            else if (data[0].Equals("otoiawase"))
                            {
                                this.otoiawase = GetValue(data);
                            }
                            else if (data[0].Equals("rakuten_flg"))
                            {
                                this.rakuten_flg = GetValue(data);
                            }
                            else if (data[0].Equals("rakuten_keyword"))
                            {
                                this.rakuten_keyword = GetValue(data);
                            }
                            else if (data[0].Equals("amazon_keyword"))
                            {
                                this.amazon_keyword = GetValue(data);
                            }
                            else if (data[0].Equals("font_size"))
                            {
                                this.font_size = GetValue(data);
                            }
                            else if( data[0].Equals("home_url") )
                            {
                                this.home_url = GetValue(data);
                            }

                            else if (data[0].Equals("temp_mode"))
                            {
                                this.temp_mode = GetValue(data);
                            }
                            else if (data[0].Equals("UseCategoryPage"))
                            {
                                this.UseCategoryPage = GetValue(data);
                            }
                            else if (data[0].Equals("UseCategoryDisplay"))
                            {
                                this.UseCategoryDisplay = GetValue(data);
                            }else if( data[0].Equals("htaccess") )
                            {
                                this.htaccess = GetValue(data);
                            }else if(data[0].Equals("google_htmlfile")) {
                                this.google_htmlfile = GetValue(data);
                            }else if (data[0].Equals("google_sitemap")) {
                                this.google_sitemap = GetValue(data);
                            } else if (data[0].Equals("image1")) {
                                // The image keys, like the text, file name, directory and FTP
                                // host, user, folder and URL keys below, keep any '=' in the
                                // value, as in a URL query.
                                this.image1 = GetValue(data);
                            } else if (data[0].Equals("image2")) {
                                this.image2 = GetValue(data);
                            } else if (data[0].Equals("image3")) {
                                this.image3 = GetValue(data);
                            } else if (data[0].Equals("image4")) {
                                this.image4 = GetValue(data);
                            } else if (data[0].Equals("image5")) {
                                this.image5 = GetValue(data);
                            } else if (data[0].Equals("image6")) {
                                this.image6 = GetValue(data);
                            } else if (data[0].Equals("image7")) {
                                this.image7 = GetValue(data);
                            } else if (data[0].Equals("image8")) {
                                this.image8 = GetValue(data);
                            } else if (data[0].Equals("image9")) {
                                this.image9 = GetValue(data);
                            } else if (data[0].Equals("image10")) {
                                this.image10 = GetValue(data);
                            }else if (data[0].Equals("category_next_string")) {
                                this.category_next_string = GetValue(data);
                            } else if (data[0].Equals("category_prev_string")) {
                                this.category_prev_string = GetValue(data);
                            } else if (data[0].Equals("categoryPageNum")) {
                                this.categoryPageNum = data[1];
                            } else if (data[0].Equals("IsCategorySame_string")) {
                                this.IsCategorySame_string = data[1];
                            }else if( data[0].Equals("subpageFileName") ){
                                this.subpageFileName = GetValue(data);
                            }else if( data[0].Equals("categoryFileName") ){
                                this.categoryFileName = GetValue(data);
                            } else if (data[0].Equals("contentsFileName")) {
                                this.contentsFileName = GetValue(data);
                            }else if( data[0].Equals("createDir_flg") ){
                                this.createDir_flg = data[1];
                            }else if( data[0].Equals("subpageDirName") ){
                                this.subpageDirName = GetValue(data);
                            }else if( data[0].Equals("categoryDirName") ){
                                this.categoryDirName = GetValue(data);
                            } else if (data[0].Equals("contentsDirName")) {
                                this.contentsDirName = GetValue(data);
                            }else if( data[0].Equals("ftpKind") ){
                                this.ftpKind = data[1];
                            }else if( data[0].Equals("ftpHost") ){
                                this.ftpHost = GetValue(data);
                            }else if( data[0].Equals("ftpUser") ){
                                this.ftpUser = GetValue(data);
                            }else if( data[0].Equals("ftpPassword") ){
                                // A password containing '=' loads whole.
                                this.ftpPassword = GetValue(data);
                            }else if( data[0].Equals("ftpDir") ){
                                this.ftpDir = GetValue(data);
                            }else if( data[0].Equals("ftpPassive") ){
                                this.ftpPassive = data[1];
                            }else if( data[0].Equals("ftpFTPES") ){
                                this.ftpFTPES = data[1];
                            }else if( data[0].Equals("httpUrl") ){
                                this.httpUrl = GetValue(data);
                            }else if( data[0].Equals("ftppassword_off") ){
                                this.ftppassword_off = data[1];
                            }else if (data[0].Equals("amazon_textEncode")) {
                                this.amazon_textEncode = data[1];
                            }else if (data[0].Equals("rakuten_textEncode")) {
                                this.rakuten_textEncode = data[1];
                            }
                       }
                    }
                }else{
                    // ファイルがなければ、このインスタンスを新しいSiteConfigの初期値にする
                    SiteConfig defaults = new SiteConfig();
                    foreach (FieldInfo field in typeof(SiteConfig).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) field.SetValue(this, field.GetValue(defaults));
                }
            }catch(Exception e){
                  // A failure anywhere in the read, including decryption or a bad colour, shows
                  // this message. Fields assigned before the failure keep their new values, and
                  // the rest keep the defaults from the start of Load.
                  MessageBox.Show("設定ファイルの読込みに失敗しました。\r\n" + e.Message,
                    "エラー");
            }
            finally {
                // The reader was normally closed already after ReadToEnd, and closing a
                // StreamReader again has no further effect. This branch matters when an exception
                // came between opening and that first close.
                if (reader != null) {
                  try{ reader.Close(); }catch(Exception e){}
                }
            }

            //復号化前のファイルを削除
            try
            {
                // This runs after the try and finally whatever the outcome, so the decrypted plain
                // file does not stay on disk after a failed read. A failure to delete it is
                // swallowed.
                if (File.Exists(currentDir + "/param/" + DirName + "_config.ini"))
                {
                    File.Delete(currentDir + "/param/" + DirName + "_config.ini");
                }
            }catch(Exception e){}
        }

        //-----------------------------------------------------------
        // 指定ファイルを新たなファイル名でコピー
        //-----------------------------------------------------------
        public void FileCopy( string BaseFile, string NewFile ){
            //保存用カレントディレクトリ
            string currentDir = config2.configPath + "data";

            // Copies only the encrypted file, naming the copy NewFile + "_config.ini.enc".
            // File.Copy without an overwrite flag throws if that target already exists or the
            // source is missing, and nothing here catches it, so the caller receives the
            // exception.
            File.Copy( currentDir + "/param/" + BaseFile + "_config.ini.enc" , currentDir + "/param/" + NewFile + "_config.ini.enc" );
        }

        //初期化
        private void reset(){
            // Restores only the fields listed in this method; the constructor and Load both call
            // it. Fields not listed here, such as title, keywords, adsense or the colours, keep
            // their current values through a Load.
            this.top_txt7 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
            this.top_txt8 = "";
            this.top_txt9 = "";
            this.top_txt10 = "";
            this.top_txt11 = "";
            this.top_txt12 = "";
            this.top_txt13 = "";
            this.top_txt14 = "";
            this.accessID = "";
            this.assoID = "";
            this.secret_access_key = "";
            this.devID = "";
            this.afiID = "";
            // otoiawase, the content navigation strings and the category settings return to the
            // same literals as their field initializers, so reset and a new instance agree on
            // these keys.
            this.otoiawase = "広告掲載について・お問い合せ";
            this.adsense2 = "";
            this.font_size = "";
            this.home_url = "";
            this.content_next_string = "次→";
            this.content_prev_string = "←前";
            this.UseCategoryPage = "0";
            this.UseCategoryDisplay = "0";
            this.htaccess = "";
            this.hr_size = "指定しない";
            this.hr_width = "指定しない";
            this.google_htmlfile = "";
            this.google_sitemap = "";
            this.image1 = "";
            this.image2 = "";
            this.image3 = "";
            this.image4 = "";
            this.image5 = "";
            this.image6 = "";
            this.image7 = "";
            this.image8 = "";
            this.image9 = "";
            this.image10 = "";
            this.category_next_string = "次→";
            this.category_prev_string = "←前";
            this.categoryPageNum = "10";
            this.IsCategorySame_string = "0";
            this.subpageFileName = "subpage";
            this.categoryFileName = "category";
            this.contentsFileName = "contents";
            this.createDir_flg = "0";
            this.subpageDirName = "subpage";
            this.categoryDirName = "category";
            this.contentsDirName = "contents";
            this.access_txt1 = "";
            this.google_analytics1_txt = "";
            this.google_analytics2_txt = "";
            this.cm_txt1 = "";
            this.cm_txt2 = "";
            this.cm_txt3 = "";
            this.cm_txt4 = "";
            this.flink_txt1 = "友達に教える";
            this.flink_txt2 = "";
            this.flink_txt3 = "";
            this.pp_txt1 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
            // The long default text is converted exactly as Save converts templates: each "\r"
            // becomes %%RN%% and each "\n" is dropped. This lets it be written as one line by
            // Save, which applies no conversion to pp_txt2.
            this.pp_txt2 = "【１】ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰについて\r\n\r\n当ｻｲﾄでは、個人情報保護法及びその他の関連法令並びに各ｶﾞｲﾄﾞﾗｲﾝを遵守し、\r\n業務上使用するご利用者様の個人情報について、以下のようにその保護に厳重な注意を払ってまいります。\r\n尚、本規約の定めを基礎に置きながらも、各ｻｰﾋﾞｽの規約により、\r\n本ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰと相違する条項が定められている場合には、\r\n各ｻｰﾋﾞｽの規約が優先的に適用されるものといたします。 \r\n\r\n\r\n【２】個人情報保護の適用範囲\r\n\r\n当ｻｲﾄ上にあるｻｰﾋﾞｽを利用する上で、取得した個人情報は、当ｻｲﾄのﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰに従って管理されます。\r\n但し、当ｻｲﾄから広告や検索ｻｰﾋﾞｽをリンクして到達したｳｪﾌﾞｻｲﾄを利用した結果、\r\n残された個人情報については、直接管理することができない為、個人情報保護の適用範囲外といたします。\r\nなお、個人情報とは、以下のような内容を指します。\r\n\r\n・お名前、ﾒｰﾙｱﾄﾞﾚｽなど\r\n\r\n\r\n【３】個人情報の利用目的\r\n\r\n当ｻｲﾄが提供するWeb上の様々なｺﾝﾃﾝﾂやｻｰﾋﾞｽを通じて取得した個人情報は、次の目的の為に利用させていただきます。\r\n\r\n・当ｻｲﾄの利便性を向上させるｻｰﾋﾞｽおよびｼｽﾃﾑの運営\r\n・当ｻｲﾄの新商品・ｻｰﾋﾞｽ・ｷｬﾝﾍﾟｰﾝ・ご利用者様ﾌﾟﾚｾﾞﾝﾄなどのご紹介\r\n・公告、ﾒﾝﾃﾅﾝｽ、重要なお知らせなどのご案内\r\n・ご利用者様にとって有用と思われる当ｻｲﾄ提携先の商品・ｻｰﾋﾞｽをご紹介するためのﾒｰﾙﾏｶﾞｼﾞﾝ・ﾀﾞｲﾚｸﾄﾒｰﾙ・FAXの配信・発送\r\n・当ｻｲﾄの商品・ｻｰﾋﾞｽをご利用・ご購入いただいた際の商品・ｻｰﾋﾞｽの提供および発送に関わる業務\r\n・当ｻｲﾄならびに当ｻｲﾄ提携先の商品・ｻｰﾋﾞｽのためのﾏｰｹﾃｨﾝｸﾞ活動\r\n\r\nなお、ご利用者様からの申し出があった場合は、ご本人様であることを確認のうえ、ご利用者様の個人情報の修正・変更、利用停止を致します。\r\n\r\n\r\n【４】個人情報の取得方法\r\n\r\n当ｻｲﾄは、個人情報の入手を適法かつ公正な手段によって行い、\r\nご本人の意思に反する不正な方法により入手致しません。\r\nそのために、個人情報の収集、利用目的については、ご本人の同意を頂くか、\r\n提供するｻｲﾄ上に必要事項を告知いたします。\r\n\r\n\r\n【５】ご利用者様の個人情報の第三者提供\r\n\r\n当ｻｲﾄは、ご利用者様の事前承認なく、ご利用者様の個人情報を第三者に開示・提供することはありません。\r\n第三者との間での共同利用や業務委託先に個人情報を提供する場合は、\r\n別途、提供先について調査し、守秘義務契約など必要な契約を締結し、個人情報の適切な処理・管理を行います。\r\n\r\n\r\n【６】個人情報の開示\r\n\r\n当ｻｲﾄでは、下記の場合を除き個人情報を開示することはありません。\r\n\r\n・集計および分析等により得られたものを、個人を識別または特定できない態様にて提携先等第三者に開示または提供する場合\r\n・任意に「利用者」等の同意を得た上で個人情報を開示または利用する場合\r\n・裁判所の発する令状その他裁判所の決定、命令または法令に基づき開示する場合\r\n・検察・警察・監督官庁からの適法・適式な手順により情報の照会があった場合\r\n・ﾌﾟﾛﾊﾞｲﾀﾞｰ責任法（正称：特定電気通信役務提供者の損害賠償責任の制限及び発信者情報の開示に関する法律）第4条に該当する請求があった場合 ".Replace("\r", "%%RN%%").Replace("\n", "");
            this.pp_s4_txt1 = "";
            this.pp_s4_txt2 = this.pp_s4_txt2.Replace("\r", "%%RN%%").Replace("\n", "");
            this.pp_s5_txt1 = "";
            this.pp_s5_txt2 = this.pp_s5_txt2.Replace("\r", "%%RN%%").Replace("\n", "");
            this.pp_s6_txt1 = "";
            this.pp_s7_txt1 = "";
            this.pp_s8_txt1 = "";
            this.pp_s9_txt1 = "";
            this.pp_s10_txt1 = "";
            // Every numbered subpage text, s4 to s10, ends reset as an empty string, as do all ten
            // subpage file names below.
            this.pp_s4_txt2 = "";
            this.pp_s5_txt2 = "";
            this.pp_s6_txt2 = "";
            this.pp_s7_txt2 = "";
            this.pp_s8_txt2 = "";
            this.pp_s9_txt2 = "";
            this.pp_s10_txt2 = "";
            this.subpage1FileName = "";
            this.subpage2FileName = "";
            this.subpage3FileName = "";
            this.subpage4FileName = "";
            this.subpage5FileName = "";
            this.subpage6FileName = "";
            this.subpage7FileName = "";
            this.subpage8FileName = "";
            this.subpage9FileName = "";
            this.subpage10FileName = "";
            this.ftpKind = "";
            // The FTP prompts and encoding choices return to their initializer values, so a site
            // file without FTP keys loads with the prompts rather than another site's server
            // details.
            this.ftpHost = "ＦＴＰサーバ名(必須)";
            this.ftpUser = "ＦＴＰユーザ名(必須)";
            this.ftpPassword = "ＦＴＰパスワード(必須)";
            this.ftpDir = "/www など(必須)";
            this.ftpPassive = "";
            this.ftpFTPES = "0";
            this.httpUrl = "http://あなたのホムペのURL/";
            this.ftppassword_off = "0";
            this.amazon_textEncode = "指定しない";
            this.rakuten_textEncode = "指定しない";
        }

        // 特定文字を置換
        public void Replace( string DirName, string str1, string str2 ){
            //保存用カレントディレクトリ
            string currentDir = config2.configPath + "data";

            // Works directly on the file, not on this instance's fields: decrypt, substitute in
            // the whole text, write, encrypt, delete the plain copy. Nothing here catches
            // exceptions, so a failure reaches the caller. Without a file nothing changes.
            if (File.Exists(currentDir + "/param/" + DirName + "_config.ini.enc"))
            {
                 //復号化
                 Encrypt.DecryptFile(currentDir + "/param/" + DirName + "_config.ini.enc", "YOUR_CONFIG_PASSPHRASE");

                // Reads and writes with code page 932, matching Save and Load, so replacement text
                // must be representable in Shift_JIS to survive.
                System.IO.StreamReader reader = new System.IO.StreamReader(
                currentDir + "/param/" + DirName + "_config.ini",
                System.Text.Encoding.GetEncoding(932));

                String buff = reader.ReadToEnd();
                reader.Close();

                // String.Replace substitutes every occurrence in the whole text, key names
                // included. For example, replacing "old" with "new" turns "title=old=old" into
                // "title=new=new". An empty str1 makes String.Replace throw an ArgumentException.
                buff = buff.Replace(str1, str2);

                System.IO.StreamWriter writer =
                new System.IO.StreamWriter(currentDir + "/param/" + DirName + "_config.ini",
                false, System.Text.Encoding.GetEncoding(932));

                // WriteLine appends one more line ending after the text. Load skips the resulting
                // empty line because it contains no '='.
                writer.WriteLine(buff);

                writer.Close();

                //暗号化
                Encrypt.EncryptFile(currentDir + "/param/" + DirName + "_config.ini", "YOUR_CONFIG_PASSPHRASE");//暗号化
                // As in Save, only the encrypted copy is left on disk. This instance's fields do
                // not change; a Load of the same DirName is needed to see the replaced values.
                File.Delete(currentDir + "/param/" + DirName + "_config.ini");//暗号化前のファイルを削除
            }
        }

        /// <summary>
        /// Screens a search text before it is used with Replace: it returns false when str occurs
        /// anywhere inside a listed key, and true otherwise.
        /// </summary>
        public bool IsReplaceOK( string str ){
            // The first entry "=<%>" makes any str that is a run of these characters, such as "="
            // or "<%", return false, because the test below asks whether str occurs inside the
            // entry. The remaining entries are the key names that Save writes.
            string[] keyList = {
                 "=<%>"
                ,"loginname_off","password_off","window_width","window_height","zwindow_width","zwindow_height","free_version"
                 , "homeurl", "textColor", "bgColor", "hiTextColor", "hiBgColor", "henTextColor", "henBgColor"
                 , "fontName", "ImageFormat", "app_path", "template_path", "afiID", "devID", "ImageMode", "aImageMode", "IsComment"
                 , "Carrier", "accessID", "assoID", "secret_access_key", "DateStr", "ClickCount", "fontSize", "threadSleep", "title"
                 , "imagedir", "info", "keywords", "description", "color_text", "color_link", "color_alink", "color_vlink"
                 , "color_bgcolor", "color_hr", "copyright", "mailto", "about_txt1", "about_txt2", "auth_txt1", "auth_txt2"
                 , "auth_txt3", "auth_txt4", "auth_txt5", "authTop_txt5", "authPassMail_txt", "authPassURL_txt", "authIsPC_chk"
                 , "authTopIsPC_chk", "authPass_rdo", "faq_txt1", "faq_txt2", "pp_txt1", "pp_txt2"
                 , "top_txt1", "top_txt2", "top_txt3", "top_txt4", "top_txt5", "top_txt6", "top_txt7", "list_txt1", "list_txt2", "list_txt3"
                 , "pchan_url", "regist_txt1", "regist_txt2", "regist_txt3", "user_mail", "adsense", "adsense2", "most_top", "most_last", "top_align"
                 , "top_title_use", "top_marq_txt", "top_marq_speed", "top_marq_txt_color", "top_marq_bak_color", "gaibu_url", "gaibu_url2", "contentsPageNum"
                 , "next_string", "prev_string", "content_next_string", "content_prev_string", "htmlTemp_About", "htmlTemp_FAQ", "htmlTemp_PP"
                 , "htmlTemp_detail", "htmlTemp_top", "htmlTemp_auth", "htmlTemp_category", "otoiawase", "rakuten_flg", "rakuten_keyword","amazon_keyword" 
                 , "font_size", "home_url", "top_pass", "temp_mode", "UseCategoryPage", "htaccess", "google_htmlfile", "google_sitemap"
                 , "UseCategoryDisplay", "IsCategorySame_string", "access_txt1", "google_analytics1_txt", "google_analytics2_txt", "hr_size", "hr_width"
                 , "top_txt8", "top_txt9", "top_txt10", "top_txt11", "top_txt12", "top_txt13", "top_txt14"
                 , "cm_txt1", "cm_txt2", "cm_txt3", "cm_txt4", "flink_txt1", "flink_txt2", "flink_txt3"
                 , "htmlTemp_s4_PP", "htmlTemp_s5_PP", "htmlTemp_s6_PP", "htmlTemp_s7_PP", "htmlTemp_s8_PP", "htmlTemp_s9_PP", "htmlTemp_s10_PP"
                 , "pp_s4_txt1", "pp_s4_txt2", "pp_s5_txt1", "pp_s5_txt2", "pp_s6_txt1", "pp_s6_txt2", "pp_s7_txt1", "pp_s7_txt2"
                 , "pp_s8_txt1", "pp_s8_txt2", "pp_s9_txt1", "pp_s9_txt2", "pp_s10_txt1", "pp_s10_txt2"
                 , "image1", "image2", "image3", "image4", "image5", "image6", "image7", "image8", "image9", "image10"
                 , "category_next_string", "category_prev_string", "categoryPageNum", "createDir_flg"
                 , "subpageFileName", "categoryFileName", "contentsFileName", "subpageDirName", "categoryDirName", "contentsDirName"
                 , "subpage1FileName", "subpage2FileName", "subpage3FileName", "subpage4FileName", "subpage5FileName"
                 , "subpage6FileName", "subpage7FileName", "subpage8FileName", "subpage9FileName", "subpage10FileName"
                 , "ftpKind", "ftpHost", "ftpUser", "ftpPassword", "ftpDir", "ftpPassive", "ftpFTPES", "httpUrl", "ftppassword_off"
                 , "amazon_textEncode", "rakuten_textEncode"
            };
            // Scans the list in order and stops at the first entry that contains str. The result
            // is a single yes or no; the matching key is not reported.
            for (int i = 0; i < keyList.Length; i++)
            {
                // The test is keyList[i].IndexOf(str), so str is sought inside the key and not the
                // other way round. "title" and "txt" both return false because they occur in
                // listed keys, while "mytitle" returns true. An empty str always returns false,
                // because IndexOf("") is 0.
                if (keyList[i].IndexOf(str) >= 0)
                {
                    return false;
                }
            }
            // Reached only when no entry contains str. This does not check the values already in
            // the file, so str may still occur inside stored values that Replace then rewrites.
            return true;
        }

    }

}
