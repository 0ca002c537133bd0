// TEMPORARY placeholders while the dialogs are written; each is deleted when its real class lands.
namespace WebBrowser {
public class BlogForm : System.Windows.Forms.Form { public void setForm1(Form1 f){} public void SetDirName(string d){} }
public class MTDataManager { public static MTDataManager GetInstance(){ return new MTDataManager(); } public MTData[] GetMTDataArray(string d){ return null; } }
}
