/*
 * Singleton that loads a site list from an encrypted file into a list of raw lines and a table
 * that maps each lowercased directory to its title.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;

namespace WebBrowser {
  /// <summary>
  /// ZitenMySiteの概要の説明です。
  /// </summary>
  public class ZitenMySite {
    public bool siteCheck;

    public ArrayList siteArrayList = new ArrayList(); // 配列
    public ArrayList siteArrayList2 = new ArrayList(); // 配列
    public Hashtable siteHashTable = new Hashtable();  // ハッシュ表
    Config config = Config.GetInstance();

    #region singleton
    private static ZitenMySite zitenMySite = new ZitenMySite();

    public static ZitenMySite GetInstance() {
      return zitenMySite;
    }

    // コンストラクタ
    private ZitenMySite() {
    }
    #endregion

    /// <summary>
    /// サイトリストファイル読み込み処理
    /// </summary>
    /// <param name="baseDir"></param>
    /// <returns></returns>
    public void Load(string baseDir) {

        // Clearing first means a missing file leaves all collections empty instead of stale.
        siteArrayList.Clear();
        siteArrayList2.Clear();
        siteHashTable.Clear();

        if(System.IO.File.Exists(baseDir + "data/param/st.ini.enc")){
          Encrypt.DecryptFile(baseDir + "data/param/st.ini.enc", "YOUR_SITELIST_PASSWORD");
          StreamReader sr = new StreamReader(baseDir + "data/param/st.ini", Encoding.GetEncoding(932));

          // Removing "\n" and then splitting on '\r' handles CRLF or CR endings, but an LF-only
          // file becomes one line.
          string file = sr.ReadToEnd().Replace("\n", "");
          sr.Close();
          string[] siteList = file.Split('\r');
          foreach (string s in siteList)
          {


            string site = s.Trim();

            string[] sites = site.Split('\t');
            // Trim also strips edge tabs, so empty trailing fields can drop a line below three
            // parts.
            if (sites.Length >= 3)
            {
              string title = sites[0];
              string dir = sites[1];
              siteArrayList.Add(site);
              // For a repeated directory, the later title wins here, while both lines stay in the
              // list.
              siteHashTable[dir.ToLower()] = title;
            }
          }
          // Deletes the decrypted plain-text copy right after reading.
          System.IO.File.Delete(baseDir + "data/param/st.ini");
        }

    }

  }
}
