using System;
using System.IO;
using System.Windows.Forms;
using WebBrowser;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebBrowser.Tests
{
    /// <summary>
    /// Points the program's folder (Config.configPath) at a fresh temporary folder, so every test
    /// starts from an empty data folder, and reloads the shared Config and MySite from it.
    /// </summary>
    public class TestData : IDisposable
    {
        public readonly string Root;

        public TestData()
        {
            Root = Path.Combine(Path.GetTempPath(), "wbtest-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(Root);
            Config.GetInstance().configPath = Root;
            Config.GetInstance().Reload();
            MySite.GetInstance().Load();
        }

        public string Data(string relative)
        {
            return Root + "data/" + relative;
        }

        public void Dispose()
        {
            try { Directory.Delete(Root, true); } catch (Exception) { }
        }

        /// <summary>
        /// Runs action while a timer on this thread closes every message box (and other modal
        /// window) that opens, with its button for answer when one is given, and returns the
        /// texts the closed message boxes showed.
        /// </summary>
        public static System.Collections.Generic.List<string> CloseDialogs(Action action, DialogResult answer = DialogResult.None)
        {
            var texts = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal)
                    {
                        var field = f.GetType().GetField("msgbox_text",
                            System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        texts.Add(f.Text + ":" + (field != null ? field.GetValue(f) : "") + " " + string.Join(" ", AllText(f)));
                        Button button = FindButton(f, answer);
                        if (button != null) button.PerformClick(); else f.Close();
                        break;
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        private static Button FindButton(Control c, DialogResult answer)
        {
            foreach (Control child in c.Controls)
            {
                Button b = child as Button;
                if (answer != DialogResult.None && b != null && (b.DialogResult == answer || b.Text.Replace("&", "") == answer.ToString())) return b;
                b = FindButton(child, answer);
                if (b != null) return b;
            }
            return null;
        }

        private static System.Collections.Generic.IEnumerable<string> AllText(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child.Text;
                foreach (string t in AllText(child)) yield return t;
            }
        }
    }
}
