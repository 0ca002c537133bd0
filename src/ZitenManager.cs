/*
 * Turns dictionary codes in HTML into links to the dictionary tool's sites. Each call reloads the
 * site list from toolDir. Then, for each entry, every <%folder%> code becomes an anchor whose
 * address gets id=zitenId appended.
 */
using System;
using System.Text;

namespace WebBrowser
{
    /// <summary>
    /// 辞典ツールのサイト一覧 (ツールのフォルダの data/param/st.ini.enc) から、
    /// HTML 中の辞典コード「&lt;%フォルダ名%&gt;」をそのサイトへのリンクに変換する。
    /// </summary>
    public class ZitenManager
    {
        public string translate(string toolDir, string zitenId, string html)
        {
            ZitenMySite zitenMySite = ZitenMySite.GetInstance();
            zitenMySite.Load(toolDir);

            foreach (string site in zitenMySite.siteArrayList)
            {
                // タイトル TAB フォルダ名 TAB アドレス
                string[] sites = site.Split('\t');
                // Each entry must have at least three tab-separated fields.
                string title = sites[0];
                string dir = sites[1];
                string address = sites[2];
                // Address "list.cgi" gives "list.cgi?id=5", while "list.cgi?p=1" gives
                // "list.cgi?p=1&id=5".
                string separator = address.IndexOf('?') >= 0 ? "&" : "?";
                // Codes that match no entry stay in the html unchanged. The title and the id are
                // inserted as they are.
                html = html.Replace("<%" + dir + "%>",
                    "<a href=\"" + address + separator + "id=" + zitenId + "\">" + title + "</a>");
            }
            return html;
        }
    }
}
