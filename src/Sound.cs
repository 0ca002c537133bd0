/*
 * Plays numbered sound effects through one shared Sound instance, and ShopSound gives names to
 * some of the numbers. Play returns false without playing when sound_flg is not "1", when the file
 * is missing, or when SoundPlayer throws.
 */
using System;
using System.IO;
using System.Media;

namespace WebBrowser
{
    //-----------------------------------------------------------
    // 効果音の番号
    //-----------------------------------------------------------
    public class ShopSound
    {
        public const int CLICK01 = 11;
        public const int CLICK04 = 14;
        public const int CLICK05 = 15;
        public const int SWORD04 = 24;
        public const int TOUCHPAPER01 = 31;
        public const int TOUCHPAPER02 = 32;
        public const int CRACKER = 41;
    }

    //-----------------------------------------------------------
    // 効果音の再生 (プログラムのフォルダの sounds/<番号>.wav)
    //-----------------------------------------------------------
    public class Sound
    {
        private static Sound sound = new Sound();
        private Config config = Config.GetInstance();

        public static Sound GetInstance()
        {
            return sound;
        }

        private Sound()
        {
        }

        public bool Play(int no)
        {
            // This is a string comparison, so a null value, "0" or any other value keeps sound
            // off.
            if (!"1".Equals(config.sound_flg)) return false;

            // For example, Play(7) looks for 7.wav in the sounds folder under configPath.
            string file = Path.Combine(Path.Combine(config.configPath, "sounds"), no + ".wav");
            if (!File.Exists(file)) return false;
            try
            {
                SoundPlayer player = new SoundPlayer(file);
                // SoundPlayer.Play starts playback and returns without waiting for the sound to
                // end.
                player.Play();
                return true;
            }
            catch (Exception)
            {
                // サウンドデバイスがなくても続行する
                return false;
            }
        }
    }
}
