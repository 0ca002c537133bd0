/*
 * Holds one site's settings in public fields, along with default HTML page templates built in the
 * constructor, and stores them as key=value lines in a Shift_JIS text file under the param folder
 * of the data path. Save writes every stored field, turns template line breaks into %%RN%%
 * markers, hands the file to Encrypt and then deletes the plain copy. Load first restores defaults
 * through reset() and the _Base templates, then decrypts the file, matches each line back to its
 * field and deletes the decrypted copy. A single shared instance is created when the type first
 * initialises and is returned by GetInstance. FileCopy gives one site's encrypted file a second
 * site name. Every path is built from Config.GetInstance().configPath, so that object must be
 * usable whenever an instance is constructed.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Web;
using System.Text;
using System.Xml.XPath;
using System.IO;
using System.Reflection;

namespace WebBrowser
{
    /// <summary>
    /// 設定ファイルクラス３
    /// </summary>
    public class SiteConfig3
    {
        /// <summary>
        /// Save never writes this flag and Load never reads it, so its value lasts only as long as
        /// the running session and starts false in every new instance.
        /// </summary>
        public bool IsOpenEvent;

        // フォームから参照するクラス
        private Config config2 = Config.GetInstance();

        // ログインＩＤ.ＰＷ
        public string loginname_off = "0";
        /// <summary>
        /// Kept as text and round-tripped by Save and Load under the key password_off, like
        /// loginname_off above. Nothing in this class reads or interprets the value beyond storing
        /// it.
        /// </summary>
        public string password_off = "0";

        // フォームの大きさ
        public string window_width = "0";
        /// <summary>
        /// Window sizes are strings: Save writes them unchanged and Load reads them back with no
        /// numeric check, so any text survives a round trip. Turning them into numbers is left to
        /// whatever code reads the fields.
        /// </summary>
        public string window_height = "0";
        /// <summary>
        /// reset() does not touch this value. After a Load whose file lacks a zwindow_width line,
        /// the field keeps the value it already held, which is 240 only if nothing changed it
        /// earlier.
        /// </summary>
        public string zwindow_width = "240";
        /// <summary>
        /// Behaves like zwindow_width: only a zwindow_height line in the settings file or a direct
        /// assignment changes it, because reset() leaves it alone.
        /// </summary>
        public string zwindow_height = "200";

        // ブラウザ無料版
        public string free_version = "1";

        // テンプレート動作モード
        public string temp_mode = "2";

        // バージョン
        public string version = "1.0c";

        // ＨＯＭＥの場所
        public string homeurl = "http://www.yahoo.co.jp/";

        // 文字色
        public Color textColor = Color.Black;

        // 背景色
        public Color bgColor = Color.White;

        // 挿入した文字色
        public Color hiTextColor = Color.White;

        // 挿入した背景色
        public Color hiBgColor = Color.Blue;

        // Find or Replaceの挿入した文字色
        public Color henTextColor = Color.White;

        // Find or Replaceの挿入した背景色
        public Color henBgColor = Color.Blue;

        // 体験版回数
        public int taikenban_count = 2;

        // フォント
        public string fontName = "MS UI Gothic";

        // フォントサイズ
        public int fontSize = 12;

        // スレッドのスリープ時間
        public int threadSleep = 100;

        // イメージフォマット
        public string ImageFormat = "GIF";

        // アプリケーションのパス
        public string app_path = "";

        // テンプレートのパス
        public string template_path = "";

        // 開発ＩＤ
        public string devID = "";

        // アフィリエイトＩＤ
        public string afiID = "";

        // ACCESSKEY
        public string accessID = "";
        /// <summary>
        /// Saved under the key assoID and read back through GetValue. A value that contains '=' is
        /// therefore rejoined whole instead of being cut at the first '='.
        /// </summary>
        public string assoID = "";
        public string secret_access_key = "";

        // アマゾン商品画像
        public string aImageMode = "middle";

        // 商品画像
        public string ImageMode = "middle";

        // コメント表示
        public string IsComment = "false";
        
        // キャリア
        public string Carrier = "0";

        // 日付
        public string DateStr = "";

        // クリックカウント
        public string ClickCount = "0";

        // タイトル
        public string title = "ﾎﾑﾍﾟﾀｲﾄﾙ";

        // 画像ディレクトリ
        public string imagedir = "";

        // ページの概要
        public string info = "";

        // Keywords
        public string keywords = "";

        // Description
        public string description = "";

        // テキストの色
        public string color_text = "";

        // リンクテキストカラー
        public string color_link = "#ff0080";

        // クリックしているリンクテキストカラー
        public string color_alink = "";

        // クリックしたリンクテキストカラー
        public string color_vlink = "";

        // 背景色
        public string color_bgcolor = "";

        // 横罫線
        public string color_hr = "#ff80ff";

        // Copyright
        public string copyright = "ｺﾋﾟｰﾗｲﾄ";

        // メールズアドレス
        public string mailto = "";

        // お問い合せメール
        public string otoiawase = "お問い合わせ";

        // 最上位
        public string most_top = "<%罫線%><font color=#ff80ff>:*:・'☆。.:*:*:・'☆。.:*</font>%%RN%%○○商品%%RN%%<font color=#ff80ff>:*:・'☆。.:*:*:・'☆。.:*</font>%%RN%%";

        // トップページ最下位
        public string most_last = "ご質問受付中<br>お気軽にお問い合わせ下さい";

        // ぴったりMODEのURL
        public string pchan_url = "http://";

        // 利用者のメールアドレス
        public string user_mail = "";

        // アドセンス
        public string adsense = "";

        // アドセンス２
        public string adsense2 = "";

        // aboutページテキスト１
        public string about_txt1 = "<font color=#FF9900>★</font>ご利用者様の声<font color=#FF9900>★</font>";

        // aboutページテキスト２
        public string about_txt2 = "<div align=center><font color=#ff80ff>:*:・'☆。.:*:*:・'☆。.:*</font>%%RN%%○○県○○区／○○ 様%%RN%%お客様の声本文%%RN%%<font color=#ff80ff>:*:・'☆。.:*:*:・'☆。.:*</font>%%RN%%○○県○○区／○○ 様%%RN%%お客様の声本文%%RN%%<font color=#ff80ff>:*:・'☆。.:*:*:・'☆。.:*</font>%%RN%%○○県○○区／○○ 様%%RN%%お客様の声本文%%RN%%<font color=#ff80ff>:*:・'☆。.:*:*:・'☆。.:*</font></div>";

        // FAQページテキスト１
        public string faq_txt1 = "<font color=#FF9900>★</font>法律に基づく表示<font color=#FF9900>★</font>";

        // FAQページテキスト２
        public string faq_txt2 = "<div align=center>【販売業者】%%RN%%○○○○%%RN%%【運営統括責任者】%%RN%%○○○○%%RN%%【所在地】%%RN%%○○○○%%RN%%【連絡先】%%RN%%00-0000-0000%%RN%%***@***.***%%RN%%【販売URL】%%RN%%http://www.****.***%%RN%%【販売価格】%%RN%%00,000円（税込み）%%RN%%【商品代金以外の必要金額】%%RN%%○○○○%%RN%%【商品の引渡し時期】%%RN%%代金決済完了後､ﾀﾞｳﾝﾛｰﾄ%%RN%%【商品の引渡し方法】%%RN%%ﾀﾞｳﾝﾛｰﾄﾞ%%RN%%【支払い方法】%%RN%%○○○○%%RN%%【返品･不良品について】%%RN%%○○○○";

        // トップページ（上段）：つっこみ文章／ぴったり登録文章
        public string top_txt1 = "<font color=#ff80ff>:*:・'☆。.:*:*:・'☆。.:*</font>%%RN%%<a href=\"http://www.yahoo.co.jp/\">ｲﾏｽｸﾞ購入</a>%%RN%%<font color=#ff80ff>:*:・'☆。.:*:*:・'☆。.:*</font>";

        // トップページ（上段）：携帯小説投稿
        public string top_txt2 = "<font color=#FF9900>★</font>ご利用者様の声<font color=#FF9900>★</font>";

        // トップページ（上段）：帰口リンク
        public string top_txt3 = "<font color=#FF9900>★</font>法律に基づく表示<font color=#FF9900>★</font>";

        // トップページ（上段）：暗号化リンク
        public string top_txt4 = "○○のサイトへようこそ。<br>○○のサイトでは、○○の商品を取り扱っています。";

        // トップページ（上段）：支払方法
        public string top_txt5 = "";

        // トップページ（上段）：商品要請
        public string top_txt6 = "○○のサイトで取り上げて欲しい商品がありましたら、お気軽にお問い合わせメールからご連絡ください。";

        // トップページ（上段）：テキスト上段
        public string top_txt7 = "<font color=#FF9900>★</font>ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ<font color=#FF9900>★</font>";

        // トップページ（上段）：テキスト上段
        public string top_txt8 = "";

        // トップページ（上段）：テキスト上段
        public string top_txt9 = "";

        // トップページ（上段）：テキスト上段
        public string top_txt10 = "";

        // トップページ（上段）：テキスト上段
        public string top_txt11 = "";

        // トップページ（上段）：テキスト上段
        public string top_txt12 = "";

        // トップページ（上段）：テキスト上段
        public string top_txt13 = "";

        // トップページ（上段）：テキスト上段
        public string top_txt14 = "";

        // トップページTOP：配置
        public string top_align = "真ん中寄せ";

        // トップページTOP：タイトル使用
        public string top_title_use = "使用しない";

        // トップページTOP：マーキーテキスト
        public string top_marq_txt = "このサイトは、○○商品についてご紹介します♪";

        // トップページTOP：マーキースピード
        public string top_marq_speed = "100";

        // トップページTOP：マーキーテキストカラー
        public string top_marq_txt_color = "#000000";

        // トップページTOP：マーキー背景カラー
        public string top_marq_bak_color = "#ff80ff";

        // プライバシーサブ１　1
        public string pp_txt1 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";

        // プライバシーサブ１　2
        public string pp_txt2 = "";

        // プライバシーサブ４　1
        public string pp_s4_txt1 = "";

        // プライバシーサブ４　2
        public string pp_s4_txt2 = "";

        // プライバシーサブ５　1
        public string pp_s5_txt1 = "";

        // プライバシーサブ５　2
        public string pp_s5_txt2 = "";

        // 携帯小説一覧　1
        public string list_txt1 = "携帯小説一覧";

        // 携帯小説一覧　2
        public string list_txt2 = "";

        // 携帯小説一覧　3
        public string list_txt3 = "";

        // 携帯小説投稿　1
        public string regist_txt1 = "携帯小説投稿";

        // 携帯小説投稿　2
        public string regist_txt2 = "";

        // 携帯小説投稿　3
        public string regist_txt3 = "";

        // 外部アドレス
        public string gaibu_url = "";

        // 外部アドレス2
        public string gaibu_url2 = "";

        // 携帯コンテンツページ数
        public string contentsPageNum = "10";

        // 次へ
        public string next_string = "次へ";

        // 前へ
        public string prev_string = "前へ";

        // コンテンツ次へ
        public string content_next_string = "次→";

        // コンテンツ前へ
        public string content_prev_string = "←前";

        // 楽天広告フラグ
        public string rakuten_flg = "";

        // 楽天キーワード
        public string rakuten_keyword = "";

        // アマゾンキーワード
        public string amazon_keyword = "";

        // アフィリエイトのテンプレート
        public string htmlTemp_About = "";
        /// <summary>
        /// Unchanged About template built in the constructor and never saved. Load copies it into
        /// htmlTemp_About before parsing, so a settings file without an htmlTemp_About line yields
        /// this default with real CRLF breaks instead of %%RN%% markers.
        /// </summary>
        public string htmlTemp_About_Base = "";

        // FAQのテンプレート
        public string htmlTemp_FAQ = "";
        /// <summary>
        /// Default FAQ page. Like htmlTemp_About_Base, it is assigned once in the constructor and
        /// copied into htmlTemp_FAQ at the start of every Load, so it always holds the CRLF form.
        /// </summary>
        public string htmlTemp_FAQ_Base = "";

        // プライバシーポリシーのテンプレート
        public string htmlTemp_PP = "";
        /// <summary>
        /// Default privacy page. It is restored into htmlTemp_PP before each parse, so a file that
        /// lacks that key loads this text instead of a stale value left from an earlier site.
        /// </summary>
        public string htmlTemp_PP_Base = "";

        // 追加サブページ４プライバシーのテンプレート
        public string htmlTemp_s4_PP = "";
        /// <summary>
        /// Base for the fourth sub-page. Unlike pages one to three, it adds a &lt;%罫線%&gt;
        /// placeholder between the site title and the page title. Load restores htmlTemp_s4_PP from
        /// it.
        /// </summary>
        public string htmlTemp_s4_PP_Base = "";

        // 追加サブページ５プライバシーのテンプレート
        public string htmlTemp_s5_PP = "";
        /// <summary>
        /// Base for the fifth sub-page, built the same way as the fourth. Only its
        /// &lt;%サブページ５...%&gt; placeholders differ.
        /// </summary>
        public string htmlTemp_s5_PP_Base = "";

        // 追加サブページ６プライバシーのテンプレート
        public string htmlTemp_s6_PP = "";
        /// <summary>
        /// Base for the sixth sub-page, with the same layout as sub-pages four and five. Load falls
        /// back to it when htmlTemp_s6_PP is absent from the file.
        /// </summary>
        public string htmlTemp_s6_PP_Base = "";

        // 追加サブページ７プライバシーのテンプレート
        public string htmlTemp_s7_PP = "";
        /// <summary>
        /// Base for the seventh sub-page. It is kept apart from htmlTemp_s7_PP so that Save's
        /// flattening of the working copy never reaches the default.
        /// </summary>
        public string htmlTemp_s7_PP_Base = "";

        // 追加サブページ８プライバシーのテンプレート
        public string htmlTemp_s8_PP = "";
        /// <summary>
        /// Base for the eighth sub-page. Save never writes it, so the only way it changes is in the
        /// constructor.
        /// </summary>
        public string htmlTemp_s8_PP_Base = "";

        // 追加サブページ９プライバシーのテンプレート
        public string htmlTemp_s9_PP = "";
        /// <summary>
        /// Base for the ninth sub-page, restored into htmlTemp_s9_PP at the start of Load like the
        /// other sub-page bases.
        /// </summary>
        public string htmlTemp_s9_PP_Base = "";

        // 追加サブページ１０プライバシーのテンプレート
        public string htmlTemp_s10_PP = "";
        /// <summary>
        /// Base for the tenth sub-page. Its title and content placeholders use the full-width
        /// digits １０, matching the &lt;%サブページ１０リンク%&gt; slot in the top template.
        /// </summary>
        public string htmlTemp_s10_PP_Base = "";

        // 詳細のテンプレート
        public string htmlTemp_detail = "";
        /// <summary>
        /// Base for content detail pages. Besides the shared header and footer slots, it carries
        /// &lt;%コンテンツ前%&gt; | &lt;%コンテンツ次%&gt; and &lt;%カテゴリリンク%&gt; above the link back to
        /// index.php.
        /// </summary>
        public string htmlTemp_detail_Base = "";

        // トップのテンプレート
        public string htmlTemp_top = "";
        /// <summary>
        /// Base for the top page. It is the only template that holds &lt;%マーキー%&gt;,
        /// &lt;%トップ画像%&gt;, &lt;%配置%&gt; and the ten sub-page link slots, and it ends at
        /// &lt;/html&gt; with no trailing CRLF.
        /// </summary>
        public string htmlTemp_top_Base = "";


        // カテゴリページのテンプレート
        public string htmlTemp_category = "";
        /// <summary>
        /// Base for category pages, with &lt;%カテゴリ前%&gt; and &lt;%カテゴリ次%&gt; paging slots. Load
        /// restores htmlTemp_category from it, and Save writes the working copy only.
        /// </summary>
        public string htmlTemp_category_Base = "";

        // フォントサイズ
        public string font_size = "";

        // ホームURL
        public string home_url = "";

        // カテゴリーページ使用
        public string UseCategoryPage = "0";

        // .htaccess
        public string htaccess = "";

        // Google確認用HTMLファイル
        public string google_htmlfile = "";

        // Googleサイトマップ
        public string google_sitemap = "";

        /// <summary>
        /// Builds the defaults in a fixed order: colours, then the _Base templates, then the
        /// working template copies, then reset(). The copies must come after the bases because each
        /// working template starts as the same string as its base. Strings are immutable, so Save's
        /// later reassignment never alters the base. reset() runs last so that its values beat the
        /// field initialisers; for example pp_txt1 ends as the decorated privacy header instead of
        /// the plain initialiser text.
        /// </summary>
        public SiteConfig3(){
            // These assignments replace the Color initialisers above. hiTextColor starts as White
            // from its initialiser but ends as #000000 here, and hiBgColor ends as #FF80C0 instead
            // of Blue. Save writes the colours back out in this same #RRGGBB form.
            textColor = ColorTranslator.FromHtml("#000000");
            bgColor = ColorTranslator.FromHtml("#FFFFFF");
            hiTextColor = ColorTranslator.FromHtml("#000000");
            // The FromHtml values here are the effective defaults for a new instance. To change a
            // default colour, edit these lines, not the field initialisers, which are always
            // overwritten.
            hiBgColor = ColorTranslator.FromHtml("#FF80C0");
            henTextColor = ColorTranslator.FromHtml("#FFFFFF");
            henBgColor = ColorTranslator.FromHtml("#FF0080");

            // Aboutのテンプレート
            htmlTemp_About_Base = "" +
            "<html>\r\n" +
            "<head>\r\n" +
            "<title><%サイトタイトル%> <%サブページ１タイトル%></title>\r\n" +
            "<meta http-equiv=Content-Type content=text/html; charset=Shift_JIS>\r\n" +
            "<meta name=keywords content=<%keywords%>>\r\n" +
            "<meta name=description content=<%description%>>\r\n" +
            "</head>\r\n" +
            "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n" +
            "\r\n" +
            "<%フォントサイズ開始%>\r\n" +
            "<div align=center>\r\n" +
            "<%広告1%>\r\n" +
            "<%ランダム広告1%>\r\n" +
            "<%外部URL%>\r\n" +
            "<%最上位%>\r\n" +
            "<%アドセンス(上段)%>\r\n" +
            "<%タイトル%>\r\n" +
            "\r\n" +
            "<%サブページ１タイトル%>\r\n" +
            "</div>\r\n" +
            "<br>\r\n" +
            "<%サブページ１内容%>\r\n" +
            "\r\n" +
            "<br><br>\r\n" +
            "<div align=center>\r\n" +
            "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n" +
            "<br><br><%友達に教える%>\r\n" +
            "<%罫線%>\r\n" +
            "<%コピーライト%>\r\n" +
            "<%お問合せ%>\r\n" +
            "<%最下位%>\r\n" +
            "<%楽天広告%>\r\n" +
            "<%アマゾン広告%>\r\n" +
            "<%アドセンス(下段)%>\r\n" +
            "<%外部URL2%>\r\n" +
            "<%広告2%>\r\n" +
            "<%ランダム広告2%>\r\n" +
            "</div>\r\n" +
            "<%フォントサイズ終了%>\r\n" +
            "</body>\r\n" +
            "</html>\r\n";


            // FAQのテンプレート
            htmlTemp_FAQ_Base = "" +
            "<html>\r\n" +
            "<head>\r\n" +
            "<title><%サイトタイトル%> <%サブページ２タイトル%></title>\r\n" +
            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n" +
            "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n" +
            "<meta name=\"description\" content=\"<%description%>\">\r\n" +
            "</head>\r\n" +
            "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n" +
            "\r\n" +
            "<%フォントサイズ開始%>\r\n" +
            "<div align=center>\r\n" +
            "<%広告1%>\r\n" +
            "<%ランダム広告1%>\r\n" +
            "<%外部URL%>\r\n" +
            "<%最上位%>\r\n" +
            "<%アドセンス(上段)%>\r\n" +
            "<%タイトル%>\r\n" +
            "<%サブページ２タイトル%>\r\n" +
            "</div>\r\n" +
            "<br>\r\n" +
            "<%サブページ２内容%>\r\n" +
            "\r\n" +
            "<br><br>\r\n" +
            "<div align=center>\r\n" +
            "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n" +
            "<br><br><%友達に教える%>\r\n" +
            "<%罫線%>\r\n" +
            "<%コピーライト%>\r\n" +
            "<%お問合せ%>\r\n" +
            "<%最下位%>\r\n" +
            "<%楽天広告%>\r\n" +
            "<%アマゾン広告%>\r\n" +
            "<%アドセンス(下段)%>\r\n" +
            "<%外部URL2%>\r\n" +
            "<%広告2%>\r\n" +
            "<%ランダム広告2%>\r\n" +
            "</div>\r\n" +
            "<%フォントサイズ終了%>\r\n" +
            "\r\n" +
            "</body>\r\n" +
            "</html>\r\n";


            // プライバシーポリシーのテンプレート
            htmlTemp_PP_Base = "" +
            "<html>\r\n" +
            "<head>\r\n" +
            "<title><%サイトタイトル%> <%サブページ３タイトル%></title>\r\n" +
            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n" +
            "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n" +
            "<meta name=\"description\" content=\"<%description%>\">\r\n" +
            "</head>\r\n" +
            "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n" +
            "\r\n" +
            "<%フォントサイズ開始%>\r\n" +
            "<div align=center>\r\n" +
            "<%広告1%>\r\n" +
            "<%ランダム広告1%>\r\n" +
            "<%外部URL%>\r\n" +
            "<%最上位%>\r\n" +
            "<%アドセンス(上段)%>\r\n" +
            "<%タイトル%>\r\n" +
            "<%サブページ３タイトル%>\r\n" +
            "</div>\r\n" +
            "<br>\r\n" +
            "<%サブページ３内容%>\r\n" +
            "\r\n" +
            "<br><br>\r\n" +
            "<div align=center>\r\n" +
            "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n" +
            "<br><br><%友達に教える%>\r\n" +
            "<%罫線%>\r\n" +
            "<%コピーライト%>\r\n" +
            "<%お問合せ%>\r\n" +
            "<%最下位%>\r\n" +
            "<%楽天広告%>\r\n" +
            "<%アマゾン広告%>\r\n" +
            "<%アドセンス(下段)%>\r\n" +
            "<%外部URL2%>\r\n" +
            "<%広告2%>\r\n" +
            "<%ランダム広告2%>\r\n" +
            "</div>\r\n" +
            "<%フォントサイズ終了%>\r\n" +
            "\r\n" +
            "</body>\r\n" +
            "</html>\r\n";


            // 追加サブページ４プライバシーのテンプレート
            htmlTemp_s4_PP_Base = "" +
            "<html>\r\n" +
            "<head>\r\n" +
            "<title><%サイトタイトル%> <%サブページ４タイトル%></title>\r\n" +
            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n" +
            "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n" +
            "<meta name=\"description\" content=\"<%description%>\">\r\n" +
            "</head>\r\n" +
            "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n" +
            "\r\n" +
            "<%フォントサイズ開始%>\r\n" +
            "<div align=center>\r\n" +
            "<%広告1%>\r\n" +
            "<%ランダム広告1%>\r\n" +
            "<%外部URL%>\r\n" +
            "<%最上位%>\r\n" +
            "<%アドセンス(上段)%>\r\n" +
            "<%タイトル%>\r\n" +
            "<%罫線%>\r\n" +
            "\r\n" +
            "<%サブページ４タイトル%>\r\n" +
            "</div>\r\n" +
            "<br>\r\n" +
            "<%サブページ４内容%>\r\n" +
            "\r\n" +
            "<br><br>\r\n" +
            "<div align=center>\r\n" +
            "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n" +
            "<br><br><%友達に教える%>\r\n" +
            "<%罫線%>\r\n" +
            "<%コピーライト%>\r\n" +
            "<%お問合せ%>\r\n" +
            "<%最下位%>\r\n" +
            "<%楽天広告%>\r\n" +
            "<%アマゾン広告%>\r\n" +
            "<%アドセンス(下段)%>\r\n" +
            "<%外部URL2%>\r\n" +
            "<%広告2%>\r\n" +
            "<%ランダム広告2%>\r\n" +
            "</div>\r\n" +
            "<%フォントサイズ終了%>\r\n" +
            "\r\n" +
            "</body>\r\n" +
            "</html>\r\n";


            // 追加サブページ５プライバシーのテンプレート
            htmlTemp_s5_PP_Base = "" +
            "<html>\r\n" +
            "<head>\r\n" +
            "<title><%サイトタイトル%> <%サブページ５タイトル%></title>\r\n" +
            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n" +
            "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n" +
            "<meta name=\"description\" content=\"<%description%>\">\r\n" +
            "</head>\r\n" +
            "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n" +
            "\r\n" +
            "<%フォントサイズ開始%>\r\n" +
            "<div align=center>\r\n" +
            "<%広告1%>\r\n" +
            "<%ランダム広告1%>\r\n" +
            "<%外部URL%>\r\n" +
            "<%最上位%>\r\n" +
            "<%アドセンス(上段)%>\r\n" +
            "<%タイトル%>\r\n" +
            "<%罫線%>\r\n" +
            "\r\n" +
            "<%サブページ５タイトル%>\r\n" +
            "</div>\r\n" +
            "<br>\r\n" +
            "<%サブページ５内容%>\r\n" +
            "\r\n" +
            "<br><br>\r\n" +
            "<div align=center>\r\n" +
            "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n" +
            "<br><br><%友達に教える%>\r\n" +
            "<%罫線%>\r\n" +
            "<%コピーライト%>\r\n" +
            "<%お問合せ%>\r\n" +
            "<%最下位%>\r\n" +
            "<%楽天広告%>\r\n" +
            "<%アマゾン広告%>\r\n" +
            "<%アドセンス(下段)%>\r\n" +
            "<%外部URL2%>\r\n" +
            "<%広告2%>\r\n" +
            "<%ランダム広告2%>\r\n" +
            "</div>\r\n" +
            "<%フォントサイズ終了%>\r\n" +
            "\r\n" +
            "</body>\r\n" +
            "</html>\r\n";


            // 追加サブページ６プライバシーのテンプレート
            htmlTemp_s6_PP_Base = "" +
            "<html>\r\n" +
            "<head>\r\n" +
            "<title><%サイトタイトル%> <%サブページ６タイトル%></title>\r\n" +
            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n" +
            "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n" +
            "<meta name=\"description\" content=\"<%description%>\">\r\n" +
            "</head>\r\n" +
            "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n" +
            "\r\n" +
            "<%フォントサイズ開始%>\r\n" +
            "<div align=center>\r\n" +
            "<%広告1%>\r\n" +
            "<%ランダム広告1%>\r\n" +
            "<%外部URL%>\r\n" +
            "<%最上位%>\r\n" +
            "<%アドセンス(上段)%>\r\n" +
            "<%タイトル%>\r\n" +
            "<%罫線%>\r\n" +
            "\r\n" +
            "<%サブページ６タイトル%>\r\n" +
            "</div>\r\n" +
            "<br>\r\n" +
            "<%サブページ６内容%>\r\n" +
            "\r\n" +
            "<br><br>\r\n" +
            "<div align=center>\r\n" +
            "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n" +
            "<br><br><%友達に教える%>\r\n" +
            "<%罫線%>\r\n" +
            "<%コピーライト%>\r\n" +
            "<%お問合せ%>\r\n" +
            "<%最下位%>\r\n" +
            "<%楽天広告%>\r\n" +
            "<%アマゾン広告%>\r\n" +
            "<%アドセンス(下段)%>\r\n" +
            "<%外部URL2%>\r\n" +
            "<%広告2%>\r\n" +
            "<%ランダム広告2%>\r\n" +
            "</div>\r\n" +
            "<%フォントサイズ終了%>\r\n" +
            "\r\n" +
            "</body>\r\n" +
            "</html>\r\n";


            // 追加サブページ７プライバシーのテンプレート
            htmlTemp_s7_PP_Base = "" +
            "<html>\r\n" +
            "<head>\r\n" +
            "<title><%サイトタイトル%> <%サブページ７タイトル%></title>\r\n" +
            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n" +
            "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n" +
            "<meta name=\"description\" content=\"<%description%>\">\r\n" +
            "</head>\r\n" +
            "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n" +
            "\r\n" +
            "<%フォントサイズ開始%>\r\n" +
            "<div align=center>\r\n" +
            "<%広告1%>\r\n" +
            "<%ランダム広告1%>\r\n" +
            "<%外部URL%>\r\n" +
            "<%最上位%>\r\n" +
            "<%アドセンス(上段)%>\r\n" +
            "<%タイトル%>\r\n" +
            "<%罫線%>\r\n" +
            "\r\n" +
            "<%サブページ７タイトル%>\r\n" +
            "</div>\r\n" +
            "<br>\r\n" +
            "<%サブページ７内容%>\r\n" +
            "\r\n" +
            "<br><br>\r\n" +
            "<div align=center>\r\n" +
            "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n" +
            "<br><br><%友達に教える%>\r\n" +
            "<%罫線%>\r\n" +
            "<%コピーライト%>\r\n" +
            "<%お問合せ%>\r\n" +
            "<%最下位%>\r\n" +
            "<%楽天広告%>\r\n" +
            "<%アマゾン広告%>\r\n" +
            "<%アドセンス(下段)%>\r\n" +
            "<%外部URL2%>\r\n" +
            "<%広告2%>\r\n" +
            "<%ランダム広告2%>\r\n" +
            "</div>\r\n" +
            "<%フォントサイズ終了%>\r\n" +
            "\r\n" +
            "</body>\r\n" +
            "</html>\r\n";


            // 追加サブページ８プライバシーのテンプレート
            htmlTemp_s8_PP_Base = "" +
            "<html>\r\n" +
            "<head>\r\n" +
            "<title><%サイトタイトル%> <%サブページ８タイトル%></title>\r\n" +
            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n" +
            "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n" +
            "<meta name=\"description\" content=\"<%description%>\">\r\n" +
            "</head>\r\n" +
            "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n" +
            "\r\n" +
            "<%フォントサイズ開始%>\r\n" +
            "<div align=center>\r\n" +
            "<%広告1%>\r\n" +
            "<%ランダム広告1%>\r\n" +
            "<%外部URL%>\r\n" +
            "<%最上位%>\r\n" +
            "<%アドセンス(上段)%>\r\n" +
            "<%タイトル%>\r\n" +
            "<%罫線%>\r\n" +
            "\r\n" +
            "<%サブページ８タイトル%>\r\n" +
            "</div>\r\n" +
            "<br>\r\n" +
            "<%サブページ８内容%>\r\n" +
            "\r\n" +
            "<br><br>\r\n" +
            "<div align=center>\r\n" +
            "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n" +
            "<br><br><%友達に教える%>\r\n" +
            "<%罫線%>\r\n" +
            "<%コピーライト%>\r\n" +
            "<%お問合せ%>\r\n" +
            "<%最下位%>\r\n" +
            "<%楽天広告%>\r\n" +
            "<%アマゾン広告%>\r\n" +
            "<%アドセンス(下段)%>\r\n" +
            "<%外部URL2%>\r\n" +
            "<%広告2%>\r\n" +
            "<%ランダム広告2%>\r\n" +
            "</div>\r\n" +
            "<%フォントサイズ終了%>\r\n" +
            "\r\n" +
            "</body>\r\n" +
            "</html>\r\n";


            // 追加サブページ９プライバシーのテンプレート
            htmlTemp_s9_PP_Base = "" +
            "<html>\r\n" +
            "<head>\r\n" +
            "<title><%サイトタイトル%> <%サブページ９タイトル%></title>\r\n" +
            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n" +
            "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n" +
            "<meta name=\"description\" content=\"<%description%>\">\r\n" +
            "</head>\r\n" +
            "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n" +
            "\r\n" +
            "<%フォントサイズ開始%>\r\n" +
            "<div align=center>\r\n" +
            "<%広告1%>\r\n" +
            "<%ランダム広告1%>\r\n" +
            "<%外部URL%>\r\n" +
            "<%最上位%>\r\n" +
            "<%アドセンス(上段)%>\r\n" +
            "<%タイトル%>\r\n" +
            "<%罫線%>\r\n" +
            "\r\n" +
            "<%サブページ９タイトル%>\r\n" +
            "</div>\r\n" +
            "<br>\r\n" +
            "<%サブページ９内容%>\r\n" +
            "\r\n" +
            "<br><br>\r\n" +
            "<div align=center>\r\n" +
            "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n" +
            "<br><br><%友達に教える%>\r\n" +
            "<%罫線%>\r\n" +
            "<%コピーライト%>\r\n" +
            "<%お問合せ%>\r\n" +
            "<%最下位%>\r\n" +
            "<%楽天広告%>\r\n" +
            "<%アマゾン広告%>\r\n" +
            "<%アドセンス(下段)%>\r\n" +
            "<%外部URL2%>\r\n" +
            "<%広告2%>\r\n" +
            "<%ランダム広告2%>\r\n" +
            "</div>\r\n" +
            "<%フォントサイズ終了%>\r\n" +
            "\r\n" +
            "</body>\r\n" +
            "</html>\r\n";


            // 追加サブページ１０プライバシーのテンプレート
            htmlTemp_s10_PP_Base = "" +
            "<html>\r\n" +
            "<head>\r\n" +
            "<title><%サイトタイトル%> <%サブページ１０タイトル%></title>\r\n" +
            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n" +
            "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n" +
            "<meta name=\"description\" content=\"<%description%>\">\r\n" +
            "</head>\r\n" +
            "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n" +
            "\r\n" +
            "<%フォントサイズ開始%>\r\n" +
            "<div align=center>\r\n" +
            "<%広告1%>\r\n" +
            "<%ランダム広告1%>\r\n" +
            "<%外部URL%>\r\n" +
            "<%最上位%>\r\n" +
            "<%アドセンス(上段)%>\r\n" +
            "<%タイトル%>\r\n" +
            "<%罫線%>\r\n" +
            "\r\n" +
            "<%サブページ１０タイトル%>\r\n" +
            "</div>\r\n" +
            "<br>\r\n" +
            "<%サブページ１０内容%>\r\n" +
            "\r\n" +
            "<br><br>\r\n" +
            "<div align=center>\r\n" +
            "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n" +
            "<br><br><%友達に教える%>\r\n" +
            "<%罫線%>\r\n" +
            "<%コピーライト%>\r\n" +
            "<%お問合せ%>\r\n" +
            "<%最下位%>\r\n" +
            "<%楽天広告%>\r\n" +
            "<%アマゾン広告%>\r\n" +
            "<%アドセンス(下段)%>\r\n" +
            "<%外部URL2%>\r\n" +
            "<%広告2%>\r\n" +
            "<%ランダム広告2%>\r\n" +
            "</div>\r\n" +
            "<%フォントサイズ終了%>\r\n" +
            "\r\n" +
            "</body>\r\n" +
            "</html>\r\n";


            // 詳細のテンプレート
            htmlTemp_detail_Base = "" +
            "<html>\r\n" +
            "<head>\r\n" +
            "<title><%コンテンツタイトル%> <%サイトタイトル%></title>\r\n" +
            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n" +
            "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n" +
            "<meta name=\"description\" content=\"<%description%>\">\r\n" +
            "</head>\r\n" +
            "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n" +
            "\r\n" +
            "<%フォントサイズ開始%>\r\n" +
            "<div align=center>\r\n" +
            "<%広告1%>\r\n" +
            "<%ランダム広告1%>\r\n" +
            "<%外部URL%>\r\n" +
            "<%最上位%>\r\n" +
            "<%アドセンス(上段)%>\r\n" +
            "<%タイトル%>\r\n" +
            "<%コンテンツタイトル%>\r\n" +
            "</div>\r\n" +
            "<br>\r\n" +
            "<%内容%>\r\n" +
            "\r\n" +
            "<br>\r\n" +
            "<div align=center>\r\n" +
            "<br><%コンテンツ前%> | <%コンテンツ次%><br>\r\n" +
            "<%カテゴリリンク%><br>\r\n" +
            "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n" +
            "<br><br><%友達に教える%>\r\n" +
            "<%罫線%>\r\n" +
            "<%コピーライト%>\r\n" +
            "<%お問合せ%>\r\n" +
            "<%最下位%>\r\n" +
            "<%楽天広告%>\r\n" +
            "<%アマゾン広告%>\r\n" +
            "<%アドセンス(下段)%>\r\n" +
            "<%外部URL2%>\r\n" +
            "<%広告2%>\r\n" +
            "<%ランダム広告2%>\r\n" +
            "</div>\r\n" +
            "<%フォントサイズ終了%>\r\n" +
            "\r\n" +
            "</body>\r\n" +
            "</html>\r\n";


            // カテゴリーページのテンプレート
            htmlTemp_category_Base = "" +
            "<html>\r\n" +
            "<head>\r\n" +
            "<title><%カテゴリタイトル%> <%サイトタイトル%></title>\r\n" +
            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n" +
            "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n" +
            "<meta name=\"description\" content=\"<%description%>\">\r\n" +
            "</head>\r\n" +
            "<body bgcolor=\"<%bgcolor%>\" text=\"<%textcolor%>\" link=\"<%linkcolor%>\" alink=\"<%alinkcolor%>\" vlink=\"<%vlinkcolor%>\">\r\n" +
            "\r\n" +
            "<%フォントサイズ開始%>\r\n" +
            "<div align=center>\r\n" +
            "<%広告1%>\r\n" +
            "<%ランダム広告1%>\r\n" +
            "<%外部URL%>\r\n" +
            "<%最上位%>\r\n" +
            "<%アドセンス(上段)%>\r\n" +
            "<%タイトル%>\r\n" +
            "<%罫線%>\r\n" +
            "\r\n" +
            "<%カテゴリタイトル%>\r\n" +
            "</div>\r\n" +
            "<br>\r\n" +
            "<%コンテンツ%>\r\n" +
            "<br>\r\n" +
            "<div align=center>\r\n" +
            "<%カテゴリ前%> <%カテゴリ次%><br>\r\n" +
            "<a href=\"index.php\">ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n" +
            "<br><br><%友達に教える%>\r\n" +
            "<%罫線%>\r\n" +
            "<%コピーライト%>\r\n" +
            "<%お問合せ%>\r\n" +
            "<%最下位%>\r\n" +
            "<%楽天広告%>\r\n" +
            "<%アマゾン広告%>\r\n" +
            "<%アドセンス(下段)%>\r\n" +
            "<%外部URL2%>\r\n" +
            "<%広告2%>\r\n" +
            "<%ランダム広告2%>\r\n" +
            "</div>\r\n" +
            "<%フォントサイズ終了%>\r\n" +
            "\r\n" +
            "</body>\r\n" +
            "</html>\r\n";


            // トップのテンプレート
            htmlTemp_top_Base = "<html>\r\n" + 
            "<head>\r\n" + 
            "<title><%サイトタイトル%></title>\r\n" + 
            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n" + 
            "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n" + 
            "<meta name=\"description\" content=\"<%description%>\">\r\n" + 
            "</head>\r\n" + 
            "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%>\r\n" + 
            "alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n" + 
            "\r\n" + 
            "<%フォントサイズ開始%>\r\n" + 
            "<div align=center>\r\n" + 
            "<%広告1%>\r\n" + 
            "<%ランダム広告1%>\r\n" + 
            "<%外部URL%>\r\n" + 
            "<%最上位%>\r\n" + 
            "<%アドセンス(上段)%>\r\n" + 
            "<%マーキー%>\r\n" + 
            "<%タイトル%>\r\n" + 
            "<%トップ画像%>\r\n" + 
            "<%罫線%>\r\n" + 
            "</div>\r\n" + 
            "\r\n" + 
            "<div align=<%配置%>>\r\n" + 
            "<%フリーテキスト(中段)%>\r\n" + 
            "<br>\r\n" + 
            "<%コンテンツ%>\r\n" + 
            "\r\n" + 
            "<div align=center>\r\n" + 
            "<br><%トップページ前%> <%トップページ次%><br>\r\n" + 
            "</div>\r\n" + 
            "\r\n" + 
            "<%フリーテキスト(上段)%>\r\n" + 
            "<%罫線%>\r\n" + 
            "<%サブページ１リンク%>\r\n" + 
            "<%サブページ２リンク%>\r\n" + 
            "<%サブページ３リンク%>\r\n" + 
            "<%サブページ４リンク%>\r\n" + 
            "<%サブページ５リンク%>\r\n" + 
            "<%サブページ６リンク%>\r\n" + 
            "<%サブページ７リンク%>\r\n" + 
            "<%サブページ８リンク%>\r\n" + 
            "<%サブページ９リンク%>\r\n" + 
            "<%サブページ１０リンク%>\r\n" + 
            "<br>\r\n" + 
            "<%フリーテキスト(下段)%>\r\n" + 
            "</div>\r\n" + 
            "\r\n" + 
            "<div align=center>\r\n" + 
            "<br><%友達に教える%>\r\n" + 
            "<%罫線%>\r\n" + 
            "<%コピーライト%>\r\n" + 
            "<%お問合せ%>\r\n" + 
            "<%最下位%>\r\n" + 
            "<%楽天広告%>\r\n" + 
            "<%アマゾン広告%>\r\n" + 
            "<%アドセンス(下段)%>\r\n" + 
            "<%外部URL2%>\r\n" + 
            "<%広告2%>\r\n" + 
            "<%ランダム広告2%>\r\n" + 
            "</div>\r\n" + 
            "<%フォントサイズ終了%>\r\n" + 
            "\r\n" + 
            "</body>\r\n" + 
            "</html>";



            // アフィリエイトのテンプレート
            htmlTemp_About = htmlTemp_About_Base;

            // FAQのテンプレート
            htmlTemp_FAQ = htmlTemp_FAQ_Base;

            // プライバシーポリシーのテンプレート
            htmlTemp_PP = htmlTemp_PP_Base;

            // 追加サブページ４プライバシーのテンプレート
            htmlTemp_s4_PP = htmlTemp_s4_PP_Base;

            // 追加サブページ５プライバシーのテンプレート
            htmlTemp_s5_PP = htmlTemp_s5_PP_Base;

            // 追加サブページ６プライバシーのテンプレート
            htmlTemp_s6_PP = htmlTemp_s6_PP_Base;

            // 追加サブページ７プライバシーのテンプレート
            htmlTemp_s7_PP = htmlTemp_s7_PP_Base;

            // 追加サブページ８プライバシーのテンプレート
            htmlTemp_s8_PP = htmlTemp_s8_PP_Base;

            // 追加サブページ９プライバシーのテンプレート
            htmlTemp_s9_PP = htmlTemp_s9_PP_Base;

            // 追加サブページ１０プライバシーのテンプレート
            htmlTemp_s10_PP = htmlTemp_s10_PP_Base;

            // 詳細のテンプレート
            htmlTemp_detail = htmlTemp_detail_Base;

            // カテゴリページのテンプレート
            htmlTemp_category = htmlTemp_category_Base;

            // トップのテンプレート
            htmlTemp_top = htmlTemp_top_Base;

            // Runs after the templates because it only sets text fields. Because it runs last,
            // pp_txt2 becomes the long privacy text flattened with %%RN%% markers instead of the
            // empty initialiser value.
            reset();
        }


        // インスタンス取得
        private static SiteConfig3 config = new SiteConfig3();

        /// <summary>
        /// インスタンスを返します
        /// </summary>
        /// <returns>SiteConfig3</returns>
        public static SiteConfig3 GetInstance()
        {
            // Returns the instance made by the static initialiser when the type is first used.
            return config;
        }


        /// <summary>
        /// 値を取得
        /// </summary>
        /// <param name="data">string型配列</param>
        /// <returns>string</returns>
        private string GetValue(string[] data)
        {
            // Rebuilds a value from every piece after the key, because Load splits each line on
            // every '='. For the line most_top=<div align=center>x the pieces are most_top, <div
            // align and center>x. The loop skips index 0 and joins the rest with '=', giving <div
            // align=center>x.
            string value = "";
            // Starting at index 1 drops the key. With exactly two pieces the result is just
            // data[1], and an array of length one returns the empty string.
            for(int index = 1; index < data.Length; index++) {
                // The separator goes before every value piece except the first, so no leading '='
                // appears. A trailing empty piece still restores the final '=': key=abc= splits
                // into key, abc and an empty piece, and the loop yields abc=.
                if(index > 1) {
                    value += "=";
                }
                value += data[index];
            }
            return value;
        }


        /// <summary>
        /// サイト情報設定ファイルを保存を行います
        /// </summary>
        /// <param name="DirName">string ディレット名</param>
        public void Save(string DirName)
        {
            // configPath is joined to data with no separator, so configPath must already end with
            // a path separator. Only then does the file land in .../data/param and not in a
            // sibling folder whose name ends in data.
            string dataPath = config2.configPath + @"data";

            // パスの存在確認
            if(Directory.Exists(dataPath + @"/param") == false) {
                System.IO.Directory.CreateDirectory(dataPath + @"/param");
            }

            // Colours are stored as # plus two upper-case hex digits per channel, and alpha is
            // dropped. For R=255, G=128, B=192 the format gives #FF80C0, which
            // ColorTranslator.FromHtml in Load turns back into the same RGB colour.
            string tColor = string.Format("#{0:X2}{1:X2}{2:X2}", textColor.R, textColor.G, textColor.B);
            string bColor = string.Format("#{0:X2}{1:X2}{2:X2}", bgColor.R, bgColor.G, bgColor.B);
            string hiColor = string.Format("#{0:X2}{1:X2}{2:X2}", hiTextColor.R, hiTextColor.G, hiTextColor.B);
            string hiBgColorHex = string.Format("#{0:X2}{1:X2}{2:X2}", this.hiBgColor.R, this.hiBgColor.G, this.hiBgColor.B);
            string henBgColorHex = string.Format("#{0:X2}{1:X2}{2:X2}", this.henBgColor.R, this.henBgColor.G, this.henBgColor.B);

            // Built separately from the other strings but in the same #RRGGBB form, and written
            // under the key henTextColor.
            string henColor = string.Format("#{0:X2}{1:X2}{2:X2}", this.henTextColor.R, this.henTextColor.G, this.henTextColor.B);

            // Code page 932 is Shift_JIS, the same code page the reader in Load uses and the
            // charset named in the templates. DirName goes straight into the file name: siteA
            // gives data/param/siteA_config.ini. The false argument overwrites any leftover plain
            // file instead of appending to it.
            StreamWriter writer1 = new StreamWriter(dataPath + @"/param/" + DirName + "_config.ini", false, System.Text.Encoding.GetEncoding(932));
            writer1.NewLine = "\r\n"; // Load splits lines on CR on every system

            // ログインＩＤ
            writer1.WriteLine("loginname_off=" + loginname_off);

            // ログインＰＷ
            writer1.WriteLine("password_off=" + password_off);

            // Every line is key=value with the key spelled as the field name, which is exactly the
            // string Load compares against. Renaming a key here without changing Load loses that
            // setting on the next load.
            writer1.WriteLine("window_width=" + window_width);

            // Line order in the file does not matter, because Load checks each line against every
            // key. New settings can therefore be appended anywhere in this sequence.
            writer1.WriteLine("window_height=" + window_height);

            // Written even though reset() never restores it, so the value saved here is the only
            // thing that carries a non-default zwindow_width across sessions.
            writer1.WriteLine("zwindow_width=" + zwindow_width);

            // Written unchanged as the current string, so whatever text was assigned, numeric or
            // not, comes back from Load the same way.
            writer1.WriteLine("zwindow_height=" + zwindow_height);

            // Stored as the text flag free_version. Load reads it through GetValue with no check
            // on its contents.
            writer1.WriteLine("free_version=" + free_version);

            // Values must not contain raw line breaks, because Load splits the file on CR. That is
            // why multi-line texts such as most_top and pp_txt2 are kept with %%RN%% markers in
            // place of newlines.
            writer1.WriteLine("homeurl=" + homeurl);

            // The six colour keys use the hex strings built above. Load reads only the piece after
            // the first '=' for these keys, which is enough because #RRGGBB contains no '='.
            writer1.WriteLine("textColor=" + tColor);
            writer1.WriteLine("bgColor=" + bColor);
            writer1.WriteLine("hiTextColor=" + hiColor);
            writer1.WriteLine("hiBgColor=" + hiBgColorHex);
            writer1.WriteLine("henTextColor=" + henColor);
            writer1.WriteLine("henBgColor=" + henBgColorHex);
            // fontSize and threadSleep are ints written in decimal through string concatenation.
            // Load parses them back with Convert.ToInt32 and ignores values it cannot parse.
            writer1.WriteLine("fontSize=" + fontSize);
            writer1.WriteLine("threadSleep=" + threadSleep);
            // fontName is written as text. A font name with trailing spaces would lose them on
            // load, because Load trims each whole line.
            writer1.WriteLine("fontName=" + fontName);
            writer1.WriteLine("ImageFormat=" + ImageFormat);
            // app_path and template_path are written as they stand. Backslashes pass through
            // unchanged, because the file format gives them no special meaning.
            writer1.WriteLine("app_path=" + app_path);
            writer1.WriteLine("template_path=" + template_path);
            // afiID and devID round-trip through GetValue, so an ID that contains '=' is restored
            // in full.
            writer1.WriteLine("afiID=" + afiID);
            writer1.WriteLine("devID=" + devID);
            // ImageMode and aImageMode default to middle in their initialisers. reset() does not
            // touch them, so they change only through this file or direct assignment.
            writer1.WriteLine("ImageMode=" + ImageMode);
            writer1.WriteLine("aImageMode=" + aImageMode);
            // IsComment is a string, not a bool. Values such as false or true are stored and read
            // back as plain text.
            writer1.WriteLine("IsComment=" + IsComment);
            writer1.WriteLine("Carrier=" + Carrier);
            writer1.WriteLine("accessID=" + accessID);
            writer1.WriteLine("assoID=" + assoID);
            writer1.WriteLine("secret_access_key=" + secret_access_key);
            // DateStr and ClickCount are strings and are never parsed in this class, so any text
            // round-trips.
            writer1.WriteLine("DateStr=" + DateStr);
            writer1.WriteLine("ClickCount=" + ClickCount);

            // The page text fields start here. Load trims each whole line, so trailing spaces at
            // the end of a value such as title do not survive a round trip, while spaces right
            // after '=' do.
            writer1.WriteLine("title=" + title);
            writer1.WriteLine("imagedir=" + imagedir);
            writer1.WriteLine("info=" + info);
            writer1.WriteLine("keywords=" + keywords);
            writer1.WriteLine("description=" + description);
            // These colour settings are HTML colour strings kept as text, unlike the Color fields
            // above. An empty color_text is written as color_text= and comes back empty.
            writer1.WriteLine("color_text=" + color_text);
            writer1.WriteLine("color_link=" + color_link);
            writer1.WriteLine("color_alink=" + color_alink);
            writer1.WriteLine("color_vlink=" + color_vlink);
            writer1.WriteLine("color_bgcolor=" + color_bgcolor);
            writer1.WriteLine("color_hr=" + color_hr);
            writer1.WriteLine("copyright=" + copyright);
            writer1.WriteLine("mailto=" + mailto);

            // most_top already holds %%RN%% markers from its initialiser, which is how a
            // multi-line block fits on one key=value line.
            writer1.WriteLine("most_top=" + most_top);
            writer1.WriteLine("most_last=" + most_last);

            // pchan_url defaults to the bare scheme text and is written as it stands. Its ':' and
            // '/' characters need no escaping in this format.
            writer1.WriteLine("pchan_url=" + pchan_url);

            // user_mail is stored with the site texts, and Load reads it back through GetValue.
            writer1.WriteLine("user_mail=" + user_mail);
            // about_txt2 and faq_txt2 hold attributes such as align=center. They survive the file
            // only because Load rejoins split pieces in GetValue.
            writer1.WriteLine("about_txt1=" + about_txt1);
            writer1.WriteLine("about_txt2=" + about_txt2);
            writer1.WriteLine("faq_txt1=" + faq_txt1);
            writer1.WriteLine("faq_txt2=" + faq_txt2);
            // pp_txt1 and pp_txt2 are written in whatever form they hold; after reset() pp_txt2 is
            // already flattened with %%RN%% markers.
            writer1.WriteLine("pp_txt1=" + pp_txt1);
            writer1.WriteLine("pp_txt2=" + pp_txt2);

            // The fourth and fifth sub-page texts are empty after reset(), and they are written as
            // empty key lines unless the user filled them in.
            writer1.WriteLine("pp_s4_txt1=" + pp_s4_txt1);
            writer1.WriteLine("pp_s4_txt2=" + pp_s4_txt2);
            writer1.WriteLine("pp_s5_txt1=" + pp_s5_txt1);
            writer1.WriteLine("pp_s5_txt2=" + pp_s5_txt2);

            // top_txt1 through top_txt14 are written one per line. top_txt8 to top_txt14 are
            // restored to empty by reset() before each Load.
            writer1.WriteLine("top_txt1=" + top_txt1);
            writer1.WriteLine("top_txt2=" + top_txt2);
            writer1.WriteLine("top_txt3=" + top_txt3);
            writer1.WriteLine("top_txt4=" + top_txt4);
            writer1.WriteLine("top_txt5=" + top_txt5);
            writer1.WriteLine("top_txt6=" + top_txt6);
            writer1.WriteLine("top_txt7=" + top_txt7);
            writer1.WriteLine("top_txt8=" + top_txt8);
            writer1.WriteLine("top_txt9=" + top_txt9);
            writer1.WriteLine("top_txt10=" + top_txt10);
            writer1.WriteLine("top_txt11=" + top_txt11);
            writer1.WriteLine("top_txt12=" + top_txt12);
            writer1.WriteLine("top_txt13=" + top_txt13);
            writer1.WriteLine("top_txt14=" + top_txt14);
            // The list_txt and regist_txt fields are not touched by reset(), so their loaded
            // values persist in memory until another file provides them.
            writer1.WriteLine("list_txt1=" + list_txt1);
            writer1.WriteLine("list_txt2=" + list_txt2);
            writer1.WriteLine("list_txt3=" + list_txt3);
            writer1.WriteLine("regist_txt1=" + regist_txt1);
            writer1.WriteLine("regist_txt2=" + regist_txt2);
            writer1.WriteLine("regist_txt3=" + regist_txt3);

            // adsense and adsense2 are written as they stand. Only adsense2 is restored to empty
            // by reset() before a Load.
            writer1.WriteLine("adsense=" + adsense);
            writer1.WriteLine("adsense2=" + adsense2);

            // top_align holds display text such as 真ん中寄せ, not an HTML value. It is stored and
            // loaded as text only.
            writer1.WriteLine("top_align=" + top_align);
            writer1.WriteLine("top_title_use=" + top_title_use);
            writer1.WriteLine("top_marq_txt=" + top_marq_txt);
            // The marquee speed and colours are strings. Load does no range or format check on
            // them.
            writer1.WriteLine("top_marq_speed=" + top_marq_speed);
            writer1.WriteLine("top_marq_txt_color=" + top_marq_txt_color);
            writer1.WriteLine("top_marq_bak_color=" + top_marq_bak_color);

            // gaibu_url and gaibu_url2 are stored as they stand. Their query strings may contain
            // '=', which GetValue restores on load.
            writer1.WriteLine("gaibu_url=" + gaibu_url);
            writer1.WriteLine("gaibu_url2=" + gaibu_url2);

            // contentsPageNum defaults to 10 as text and is never parsed here.
            writer1.WriteLine("contentsPageNum=" + contentsPageNum);

            // The paging labels are written as they stand. The content_ variants are reset to 次→
            // and ←前 before each Load, while next_string and prev_string are not.
            writer1.WriteLine("next_string=" + next_string);
            writer1.WriteLine("prev_string=" + prev_string);

            writer1.WriteLine("content_next_string=" + content_next_string);
            writer1.WriteLine("content_prev_string=" + content_prev_string);

            // otoiawase is written near the end, but its place in the file has no effect on
            // loading.
            writer1.WriteLine("otoiawase=" + otoiawase);

            // rakuten_flg is an empty string by default and is saved and loaded as text, with no
            // check on its value.
            writer1.WriteLine("rakuten_flg=" + rakuten_flg);
            writer1.WriteLine("rakuten_keyword=" + rakuten_keyword);
            writer1.WriteLine("amazon_keyword=" + amazon_keyword);

            // font_size is a separate text field from the int fontSize above. Both are saved under
            // their own keys.
            writer1.WriteLine("font_size=" + font_size);
            writer1.WriteLine("home_url=" + home_url);

            // Templates are flattened before writing: each CR becomes %%RN%% and each LF is
            // dropped, so a CRLF pair becomes one marker. The field itself is reassigned, so after
            // Save the in-memory template holds the flattened form, not the CRLF text copied from
            // its _Base field.
            htmlTemp_About = htmlTemp_About.Replace("\r", "%%RN%%");
            // LF is removed only after CR has been replaced, so a CRLF pair leaves exactly one
            // marker, while a lone LF with no CR disappears without leaving a marker.
            htmlTemp_About = htmlTemp_About.Replace("\n", "");
            // The flattened template sits on a single line, so Load's split on CR returns it as
            // one entry. Its many '=' signs are rejoined by GetValue.
            writer1.WriteLine("htmlTemp_About=" + htmlTemp_About);

            // Flattens the FAQ template in the same two steps as the About template, mutating
            // htmlTemp_FAQ in place.
            htmlTemp_FAQ = htmlTemp_FAQ.Replace("\r", "%%RN%%");
            htmlTemp_FAQ = htmlTemp_FAQ.Replace("\n", "");
            writer1.WriteLine("htmlTemp_FAQ=" + htmlTemp_FAQ);

            // Flattens the privacy template. A second Save finds no CR left, so running it again
            // leaves the text unchanged.
            htmlTemp_PP = htmlTemp_PP.Replace("\r", "%%RN%%");
            htmlTemp_PP = htmlTemp_PP.Replace("\n", "");
            writer1.WriteLine("htmlTemp_PP=" + htmlTemp_PP);

            // Flattens the fourth sub-page template in place before writing it under
            // htmlTemp_s4_PP.
            htmlTemp_s4_PP = htmlTemp_s4_PP.Replace("\r", "%%RN%%");
            htmlTemp_s4_PP = htmlTemp_s4_PP.Replace("\n", "");
            writer1.WriteLine("htmlTemp_s4_PP=" + htmlTemp_s4_PP);

            // Flattens the fifth sub-page template. Its base is left as it is because only the
            // working copy is reassigned.
            htmlTemp_s5_PP = htmlTemp_s5_PP.Replace("\r", "%%RN%%");
            htmlTemp_s5_PP = htmlTemp_s5_PP.Replace("\n", "");
            writer1.WriteLine("htmlTemp_s5_PP=" + htmlTemp_s5_PP);

            // Flattens the sixth sub-page template before it is written.
            htmlTemp_s6_PP = htmlTemp_s6_PP.Replace("\r", "%%RN%%");
            htmlTemp_s6_PP = htmlTemp_s6_PP.Replace("\n", "");
            writer1.WriteLine("htmlTemp_s6_PP=" + htmlTemp_s6_PP);

            // Flattens the seventh sub-page template with the same CR-to-marker rule.
            htmlTemp_s7_PP = htmlTemp_s7_PP.Replace("\r", "%%RN%%");
            htmlTemp_s7_PP = htmlTemp_s7_PP.Replace("\n", "");
            writer1.WriteLine("htmlTemp_s7_PP=" + htmlTemp_s7_PP);

            // Flattens the eighth sub-page template.
            htmlTemp_s8_PP = htmlTemp_s8_PP.Replace("\r", "%%RN%%");
            htmlTemp_s8_PP = htmlTemp_s8_PP.Replace("\n", "");
            writer1.WriteLine("htmlTemp_s8_PP=" + htmlTemp_s8_PP);

            // Flattens the ninth sub-page template.
            htmlTemp_s9_PP = htmlTemp_s9_PP.Replace("\r", "%%RN%%");
            htmlTemp_s9_PP = htmlTemp_s9_PP.Replace("\n", "");
            writer1.WriteLine("htmlTemp_s9_PP=" + htmlTemp_s9_PP);

            // Flattens the tenth sub-page template, the last of the numbered sub-pages.
            htmlTemp_s10_PP = htmlTemp_s10_PP.Replace("\r", "%%RN%%");
            htmlTemp_s10_PP = htmlTemp_s10_PP.Replace("\n", "");
            writer1.WriteLine("htmlTemp_s10_PP=" + htmlTemp_s10_PP);

            // Flattens the detail template, whose | separator between the previous and next slots
            // passes through unchanged.
            htmlTemp_detail = htmlTemp_detail.Replace("\r", "%%RN%%");
            htmlTemp_detail = htmlTemp_detail.Replace("\n", "");
            writer1.WriteLine("htmlTemp_detail=" + htmlTemp_detail);

            // Flattens the top template. Its base has no trailing CRLF, so the flattened line ends
            // with </html> and no marker.
            htmlTemp_top = htmlTemp_top.Replace("\r", "%%RN%%");
            htmlTemp_top = htmlTemp_top.Replace("\n", "");
            writer1.WriteLine("htmlTemp_top=" + htmlTemp_top);

            // temp_mode sits between two templates in the file. Load does not depend on that
            // position.
            writer1.WriteLine("temp_mode=" + temp_mode);

            // Flattens the category template last, with the same rule as the other templates.
            htmlTemp_category = htmlTemp_category.Replace("\r", "%%RN%%");
            htmlTemp_category = htmlTemp_category.Replace("\n", "");
            writer1.WriteLine("htmlTemp_category=" + htmlTemp_category);

            // UseCategoryPage is text such as 0. It is reset to 0 before each Load, so a file
            // without it turns category pages back to the default.
            writer1.WriteLine("UseCategoryPage=" + UseCategoryPage);

            // htaccess and the google_ fields are written as they stand. A multi-line value would
            // be broken at its line breaks by Load's split on CR.
            writer1.WriteLine("htaccess=" + htaccess);
            writer1.WriteLine("google_htmlfile=" + google_htmlfile);
            // The last key line before the writer is closed. Closing flushes the text to disk,
            // which must happen before Encrypt reads the file.
            writer1.WriteLine("google_sitemap=" + google_sitemap);

            // 書き込み終了
            writer1.Close();

            // 暗号化する
            Encrypt.EncryptFile(dataPath + @"/param/" + DirName + "_config.ini", "nanaco775");
            // The plain file is deleted once EncryptFile has run. Load then looks for
            // DirName_config.ini.enc and decrypts it with the same key string.
            System.IO.File.Delete(dataPath + @"/param/" + DirName + "_config.ini");

        }

        /// <summary>
        /// サイト情報設定ファイルを読み込みを行います
        /// </summary>
        /// <param name="DirName">string ディレクトリ名</param>
        public void Load(string DirName)
        {
            // Uses the same path rule as Save, so configPath must end with a separator for the two
            // methods to find the same file.
            string dataPath = config2.configPath + @"data";

            // 初期化
            reset();

            // テンプレートリセット
            htmlTemp_About = htmlTemp_About_Base;
            // Every working template is put back to its base before parsing. A template missing
            // from the file then falls back to the default with real CRLF breaks. Fields covered
            // neither by reset() nor by these lines keep whatever this object held before Load was
            // called.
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
            // The top template is restored last, but order makes no difference here because each
            // line sets an independent field.
            htmlTemp_top = htmlTemp_top_Base;


            // データファイルを開く
            if(System.IO.File.Exists( dataPath + @"/param/" + DirName + "_config.ini.enc")) {
                // 復号化する
                Encrypt.DecryptFile( dataPath + @"/param/" + DirName + "_config.ini.enc", "nanaco775");

                // The plain file read here is the one produced from the .enc file by DecryptFile.
                // It is read with code page 932, the same code page Save writes with.
                System.IO.StreamReader reader1 = new System.IO.StreamReader( dataPath + @"/param/" + DirName + "_config.ini", Encoding.GetEncoding(932));

                // The whole file is read and the reader closed before parsing, so nothing holds
                // the file open when it is deleted at the end of the branch.
                string str = reader1.ReadToEnd();
                reader1.Close();

                // Dropping LF and then splitting on CR turns CRLF-separated lines into entries.
                // The empty entry after the final line break fails the length check below and is
                // skipped.
                str = str.Replace("\n", "");
                // Each entry is one setting. Because Save flattened the templates, even whole HTML
                // pages arrive as single entries.
                string[] lines = str.Split('\r');

                foreach(string line in lines) {

                    // Trimming removes the whitespace around the whole line, so a value's trailing
                    // spaces are lost while spaces right after '=' are kept.
                    // Splits on every '=', not just the first. Values keep their inner '=' only
                    // through GetValue, and a line with no '=' gives one piece.
                    string[] data = line.Trim().Split('=');

                    // Skips lines with no '=' and blank lines. A line such as title= still passes,
                    // because the split gives the key and one empty piece, so the field is set to
                    // empty.
                    if(data.Length >= 2) {
                        // ログインON/OFF
                        if(data[0].Equals("loginname_off")) {
                            // Keys are compared with case-sensitive ordinal Equals. An unknown key
                            // falls through every branch and is ignored, and a key repeated later
                            // in the file overwrites the earlier value.
                            loginname_off = GetValue(data);
                        }
                        // ログインPW
                        else if(data[0].Equals("password_off")) {
                            password_off = GetValue(data);
                        } else if(data[0].Equals("window_width")) {
                            // The window sizes are taken as text through GetValue, matching the
                            // plain string write in Save.
                            window_width = GetValue(data);
                        } else if(data[0].Equals("window_height")) {
                            window_height = GetValue(data);
                        } else if(data[0].Equals("zwindow_width")) {
                            zwindow_width = GetValue(data);
                        } else if(data[0].Equals("zwindow_height")) {
                            zwindow_height = GetValue(data);
                        } else if(data[0].Equals("free_version")) {
                            free_version = GetValue(data);
                        } else if(data[0].Equals("homeurl")) {
                            homeurl = GetValue(data);
                        } else if(data[0].Equals("textColor")) { // 文字色
                            // The colour keys read data[1] directly, which works because #RRGGBB
                            // contains no '='. FromHtml throws on text it cannot parse, and that
                            // exception leaves Load.
                            textColor = ColorTranslator.FromHtml(data[1]);
                        } else if(data[0].Equals("bgColor")) { // 背景色
                            bgColor = ColorTranslator.FromHtml(data[1]);
                        } else if(data[0].Equals("hiTextColor")) { // 挿入した文字色
                            hiTextColor = ColorTranslator.FromHtml(data[1]);
                        }
                        else if(data[0].Equals("hiBgColor")) { // 挿入した背景色
                            hiBgColor = ColorTranslator.FromHtml(data[1]);
                        } else if(data[0].Equals("henTextColor")) { // Find or Replaceの文字色
                            henTextColor = ColorTranslator.FromHtml(data[1]);
                        } else if(data[0].Equals("henBgColor")) { // Find or Replaceの背景色
                            henBgColor = ColorTranslator.FromHtml(data[1]);
                        } else if(data[0].Equals("fontName")) { // フォント
                            // fontName is read through GetValue, so an unusual font name that
                            // contains '=' is kept whole.
                            fontName = GetValue(data);
                        } else if(data[0].Equals("ImageFormat")) { // イメージフォマット
                            ImageFormat = GetValue(data);
                        } else if(data[0].Equals("app_path")) { // アプリケーションのパス
                            app_path = GetValue(data);
                        } else if(data[0].Equals("template_path")) { // テンプレートのパス
                            template_path = GetValue(data);
                        } else if(data[0].Equals("afiID")) { // アフィリエイトＩＤをセットします
                            // IDs are read through GetValue, matching the plain write in Save.
                            afiID = GetValue(data);
                        } else if(data[0].Equals("devID")) { // 開発者ＩＤをセットします
                            devID = GetValue(data);
                        } else if(data[0].Equals("ImageMode")) { // 商品画像モード
                            ImageMode = GetValue(data);
                        } else if(data[0].Equals("aImageMode")) { // 商品画像モード
                            aImageMode = GetValue(data);
                        } else if(data[0].Equals("IsComment")) { // コメント表示
                            IsComment = GetValue(data);
                        } else if(data[0].Equals("Carrier")) { // モバイルキャリア
                            Carrier = GetValue(data);
                        } else if(data[0].Equals("accessID")) { // ACCESS
                            // accessID round-trips through GetValue like the other IDs.
                            accessID = GetValue(data);
                        } else if(data[0].Equals("assoID")) { // ａｓｓｏＩＤ
                            assoID = GetValue(data);
                        } else if(data[0].Equals("secret_access_key")) { // パスワード
                            secret_access_key = GetValue(data);
                        } else if(data[0].Equals("DateStr")) { // 公開日
                            DateStr = GetValue(data);
                        } else if(data[0].Equals("ClickCount")) { // クリック上限
                            // ClickCount is kept as text and not parsed, so a non-numeric value
                            // loads without error.
                            ClickCount = GetValue(data);
                        } else if(data[0].Equals("fontSize")) { // フォントサイズ
                            try
                            {
                                // If the text is not numeric, the exception is swallowed and
                                // fontSize keeps the value it had before this line. reset() does
                                // not touch it, so that is the initialiser's 12 or a value from an
                                // earlier Load.
                                fontSize = Convert.ToInt32(data[1]);
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        else if (data[0].Equals("threadSleep"))
                        { // スレッドのスリープ時間
                            try
                            {
                                // Parsed like fontSize. threadSleep=abc leaves the field at its
                                // earlier value, for example the initialiser's 100 on a fresh
                                // instance.
                                threadSleep = Convert.ToInt32(data[1]);
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        else if (data[0].Equals("title"))
                        { // タイトル
                            // title and the following site texts are taken through GetValue, so
                            // any '=' inside them, as in HTML attributes, is restored.
                            title = GetValue(data);
                        }
                        else if (data[0].Equals("imagedir"))
                        { // 画像ディレクトリ
                            imagedir = GetValue(data);
                        }
                        else if (data[0].Equals("info"))
                        { // 要約
                            info = GetValue(data);
                        }
                        else if (data[0].Equals("keywords"))
                        { // キーワード
                            keywords = GetValue(data);
                        }
                        else if (data[0].Equals("description"))
                        { // ディスクリプション
                            description = GetValue(data);
                        }
                        else if (data[0].Equals("color_text"))
                        { // テキストカラー
                            color_text = GetValue(data);
                        }
                        else if (data[0].Equals("color_link"))
                        { // リンクテキストカラー
                            // color_link has the default #ff0080 from its initialiser. A file line
                            // replaces it, even with an empty value.
                            color_link = GetValue(data);
                        }
                        else if (data[0].Equals("color_alink"))
                        { // クリックしているリンクテキストカラー
                            color_alink = GetValue(data);
                        }
                        else if (data[0].Equals("color_vlink"))
                        { // クリックしたリンクテキストカラー
                            color_vlink = GetValue(data);
                        }
                        else if (data[0].Equals("color_bgcolor"))
                        { // 背景色
                            color_bgcolor = GetValue(data);
                        }
                        else if (data[0].Equals("color_hr"))
                        { // 横罫線
                            color_hr = GetValue(data);
                        }
                        else if (data[0].Equals("copyright"))
                        { // コピーライト
                            copyright = GetValue(data);
                        }
                        else if (data[0].Equals("mailto"))
                        { // メールアドレス
                            mailto = GetValue(data);
                        }
                        else if (data[0].Equals("about_txt1"))
                        { // aboutページテキスト１
                            // about_txt2 holds <div align=center>, which splits into several
                            // pieces; GetValue rejoins them exactly.
                            about_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("about_txt2"))
                        { // aboutページテキスト２
                            about_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("faq_txt1"))
                        { // FAQページテキスト１
                            faq_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("faq_txt2"))
                        { // FAQページテキスト２
                            faq_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt1"))
                        { // トップページ（上段）：つっこみ文章／ぴったり登録文章
                            // top_txt1 contains a link with href="..." and the quotes pass through
                            // unchanged, because only '=' is special in this format.
                            top_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt2"))
                        { // トップページ（上段）：携帯小説投稿
                            top_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("pp_txt1"))
                        { // プライバシーサブページ１－１
                            // pp_txt1 was just reset to the decorated header, and a pp_txt1 line
                            // in the file replaces it.
                            pp_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("pp_txt2"))
                        { // プライバシーサブページ１－２
                            // pp_txt2 arrives in the %%RN%% form that Save wrote and that reset()
                            // also uses, so both sources give the same representation.
                            pp_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("pp_s4_txt1")){
                            // pp_s4_txt1 and the other extra sub-page texts are empty after
                            // reset() unless the file provides them.
                            pp_s4_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("pp_s4_txt2")){
                            pp_s4_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("pp_s5_txt1")){
                            pp_s5_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("pp_s5_txt2")){
                            pp_s5_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt3"))
                        { // トップページ（上段）：帰口リンク
                            top_txt3 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt4"))
                        { // トップページ（上段）：暗号化リンク
                            top_txt4 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt5"))
                        { // トップページ（上段）：支払方法
                            top_txt5 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt6"))
                        { // トップページ（上段）：商品要請
                            top_txt6 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt7"))
                        { // トップページ（上段）：テキスト上段
                            // top_txt7 through top_txt14 were reset before parsing, so only lines
                            // present in the file change them.
                            top_txt7 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt8"))
                        { // トップページ（上段）：テキスト上段
                            top_txt8 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt9"))
                        { // トップページ（上段）：テキスト上段
                            top_txt9 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt10"))
                        { // トップページ（上段）：テキスト上段
                            top_txt10 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt11"))
                        { // トップページ（上段）：テキスト上段
                            top_txt11 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt12"))
                        { // トップページ（上段）：テキスト上段
                            top_txt12 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt13"))
                        { // トップページ（上段）：テキスト上段
                            top_txt13 = GetValue(data);
                        }
                        else if (data[0].Equals("top_txt14"))
                        { // トップページ（上段）：テキスト上段
                            top_txt14 = GetValue(data);
                        }
                        else if (data[0].Equals("list_txt1"))
                        { // 携帯小説一覧　1
                            // The list_txt and regist_txt values are not reset first, so without a
                            // matching line they keep the value already in memory.
                            list_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("list_txt2"))
                        { // 携帯小説一覧　2
                            list_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("list_txt3"))
                        { // 携帯小説一覧　3
                            list_txt3 = GetValue(data);
                        }
                        else if (data[0].Equals("pchan_url"))
                        { // ぴったり登録
                            // pchan_url is read through GetValue, so a URL query with '='
                            // survives.
                            pchan_url = GetValue(data);
                        }
                        else if (data[0].Equals("regist_txt1"))
                        { // 携帯小説投稿　1
                            regist_txt1 = GetValue(data);
                        }
                        else if (data[0].Equals("regist_txt2"))
                        { // 携帯小説投稿　2
                            regist_txt2 = GetValue(data);
                        }
                        else if (data[0].Equals("regist_txt3"))
                        { // 携帯小説投稿　3
                            regist_txt3 = GetValue(data);
                        }
                        else if (data[0].Equals("user_mail"))
                        { // 利用者メールアドレス
                            user_mail = GetValue(data);
                        }
                        else if (data[0].Equals("adsense"))
                        { // アドセンス
                            // adsense is not reset before parsing, while adsense2 is. A file
                            // missing adsense therefore keeps the in-memory value.
                            adsense = GetValue(data);
                        }
                        else if (data[0].Equals("adsense2")){
                            adsense2 = GetValue(data);
                        }
                        else if (data[0].Equals("most_top"))
                        { // トップページ最上位
                            // most_top keeps its %%RN%% markers; nothing here turns them back into
                            // line breaks.
                            most_top = GetValue(data);
                        }
                        else if (data[0].Equals("most_last"))
                        { // 最下位メニュー
                            most_last = GetValue(data);
                        }
                        else if (data[0].Equals("top_align"))
                        { // トップページTOP：配置
                            // top_align comes back as the same display text that Save wrote.
                            top_align = GetValue(data);
                        }
                        else if (data[0].Equals("top_title_use"))
                        { // トップページTOP：タイトル使用
                            top_title_use = GetValue(data);
                        }
                        else if (data[0].Equals("top_marq_txt"))
                        { // トップページTOP：マーキーテキスト
                            top_marq_txt = GetValue(data);
                        }
                        else if (data[0].Equals("top_marq_speed"))
                        { // トップページTOP：マーキースピード
                            // The marquee speed stays a string with no numeric check.
                            top_marq_speed = GetValue(data);
                        }
                        else if (data[0].Equals("top_marq_txt_color"))
                        { // トップページTOP：マーキーテキストカラー
                            top_marq_txt_color = GetValue(data);
                        }
                        else if (data[0].Equals("top_marq_bak_color"))
                        { // トップページTOP：マーキー背景カラー
                            top_marq_bak_color = GetValue(data);
                        }
                        else if (data[0].Equals("gaibu_url"))
                        { // 外部アドレス
                            // gaibu_url values come back through GetValue, so an '=' in their
                            // query strings is restored.
                            gaibu_url = GetValue(data);
                        }
                        else if (data[0].Equals("gaibu_url2"))
                        { // 外部アドレス2
                            gaibu_url2 = GetValue(data);
                        }
                        else if (data[0].Equals("contentsPageNum"))
                        { // 携帯コンテンツページ数
                            // contentsPageNum is loaded as text. Whatever reads it must cope with
                            // non-numeric values.
                            contentsPageNum = GetValue(data);
                        }
                        else if (data[0].Equals("next_string"))
                        { // 次へ
                            next_string = GetValue(data);
                        }
                        else if (data[0].Equals("prev_string"))
                        { // 前へ
                            prev_string = GetValue(data);
                        }
                        else if (data[0].Equals("content_next_string"))
                        { // コンテンツ次へ
                            // The content paging labels were reset to their defaults above and are
                            // replaced only when present in the file.
                            content_next_string = GetValue(data);
                        }
                        else if (data[0].Equals("content_prev_string"))
                        { // コンテンツ前へ
                            content_prev_string = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_About"))
                        { // アフィリエイトのテンプレート
                            // Templates come back flattened with %%RN%% markers and are not turned
                            // back into CRLF here. A template loaded from the file and one
                            // restored from its base therefore differ in line-break form.
                            htmlTemp_About = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_FAQ"))
                        { // ＦＡＱのテンプレート
                            // Each template line can be very long. It is still one CR-delimited
                            // entry, so it arrives whole.
                            htmlTemp_FAQ = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_PP"))
                        { // プライバシーのテンプレート
                            htmlTemp_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s4_PP"))
                        { // 追加サブページ４プライバシーのテンプレート
                            // The sub-page templates from four to ten are handled by identical
                            // branches, each keyed by its exact field name.
                            htmlTemp_s4_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s5_PP"))
                        { // 追加サブページ５プライバシーのテンプレート
                            htmlTemp_s5_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s6_PP"))
                        { // 追加サブページ６プライバシーのテンプレート
                            htmlTemp_s6_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s7_PP"))
                        { // 追加サブページ７プライバシーのテンプレート
                            htmlTemp_s7_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s8_PP"))
                        { // 追加サブページ８プライバシーのテンプレート
                            htmlTemp_s8_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s9_PP"))
                        { // 追加サブページ９プライバシーのテンプレート
                            htmlTemp_s9_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_s10_PP"))
                        { // 追加サブページ１０プライバシーのテンプレート
                            htmlTemp_s10_PP = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_detail"))
                        { // 詳細のテンプレート
                            // The detail template holds both the '|' separator and many '=' signs.
                            // GetValue restores it exactly as Save wrote it.
                            htmlTemp_detail = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_top"))
                        { // トップのテンプレート
                            // The top template is usually the longest entry. It arrives as a
                            // single line because Save turned its CRs into markers.
                            htmlTemp_top = GetValue(data);
                        }
                        else if (data[0].Equals("htmlTemp_category"))
                        { // カテゴリページのテンプレート
                            // The category template is matched last among the templates, but
                            // branch order only matters for speed, since each key is distinct.
                            htmlTemp_category = GetValue(data);
                        }
                        else if (data[0].Equals("otoiawase"))
                        { // お問い合わせリンク
                            otoiawase = GetValue(data);
                        }
                        else if (data[0].Equals("rakuten_flg"))
                        { // 楽天広告フラグ
                            rakuten_flg = GetValue(data);
                        }
                        else if (data[0].Equals("rakuten_keyword"))
                        { // 楽天キーワード
                            rakuten_keyword = GetValue(data);
                        }
                        else if (data[0].Equals("amazon_keyword"))
                        { // Amazonキーワード
                            amazon_keyword = GetValue(data);
                        }
                        else if (data[0].Equals("font_size"))
                        { // フォントサイズ
                            // font_size is text and separate from the int fontSize handled above.
                            font_size = GetValue(data);
                        }
                        else if (data[0].Equals("home_url"))
                        { // ホームURL
                            home_url = GetValue(data);
                        }
                        else if (data[0].Equals("temp_mode"))
                        { // テンプレートモード
                            // temp_mode has the default 2 from its initialiser and is not reset,
                            // so only a file line or a direct assignment changes it.
                            temp_mode = GetValue(data);
                        }
                        else if (data[0].Equals("UseCategoryPage"))
                        { // カテゴリーページ使用
                            // UseCategoryPage was reset to 0 first, so it stays 0 when the file
                            // lacks this key.
                            UseCategoryPage = GetValue(data);
                        }
                        else if (data[0].Equals("htaccess"))
                        { // .htaccess
                            htaccess = GetValue(data);
                        }
                        else if (data[0].Equals("google_htmlfile"))
                        { // Google確認用HTMLファイル
                            // google_htmlfile and google_sitemap were reset to empty before
                            // parsing and are read through GetValue.
                            google_htmlfile = GetValue(data);
                        }
                        else if (data[0].Equals("google_sitemap"))
                        { // Googleサイトマップ
                            google_sitemap = GetValue(data);
                        }

                    }
                }

                // 元の復号化したファイルはもういらないので削除
                System.IO.File.Delete(dataPath + @"/param/" + DirName + "_config.ini");

            } else {
                // 設定ファイルがない場合はコンストラクタ初期化
                SiteConfig3 defaults = new SiteConfig3();
                foreach (FieldInfo field in typeof(SiteConfig3).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) field.SetValue(this, field.GetValue(defaults));
            }
        }


        /// <summary>
        /// Copies BaseFile's encrypted settings file under NewFile's name in the same param folder,
        /// without decrypting it. File.Copy with no overwrite flag throws IOException when NewFile
        /// already has a file, and FileNotFoundException when BaseFile has never been saved. The
        /// in-memory fields are untouched; call Load(NewFile) to see the copied settings.
        /// </summary>
        public void FileCopy(string BaseFile,string NewFile)
        {
            // Uses the same path rule as Save and Load, so configPath must end with a separator
            // for the copy to find the file.
            string dataPath = config2.configPath + @"data";

            // ファイルコピー
            System.IO.File.Copy(dataPath + @"/param/" + BaseFile + "_config.ini.enc", dataPath + @"/param/" + NewFile + "_config.ini.enc");

        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void reset()
        {
            // Restores only the fields listed here. Everything else, including colours, window
            // sizes, IDs, fontSize and most site texts, keeps its current value. Load calls this
            // first so that these fields fall back to defaults when the file lacks their keys.
            top_txt7 = "<font color=#FF9900>★</font>ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ<font color=#FF9900>★</font>";
            top_txt8 = "";
            top_txt9 = "";
            top_txt10 = "";
            top_txt11 = "";
            top_txt12 = "";
            top_txt13 = "";
            top_txt14 = "";
            // otoiawase, the paging labels and the other fields below get their defaults again,
            // with the same values as their field initialisers.
            otoiawase = "お問い合わせ";
            adsense2 = "";
            font_size = "";
            home_url = "";
            content_next_string = "次→";
            content_prev_string = "←前";

            // UseCategoryPage returns to 0 and the htaccess and google_ fields return to empty
            // before any file is read.
            UseCategoryPage = "0";
            htaccess = "";
            google_htmlfile = "";
            google_sitemap = "";

            // Replaces the plain initialiser text with the decorated header, so a new instance and
            // a Load without pp_txt1 both show this form.
            pp_txt1 = "<font color=#FF9900>★</font>ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ<font color=#FF9900>★</font>";
            // The long default text is written with CRLF for readability and turned into the
            // stored form by the next two lines.
            pp_txt2 = "【１】ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰについて\r\n\r\n当ｻｲﾄでは、個人情報保護法及びその他の関連法令並びに各ｶﾞｲﾄﾞﾗｲﾝを遵守し、\r\n業務上使用するご利用者様の個人情報について、以下のようにその保護に厳重な注意を払ってまいります。\r\n尚、本規約の定めを基礎に置きながらも、各ｻｰﾋﾞｽの規約により、\r\n本ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰと相違する条項が定められている場合には、\r\n各ｻｰﾋﾞｽの規約が優先的に適用されるものといたします。 \r\n\r\n\r\n【２】個人情報保護の適用範囲\r\n\r\n当ｻｲﾄ上にあるｻｰﾋﾞｽを利用する上で、取得した個人情報は、当ｻｲﾄのﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰに従って管理されます。\r\n但し、当ｻｲﾄから広告や検索ｻｰﾋﾞｽをリンクして到達したｳｪﾌﾞｻｲﾄを利用した結果、\r\n残された個人情報については、直接管理することができない為、個人情報保護の適用範囲外といたします。\r\nなお、個人情報とは、以下のような内容を指します。\r\n\r\n・お名前、ﾒｰﾙｱﾄﾞﾚｽなど\r\n\r\n\r\n【３】個人情報の利用目的\r\n\r\n当ｻｲﾄが提供するWeb上の様々なｺﾝﾃﾝﾂやｻｰﾋﾞｽを通じて取得した個人情報は、次の目的の為に利用させていただきます。\r\n\r\n・当ｻｲﾄの利便性を向上させるｻｰﾋﾞｽおよびｼｽﾃﾑの運営\r\n・当ｻｲﾄの新商品・ｻｰﾋﾞｽ・ｷｬﾝﾍﾟｰﾝ・ご利用者様ﾌﾟﾚｾﾞﾝﾄなどのご紹介\r\n・公告、ﾒﾝﾃﾅﾝｽ、重要なお知らせなどのご案内\r\n・ご利用者様にとって有用と思われる当ｻｲﾄ提携先の商品・ｻｰﾋﾞｽをご紹介するためのﾒｰﾙﾏｶﾞｼﾞﾝ・ﾀﾞｲﾚｸﾄﾒｰﾙ・FAXの配信・発送\r\n・当ｻｲﾄの商品・ｻｰﾋﾞｽをご利用・ご購入いただいた際の商品・ｻｰﾋﾞｽの提供および発送に関わる業務\r\n・当ｻｲﾄならびに当ｻｲﾄ提携先の商品・ｻｰﾋﾞｽのためのﾏｰｹﾃｨﾝｸﾞ活動\r\n\r\nなお、ご利用者様からの申し出があった場合は、ご本人様であることを確認のうえ、ご利用者様の個人情報の修正・変更、利用停止を致します。\r\n\r\n\r\n【４】個人情報の取得方法\r\n\r\n当ｻｲﾄは、個人情報の入手を適法かつ公正な手段によって行い、\r\nご本人の意思に反する不正な方法により入手致しません。\r\nそのために、個人情報の収集、利用目的については、ご本人の同意を頂くか、\r\n提供するｻｲﾄ上に必要事項を告知いたします。\r\n\r\n\r\n【５】ご利用者様の個人情報の第三者提供\r\n\r\n当ｻｲﾄは、ご利用者様の事前承認なく、ご利用者様の個人情報を第三者に開示・提供することはありません。\r\n第三者との間での共同利用や業務委託先に個人情報を提供する場合は、\r\n別途、提供先について調査し、守秘義務契約など必要な契約を締結し、個人情報の適切な処理・管理を行います。\r\n\r\n\r\n【６】個人情報の開示\r\n\r\n当ｻｲﾄでは、下記の場合を除き個人情報を開示することはありません。\r\n\r\n・集計および分析等により得られたものを、個人を識別または特定できない態様にて提携先等第三者に開示または提供する場合\r\n・任意に「利用者」等の同意を得た上で個人情報を開示または利用する場合\r\n・裁判所の発する令状その他裁判所の決定、命令または法令に基づき開示する場合\r\n・検察・警察・監督官庁からの適法・適式な手順により情報の照会があった場合\r\n・ﾌﾟﾛﾊﾞｲﾀﾞｰ責任法（正称：特定電気通信役務提供者の損害賠償責任の制限及び発信者情報の開示に関する法律）第4条に該当する請求があった場合 ";
            // Applies the same flattening that Save uses on templates: each CR becomes %%RN%% and
            // each LF is dropped. A blank line written as CRLF CRLF becomes %%RN%%%%RN%%.
            pp_txt2 = pp_txt2.Replace("\r", "%%RN%%");
            pp_txt2 = pp_txt2.Replace("\n", "");

            // pp_s4_txt1 is emptied. The next lines flatten pp_s4_txt2 in place, and that field is
            // emptied at the end of the method.
            pp_s4_txt1 = "";
            pp_s4_txt2 = pp_s4_txt2.Replace("\r", "%%RN%%");
            pp_s4_txt2 = pp_s4_txt2.Replace("\n", "");

            // pp_s5_txt1 is emptied, and pp_s5_txt2 is flattened in the same way before it too is
            // emptied below.
            pp_s5_txt1 = "";
            pp_s5_txt2 = pp_s5_txt2.Replace("\r", "%%RN%%");
            pp_s5_txt2 = pp_s5_txt2.Replace("\n", "");


            // Both extra sub-page bodies end empty, whatever the Replace calls above produced. A
            // Load whose file has no pp_s4_txt2 or pp_s5_txt2 line therefore leaves them blank.
            pp_s5_txt2 = "";
            pp_s4_txt2 = "";
        }
    }
}
