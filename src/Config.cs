/*
 * Keeps the program's settings in one shared instance and stores them as key=value lines in an
 * encrypted file under the program folder. The instance is built when the class is first used, and
 * its constructor loads the file at once, so every GetInstance caller sees the same fields. Save
 * writes a Shift_JIS plain file, has Encrypt.EncryptFile turn it into config.ini.enc, then deletes
 * the plain copy. Reload reverses this with Encrypt.DecryptFile and also deletes the plain copy
 * afterwards. Forms change the public fields directly and call Save to keep them.
 */
using System;
using System.IO;
using System.Text;

namespace WebBrowser
{
    //-----------------------------------------------------------
    // プログラム全体の設定 (data/config.ini.enc)
    //-----------------------------------------------------------
    public class Config
    {
        /// <summary>
        /// Built during type initialization. configPath is an instance field initializer, so it is
        /// set before the private constructor's Reload calls FileName.
        /// </summary>
        private static Config config = new Config();

        // プログラムのフォルダ (区切り文字で終わる)
        public string configPath = AppDomain.CurrentDomain.BaseDirectory;

        // 楽天・アマゾン・アドセンスの初期値 (CMInitForm)
        public string devID = "";
        public string afiID = "";
        public string accessID = "";
        public string assoID = "";
        public string secret_access_key = "";
        public string adsense = "";
        public string adsense2 = "";

        // 外部ツール
        public string GaibuPath5 = "";
        public string GaibuPath6 = "";
        public string GaibuPath7 = "";
        public string GaibuPath9 = "";
        public string GaibuPath10 = "";

        public string SaveHPDir = "";
        public string ZitenID = "";
        public string free_version = "1";
        /// <summary>
        /// Flags are stored as the text "0" or "1". The settings form treats only an exact "1" as
        /// on.
        /// </summary>
        public string htmlcreate_flg = "0";
        public string imgalt_flg = "0";
        public string sound_flg = "1";

        public static Config GetInstance()
        {
            return config;
        }

        private Config()
        {
            Reload();
        }

        private string FileName()
        {
            // This is the plain file's name, e.g. <base folder>data/config.ini. The stored copy is
            // the same name plus ".enc".
            return configPath + "data/config.ini";
        }

        //-----------------------------------------------------------
        // 保存用
        //-----------------------------------------------------------
        public void Save()
        {
            // Does nothing when the folder already exists, so it is safe to call before every
            // save.
            Directory.CreateDirectory(configPath + "data");
            // false means any existing plain file is overwritten. Code page 932 is Shift_JIS, the
            // same encoding Reload reads with.
            StreamWriter writer = new StreamWriter(FileName(), false, Encoding.GetEncoding(932));
            // CRLF line ends match the way Reload splits the text on CR after dropping LF.
            writer.NewLine = "\r\n";
            writer.WriteLine("devID=" + devID);
            writer.WriteLine("afiID=" + afiID);
            writer.WriteLine("accessID=" + accessID);
            writer.WriteLine("assoID=" + assoID);
            writer.WriteLine("secret_access_key=" + secret_access_key);
            writer.WriteLine("adsense=" + adsense);
            writer.WriteLine("adsense2=" + adsense2);
            writer.WriteLine("GaibuPath5=" + GaibuPath5);
            writer.WriteLine("GaibuPath6=" + GaibuPath6);
            writer.WriteLine("GaibuPath7=" + GaibuPath7);
            writer.WriteLine("GaibuPath9=" + GaibuPath9);
            writer.WriteLine("GaibuPath10=" + GaibuPath10);
            writer.WriteLine("SaveHPDir=" + SaveHPDir);
            writer.WriteLine("ZitenID=" + ZitenID);
            writer.WriteLine("htmlcreate_flg=" + htmlcreate_flg);
            writer.WriteLine("imgalt_flg=" + imgalt_flg);
            writer.WriteLine("sound_flg=" + sound_flg);
            // The writer must be closed before EncryptFile reads the file, or the last lines may
            // still be buffered.
            writer.Close();

            // Writes config.ini.enc next to the plain file, replacing any earlier one.
            Encrypt.EncryptFile(FileName(), "YOUR_CONFIG_PASSPHRASE");
            // Only the encrypted copy stays on disk after a save.
            File.Delete(FileName());
        }

        //-----------------------------------------------------------
        // 読込用 (ファイルがなければ初期値)
        //-----------------------------------------------------------
        public void Reload()
        {
            // Defaults are restored first, so keys missing from the file, or a decrypt that fails,
            // leave defaults rather than values from an earlier load.
            devID = afiID = accessID = assoID = secret_access_key = adsense = adsense2 = "";
            GaibuPath5 = GaibuPath6 = GaibuPath7 = GaibuPath9 = GaibuPath10 = "";
            SaveHPDir = ZitenID = "";
            htmlcreate_flg = "0";
            imgalt_flg = "0";
            sound_flg = "1";

            // No stored file means the defaults above stand and nothing is thrown.
            if (!File.Exists(FileName() + ".enc"))
            {
                return;
            }
            try
            {
                // Writes the decrypted config.ini next to the .enc file. A wrong passphrase or
                // damaged file throws here, and the catch below swallows it.
                Encrypt.DecryptFile(FileName() + ".enc", "YOUR_CONFIG_PASSPHRASE");
                StreamReader reader = new StreamReader(FileName(), Encoding.GetEncoding(932));
                // Dropping LF and splitting on CR gives one entry per line of a CRLF file. A
                // trailing CRLF yields an empty last entry, which the '=' test skips.
                string buff = reader.ReadToEnd().Replace("\n", "");
                reader.Close();

                foreach (string unit in buff.Split('\r'))
                {
                    // Splits at the first '=' only, e.g. " adsense = a=b " gives key "adsense" and
                    // value "a=b". Unknown keys are ignored, and a repeated key keeps its last
                    // value.
                    int i = unit.IndexOf('=');
                    if (i < 0) continue;
                    string key = unit.Substring(0, i).Trim();
                    string value = unit.Substring(i + 1).Trim();
                    switch (key)
                    {
                        case "devID": devID = value; break;
                        case "afiID": afiID = value; break;
                        case "accessID": accessID = value; break;
                        case "assoID": assoID = value; break;
                        case "secret_access_key": secret_access_key = value; break;
                        case "adsense": adsense = value; break;
                        case "adsense2": adsense2 = value; break;
                        case "GaibuPath5": GaibuPath5 = value; break;
                        case "GaibuPath6": GaibuPath6 = value; break;
                        case "GaibuPath7": GaibuPath7 = value; break;
                        case "GaibuPath9": GaibuPath9 = value; break;
                        case "GaibuPath10": GaibuPath10 = value; break;
                        case "SaveHPDir": SaveHPDir = value; break;
                        case "ZitenID": ZitenID = value; break;
                        case "htmlcreate_flg": htmlcreate_flg = value; break;
                        case "imgalt_flg": imgalt_flg = value; break;
                        case "sound_flg": sound_flg = value; break;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs after success or failure, so the decrypted plain file never outlives the
                // load. On failure, fields keep the defaults or the values parsed so far.
                if (File.Exists(FileName())) File.Delete(FileName());
            }
        }
    }
}
