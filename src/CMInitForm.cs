/*
 * Edits the Rakuten, Amazon and AdSense defaults that are kept in the shared Config object. When
 * the window loads, the Config values are copied into text boxes, and stored %%RN%% markers become
 * real line breaks. Edits stay in the controls until FormClosing writes them back and calls
 * config.Save(). The reset buttons clear their boxes after a confirmation, the two edit buttons
 * open the editor through TE2, and the two link buttons open pages through the main window's
 * browser, which SetForm must supply first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Media;

namespace WebBrowser
{
  /// <summary>
  /// CMInitForm の概要の説明です。
  /// </summary>
  public class CMInitForm : System.Windows.Forms.Form
  {

    #region field
    
    private int index = 0;
    /// <summary>
    /// Main window supplied by SetForm; button6_Click and button36_Click use it without a null
    /// check, so SetForm must run before either button is pressed.
    /// </summary>
    Form1 form;

    

    #endregion
    #region field

    /// <summary>
    /// The load handler reads from this shared settings object, and the closing handler writes the
    /// edited values back and calls Save on it.
    /// </summary>
    private Config config = Config.GetInstance();
    private MySite mySite = MySite.GetInstance();
    private SiteConfig siteConfig = SiteConfig.GetInstance();

    private string BaseSiteName = "";
    private string BaseDirName = "";
    
    private string BasehtmlColor = "";

    private Sound sound = Sound.GetInstance();

    #endregion

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem1;
    /// <summary>
    /// This 1x1 button has no tab stop and a Cancel dialog result, and its Click goes to
    /// button2_Click, not to the edit button named button2.
    /// </summary>
    private System.Windows.Forms.Button closeButton;
    
    public System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage6;
    private System.Windows.Forms.GroupBox groupBox12;
    private System.Windows.Forms.Button button30;
    private System.Windows.Forms.TextBox rakuten_affiID_txt;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.TextBox rakuten_devID_txt;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.TabPage tabPage7;
    private System.Windows.Forms.Button button36;
    private System.Windows.Forms.GroupBox groupBox13;
    private System.Windows.Forms.Button button31;
    private System.Windows.Forms.TextBox amazon_asoID_txt;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.TextBox amazon_acsID_txt;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.TabPage tabPage5;
    private System.Windows.Forms.GroupBox groupBox11;
    private System.Windows.Forms.TextBox php2_txt;
    private System.Windows.Forms.GroupBox groupBox7;
    private System.Windows.Forms.TextBox php1_txt;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button3;
    private System.Windows.Forms.Button button6;
    private System.Windows.Forms.TextBox amazon_sakey_txt;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button button80;
    private System.Windows.Forms.Button button2;
    public CMInitForm()
    {
      //
      // Windows フォーム デザイナ サポートに必要です。
      //
      InitializeComponent();

    }

    private void 終了ToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      Close();
    }
    public void SetForm(Form1 form)
    {
      this.form = form;
    }
    private void CMInitForm_Load(object sender, EventArgs e)
    {
      // Any exception stops filling the remaining boxes and is swallowed, so those boxes open
      // empty.
      try
      {


        // Each box mirrors one Config field, and the same fields are written back in
        // CMInitForm_FormClosing, so a new field must be added in both places.
        this.rakuten_devID_txt.Text = config.devID;
        this.rakuten_affiID_txt.Text = config.afiID;
        this.amazon_acsID_txt.Text = config.accessID;
        this.amazon_asoID_txt.Text = config.assoID;
        this.amazon_sakey_txt.Text = config.secret_access_key;


        // Stored ad code keeps line breaks as the %%RN%% marker, so "<a>%%RN%%</a>" shows here as
        // two lines. A zero selection start and length put the caret at the top instead of leaving
        // the text selected.
        this.php1_txt.Text = config.adsense.Replace("%%RN%%", "\r\n");
        this.php1_txt.SelectionStart = 0;
        this.php1_txt.SelectionLength = 0;

        this.php2_txt.Text = config.adsense2.Replace("%%RN%%", "\r\n");
        this.php2_txt.SelectionStart = 0;
        this.php2_txt.SelectionLength = 0;
        // Focus goes to the first Rakuten box, and the empty selection keeps its text unselected.
        rakuten_affiID_txt.Focus();
        rakuten_affiID_txt.SelectionStart = 0;
        rakuten_affiID_txt.SelectionLength = 0;
      }
      catch (Exception)
      {

      }
    }

    



    
    private void button1_Click(object sender, System.EventArgs e)
    {
      sound.Play(1);
      Close();
    }

    private void textBox1_TextChanged(object sender, System.EventArgs e)
    {
      

    }

    /// <summary>
    /// This is the handler of the hidden closeButton; saving happens only later, in FormClosing.
    /// </summary>
    private void button2_Click(object sender, System.EventArgs e)
    {
      sound.Play(1);
      Close();
    }


    private void button30_Click(object sender, System.EventArgs e)
    {
      sound.Play(7);
      // A reset only clears the boxes, and Config keeps its old values until the closing handler
      // saves the boxes, empty ones included.
      if (MessageBox.Show("リセットしますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        rakuten_affiID_txt.Text = "";
        rakuten_devID_txt.Text = "";
      }
    }

    private void button31_Click(object sender, System.EventArgs e)
    {
      sound.Play(7);
      if (MessageBox.Show("リセットしますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        amazon_asoID_txt.Text = "";
        amazon_acsID_txt.Text = "";
        amazon_sakey_txt.Text = "";
      }
    }

    private void button36_Click(object sender, System.EventArgs e)
    {
      sound.Play(1);
      // Passing true to WebBrowser.Navigate opens the page in a new browser window rather than
      // inside the main one.
      form.webBrowser1.Navigate("http://aws.amazon.com/", true);
    }

    /// <summary>
    /// Runs on every way of closing: OK, Escape, the hidden button and the menu item. All of them
    /// save. Line breaks are turned back into %%RN%% to match the load step. An exception here is
    /// shown, and the window still closes.
    /// </summary>
    private void CMInitForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        sound.Play(1);
        // Order matters here: replacing "\r\n" first keeps a Windows break as one marker, so
        // "a\r\nb\nc" becomes "a%%RN%%b%%RN%%c"; the reverse order would leave a stray "\r" before
        // a marker.
        config.adsense = php1_txt.Text.Replace("\r\n", "%%RN%%").Replace("\n", "%%RN%%");

        config.adsense2 = php2_txt.Text.Replace("\r\n", "%%RN%%").Replace("\n", "%%RN%%");

        config.devID = this.rakuten_devID_txt.Text;
        config.afiID = this.rakuten_affiID_txt.Text;
        config.accessID = this.amazon_acsID_txt.Text;
        config.assoID = this.amazon_asoID_txt.Text;
        config.secret_access_key = this.amazon_sakey_txt.Text;
        config.Save();
      }
      catch (Exception ex)
      {
        MessageBox.Show("設定ファイルの保存に失敗しました。\r\n" + ex.Message, "エラー");
      }
    }

    private void button3_Click(object sender, EventArgs e)
    {
      sound.Play(7);
      if (MessageBox.Show("リセットしますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        this.php1_txt.Text = "";
        this.php2_txt.Text = "";
      }
    }

    private void tab_Change(object sender, EventArgs e)
    {
      sound.Play(2);
    }

    private void button6_Click(object sender, EventArgs e)
    {
      sound.Play(1);
      form.webBrowser1.Navigate("http://affiliate.rakuten.co.jp/", true);
    }

    private void button1_Click_1(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Shows EditForm2 modally with the box's current text and MaxLength, then overwrites the box
    /// with f2.text_data, read after Dispose, however the dialog was closed.
    /// </summary>
    public void TE2(TextBox textBox)
    {
      sound.Play(101);
      EditForm2 f2 = new EditForm2();
      f2.StartPosition = FormStartPosition.Manual;
      f2.SetData(textBox.Text, textBox.MaxLength);
      f2.ShowDialog(this);
      f2.Dispose();
      textBox.Text = f2.text_data;
    }

    private void button80_Click(object sender, EventArgs e)
    {
      TE2(php1_txt);
    }

    private void button2_Click_1(object sender, EventArgs e)
    {
      TE2(php2_txt);
    }
    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Designer components are released only on explicit disposal, while base.Dispose runs in
      // both cases.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows フォーム デザイナで生成されたコード
    /// <summary>
    /// デザイナ サポートに必要なメソッドです。
    /// このメソッドの内容をコード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMInitForm));
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.終了ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.closeButton = new System.Windows.Forms.Button();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage6 = new System.Windows.Forms.TabPage();
      this.button6 = new System.Windows.Forms.Button();
      this.groupBox12 = new System.Windows.Forms.GroupBox();
      this.button30 = new System.Windows.Forms.Button();
      this.rakuten_affiID_txt = new System.Windows.Forms.TextBox();
      this.label38 = new System.Windows.Forms.Label();
      this.rakuten_devID_txt = new System.Windows.Forms.TextBox();
      this.label39 = new System.Windows.Forms.Label();
      this.tabPage7 = new System.Windows.Forms.TabPage();
      this.button36 = new System.Windows.Forms.Button();
      this.groupBox13 = new System.Windows.Forms.GroupBox();
      this.amazon_sakey_txt = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.button31 = new System.Windows.Forms.Button();
      this.amazon_asoID_txt = new System.Windows.Forms.TextBox();
      this.label35 = new System.Windows.Forms.Label();
      this.amazon_acsID_txt = new System.Windows.Forms.TextBox();
      this.label36 = new System.Windows.Forms.Label();
      this.tabPage5 = new System.Windows.Forms.TabPage();
      this.button3 = new System.Windows.Forms.Button();
      this.groupBox11 = new System.Windows.Forms.GroupBox();
      this.button2 = new System.Windows.Forms.Button();
      this.php2_txt = new System.Windows.Forms.TextBox();
      this.groupBox7 = new System.Windows.Forms.GroupBox();
      this.button80 = new System.Windows.Forms.Button();
      this.php1_txt = new System.Windows.Forms.TextBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.button1 = new System.Windows.Forms.Button();
      this.menuStrip1.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage6.SuspendLayout();
      this.groupBox12.SuspendLayout();
      this.tabPage7.SuspendLayout();
      this.groupBox13.SuspendLayout();
      this.tabPage5.SuspendLayout();
      this.groupBox11.SuspendLayout();
      this.groupBox7.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定ToolStripMenuItem});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(554, 24);
      this.menuStrip1.TabIndex = 13;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // 設定ToolStripMenuItem
      // 
      this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了ToolStripMenuItem1});
      this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
      this.設定ToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
      this.設定ToolStripMenuItem.Text = "ファイル";
      // 
      // 終了ToolStripMenuItem1
      // 
      this.終了ToolStripMenuItem1.Name = "終了ToolStripMenuItem1";
      this.終了ToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
      this.終了ToolStripMenuItem1.Size = new System.Drawing.Size(138, 22);
      this.終了ToolStripMenuItem1.Text = "閉じる";
      this.終了ToolStripMenuItem1.Click += new System.EventHandler(this.終了ToolStripMenuItem1_Click);
      // 
      // closeButton
      // 
      this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.closeButton.Location = new System.Drawing.Point(317, 233);
      this.closeButton.Name = "closeButton";
      this.closeButton.Size = new System.Drawing.Size(1, 1);
      this.closeButton.TabIndex = 16;
      this.closeButton.TabStop = false;
      this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.button2_Click);
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage6);
      this.tabControl1.Controls.Add(this.tabPage7);
      this.tabControl1.Controls.Add(this.tabPage5);

      this.tabControl1.Location = new System.Drawing.Point(12, 80);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(524, 366);
      this.tabControl1.TabIndex = 18;
      this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tab_Change);
      // 
      // tabPage6
      // 
      this.tabPage6.Controls.Add(this.button6);
      this.tabPage6.Controls.Add(this.groupBox12);
      this.tabPage6.Location = new System.Drawing.Point(4, 21);
      this.tabPage6.Name = "tabPage6";
      this.tabPage6.Size = new System.Drawing.Size(516, 341);
      this.tabPage6.TabIndex = 5;
      this.tabPage6.Text = "楽天";
      this.tabPage6.UseVisualStyleBackColor = true;
      // 
      // button6
      // 
      this.button6.Location = new System.Drawing.Point(14, 250);
      this.button6.Name = "button6";
      this.button6.Size = new System.Drawing.Size(166, 23);
      this.button6.TabIndex = 30;
      this.button6.Text = "楽天アフィリエイトを開く";
      this.button6.UseVisualStyleBackColor = true;
      this.button6.Click += new System.EventHandler(this.button6_Click);
      // 
      // groupBox12
      // 
      this.groupBox12.Controls.Add(this.button30);
      this.groupBox12.Controls.Add(this.rakuten_affiID_txt);
      this.groupBox12.Controls.Add(this.label38);
      this.groupBox12.Controls.Add(this.rakuten_devID_txt);
      this.groupBox12.Controls.Add(this.label39);
      this.groupBox12.Location = new System.Drawing.Point(14, 26);
      this.groupBox12.Name = "groupBox12";
      this.groupBox12.Size = new System.Drawing.Size(490, 209);
      this.groupBox12.TabIndex = 15;
      this.groupBox12.TabStop = false;
      this.groupBox12.Text = "楽天設定";
      // 
      // button30
      // 
      this.button30.Location = new System.Drawing.Point(109, 95);
      this.button30.Name = "button30";
      this.button30.Size = new System.Drawing.Size(100, 23);
      this.button30.TabIndex = 26;
      this.button30.Text = "リセット";
      this.button30.UseVisualStyleBackColor = true;
      this.button30.Click += new System.EventHandler(this.button30_Click);
      // 
      // rakuten_affiID_txt
      // 
      this.rakuten_affiID_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.rakuten_affiID_txt.Location = new System.Drawing.Point(109, 35);
      this.rakuten_affiID_txt.MaxLength = 200;
      this.rakuten_affiID_txt.Name = "rakuten_affiID_txt";
      this.rakuten_affiID_txt.Size = new System.Drawing.Size(296, 19);
      this.rakuten_affiID_txt.TabIndex = 1;
      // 
      // label38
      // 
      this.label38.AutoSize = true;
      this.label38.Location = new System.Drawing.Point(17, 38);
      this.label38.Name = "label38";
      this.label38.Size = new System.Drawing.Size(73, 12);
      this.label38.TabIndex = 16;
      this.label38.Text = "アフィリエイトID";
      // 
      // rakuten_devID_txt
      // 
      this.rakuten_devID_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.rakuten_devID_txt.Location = new System.Drawing.Point(109, 60);
      this.rakuten_devID_txt.MaxLength = 200;
      this.rakuten_devID_txt.Name = "rakuten_devID_txt";
      this.rakuten_devID_txt.Size = new System.Drawing.Size(296, 19);
      this.rakuten_devID_txt.TabIndex = 2;
      // 
      // label39
      // 
      this.label39.AutoSize = true;
      this.label39.Location = new System.Drawing.Point(17, 63);
      this.label39.Name = "label39";
      this.label39.Size = new System.Drawing.Size(72, 12);
      this.label39.TabIndex = 0;
      this.label39.Text = "デベロッパーID";
      // 
      // tabPage7
      // 
      this.tabPage7.Controls.Add(this.button36);
      this.tabPage7.Controls.Add(this.groupBox13);
      this.tabPage7.Location = new System.Drawing.Point(4, 21);
      this.tabPage7.Name = "tabPage7";
      this.tabPage7.Size = new System.Drawing.Size(516, 341);
      this.tabPage7.TabIndex = 6;
      this.tabPage7.Text = "アマゾン";
      this.tabPage7.UseVisualStyleBackColor = true;
      // 
      // button36
      // 
      this.button36.Location = new System.Drawing.Point(14, 255);
      this.button36.Name = "button36";
      this.button36.Size = new System.Drawing.Size(166, 23);
      this.button36.TabIndex = 28;
      this.button36.Text = "Amazon Web Servicesを開く";
      this.button36.UseVisualStyleBackColor = true;
      this.button36.Click += new System.EventHandler(this.button36_Click);
      // 
      // groupBox13
      // 
      this.groupBox13.Controls.Add(this.amazon_sakey_txt);
      this.groupBox13.Controls.Add(this.label2);
      this.groupBox13.Controls.Add(this.button31);
      this.groupBox13.Controls.Add(this.amazon_asoID_txt);
      this.groupBox13.Controls.Add(this.label35);
      this.groupBox13.Controls.Add(this.amazon_acsID_txt);
      this.groupBox13.Controls.Add(this.label36);
      this.groupBox13.Location = new System.Drawing.Point(14, 26);
      this.groupBox13.Name = "groupBox13";
      this.groupBox13.Size = new System.Drawing.Size(490, 209);
      this.groupBox13.TabIndex = 16;
      this.groupBox13.TabStop = false;
      this.groupBox13.Text = "アマゾン設定";
      // 
      // amazon_sakey_txt
      // 
      this.amazon_sakey_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.amazon_sakey_txt.Location = new System.Drawing.Point(109, 88);
      this.amazon_sakey_txt.MaxLength = 200;
      this.amazon_sakey_txt.Name = "amazon_sakey_txt";
      this.amazon_sakey_txt.Size = new System.Drawing.Size(296, 19);
      this.amazon_sakey_txt.TabIndex = 3;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(17, 91);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(90, 12);
      this.label2.TabIndex = 28;
      this.label2.Text = "ｼｰｸﾚｯﾄｱｸｾｽｷｰ";
      // 
      // button31
      // 
      this.button31.Location = new System.Drawing.Point(109, 120);
      this.button31.Name = "button31";
      this.button31.Size = new System.Drawing.Size(100, 23);
      this.button31.TabIndex = 4;
      this.button31.Text = "リセット";
      this.button31.UseVisualStyleBackColor = true;
      this.button31.Click += new System.EventHandler(this.button31_Click);
      // 
      // amazon_asoID_txt
      // 
      this.amazon_asoID_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.amazon_asoID_txt.Location = new System.Drawing.Point(109, 35);
      this.amazon_asoID_txt.MaxLength = 200;
      this.amazon_asoID_txt.Name = "amazon_asoID_txt";
      this.amazon_asoID_txt.Size = new System.Drawing.Size(296, 19);
      this.amazon_asoID_txt.TabIndex = 1;
      // 
      // label35
      // 
      this.label35.AutoSize = true;
      this.label35.Location = new System.Drawing.Point(17, 38);
      this.label35.Name = "label35";
      this.label35.Size = new System.Drawing.Size(70, 12);
      this.label35.TabIndex = 16;
      this.label35.Text = "アソシエイトID";
      // 
      // amazon_acsID_txt
      // 
      this.amazon_acsID_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.amazon_acsID_txt.Location = new System.Drawing.Point(109, 60);
      this.amazon_acsID_txt.MaxLength = 200;
      this.amazon_acsID_txt.Name = "amazon_acsID_txt";
      this.amazon_acsID_txt.Size = new System.Drawing.Size(296, 19);
      this.amazon_acsID_txt.TabIndex = 2;
      // 
      // label36
      // 
      this.label36.AutoSize = true;
      this.label36.Location = new System.Drawing.Point(17, 63);
      this.label36.Name = "label36";
      this.label36.Size = new System.Drawing.Size(72, 12);
      this.label36.TabIndex = 0;
      this.label36.Text = "アクセスキーID";
      // 
      // tabPage5
      // 
      this.tabPage5.AutoScroll = true;
      this.tabPage5.Controls.Add(this.button3);
      this.tabPage5.Controls.Add(this.groupBox11);
      this.tabPage5.Controls.Add(this.groupBox7);
      this.tabPage5.Location = new System.Drawing.Point(4, 21);
      this.tabPage5.Name = "tabPage5";
      this.tabPage5.Size = new System.Drawing.Size(516, 341);
      this.tabPage5.TabIndex = 4;
      this.tabPage5.Text = "アドセンス";
      this.tabPage5.UseVisualStyleBackColor = true;
      // 
      // button3
      // 
      this.button3.Location = new System.Drawing.Point(14, 559);
      this.button3.Name = "button3";
      this.button3.Size = new System.Drawing.Size(120, 23);
      this.button3.TabIndex = 28;
      this.button3.Text = "リセット";
      this.button3.UseVisualStyleBackColor = true;
      this.button3.Click += new System.EventHandler(this.button3_Click);
      // 
      // groupBox11
      // 
      this.groupBox11.Controls.Add(this.button2);
      this.groupBox11.Controls.Add(this.php2_txt);
      this.groupBox11.Location = new System.Drawing.Point(14, 293);
      this.groupBox11.Name = "groupBox11";
      this.groupBox11.Size = new System.Drawing.Size(470, 253);
      this.groupBox11.TabIndex = 11;
      this.groupBox11.TabStop = false;
      this.groupBox11.Text = "PHPタグ(下段)";
      // 
      // php2_txt
      // 
      this.php2_txt.Location = new System.Drawing.Point(10, 45);
      this.php2_txt.Multiline = true;
      this.php2_txt.Name = "php2_txt";
      this.php2_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.php2_txt.Size = new System.Drawing.Size(446, 193);
      this.php2_txt.TabIndex = 8;
      // 
      // groupBox7
      // 
      this.groupBox7.Controls.Add(this.button80);
      this.groupBox7.Controls.Add(this.php1_txt);
      this.groupBox7.Location = new System.Drawing.Point(14, 23);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.Size = new System.Drawing.Size(470, 254);
      this.groupBox7.TabIndex = 10;
      this.groupBox7.TabStop = false;
      this.groupBox7.Text = "PHPタグ(上段)";
      // 
      // php1_txt
      // 
      this.php1_txt.Location = new System.Drawing.Point(10, 42);
      this.php1_txt.Multiline = true;
      this.php1_txt.Name = "php1_txt";
      this.php1_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.php1_txt.Size = new System.Drawing.Size(446, 196);
      this.php1_txt.TabIndex = 8;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Location = new System.Drawing.Point(12, 33);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(524, 36);
      this.groupBox1.TabIndex = 19;
      this.groupBox1.TabStop = false;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 15);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(490, 12);
      this.label1.TabIndex = 0;
      this.label1.Text = "この画面で登録している楽天・アマゾン・アドセンスの値が携帯サイト作成時の初期値として使用されます";
      // 
      // button1
      // 
      this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button1.Location = new System.Drawing.Point(218, 457);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(100, 23);
      this.button1.TabIndex = 20;
      this.button1.Text = "ＯＫ";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click_1);
      // 
      // button80
      // 
      this.button80.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.button80.Location = new System.Drawing.Point(10, 18);
      this.button80.Name = "button80";
      this.button80.Size = new System.Drawing.Size(40, 18);
      this.button80.TabIndex = 40;
      this.button80.TabStop = false;
      this.button80.Text = "編集";
      this.button80.UseVisualStyleBackColor = true;
      this.button80.Click += new System.EventHandler(this.button80_Click);
      // 
      // button2
      // 
      this.button2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.button2.Location = new System.Drawing.Point(10, 21);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(40, 18);
      this.button2.TabIndex = 41;
      this.button2.TabStop = false;
      this.button2.Text = "編集";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new System.EventHandler(this.button2_Click_1);
      // 
      // CMInitForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.button1;
      this.ClientSize = new System.Drawing.Size(554, 488);
      this.Controls.Add(this.button1);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.closeButton);
      this.Controls.Add(this.menuStrip1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "CMInitForm";
      this.Text = "楽天・アマゾン・アドセンス初期設定";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CMInitForm_FormClosing);
      this.Load += new System.EventHandler(this.CMInitForm_Load);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.tabPage6.ResumeLayout(false);
      this.groupBox12.ResumeLayout(false);
      this.groupBox12.PerformLayout();
      this.tabPage7.ResumeLayout(false);
      this.groupBox13.ResumeLayout(false);
      this.groupBox13.PerformLayout();
      this.tabPage5.ResumeLayout(false);
      this.groupBox11.ResumeLayout(false);
      this.groupBox11.PerformLayout();
      this.groupBox7.ResumeLayout(false);
      this.groupBox7.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
