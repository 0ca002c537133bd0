/*
 * Keeps the user's site list in memory as two collections: folder names in display order and a
 * folder-to-title table. The singleton fills them once when it is built. Load decrypts
 * site.ini.enc into a plain site.ini, reads it, and deletes the plain file. Save writes the plain
 * file, encrypts it and deletes it. Add and Remove change both collections and save at once.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace WebBrowser {
  /// <summary>
  /// 自分のサイトの一覧 (data/site.ini.enc)。1行に「タイトル TAB フォルダ名」。
  /// </summary>
  public class MySite {
    public ArrayList siteArrayList = new ArrayList(); // フォルダ名 (表示順)
    public Hashtable siteHashTable = new Hashtable();  // フォルダ名 → タイトル
    Config config = Config.GetInstance();

    #region singleton
    private static MySite mySite = new MySite();

    public static MySite GetInstance() {
      return mySite;
    }

    private MySite() {
      // The list is loaded in the constructor, so the first GetInstance call reads the file.
      Load();
    }
    #endregion

    private string FileName() {
      return config.configPath + "data/site.ini";
    }

    /// <summary>
    /// サイトリストファイル読み込み処理
    /// </summary>
    public void Load() {
      // Both collections are cleared first, so a reload does not append duplicates.
      siteArrayList.Clear();
      siteHashTable.Clear();

      if (File.Exists(FileName() + ".enc")) {
        try {
          Encrypt.DecryptFile(FileName() + ".enc", "YOUR_SITELIST_PASSWORD");
          StreamReader sr = new StreamReader(FileName(), Encoding.GetEncoding(932));
          // LF is dropped and the text is split on CR, so files with CRLF and files with CR-only
          // breaks both parse.
          string file = sr.ReadToEnd().Replace("\n", "");
          sr.Close();
          foreach (string s in file.Split('\r')) {
            string[] sites = s.Trim().Split('\t');
            // Lines without a tab are skipped. For a folder that appears twice, the first line
            // wins and later ones are ignored.
            if (sites.Length >= 2 && !siteHashTable.ContainsKey(sites[1])) {
              siteArrayList.Add(sites[1]);
              siteHashTable[sites[1]] = sites[0];
            }
          }
        } catch (Exception) {
        } finally {
          // The decrypted plain file is deleted even when reading fails. In that case, the entries
          // read so far stay in memory.
          if (File.Exists(FileName())) File.Delete(FileName());
        }
      }
    }

    /// <summary>
    /// サイトリストファイル保存処理
    /// </summary>
    public void Save() {
      Directory.CreateDirectory(config.configPath + "data");
      StreamWriter sw = new StreamWriter(FileName(), false, Encoding.GetEncoding(932));
      sw.NewLine = "\r\n";
      foreach (string dir in siteArrayList) {
        sw.WriteLine(siteHashTable[dir] + "\t" + dir);
      }
      sw.Close();
      Encrypt.EncryptFile(FileName(), "YOUR_SITELIST_PASSWORD");
      File.Delete(FileName());
    }

    public void Add(string dir, string title) {
      // An existing folder keeps its position, and only its title is replaced.
      if (!siteHashTable.ContainsKey(dir)) siteArrayList.Add(dir);
      siteHashTable[dir] = title;
      Save();
    }

    public void Remove(string dir) {
      siteArrayList.Remove(dir);
      siteHashTable.Remove(dir);
      Save();
    }
  }
}
