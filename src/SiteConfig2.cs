/*
 * Holds one site's settings as public fields and converts them to a key=value text file and back,
 * with a shared static instance returned by GetInstance. The constructor sets hard-coded defaults,
 * builds thirteen base HTML templates, copies each into an editable twin and then calls reset.
 * Save writes every persisted field as one Shift_JIS line under the data/param folder of the
 * configured path, encrypts that file and deletes the plain copy. Load restores defaults,
 * decrypts, parses the lines back by key and deletes the plain copy again. Line breaks inside
 * values are stored as the %%RN%% marker because Load splits the file into records on carriage
 * returns. FileCopy duplicates one site's encrypted file under another site name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;

namespace WebBrowser
{
	/// <summary>
	/// SiteConfigの概要の説明です。
	/// </summary>
	public class SiteConfig2{

		/// <summary>
		/// Neither Save nor Load writes or reads this flag, so its value lasts only as long as this
		/// object does.
		/// </summary>
		public bool IsOpenEvent;

		// ログインHTMLからの認証URLを解除
		public string loginname_off = "0";
		// パスワードからの認証URLを解除
		public string password_off = "0";

		// ウィンドウ幅
		public string window_width = "0";
		// ウィンドウ高さ
		public string window_height = "0";

		// ZARA小窓幅
		public string zwindow_width = "240";
		// ZARA小窓高さ
		public string zwindow_height = "200";
		//  無料版であることを示すフラグ
		public string free_version = "1";
		//  無料版にするかどうか無料版は会長は２階層
		public string temp_mode = "1";

		// バージョン
		public string version = "1.0c";

		// 　ホームURL
		public string homeurl = "http://www.yahoo.co.jp/";

		// 　文字色
		public  Color textColor = Color.Black;

		// 　背景色
		public  Color bgColor = Color.White;

		// 　リンク文字色
		public  Color hiTextColor = Color.White;

		// 　リンク背景色
		public  Color hiBgColor = Color.Blue;

		// 　ホバー文字色
		public  Color henTextColor = Color.White;

		// 　ホバー背景色
		public  Color henBgColor = Color.Blue;

		// 体験版表示枚数
		public int taikenban_count = 2;

		// フォント名
		public string fontName = "MS UI Gothic";

		// フォントサイズ
		public int fontSize = 12;

		// スレッドスリープ時間(ミリ秒)
		public int threadSleep = 100;

		/// <summary>
		/// Kept as free text with no validation here; Save writes it and Load reads it back
		/// unchanged, and the default is the string GIF.
		/// </summary>
		public string ImageFormat = "GIF";

		/// <summary>
		/// The path and ID strings below start empty and are filled only from a loaded file or by
		/// callers; an empty value is saved as a bare key= line, which Load reads back as an empty
		/// string.
		/// </summary>
		public string app_path = "";
		public string template_path = "";
		public string devID = "";
		public string afiID = "";
		public string accessID = "";
		public string assoID = "";
		/// <summary>
		/// Load rejoins every '='-separated segment after the key through GetValue, so a stored a=b
		/// comes back as a=b.
		/// </summary>
		public string secret_access_key = "";
		/// <summary>
		/// Both image modes default to the same text and are saved and loaded under separate keys,
		/// so changing one leaves the other as it is.
		/// </summary>
		public string aImageMode = "middle";
		public string ImageMode = "middle"; //サムネイルサイズ
		/// <summary>
		/// The flag is kept as the text false rather than as a bool, because every value passes
		/// through the text file as a string, so code that tests it must compare strings.
		/// </summary>
		public string IsComment = "false"; //コメントタグで囲む
		/// <summary>
		/// Carrier and ClickCount look numeric but are strings, so Load copies them without
		/// parsing, and a non-numeric value in the file is kept exactly as written.
		/// </summary>
		public string Carrier = "0"; // キャリア指定
		public string DateStr = ""; //日付文字
		public string ClickCount = "0"; //クリック数

		/// <summary>
		/// The default page texts in this block mix half-width katakana and full-width characters;
		/// Save writes them with the Shift_JIS encoding, which can represent both.
		/// </summary>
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
		public string copyright = "ｺﾋﾟｰﾗｲﾄ";
		public string mailto = "";
		public string otoiawase = "お問い合わせ";
		public string most_top="○○サイト";
		/// <summary>
		/// Values can carry raw HTML such as the &lt;br&gt; here, and nothing in this class escapes
		/// it; a real line break must be stored as %%RN%%, because a carriage return would end the
		/// record when Load splits the file.
		/// </summary>
		public string most_last="広告掲載等も受付中<br>お気軽にお問い合わせください。";
		public string pchan_url="http://";		 // Ｐちゃんで用URL

		public string user_mail="";
		//---	サイト説明	---
		public string about_txt1="ｻｲﾄ説明";
		/// <summary>
		/// Saved and loaded as plain key=value text, with no marker conversion in Save, so any
		/// break in it must already be in %%RN%% form.
		/// </summary>
		public string about_txt2="ｻｲﾄ説明内容";
		public string faq_txt1="よくある質問";
		/// <summary>
		/// The question and the answer are separated by the %%RN%% marker, which stands for a line
		/// break because each record must stay on one physical line; Load does not turn the marker
		/// back into a break.
		/// </summary>
		public string faq_txt2="Ｑ.無料ですか？%%RN%%Ａ.全てのｻｰﾋﾞｽは無料です。";
		public string pp_txt1="ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
		/// <summary>
		/// The constructor's call to reset replaces this empty initializer with a long default text
		/// that is already in marker form, so an empty pp_txt2 only appears when a loaded file sets
		/// it empty.
		/// </summary>
		public string pp_txt2="";
		/// <summary>
		/// reset empties all four of these fields, so they are empty strings after construction and
		/// after every Load unless the file supplies values for them.
		/// </summary>
		public string pp_s4_txt1="";
		public string pp_s4_txt2="";
		public string pp_s5_txt1="";
		public string pp_s5_txt2="";

		/// <summary>
		/// reset does not touch top_txt1 to top_txt6, so after a Load of a file that lacks one of
		/// these keys the field keeps whatever it held before, possibly from another site; top_txt7
		/// to top_txt14 are reset.
		/// </summary>
		public string top_txt1="○○のサイトの運営者情報や、よくいただく質問、運営方針などは、こちらからご覧いただけます。";		// 中段に表示
		public string top_txt2="ｻｲﾄ説明";
		public string top_txt3="よくある質問";
		public string top_txt4="○○のサイトへようこそ。<br>○○のサイトでは、次のようなコンテンツを取り扱っています。";		// リンクの上
		public string top_txt5="";		// リンクの下
		public string top_txt6="○○のサイトで取り上げて欲しいテーマやジャンルがあったら、お気軽にお問い合わせメールからご連絡ください。";		// リンクの下
		public string top_txt7="ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
		public string top_txt8="";		// リンクの下
		public string top_txt9="";
		public string top_txt10="";
		public string top_txt11="";
		public string top_txt12="";
		public string top_txt13="";
		public string top_txt14="";		// 中段に表示
		/// <summary>
		/// The alignment is stored as a Japanese word, and the marquee settings below are all plain
		/// text, including the speed of 100, so Load parses none of them.
		/// </summary>
		public string top_align="左寄せ";
		public string top_title_use="使用する";
		public string top_marq_txt="がんばれ○○！○○サイトは○○を応援するサイトです";
		public string top_marq_speed="100";
		/// <summary>
		/// The marquee colours are kept as #RRGGBB text exactly as typed, unlike the Color fields
		/// above, which Save formats from their R, G and B bytes.
		/// </summary>
		public string top_marq_txt_color="#000000";
		public string top_marq_bak_color="#ffffff";

		/// <summary>
		/// The list and posting texts are saved and loaded like the other texts, and reset does not
		/// restore them.
		/// </summary>
		public string list_txt1="携帯小説一覧";
		public string list_txt2="";		// リンクの下
		public string list_txt3="";		// リンクの下
		public string regist_txt1="携帯小説投稿";
		public string regist_txt2="";		// リンクの下
		public string regist_txt3="";		// リンクの下
		public string gaibu_url="";
		public string gaibu_url2="";

		/// <summary>
		/// The page count is text, 10 by default, and nothing in this class checks that it is a
		/// number.
		/// </summary>
		public string contentsPageNum="10";
		public string next_string="次へ";
		public string prev_string="前へ";

		public string rakuten_flg="";
		public string rakuten_keyword="";
		public string amazon_keyword="";
		/// <summary>
		/// reset restores these two content link labels, but it does not restore next_string and
		/// prev_string above.
		/// </summary>
		public string content_next_string="次→";
		public string content_prev_string="←前";

        // Config を取得
		Config config2=Config.GetInstance();

		// テンプレート
		public string htmlTemp_About="";		// サイト説明
		/// <summary>
		/// Each page has a pair of fields: the _Base field is built in the constructor, and the
		/// field without the suffix is the editable copy. Neither Save nor Load writes a _Base
		/// field. Load first restores each editable copy from its base, so a file that lacks a
		/// template key yields the default layout.
		/// </summary>
		public string htmlTemp_About_Base="";		// サイト説明
		public string htmlTemp_FAQ="";		// よくある質問
		public string htmlTemp_FAQ_Base="";		// よくある質問
		public string htmlTemp_PP="";		// プライバシーポリシー
		public string htmlTemp_PP_Base="";		// プライバシーポリシー
		public string htmlTemp_s4_PP="";		// プライバシーポリシー
		public string htmlTemp_s4_PP_Base="";		// プライバシーポリシー
		public string htmlTemp_s5_PP="";		// プライバシーポリシー
		public string htmlTemp_s5_PP_Base="";		// プライバシーポリシー
		public string htmlTemp_s6_PP="";		// プライバシーポリシー
		public string htmlTemp_s6_PP_Base="";		// プライバシーポリシー
		public string htmlTemp_s7_PP="";		// プライバシーポリシー
		public string htmlTemp_s7_PP_Base="";		// プライバシーポリシー
		public string htmlTemp_s8_PP="";		// プライバシーポリシー
		public string htmlTemp_s8_PP_Base="";		// プライバシーポリシー
		public string htmlTemp_s9_PP="";		// プライバシーポリシー
		public string htmlTemp_s9_PP_Base="";		// プライバシーポリシー
		public string htmlTemp_s10_PP="";		// プライバシーポリシー
		public string htmlTemp_s10_PP_Base="";		// プライバシーポリシー
		public string htmlTemp_detail="";		// 記事詳細用
		public string htmlTemp_detail_Base="";		// 記事詳細用
		public string htmlTemp_category="";		// カテゴリ詳細用
		public string htmlTemp_category_Base="";		// カテゴリ詳細用
		public string htmlTemp_top="";		// トップページ用
		public string htmlTemp_top_Base="";		// トップページ用

		/// <summary>
		/// adsense keeps its previous value across a Load when the file lacks the key, but reset
		/// clears adsense2; both are written as single lines under the %%RN%% rule.
		/// </summary>
		public string adsense="";
		public string adsense2="";

		/// <summary>
		/// font_size is a text key separate from the integer fontSize, and home_url is separate
		/// from homeurl; Load tells them apart only by exact, case-sensitive key match.
		/// </summary>
		public string font_size="";
		public string home_url="";

		/// <summary>
		/// Stored as the text 0 by default and reset to it on every Load; nothing here parses it as
		/// a number.
		/// </summary>
		public string UseCategoryPage="0";
		/// <summary>
		/// Load rejoins every '='-separated segment for this key, as it does for
		/// secret_access_key; reset clears this field and the two after it.
		/// </summary>
		public string htaccess = "";
		public string google_htmlfile = "";
		public string google_sitemap = "";

		// クラスのインスタンス
		private static SiteConfig2 config = new SiteConfig2();

		/// <summary>
		/// Field initializers run first. This body then sets the six theme colours from hex text,
		/// builds every base template, copies each into its editable field and calls reset last,
		/// because reset overwrites pp_txt2 and several top texts. The same constructor runs for
		/// the static instance when the class is initialised and for the fresh object that Load
		/// creates when no encrypted file exists.
		/// </summary>
		public SiteConfig2()
		{
			// デフォルトテーマカラー色

			// 　文字色
			textColor = ColorTranslator.FromHtml( "#000000" );

			// 　背景色
			bgColor = ColorTranslator.FromHtml( "#FFFFFF" );

			// 　リンク文字色
			hiTextColor = ColorTranslator.FromHtml( "#000000" );

			// 　リンク背景色
			hiBgColor = ColorTranslator.FromHtml( "#FF80C0" );

			// 　ホバー文字色
			henTextColor = ColorTranslator.FromHtml( "#FFFFFF" );

			// 　ホバー背景色
			henBgColor = ColorTranslator.FromHtml( "#FF0080" );

			// テンプレート

			 // サイト説明
			htmlTemp_About_Base = "<html>\r\n";
			// Every appended line ends in \r\n so that Save turns each break into exactly one
			// %%RN%% marker. The <%name%> tokens are kept as literal text, because this class
			// never substitutes them.
			htmlTemp_About_Base += "<head>\r\n";
			// The tokens of a sub page use full-width digits, such as １ here and １０ for the tenth
			// page, so code that matches these tokens must use the same characters.
			htmlTemp_About_Base += "<title><%サイトタイトル%> <%サブページ１タイトル%></title>\r\n";
			htmlTemp_About_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_About_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_About_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_About_Base += "</head>\r\n";
			// The colour attributes hold quoted tokens; the top page template is the only one that
			// leaves them unquoted.
			htmlTemp_About_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";
			htmlTemp_About_Base += "\r\n";
			// The font-size start and end tokens enclose all visible content and close just before
			// </body>, so every header and footer slot sits inside them.
			htmlTemp_About_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_About_Base += "<div align=center>\r\n";
			// Header slot order, shared by all templates: ad 1, random ad 1, external URL,
			// most-top text, upper AdSense, title and rule, followed by the page's own title
			// token.
			htmlTemp_About_Base += "<%広告1%>\r\n";
			htmlTemp_About_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_About_Base += "<%外部URL%>\r\n";
			htmlTemp_About_Base += "<%最上位%>\r\n";
			htmlTemp_About_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_About_Base += "<%タイトル%>\r\n";
			htmlTemp_About_Base += "<%罫線%>\r\n";
			htmlTemp_About_Base += "\r\n";
			htmlTemp_About_Base += "<%サブページ１タイトル%>\r\n";
			htmlTemp_About_Base += "</div>\r\n";
			htmlTemp_About_Base += "<br>\r\n";

			// The page body comes after the centred header, outside any centred div, so it takes
			// the default alignment.
			htmlTemp_About_Base += "<%サブページ１内容%>\r\n";
			htmlTemp_About_Base += "\r\n";
			htmlTemp_About_Base += "<br><br>\r\n";
			htmlTemp_About_Base += "<div align=center>\r\n";
			// The back link is relative to index.php, so the generated pages are expected to sit
			// in the same folder as it.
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

			// Same layout as the sub page 1 template but with the sub page 2 tokens, plus one
			// extra blank line before </body>.
			htmlTemp_FAQ_Base = "<html>\r\n";
			htmlTemp_FAQ_Base += "<head>\r\n";
			htmlTemp_FAQ_Base += "<title><%サイトタイトル%> <%サブページ２タイトル%></title>\r\n";
			htmlTemp_FAQ_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_FAQ_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_FAQ_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_FAQ_Base += "</head>\r\n";
			htmlTemp_FAQ_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";
			htmlTemp_FAQ_Base += "\r\n";
			htmlTemp_FAQ_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_FAQ_Base += "<div align=center>\r\n";
			htmlTemp_FAQ_Base += "<%広告1%>\r\n";
			htmlTemp_FAQ_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_FAQ_Base += "<%外部URL%>\r\n";
			htmlTemp_FAQ_Base += "<%最上位%>\r\n";
			htmlTemp_FAQ_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_FAQ_Base += "<%タイトル%>\r\n";
			htmlTemp_FAQ_Base += "<%罫線%>\r\n";
			htmlTemp_FAQ_Base += "\r\n";
			htmlTemp_FAQ_Base += "<%サブページ２タイトル%>\r\n";
			htmlTemp_FAQ_Base += "</div>\r\n";
			htmlTemp_FAQ_Base += "<br>\r\n";
	
			htmlTemp_FAQ_Base += "<%サブページ２内容%>\r\n";
			htmlTemp_FAQ_Base += "\r\n";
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
			
			htmlTemp_FAQ_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_FAQ_Base += "\r\n";
			htmlTemp_FAQ_Base += "</body>\r\n";
			htmlTemp_FAQ_Base += "</html>\r\n";

			// Same layout again, now with the sub page 3 title and content tokens.
			htmlTemp_PP_Base = "<html>\r\n";
			htmlTemp_PP_Base += "<head>\r\n";
			htmlTemp_PP_Base += "<title><%サイトタイトル%> <%サブページ３タイトル%></title>\r\n";
			htmlTemp_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_PP_Base += "</head>\r\n";
			htmlTemp_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";
			htmlTemp_PP_Base += "\r\n";
			htmlTemp_PP_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_PP_Base += "<div align=center>\r\n";
			htmlTemp_PP_Base += "<%広告1%>\r\n";
			htmlTemp_PP_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_PP_Base += "<%外部URL%>\r\n";
			htmlTemp_PP_Base += "<%最上位%>\r\n";
			htmlTemp_PP_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_PP_Base += "<%タイトル%>\r\n";
			htmlTemp_PP_Base += "<%罫線%>\r\n";
			htmlTemp_PP_Base += "\r\n";
			htmlTemp_PP_Base += "<%サブページ３タイトル%>\r\n";
			htmlTemp_PP_Base += "</div>\r\n";
			htmlTemp_PP_Base += "<br>\r\n";
			htmlTemp_PP_Base += "<%サブページ３内容%>\r\n";
			htmlTemp_PP_Base += "\r\n";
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
			htmlTemp_PP_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_PP_Base += "\r\n";
			htmlTemp_PP_Base += "</body>\r\n";
			htmlTemp_PP_Base += "</html>\r\n";

			// The s4 to s10 templates repeat the sub page 3 layout line for line and differ only
			// in the sub page number in their tokens, so a change to the shared layout has to be
			// made in all of them.
			htmlTemp_s4_PP_Base = "<html>\r\n";
			htmlTemp_s4_PP_Base += "<head>\r\n";
			htmlTemp_s4_PP_Base += "<title><%サイトタイトル%> <%サブページ４タイトル%></title>\r\n";
			htmlTemp_s4_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_s4_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_s4_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_s4_PP_Base += "</head>\r\n";
			htmlTemp_s4_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";
			htmlTemp_s4_PP_Base += "\r\n";
			htmlTemp_s4_PP_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_s4_PP_Base += "<div align=center>\r\n";
			htmlTemp_s4_PP_Base += "<%広告1%>\r\n";
			htmlTemp_s4_PP_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_s4_PP_Base += "<%外部URL%>\r\n";
			htmlTemp_s4_PP_Base += "<%最上位%>\r\n";
			htmlTemp_s4_PP_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_s4_PP_Base += "<%タイトル%>\r\n";
			htmlTemp_s4_PP_Base += "<%罫線%>\r\n";
			htmlTemp_s4_PP_Base += "\r\n";
			htmlTemp_s4_PP_Base += "<%サブページ４タイトル%>\r\n";
			htmlTemp_s4_PP_Base += "</div>\r\n";
			htmlTemp_s4_PP_Base += "<br>\r\n";
			htmlTemp_s4_PP_Base += "<%サブページ４内容%>\r\n";
			htmlTemp_s4_PP_Base += "\r\n";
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
			htmlTemp_s4_PP_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_s4_PP_Base += "\r\n";
			htmlTemp_s4_PP_Base += "</body>\r\n";
			htmlTemp_s4_PP_Base += "</html>\r\n";

			htmlTemp_s5_PP_Base = "<html>\r\n";
			htmlTemp_s5_PP_Base += "<head>\r\n";
			htmlTemp_s5_PP_Base += "<title><%サイトタイトル%> <%サブページ５タイトル%></title>\r\n";
			htmlTemp_s5_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_s5_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_s5_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_s5_PP_Base += "</head>\r\n";
			htmlTemp_s5_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";
			htmlTemp_s5_PP_Base += "\r\n";
			htmlTemp_s5_PP_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_s5_PP_Base += "<div align=center>\r\n";
			htmlTemp_s5_PP_Base += "<%広告1%>\r\n";
			htmlTemp_s5_PP_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_s5_PP_Base += "<%外部URL%>\r\n";
			htmlTemp_s5_PP_Base += "<%最上位%>\r\n";
			htmlTemp_s5_PP_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_s5_PP_Base += "<%タイトル%>\r\n";
			htmlTemp_s5_PP_Base += "<%罫線%>\r\n";
			htmlTemp_s5_PP_Base += "\r\n";
			htmlTemp_s5_PP_Base += "<%サブページ５タイトル%>\r\n";
			htmlTemp_s5_PP_Base += "</div>\r\n";
			htmlTemp_s5_PP_Base += "<br>\r\n";
			htmlTemp_s5_PP_Base += "<%サブページ５内容%>\r\n";
			htmlTemp_s5_PP_Base += "\r\n";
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
			htmlTemp_s5_PP_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_s5_PP_Base += "\r\n";
			htmlTemp_s5_PP_Base += "</body>\r\n";
			htmlTemp_s5_PP_Base += "</html>\r\n";

			htmlTemp_s6_PP_Base = "<html>\r\n";
			htmlTemp_s6_PP_Base += "<head>\r\n";
			htmlTemp_s6_PP_Base += "<title><%サイトタイトル%> <%サブページ６タイトル%></title>\r\n";
			htmlTemp_s6_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_s6_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_s6_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_s6_PP_Base += "</head>\r\n";
			htmlTemp_s6_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";
			htmlTemp_s6_PP_Base += "\r\n";
			htmlTemp_s6_PP_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_s6_PP_Base += "<div align=center>\r\n";
			htmlTemp_s6_PP_Base += "<%広告1%>\r\n";
			htmlTemp_s6_PP_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_s6_PP_Base += "<%外部URL%>\r\n";
			htmlTemp_s6_PP_Base += "<%最上位%>\r\n";
			htmlTemp_s6_PP_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_s6_PP_Base += "<%タイトル%>\r\n";
			htmlTemp_s6_PP_Base += "<%罫線%>\r\n";
			htmlTemp_s6_PP_Base += "\r\n";
			htmlTemp_s6_PP_Base += "<%サブページ６タイトル%>\r\n";
			htmlTemp_s6_PP_Base += "</div>\r\n";
			htmlTemp_s6_PP_Base += "<br>\r\n";
			htmlTemp_s6_PP_Base += "<%サブページ６内容%>\r\n";
			htmlTemp_s6_PP_Base += "\r\n";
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
			htmlTemp_s6_PP_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_s6_PP_Base += "\r\n";
			htmlTemp_s6_PP_Base += "</body>\r\n";
			htmlTemp_s6_PP_Base += "</html>\r\n";

			htmlTemp_s7_PP_Base = "<html>\r\n";
			htmlTemp_s7_PP_Base += "<head>\r\n";
			htmlTemp_s7_PP_Base += "<title><%サイトタイトル%> <%サブページ７タイトル%></title>\r\n";
			htmlTemp_s7_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_s7_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_s7_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_s7_PP_Base += "</head>\r\n";
			htmlTemp_s7_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";
			htmlTemp_s7_PP_Base += "\r\n";
			htmlTemp_s7_PP_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_s7_PP_Base += "<div align=center>\r\n";
			htmlTemp_s7_PP_Base += "<%広告1%>\r\n";
			htmlTemp_s7_PP_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_s7_PP_Base += "<%外部URL%>\r\n";
			htmlTemp_s7_PP_Base += "<%最上位%>\r\n";
			htmlTemp_s7_PP_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_s7_PP_Base += "<%タイトル%>\r\n";
			htmlTemp_s7_PP_Base += "<%罫線%>\r\n";
			htmlTemp_s7_PP_Base += "\r\n";
			htmlTemp_s7_PP_Base += "<%サブページ７タイトル%>\r\n";
			htmlTemp_s7_PP_Base += "</div>\r\n";
			htmlTemp_s7_PP_Base += "<br>\r\n";
			htmlTemp_s7_PP_Base += "<%サブページ７内容%>\r\n";
			htmlTemp_s7_PP_Base += "\r\n";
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
			htmlTemp_s7_PP_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_s7_PP_Base += "\r\n";
			htmlTemp_s7_PP_Base += "</body>\r\n";
			htmlTemp_s7_PP_Base += "</html>\r\n";

			htmlTemp_s8_PP_Base = "<html>\r\n";
			htmlTemp_s8_PP_Base += "<head>\r\n";
			htmlTemp_s8_PP_Base += "<title><%サイトタイトル%> <%サブページ８タイトル%></title>\r\n";
			htmlTemp_s8_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_s8_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_s8_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_s8_PP_Base += "</head>\r\n";
			htmlTemp_s8_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";
			htmlTemp_s8_PP_Base += "\r\n";
			htmlTemp_s8_PP_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_s8_PP_Base += "<div align=center>\r\n";
			htmlTemp_s8_PP_Base += "<%広告1%>\r\n";
			htmlTemp_s8_PP_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_s8_PP_Base += "<%外部URL%>\r\n";
			htmlTemp_s8_PP_Base += "<%最上位%>\r\n";
			htmlTemp_s8_PP_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_s8_PP_Base += "<%タイトル%>\r\n";
			htmlTemp_s8_PP_Base += "<%罫線%>\r\n";
			htmlTemp_s8_PP_Base += "\r\n";
			htmlTemp_s8_PP_Base += "<%サブページ８タイトル%>\r\n";
			htmlTemp_s8_PP_Base += "</div>\r\n";
			htmlTemp_s8_PP_Base += "<br>\r\n";
			htmlTemp_s8_PP_Base += "<%サブページ８内容%>\r\n";
			htmlTemp_s8_PP_Base += "\r\n";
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
			htmlTemp_s8_PP_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_s8_PP_Base += "\r\n";
			htmlTemp_s8_PP_Base += "</body>\r\n";
			htmlTemp_s8_PP_Base += "</html>\r\n";

			htmlTemp_s9_PP_Base = "<html>\r\n";
			htmlTemp_s9_PP_Base += "<head>\r\n";
			htmlTemp_s9_PP_Base += "<title><%サイトタイトル%> <%サブページ９タイトル%></title>\r\n";
			htmlTemp_s9_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_s9_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_s9_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_s9_PP_Base += "</head>\r\n";
			htmlTemp_s9_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";
			htmlTemp_s9_PP_Base += "\r\n";
			htmlTemp_s9_PP_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_s9_PP_Base += "<div align=center>\r\n";
			htmlTemp_s9_PP_Base += "<%広告1%>\r\n";
			htmlTemp_s9_PP_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_s9_PP_Base += "<%外部URL%>\r\n";
			htmlTemp_s9_PP_Base += "<%最上位%>\r\n";
			htmlTemp_s9_PP_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_s9_PP_Base += "<%タイトル%>\r\n";
			htmlTemp_s9_PP_Base += "<%罫線%>\r\n";
			htmlTemp_s9_PP_Base += "\r\n";
			htmlTemp_s9_PP_Base += "<%サブページ９タイトル%>\r\n";
			htmlTemp_s9_PP_Base += "</div>\r\n";
			htmlTemp_s9_PP_Base += "<br>\r\n";
			htmlTemp_s9_PP_Base += "<%サブページ９内容%>\r\n";
			htmlTemp_s9_PP_Base += "\r\n";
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
			htmlTemp_s9_PP_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_s9_PP_Base += "\r\n";
			htmlTemp_s9_PP_Base += "</body>\r\n";
			htmlTemp_s9_PP_Base += "</html>\r\n";

			// The last sub page template; its tokens use the full-width number １０, written as two
			// full-width digits.
			htmlTemp_s10_PP_Base = "<html>\r\n";
			htmlTemp_s10_PP_Base += "<head>\r\n";
			htmlTemp_s10_PP_Base += "<title><%サイトタイトル%> <%サブページ１０タイトル%></title>\r\n";
			htmlTemp_s10_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_s10_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_s10_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_s10_PP_Base += "</head>\r\n";
			htmlTemp_s10_PP_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";
			htmlTemp_s10_PP_Base += "\r\n";
			htmlTemp_s10_PP_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_s10_PP_Base += "<div align=center>\r\n";
			htmlTemp_s10_PP_Base += "<%広告1%>\r\n";
			htmlTemp_s10_PP_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_s10_PP_Base += "<%外部URL%>\r\n";
			htmlTemp_s10_PP_Base += "<%最上位%>\r\n";
			htmlTemp_s10_PP_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_s10_PP_Base += "<%タイトル%>\r\n";
			htmlTemp_s10_PP_Base += "<%罫線%>\r\n";
			htmlTemp_s10_PP_Base += "\r\n";
			htmlTemp_s10_PP_Base += "<%サブページ１０タイトル%>\r\n";
			htmlTemp_s10_PP_Base += "</div>\r\n";
			htmlTemp_s10_PP_Base += "<br>\r\n";
			htmlTemp_s10_PP_Base += "<%サブページ１０内容%>\r\n";
			htmlTemp_s10_PP_Base += "\r\n";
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
			htmlTemp_s10_PP_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_s10_PP_Base += "\r\n";
			htmlTemp_s10_PP_Base += "</body>\r\n";
			htmlTemp_s10_PP_Base += "</html>\r\n";

			// The article detail page puts the content title before the site title in <title> and
			// uses a content token instead of the sub page tokens.
			htmlTemp_detail_Base = "<html>\r\n";
			htmlTemp_detail_Base += "<head>\r\n";
			htmlTemp_detail_Base += "<title><%コンテンツタイトル%> <%サイトタイトル%></title>\r\n";
			htmlTemp_detail_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_detail_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_detail_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_detail_Base += "</head>\r\n";
			htmlTemp_detail_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";
			htmlTemp_detail_Base += "\r\n";
			htmlTemp_detail_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_detail_Base += "<div align=center>\r\n";
			htmlTemp_detail_Base += "<%広告1%>\r\n";
			htmlTemp_detail_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_detail_Base += "<%外部URL%>\r\n";
			htmlTemp_detail_Base += "<%最上位%>\r\n";
			htmlTemp_detail_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_detail_Base += "<%タイトル%>\r\n";
			htmlTemp_detail_Base += "<%罫線%>\r\n";
			htmlTemp_detail_Base += "\r\n";
			htmlTemp_detail_Base += "<%コンテンツタイトル%>\r\n";
			htmlTemp_detail_Base += "</div>\r\n";
			htmlTemp_detail_Base += "<br>\r\n";
			htmlTemp_detail_Base += "<%内容%>\r\n";
			htmlTemp_detail_Base += "\r\n";
			htmlTemp_detail_Base += "<br>\r\n";
			htmlTemp_detail_Base += "<div align=center>\r\n";
			// The previous and next content links are separated by a pipe, and a category link
			// sits on its own line below them, above the top page link.
			htmlTemp_detail_Base += "<br><%コンテンツ前%> | <%コンテンツ次%><br>\r\n";
			htmlTemp_detail_Base += "<br><%カテゴリリンク%><br>\r\n";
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
			htmlTemp_detail_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_detail_Base += "\r\n";
			htmlTemp_detail_Base += "</body>\r\n";
			htmlTemp_detail_Base += "</html>\r\n";

			// The category page shows a category title and a list token, with previous and next
			// category links placed before the top page link.
			htmlTemp_category_Base = "<html>\r\n";
			htmlTemp_category_Base += "<head>\r\n";
			htmlTemp_category_Base += "<title><%カテゴリタイトル%> <%サイトタイトル%></title>\r\n";
			htmlTemp_category_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_category_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_category_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_category_Base += "</head>\r\n";
			htmlTemp_category_Base += "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n";
			htmlTemp_category_Base += "\r\n";
			htmlTemp_category_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_category_Base += "<div align=center>\r\n";
			htmlTemp_category_Base += "<%広告1%>\r\n";
			htmlTemp_category_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_category_Base += "<%外部URL%>\r\n";
			htmlTemp_category_Base += "<%最上位%>\r\n";
			htmlTemp_category_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_category_Base += "<%タイトル%>\r\n";
			htmlTemp_category_Base += "<%罫線%>\r\n";
			htmlTemp_category_Base += "\r\n";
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
			htmlTemp_category_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_category_Base += "\r\n";
			htmlTemp_category_Base += "</body>\r\n";
			htmlTemp_category_Base += "</html>\r\n";

			// Built as a single literal; unlike the other templates it leaves the body attributes
			// unquoted and splits the body tag across a line break. It adds marquee, top image and
			// alignment tokens, three free-text slots, page navigation and links to all ten sub
			// pages, and it ends without a final line break.
			htmlTemp_top_Base = "<html>\r\n<head>\r\n<title><%サイトタイトル%></title>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n<meta name=\"keywords\" content=\"<%keywords%>\">\r\n<meta name=\"description\" content=\"<%description%>\">\r\n</head>\r\n<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%>\r\nalink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n\r\n<%フォントサイズ開始%>\r\n<div align=center>\r\n<%広告1%>\r\n<%ランダム広告1%>\r\n<%外部URL%>\r\n<%最上位%>\r\n<%アドセンス(上段)%>\r\n<%マーキー%>\r\n<%タイトル%>\r\n<%トップ画像%>\r\n<%罫線%>\r\n</div>\r\n\r\n<div align=<%配置%>>\r\n<%フリーテキスト(中段)%>\r\n<br>\r\n<%コンテンツ%>\r\n\r\n<div align=center>\r\n<br><%トップページ前%> <%トップページ次%><br>\r\n</div>\r\n\r\n<%罫線%>\r\n<%フリーテキスト(上段)%>\r\n<br>\r\n<%サブページ１リンク%>\r\n<%サブページ２リンク%>\r\n<%サブページ３リンク%>\r\n<%サブページ４リンク%>\r\n<%サブページ５リンク%>\r\n<%サブページ６リンク%>\r\n<%サブページ７リンク%>\r\n<%サブページ８リンク%>\r\n<%サブページ９リンク%>\r\n<%サブページ１０リンク%>\r\n<br>\r\n<%フリーテキスト(下段)%>\r\n</div>\r\n\r\n<div align=center>\r\n<br><%友達に教える%>\r\n<%罫線%>\r\n<%コピーライト%>\r\n<%お問合せ%>\r\n<%最下位%>\r\n<%楽天広告%>\r\n<%アマゾン広告%>\r\n<%アドセンス(下段)%>\r\n<%外部URL2%>\r\n<%広告2%>\r\n<%ランダム広告2%>\r\n</div>\r\n<%フォントサイズ終了%>\r\n\r\n</body>\r\n</html>";

			// 編集可能なテンプレートに元のテンプレートをコピーする
			htmlTemp_About = htmlTemp_About_Base ;
			// Strings are immutable, so each assignment shares the base text; a later edit to an
			// editable field replaces that field's reference and leaves the base unchanged.
			htmlTemp_FAQ = htmlTemp_FAQ_Base ;
			htmlTemp_PP = htmlTemp_PP_Base ;
			htmlTemp_s4_PP = htmlTemp_s4_PP_Base ;
			htmlTemp_s5_PP = htmlTemp_s5_PP_Base ;
			htmlTemp_s6_PP = htmlTemp_s6_PP_Base ;
			htmlTemp_s7_PP = htmlTemp_s7_PP_Base ;
			htmlTemp_s8_PP = htmlTemp_s8_PP_Base ;
			htmlTemp_s9_PP = htmlTemp_s9_PP_Base ;
			htmlTemp_s10_PP = htmlTemp_s10_PP_Base ;
			htmlTemp_detail = htmlTemp_detail_Base ;
			htmlTemp_category = htmlTemp_category_Base ;
			htmlTemp_top = htmlTemp_top_Base ;

			// reset must run after the template copies and the field initializers, so that its
			// defaults, such as the converted privacy policy text, are the values that remain.
			reset();

		}

		// クラスのインスタンスを返す
		public static SiteConfig2 GetInstance(){
			// Returns the instance created when the class is initialised; Load leaves it in place.
			return config;
		}

		// 「=」以降の値をつなげて返す
		private string GetValue(string[] data){
			// Rejoins the parts that Split('=') cut out of a value. For the line mailto=a=b, the
			// parts are mailto, a and b, and the result is a=b.
			string value="";
			// The loop starts at index 1 to skip the key. With only a key and an empty part, as
			// for title=, the result is the empty string.
			for(int i=1;i<data.Length;i++){
				// An '=' goes only between parts, so a value never gains a leading or a trailing
				// one.
				if(i>1){
					value+="=";
				}
				value+=data[i];
			}
			return value;
		}

		// 設定ファイルを保存する
		public void Save(string DirName){

			// configPath is concatenated without a separator, so it must end in a separator for
			// the result to be a data folder inside it; Load and FileCopy build the same base
			// path.
			string bpath=config2.configPath + "data";
			//---dataフォルダがなかったら作る
			if(System.IO.Directory.Exists(bpath + @"/param")==false)
			{
				System.IO.Directory.CreateDirectory(bpath + @"/param");
			}

			// 文字列を作る
			string textColor2 = String.Format(
				"#{0:X2}{1:X2}{2:X2}",
				this.textColor.R,
				this.textColor.G,
				this.textColor.B
				);


			// Each of the six colours is written as # followed by two upper-case hex digits each
			// for R, G and B; for example R=255, G=128, B=192 gives #FF80C0. The alpha value is
			// dropped, and Load parses the text back with ColorTranslator.FromHtml.
			string bgColor2 = String.Format(
				"#{0:X2}{1:X2}{2:X2}",
				this.bgColor.R,
				this.bgColor.G,
				this.bgColor.B
				);


			string hiTextColor2 = String.Format(
				"#{0:X2}{1:X2}{2:X2}",
				this.hiTextColor.R,
				this.hiTextColor.G,
				this.hiTextColor.B
				);


			string hiBgColor2 = String.Format(
				"#{0:X2}{1:X2}{2:X2}",
				this.hiBgColor.R,
				this.hiBgColor.G,
				this.hiBgColor.B
				);


			string henTextColor2 = String.Format(
				"#{0:X2}{1:X2}{2:X2}",
				this.henTextColor.R,
				this.henTextColor.G,
				this.henTextColor.B
				);


			string henBgColor2 = String.Format(
				"#{0:X2}{1:X2}{2:X2}",
				this.henBgColor.R,
				this.henBgColor.G,
				this.henBgColor.B
				);

			//---ファイルに書き込む
			StreamWriter writer=new StreamWriter(bpath + @"/param/" + DirName + "_config.ini",false,Encoding.GetEncoding("Shift_JIS"));
			writer.NewLine = "\r\n"; // Load splits lines on CR on every system
			// The writer was opened with append set to false, so an older plain file of the same
			// name is overwritten. Each value becomes one key=value line, and Load matches keys by
			// exact text, so a key renamed here must also be renamed in Load.
			writer.WriteLine("loginname_off=" + this.loginname_off);
			writer.WriteLine("password_off=" + this.password_off);
			writer.WriteLine("window_width=" + this.window_width);
			writer.WriteLine("window_height=" + this.window_height);
			writer.WriteLine("zwindow_width=" + this.zwindow_width);
			writer.WriteLine("zwindow_height=" + this.zwindow_height);
			writer.WriteLine("free_version=" + this.free_version);
			writer.WriteLine("homeurl=" + this.homeurl);
			// The formatted colour text is written here, not the Color fields themselves.
			writer.WriteLine("textColor=" + textColor2);
			writer.WriteLine("bgColor=" + bgColor2);
			writer.WriteLine("hiTextColor=" + hiTextColor2);
			writer.WriteLine("hiBgColor=" + hiBgColor2);
			writer.WriteLine("henTextColor=" + henTextColor2);
			writer.WriteLine("henBgColor=" + henBgColor2);
			// The integers are written as decimal text, and Load parses them back with
			// Convert.ToInt32.
			writer.WriteLine("fontSize=" + this.fontSize);
			writer.WriteLine("threadSleep=" + this.threadSleep);
			writer.WriteLine("fontName=" + this.fontName);
			writer.WriteLine("ImageFormat=" + this.ImageFormat);
			writer.WriteLine("app_path=" + this.app_path);
			writer.WriteLine("template_path=" + this.template_path);
			writer.WriteLine("afiID=" + this.afiID);
			writer.WriteLine("devID=" + this.devID);
			writer.WriteLine("ImageMode=" + this.ImageMode);
			writer.WriteLine("aImageMode=" + this.aImageMode);
			writer.WriteLine("IsComment=" + this.IsComment);
			writer.WriteLine("Carrier=" + this.Carrier);
			writer.WriteLine("accessID=" + this.accessID);
			writer.WriteLine("assoID=" + this.assoID);
			writer.WriteLine("secret_access_key=" + this.secret_access_key);
			writer.WriteLine("DateStr=" + this.DateStr);
			writer.WriteLine("ClickCount=" + this.ClickCount);
			writer.WriteLine("title=" + this.title);
			writer.WriteLine("imagedir=" + this.imagedir);
			writer.WriteLine("info=" + this.info);
			writer.WriteLine("keywords=" + this.keywords);
			writer.WriteLine("description=" + this.description);
			writer.WriteLine("color_text=" + this.color_text);
			writer.WriteLine("color_link=" + this.color_link);
			writer.WriteLine("color_alink=" + this.color_alink);
			writer.WriteLine("color_vlink=" + this.color_vlink);
			writer.WriteLine("color_bgcolor=" + this.color_bgcolor);
			writer.WriteLine("color_hr=" + this.color_hr);
			writer.WriteLine("copyright=" + this.copyright);
			writer.WriteLine("mailto=" + this.mailto);

			writer.WriteLine("most_top=" + this.most_top);
			writer.WriteLine("most_last=" + this.most_last);

			writer.WriteLine("pchan_url=" + this.pchan_url);

			writer.WriteLine("user_mail=" + this.user_mail);
			// Text values other than the templates are written as they are, so they must already
			// hold %%RN%% instead of carriage returns; a raw carriage return would end the record
			// at that point when Load splits the file.
			writer.WriteLine("about_txt1=" + this.about_txt1);
			writer.WriteLine("about_txt2=" + this.about_txt2);
			writer.WriteLine("faq_txt1=" + this.faq_txt1);
			writer.WriteLine("faq_txt2=" + this.faq_txt2);
			writer.WriteLine("pp_txt1=" + this.pp_txt1);
			// After the constructor or a Load, pp_txt2 holds reset's default in marker form or the
			// stored text, so no conversion is needed here.
			writer.WriteLine("pp_txt2=" + this.pp_txt2);

			writer.WriteLine("pp_s4_txt1=" + this.pp_s4_txt1);
			writer.WriteLine("pp_s4_txt2=" + this.pp_s4_txt2);

			writer.WriteLine("pp_s5_txt1=" + this.pp_s5_txt1);
			writer.WriteLine("pp_s5_txt2=" + this.pp_s5_txt2);

			// Only the top texts that reset covers fall back to their defaults on a later Load;
			// the others are kept from before when their keys are missing.
			writer.WriteLine("top_txt1=" + this.top_txt1);
			writer.WriteLine("top_txt2=" + this.top_txt2);
			writer.WriteLine("top_txt3=" + this.top_txt3);
			writer.WriteLine("top_txt4=" + this.top_txt4);
			writer.WriteLine("top_txt5=" + this.top_txt5);
			writer.WriteLine("top_txt6=" + this.top_txt6);
			writer.WriteLine("top_txt7=" + this.top_txt7);
			writer.WriteLine("top_txt8=" + this.top_txt8);
			writer.WriteLine("top_txt9=" + this.top_txt9);
			writer.WriteLine("top_txt10=" + this.top_txt10);
			writer.WriteLine("top_txt11=" + this.top_txt11);
			writer.WriteLine("top_txt12=" + this.top_txt12);
			writer.WriteLine("top_txt13=" + this.top_txt13);
			writer.WriteLine("top_txt14=" + this.top_txt14);

			writer.WriteLine("list_txt1=" + this.list_txt1);
			writer.WriteLine("list_txt2=" + this.list_txt2);
			writer.WriteLine("list_txt3=" + this.list_txt3);
			writer.WriteLine("regist_txt1=" + this.regist_txt1);
			writer.WriteLine("regist_txt2=" + this.regist_txt2);
			writer.WriteLine("regist_txt3=" + this.regist_txt3);

			// Both ad fields are written raw under the same one-line rule as the other texts.
			writer.WriteLine("adsense=" + this.adsense);
			writer.WriteLine("adsense2=" + this.adsense2);

			writer.WriteLine("top_align=" + this.top_align);

			writer.WriteLine("top_title_use=" + this.top_title_use);

			writer.WriteLine("top_marq_txt=" + this.top_marq_txt);

			writer.WriteLine("top_marq_speed=" + this.top_marq_speed);
			writer.WriteLine("top_marq_txt_color=" + this.top_marq_txt_color);
			writer.WriteLine("top_marq_bak_color=" + this.top_marq_bak_color);
			writer.WriteLine("gaibu_url=" + this.gaibu_url);
			writer.WriteLine("gaibu_url2=" + this.gaibu_url2);
			// Saved as text exactly as held, with no check that it is numeric.
			writer.WriteLine("contentsPageNum=" + this.contentsPageNum);
			writer.WriteLine("next_string=" + this.next_string);
			writer.WriteLine("prev_string=" + this.prev_string);
			writer.WriteLine("content_next_string=" + this.content_next_string);
			writer.WriteLine("content_prev_string=" + this.content_prev_string);
			writer.WriteLine("otoiawase=" + this.otoiawase);
			writer.WriteLine("rakuten_flg=" + this.rakuten_flg);
			writer.WriteLine("rakuten_keyword=" + this.rakuten_keyword);
			writer.WriteLine("amazon_keyword=" + this.amazon_keyword);
			writer.WriteLine("font_size=" + this.font_size);
			writer.WriteLine("home_url=" + this.home_url);

			// Each \r becomes %%RN%% and each \n is removed, so a \r\n pair becomes one marker and
			// a lone \n disappears; for example, <html>\r\n<head> is written as
			// <html>%%RN%%<head>. The fields themselves are overwritten, so after Save the
			// in-memory templates hold markers instead of line breaks.
			this.htmlTemp_About = this.htmlTemp_About.Replace("\r","%%RN%%");
			this.htmlTemp_About = this.htmlTemp_About.Replace("\n","");
			writer.WriteLine("htmlTemp_About=" + this.htmlTemp_About);

			this.htmlTemp_FAQ = this.htmlTemp_FAQ.Replace("\r","%%RN%%");
			this.htmlTemp_FAQ = this.htmlTemp_FAQ.Replace("\n","");
			writer.WriteLine("htmlTemp_FAQ=" + this.htmlTemp_FAQ);
			this.htmlTemp_PP = this.htmlTemp_PP.Replace("\r","%%RN%%");
			this.htmlTemp_PP = this.htmlTemp_PP.Replace("\n","");
			writer.WriteLine("htmlTemp_PP=" + this.htmlTemp_PP);
			this.htmlTemp_s4_PP = this.htmlTemp_s4_PP.Replace("\r","%%RN%%");
			this.htmlTemp_s4_PP = this.htmlTemp_s4_PP.Replace("\n","");
			writer.WriteLine("htmlTemp_s4_PP=" + this.htmlTemp_s4_PP);
			this.htmlTemp_s5_PP = this.htmlTemp_s5_PP.Replace("\r","%%RN%%");
			this.htmlTemp_s5_PP = this.htmlTemp_s5_PP.Replace("\n","");
			writer.WriteLine("htmlTemp_s5_PP=" + this.htmlTemp_s5_PP);
			this.htmlTemp_s6_PP = this.htmlTemp_s6_PP.Replace("\r","%%RN%%");
			this.htmlTemp_s6_PP = this.htmlTemp_s6_PP.Replace("\n","");
			writer.WriteLine("htmlTemp_s6_PP=" + this.htmlTemp_s6_PP);
			this.htmlTemp_s7_PP = this.htmlTemp_s7_PP.Replace("\r","%%RN%%");
			this.htmlTemp_s7_PP = this.htmlTemp_s7_PP.Replace("\n","");
			writer.WriteLine("htmlTemp_s7_PP=" + this.htmlTemp_s7_PP);
			this.htmlTemp_s8_PP = this.htmlTemp_s8_PP.Replace("\r","%%RN%%");
			this.htmlTemp_s8_PP = this.htmlTemp_s8_PP.Replace("\n","");
			writer.WriteLine("htmlTemp_s8_PP=" + this.htmlTemp_s8_PP);
			this.htmlTemp_s9_PP = this.htmlTemp_s9_PP.Replace("\r","%%RN%%");
			this.htmlTemp_s9_PP = this.htmlTemp_s9_PP.Replace("\n","");
			writer.WriteLine("htmlTemp_s9_PP=" + this.htmlTemp_s9_PP);
			this.htmlTemp_s10_PP = this.htmlTemp_s10_PP.Replace("\r","%%RN%%");
			this.htmlTemp_s10_PP = this.htmlTemp_s10_PP.Replace("\n","");
			writer.WriteLine("htmlTemp_s10_PP=" + this.htmlTemp_s10_PP);
			this.htmlTemp_detail = this.htmlTemp_detail.Replace("\r","%%RN%%");
			this.htmlTemp_detail = this.htmlTemp_detail.Replace("\n","");
			writer.WriteLine("htmlTemp_detail=" + this.htmlTemp_detail);
			this.htmlTemp_top = this.htmlTemp_top.Replace("\r","%%RN%%");
			this.htmlTemp_top = this.htmlTemp_top.Replace("\n","");
			writer.WriteLine("htmlTemp_top=" + this.htmlTemp_top);
			// temp_mode is written between two templates; the order of lines does not matter,
			// because Load looks keys up by name.
			writer.WriteLine("temp_mode=" + this.temp_mode);

			this.htmlTemp_category = this.htmlTemp_category.Replace("\r","%%RN%%");
			this.htmlTemp_category = this.htmlTemp_category.Replace("\n","");
			writer.WriteLine("htmlTemp_category=" + this.htmlTemp_category);

			// Written as the text it holds, 0 by default.
			writer.WriteLine("UseCategoryPage=" + this.UseCategoryPage);

			// Written raw; Load rejoins all '='-separated segments for htaccess and the two Google
			// fields.
			writer.WriteLine("htaccess=" + this.htaccess);
			writer.WriteLine("google_htmlfile=" + this.google_htmlfile);
			writer.WriteLine("google_sitemap=" + this.google_sitemap);

			// Close flushes the text and releases the file before the encryption below reads it,
			// and the plain file is then deleted. Load looks for the same name with .enc appended
			// and passes the same password literal, whatever DirName is.
			writer.Close();

			// 暗号化する
			Encrypt.EncryptFile(bpath + @"/param/" + DirName + "_config.ini" , "CONFIG_FILE_PASSWORD" );
			// 暗号化前のファイルを消す
			System.IO.File.Delete(bpath + @"/param/" + DirName + "_config.ini");
		}

		// 設定ファイルをロードする
		public void Load(string DirName){

			// This must build the same path as Save, or Load will not find the file.
			string bpath=config2.configPath + "data";

			// 値をリセットする
			reset();

			// テンプレートをデフォルトに戻す
			htmlTemp_About = htmlTemp_About_Base;
			// The defaults are restored before the file is read, so every key the file lacks falls
			// back to a base template or a reset value instead of keeping what the previous site
			// held.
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

			// ファイルが暗号化されている場合
			if(File.Exists(bpath + @"/param/"+DirName + "_config.ini.enc")){
				// The decrypted text is expected at the name without .enc, which the next line
				// opens, and it is read with the same Shift_JIS encoding that Save used.
				Encrypt.DecryptFile(bpath + @"/param/" + DirName + "_config.ini.enc" , "CONFIG_FILE_PASSWORD" );
				StreamReader reader=new StreamReader(bpath + @"/param/" + DirName + "_config.ini",Encoding.GetEncoding("Shift_JIS"));
				string str=reader.ReadToEnd();
				reader.Close();
				// Records are cut at carriage returns after the \n characters are removed. For
				// example, a=1\r\nb=2\r\n becomes a=1, b=2 and an empty last record, which the
				// length check below skips.
				str = str.Replace("\n","");
				string[] ss=str.Split('\r');
				foreach(string s2 in ss){
					// Trim removes leading and trailing whitespace from the whole record, so
					// spaces at the end of a value do not survive a save and load.
					string[] ss3=s2.Trim().Split('=');
					// A record with no '=' splits into a single part and is ignored, and so is an
					// empty record.
					if(ss3.Length>=2){
						// Keys are compared exactly and case-sensitively. A key not listed here is
						// ignored, and if a key appears twice the later line wins. Colour keys
						// take only the first segment and parse it with ColorTranslator.FromHtml,
						// which throws on text it cannot read. Templates keep their %%RN%%
						// markers, because nothing here converts them back.
						if(ss3[0].Equals("loginname_off"))	{ this.loginname_off = GetValue(ss3); 	 }
						else if(ss3[0].Equals("password_off"))	{ this.password_off = GetValue(ss3); 	 }
						else if(ss3[0].Equals("window_width"))	{ this.window_width = GetValue(ss3); 	 }
						else if(ss3[0].Equals("window_height"))	{ this.window_height = GetValue(ss3); 	 }
						else if(ss3[0].Equals("zwindow_width"))	{ this.zwindow_width = GetValue(ss3); 	 }
						else if(ss3[0].Equals("zwindow_height"))	{ this.zwindow_height = GetValue(ss3); 	 }
						else if(ss3[0].Equals("free_version"))	{ this.free_version = GetValue(ss3); 	 }
						else if(ss3[0].Equals("homeurl"))	{ this.homeurl = GetValue(ss3); 	 }
						else if(ss3[0].Equals("textColor"))	{ this.textColor = ColorTranslator.FromHtml( ss3[1] ); }
						else if(ss3[0].Equals("bgColor"))	{ this.bgColor = ColorTranslator.FromHtml( ss3[1] ); }
						else if(ss3[0].Equals("hiTextColor"))	{ this.hiTextColor = ColorTranslator.FromHtml( ss3[1] ); }
						else if(ss3[0].Equals("hiBgColor"))	{ this.hiBgColor = ColorTranslator.FromHtml( ss3[1] ); }
						else if(ss3[0].Equals("henTextColor"))	{ this.henTextColor = ColorTranslator.FromHtml( ss3[1] ); }
						else if(ss3[0].Equals("henBgColor"))	{ this.henBgColor = ColorTranslator.FromHtml( ss3[1] ); }
						else if(ss3[0].Equals("fontName"))	{ this.fontName = GetValue(ss3);	    }
						else if(ss3[0].Equals("ImageFormat"))	{ this.ImageFormat = GetValue(ss3);	    }
						else if(ss3[0].Equals("app_path"))	{ this.app_path = GetValue(ss3);	    }
						else if(ss3[0].Equals("template_path"))	{ this.template_path = GetValue(ss3);	    }
						else if(ss3[0].Equals("afiID"))	{ this.afiID = GetValue(ss3);	    }
						else if(ss3[0].Equals("devID"))	{ this.devID = GetValue(ss3);	    }
						else if(ss3[0].Equals("ImageMode"))	{ this.ImageMode = GetValue(ss3);	    }
						else if(ss3[0].Equals("aImageMode"))	{ this.aImageMode = GetValue(ss3);	    }
						else if(ss3[0].Equals("IsComment"))	{ this.IsComment = GetValue(ss3);	    }
						else if(ss3[0].Equals("Carrier"))	{ this.Carrier = GetValue(ss3);	    }
						else if(ss3[0].Equals("accessID"))	{ this.accessID = GetValue(ss3);	    }
						else if(ss3[0].Equals("assoID"))	{ this.assoID = GetValue(ss3);	    }
						else if(ss3[0].Equals("secret_access_key"))	{ this.secret_access_key = GetValue(ss3);	    }
						else if(ss3[0].Equals("DateStr")){ this.DateStr = GetValue(ss3);	    }
						else if(ss3[0].Equals("ClickCount")){ this.ClickCount = GetValue(ss3);	    }
						else if(ss3[0].Equals("fontSize"))	{
							// Text such as 12 gives 12. Text that does not parse throws an
							// exception that is caught and ignored, so the field keeps its earlier
							// value; reset does not set fontSize, so that value may come from an
							// earlier site or from the initializer.
							try{
								this.fontSize = Convert.ToInt32( ss3[1] );
							}catch(Exception ex){}
						}
						else if(ss3[0].Equals("threadSleep"))	{
							// threadSleep is parsed the same way and also keeps its earlier value
							// on bad input, because reset does not touch it either.
							try{
								this.threadSleep = Convert.ToInt32( ss3[1] );
							}catch(Exception ex){}
						}
						else if(ss3[0].Equals("title"))	{ this.title = GetValue(ss3);}
						else if(ss3[0].Equals("imagedir"))	{ this.imagedir = GetValue(ss3);}
						else if(ss3[0].Equals("info"))	{ this.info = GetValue(ss3);}
						else if(ss3[0].Equals("keywords"))	{ this.keywords = GetValue(ss3);}
						else if(ss3[0].Equals("description"))	{ this.description = GetValue(ss3);}
						else if(ss3[0].Equals("color_text"))	{ this.color_text = GetValue(ss3);}
						else if(ss3[0].Equals("color_link"))	{ this.color_link = GetValue(ss3);}
						else if(ss3[0].Equals("color_alink"))	{ this.color_alink = GetValue(ss3);}
						else if(ss3[0].Equals("color_vlink"))	{ this.color_vlink = GetValue(ss3);}
						else if(ss3[0].Equals("color_bgcolor"))	{ this.color_bgcolor = GetValue(ss3);}
						else if(ss3[0].Equals("color_hr"))	{ this.color_hr = GetValue(ss3);}
						else if(ss3[0].Equals("copyright"))	{ this.copyright = GetValue(ss3);}
						else if(ss3[0].Equals("mailto"))	{ this.mailto = GetValue(ss3);}
						else if(ss3[0].Equals("about_txt1"))	{ this.about_txt1 = GetValue(ss3);}
						else if(ss3[0].Equals("about_txt2"))	{ this.about_txt2 = GetValue(ss3);}
						else if(ss3[0].Equals("faq_txt1"))	{ this.faq_txt1 = GetValue(ss3);}
						else if(ss3[0].Equals("faq_txt2"))	{ this.faq_txt2 = GetValue(ss3);}
						else if(ss3[0].Equals("top_txt1")){ this.top_txt1 = GetValue(ss3);}
						else if(ss3[0].Equals("top_txt2")){ this.top_txt2 = GetValue(ss3);}
						else if(ss3[0].Equals("pp_txt1")){ this.pp_txt1 = GetValue(ss3);}
						else if(ss3[0].Equals("pp_txt2")){ this.pp_txt2 = GetValue(ss3);}
						else if(ss3[0].Equals("pp_s4_txt1")){ this.pp_s4_txt1 = GetValue(ss3);}
						else if(ss3[0].Equals("pp_s4_txt2")){ this.pp_s4_txt2 = GetValue(ss3);}
						else if(ss3[0].Equals("pp_s5_txt1")){ this.pp_s5_txt1 = GetValue(ss3);}
						else if(ss3[0].Equals("pp_s5_txt2")){ this.pp_s5_txt2 = GetValue(ss3);}

						else if(ss3[0].Equals("top_txt3")){ this.top_txt3 = GetValue(ss3);}
						else if(ss3[0].Equals("top_txt4")){ this.top_txt4 = GetValue(ss3);}
						else if(ss3[0].Equals("top_txt5")){ this.top_txt5 = GetValue(ss3);}
						else if(ss3[0].Equals("top_txt6")){ this.top_txt6 = GetValue(ss3);}
						else if(ss3[0].Equals("top_txt7")){ this.top_txt7 = GetValue(ss3);}
						else if(ss3[0].Equals("top_txt8")){ this.top_txt8 = GetValue(ss3);}
						else if(ss3[0].Equals("top_txt9")){ this.top_txt9 = GetValue(ss3);}
						else if(ss3[0].Equals("top_txt10")){ this.top_txt10 = GetValue(ss3);}
						else if(ss3[0].Equals("top_txt11")){ this.top_txt11 = GetValue(ss3);}
						else if(ss3[0].Equals("top_txt12")){ this.top_txt12 = GetValue(ss3);}
						else if(ss3[0].Equals("top_txt13")){ this.top_txt13 = GetValue(ss3);}
						else if(ss3[0].Equals("top_txt14")){ this.top_txt14 = GetValue(ss3);}

						else if(ss3[0].Equals("list_txt1")){ this.list_txt1 = GetValue(ss3);}
						else if(ss3[0].Equals("list_txt2")){ this.list_txt2 = GetValue(ss3);}
						else if(ss3[0].Equals("list_txt3")){ this.list_txt3 = GetValue(ss3);}

						else if(ss3[0].Equals("pchan_url")){ this.pchan_url = GetValue(ss3);}

						else if(ss3[0].Equals("regist_txt1")){ this.regist_txt1 = GetValue(ss3);}
						else if(ss3[0].Equals("regist_txt2")){ this.regist_txt2 = GetValue(ss3);}
						else if(ss3[0].Equals("regist_txt3")){ this.regist_txt3 = GetValue(ss3);}

						else if(ss3[0].Equals("user_mail")){ this.user_mail = GetValue(ss3);}

						else if(ss3[0].Equals("adsense")){ this.adsense = GetValue(ss3);}
						else if(ss3[0].Equals("adsense2")){ this.adsense2 = GetValue(ss3);}

						else if(ss3[0].Equals("most_top")){ this.most_top = GetValue(ss3);}
						else if(ss3[0].Equals("most_last")){ this.most_last = GetValue(ss3);}
						else if(ss3[0].Equals("top_align")){ this.top_align = GetValue(ss3);}

						else if(ss3[0].Equals("top_title_use")){ this.top_title_use = GetValue(ss3);}

						else if(ss3[0].Equals("top_marq_txt")){ this.top_marq_txt = GetValue(ss3);}

						else if(ss3[0].Equals("top_marq_speed")){ this.top_marq_speed = GetValue(ss3);}
						else if(ss3[0].Equals("top_marq_txt_color")){ this.top_marq_txt_color = GetValue(ss3);}
						else if(ss3[0].Equals("top_marq_bak_color")){ this.top_marq_bak_color = GetValue(ss3);}
						else if(ss3[0].Equals("gaibu_url")){ this.gaibu_url = GetValue(ss3);}
						else if(ss3[0].Equals("gaibu_url2")){ this.gaibu_url2 = GetValue(ss3);}
						else if(ss3[0].Equals("contentsPageNum")){ this.contentsPageNum = GetValue(ss3);}
						else if(ss3[0].Equals("next_string")){ this.next_string = GetValue(ss3);}
						else if(ss3[0].Equals("prev_string")){ this.prev_string = GetValue(ss3);}
						else if(ss3[0].Equals("content_next_string")){ this.content_next_string = GetValue(ss3);}
						else if(ss3[0].Equals("content_prev_string")){ this.content_prev_string = GetValue(ss3);}

						else if(ss3[0].Equals("htmlTemp_About")){ this.htmlTemp_About = GetValue(ss3);}
						else if(ss3[0].Equals("htmlTemp_FAQ")){ this.htmlTemp_FAQ = GetValue(ss3);}
						else if(ss3[0].Equals("htmlTemp_PP")){ this.htmlTemp_PP = GetValue(ss3);}
						else if(ss3[0].Equals("htmlTemp_s4_PP")){ this.htmlTemp_s4_PP = GetValue(ss3);}
						else if(ss3[0].Equals("htmlTemp_s5_PP")){ this.htmlTemp_s5_PP = GetValue(ss3);}
						else if(ss3[0].Equals("htmlTemp_s6_PP")){ this.htmlTemp_s6_PP = GetValue(ss3);}
						else if(ss3[0].Equals("htmlTemp_s7_PP")){ this.htmlTemp_s7_PP = GetValue(ss3);}
						else if(ss3[0].Equals("htmlTemp_s8_PP")){ this.htmlTemp_s8_PP = GetValue(ss3);}
						else if(ss3[0].Equals("htmlTemp_s9_PP")){ this.htmlTemp_s9_PP = GetValue(ss3);}
						else if(ss3[0].Equals("htmlTemp_s10_PP")){ this.htmlTemp_s10_PP = GetValue(ss3);}
						else if(ss3[0].Equals("htmlTemp_detail")){ this.htmlTemp_detail = GetValue(ss3);}
						else if(ss3[0].Equals("htmlTemp_top")){ this.htmlTemp_top = GetValue(ss3);}
						else if(ss3[0].Equals("htmlTemp_category")){ this.htmlTemp_category = GetValue(ss3);}
						else if(ss3[0].Equals("otoiawase")){ this.otoiawase = GetValue(ss3);}
						else if(ss3[0].Equals("rakuten_flg")){ this.rakuten_flg = GetValue(ss3);}
						else if(ss3[0].Equals("rakuten_keyword")){ this.rakuten_keyword = GetValue(ss3);}
						else if(ss3[0].Equals("amazon_keyword")){ this.amazon_keyword = GetValue(ss3);}
						else if(ss3[0].Equals("font_size")){ this.font_size = GetValue(ss3);}
						else if(ss3[0].Equals("home_url")){ this.home_url = GetValue(ss3);}
						else if(ss3[0].Equals("temp_mode")){ this.temp_mode = GetValue(ss3);}
						else if(ss3[0].Equals("UseCategoryPage")){ this.UseCategoryPage = GetValue(ss3);}
						else if(ss3[0].Equals("htaccess")){ this.htaccess = GetValue(ss3);}
						else if(ss3[0].Equals("google_htmlfile")){ this.google_htmlfile = GetValue(ss3);}
						else if(ss3[0].Equals("google_sitemap")){ this.google_sitemap = GetValue(ss3);}
					}
				}
				// The plain copy made by decryption is deleted once all records have been read, so
				// only the encrypted file stays on disk after a successful Load.
				System.IO.File.Delete(bpath + @"/param/" + DirName+"_config.ini");
			}else{
				// When no encrypted file exists, this object takes every value of a new default
				// object, so nothing of a site loaded earlier stays.
				SiteConfig2 defaults = new SiteConfig2();
				foreach (FieldInfo field in typeof(SiteConfig2).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) field.SetValue(this, field.GetValue(defaults));
			}
		}

		/// <summary>
		/// Copies the encrypted file directly without decrypting it; Save and Load use the same
		/// password literal for every site name. File.Copy throws if the source file does not exist
		/// or if the target already exists.
		/// </summary>
		public void FileCopy(String BaseFile , String NewFile){

			// Uses the same base path as Save and Load, so configPath must end in a separator here
			// as well.
			string bpath=config2.configPath + "data";
			// ファイルをコピー
			File.Copy(bpath+@"/param/"+BaseFile+"_config.ini.enc",bpath+@"/param/"+NewFile+"_config.ini.enc");
		}

		//---値の初期化を行う
		private void reset(){

			// Only the fields named here are restored; all other fields keep their current values
			// across a Load whose file lacks their keys.
			this.top_txt7="ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
			this.top_txt8="";
			this.top_txt9="";
			this.top_txt10="";
			this.top_txt11="";
			this.top_txt12="";
			this.top_txt13="";
			this.top_txt14="";
			this.otoiawase="お問い合わせ";
			this.adsense2="";
			this.font_size="";
			this.home_url="";

			// Restores the content link labels to their field-initializer defaults.
			this.content_next_string="次→";
			this.content_prev_string="←前";

			// The category page switch goes back to its default text of 0.
			this.UseCategoryPage="0";

			this.htaccess="";
			this.google_htmlfile="";
			this.google_sitemap="";

			// The privacy policy title and a long default body are set here; this is the pp_txt2
			// value seen after construction.
			this.pp_txt1="ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
			this.pp_txt2="【１】ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰについて\r\n\r\n当ｻｲﾄでは、個人情報保護法及びその他の関連法令並びに各ｶﾞｲﾄﾞﾗｲﾝを遵守し、\r\n業務上使用するご利用者様の個人情報について、以下のようにその保護に厳重な注意を払ってまいります。\r\n尚、本規約の定めを基礎に置きながらも、各ｻｰﾋﾞｽの規約により、\r\n本ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰと相違する条項が定められている場合には、\r\n各ｻｰﾋﾞｽの規約が優先的に適用されるものといたします。 \r\n\r\n\r\n【２】個人情報保護の適用範囲\r\n\r\n当ｻｲﾄ上にあるｻｰﾋﾞｽを利用する上で、取得した個人情報は、当ｻｲﾄのﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰに従って管理されます。\r\n但し、当ｻｲﾄから広告や検索ｻｰﾋﾞｽをリンクして到達したｳｪﾌﾞｻｲﾄを利用した結果、\r\n残された個人情報については、直接管理することができない為、個人情報保護の適用範囲外といたします。\r\nなお、個人情報とは、以下のような内容を指します。\r\n\r\n・お名前、ﾒｰﾙｱﾄﾞﾚｽなど\r\n\r\n\r\n【３】個人情報の利用目的\r\n\r\n当ｻｲﾄが提供するWeb上の様々なｺﾝﾃﾝﾂやｻｰﾋﾞｽを通じて取得した個人情報は、次の目的の為に利用させていただきます。\r\n\r\n・当ｻｲﾄの利便性を向上させるｻｰﾋﾞｽおよびｼｽﾃﾑの運営\r\n・当ｻｲﾄの新商品・ｻｰﾋﾞｽ・ｷｬﾝﾍﾟｰﾝ・ご利用者様ﾌﾟﾚｾﾞﾝﾄなどのご紹介\r\n・公告、ﾒﾝﾃﾅﾝｽ、重要なお知らせなどのご案内\r\n・ご利用者様にとって有用と思われる当ｻｲﾄ提携先の商品・ｻｰﾋﾞｽをご紹介するためのﾒｰﾙﾏｶﾞｼﾞﾝ・ﾀﾞｲﾚｸﾄﾒｰﾙ・FAXの配信・発送\r\n・当ｻｲﾄの商品・ｻｰﾋﾞｽをご利用・ご購入いただいた際の商品・ｻｰﾋﾞｽの提供および発送に関わる業務\r\n・当ｻｲﾄならびに当ｻｲﾄ提携先の商品・ｻｰﾋﾞｽのためのﾏｰｹﾃｨﾝｸﾞ活動\r\n\r\nなお、ご利用者様からの申し出があった場合は、ご本人様であることを確認のうえ、ご利用者様の個人情報の修正・変更、利用停止を致します。\r\n\r\n\r\n【４】個人情報の取得方法\r\n\r\n当ｻｲﾄは、個人情報の入手を適法かつ公正な手段によって行い、\r\nご本人の意思に反する不正な方法により入手致しません。\r\nそのために、個人情報の収集、利用目的については、ご本人の同意を頂くか、\r\n提供するｻｲﾄ上に必要事項を告知いたします。\r\n\r\n\r\n【５】ご利用者様の個人情報の第三者提供\r\n\r\n当ｻｲﾄは、ご利用者様の事前承認なく、ご利用者様の個人情報を第三者に開示・提供することはありません。\r\n第三者との間での共同利用や業務委託先に個人情報を提供する場合は、\r\n別途、提供先について調査し、守秘義務契約など必要な契約を締結し、個人情報の適切な処理・管理を行います。\r\n\r\n\r\n【６】個人情報の開示\r\n\r\n当ｻｲﾄでは、下記の場合を除き個人情報を開示することはありません。\r\n\r\n・集計および分析等により得られたものを、個人を識別または特定できない態様にて提携先等第三者に開示または提供する場合\r\n・任意に「利用者」等の同意を得た上で個人情報を開示または利用する場合\r\n・裁判所の発する令状その他裁判所の決定、命令または法令に基づき開示する場合\r\n・検察・警察・監督官庁からの適法・適式な手順により情報の照会があった場合\r\n・ﾌﾟﾛﾊﾞｲﾀﾞｰ責任法（正称：特定電気通信役務提供者の損害賠償責任の制限及び発信者情報の開示に関する法律）第4条に該当する請求があった場合 ";
			// The default body is written with \r\n breaks and converted here into marker form:
			// each \r becomes %%RN%% and each \n is removed, so \r\n\r\n becomes %%RN%%%%RN%%.
			this.pp_txt2 = this.pp_txt2.Replace("\r","%%RN%%");
			this.pp_txt2 = this.pp_txt2.Replace("\n","");
			// The titles of sub pages 4 and 5 are cleared; their bodies are converted below and
			// then cleared as well.
			this.pp_s4_txt1="";
			this.pp_s4_txt2 = this.pp_s4_txt2.Replace("\r","%%RN%%");
			this.pp_s4_txt2 = this.pp_s4_txt2.Replace("\n","");
			this.pp_s5_txt1="";
			this.pp_s5_txt2 = this.pp_s5_txt2.Replace("\r","%%RN%%");
			this.pp_s5_txt2 = this.pp_s5_txt2.Replace("\n","");

			// Whatever the conversions above produced, both sub page bodies end up as empty
			// strings after reset.
			this.pp_s5_txt2="";
			this.pp_s4_txt2="";

		}
	}
}
