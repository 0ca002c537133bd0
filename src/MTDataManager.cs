/*
 * Reads and writes one site's articles as a single Movable Type style text file. GetMTDataArray
 * finds three fixed delimiter strings in turn and parses the header lines that come before each
 * body. SetMTDataArray writes the same delimiters, so each method reads back what the other
 * writes. Header values store their line breaks as %%RN%%, while body and keywords are stored raw
 * between delimiters. The single shared instance holds only the config reference.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WebBrowser {
  /// <summary>
  /// サイト毎の記事 (data/mt/&lt;フォルダ名&gt;/mt.txt)。Movable Type の書き出し形式、Shift_JIS、改行は CRLF。
  /// <code>
  /// AUTHOR: 投稿者
  /// TITLE: タイトル
  /// CATEGORY: カテゴリ
  /// DATE: 01/31/2010 03:31:05 PM
  /// TITLEINFO: ... (以下 MTData の他の項目。値の中の改行は %%RN%%)
  /// -----
  /// BODY:
  /// 本文 (複数行)
  /// -----
  /// KEYWORDS:
  /// キーワード (複数行)
  /// -----
  /// --------
  /// </code>
  /// 本文・キーワードはそのまま書くので、本文に「-----」「KEYWORDS:」の2行が続けて現れると読み違える。
  /// </summary>
  public class MTDataManager {
    /// <summary>
    /// Every delimiter is built on CRLF, so a file that uses LF-only breaks matches no delimiter
    /// and reads as an empty array.
    /// </summary>
    private const string NL = "\r\n";
    private const string BODY_START = "-----" + NL + "BODY:" + NL;
    /// <summary>
    /// The delimiter begins with NL, so the break before "-----" belongs to the delimiter and not
    /// to the body. A body "x" is written as "x", then CRLF, then "-----".
    /// </summary>
    private const string BODY_END = NL + "-----" + NL + "KEYWORDS:" + NL;
    private const string ENTRY_END = NL + "-----" + NL + "--------" + NL;

    private Config config = Config.GetInstance();

    #region singleton
    private static MTDataManager manager = new MTDataManager();

    public static MTDataManager GetInstance() {
      return manager;
    }

    private MTDataManager() {
    }
    #endregion

    private string FileName(string dirName) {
      // This is plain concatenation: for dirName "abc", the result is configPath followed by
      // data/mt/abc/mt.txt.
      return config.configPath + "data/mt/" + dirName + "/mt.txt";
    }

    /// <summary>
    /// 保存した順の記事。サイト名が空か記事ファイルがなければ null。
    /// 途中で形式が崩れていれば、そこまでの記事を返す。
    /// </summary>
    public MTData[] GetMTDataArray(string dirName) {
      if (string.IsNullOrEmpty(dirName) || !File.Exists(FileName(dirName))) {
        return null;
      }
      // Code page 932 is Shift_JIS, the same encoding that SetMTDataArray writes.
      string text = File.ReadAllText(FileName(dirName), Encoding.GetEncoding(932));
      List<MTData> list = new List<MTData>();
      int pos = 0;
      while (pos < text.Length) {
        int head = text.IndexOf(BODY_START, pos, StringComparison.Ordinal);
        // If any delimiter is missing, the loop ends and the complete entries found so far are
        // kept.
        if (head < 0) break;
        int body = head + BODY_START.Length;
        int bodyEnd = text.IndexOf(BODY_END, body, StringComparison.Ordinal);
        if (bodyEnd < 0) break;
        int keywords = bodyEnd + BODY_END.Length;
        int end = text.IndexOf(ENTRY_END, keywords, StringComparison.Ordinal);
        if (end < 0) break;

        MTData d = new MTData();
        // The header block is the text from pos up to the body delimiter. Lines without a colon
        // are skipped, and unknown keys are ignored.
        foreach (string line in text.Substring(pos, head - pos).Split(new string[] { NL }, StringSplitOptions.None)) {
          // The split is at the first colon, so values may contain colons. For example, "DATE:
          // 01/31/2010 03:31:05 PM" gives key DATE and value "01/31/2010 03:31:05 PM".
          int i = line.IndexOf(':');
          if (i < 0) continue;
          string value = line.Substring(i + 1);
          // Only one leading space is removed, which matches the ": " that Head writes.
          if (value.StartsWith(" ")) value = value.Substring(1);
          value = value.Replace("%%RN%%", NL);
          switch (line.Substring(0, i)) {
            case "AUTHOR": d.Author = value; break;
            case "TITLE": d.Title = value; break;
            case "CATEGORY": d.Category = value; break;
            case "DATE": d.Date = value; break;
            case "TITLEINFO": d.TitleInfo = value; break;
            case "CATEGORYINFO": d.CategoryInfo = value; break;
            case "DESCRIPTION": d.Description = value; break;
            case "SITELINK": d.SiteLink = value; break;
            case "CATEGORYFNAME": d.CategoryFName = value; break;
            case "CONTENTSFNAME": d.ContentsFName = value; break;
          }
        }
        // The body stops before the CRLF that starts BODY_END, so a trailing line break in the
        // body is not doubled on save.
        d.Body = text.Substring(body, bodyEnd - body);
        d.Keywords = text.Substring(keywords, end - keywords);
        list.Add(d);
        // The next entry's header starts right after the "--------" line and its CRLF.
        pos = end + ENTRY_END.Length;
      }
      // A file that holds no complete entry gives an empty array, not null.
      return list.ToArray();
    }

    /// <summary>
    /// 記事をこの順で書き直す。サイト名が空か書けなければ false。
    /// </summary>
    public bool SetMTDataArray(string dirName, MTData[] data) {
      if (string.IsNullOrEmpty(dirName)) return false;
      StringBuilder sb = new StringBuilder();
      foreach (MTData d in data) {
        Head(sb, "AUTHOR", d.Author);
        Head(sb, "TITLE", d.Title);
        Head(sb, "CATEGORY", d.Category);
        Head(sb, "DATE", d.Date);
        Head(sb, "TITLEINFO", d.TitleInfo);
        Head(sb, "CATEGORYINFO", d.CategoryInfo);
        Head(sb, "DESCRIPTION", d.Description);
        Head(sb, "SITELINK", d.SiteLink);
        Head(sb, "CATEGORYFNAME", d.CategoryFName);
        Head(sb, "CONTENTSFNAME", d.ContentsFName);
        sb.Append(BODY_START).Append(d.Body).Append(BODY_END).Append(d.Keywords).Append(ENTRY_END);
      }
      // Any failure in creating the directory, encoding or writing is caught and returned as
      // false. A successful call replaces the whole file.
      try {
        Directory.CreateDirectory(Path.GetDirectoryName(FileName(dirName)));
        File.WriteAllText(FileName(dirName), sb.ToString(), Encoding.GetEncoding(932));
        return true;
      } catch (Exception) {
        return false;
      }
    }

    private static void Head(StringBuilder sb, string key, string value) {
      // Only CRLF is turned into a marker. For example, Title "a\r\nb" is written as "TITLE:
      // a%%RN%%b".
      sb.Append(key).Append(": ").Append(value.Replace(NL, "%%RN%%")).Append(NL);
    }
  }
}
