/*
 * Builds a whole site from three templates in siteConfig (article, category and top page), filling
 * them with shared fragments made from siteConfig and the form's controls. The articles from
 * manager.GetMTDataArray are then walked in order. Each article yields an article page, runs of
 * same-category articles become category pages of at most catekazu links, and links to those pages
 * fill numbered index pages of topkazu entries. Custom file names pass through two Hashtables via
 * PutH and GetH, and every page goes to CreateHtml with the mode. Only mode 1 with
 * config.htmlcreate_flg "0" embeds live scripts; every other case gets escaped placeholders.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.VisualBasic;

namespace WebBrowser
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// ホームページを作成します
		/// </summary>
		private void CreateHtml_LIST2(int mode) {

			//.htaccessファイルを作成する
			SetHtaccess(mode);

			// Everything below runs inside one try. Any exception jumps to the MessageBox at the
			// end and skips every later page, including a NullReferenceException from a combo box
			// with no selected item. Pages already passed to CreateHtml are left as they are.
			try {
				//広告コード
				string adsense = siteConfig.adsense;
				string adsense2 = siteConfig.adsense2;
				//サイト情報
				string bgcolor = siteConfig.color_bgcolor;
				string textcolor = siteConfig.color_text;
				string linkcolor = siteConfig.color_link;
				string alinkcolor = siteConfig.color_alink;
				string vlinkcolor = siteConfig.color_vlink;

				//サイトの色の設定
				if("".Equals(bgcolor)) {
					// An empty colour setting gets a fixed default before substitution; any other
					// value is used verbatim.
					bgcolor = "#ffffff";
				}
				if("".Equals(textcolor)) {
					textcolor = "#000000";
				}
				if("".Equals(linkcolor)) {
					linkcolor = "#0000FF";
				}
				if("".Equals(alinkcolor)) {
					alinkcolor = "#FF0000";
				}
				if("".Equals(vlinkcolor)) {
					vlinkcolor = "#551A8B";
				}

				//コンテンツページのテンプレートを取得する
				string baseContents = siteConfig.htmlTemp_detail.Replace("%%RN%%","\r\n");

				//サイトタイトルを取得する
				string sitettl = siteConfig.title;
				// This lazy, single-line pattern deletes every tag, even one spread over several
				// lines, so "<b>Shop</b> Top" becomes "Shop Top". The same Regex is reused later
				// for category names and article titles that go into <title>.
				Regex reg_get_title2 = new Regex("<.*?>",RegexOptions.Singleline);
				sitettl = reg_get_title2.Replace(sitettl,"");

				//コンテンツページのテンプレートを設定する
				baseContents = baseContents.Replace("<%サイトタイトル%>",sitettl);
				baseContents = baseContents.Replace("<%bgcolor%>",bgcolor);
				baseContents = baseContents.Replace("<%textcolor%>",textcolor);
				baseContents = baseContents.Replace("<%linkcolor%>",linkcolor);
				baseContents = baseContents.Replace("<%alinkcolor%>",alinkcolor);
				baseContents = baseContents.Replace("<%vlinkcolor%>",vlinkcolor);

				//外部URL記述
				string gaibu_url = "";
				// Only mode 1 with config.htmlcreate_flg "0" gets a PHP snippet, which reads
				// gaibu_url_txt.Text with file_get_contents and echoes the result followed by
				// <br>. Any other mode or flag gets the escaped text &lt;外部URL表示&gt;, which marks
				// the spot in a preview. An empty text box leaves the placeholder blank.
				if(!"".Equals(gaibu_url_txt.Text) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					gaibu_url = "<?php\r\n";
					gaibu_url = gaibu_url + "   " + "$contents = file_get_contents(\"" + gaibu_url_txt.Text + "\");\r\n";
					gaibu_url += "   " + "echo $contents;\r\n";
					gaibu_url += "   " + "echo \"<br>\";\r\n";
					gaibu_url += "?>\r\n";
				} else if(!"".Equals(gaibu_url_txt.Text)) {
					gaibu_url += "&lt;外部URL表示&gt;<br>\r\n";
				}
				baseContents = baseContents.Replace("<%外部URL%>",gaibu_url);

				//外部URL2
				string gaibu_url2 = "";
				// This follows the same rule as the block above for the second text box, with its
				// own PHP variable $contents2 and its own placeholder text.
				if(!"".Equals(gaibu_url2_txt.Text) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					gaibu_url2 = "<?php\r\n";
					gaibu_url2 = gaibu_url2 + "   " + "$contents2 = file_get_contents(\"" + gaibu_url2_txt.Text + "\");\r\n";
					gaibu_url2 += "   " + "echo $contents2;\r\n";
					gaibu_url2 += "   " + "echo \"<br>\";\r\n";
					gaibu_url2 += "?>\r\n";
				} else if(!"".Equals(gaibu_url2_txt.Text)) {
					gaibu_url2 += "&lt;外部URL2表示&gt;<br>\r\n";
				}
				baseContents = baseContents.Replace("<%外部URL2%>",gaibu_url2);

				//最上位記述
				string mostTop = "";
				if(!"".Equals(siteConfig.most_top)) {
					// The %%RN%% markers stored in the setting become CRLF before GetHTMLConvert
					// runs, and a <br> follows the block. An empty setting yields nothing, not
					// even the <br>.
					mostTop = GetHTMLConvert(siteConfig.most_top.Replace("%%RN%%","\r\n")) + "<br>\r\n";
				}
				baseContents = baseContents.Replace("<%最上位%>",mostTop);

				//広告記述(上段)
				string ad_top = "";
				// In the live variant, %%RN%% is turned into CRLF inside adsense itself, so later
				// uses of adsense see the converted text. Outside mode 1, or when htmlcreate_flg
				// is not "0", the escaped placeholder is used instead.
				if(!"".Equals(adsense) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					adsense = adsense.Replace("%%RN%%","\r\n");
					ad_top = ad_top + adsense + "\r\n";
					ad_top += "<br>\r\n";
				} else if(!"".Equals(adsense)) {
					ad_top += "&lt;ｱﾄﾞｾﾝｽ表示&gt;<br>\r\n";
				}
				baseContents = baseContents.Replace("<%アドセンス(上段)%>",ad_top);

				//サイトタイトル記述
				string title = "";
				// The title line appears only when top_title_use is exactly "使用する". Unlike
				// sitettl, it keeps any HTML tags from siteConfig.title, so markup in the title is
				// rendered in the page body.
				if(!"".Equals(siteConfig.title) && siteConfig.top_title_use.Equals("使用する")) {
					title = siteConfig.title + "<br>\r\n";
				}
				baseContents = baseContents.Replace("<%タイトル%>",title);

				//罫線記述
				string hrString = "";
				string hrSizeAttr = "";
				string hrWidthAttr = "";
	            // Size and width come from the combo boxes, and the entry "指定しない" leaves that
	            // attribute out. The selected entry's text is inserted unquoted.
	            string hrsize = hrSize_cmb.SelectedItem.ToString();
				if(!"指定しない".Equals(hrsize)) {
					hrSizeAttr = "size=" + hrsize;
				}
				string hrwidth = hrWidth_cmb.SelectedItem.ToString();
				if(!"指定しない".Equals(hrwidth)) {
					hrWidthAttr = "width=" + hrwidth;
				}

				// When a colour is set, the other attributes follow it: colour #999999, size 2 and
				// width 80% give <hr color=#999999 size=2 width=80%>. With no colour and both
				// combos on "指定しない", the result is a bare <hr>.
				if(!"".Equals(siteConfig.color_hr)) {
					string hr2_ = "";
					if(!"".Equals(hrSizeAttr)) {
						hr2_ = hr2_ + " " + hrSizeAttr;
					}
					if(!"".Equals(hrWidthAttr)) {
						hr2_ = hr2_ + " " + hrWidthAttr;
					}
					hrString = hrString + "<hr color=" + siteConfig.color_hr + hr2_ + ">\r\n";
				} else {
					string hr_ = "";
					if(!"".Equals(hrSizeAttr)) {
						hr_ = hr_ + " " + hrSizeAttr;
					}
					if(!"".Equals(hrWidthAttr)) {
						hr_ = hr_ + " " + hrWidthAttr;
					}
					hrString = "<hr" + hr_ + ">\r\n";
				}
				baseContents = baseContents.Replace("<%罫線%>",hrString);

				//サブページ１記述
				baseContents = baseContents.Replace("<%○○○とは%>",subpge1Title_txt.Text);
				// The subpage-1 heading goes in as raw text, while its description passes through
				// GetHTMLConvert first.
				baseContents = baseContents.Replace("<%説明%>",GetHTMLConvert(subpge1Info_txt.Text));

				//コピーライト記述
				string copyright = "";
				if(!"".Equals(siteConfig.copyright)) {
					copyright = siteConfig.copyright + "<br>\r\n";
				}
				baseContents = baseContents.Replace("<%コピーライト%>",copyright);

				//問合せ記述
				string toiaw = "";
				// A contact link is built only when mailto is set. otoiawase supplies the link
				// text, or the fixed text お問合せ is used if it is empty; when mailto is empty,
				// otoiawase is ignored.
				if(!"".Equals(siteConfig.mailto)) {
					if(!"".Equals(siteConfig.otoiawase)) {
						toiaw = "<a href=\"mailto:" + siteConfig.mailto + "\">" +  siteConfig.otoiawase + "</a><br>\r\n";
					} else {
						toiaw = "<a href=\"mailto:" + siteConfig.mailto + "\">お問合せ</a><br>\r\n";
					}
				}
				baseContents = baseContents.Replace("<%お問合せ%>",toiaw);
	
				//最下位記述
				string mostLast = "";
				// The bottom-most text is handled like most_top: %%RN%% becomes CRLF,
				// GetHTMLConvert runs, then a <br> is added.
				if(!"".Equals(siteConfig.most_last)) {
					mostLast = GetHTMLConvert(siteConfig.most_last.Replace("%%RN%%","\r\n")) + "<br>\r\n";
				}
				baseContents = baseContents.Replace("<%最下位%>",mostLast);

				//広告記述
				string ad_down = "";
				// The lower ad block follows the same rule as the upper one, but reads adsense2.
				if(!"".Equals(adsense2) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					adsense2 = adsense2.Replace("%%RN%%","\r\n");
					ad_down = ad_down + adsense2 + "\r\n";
					ad_down += "<br>\r\n";
				} else if(!"".Equals(adsense2)) {
					ad_down += "&lt;ｱﾄﾞｾﾝｽ表示&gt;<br>\r\n";
				}
				baseContents = baseContents.Replace("<%アドセンス(下段)%>",ad_down);

				//楽天広告記述
				bool isRakuten = false;//使用されたかどうか
				string rakuten = "";
				// The radio buttons choose which ScriptCode generator runs. radioButton1 uses
				// GetRakutenDynamicString, radioButton4 uses GetNinkiRakutenString, and
				// radioButton2 uses GetRakutenString, which also needs rakuten_keyword_txt. Each
				// live variant is preceded by GetXMLString and sets isRakuten. The last three
				// branches give the placeholder for the same choices when the mode or flag rules
				// out live code. With an ID missing or no matching radio choice, the block stays
				// empty.
				if(!"".Equals(rakuten_affiID_txt.Text) && !"".Equals(rakuten_devID_txt.Text) && radioButton1.Checked && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					rakuten = rakuten + new ScriptCode().GetXMLString() + "\r\n\r\n";
					rakuten = rakuten + new ScriptCode().GetRakutenDynamicString(rakuten_devID_txt.Text,rakuten_affiID_txt.Text,rakuten_textEncode_cmb.SelectedItem.ToString());
					rakuten += "<br>\r\n";
					isRakuten = true;
				} else if(!"".Equals(rakuten_affiID_txt.Text) && !"".Equals(rakuten_devID_txt.Text) && radioButton4.Checked && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					rakuten = rakuten + new ScriptCode().GetXMLString() + "\r\n\r\n";
					rakuten = rakuten + new ScriptCode().GetNinkiRakutenString(rakuten_devID_txt.Text,rakuten_affiID_txt.Text,rakuten_textEncode_cmb.SelectedItem.ToString());
					rakuten += "<br>\r\n";
					isRakuten = true;
				} else if(!"".Equals(rakuten_affiID_txt.Text) && !"".Equals(rakuten_devID_txt.Text) && !"".Equals(rakuten_keyword_txt.Text) && radioButton2.Checked && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					rakuten = rakuten + new ScriptCode().GetXMLString() + "\r\n\r\n";
					rakuten = rakuten + new ScriptCode().GetRakutenString(rakuten_devID_txt.Text,rakuten_affiID_txt.Text,rakuten_keyword_txt.Text,rakuten_textEncode_cmb.SelectedItem.ToString());
					rakuten += "<br>\r\n";
					isRakuten = true;
				} else if(!"".Equals(rakuten_affiID_txt.Text) && !"".Equals(rakuten_devID_txt.Text) && radioButton1.Checked) {
					rakuten += "&lt;楽天広告表示&gt;<br>\r\n";
				} else if(!"".Equals(rakuten_affiID_txt.Text) && !"".Equals(rakuten_devID_txt.Text) && radioButton4.Checked) {
					rakuten += "&lt;楽天広告表示&gt;<br>\r\n";
				} else if(!"".Equals(rakuten_affiID_txt.Text) && !"".Equals(rakuten_devID_txt.Text) && !"".Equals(rakuten_keyword_txt.Text) && radioButton2.Checked) {
					rakuten += "&lt;楽天広告表示&gt;<br>\r\n";
				}

				baseContents = baseContents.Replace("<%楽天広告%>",rakuten);

				//アマゾン広告記述
				string amazon = "";
				// All four amazon_ text boxes must be filled. GetXMLString output is prepended
				// only when the rakuten_ block has not already added it, so a page carries that
				// string at most once.
				if(!"".Equals(amazon_keyword_txt.Text) && !"".Equals(amazon_asoID_txt.Text) && !"".Equals(amazon_sakey_txt.Text) && !"".Equals(amazon_acsID_txt.Text)  && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					if(!isRakuten) {//楽天広告の記述がされていなければ
						amazon = amazon + new ScriptCode().GetXMLString() + "\r\n\r\n";
					}
					amazon = amazon + new ScriptCode().GetAmazonString(amazon_acsID_txt.Text,amazon_asoID_txt.Text,amazon_sakey_txt.Text,amazon_keyword_txt.Text,amazon_textEncode_cmb.SelectedItem.ToString());
					amazon += "<br>\r\n";
				} else if(!"".Equals(amazon_keyword_txt.Text) && !"".Equals(amazon_asoID_txt.Text) && !"".Equals(amazon_sakey_txt.Text) && !"".Equals(amazon_acsID_txt.Text)) {
					amazon += "&lt;アマゾン広告表示&gt;<br>\r\n";
				}
				baseContents = baseContents.Replace("<%アマゾン広告%>",amazon);

				//フォントの大きさ
				string fSize = fontSize_cmb.SelectedItem.ToString();
				// A size other than "指定しない" wraps the marked region in <font size=N> and </font>;
				// otherwise both markers vanish. Both markers are always replaced together, so no
				// unmatched tag is left.
				if(!"指定しない".Equals(fSize)) {
					baseContents = baseContents.Replace("<%フォントサイズ開始%>", "<font size=" + fSize + ">");
					baseContents = baseContents.Replace("<%フォントサイズ終了%>", "</font>");
				} else {
					baseContents = baseContents.Replace("<%フォントサイズ開始%>", "");
					baseContents = baseContents.Replace("<%フォントサイズ終了%>", "");
				}

				//カテゴリページのテンプレートを取得する
				string baseCategory = siteConfig.htmlTemp_category.Replace("%%RN%%","\r\n");

				//カテゴリページのテンプレートを設定する
				baseCategory = baseCategory.Replace("<%サイトタイトル%>",sitettl);
				// The category template gets the same fragments as the article template, plus the
				// site-wide keywords and description; article pages get per-article values later
				// in the loop instead. <%コンテンツ%>, the category title and the navigation
				// placeholders stay open until each category page is written.
				baseCategory = baseCategory.Replace("<%keywords%>",siteConfig.keywords);
				baseCategory = baseCategory.Replace("<%description%>",siteConfig.description);
				baseCategory = baseCategory.Replace("<%bgcolor%>",bgcolor);
				baseCategory = baseCategory.Replace("<%textcolor%>",textcolor);
				baseCategory = baseCategory.Replace("<%linkcolor%>",linkcolor);
				baseCategory = baseCategory.Replace("<%alinkcolor%>",alinkcolor);
				baseCategory = baseCategory.Replace("<%vlinkcolor%>",vlinkcolor);
				baseCategory = baseCategory.Replace("<%外部URL%>",gaibu_url);
				baseCategory = baseCategory.Replace("<%外部URL2%>",gaibu_url2);
				baseCategory = baseCategory.Replace("<%最上位%>",mostTop);
				baseCategory = baseCategory.Replace("<%アドセンス(上段)%>",ad_top);
				baseCategory = baseCategory.Replace("<%タイトル%>",title);
				baseCategory = baseCategory.Replace("<%罫線%>",hrString);
				baseCategory = baseCategory.Replace("<%○○○とは%>",subpge1Title_txt.Text);
				baseCategory = baseCategory.Replace("<%説明%>",GetHTMLConvert(subpge1Info_txt.Text));
				baseCategory = baseCategory.Replace("<%コピーライト%>",copyright);
				baseCategory = baseCategory.Replace("<%お問合せ%>",toiaw);
				baseCategory = baseCategory.Replace("<%最下位%>",mostLast);
				baseCategory = baseCategory.Replace("<%アドセンス(下段)%>",ad_down);
				baseCategory = baseCategory.Replace("<%楽天広告%>",rakuten);
				baseCategory = baseCategory.Replace("<%アマゾン広告%>",amazon);
				if(!"指定しない".Equals(fSize)) {
					baseCategory = baseCategory.Replace("<%フォントサイズ開始%>", "<font size=" + fSize + ">");
					baseCategory = baseCategory.Replace("<%フォントサイズ終了%>", "</font>");
				} else {
					baseCategory = baseCategory.Replace("<%フォントサイズ開始%>", "");
					baseCategory = baseCategory.Replace("<%フォントサイズ終了%>", "");
				}

				//トップページのテンプレートを取得する
				string baseTop = siteConfig.htmlTemp_top.Replace("%%RN%%","\r\n");

				//トップページのテンプレートを設定する
				baseTop = baseTop.Replace("<%サイトタイトル%>",sitettl);
				// The top-page template is filled the same way. The fragments below are rebuilt
				// from the same settings and controls, so their text matches what the other two
				// templates received.
				baseTop = baseTop.Replace("<%keywords%>",siteConfig.keywords);
				baseTop = baseTop.Replace("<%description%>",siteConfig.description);
				baseTop = baseTop.Replace("<%bgcolor%>",bgcolor);
				baseTop = baseTop.Replace("<%textcolor%>",textcolor);
				baseTop = baseTop.Replace("<%linkcolor%>",linkcolor);
				baseTop = baseTop.Replace("<%alinkcolor%>",alinkcolor);
				baseTop = baseTop.Replace("<%vlinkcolor%>",vlinkcolor);

				//外部URL記述
				gaibu_url = "";
				if(!"".Equals(gaibu_url_txt.Text) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					gaibu_url = "<?php\r\n";
					gaibu_url = gaibu_url + "   " + "$contents = file_get_contents(\"" + gaibu_url_txt.Text + "\");\r\n";
					gaibu_url += "   " + "echo $contents;\r\n";
					gaibu_url += "   " + "echo \"<br>\";\r\n";
					gaibu_url += "?>\r\n";
				} else if(!"".Equals(gaibu_url_txt.Text)) {
					gaibu_url += "&lt;外部URL表示&gt;<br>\r\n";
				}
				baseTop = baseTop.Replace("<%外部URL%>",gaibu_url);

				//外部URL2
				gaibu_url2 = "";
				if(!"".Equals(gaibu_url2_txt.Text) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					gaibu_url2 = "<?php\r\n";
					gaibu_url2 = gaibu_url2 + "   " + "$contents2 = file_get_contents(\"" + gaibu_url2_txt.Text + "\");\r\n";
					gaibu_url2 += "   " + "echo $contents2;\r\n";
					gaibu_url2 += "   " + "echo \"<br>\";\r\n";
					gaibu_url2 += "?>\r\n";
				} else if(!"".Equals(gaibu_url2_txt.Text)) {
					gaibu_url2 += "&lt;外部URL2表示&gt;<br>\r\n";
				}
				baseTop = baseTop.Replace("<%外部URL2%>",gaibu_url2);

				//最上位記述
				mostTop = "";
				if(!"".Equals(siteConfig.most_top)) {
					mostTop = GetHTMLConvert(siteConfig.most_top.Replace("%%RN%%","\r\n")) + "<br>\r\n";
				}
				baseTop = baseTop.Replace("<%最上位%>",mostTop);

				//広告記述(上段)
				ad_top = "";
				if(!"".Equals(adsense) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					adsense = adsense.Replace("%%RN%%","\r\n");
					ad_top = ad_top + adsense + "\r\n";
					ad_top += "<br>\r\n";
				} else if(!"".Equals(adsense)) {
					ad_top += "&lt;ｱﾄﾞｾﾝｽ表示&gt;<br>\r\n";
				}
				baseTop = baseTop.Replace("<%アドセンス(上段)%>",ad_top);

				//サイトタイトル記述
				title = "";
				if(!"".Equals(siteConfig.title) && siteConfig.top_title_use.Equals("使用する")) {
					title = siteConfig.title + "<br>\r\n";
				}
				baseTop = baseTop.Replace("<%タイトル%>",title);

				//罫線記述
				hrString = "";
				hrSizeAttr = "";
				hrWidthAttr = "";
				hrsize = hrSize_cmb.SelectedItem.ToString();
				if(!"指定しない".Equals(hrsize)) {
					hrSizeAttr = "size=" + hrsize;
				}
				hrwidth = hrWidth_cmb.SelectedItem.ToString();
				if(!"指定しない".Equals(hrwidth)) {
					hrWidthAttr = "width=" + hrwidth;
				}

				if(!"".Equals(siteConfig.color_hr)) {
					string hr2_ = "";
					if(!"".Equals(hrSizeAttr)) {
						hr2_ = hr2_ + " " + hrSizeAttr;
					}
					if(!"".Equals(hrWidthAttr)) {
						hr2_ = hr2_ + " " + hrWidthAttr;
					}
					hrString = hrString + "<hr color=" + siteConfig.color_hr + hr2_ + ">\r\n";
				} else {
					string hr_ = "";
					if(!"".Equals(hrSizeAttr)) {
						hr_ = hr_ + " " + hrSizeAttr;
					}
					if(!"".Equals(hrWidthAttr)) {
						hr_ = hr_ + " " + hrWidthAttr;
					}
					hrString = "<hr" + hr_ + ">\r\n";
				}
				baseTop = baseTop.Replace("<%罫線%>",hrString);

				//サブページ１記述
				baseTop = baseTop.Replace("<%○○○とは%>",subpge1Title_txt.Text);
				baseTop = baseTop.Replace("<%説明%>",GetHTMLConvert(subpge1Info_txt.Text));

				//コピーライト記述
				copyright = "";
				if(!"".Equals(siteConfig.copyright)) {
					copyright = siteConfig.copyright + "<br>\r\n";
				}
				baseTop = baseTop.Replace("<%コピーライト%>",copyright);

				//問合せ記述
				toiaw = "";
				if(!"".Equals(siteConfig.mailto)) {
					if(!"".Equals(siteConfig.otoiawase)) {
						toiaw = "<a href=\"mailto:" + siteConfig.mailto + "\">" +  siteConfig.otoiawase + "</a><br>\r\n";
					} else {
						toiaw = "<a href=\"mailto:" + siteConfig.mailto + "\">お問合せ</a><br>\r\n";
					}
				}
				baseTop = baseTop.Replace("<%お問合せ%>",toiaw);
	
				//最下位記述
				mostLast = "";
				if(!"".Equals(siteConfig.most_last)) {
					mostLast = GetHTMLConvert(siteConfig.most_last.Replace("%%RN%%","\r\n")) + "<br>\r\n";
				}
				baseTop = baseTop.Replace("<%最下位%>",mostLast);

				//広告記述
				ad_down = "";
				if(!"".Equals(adsense2) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					adsense2 = adsense2.Replace("%%RN%%","\r\n");
					ad_down = ad_down + adsense2 + "\r\n";
					ad_down += "<br>\r\n";
				} else if(!"".Equals(adsense2)) {
					ad_down += "&lt;ｱﾄﾞｾﾝｽ表示&gt;<br>\r\n";
				}
				baseTop = baseTop.Replace("<%アドセンス(下段)%>",ad_down);

				//楽天広告記述
				isRakuten = false;//使用されたかどうか
				rakuten = "";
				if(!"".Equals(rakuten_affiID_txt.Text) && !"".Equals(rakuten_devID_txt.Text) && radioButton1.Checked && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					rakuten = rakuten + new ScriptCode().GetXMLString() + "\r\n\r\n";
					rakuten = rakuten + new ScriptCode().GetRakutenDynamicString(rakuten_devID_txt.Text,rakuten_affiID_txt.Text,rakuten_textEncode_cmb.SelectedItem.ToString());
					rakuten += "<br>\r\n";
					isRakuten = true;
				} else if(!"".Equals(rakuten_affiID_txt.Text) && !"".Equals(rakuten_devID_txt.Text) && radioButton4.Checked && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					rakuten = rakuten + new ScriptCode().GetXMLString() + "\r\n\r\n";
					rakuten = rakuten + new ScriptCode().GetNinkiRakutenString(rakuten_devID_txt.Text,rakuten_affiID_txt.Text,rakuten_textEncode_cmb.SelectedItem.ToString());
					rakuten += "<br>\r\n";
					isRakuten = true;
				} else if(!"".Equals(rakuten_affiID_txt.Text) && !"".Equals(rakuten_devID_txt.Text) && !"".Equals(rakuten_keyword_txt.Text) && radioButton2.Checked && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					rakuten = rakuten + new ScriptCode().GetXMLString() + "\r\n\r\n";
					rakuten = rakuten + new ScriptCode().GetRakutenString(rakuten_devID_txt.Text,rakuten_affiID_txt.Text,rakuten_keyword_txt.Text,rakuten_textEncode_cmb.SelectedItem.ToString());
					rakuten += "<br>\r\n";
					isRakuten = true;
				} else if(!"".Equals(rakuten_affiID_txt.Text) && !"".Equals(rakuten_devID_txt.Text) && radioButton1.Checked) {
					rakuten += "&lt;楽天広告表示&gt;<br>\r\n";
				} else if(!"".Equals(rakuten_affiID_txt.Text) && !"".Equals(rakuten_devID_txt.Text) && radioButton4.Checked) {
					rakuten += "&lt;楽天広告表示&gt;<br>\r\n";
				} else if(!"".Equals(rakuten_affiID_txt.Text) && !"".Equals(rakuten_devID_txt.Text) && !"".Equals(rakuten_keyword_txt.Text) && radioButton2.Checked) {
					rakuten += "&lt;楽天広告表示&gt;<br>\r\n";
				}

				baseTop = baseTop.Replace("<%楽天広告%>",rakuten);

				//アマゾン広告記述
				amazon = "";
				if(!"".Equals(amazon_keyword_txt.Text) && !"".Equals(amazon_asoID_txt.Text) && !"".Equals(amazon_sakey_txt.Text) && !"".Equals(amazon_acsID_txt.Text)  && mode == 1 && config.htmlcreate_flg.Equals("0")) {
					if(!isRakuten) {//楽天広告の記述がされていなければ
						amazon = amazon + new ScriptCode().GetXMLString() + "\r\n\r\n";
					}
					amazon = amazon + new ScriptCode().GetAmazonString(amazon_acsID_txt.Text,amazon_asoID_txt.Text,amazon_sakey_txt.Text,amazon_keyword_txt.Text,amazon_textEncode_cmb.SelectedItem.ToString());
					amazon += "<br>\r\n";
				} else if(!"".Equals(amazon_keyword_txt.Text) && !"".Equals(amazon_asoID_txt.Text) && !"".Equals(amazon_sakey_txt.Text) && !"".Equals(amazon_acsID_txt.Text)) {
					amazon += "&lt;アマゾン広告表示&gt;<br>\r\n";
				}
				baseTop = baseTop.Replace("<%アマゾン広告%>",amazon);

				//フォントの大きさ
				fSize = fontSize_cmb.SelectedItem.ToString();
				if(!"指定しない".Equals(fSize)) {
					baseTop = baseTop.Replace("<%フォントサイズ開始%>", "<font size=" + fSize + ">");
					baseTop = baseTop.Replace("<%フォントサイズ終了%>", "</font>");
				} else {
					baseTop = baseTop.Replace("<%フォントサイズ開始%>", "");
					baseTop = baseTop.Replace("<%フォントサイズ終了%>", "");
				}

				//２ページ目以降のテンプレートを設定する
				string baseTop_2 = baseTop;

				//マーキー記述
				if(!"".Equals(top_marq_txt.Text) && !"".Equals(top_mark_txt_color.Text) && !"".Equals(top_mark_bak_color.Text)) {
					//スクロール速度記述
					string mark_speed = MarqSpeedCmb.SelectedItem.ToString();

					// The marquee needs all three text boxes, and scrollDelay takes the speed
					// combo's text. baseTop_2 was copied from baseTop before this point, so only
					// the first index page can carry the marquee, and later steps substitute each
					// copy separately.
					string mark = "<Marquee  scrollDelay=" + mark_speed + " loop=INFINITE Bgcolor=" + top_mark_bak_color.Text + ">\r\n";
					mark = mark + "<font color=" + top_mark_txt_color.Text + ">" + top_marq_txt.Text + "</font>\r\n";

					mark += "</Marquee>\r\n";

					baseTop = baseTop.Replace("<%マーキー%>",mark);
				}
				//マーキーが設定されていない場合は削除する
				baseTop = baseTop.Replace("<%マーキー%>","");

				//2ページ以降のテンプレートにマーキーは設定しない
				baseTop_2 = baseTop_2.Replace("<%マーキー%>","");

				//トップ画像記述
				try {
					// Only the file name after the last separator is used. The image is always
					// linked as "image/<name>", relative to the top page.
					if(!"".Equals(topimage_txt.Text)) {
						string t_img_name2 = Path.GetFileName(topimage_txt.Text);
						string topGazou = "<img src=\"image/" + t_img_name2 + "\" border=\"0\"";
						// Alt text is added only when the site title is non-empty and
						// config.imgalt_flg is "1"; sitettl is already free of tags.
						if(!"".Equals(sitettl) && "1".Equals(config.imgalt_flg)) {
							topGazou = topGazou + " alt=\"" + sitettl + "\"";
						}
						topGazou += "><br>\r\n";

						// The image tag is used when the path in the text box exists. Failing
						// that, mode 1 looks for the copied file under saveDir/hp/DirName/image,
						// or under config.SaveHPDir/DirName/image when SaveHPDir is set, and any
						// other mode looks under saveDir/prev/DirName/image. If no file is found,
						// or a path call throws, the empty catch leaves the placeholder for the
						// cleanup below.
						if(File.Exists(topimage_txt.Text)) {
							baseTop = baseTop.Replace("<%トップ画像%>",topGazou);
						} else if(mode == 1) {//HP作成時
							if(config.SaveHPDir.Equals("")) {
								if(File.Exists(saveDir +"/hp/" + DirName + "/image/" + t_img_name2)) {
									baseTop = baseTop.Replace("<%トップ画像%>",topGazou);
								}
							} else {
								if(File.Exists(config.SaveHPDir + "/" + DirName + "/image/" + t_img_name2)) {
									baseTop = baseTop.Replace("<%トップ画像%>",topGazou);
								}
							}
						} else {//プレビュー作成時
							if(File.Exists(saveDir +"/prev/" + DirName + "/image/" + t_img_name2)) {
								baseTop = baseTop.Replace("<%トップ画像%>",topGazou);
							}
						}
					}
				} catch (Exception) {
				}
				// This clears the placeholder whenever no image was placed; later index pages
				// never show the top image.
				baseTop = baseTop.Replace("<%トップ画像%>","");
				baseTop_2 = baseTop_2.Replace("<%トップ画像%>","");

				//配置記述
				string haichi = AlignCmb.SelectedItem.ToString();
				// Any entry other than the two tested texts maps to left.
				string align = "left";
				if("真ん中寄せ".Equals(haichi)) {
					align = "center";
				} else if("右寄せ".Equals(haichi)) {
					align = "right";
				}
				baseTop = baseTop.Replace("<%配置%>",align);
				baseTop_2 = baseTop_2.Replace("<%配置%>",align);

				//フリーテキスト記述
				string top_text1 = "";
				// The upper free text appears on the first index page only; later pages get an
				// empty string.
				if(!"".Equals(top_txt1.Text)) {
					top_text1 = GetHTMLConvert(top_txt1.Text) + "<br>\r\n";
				}
				baseTop = baseTop.Replace("<%フリーテキスト(上段)%>",top_text1);
				baseTop_2 = baseTop_2.Replace("<%フリーテキスト(上段)%>","");

				//サイト説明リンク
				string top_text2 = "";
				// The file name is subpageFileName plus "1.php" unless subpage1FileName overrides
				// it: subpageFileName "page" gives page1.php, and subpage1FileName "about" gives
				// about.php. With createDir_flg "1", the link goes under subpageDirName. The same
				// anchor fills both <%サイト説明リンク%> and <%サブページ１リンク%>, and only the first index page
				// shows it.
				if(!"".Equals(top_txt2.Text)) {
					string syt_link = siteConfig.subpageFileName + "1.php";
					if(!"".Equals(siteConfig.subpage1FileName)) {
						syt_link = siteConfig.subpage1FileName + ".php";
					}

					if("1".Equals(siteConfig.createDir_flg)) {
						top_text2 = "<a href=\"" + siteConfig.subpageDirName + "/" + syt_link + "\">" + top_txt2.Text + "</a><br>";
					} else {
						top_text2 = "<a href=\"" + syt_link + "\">" + top_txt2.Text + "</a><br>";
					}
				}
				baseTop = baseTop.Replace("<%サイト説明リンク%>",top_text2);
				baseTop_2 = baseTop_2.Replace("<%サイト説明リンク%>","");

				baseTop = baseTop.Replace("<%サブページ１リンク%>",top_text2);
				baseTop_2 = baseTop_2.Replace("<%サブページ１リンク%>","");

				//よくある質問
				string top_text3 = "";
				// Subpage 2 follows the same pattern, and its anchor serves both the FAQ
				// placeholder and the subpage-2 placeholder.
				if(!"".Equals(top_txt3.Text)) {
					string faq_link = siteConfig.subpageFileName + "2.php";
					if(!"".Equals(siteConfig.subpage2FileName)) {
						faq_link = siteConfig.subpage2FileName + ".php";
					}

					if("1".Equals(siteConfig.createDir_flg)) {
						top_text3 = "<a href=\"" + siteConfig.subpageDirName + "/" + faq_link + "\">" + top_txt3.Text + "</a><br>";
					} else {
						top_text3 = "<a href=\"" + faq_link + "\">" + top_txt3.Text + "</a><br>";
					}
				}
				baseTop = baseTop.Replace("<%よくある質問リンク%>",top_text3);
				baseTop_2 = baseTop_2.Replace("<%よくある質問リンク%>","");

				baseTop = baseTop.Replace("<%サブページ２リンク%>",top_text3);
				baseTop_2 = baseTop_2.Replace("<%サブページ２リンク%>","");

				//サブページ３リンク
				string top_text7 = "";
				// Subpages 3 to 10 repeat the pattern, each with its own text box, number and
				// override name. The number is appended unpadded, so subpage 10 defaults to
				// subpageFileName plus "10.php".
				if(!"".Equals(top_txt7.Text)) {
					string sb3_link = siteConfig.subpageFileName + "3.php";
					if(!"".Equals(siteConfig.subpage3FileName)) {
						sb3_link = siteConfig.subpage3FileName + ".php";
					}

					if("1".Equals(siteConfig.createDir_flg)) {
						top_text7 = "<a href=\"" + siteConfig.subpageDirName + "/" + sb3_link + "\">" + top_txt7.Text + "</a><br>";
					} else {
						top_text7 = "<a href=\"" + sb3_link + "\">" + top_txt7.Text + "</a><br>";
					}
				}
				baseTop = baseTop.Replace("<%サブページ３リンク%>",top_text7);
				baseTop_2 = baseTop_2.Replace("<%サブページ３リンク%>","");

				//サブページ４リンク
				string top_text8 = "";
				if(!"".Equals(top_txt8.Text)) {
					string sb4_link = siteConfig.subpageFileName + "4.php";
					if(!"".Equals(siteConfig.subpage4FileName)) {
						sb4_link = siteConfig.subpage4FileName + ".php";
					}

					if("1".Equals(siteConfig.createDir_flg)) {
						top_text8 = "<a href=\"" + siteConfig.subpageDirName + "/" + sb4_link + "\">" + top_txt8.Text + "</a><br>";
					} else {
						top_text8 = "<a href=\"" + sb4_link + "\">" + top_txt8.Text + "</a><br>";
					}
				}
				baseTop = baseTop.Replace("<%サブページ４リンク%>",top_text8);
				baseTop_2 = baseTop_2.Replace("<%サブページ４リンク%>","");

				//サブページ５リンク
				string top_text9 = "";
				if(!"".Equals(top_txt9.Text)) {
					string sb5_link = siteConfig.subpageFileName + "5.php";
					if(!"".Equals(siteConfig.subpage5FileName)) {
						sb5_link = siteConfig.subpage5FileName + ".php";
					}

					if("1".Equals(siteConfig.createDir_flg)) {
						top_text9 = "<a href=\"" + siteConfig.subpageDirName + "/" + sb5_link + "\">" + top_txt9.Text + "</a><br>";
					} else {
						top_text9 = "<a href=\"" + sb5_link + "\">" + top_txt9.Text + "</a><br>";
					}
				}
				baseTop = baseTop.Replace("<%サブページ５リンク%>",top_text9);
				baseTop_2 = baseTop_2.Replace("<%サブページ５リンク%>","");

				//サブページ６リンク
				string top_text10 = "";
				if(!"".Equals(top_txt10.Text)) {
					string sb6_link = siteConfig.subpageFileName + "6.php";
					if(!"".Equals(siteConfig.subpage6FileName)) {
						sb6_link = siteConfig.subpage6FileName + ".php";
					}

					if("1".Equals(siteConfig.createDir_flg)) {
						top_text10 = "<a href=\"" + siteConfig.subpageDirName + "/" + sb6_link + "\">" + top_txt10.Text + "</a><br>";
					} else {
						top_text10 = "<a href=\"" + sb6_link + "\">" + top_txt10.Text + "</a><br>";
					}
				}
				baseTop = baseTop.Replace("<%サブページ６リンク%>",top_text10);
				baseTop_2 = baseTop_2.Replace("<%サブページ６リンク%>","");

				//サブページ７リンク
				string top_text11 = "";
				if(!"".Equals(top_txt11.Text)) {
					string sb7_link = siteConfig.subpageFileName + "7.php";
					if(!"".Equals(siteConfig.subpage7FileName)) {
						sb7_link = siteConfig.subpage7FileName + ".php";
					}

					if("1".Equals(siteConfig.createDir_flg)) {
						top_text11 = "<a href=\"" + siteConfig.subpageDirName + "/" + sb7_link + "\">" + top_txt11.Text + "</a><br>";
					} else {
						top_text11 = "<a href=\"" + sb7_link + "\">" + top_txt11.Text + "</a><br>";
					}
				}
				baseTop = baseTop.Replace("<%サブページ７リンク%>",top_text11);
				baseTop_2 = baseTop_2.Replace("<%サブページ７リンク%>","");

				//サブページ８リンク
				string top_text12 = "";
				if(!"".Equals(top_txt12.Text)) {
					string sb8_link = siteConfig.subpageFileName + "8.php";
					if(!"".Equals(siteConfig.subpage8FileName)) {
						sb8_link = siteConfig.subpage8FileName + ".php";
					}

					if("1".Equals(siteConfig.createDir_flg)) {
						top_text12 = "<a href=\"" + siteConfig.subpageDirName + "/" + sb8_link + "\">" + top_txt12.Text + "</a><br>";
					} else {
						top_text12 = "<a href=\"" + sb8_link + "\">" + top_txt12.Text + "</a><br>";
					}
				}
				baseTop = baseTop.Replace("<%サブページ８リンク%>",top_text12);
				baseTop_2 = baseTop_2.Replace("<%サブページ８リンク%>","");

				//サブページ９リンク
				string top_text13 = "";
				if(!"".Equals(top_txt13.Text)) {
					string sb9_link = siteConfig.subpageFileName + "9.php";
					if(!"".Equals(siteConfig.subpage9FileName)) {
						sb9_link = siteConfig.subpage9FileName + ".php";
					}

					if("1".Equals(siteConfig.createDir_flg)) {
						top_text13 = "<a href=\"" + siteConfig.subpageDirName + "/" + sb9_link + "\">" + top_txt13.Text + "</a><br>";
					} else {
						top_text13 = "<a href=\"" + sb9_link + "\">" + top_txt13.Text + "</a><br>";
					}
				}
				baseTop = baseTop.Replace("<%サブページ９リンク%>",top_text13);
				baseTop_2 = baseTop_2.Replace("<%サブページ９リンク%>","");

				//サブページ１０リンク
				string top_text14 = "";
				if(!"".Equals(top_txt14.Text)) {
					string sb10_link = siteConfig.subpageFileName + "10.php";
					if(!"".Equals(siteConfig.subpage10FileName)) {
						sb10_link = siteConfig.subpage10FileName + ".php";
					}

					if("1".Equals(siteConfig.createDir_flg)) {
						top_text14 = "<a href=\"" + siteConfig.subpageDirName + "/" + sb10_link + "\">" + top_txt14.Text + "</a><br>";
					} else {
						top_text14 = "<a href=\"" + sb10_link + "\">" + top_txt14.Text + "</a><br>";
					}
				}
				baseTop = baseTop.Replace("<%サブページ１０リンク%>",top_text14);
				baseTop_2 = baseTop_2.Replace("<%サブページ１０リンク%>","");

				// Unlike the upper free text, the middle and lower free texts appear on every
				// index page.
				string top_text4 = "";
				if(!"".Equals(top_txt4.Text)) {
					top_text4 = GetHTMLConvert(top_txt4.Text) + "<br>\r\n";
				}
				baseTop = baseTop.Replace("<%フリーテキスト(中段)%>",top_text4);
				baseTop_2 = baseTop_2.Replace("<%フリーテキスト(中段)%>",top_text4);

				string top_text6 = "";
				if(!"".Equals(top_txt6.Text)) {
					top_text6 = GetHTMLConvert(top_txt6.Text) + "<br>\r\n";
				}
				baseTop = baseTop.Replace("<%フリーテキスト(下段)%>",top_text6);
				baseTop_2 = baseTop_2.Replace("<%フリーテキスト(下段)%>",top_text6);

				// contents holds the index-page link for the most recent article, with paths from
				// the site root. It becomes the index entry when that article has no category.
				string contents = "";//記事リンク記述
				// contents_temp gathers the article links of the category page being built, with
				// paths relative to the category directory.
				string contents_temp = "";//コンテンツページ
				// cate_disc gathers the entries of the index page being built: category links and
				// category info lines.
				string cate_disc = "";//カテゴリ記述終了時の補完
				// cate_before is the category of the run being gathered; it is empty only until
				// the first article sets it.
				string cate_before = "";//前のカテゴリ
				string cate_info_disc = "";//カテゴリ説明
				// cate_info_before_disc is the category info of the article that started the
				// current run, printed under that run's index link.
				string cate_info_before_disc = "";//カテゴリ説明
				// cate_before_name is the custom file name of the run's first article.
				string cate_before_name = "";//カテゴリページ名
				// bungo counts the category pages written so far; bungo+1 numbers the next one.
				int bungo = 0;//分割ファイル名
				// Inside the loop, cate_bungo advances together with bungo and numbers the
				// hashtable key of the current category page.
				int cate_bungo = 0;//カテゴリファイル名
				// page_bungo numbers the index pages: 0 is index.php and 1 is index01.php.
				int page_bungo = 0;//ファイル名
				// bungo_cnt counts the articles on the current category page and is compared with
				// catekazu.
				int bungo_cnt = 0;//カテゴリページの記事数
				// topkazu is the number of category pages per index page; it stays 5 if the
				// setting cannot be parsed.
				int topkazu = 5;//トップカテゴリの記事数
				// catekazu limits the links per category page and also defaults to 5.
				int catekazu = 5;//カテゴリページに表示する件数
				// catecnt counts the category pages flushed since the last index page, whether or
				// not each one added an index link.
				int catecnt = 0;//トップページに出力していないカテゴリ数
				// cateArr lists the categories already flushed during the current run; it is used
				// when IsCategorySame is checked.
				ArrayList cateArr = new ArrayList();

				//トップの表示する記事数を決める
				try {
					// A current combo choice is written back into siteConfig before parsing, so
					// the setting changes as a side effect. A non-numeric value makes
					// Convert.ToInt32 throw, and the empty catch keeps the default 5.
					if(contentsPageNumCmb.SelectedIndex >= 0) {
						siteConfig.contentsPageNum = contentsPageNumCmb.SelectedItem.ToString();
					}
					topkazu = Convert.ToInt32(siteConfig.contentsPageNum);
				} catch (Exception) {
				}
				try {
					// The category-page size follows the same rule, writing back to
					// siteConfig.categoryPageNum.
					if(categoryPageNumCmb.SelectedIndex >= 0) {
						siteConfig.categoryPageNum = categoryPageNumCmb.SelectedItem.ToString();
					}
					catekazu = Convert.ToInt32(siteConfig.categoryPageNum);
				} catch (Exception) {
				}

				// Articles are processed in array order, and categories group only when adjacent.
				// A category that reappears after a different one starts a separate run with its
				// own pages.
				MTData[] arr = manager.GetMTDataArray(DirName);

				// This is the marker prefix for articles without a category. Appending the article
				// index, as in the marker plus "3" for the fourth article, makes each such article
				// its own one-article run. IndexOf on the marker later tells these runs apart from
				// named categories.
				string no_cate = "%&@@%@&@%@@&%";
				Hashtable htseat_contents = new Hashtable();//HT格納用
				Hashtable htseat_cate = new Hashtable();//HT格納用
				//HTMLを作成します
				if(arr != null) {
					for(int i=0;i<arr.Length;i++) {
						string hyoudai = arr[i].GetCategory();
						string kiji_title = arr[i].GetTitle();
						string cont = arr[i].GetBody();
						string keywo = arr[i].GetKeywords();
						string description = arr[i].GetDescription();
						string siteLink = arr[i].GetSiteLink();
						// Category info and the article's title info are trimmed, and each LF gets
						// a <br> before it, so "a\nb" becomes "a<br>\nb".
						cate_info_disc = arr[i].GetCategoryInfo();
						cate_info_disc = cate_info_disc.Trim();
						cate_info_disc = cate_info_disc.Replace("\n","<br>\n");
						string title_info_disc = arr[i].GetTitleInfo();
						title_info_disc = title_info_disc.Trim();
						title_info_disc = title_info_disc.Replace("\n","<br>\n");

						if("".Equals(hyoudai)) {//空のものはないカテゴリとする
							hyoudai = "" + no_cate + i + "";
						}

						// The first article starts the first run. No flush happens at i = 0 unless
						// catekazu is zero or less.
						if("".Equals(cate_before)) {
							cate_before = hyoudai;
							cate_info_before_disc = cate_info_disc;
							cate_before_name = arr[i].GetCategoryFName();
						}

						//カテゴリが切り替わったらカテゴリ記述はクリアする
						if(!hyoudai.Equals(cate_before) || bungo_cnt >= catekazu) {
							// A run is flushed at the start of the article that ends it, on a
							// category change or when the page already has catekazu links, so the
							// flushed page holds only earlier articles. With catekazu 5 and seven
							// articles in one category, the flush at i = 5 writes articles 0 to 4,
							// and the rest go to the page written after the loop. The three-digit
							// number here is bungo+1: 0 gives "001", 41 gives "042" and 99 gives
							// "100".
							string filen1 = "";
							if((bungo+1) < 10)
								filen1 = "00" + (bungo+1);
							else if((bungo+1) < 100)
								filen1 = "0" + (bungo+1);
							else
								filen1 = "" + (bungo+1);
	
							string filen2 = "";
							if((cate_bungo+1) < 10)
								filen2 = "00" + (cate_bungo+1);
							else if((cate_bungo+1) < 100)
								filen2 = "0" + (cate_bungo+1);
							else
								filen2 = "" + (cate_bungo+1);

							// The run's custom page name is registered under categoryFileName plus
							// the number before any link to it is built.
							if(!"".Equals(cate_before_name)) {
								PutH(htseat_cate, siteConfig.categoryFileName + filen2, cate_before_name);
							}
							// With IsCategorySame checked, a category split across several pages
							// gets one index link, to its first page, because later pages of the
							// run find it in cateArr. A run without a category contributes the
							// article link held in contents instead of a category link, with no
							// info line.
							if(IsCategorySame.Checked) {
								if(!cateArr.Contains(cate_before)) {
									if(cate_before.IndexOf(no_cate) >= 0) {//カテゴリがない場合ここを通る(ただし同じカテゴリでもリンクを作りたい場合)
										cate_disc = cate_disc + contents;
									} else {
										if("1".Equals(siteConfig.createDir_flg)) {
											cate_disc = cate_disc + "<a href=\"" + siteConfig.categoryDirName +  "/" + GetH(htseat_cate, siteConfig.categoryFileName + filen2) + ".php\">" + cate_before + "</a><br>\r\n";
										} else {
											cate_disc = cate_disc + "<a href=\"" + GetH(htseat_cate, siteConfig.categoryFileName + filen2) + ".php\">" + cate_before + "</a><br>\r\n";
										}
									
										if(!"".Equals(cate_info_before_disc)) {
											cate_disc = cate_disc + cate_info_before_disc + "<br>\r\n";
										}
									}
								}
							} else {
								// When the box is unchecked, every category page gets its own
								// index link, so a split category is listed once per page.
								if(cate_before.IndexOf(no_cate) >= 0) {//カテゴリがない場合ここを通る(ただし同じカテゴリでもリンクを作りたい場合)
									cate_disc = cate_disc + contents;
								} else {
									if("1".Equals(siteConfig.createDir_flg)) {
										cate_disc = cate_disc + "<a href=\"" + siteConfig.categoryDirName +  "/" + GetH(htseat_cate, siteConfig.categoryFileName + filen2) + ".php\">" + cate_before + "</a><br>\r\n";
									} else {
										cate_disc = cate_disc + "<a href=\"" + GetH(htseat_cate, siteConfig.categoryFileName + filen2) + ".php\">" + cate_before + "</a><br>\r\n";
									}
									
									if(!"".Equals(cate_info_before_disc)) {
										cate_disc = cate_disc + cate_info_before_disc + "<br>\r\n";
									}
								}
							}

							// cateArr is emptied only on a real category change, so it tracks just
							// the pages of the run now ending before cate_before is recorded.
							if(!hyoudai.Equals(cate_before)) {
								cateArr.Clear();
							}
							cateArr.Add(cate_before);

							// The gathered link list becomes the category page body.
							string cate_temp = baseCategory.Replace("<%コンテンツ%>",contents_temp);

							// For <title>, the category name is stripped of tags and trimmed,
							// while the visible heading keeps the raw name.
							string p_title = cate_before;
							p_title = reg_get_title2.Replace(p_title,"");
							p_title = p_title.Trim();

							// A run without a category gets an empty title and heading, so the
							// marker never reaches the output.
							if(cate_before.IndexOf(no_cate) >= 0) {//カテゴリがない場合
								cate_temp = cate_temp.Replace("<title><%カテゴリタイトル%>","<title>");
								cate_temp = cate_temp.Replace("<%カテゴリタイトル%>","");
							} else {
								cate_temp = cate_temp.Replace("<title><%カテゴリタイトル%>","<title>" + p_title);
								cate_temp = cate_temp.Replace("<%カテゴリタイトル%>",cate_before);
							}
							// The previous link points to page number bungo, the page written just
							// before; bungo 1 gives the key suffix "001".
							if(bungo > 0) {
								string page_no = "" + bungo + "";
								if(bungo < 10)
									page_no = "00" + page_no;
								else if(bungo < 100)
									page_no = "0" + page_no;
								cate_temp = cate_temp.Replace("<%カテゴリ前%>","<a href=\"" + GetH(htseat_cate, siteConfig.categoryFileName + page_no) + ".php\">" + category_prev.Text + "</a>");
							}

							// Inside the loop i is below arr.Length, so a next link is always set
							// here. Its number is bungo+2, padded by testing bungo against 8 and
							// 98, so bungo 0 gives "002". The custom name of article i, which
							// opens the next run, is registered for that page now, before the page
							// exists.
							if(i < arr.Length) {
								string page_no = "" + (bungo+2) + "";
								if(bungo < 8)
									page_no = "00" + page_no;
								else if(bungo < 98)
									page_no = "0" + page_no;

								//次カテゴリ名
								string next_cate_name = arr[i].GetCategoryFName();
								if(!"".Equals(next_cate_name)) {
									PutH(htseat_cate, siteConfig.categoryFileName + page_no, next_cate_name);
								}

								cate_temp = cate_temp.Replace("<%カテゴリ次%>","<a href=\"" + GetH(htseat_cate, siteConfig.categoryFileName + page_no) + ".php\">" + category_next.Text + "</a>");
							}
							
							// If both navigation placeholders are still open, they are removed
							// along with the adjacent <br> tags; any single leftover is then
							// removed on its own.
							if(cate_temp.IndexOf("<%カテゴリ前%>") >= 0 && cate_temp.IndexOf("<%カテゴリ次%>") >= 0) {
								cate_temp = cate_temp.Replace("<br><%カテゴリ前%>","");
								cate_temp = cate_temp.Replace("<%カテゴリ次%><br>","");
							}
							cate_temp = cate_temp.Replace("<%カテゴリ前%>","");
							cate_temp = cate_temp.Replace("<%カテゴリ次%>","");
							//ファイルを作成
							if("1".Equals(siteConfig.createDir_flg)) {
								// With createDir_flg "1" the page is placed in categoryDirName, so
								// links to index.php, quoted or not, are rewritten to
								// ../index.php.
								cate_temp = cate_temp.Replace("href=\"index.php\"","href=\"../index.php\"");
								cate_temp = cate_temp.Replace("href=index.php","href=\"../index.php\"");
								CreateHtml(cate_temp, siteConfig.categoryDirName ,GetH(htseat_cate, siteConfig.categoryFileName + filen1) + ".php", mode);
							} else {
								CreateHtml(cate_temp, GetH(htseat_cate, siteConfig.categoryFileName + filen1) + ".php", mode);
							}

							// The counters move to the new run. Article i becomes its first entry,
							// bungo and cate_bungo advance together, catecnt counts the flushed
							// page toward the next index page, and bungo_cnt restarts.
							cate_bungo++;
							cate_before = hyoudai;
							cate_info_before_disc = cate_info_disc;
							cate_before_name = arr[i].GetCategoryFName();
							contents_temp = "";
							bungo++;
							catecnt++;
							bungo_cnt = 0;
						}
						//コンテンツページ作成
						cont = cont.Trim();
						// The body text is trimmed, LF becomes CRLF, and GetHTMLConvert renders
						// it.
						cont = GetHTMLConvert(cont.Replace("\n","\r\n"));
						// The article number is i+1 padded to three digits: i = 0 gives "001" and
						// i = 9 gives "010".
						string filen11 = "" + (i+1) + "";
						if(i < 9)
							filen11 = "00" + filen11;
						else if(i < 99)
							filen11 = "0" + filen11;
						// An article with a custom file name registers it under contentsFileName
						// plus its number.
						if(!"".Equals(arr[i].GetContentsFName())) {
							PutH(htseat_contents, siteConfig.contentsFileName + filen11, arr[i].GetContentsFName());
						}
						//次コンテンツ名
						if(i < arr.Length-1) {
							// The next article's custom name is registered now so the next link
							// built below can resolve before that article is reached. The padding
							// tests i against 8 and 98 because the number is i+2.
							string next_no = "" + (i+2) + "";
							if(i < 8)
								next_no = "00" + next_no;
							else if(i < 98)
								next_no = "0" + next_no;
							string next_content_name = arr[i+1].GetContentsFName();
							if(!"".Equals(next_content_name)) {
								PutH(htseat_contents, siteConfig.contentsFileName + next_no, next_content_name);
							}
						}

						// contents gets the link as seen from the site root, prefixed with
						// top_txt5, plus any title info. When the article has a siteLink,
						// SiteLinkHashtable maps it to this page's path, and a later article with
						// the same siteLink replaces the entry.
						if("1".Equals(siteConfig.createDir_flg)) {
							contents = top_txt5.Text + "<a href=\"" + siteConfig.categoryDirName +  "/" + siteConfig.contentsDirName + "/"  + GetH(htseat_contents, siteConfig.contentsFileName + filen11) + ".php\">" + kiji_title + "</a><br>\r\n";
							if(!"".Equals(title_info_disc)) {
								contents = contents + title_info_disc + "<br>\r\n";
							}
							if(!"".Equals(siteLink)) {
								if(SiteLinkHashtable.ContainsKey(siteLink)) {
									SiteLinkHashtable.Remove(siteLink);
								}
								SiteLinkHashtable[siteLink] = siteConfig.categoryDirName +  "/" + siteConfig.contentsDirName + "/" + GetH(htseat_contents, siteConfig.contentsFileName + filen11) + ".php";
							}
						} else {
							contents = top_txt5.Text + "<a href=\"" + GetH(htseat_contents, siteConfig.contentsFileName + filen11) + ".php\">" + kiji_title + "</a><br>\r\n";
							if(!"".Equals(title_info_disc)) {
								contents = contents + title_info_disc + "<br>\r\n";
							}
							if(!"".Equals(siteLink)) {
								if(SiteLinkHashtable.ContainsKey(siteLink)) {
									SiteLinkHashtable.Remove(siteLink);
								}
								SiteLinkHashtable[siteLink] = GetH(htseat_contents, siteConfig.contentsFileName + filen11) + ".php";
							}
						}
						// contents_temp gets the same link relative to the category page, which
						// already sits in categoryDirName when createDir_flg is "1".
						if("1".Equals(siteConfig.createDir_flg)) {
							contents_temp = contents_temp + top_txt5.Text + "<a href=\"" + siteConfig.contentsDirName + "/"  + GetH(htseat_contents, siteConfig.contentsFileName + filen11) + ".php\">" + kiji_title + "</a><br>\r\n";
							if(!"".Equals(title_info_disc)) {
								contents_temp = contents_temp + title_info_disc + "<br>\r\n";
							}
						} else {
							contents_temp = contents_temp + top_txt5.Text + "<a href=\"" + GetH(htseat_contents, siteConfig.contentsFileName + filen11) + ".php\">" + kiji_title + "</a><br>\r\n";
							if(!"".Equals(title_info_disc)) {
								contents_temp = contents_temp + title_info_disc + "<br>\r\n";
							}
						}

						string cont_disc = "";

						//カテゴリがない場合はここを通る(ただし同じカテゴリでもリンク記事を作りたい場合)
						if(hyoudai.IndexOf(no_cate) >= 0) {
							// The marker is cleared here, so the article page shows an empty
							// category title and the category link below is left out.
							hyoudai = "";
						}
						//タイトルからHTMLタグを除く
						string p_title2 = kiji_title;
						// The tag-free title feeds <title>, the keywords and the description.
						p_title2 = reg_get_title2.Replace(p_title2,"");
						p_title2 = p_title2.Trim();

						cont_disc = baseContents;
						// Keywords and description fall back to the site values, then the title is
						// appended. Keywords "a,b" with title "Foo" give "a,b,Foo", and
						// description "Shop" gives "Shop Foo"; if a value is still empty, the
						// title alone is used.
						if("".Equals(keywo)) {
							keywo = siteConfig.keywords;
						}
						if("".Equals(description)) {
							description = siteConfig.description;
						}

						if("".Equals(keywo)) {
							cont_disc = cont_disc.Replace("<%keywords%>",p_title2);
						} else {
							cont_disc = cont_disc.Replace("<%keywords%>",keywo + "," + p_title2);
						}
						if("".Equals(description)) {
							cont_disc = cont_disc.Replace("<%description%>",p_title2);
						} else {
							cont_disc = cont_disc.Replace("<%description%>",description + " " + p_title2);
						}

						// The tag-free title goes into <title>, while the body heading keeps
						// kiji_title with its markup.
						cont_disc = cont_disc.Replace("<title><%コンテンツタイトル%>","<title>" + p_title2);

						if(hyoudai.IndexOf(no_cate) >= 0) {//カテゴリがない場合はここを通る
							cont_disc = cont_disc.Replace("<%コンテンツタイトル%>",kiji_title);
						} else {
							cont_disc = cont_disc.Replace("<%コンテンツタイトル%>",kiji_title);
						}
						// The category heading is hyoudai, which is already empty for an article
						// without a category.
						cont_disc = cont_disc.Replace("<%カテゴリタイトル%>",hyoudai);
						cont_disc = cont_disc.Replace("<%内容%>",cont);
						// The previous article link uses number i, the file of article i-1, so i =
						// 1 gives "001"; the first article has no previous link.
						if(i > 0) {
							string page_no = "" + i + "";
							if(i < 10)
								page_no = "00" + page_no;
							else if(i < 100)
								page_no = "0" + page_no;
							cont_disc = cont_disc.Replace("<%コンテンツ前%>","<a href=\"" + GetH(htseat_contents, siteConfig.contentsFileName + page_no) + ".php\">" + content_prev.Text + "</a>");
						}
						// The next article link uses i+2; the last article has no next link.
						if(i < arr.Length-1) {
							string page_no = "" + (i+2) + "";
							if(i < 8)
								page_no = "00" + page_no;
							else if(i < 98)
								page_no = "0" + page_no;
							cont_disc = cont_disc.Replace("<%コンテンツ次%>","<a href=\"" + GetH(htseat_contents, siteConfig.contentsFileName + page_no) + ".php\">" + content_next.Text + "</a>");
						}
						
						
						// A single-article site keeps both placeholders, so they are removed along
						// with their <br>.
						if(cont_disc.IndexOf("<%コンテンツ前%>") >= 0 && cont_disc.IndexOf("<%コンテンツ次%>") >= 0) {
							cont_disc = cont_disc.Replace("<br><%コンテンツ前%>","");
							cont_disc = cont_disc.Replace("<%コンテンツ次%><br>","");
						}
						cont_disc = cont_disc.Replace("<%コンテンツ前%>","");
						cont_disc = cont_disc.Replace("<%コンテンツ次%>","");

						// mokuji_no is cate_bungo+1, the category page that will hold this
						// article.
						string mokuji_no = "" + (cate_bungo+1) + "";
						if(cate_bungo < 9)
							mokuji_no = "00" + mokuji_no;
						else if(cate_bungo < 99)
							mokuji_no = "0" + mokuji_no;
						if(i == 0 && i < arr.Length && !"".Equals(cate_before_name)) {
							PutH(htseat_cate, siteConfig.categoryFileName + mokuji_no, cate_before_name);
						}

						// The category link targets the page holding this article, so on a split
						// category it points at the right part. With createDir_flg "1" the article
						// sits in categoryDirName/contentsDirName, and "../" reaches the category
						// page.
						string mokuji = "<a href=\"" + GetH(htseat_cate, siteConfig.categoryFileName + mokuji_no) + ".php\">" + hyoudai + "</a>";
						if("1".Equals(siteConfig.createDir_flg)) {
							mokuji = "<a href=\"../" + GetH(htseat_cate, siteConfig.categoryFileName + mokuji_no) + ".php\">" + hyoudai + "</a>";
						}
						// For an article without a category, the link and a trailing <br> are
						// removed.
						if("".Equals(hyoudai)) {//カテゴリがない場合はここを通る
							cont_disc = cont_disc.Replace("<%カテゴリリンク%><br>","");
							cont_disc = cont_disc.Replace("<%カテゴリリンク%>","");
						} else {
							cont_disc = cont_disc.Replace("<%カテゴリリンク%>",mokuji);
						}

						// Article pages are two directories deep when createDir_flg is "1", so
						// index links become ../../index.php.
						if("1".Equals(siteConfig.createDir_flg)) {
							cont_disc = cont_disc.Replace("href=\"index.php\"","href=\"../../index.php\"");
							cont_disc = cont_disc.Replace("href=index.php","href=\"../../index.php\"");
							CreateHtml(cont_disc, siteConfig.categoryDirName + "/" + siteConfig.contentsDirName ,GetH(htseat_contents, siteConfig.contentsFileName + filen11) + ".php", mode);
						} else {
							CreateHtml(cont_disc , GetH(htseat_contents, siteConfig.contentsFileName + filen11) + ".php", mode);
						}
						//ファイルを作成
						if(catecnt >= topkazu) {
							// An index page is written once topkazu category pages have been
							// flushed since the last one. The check runs after every article, so
							// it fires in the same iteration as the flush that reaches the count.
							// With topkazu 5 and one-article categories, the page written at i = 5
							// lists the runs of articles 0 to 4.
							string prev = "";
							string next = "";

							// Index page names follow one rule: 0 is index.php, 1 to 8 get a
							// leading zero (index01.php to index08.php), and 9 and above are
							// unpadded (index9.php, index10.php). The previous link applies this
							// rule to page_bungo-1.
							if(page_bungo > 0) {
								int lastNo = page_bungo - 1;
								string lastNo_str = "" + lastNo + "";
								if(lastNo < 9) {
									lastNo_str = "0" + lastNo_str;
								}
								if(lastNo == 0) {
									lastNo_str = "";
								}

								prev = "<a href=\"index" + lastNo_str + ".php\">" + top_prev.Text + "</a>";
							}
							// A next link is added while page_bungo is below bungo, the count of
							// category pages written, and its file name follows the same rule.
							if(page_bungo < bungo) {
								int nextNo = page_bungo + 1;
								string nextNo_str = "" + nextNo + "";
								if(nextNo < 9) {
									nextNo_str = "0" + nextNo_str;
								}
								if(nextNo == 0) {
									nextNo_str = "";
								}

								next = "<a href=\"index" + nextNo_str + ".php\">" + top_next.Text + "</a>";
							}

							string page_str = "" + page_bungo + "";
							if(page_bungo < 9) {
								page_str = "0" + page_str;
							}
							if(page_bungo == 0) {
								page_str = "";
							}

							// The gathered entries plus CRLF replace <%コンテンツ%>.
							string page_contents = cate_disc + "\r\n";//記事開始前に改行を追加
							// Page 0 uses baseTop, with the marquee, image, upper free text and
							// subpage links; later pages use baseTop_2.
							if("".Equals(page_str)) {
								string topdown = baseTop.Replace("<%コンテンツ%>",page_contents);

								// When there is neither link, both placeholders are removed along
								// with their adjacent <br>.
								if("".Equals(prev) && "".Equals(next)) {
									topdown = topdown.Replace("<br><%トップページ前%>","");
									topdown = topdown.Replace("<%トップページ前%>","");
									topdown = topdown.Replace("<%トップページ次%><br>","");
									topdown = topdown.Replace("<%トップページ次%>","");
								}
								topdown = topdown.Replace("<%トップページ前%>",prev);
								topdown = topdown.Replace("<%トップページ次%>",next);
								CreateHtml(topdown,"index" + page_str + ".php", mode);
							} else {
								string topdown = baseTop_2.Replace("<%コンテンツ%>",page_contents);

								if("".Equals(prev) && "".Equals(next)) {
									topdown = topdown.Replace("<br><%トップページ前%>","");
									topdown = topdown.Replace("<%トップページ前%>","");
									topdown = topdown.Replace("<%トップページ次%><br>","");
									topdown = topdown.Replace("<%トップページ次%>","");
								}
								topdown = topdown.Replace("<%トップページ前%>",prev);
								topdown = topdown.Replace("<%トップページ次%>",next);
								CreateHtml(topdown, "index" + page_str + ".php", mode);
							}
							// The counters and cate_disc are reset for the next index page.
							catecnt = 0;
							page_bungo++;
							
							cate_disc = "";
						}

						// This counts article i on the current category page; right after a flush
						// it makes the count 1.
						bungo_cnt++;
					}
				}

				//カテゴリページが未出力ならここで出力する
				if(!"".Equals(contents_temp)) {
					// The last run is never flushed inside the loop, so its category page is
					// written here. Its custom name was registered earlier: either at the flush
					// that opened the run or, if there was only one run, by article 0.
					string filen1 = "" + (bungo+1) + "";
					if(bungo < 9)
						filen1 = "00" + filen1;
					else if(bungo < 99)
						filen1 = "0" + filen1;

					string filen2 = "" + (cate_bungo+1) + "";
					if(cate_bungo < 9)
						filen2 = "00" + filen2;
					else if(cate_bungo < 99)
						filen2 = "0" + filen2;

					// The index entry for the last run follows the same IsCategorySame rule as in
					// the loop, but no category info line is added here.
					if(IsCategorySame.Checked) {
						if(!cateArr.Contains(cate_before)) {
							if(cate_before.IndexOf(no_cate) >= 0) {
								cate_disc = cate_disc + contents;
							} else if("1".Equals(siteConfig.createDir_flg)) {
								cate_disc = cate_disc + "<a href=\"" + siteConfig.categoryDirName +  "/" + GetH(htseat_cate, siteConfig.categoryFileName + filen2) + ".php\">" + cate_before + "</a><br>\r\n";
							} else {
								cate_disc = cate_disc + "<a href=\"" + GetH(htseat_cate, siteConfig.categoryFileName + filen2) + ".php\">" + cate_before + "</a><br>\r\n";
							}
						}
					} else {
						if(cate_before.IndexOf(no_cate) >= 0) {
							cate_disc = cate_disc + contents;
						} else if("1".Equals(siteConfig.createDir_flg)) {
							cate_disc = cate_disc + "<a href=\"" + siteConfig.categoryDirName +  "/" + GetH(htseat_cate, siteConfig.categoryFileName + filen2) + ".php\">" + cate_before + "</a><br>\r\n";
						} else {
							cate_disc = cate_disc + "<a href=\"" + GetH(htseat_cate, siteConfig.categoryFileName + filen2) + ".php\">" + cate_before + "</a><br>\r\n";
						}
					}

					cateArr.Add(cate_before);

					string cate_temp = baseCategory.Replace("<%コンテンツ%>",contents_temp);
					
					// As in the loop, the name is tag-stripped for <title>, but here it is not
					// trimmed.
					string p_title = cate_before;
					p_title = reg_get_title2.Replace(p_title,"");

					if(cate_before.IndexOf(no_cate) >= 0) {//カテゴリがない場合
						cate_temp = cate_temp.Replace("<title><%カテゴリタイトル%>","<title>");
						cate_temp = cate_temp.Replace("<%カテゴリタイトル%>","");
					} else {
						cate_temp = cate_temp.Replace("<title><%カテゴリタイトル%>","<title>" + p_title);
						cate_temp = cate_temp.Replace("<%カテゴリタイトル%>",cate_before);
					}
					// The previous link goes to page bungo, the page flushed last in the loop.
					if(bungo > 0) {
						string page_no = "" + bungo + "";
						if(bungo < 10)
							page_no = "00" + page_no;
						else if(bungo < 100)
							page_no = "0" + page_no;
						cate_temp = cate_temp.Replace("<%カテゴリ前%>","<a href=\"" + GetH(htseat_cate, siteConfig.categoryFileName + page_no) + ".php\">" + category_prev.Text + "</a>");
					}

					// The last category page never gets a next link, so with bungo 0 both
					// placeholders remain and are removed along with their <br>.
					if(cate_temp.IndexOf("<%カテゴリ前%>") >= 0 && cate_temp.IndexOf("<%カテゴリ次%>") >= 0) {
						cate_temp = cate_temp.Replace("<br><%カテゴリ前%>","");
						cate_temp = cate_temp.Replace("<%カテゴリ次%><br>","");
					}
					cate_temp = cate_temp.Replace("<%カテゴリ前%>","");
					cate_temp = cate_temp.Replace("<%カテゴリ次%>","");
					//ファイルを作成
					if("1".Equals(siteConfig.createDir_flg)) {
						// This is the same ../index.php rewrite as for the category pages in the
						// loop.
						cate_temp = cate_temp.Replace("href=\"index.php\"","href=\"../index.php\"");
						cate_temp = cate_temp.Replace("href=index.php","href=\"../index.php\"");
						CreateHtml(cate_temp,siteConfig.categoryDirName,GetH(htseat_cate, siteConfig.categoryFileName + filen1) + ".php", mode);
					} else {
						CreateHtml(cate_temp,GetH(htseat_cate, siteConfig.categoryFileName + filen1) + ".php",mode);
					}

					// bungo and catecnt advance, and cate_disc now holds the final entry for the
					// last index page.
					bungo++;
					contents_temp = "";
					catecnt++;
				}

				//記事が余っている場合ここで出力する
				if(!"".Equals(cate_disc)) {
					// Whatever cate_disc still holds becomes the last index page. It gets a
					// previous link when earlier index pages exist, never a next link, and its
					// number follows the same rule as in the loop.
					string prev = "";
					string next = "";
	
					if(page_bungo > 0) {
						int lastNo = page_bungo - 1;
						string lastNo_str = "" + lastNo + "";
						if(lastNo < 9) {
							lastNo_str = "0" + lastNo_str;
						}
						if(lastNo == 0) {
							lastNo_str = "";
						}

						prev = "<a href=\"index" + lastNo_str + ".php\">" + top_prev.Text + "</a>";
					}

					string page_str = "" + page_bungo + "";
					if(page_bungo < 9) {
						page_str = "0" + page_str;
					}
					if(page_bungo == 0) {
						page_str = "";
					}
	
					string page_contents = cate_disc + "\r\n";//記事開始前に改行を追加
					// The category info of the last article processed is appended after the
					// entries.
					if(!"".Equals(cate_info_disc)) {
						page_contents = page_contents + cate_info_disc + "<br>\r\n";
					}
					if("".Equals(page_str)) {
						string topdown = baseTop.Replace("<%コンテンツ%>",page_contents);

						if("".Equals(prev) && "".Equals(next)) {
							topdown = topdown.Replace("<br><%トップページ前%>","");
							topdown = topdown.Replace("<%トップページ前%>","");
							topdown = topdown.Replace("<%トップページ次%><br>","");
							topdown = topdown.Replace("<%トップページ次%>","");
						}
						topdown = topdown.Replace("<%トップページ前%>",prev);
						topdown = topdown.Replace("<%トップページ次%>",next);
						CreateHtml(topdown,"index" + page_str + ".php", mode);
					} else {
						string topdown = baseTop_2.Replace("<%コンテンツ%>",page_contents);

						if("".Equals(prev) && "".Equals(next)) {
							topdown = topdown.Replace("<br><%トップページ前%>","");
							topdown = topdown.Replace("<%トップページ前%>","");
							topdown = topdown.Replace("<%トップページ次%><br>","");
							topdown = topdown.Replace("<%トップページ次%>","");
						}
						topdown = topdown.Replace("<%トップページ前%>",prev);
						topdown = topdown.Replace("<%トップページ次%>",next);
						CreateHtml(topdown, "index" + page_str + ".php", mode);
					}
				}

				//サイトのトップのみの場合ここで出力する
				if(arr == null || arr.Length == 0) {
					// With no articles, only index.php is produced here. The content placeholder
					// is removed together with a following blank line and <br> if the template has
					// them, and both navigation placeholders go with their <br>.
					string topdown = baseTop.Replace("<%コンテンツ%>\r\n\r\n<br>","");
					topdown = topdown.Replace("<%コンテンツ%>","");

					topdown = topdown.Replace("<br><%トップページ前%>","");
					topdown = topdown.Replace("<%トップページ前%>","");
					topdown = topdown.Replace("<%トップページ次%><br>","");
					topdown = topdown.Replace("<%トップページ次%>","");

					CreateHtml(topdown,"index.php", mode);
				}

				// In preview mode the result is shown by pointing webBrowser1 at index.html under
				// saveDir/prev/DirName.
				if(mode == 0) {//プレビュー作成
					webBrowser1.Navigate(saveDir + "/prev/" + DirName + "/index.html");
				}
			} catch (Exception e1) {
				// Any failure ends generation and shows only the exception message.
				MessageBox.Show(e1.Message);
			}
		}
    }

}
