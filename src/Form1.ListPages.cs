/*
 * Generates a list-style site from two templates held in siteConfig: an article template and a top
 * (index) template. Both are filled with colours, title, ad and affiliate blocks, a horizontal
 * rule, a contact link and form field values. Every entry returned by
 * manager.GetMTDataArray(DirName) is then written as its own article page, while links to the
 * entries are collected into index pages of contentsPageNumInt entries each. Article pages link to
 * their neighbours through file names recorded in targetHashtable, and SiteLinkHashtable, which is
 * not local to this method, receives the page path of each entry that has a site link. The first
 * index page uses the fully decorated top template; later index pages use a copy taken before the
 * marquee, top image, upper free text and subpage links were filled in.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;

using ICSharpCode.SharpZipLib.Zip;

namespace WebBrowser
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The mode value is passed to SetHtaccess and to every CreateHtml call. Only 1 and 0 are
        /// tested for, so any other value takes the non-1 branches and skips the browser preview.
        /// </summary>
        private void CreateHtml_LIST(int mode) {
            // This call runs before the try block, so an exception thrown here reaches the caller
            // instead of the message box, and this method then writes no page at all.
            SetHtaccess(mode);

            // Any exception from here on only produces a message box, and pages already passed to
            // CreateHtml stay written. Mode 1 emits the real PHP, ad and affiliate code. Other
            // modes put visible "&lt;...&gt;" placeholder labels in their place, and mode 0
            // finally opens the preview folder in the browser.
            try {
            // ソースのコピー。
            string onetimeSrc = siteConfig.adsense;
            // Local copies are used because the %%RN%% expansion below reassigns them, while
            // siteConfig.adsense and adsense2 keep their stored form.
            string otherSrc = siteConfig.adsense2;


            // The five page colours are read once and shared by both templates. An empty setting
            // falls back to a fixed hex default, so the colour markers never end up as empty
            // attribute values.
            string colorBGString = siteConfig.color_bgcolor;
            string colorTextString = siteConfig.color_text;
            string colorLinkString = siteConfig.color_link;
            string colorALinkString = siteConfig.color_alink;
            string colorVLinkString = siteConfig.color_vlink;
            
            if("".Equals(colorBGString)){
                colorBGString = "#ffffff";
            }
            if("".Equals(colorTextString)){
                colorTextString = "#000000";
            }
            if("".Equals(colorLinkString)){
                colorLinkString = "#0000FF";
            }
            if("".Equals(colorALinkString)){
                colorALinkString = "#FF0000";
            }
            if("".Equals(colorVLinkString)){
                colorVLinkString = "#551A8B";
            }



            // %%RN%% is the line-break marker in the stored settings and is expanded to CRLF
            // before any marker is substituted. This article template keeps its keywords,
            // description, title, category and body markers unfilled until the per-entry loop.
            string preHTMLTxt = siteConfig.htmlTemp_detail.Replace("%%RN%%", "\r\n");

            string sitetitleText = siteConfig.title;

            // HTMLタグの置換
            Regex r = new Regex("<.*?>", RegexOptions.Singleline);
            // The lazy pattern with Singleline removes each tag, even one spanning lines:
            // "<b>My</b> Site" becomes "My Site". The same Regex r strips entry titles later on.
            sitetitleText = r.Replace(sitetitleText, "");

            preHTMLTxt = preHTMLTxt.Replace("<%サイトタイトル%>", sitetitleText);

            preHTMLTxt = preHTMLTxt.Replace("<%bgcolor%>", colorBGString);
            preHTMLTxt = preHTMLTxt.Replace("<%textcolor%>", colorTextString);
            preHTMLTxt = preHTMLTxt.Replace("<%linkcolor%>", colorLinkString);
            preHTMLTxt = preHTMLTxt.Replace("<%alinkcolor%>", colorALinkString);
            preHTMLTxt = preHTMLTxt.Replace("<%vlinkcolor%>", colorVLinkString);

            string GaibuURLHtml = "";
            // The address becomes a PHP block that fetches it with file_get_contents and echoes
            // the result followed by <br>, but only in mode 1 with config.htmlcreate_flg "0". The
            // text box value is placed verbatim between the PHP double quotes. An empty box simply
            // removes the marker.
            if(! "".Equals(gaibu_url_txt.Text) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
                // 外部URLの作成
                GaibuURLHtml = "<?php\r\n";
                GaibuURLHtml += "   $contents = file_get_contents(\""+ gaibu_url_txt.Text + "\");\r\n";
                GaibuURLHtml += "   echo $contents;\r\n";
                GaibuURLHtml += "   echo \"<br>\";\r\n";
                GaibuURLHtml += "?>\r\n";
            }
            else if(! "".Equals(gaibu_url_txt.Text)) {
                GaibuURLHtml += "&lt;外部URL表示&gt;<br>\r\n";
            }
            preHTMLTxt = preHTMLTxt.Replace("<%外部URL%>", GaibuURLHtml);

            string GaibuURLHtml2 = "";
            // The second address follows the same scheme, with its own PHP variable $contents2 and
            // its own marker.
            if(! "".Equals(gaibu_url2_txt.Text) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
                // 外部URLの作成
                GaibuURLHtml2 = "<?php\r\n";
                GaibuURLHtml2 += "   $contents2 = file_get_contents(\""+ gaibu_url2_txt.Text + "\");\r\n";
                GaibuURLHtml2 += "   echo $contents2;\r\n";
                GaibuURLHtml2 += "   echo \"<br>\";\r\n";
                GaibuURLHtml2 += "?>\r\n";
            }
            else if(! "".Equals(gaibu_url2_txt.Text)) {
                GaibuURLHtml2 += "&lt;外部URL2表示&gt;<br>\r\n";
            }
            preHTMLTxt = preHTMLTxt.Replace("<%外部URL2%>", GaibuURLHtml2);

            string mosttop = "";
            if(! "".Equals(siteConfig.most_top)) {
                // most_top goes through %%RN%% expansion, then GetHTMLConvert, and gets a trailing
                // <br>. An empty setting removes the marker.
                mosttop = GetHTMLConvert(siteConfig.most_top.Replace("%%RN%%", "\r\n"))+"<br>\r\n";
            }
            preHTMLTxt = preHTMLTxt.Replace("<%最上位%>", mosttop);

            string adSenseCodeHtml = "";
            // In this article template the upper ad code needs only mode 1. The top-template
            // version further down also requires config.htmlcreate_flg "0". The stored code is
            // emitted as is after %%RN%% expansion, followed by <br>.
            if(! "".Equals(onetimeSrc) && mode == 1) {
                onetimeSrc = onetimeSrc.Replace("%%RN%%", "\r\n");
                adSenseCodeHtml = adSenseCodeHtml + onetimeSrc + "\r\n";
                adSenseCodeHtml += "<br>\r\n";
            }
            else if(! "".Equals(onetimeSrc)) {
                adSenseCodeHtml += "&lt;ｱﾄﾞｾﾝｽ表示&gt;<br>\r\n";
            }
            preHTMLTxt = preHTMLTxt.Replace("<%アドセンス(上段)%>", adSenseCodeHtml);


            string sitetitle = "";
            // The visible title uses siteConfig.title without tag stripping, so HTML in the title
            // is kept. It appears only when top_title_use holds exactly "使用する".
            if(! "".Equals(siteConfig.title) &&
                        siteConfig.top_title_use.Equals("使用する")){
                sitetitle = siteConfig.title+"<br>\r\n";
            }
            preHTMLTxt = preHTMLTxt.Replace("<%タイトル%>", sitetitle);

            // 罫線
            string hrString = "";
            string hrSizeTemp1 = "";
            string hrWidthTemp1 = "";

            // SelectedItem.ToString() throws when the combo box has no selection, and that
            // exception ends the whole run in the outer catch. The option "指定しない" adds no
            // attribute.
            string hrSizeString = this.hrSize_cmb.SelectedItem.ToString();
            if(! "指定しない".Equals(hrSizeString)) {
                hrSizeTemp1 = "size="+ hrSizeString;
            }
            string hrWidthString = this.hrWidth_cmb.SelectedItem.ToString();
            if(! "指定しない".Equals(hrWidthString)) {
                hrWidthTemp1 = "width="+ hrWidthString;
            }

            // With a rule colour set, size and width follow it: color_hr "#999999", size "2" and
            // width "80%" give <hr color=#999999 size=2 width=80%>. Without a colour, the same
            // attributes follow a bare <hr, for example <hr size=2>.
            if (! "".Equals(siteConfig.color_hr)) {
                string tmpTxt = "";
                if(! "".Equals(hrSizeTemp1)) {
                    tmpTxt = tmpTxt + " " + hrSizeTemp1;
                }
                if(! "".Equals(hrWidthTemp1)) {
                    tmpTxt = tmpTxt + " " + hrWidthTemp1;
                }
                hrString = hrString + "<hr color="+ siteConfig.color_hr + tmpTxt + ">\r\n";
            }
            else {
                string tmpTxt = "";
                if(! "".Equals(hrSizeTemp1)) {
                    tmpTxt = tmpTxt + " " + hrSizeTemp1;
                }
                if(! "".Equals(hrWidthTemp1)) {
                    tmpTxt = tmpTxt + " " + hrWidthTemp1;
                }
                hrString = "<hr" + tmpTxt + ">\r\n";
            }
            preHTMLTxt = preHTMLTxt.Replace("<%罫線%>", hrString);

            // The subpage-1 title is inserted raw, while its info text passes through
            // GetHTMLConvert.
            preHTMLTxt = preHTMLTxt.Replace("<%○○○とは%>", this.subpge1Title_txt.Text);
            preHTMLTxt = preHTMLTxt.Replace("<%説明%>", GetHTMLConvert(this.subpge1Info_txt.Text));

            string copyRightString = "";
            if(! "".Equals(siteConfig.copyright)) {
                copyRightString = siteConfig.copyright+"<br>\r\n";
            }
            preHTMLTxt = preHTMLTxt.Replace("<%コピーライト%>", copyRightString);

            string contactLinkString = "";
            // A contact link is written only when mailto is set. otoiawase supplies the link text,
            // and a fixed label is used when it is empty.
            if(! "".Equals(siteConfig.mailto)) {
                if(! "".Equals(siteConfig.otoiawase)){
                    contactLinkString = "<a href=\"mailto:"+ siteConfig.mailto + 
                                    "\">"+ siteConfig.otoiawase + "</a><br>\r\n";
                }
                else {
                    contactLinkString = "<a href=\"mailto:"+ siteConfig.mailto + 
                                    "\">お問合せ</a><br>\r\n";
                }
            }
            preHTMLTxt = preHTMLTxt.Replace("<%お問合せ%>", contactLinkString);

            string mostlast = "";
            if(! "".Equals(siteConfig.most_last)) {
                // Same handling as most_top, applied to the bottom block.
                mostlast = GetHTMLConvert(siteConfig.most_last.Replace("%%RN%%", "\r\n"))+"<br>\r\n";
            }
            preHTMLTxt = preHTMLTxt.Replace("<%最下位%>", mostlast);

            string adSenseCodeHtml2 = "";
            // Unlike the upper ad in this template, the lower ad also needs config.htmlcreate_flg
            // "0". Otherwise the placeholder label appears whenever the code is set, including in
            // mode 1.
            if(! "".Equals(otherSrc) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
                otherSrc = otherSrc.Replace("%%RN%%", "\r\n");
                adSenseCodeHtml2 = adSenseCodeHtml2 + otherSrc + "\r\n";
                adSenseCodeHtml2 += "<br>\r\n";
            }
            else if(! "".Equals(otherSrc)) {
                adSenseCodeHtml2 += "&lt;ｱﾄﾞｾﾝｽ表示&gt;<br>\r\n";
            }
            preHTMLTxt = preHTMLTxt.Replace("<%アドセンス(下段)%>", adSenseCodeHtml2);


            // This flag records whether a Rakuten script was emitted. Each script is preceded by
            // the GetXMLString output, and the Amazon block below adds that prefix only when no
            // Rakuten block already did, so the page carries it once.
            bool rakutenFlag_temp1 = false;
            string rakutenScriptString = "";
            // The branches are tried in order. radioButton1 selects GetRakutenDynamicString,
            // radioButton4 selects GetNinkiRakutenString, and radioButton2 selects
            // GetRakutenString, which alone also needs a keyword. All of them need both IDs plus
            // mode 1 and flag "0". The last three branches repeat the same tests without mode and
            // flag and produce only the placeholder label. If no branch matches, for instance
            // radioButton2 with an empty keyword, the marker is cleared.
            if(! "".Equals(this.rakuten_affiID_txt.Text) &&
                        ! "".Equals(this.rakuten_devID_txt.Text) &&
                        this.radioButton1.Checked && mode == 1 && config.htmlcreate_flg.Equals("0")) {

                // Each call creates a fresh ScriptCode. The developer ID is passed before the
                // affiliate ID, followed by the encoding selected in rakuten_textEncode_cmb.
                rakutenScriptString += new ScriptCode().GetXMLString() + "\r\n\r\n"; 
                rakutenScriptString += new ScriptCode().GetRakutenDynamicString(
                        this.rakuten_devID_txt.Text,
                        this.rakuten_affiID_txt.Text,
                        this.rakuten_textEncode_cmb.SelectedItem.ToString()
                );
                rakutenScriptString += "<br>\r\n";

                rakutenFlag_temp1 = true;

            }
            else if(! "".Equals(this.rakuten_affiID_txt.Text) &&
                        ! "".Equals(this.rakuten_devID_txt.Text) &&
                        this.radioButton4.Checked && mode == 1 && config.htmlcreate_flg.Equals("0")) {

                rakutenScriptString += new ScriptCode().GetXMLString() + "\r\n\r\n"; 
                rakutenScriptString += new ScriptCode().GetNinkiRakutenString(
                        this.rakuten_devID_txt.Text,
                        this.rakuten_affiID_txt.Text,
                        this.rakuten_textEncode_cmb.SelectedItem.ToString()
                );
                rakutenScriptString += "<br>\r\n";

                rakutenFlag_temp1 = true;

            }
            else if(! "".Equals(this.rakuten_affiID_txt.Text) &&
                        ! "".Equals(this.rakuten_devID_txt.Text) &&
                        ! "".Equals(this.rakuten_keyword_txt.Text) &&
                        this.radioButton2.Checked && mode == 1 && config.htmlcreate_flg.Equals("0")) {

                rakutenScriptString +=  new ScriptCode().GetXMLString() + "\r\n\r\n"; 
                rakutenScriptString +=  new ScriptCode().GetRakutenString(
                        this.rakuten_devID_txt.Text,
                        this.rakuten_affiID_txt.Text,
                        this.rakuten_keyword_txt.Text,
                        this.rakuten_textEncode_cmb.SelectedItem.ToString()
                );
                rakutenScriptString += "<br>\r\n";

                rakutenFlag_temp1 = true;

            }
            else if(! "".Equals(this.rakuten_affiID_txt.Text) &&
                        ! "".Equals(this.rakuten_devID_txt.Text) && this.radioButton1.Checked) {

                // These placeholder branches are reached in modes other than 1, or in mode 1 when
                // config.htmlcreate_flg is not "0".
                rakutenScriptString += "&lt;楽天広告表示&gt;<br>\r\n";
            }
            else if(! "".Equals(this.rakuten_affiID_txt.Text) &&
                        ! "".Equals(this.rakuten_devID_txt.Text) && this.radioButton4.Checked) {

                rakutenScriptString += "&lt;楽天広告表示&gt;<br>\r\n";
            }
            else if(! "".Equals(this.rakuten_affiID_txt.Text) &&
                        ! "".Equals(this.rakuten_devID_txt.Text) &&
                        ! "".Equals(this.rakuten_keyword_txt.Text) &&
                        this.radioButton2.Checked) {

                rakutenScriptString += "&lt;楽天広告表示&gt;<br>\r\n";
            }
            preHTMLTxt = preHTMLTxt.Replace("<%楽天広告%>", rakutenScriptString);
            string amazonScriptString = "";
            // The Amazon block requires all four of keyword, asoID, sakey and acsID.
            // GetAmazonString receives them in the order acsID, asoID, sakey, keyword, then the
            // encoding from amazon_textEncode_cmb.
            if(! "".Equals(this.amazon_keyword_txt.Text) 
            &&   ! "".Equals(this.amazon_asoID_txt.Text) &&   ! "".Equals(this.amazon_sakey_txt.Text)  &&   ! "".Equals(this.amazon_acsID_txt.Text)
                                                          && mode == 1 && config.htmlcreate_flg.Equals("0")) {
                // The prefix is skipped when a Rakuten branch above already added it.
                if(! rakutenFlag_temp1) {
                    amazonScriptString += new ScriptCode().GetXMLString() + "\r\n\r\n";
                }
                amazonScriptString += new ScriptCode().GetAmazonString(
                        this.amazon_acsID_txt.Text,
                        this.amazon_asoID_txt.Text,
                        this.amazon_sakey_txt.Text,
                        this.amazon_keyword_txt.Text,
                        this.amazon_textEncode_cmb.SelectedItem.ToString()
                );
                amazonScriptString += "<br>\r\n";
            }
            else if(! "".Equals(this.amazon_keyword_txt.Text) 
            &&   ! "".Equals(this.amazon_asoID_txt.Text) &&   ! "".Equals(this.amazon_sakey_txt.Text)  &&   ! "".Equals(this.amazon_acsID_txt.Text)
            ) {
                // With all four fields filled but mode or flag not met, only the label is shown.
                amazonScriptString += "&lt;アマゾン広告表示&gt;<br>\r\n";
            }
            preHTMLTxt = preHTMLTxt.Replace("<%アマゾン広告%>", amazonScriptString);


            // A chosen font size wraps the region between the two markers in <font
            // size=N>...</font>. "指定しない" removes both markers, so no font tag is emitted.
            string fontSizeString = this.fontSize_cmb.SelectedItem.ToString();
            if(! "指定しない".Equals(fontSizeString)) {
                preHTMLTxt = preHTMLTxt.Replace("<%フォントサイズ開始%>", "<font size="+fontSizeString+">");
                preHTMLTxt = preHTMLTxt.Replace("<%フォントサイズ終了%>", "</font>");
            }
            else{
                preHTMLTxt = preHTMLTxt.Replace("<%フォントサイズ開始%>", "");
                preHTMLTxt = preHTMLTxt.Replace("<%フォントサイズ終了%>", "");
            }


            // トップページ、先頭
            string topHTMLString = siteConfig.htmlTemp_top.Replace("%%RN%%", "\r\n");
            // The top template repeats every substitution made above. It also fills keywords and
            // description from the site-wide settings, because an index page has no entry of its
            // own. The shared values are recomputed rather than copied, so a change to one block
            // has to be made in both places.
            topHTMLString = topHTMLString.Replace("<%サイトタイトル%>", sitetitleText);
            topHTMLString = topHTMLString.Replace("<%keywords%>", siteConfig.keywords);
            topHTMLString = topHTMLString.Replace("<%description%>", siteConfig.description);


            topHTMLString = topHTMLString.Replace("<%bgcolor%>", colorBGString);
            topHTMLString = topHTMLString.Replace("<%textcolor%>", colorTextString);
            topHTMLString = topHTMLString.Replace("<%linkcolor%>", colorLinkString);
            topHTMLString = topHTMLString.Replace("<%alinkcolor%>", colorALinkString);
            topHTMLString = topHTMLString.Replace("<%vlinkcolor%>", colorVLinkString);

            // The variables from the article template are reused and reset to empty before each
            // block is rebuilt.
            GaibuURLHtml = "";
            if(! "".Equals(gaibu_url_txt.Text) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
                // 外部URLの作成
                GaibuURLHtml = "<?php\r\n";
                GaibuURLHtml += "   $contents = file_get_contents(\""+ gaibu_url_txt.Text + "\");\r\n";
                GaibuURLHtml += "   echo $contents;\r\n";
                GaibuURLHtml += "   echo \"<br>\";\r\n";
                GaibuURLHtml += "?>\r\n";
            }
            else if(! "".Equals(gaibu_url_txt.Text)) {
                GaibuURLHtml += "&lt;外部URL表示&gt;<br>\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%外部URL%>", GaibuURLHtml);

            GaibuURLHtml2 = "";
            if(! "".Equals(gaibu_url2_txt.Text) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
                // 外部URLの作成
                GaibuURLHtml2 = "<?php\r\n";
                GaibuURLHtml2 += "   $contents2 = file_get_contents(\""+ gaibu_url2_txt.Text + "\");\r\n";
                GaibuURLHtml2 += "   echo $contents2;\r\n";
                GaibuURLHtml2 += "   echo \"<br>\";\r\n";
                GaibuURLHtml2 += "?>\r\n";
            }
            else if(! "".Equals(gaibu_url2_txt.Text)) {
                GaibuURLHtml2 += "&lt;外部URL2表示&gt;<br>\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%外部URL2%>", GaibuURLHtml2);

            mosttop = "";
            if(! "".Equals(siteConfig.most_top)) {
                mosttop = GetHTMLConvert(siteConfig.most_top.Replace("%%RN%%", "\r\n"))+"<br>\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%最上位%>", mosttop);

            adSenseCodeHtml = "";
            // Here the upper ad also requires config.htmlcreate_flg "0". In mode 1 with another
            // flag value, index pages show the label while article pages carry the code.
            if(! "".Equals(onetimeSrc) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
                onetimeSrc = onetimeSrc.Replace("%%RN%%", "\r\n");
                adSenseCodeHtml = adSenseCodeHtml + onetimeSrc + "\r\n";
                adSenseCodeHtml += "<br>\r\n";
            }
            else if(! "".Equals(onetimeSrc)) {
                adSenseCodeHtml += "&lt;ｱﾄﾞｾﾝｽ表示&gt;<br>\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%アドセンス(上段)%>", adSenseCodeHtml);

            sitetitle = "";
            if(! "".Equals(siteConfig.title) &&
                        siteConfig.top_title_use.Equals("使用する")){
                sitetitle = siteConfig.title+"<br>\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%タイトル%>", sitetitle);

            // 罫線
            hrString = "";
            hrSizeTemp1 = "";
            hrWidthTemp1 = "";

            hrSizeString = this.hrSize_cmb.SelectedItem.ToString();
            if(! "指定しない".Equals(hrSizeString)) {
                hrSizeTemp1 = "size="+ hrSizeString;
            }
            hrWidthString = this.hrWidth_cmb.SelectedItem.ToString();
            if(! "指定しない".Equals(hrWidthString)) {
                hrWidthTemp1 = "width="+ hrWidthString;
            }

            if (! "".Equals(siteConfig.color_hr)) {
                string tmpTxt = "";
                if(! "".Equals(hrSizeTemp1)) {
                    tmpTxt = tmpTxt + " " + hrSizeTemp1;
                }
                if(! "".Equals(hrWidthTemp1)) {
                    tmpTxt = tmpTxt + " " + hrWidthTemp1;
                }
                hrString = hrString + "<hr color="+ siteConfig.color_hr + tmpTxt + ">\r\n";
            }
            else {
                string tmpTxt = "";
                if(! "".Equals(hrSizeTemp1)) {
                    tmpTxt = tmpTxt + " " + hrSizeTemp1;
                }
                if(! "".Equals(hrWidthTemp1)) {
                    tmpTxt = tmpTxt + " " + hrWidthTemp1;
                }
                hrString = "<hr" + tmpTxt + ">\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%罫線%>", hrString);

            topHTMLString = topHTMLString.Replace("<%○○○とは%>", this.subpge1Title_txt.Text);
            topHTMLString = topHTMLString.Replace("<%説明%>", GetHTMLConvert(this.subpge1Info_txt.Text));

            copyRightString = "";
            if(! "".Equals(siteConfig.copyright)) {
                copyRightString = siteConfig.copyright+"<br>\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%コピーライト%>", copyRightString);

            contactLinkString = "";
            if(! "".Equals(siteConfig.mailto)) {
                if(! "".Equals(siteConfig.otoiawase)){
                    contactLinkString = "<a href=\"mailto:"+ siteConfig.mailto + 
                                    "\">"+ siteConfig.otoiawase + "</a><br>\r\n";
                }
                else {
                    contactLinkString = "<a href=\"mailto:"+ siteConfig.mailto + 
                                    "\">お問合せ</a><br>\r\n";
                }
            }
            topHTMLString = topHTMLString.Replace("<%お問合せ%>", contactLinkString);

            mostlast = "";
            if(! "".Equals(siteConfig.most_last)) {
                mostlast = GetHTMLConvert(siteConfig.most_last.Replace("%%RN%%", "\r\n"))+"<br>\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%最下位%>", mostlast);

            adSenseCodeHtml2 = "";
            if(! "".Equals(otherSrc) && mode == 1 && config.htmlcreate_flg.Equals("0")) {
                otherSrc = otherSrc.Replace("%%RN%%", "\r\n");
                adSenseCodeHtml2 = adSenseCodeHtml2 + otherSrc + "\r\n";
                adSenseCodeHtml2 += "<br>\r\n";
            }
            else if(! "".Equals(otherSrc)) {
                adSenseCodeHtml2 += "&lt;ｱﾄﾞｾﾝｽ表示&gt;<br>\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%アドセンス(下段)%>", adSenseCodeHtml2);

            // The flag is reset so that the Amazon block of this template decides its GetXMLString
            // prefix from this template's Rakuten result only.
            rakutenFlag_temp1 = false;
            rakutenScriptString = "";
            if(! "".Equals(this.rakuten_affiID_txt.Text) &&
                        ! "".Equals(this.rakuten_devID_txt.Text) &&
                        this.radioButton1.Checked && mode == 1 && config.htmlcreate_flg.Equals("0")) {

                rakutenScriptString += new ScriptCode().GetXMLString() + "\r\n\r\n"; 
                rakutenScriptString += new ScriptCode().GetRakutenDynamicString(
                        this.rakuten_devID_txt.Text,
                        this.rakuten_affiID_txt.Text,
                        this.rakuten_textEncode_cmb.SelectedItem.ToString()
                );
                rakutenScriptString += "<br>\r\n";

                rakutenFlag_temp1 = true;

            }
            else if(! "".Equals(this.rakuten_affiID_txt.Text) &&
                        ! "".Equals(this.rakuten_devID_txt.Text) &&
                        this.radioButton4.Checked && mode == 1 && config.htmlcreate_flg.Equals("0")) {

                rakutenScriptString += new ScriptCode().GetXMLString() + "\r\n\r\n"; 
                rakutenScriptString += new ScriptCode().GetNinkiRakutenString(
                        this.rakuten_devID_txt.Text,
                        this.rakuten_affiID_txt.Text,
                        this.rakuten_textEncode_cmb.SelectedItem.ToString()
                );
                rakutenScriptString += "<br>\r\n";

                rakutenFlag_temp1 = true;

            }
            else if(! "".Equals(this.rakuten_affiID_txt.Text) &&
                        ! "".Equals(this.rakuten_devID_txt.Text) &&
                        ! "".Equals(this.rakuten_keyword_txt.Text) &&
                        this.radioButton2.Checked && mode == 1 && config.htmlcreate_flg.Equals("0")) {

                rakutenScriptString +=  new ScriptCode().GetXMLString() + "\r\n\r\n"; 
                rakutenScriptString +=  new ScriptCode().GetRakutenString(
                        this.rakuten_devID_txt.Text,
                        this.rakuten_affiID_txt.Text,
                        this.rakuten_keyword_txt.Text,
                        this.rakuten_textEncode_cmb.SelectedItem.ToString()
                );
                rakutenScriptString += "<br>\r\n";

                rakutenFlag_temp1 = true;

            }
            else if(! "".Equals(this.rakuten_affiID_txt.Text) &&
                        ! "".Equals(this.rakuten_devID_txt.Text) && this.radioButton1.Checked) {

                rakutenScriptString += "&lt;楽天広告表示&gt;<br>\r\n";
            }
            else if(! "".Equals(this.rakuten_affiID_txt.Text) &&
                        ! "".Equals(this.rakuten_devID_txt.Text) && this.radioButton4.Checked) {

                rakutenScriptString += "&lt;楽天広告表示&gt;<br>\r\n";
            }
            else if(! "".Equals(this.rakuten_affiID_txt.Text) &&
                        ! "".Equals(this.rakuten_devID_txt.Text) &&
                        ! "".Equals(this.rakuten_keyword_txt.Text) &&
                        this.radioButton2.Checked) {

                rakutenScriptString += "&lt;楽天広告表示&gt;<br>\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%楽天広告%>", rakutenScriptString);

            amazonScriptString = "";
            if(! "".Equals(this.amazon_keyword_txt.Text) 
            &&   ! "".Equals(this.amazon_asoID_txt.Text) &&   ! "".Equals(this.amazon_sakey_txt.Text)  &&   ! "".Equals(this.amazon_acsID_txt.Text)
                                                          && mode == 1 && config.htmlcreate_flg.Equals("0")) {
                if(! rakutenFlag_temp1) {
                    amazonScriptString += new ScriptCode().GetXMLString() + "\r\n\r\n";
                }
                amazonScriptString += new ScriptCode().GetAmazonString(
                        this.amazon_acsID_txt.Text,
                        this.amazon_asoID_txt.Text,
                        this.amazon_sakey_txt.Text,
                        this.amazon_keyword_txt.Text,
                        this.amazon_textEncode_cmb.SelectedItem.ToString()
                );
                amazonScriptString += "<br>\r\n";
            }
            else if(! "".Equals(this.amazon_keyword_txt.Text) 
            &&   ! "".Equals(this.amazon_asoID_txt.Text) &&   ! "".Equals(this.amazon_sakey_txt.Text)  &&   ! "".Equals(this.amazon_acsID_txt.Text)
            ) {
                amazonScriptString += "&lt;アマゾン広告表示&gt;<br>\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%アマゾン広告%>", amazonScriptString);


            fontSizeString = this.fontSize_cmb.SelectedItem.ToString();
            if(! "指定しない".Equals(fontSizeString)) {
                topHTMLString = topHTMLString.Replace("<%フォントサイズ開始%>", "<font size="+fontSizeString+">");
                topHTMLString = topHTMLString.Replace("<%フォントサイズ終了%>", "</font>");
            }
            else{
                topHTMLString = topHTMLString.Replace("<%フォントサイズ開始%>", "");
                topHTMLString = topHTMLString.Replace("<%フォントサイズ終了%>", "");
            }

            // topHTMLString2 is a snapshot taken before the marquee, top image, upper free text
            // and subpage links are filled in. It serves every index page after the first, and
            // those blocks are cleared from it instead. Middle and lower free text and alignment
            // are applied to both copies.
            string topHTMLString2 = topHTMLString;

            // 文字の流れるマーキー
            if (! "".Equals(this.top_marq_txt.Text) && ! "".Equals(this.top_mark_txt_color.Text)
                                                    && ! "".Equals(this.top_mark_bak_color.Text)){
                // The marquee is built only when text, text colour and background colour are all
                // filled, and the speed combo value becomes scrollDelay. Example: text "Hi",
                // colours red and #ffff00, speed 90 give <Marquee scrollDelay=90 loop=INFINITE
                // Bgcolor=#ffff00> around <font color=red>Hi</font>.
                string MarqSpeedString = this.MarqSpeedCmb.SelectedItem.ToString();

                string MarkHTMLString = "<Marquee  scrollDelay="+MarqSpeedString+" loop=INFINITE Bgcolor="+this.top_mark_bak_color.Text+">\r\n";
                MarkHTMLString = MarkHTMLString +
                                "<font color="+this.top_mark_txt_color.Text+">"+this.top_marq_txt.Text+"</font>\r\n";
                MarkHTMLString = MarkHTMLString +
                                "</Marquee>\r\n";
                topHTMLString = topHTMLString.Replace("<%マーキー%>", MarkHTMLString);
            }
            // This clears the marker when the marquee was not built; after a successful
            // replacement it finds nothing.
            topHTMLString = topHTMLString.Replace("<%マーキー%>", "");
            topHTMLString2 = topHTMLString2.Replace("<%マーキー%>", "");

            // トップ画像
            try {
            // The tag always points at image/ plus the bare file name, whatever folder the text
            // box names. The tag carries the tag-stripped title as alt only when config.imgalt_flg
            // is "1" and that title is not empty.
            if(! "".Equals(this.topimage_txt.Text)) {
                
                string imgFileName = Path.GetFileName(this.topimage_txt.Text);

                string topImageTagString = "<img src=\"image/"+ imgFileName +"\" border=\"0\"";
                if(! "".Equals(sitetitleText) && "1".Equals(config.imgalt_flg)) {
                    topImageTagString = topImageTagString +" alt=\""+ sitetitleText +"\"";
                }
                topImageTagString = topImageTagString + ">"+ "<br>\r\n";

                // The tag is inserted only if an image file is found. The path in the text box is
                // checked first. Otherwise mode 1 looks under saveDir/hp/DirName/image, or under
                // config.SaveHPDir/DirName/image when that is set, and other modes look under
                // saveDir/prev/DirName/image.
                if(System.IO.File.Exists(this.topimage_txt.Text)){
                        topHTMLString = topHTMLString.Replace("<%トップ画像%>", topImageTagString);
                }
                else if(mode == 1) {
                    string tmpTxt1 = saveDir + "/hp/"+ DirName + "/image/"+ imgFileName;

                    if(! "".Equals(config.SaveHPDir)){
                        tmpTxt1 = config.SaveHPDir + "/"+ DirName +"/image/"+ imgFileName;
                    }
                    if(System.IO.File.Exists(tmpTxt1)){
                        topHTMLString = topHTMLString.Replace("<%トップ画像%>", topImageTagString);
                    }
                }
                else {
                    string tmpTxt1 = saveDir + "/prev/"+ DirName + "/image/"+ imgFileName ;

                    if(System.IO.File.Exists(tmpTxt1)){
                        topHTMLString = topHTMLString.Replace("<%トップ画像%>", topImageTagString);
                    }
                }
            }
            }catch( Exception e) {}
            // Any exception from the image step is swallowed by the empty catch just above, so a
            // bad path only drops the image. This line clears the marker whenever no tag was
            // inserted.
            topHTMLString = topHTMLString.Replace("<%トップ画像%>", "");
            topHTMLString2 = topHTMLString2.Replace("<%トップ画像%>", "");

            // 汎用部位の寄せ
            string AlignCmbString = this.AlignCmb.SelectedItem.ToString();
            // The combo text maps to an alignment keyword: "真ん中寄せ" gives center, "右寄せ" gives
            // right, and any other selection keeps left.
            string AlignStyleString = "left";
            if("真ん中寄せ".Equals(AlignCmbString)) {
                AlignStyleString = "center";
            }
            else if("右寄せ".Equals(AlignCmbString)) {
                AlignStyleString = "right";
            }
            topHTMLString = topHTMLString.Replace("<%配置%>", AlignStyleString);
            topHTMLString2 = topHTMLString2.Replace("<%配置%>", AlignStyleString);


            // トップページのテキスト置換
            string freetxt1 = "";
            // The upper free text appears only on the first index page; topHTMLString2 gets this
            // marker emptied.
            if(! "".Equals(this.top_txt1.Text)) {
                freetxt1 = GetHTMLConvert(this.top_txt1.Text)+"<br>\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%フリーテキスト(上段)%>", freetxt1);
            topHTMLString2 = topHTMLString2.Replace("<%フリーテキスト(上段)%>", "");

            // 汎用部位
            string txt2 = "";
            if(! "".Equals(this.top_txt2.Text)) {
                // The link target is subpageFileName plus the fixed number and .php, unless
                // subpage1FileName is set, which then replaces it. With createDir_flg "1" the
                // subpage directory is prefixed: subpageFileName "page" and subpageDirName "sub"
                // give href="sub/page1.php". The link text is the raw top_txt2 value, and an empty
                // box writes nothing.
                string tmpFName = siteConfig.subpageFileName+"1.php";
                if(! "".Equals(siteConfig.subpage1FileName)) {
                    tmpFName = siteConfig.subpage1FileName+".php";
                }

                if("1".Equals(siteConfig.createDir_flg)){
                    txt2 = "<a href=\""+ siteConfig.subpageDirName +"/"+tmpFName + "\">"+ this.top_txt2.Text +"</a><br>";
                }
                else {
                    txt2 = "<a href=\""+ tmpFName + "\">"+ this.top_txt2.Text +"</a><br>";
                }
            }
            // This link fills two markers, so templates using either name get it. Only the first
            // index page shows subpage links.
            topHTMLString = topHTMLString.Replace("<%サイト説明リンク%>", txt2);
            topHTMLString2 = topHTMLString2.Replace("<%サイト説明リンク%>", "");
            topHTMLString = topHTMLString.Replace("<%サブページ１リンク%>", txt2);
            topHTMLString2 = topHTMLString2.Replace("<%サブページ１リンク%>", "");

            // 汎用部位
            string txt3 = "";
            // top_txt3 drives subpage 2 the same way. The boxes then continue with top_txt7 to
            // top_txt14 for subpages 3 to 10, because top_txt4 and top_txt6 are free texts and
            // top_txt5 is the prefix before each entry link.
            if(! "".Equals(this.top_txt3.Text)) {
                string tmpFName = siteConfig.subpageFileName+"2.php";
                if(! "".Equals(siteConfig.subpage2FileName)) {
                    tmpFName = siteConfig.subpage2FileName+".php";
                }

                if("1".Equals(siteConfig.createDir_flg)){
                    txt3 = "<a href=\""+ siteConfig.subpageDirName +"/"+tmpFName + "\">"+ this.top_txt3.Text +"</a><br>";
                }
                else {
                    txt3 = "<a href=\""+ tmpFName + "\">"+ this.top_txt3.Text +"</a><br>";
                }
            }
            // Like subpage 1, subpage 2 also fills an alternate marker.
            topHTMLString = topHTMLString.Replace("<%よくある質問リンク%>", txt3);
            topHTMLString2 = topHTMLString2.Replace("<%よくある質問リンク%>", "");
            topHTMLString = topHTMLString.Replace("<%サブページ２リンク%>", txt3);
            topHTMLString2 = topHTMLString2.Replace("<%サブページ２リンク%>", "");

            // 汎用部位
            string txt7 = "";
            if(! "".Equals(this.top_txt7.Text)) {
                string tmpFName = siteConfig.subpageFileName+"3.php";
                if(! "".Equals(siteConfig.subpage3FileName)) {
                    tmpFName = siteConfig.subpage3FileName+".php";
                }
                if("1".Equals(siteConfig.createDir_flg)){
                    txt7 = "<a href=\""+ siteConfig.subpageDirName +"/"+tmpFName + "\">"+ this.top_txt7.Text +"</a><br>";
                }
                else {
                    txt7 = "<a href=\""+ tmpFName + "\">"+ this.top_txt7.Text +"</a><br>";
                }
            }
            topHTMLString = topHTMLString.Replace("<%サブページ３リンク%>", txt7);
            topHTMLString2 = topHTMLString2.Replace("<%サブページ３リンク%>", "");

            // 汎用部位
            string txt8 = "";
            if(! "".Equals(this.top_txt8.Text)) {
                string tmpFName = siteConfig.subpageFileName+"4.php";
                if(! "".Equals(siteConfig.subpage4FileName)) {
                    tmpFName = siteConfig.subpage4FileName+".php";
                }

                if("1".Equals(siteConfig.createDir_flg)){
                    txt8 = "<a href=\""+ siteConfig.subpageDirName +"/"+tmpFName + "\">"+ this.top_txt8.Text +"</a><br>";
                }
                else {
                    txt8 = "<a href=\""+ tmpFName + "\">"+ this.top_txt8.Text +"</a><br>";
                }
            }
            topHTMLString = topHTMLString.Replace("<%サブページ４リンク%>", txt8);
            topHTMLString2 = topHTMLString2.Replace("<%サブページ４リンク%>", "");

            // 汎用部位
            string txt9 = "";
            if(! "".Equals(this.top_txt9.Text)) {
                string tmpFName = siteConfig.subpageFileName+"5.php";
                if(! "".Equals(siteConfig.subpage5FileName)) {
                    tmpFName = siteConfig.subpage5FileName+".php";
                }
                if("1".Equals(siteConfig.createDir_flg)){
                    txt9 = "<a href=\""+ siteConfig.subpageDirName +"/"+tmpFName + "\">"+ this.top_txt9.Text +"</a><br>";
                }
                else {
                    txt9 = "<a href=\""+ tmpFName + "\">"+ this.top_txt9.Text +"</a><br>";
                }
            }
            topHTMLString = topHTMLString.Replace("<%サブページ５リンク%>", txt9);
            topHTMLString2 = topHTMLString2.Replace("<%サブページ５リンク%>", "");

            // 汎用部位
            string txt10 = "";
            if(! "".Equals(this.top_txt10.Text)) {
                string tmpFName = siteConfig.subpageFileName+"6.php";
                if(! "".Equals(siteConfig.subpage6FileName)) {
                    tmpFName = siteConfig.subpage6FileName+".php";
                }
                if("1".Equals(siteConfig.createDir_flg)){
                    txt10 = "<a href=\""+ siteConfig.subpageDirName +"/"+tmpFName + "\">"+ this.top_txt10.Text +"</a><br>";
                }
                else {
                    txt10 = "<a href=\""+ tmpFName + "\">"+ this.top_txt10.Text +"</a><br>";
                }
            }
            topHTMLString = topHTMLString.Replace("<%サブページ６リンク%>", txt10);
            topHTMLString2 = topHTMLString2.Replace("<%サブページ６リンク%>", "");

            // 汎用部位
            string txt11 = "";
            if(! "".Equals(this.top_txt11.Text)) {
                string tmpFName = siteConfig.subpageFileName+"7.php";
                if(! "".Equals(siteConfig.subpage7FileName)) {
                    tmpFName = siteConfig.subpage7FileName+".php";
                }
                if("1".Equals(siteConfig.createDir_flg)){
                    txt11 = "<a href=\""+ siteConfig.subpageDirName +"/"+tmpFName + "\">"+ this.top_txt11.Text +"</a><br>";
                }
                else {
                    txt11 = "<a href=\""+ tmpFName + "\">"+ this.top_txt11.Text +"</a><br>";
                }
            }
            topHTMLString = topHTMLString.Replace("<%サブページ７リンク%>", txt11);
            topHTMLString2 = topHTMLString2.Replace("<%サブページ７リンク%>", "");

            // 汎用部位
            string txt12 = "";
            if(! "".Equals(this.top_txt12.Text)) {
                string tmpFName = siteConfig.subpageFileName+"8.php";
                if(! "".Equals(siteConfig.subpage8FileName)) {
                    tmpFName = siteConfig.subpage8FileName+".php";
                }
                if("1".Equals(siteConfig.createDir_flg)){
                    txt12 = "<a href=\""+ siteConfig.subpageDirName +"/"+tmpFName + "\">"+ this.top_txt12.Text +"</a><br>";
                }
                else {
                    txt12 = "<a href=\""+ tmpFName + "\">"+ this.top_txt12.Text +"</a><br>";
                }
            }
            topHTMLString = topHTMLString.Replace("<%サブページ８リンク%>", txt12);
            topHTMLString2 = topHTMLString2.Replace("<%サブページ８リンク%>", "");

            // 汎用部位
            string txt13 = "";
            if(! "".Equals(this.top_txt13.Text)) {
                string tmpFName = siteConfig.subpageFileName+"9.php";
                if(! "".Equals(siteConfig.subpage9FileName)) {
                    tmpFName = siteConfig.subpage9FileName+".php";
                }
                if("1".Equals(siteConfig.createDir_flg)){
                    txt13 = "<a href=\""+ siteConfig.subpageDirName +"/"+tmpFName + "\">"+ this.top_txt13.Text +"</a><br>";
                }
                else {
                    txt13 = "<a href=\""+ tmpFName + "\">"+ this.top_txt13.Text +"</a><br>";
                }
            }
            topHTMLString = topHTMLString.Replace("<%サブページ９リンク%>", txt13);
            topHTMLString2 = topHTMLString2.Replace("<%サブページ９リンク%>", "");

            // 汎用部位
            string txt14 = "";
            if(! "".Equals(this.top_txt14.Text)) {
                // Subpage 10 uses the suffix 10.php with no padding, so the default name becomes,
                // for example, page10.php.
                string tmpFName = siteConfig.subpageFileName+"10.php";
                if(! "".Equals(siteConfig.subpage10FileName)) {
                    tmpFName = siteConfig.subpage10FileName+".php";
                }
                if("1".Equals(siteConfig.createDir_flg)){
                    txt14 = "<a href=\""+ siteConfig.subpageDirName +"/"+tmpFName + "\">"+ this.top_txt14.Text +"</a><br>";
                }
                else {
                    txt14 = "<a href=\""+ tmpFName + "\">"+ this.top_txt14.Text +"</a><br>";
                }
            }
            topHTMLString = topHTMLString.Replace("<%サブページ１０リンク%>", txt14);
            topHTMLString2 = topHTMLString2.Replace("<%サブページ１０リンク%>", "");

            // 汎用部位２
            string freetext4 = "";
            // Middle and lower free text go into both top templates, so they appear on every index
            // page.
            if(! "".Equals(this.top_txt4.Text)) {
                freetext4 = GetHTMLConvert(this.top_txt4.Text)+"<br>\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%フリーテキスト(中段)%>", freetext4);
            topHTMLString2 = topHTMLString2.Replace("<%フリーテキスト(中段)%>", freetext4);

            // 汎用部位２
            string freetext6 = "";
            if(! "".Equals(this.top_txt6.Text)) {
                freetext6 = GetHTMLConvert(this.top_txt6.Text)+"<br>\r\n";
            }
            topHTMLString = topHTMLString.Replace("<%フリーテキスト(下段)%>", freetext6);
            topHTMLString2 = topHTMLString2.Replace("<%フリーテキスト(下段)%>", freetext6);


            // コンテンツ部位の作成。
            string CPartHTML = "";
            // cpageno counts index pages written so far and names the next one. sCount counts
            // entries collected into CPartHTML for the current page.
            int cpageno = 0;

            int sCount = 0;
            // Entries per index page default to 5. A selection in contentsPageNumCmb is written
            // back into siteConfig.contentsPageNum, so the setting changes as a side effect. A
            // value Convert.ToInt32 rejects is ignored by the empty catch and leaves 5. A value of
            // 0 or below makes every entry close its own page.
            int contentsPageNumInt = 5;
            try {
                if(contentsPageNumCmb.SelectedIndex >= 0) {
                    siteConfig.contentsPageNum = contentsPageNumCmb.SelectedItem.ToString();
                }
                contentsPageNumInt = Convert.ToInt32(siteConfig.contentsPageNum);
            }
            catch(Exception e) {}

            // Unless the first entry's category is exactly this string, it differs, so the first
            // entry always starts a category group.
            string categoryCheck = "--------1";

            // A null result is handled like an empty list: the loop is skipped and the empty-site
            // index page below is written.
            MTData[] dataGetArray = manager.GetMTDataArray(DirName);
            Hashtable targetHashtable = new Hashtable();


            if (dataGetArray != null) {
                for (int i = 0; i < dataGetArray.Length; i++) {
                    string category_From = dataGetArray[i].GetCategory();
                    string title_From = dataGetArray[i].GetTitle();
                    string body_From = dataGetArray[i].GetBody();
                    string keywords_From = dataGetArray[i].GetKeywords();
                    string description_From = dataGetArray[i].GetDescription();
                    string sitelink_From = dataGetArray[i].GetSiteLink();
                    string categoryInfo_From = dataGetArray[i].GetCategoryInfo();
                    string contentsFname_From = dataGetArray[i].GetContentsFName();
    
                    // Category and title info keep their line breaks as <br> tags after trimming.
                    categoryInfo_From = categoryInfo_From.Trim();
                    categoryInfo_From = categoryInfo_From.Replace("\n", "<br>\n");
    
                    string titleInfo_From = dataGetArray[i].GetTitleInfo();
                    titleInfo_From = titleInfo_From.Trim();
                    titleInfo_From = titleInfo_From.Replace("\n", "<br>\n");
    
                    body_From = body_From.Trim();
                    // The body instead gets CRLF line breaks and is passed to GetHTMLConvert.
                    body_From = GetHTMLConvert(body_From.Replace("\n", "\r\n"));
                    
                    // scount is the entry's 1-based number padded to three digits: i = 0 gives
                    // "001", i = 9 gives "010", i = 99 gives "100". From 1000 entries on it is
                    // unpadded. The lookup key is contentsFileName + scount.
                    string scount = (i+1)+"";
                    if(i < 9) {
                        scount = "00"+ scount;
                    }
                    else if(i < 99) {
                        scount = "0"+ scount;
                    }
    
                    // With category display on, a heading is written whenever the category differs
                    // from the previous entry's. Adjacent entries of one category share a heading,
                    // and a category that reappears later gets a new one. An empty category prints
                    // nothing but still becomes the current category.
                    if(IsUseCategoryDisplay_chk.Checked && ! category_From.Equals(categoryCheck)) {
                        if(! category_From.Equals("")) {
                            CPartHTML = CPartHTML + category_From + "<br>\r\n";
    
                            if(! categoryInfo_From.Equals("")) {
                                    CPartHTML = CPartHTML + categoryInfo_From + "<br>\r\n";
                            }
                        }
                        categoryCheck = category_From;
                    }
    
                    if(! contentsFname_From.Equals("")) {
                        // This registers the entry's own file name under its key; an empty file
                        // name registers nothing.
                        PutH(targetHashtable, siteConfig.contentsFileName+scount, contentsFname_From);
                    }
    
                    // The following entry's file name is registered now as well, because this
                    // entry's article page, written later in this iteration, links forward to it.
                    // Its number i + 2 is padded with limits shifted by one: i = 7 gives "009", i
                    // = 8 gives "010".
                    if(i < dataGetArray.Length - 1) {
                        string scount2 = (i+2)+"";
                        if(i < 8) {
                            scount2 = "00"+ scount2;
                        }
                        else if(i < 98) {
                            scount2 = "0"+ scount2;
                        }
    
                        string contentsFname_From2 = dataGetArray[i+1].GetContentsFName();

                        if(! contentsFname_From2.Equals("")) {
                            PutH(targetHashtable, siteConfig.contentsFileName+scount2, contentsFname_From2);
                        }
                    }
    
                    // Each list line is the raw top_txt5 prefix, a link to the entry's page and
                    // the raw title. With createDir_flg "1" the link goes through contentsDirName.
                    // Title info, when present, follows on its own line.
                    if("1".Equals(siteConfig.createDir_flg)){
                        CPartHTML = CPartHTML + top_txt5.Text + "<a href=\"" +
                                siteConfig.contentsDirName +"/"+
                                GetH(targetHashtable, siteConfig.contentsFileName+""+scount) + 
                                ".php\">" + title_From+"</a><br>\r\n";

                        if(!titleInfo_From.Equals("")) {
                            CPartHTML = CPartHTML + titleInfo_From + "<br>\r\n";
                        }
                        if(!sitelink_From.Equals("")) {
                            // SiteLinkHashtable maps the entry's site link to the page path built
                            // here. When several entries share a site link, the last one processed
                            // wins.
                            if(SiteLinkHashtable.ContainsKey(sitelink_From)) {
                                SiteLinkHashtable.Remove(sitelink_From);
                            }
                            SiteLinkHashtable[sitelink_From] = siteConfig.contentsDirName +"/"+
                                GetH(targetHashtable, siteConfig.contentsFileName+""+scount) + ".php";
                        }
                    }
                    else {
                        CPartHTML = CPartHTML + top_txt5.Text + "<a href=\"" +
                                GetH(targetHashtable, siteConfig.contentsFileName+""+scount) + 
                                ".php\">" + title_From+"</a><br>\r\n";
                        
                        if(!titleInfo_From.Equals("")) {
                            CPartHTML = CPartHTML + titleInfo_From + "<br>\r\n";
                        }

                        if(!sitelink_From.Equals("")) {
                            if(SiteLinkHashtable.ContainsKey(sitelink_From)) {
                                SiteLinkHashtable.Remove(sitelink_From);
                            }
                            // Without the directory flag, the stored path is the bare file name.
                            SiteLinkHashtable[sitelink_From] = GetH(targetHashtable, siteConfig.contentsFileName+""+scount) + ".php";
                        }
                    }


                    
                    {
                        // 各記事毎のページを作成。
                        string ContentTempWorkTxt2 = "";      // 記事ページ作成用ワーク2
                       
                        // 記事ページの編集
                        ContentTempWorkTxt2 = preHTMLTxt;
                        // Entry keywords and description fall back to the site-wide values, and
                        // the tag-stripped title is then appended. Keywords "a,b" with title
                        // "<b>X</b>" give "a,b,X"; description "Intro" gives "Intro X". If both
                        // values are empty, the title alone is used.
                        if("".Equals(keywords_From)) {
                            keywords_From = siteConfig.keywords;
                        }
                        if("".Equals(description_From)) {
                            description_From = siteConfig.description;
                        }
    
                        string tempStr  = title_From;
                        tempStr = r.Replace(tempStr, "");
    
                        if("".Equals(keywords_From)) {
                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%keywords%>", tempStr);
                        }
                        else {
                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%keywords%>", keywords_From + "," + tempStr);
                        }
    
                        if("".Equals(description_From)) {
                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%description%>", tempStr);
                        }
                        else {
                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%description%>", description_From + " " + tempStr);
                        }
    
                        // This has to run before the general title replacement: the occurrence
                        // right after <title> gets the tag-stripped title, and every other
                        // occurrence gets the raw title with its HTML.
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<title><%コンテンツタイトル%>", "<title>" + tempStr);
    
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%コンテンツタイトル%>", title_From);
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%カテゴリタイトル%>", category_From);
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%内容%>", body_From);
    
                        // The previous link exists from the second entry on. The key number i is
                        // the previous entry's 1-based number, padded so that i = 9 gives "009"
                        // and i = 10 gives "010". That file name was registered in an earlier
                        // iteration.
                        if(i > 0) {
                            string scount2 = (i)+"";
                            if(i < 10) {
                                scount2 = "00"+ scount2;
                            }
                            else if(i < 100) {
                                scount2 = "0"+ scount2;
                            }
    
                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%コンテンツ前%>", "<a href=\""+ 
                                                        GetH(targetHashtable, siteConfig.contentsFileName+""+scount2) + 
                                                            ".php\">"+ content_prev.Text +"</a>");
                        }
    
                        // The next link exists for every entry but the last and uses the key
                        // registered earlier in this iteration.
                        if(i < dataGetArray.Length - 1) {
                            string scount2 = (i+2)+"";
                            if(i < 8) {
                                scount2 = "00"+ scount2;
                            }
                            else if(i < 98) {
                                scount2 = "0"+ scount2;
                            }
    
                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%コンテンツ次%>", "<a href=\""+ 
                                                        GetH(targetHashtable, siteConfig.contentsFileName+""+scount2) + 
                                                            ".php\">"+ content_next.Text +"</a>");
                        }
    
                        // 記事のページ前・次のHTMLが両方なければ、
                        // 間に挿入するbrタグごと削除する。
                        if(ContentTempWorkTxt2.IndexOf("<%コンテンツ前%>") >=0 && 
                        ContentTempWorkTxt2.IndexOf("<%コンテンツ次%>") >=0 ) {
    
                            // Both markers survive only for a lone entry. In that case the <br>
                            // that sits between them in the template is removed too, so no empty
                            // line remains. Otherwise the leftover marker is removed on its own
                            // just below.
                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<br><%コンテンツ前%>", "");
                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%コンテンツ次%><br>", "");
                        }
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%コンテンツ前%>", "");
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%コンテンツ次%>", "");
                        // Article pages get no category link, so the marker is removed together
                        // with a following <br> when present.
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%カテゴリリンク%><br>", "");
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%カテゴリリンク%>", "");
    
    
                        if("1".Equals(siteConfig.createDir_flg)){
                            // With createDir_flg "1" the article sits in contentsDirName, so
                            // quoted and unquoted links to index.php are redirected to
                            // ../index.php before CreateHtml writes the page into that directory.
                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("href=\"index.php\"", "href=\"../index.php\"");
                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("href=index.php", "href=\"../index.php\"");
        
                            CreateHtml(ContentTempWorkTxt2, siteConfig.contentsDirName,
                                    ""+GetH(targetHashtable, siteConfig.contentsFileName+""+scount) + ".php", mode);
                        }
                        else{
                            // Without the directory flag, the three-argument CreateHtml is called
                            // without a directory name.
                            CreateHtml(ContentTempWorkTxt2,
                                    ""+GetH(targetHashtable, siteConfig.contentsFileName+""+scount) + ".php", mode);
                        }
                    }

                    // Once sCount reaches contentsPageNumInt, the collected list is written as one
                    // index page and collection restarts. Example: 12 entries at 5 per page give
                    // index.php with entries 1-5, index01.php with 6-10, and after the loop
                    // index02.php with 11-12.
                    sCount++;
                    if(sCount >= contentsPageNumInt) {
                        string topPrevTxt = "";
                        string topNextTxt = "";

                        // Page 0 is named index.php, and later pages take a suffix that is
                        // zero-padded below 9, so page 1 is index01.php. The previous link points
                        // at page cpageno - 1 by the same rule, so from page 1 it targets
                        // index.php.
                        if(cpageno > 0) {
                            int cpagenoPrev = cpageno - 1;

                            string cpagenoStr1 = ""+cpagenoPrev;
                            if(cpagenoPrev < 9) {
                                cpagenoStr1 = "0"+cpagenoStr1;
                            }
                            if(cpagenoPrev == 0) {
                                cpagenoStr1 = "";
                            }

                            topPrevTxt = "<a href=\"index"+cpagenoStr1+".php\">"+ top_prev.Text + "</a>";
                        }

                        // A next link is added only while entries remain. With exactly 10 entries
                        // at 5 per page, the second page gets none, and no empty remainder page
                        // follows.
                        if(i+1 < dataGetArray.Length) {
                            int cpagenoNext = cpageno + 1;

                            string cpagenoStr1 = ""+cpagenoNext;
                            if(cpagenoNext < 9) {
                                cpagenoStr1 = "0"+cpagenoStr1;
                            }
                            if(cpagenoNext == 0) {
                                cpagenoStr1 = "";
                            }
                            topNextTxt = "<a href=\"index"+cpagenoStr1+".php\">"+ top_next.Text + "</a>";
                        }

                        string cpage = ""+cpageno;
                        if(cpageno < 9) {
                            cpage = "0"+cpage;
                        }
                        if(cpageno == 0) {
                            cpage = "";
                        }


                        // A CRLF is appended so the list ends on its own line before the rest of
                        // the template.
                        string CPartHTMLTemp1 = CPartHTML + "\r\n";
                        string ContentTempWorkTxt2 = "";
                        // Page 0 uses the full top template; every later page uses topHTMLString2.
                        if(cpage.Equals("")) {
                            ContentTempWorkTxt2 = topHTMLString.Replace("<%コンテンツ%>", CPartHTMLTemp1);

                            // When neither neighbour link exists, the markers are removed along
                            // with their adjacent <br>. Otherwise a missing link just becomes an
                            // empty replacement below.
                            if(topPrevTxt.Equals("") && topNextTxt.Equals("") ) {
                                ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<br><%トップページ前%>", "");
                                ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ前%>", "");
                                ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%><br>", "");
                                ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%>", "");

                            }

                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ前%>", topPrevTxt);
                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%>", topNextTxt);
    
                            CreateHtml(ContentTempWorkTxt2, "index"+cpage+".php", mode);
                        }
                        else {
                            ContentTempWorkTxt2 = topHTMLString2.Replace("<%コンテンツ%>", CPartHTMLTemp1);

                            if(topPrevTxt.Equals("") && topNextTxt.Equals("") ) {
                                ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<br><%トップページ前%>", "");
                                ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ前%>", "");
                                ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%><br>", "");
                                ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%>", "");

                            }

                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ前%>", topPrevTxt);
                            ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%>", topNextTxt);
    
                            CreateHtml(ContentTempWorkTxt2, "index"+cpage+".php", mode);
                        }
                        // The counters are reset for the next page. Clearing CPartHTML is what
                        // tells the code after the loop whether a partial page is left.
                        sCount = 0;

                        cpageno++;

                        CPartHTML = "";

                    }
                }
            }

            // This writes the last, partially filled page, which gets only a previous link because
            // no entries follow it. With fewer entries than one page holds, this is index.php with
            // no paging links at all.
            if(! CPartHTML.Equals("")) {
                string topPrevTxt = "";
                string topNextTxt = "";

                if(cpageno > 0) {
                    int cpagenoPrev = cpageno - 1;

                    string cpagenoStr1 = ""+cpagenoPrev;
                    if(cpagenoPrev < 9) {
                        cpagenoStr1 = "0"+cpagenoStr1;
                    }
                    if(cpagenoPrev == 0) {
                        cpagenoStr1 = "";
                    }

                    topPrevTxt = "<a href=\"index"+cpagenoStr1+".php\">"+ top_prev.Text + "</a>";
                }

                string cpage = ""+cpageno;
                if(cpageno < 9) {
                    cpage = "0"+cpage;
                }
                if(cpageno == 0) {
                    cpage = "";
                }

                // The same page assembly as inside the loop, with topNextTxt always empty here.
                string CPartHTMLTemp1 = CPartHTML + "\r\n";
                string ContentTempWorkTxt2 = "";
                if(cpage.Equals("")) {
                    ContentTempWorkTxt2 = topHTMLString.Replace("<%コンテンツ%>", CPartHTMLTemp1);

                    if(topPrevTxt.Equals("") && topNextTxt.Equals("") ) {
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<br><%トップページ前%>", "");
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ前%>", "");
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%><br>", "");
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%>", "");
                    }

                    ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ前%>", topPrevTxt);
                    ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%>", topNextTxt);

                    CreateHtml(ContentTempWorkTxt2, "index"+cpage+".php", mode);
                }
                else {
                    ContentTempWorkTxt2 = topHTMLString2.Replace("<%コンテンツ%>", CPartHTMLTemp1);

                    if(topPrevTxt.Equals("") && topNextTxt.Equals("") ) {
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<br><%トップページ前%>", "");
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ前%>", "");
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%><br>", "");
                        ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%>", "");
                    }

                    ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ前%>", topPrevTxt);
                    ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%>", topNextTxt);

                    CreateHtml(ContentTempWorkTxt2, "index"+cpage+".php", mode);
                }

            }

            // With no entries, the list marker is removed together with the CRLF CRLF <br> that
            // may follow it in the template. Both paging markers and their <br> are removed as
            // well, leaving a single index.php built from the full top template.
            if(dataGetArray == null || dataGetArray.Length == 0) {
                string ContentTempWorkTxt2 = topHTMLString.Replace("<%コンテンツ%>\r\n\r\n<br>", "");
                ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%コンテンツ%>", "");

                ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<br><%トップページ前%>", "");
                ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ前%>", "");
                ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%><br>", "");
                ContentTempWorkTxt2 = ContentTempWorkTxt2.Replace("<%トップページ次%>", "");

                CreateHtml(ContentTempWorkTxt2, "index.php", mode);
            }




            // ブラウザで表示
            if(mode == 0) {
                // Only mode 0 loads the preview in webBrowser1, using the index.html path under
                // saveDir/prev/DirName.
                webBrowser1.Navigate(saveDir + "/prev/"+ DirName + "/index.html");
            }

        }catch(Exception e) {
            // Only the message is shown and the method returns normally, so the caller cannot tell
            // that generation stopped part way.
            MessageBox.Show(e.Message);
        }
        }
    }
}
