// TEMPORARY placeholders while the dialogs are written; each is deleted when its real class lands.
namespace WebBrowser {
public class HtmlTempForm : System.Windows.Forms.Form { public void SetMode(string d,int m){} }
public class EmojiForm : System.Windows.Forms.Form { public void SetFocus(int m){} }
public class SoundForm : System.Windows.Forms.Form { }
public class BackupForm : System.Windows.Forms.Form { public void setForm1(Form1 f){} }
public class FTPForm : System.Windows.Forms.Form { public void setForm1(Form1 f){} public void SetDirName(string d){} }
}
