/*
 * Moves legacy data out of the working directory, or the executable's folder if an item is not
 * there, into a "data" folder under the Config instance's configPath. IsCheck runs the move only
 * when the legacy config file is present and the new one is absent, and only after the user
 * confirms. It returns 1 after moving, -1 if the user declines or an error occurs, and 2 when
 * nothing needs moving. One shared instance is exposed through GetInstance.
 */
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace WebBrowser {
public class DataConvert {
    /// <summary>
    /// DataConvertインスタンスを返す
    /// </summary>
    public static DataConvert GetInstance()
    {
        // Returns the single static instance, which is created when the type is initialised.
        return convert;
    }

    /// <summary>
    /// Data読込前の旧ファイルチェックを実施して、
    /// アップデートしてよいかを確認する
    /// </summary>
    public int IsCheck() {
        // This relative path resolves against the working directory only, so a config file that
        // sits only beside the executable does not trigger the conversion.
        string check = "./config.ini.enc";//チェック用
        // The working directory is the folder shown to the user as the one to back up.
        string path = Path.GetFullPath(".");//旧ファイルパス
        string cur_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);//現在のファイルパス
        // "data" is appended with no separator, so for example a configPath of "C:/app/" gives
        // "C:/app/data".
        string newpath = config.configPath + "data";//コンバートファイルパス

        // A converted config already in newpath means the migration has run before, so the check
        // is skipped.
        if(File.Exists(check) && (!File.Exists(newpath + "/config.ini.enc"))) {
            if(MessageBox.Show("■データコンバートの確認\r\n\r\n" 
                + "\r\n"
                + "新しいダブルアドセンスをご利用頂くには、データのコンバートを行う必要があります。\r\n"
                + "\r\n"
                + "コンバートを行う前に、必ず下記のフォルダをフォルダ毎バックアップをとって下さい。\r\n"
                + "\r\n"
                + "\r\n"
                + "●バックアップフォルダ\r\n"
                + "\r\n"
                + path + "\r\n" 
                + "\r\n"
                + "\r\n"
                + "データのコンバートを実行しますか？\r\n", "確認", 
                MessageBoxButtons.YesNo) == DialogResult.Yes) {
                // The steps are not undone on failure, so items moved before an exception stay in
                // newpath.
                try {
                    MessageBox.Show("しばらく時間がかかります。終了するまでお待ち下さい。", "確認");

                    //新フォルダを作成
                    if(!Directory.Exists(newpath)) {
                        Directory.CreateDirectory(newpath);
                    }

                    //Configファイル確認
                    if(File.Exists("config.ini.enc")) {
                        // The file is copied with overwrite and then deleted rather than moved, so
                        // an existing target file is replaced.
                        File.Copy("config.ini.enc", newpath + "/config.ini.enc", true);
                        File.Delete("config.ini.enc");
                        // Reload is called only after the config file has reached its new place.
                        config.Reload();
                    } else if(File.Exists(cur_path + "/config.ini.enc")) {
                        File.Copy(cur_path + "/config.ini.enc", newpath + "/config.ini.enc", true);
                        File.Delete(cur_path + "/config.ini.enc");
                        config.Reload();
                    }

                    //Siteファイル確認
                    if(File.Exists("site.ini.enc")) {
                        File.Copy("site.ini.enc", newpath + "/site.ini.enc", true);
                        File.Delete("site.ini.enc");
                    } else if(File.Exists(cur_path + "/site.ini.enc")) {
                        File.Copy(cur_path + "/site.ini.enc", newpath + "/site.ini.enc", true);
                        File.Delete(cur_path + "/site.ini.enc");
                    }

                    //サイトフォルダ確認
                    if(Directory.Exists("hp")) {
                        // Directory.Move throws if the destination exists, so any earlier copy in
                        // newpath is removed first.
                        if(Directory.Exists(newpath + "/hp")) {
                            Directory.Delete(newpath + "/hp", true);
                        }
                        Directory.Move("hp", newpath + "/hp");
                    } else if(Directory.Exists(cur_path + "/hp")) {
                        if(Directory.Exists(newpath + "/hp")) {
                            Directory.Delete(newpath + "/hp", true);
                        }
                        Directory.Move(cur_path + "/hp", newpath + "/hp");
                    }

                    //メモフォルダ確認
                    if(Directory.Exists("mt")) {
                        if(Directory.Exists(newpath + "/mt")) {
                            Directory.Delete(newpath + "/mt", true);
                        }
                        Directory.Move("mt", newpath + "/mt");
                    }
                    else if(Directory.Exists(cur_path + "/mt")) {
                        if(Directory.Exists(newpath + "/mt")) {
                            Directory.Delete(newpath + "/mt", true);
                        }
                        Directory.Move(cur_path + "/mt", newpath + "/mt");
                    }

                    //広告文パラメータフォルダ確認
                    if(Directory.Exists("param")) {
                        if(Directory.Exists(newpath + "/param")) {
                            Directory.Delete(newpath + "/param", true);
                        }
                        Directory.Move("param", newpath + "/param");
                    }
                    else if(Directory.Exists(cur_path + "/param")) {
                        if(Directory.Exists(newpath + "/param")) {
                            Directory.Delete(newpath + "/param", true);
                        }
                        Directory.Move(cur_path + "/param", newpath + "/param");
                    }

                    //プレビューフォルダ確認
                    if(Directory.Exists("prev")) {
                        if(Directory.Exists(newpath + "/prev")) {
                            Directory.Delete(newpath + "/prev", true);
                        }
                        Directory.Move("prev", newpath + "/prev");
                    }
                    else if(Directory.Exists(cur_path + "/prev")) {
                        if(Directory.Exists(newpath + "/prev")) {
                            Directory.Delete(newpath + "/prev", true);
                        }
                        Directory.Move(cur_path + "/prev", newpath + "/prev");
                    }

                    // Reached even if no item was found in either folder.
                    return 1;

                } catch (System.Exception ex) {
                    // エラー発生
                    MessageBox.Show(ex.Message, "エラー");
                    // Every exception from the copy, delete or move steps is shown by its message
                    // and reported as -1.
                    return -1;
                }
            } else {
                // Declining returns the same -1 as a failure, so callers cannot tell the two
                // apart.
                return -1;
            }
        } else {
            //チェックしない
            return 2;
        }
    }
    /// <summary>
    /// Instance field that supplies configPath for the target folder and is reloaded after the
    /// config file moves.
    /// </summary>
    Config config = Config.GetInstance();//コンフィグ

    public DataConvert() {
    }

    /// <summary>
    /// Created during type initialisation, before any GetInstance call can return it.
    /// </summary>
    static DataConvert convert = new DataConvert();
}
}
