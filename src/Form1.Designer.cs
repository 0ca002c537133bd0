namespace WebBrowser
{
  partial class Form1
  {
    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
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
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.サイト作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.サイトコピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.サイト削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.置換ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.バックアップ保存復元ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.パラメータファイルフォルダ掃除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.初期値設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.環境設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.音設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.FTPアップロードToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.ツールToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.楽ポチToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.ナナコ辞典ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.label1 = new System.Windows.Forms.Label();
      this.home_url_txt = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.txt_mosttop = new System.Windows.Forms.TextBox();
      this.button29 = new System.Windows.Forms.Button();
      this.label3 = new System.Windows.Forms.Label();
      this.txt_mostbottom = new System.Windows.Forms.TextBox();
      this.button79 = new System.Windows.Forms.Button();
      this.label4 = new System.Windows.Forms.Label();
      this.gaibu_url_txt = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.gaibu_url2_txt = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.flink3_txt = new System.Windows.Forms.TextBox();
      this.button80 = new System.Windows.Forms.Button();
      this.label7 = new System.Windows.Forms.Label();
      this.top_next = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.top_prev = new System.Windows.Forms.TextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.content_next = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.content_prev = new System.Windows.Forms.TextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.category_next = new System.Windows.Forms.TextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.category_prev = new System.Windows.Forms.TextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.contentsPageNumCmb = new System.Windows.Forms.ComboBox();
      this.label14 = new System.Windows.Forms.Label();
      this.categoryPageNumCmb = new System.Windows.Forms.ComboBox();
      this.UseCategoryPage_chk = new System.Windows.Forms.CheckBox();
      this.IsUseCategoryDisplay_chk = new System.Windows.Forms.CheckBox();
      this.IsCategorySame = new System.Windows.Forms.CheckBox();
      this.button8 = new System.Windows.Forms.Button();
      this.label15 = new System.Windows.Forms.Label();
      this.top_txt1 = new System.Windows.Forms.TextBox();
      this.button82 = new System.Windows.Forms.Button();
      this.label16 = new System.Windows.Forms.Label();
      this.top_txt2 = new System.Windows.Forms.TextBox();
      this.label17 = new System.Windows.Forms.Label();
      this.top_txt3 = new System.Windows.Forms.TextBox();
      this.label18 = new System.Windows.Forms.Label();
      this.top_txt4 = new System.Windows.Forms.TextBox();
      this.button83 = new System.Windows.Forms.Button();
      this.label19 = new System.Windows.Forms.Label();
      this.top_txt5 = new System.Windows.Forms.TextBox();
      this.label20 = new System.Windows.Forms.Label();
      this.top_txt6 = new System.Windows.Forms.TextBox();
      this.button84 = new System.Windows.Forms.Button();
      this.label21 = new System.Windows.Forms.Label();
      this.top_txt7 = new System.Windows.Forms.TextBox();
      this.label22 = new System.Windows.Forms.Label();
      this.top_txt8 = new System.Windows.Forms.TextBox();
      this.label23 = new System.Windows.Forms.Label();
      this.top_txt9 = new System.Windows.Forms.TextBox();
      this.label24 = new System.Windows.Forms.Label();
      this.top_txt10 = new System.Windows.Forms.TextBox();
      this.label25 = new System.Windows.Forms.Label();
      this.top_txt11 = new System.Windows.Forms.TextBox();
      this.label26 = new System.Windows.Forms.Label();
      this.top_txt12 = new System.Windows.Forms.TextBox();
      this.label27 = new System.Windows.Forms.Label();
      this.top_txt13 = new System.Windows.Forms.TextBox();
      this.label28 = new System.Windows.Forms.Label();
      this.top_txt14 = new System.Windows.Forms.TextBox();
      this.label29 = new System.Windows.Forms.Label();
      this.top_marq_txt = new System.Windows.Forms.TextBox();
      this.label30 = new System.Windows.Forms.Label();
      this.top_mark_txt_color = new System.Windows.Forms.TextBox();
      this.panel7 = new System.Windows.Forms.Panel();
      this.button15 = new System.Windows.Forms.Button();
      this.label31 = new System.Windows.Forms.Label();
      this.top_mark_bak_color = new System.Windows.Forms.TextBox();
      this.panel8 = new System.Windows.Forms.Panel();
      this.button16 = new System.Windows.Forms.Button();
      this.label32 = new System.Windows.Forms.Label();
      this.MarqSpeedCmb = new System.Windows.Forms.ComboBox();
      this.label33 = new System.Windows.Forms.Label();
      this.AlignCmb = new System.Windows.Forms.ComboBox();
      this.label34 = new System.Windows.Forms.Label();
      this.topimage_txt = new System.Windows.Forms.TextBox();
      this.button10 = new System.Windows.Forms.Button();
      this.label35 = new System.Windows.Forms.Label();
      this.subpge1Title_txt = new System.Windows.Forms.TextBox();
      this.label36 = new System.Windows.Forms.Label();
      this.subpge1Info_txt = new System.Windows.Forms.TextBox();
      this.button85 = new System.Windows.Forms.Button();
      this.label37 = new System.Windows.Forms.Label();
      this.subpge2Title_txt = new System.Windows.Forms.TextBox();
      this.label38 = new System.Windows.Forms.Label();
      this.subpge2Info_txt = new System.Windows.Forms.TextBox();
      this.button86 = new System.Windows.Forms.Button();
      this.label39 = new System.Windows.Forms.Label();
      this.subpge3Title_txt = new System.Windows.Forms.TextBox();
      this.label40 = new System.Windows.Forms.Label();
      this.subpge3Info_txt = new System.Windows.Forms.TextBox();
      this.button87 = new System.Windows.Forms.Button();
      this.label41 = new System.Windows.Forms.Label();
      this.subpge4Title_txt = new System.Windows.Forms.TextBox();
      this.label42 = new System.Windows.Forms.Label();
      this.subpge4Info_txt = new System.Windows.Forms.TextBox();
      this.button88 = new System.Windows.Forms.Button();
      this.label43 = new System.Windows.Forms.Label();
      this.subpge5Title_txt = new System.Windows.Forms.TextBox();
      this.label44 = new System.Windows.Forms.Label();
      this.subpge5Info_txt = new System.Windows.Forms.TextBox();
      this.button89 = new System.Windows.Forms.Button();
      this.label45 = new System.Windows.Forms.Label();
      this.subpge6Title_txt = new System.Windows.Forms.TextBox();
      this.label46 = new System.Windows.Forms.Label();
      this.subpge6Info_txt = new System.Windows.Forms.TextBox();
      this.button90 = new System.Windows.Forms.Button();
      this.label47 = new System.Windows.Forms.Label();
      this.subpge7Title_txt = new System.Windows.Forms.TextBox();
      this.label48 = new System.Windows.Forms.Label();
      this.subpge7Info_txt = new System.Windows.Forms.TextBox();
      this.button91 = new System.Windows.Forms.Button();
      this.label49 = new System.Windows.Forms.Label();
      this.subpge8Title_txt = new System.Windows.Forms.TextBox();
      this.label50 = new System.Windows.Forms.Label();
      this.subpge8Info_txt = new System.Windows.Forms.TextBox();
      this.button92 = new System.Windows.Forms.Button();
      this.label51 = new System.Windows.Forms.Label();
      this.subpge9Title_txt = new System.Windows.Forms.TextBox();
      this.label52 = new System.Windows.Forms.Label();
      this.subpge9Info_txt = new System.Windows.Forms.TextBox();
      this.button93 = new System.Windows.Forms.Button();
      this.label53 = new System.Windows.Forms.Label();
      this.subpge10Title_txt = new System.Windows.Forms.TextBox();
      this.label54 = new System.Windows.Forms.Label();
      this.subpge10Info_txt = new System.Windows.Forms.TextBox();
      this.button94 = new System.Windows.Forms.Button();
      this.label55 = new System.Windows.Forms.Label();
      this.txt_adsense1 = new System.Windows.Forms.TextBox();
      this.button95 = new System.Windows.Forms.Button();
      this.label56 = new System.Windows.Forms.Label();
      this.txt_adsense2 = new System.Windows.Forms.TextBox();
      this.button96 = new System.Windows.Forms.Button();
      this.label57 = new System.Windows.Forms.Label();
      this.rakuten_devID_txt = new System.Windows.Forms.TextBox();
      this.label58 = new System.Windows.Forms.Label();
      this.rakuten_affiID_txt = new System.Windows.Forms.TextBox();
      this.label59 = new System.Windows.Forms.Label();
      this.radioButton3 = new System.Windows.Forms.RadioButton();
      this.radioButton1 = new System.Windows.Forms.RadioButton();
      this.radioButton4 = new System.Windows.Forms.RadioButton();
      this.radioButton2 = new System.Windows.Forms.RadioButton();
      this.label60 = new System.Windows.Forms.Label();
      this.rakuten_keyword_txt = new System.Windows.Forms.TextBox();
      this.label61 = new System.Windows.Forms.Label();
      this.rakuten_textEncode_cmb = new System.Windows.Forms.ComboBox();
      this.label62 = new System.Windows.Forms.Label();
      this.amazon_acsID_txt = new System.Windows.Forms.TextBox();
      this.label63 = new System.Windows.Forms.Label();
      this.amazon_asoID_txt = new System.Windows.Forms.TextBox();
      this.label64 = new System.Windows.Forms.Label();
      this.amazon_sakey_txt = new System.Windows.Forms.TextBox();
      this.label65 = new System.Windows.Forms.Label();
      this.amazon_keyword_txt = new System.Windows.Forms.TextBox();
      this.label66 = new System.Windows.Forms.Label();
      this.amazon_textEncode_cmb = new System.Windows.Forms.ComboBox();
      this.label67 = new System.Windows.Forms.Label();
      this.cm1_txt = new System.Windows.Forms.TextBox();
      this.button97 = new System.Windows.Forms.Button();
      this.label68 = new System.Windows.Forms.Label();
      this.cm2_txt = new System.Windows.Forms.TextBox();
      this.button98 = new System.Windows.Forms.Button();
      this.label69 = new System.Windows.Forms.Label();
      this.cm3_txt = new System.Windows.Forms.TextBox();
      this.button99 = new System.Windows.Forms.Button();
      this.label70 = new System.Windows.Forms.Label();
      this.cm4_txt = new System.Windows.Forms.TextBox();
      this.button100 = new System.Windows.Forms.Button();
      this.label71 = new System.Windows.Forms.Label();
      this.textBox6 = new System.Windows.Forms.TextBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.button19 = new System.Windows.Forms.Button();
      this.label72 = new System.Windows.Forms.Label();
      this.textBox7 = new System.Windows.Forms.TextBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.button20 = new System.Windows.Forms.Button();
      this.label73 = new System.Windows.Forms.Label();
      this.textBox8 = new System.Windows.Forms.TextBox();
      this.panel3 = new System.Windows.Forms.Panel();
      this.button21 = new System.Windows.Forms.Button();
      this.label74 = new System.Windows.Forms.Label();
      this.textBox9 = new System.Windows.Forms.TextBox();
      this.panel4 = new System.Windows.Forms.Panel();
      this.button22 = new System.Windows.Forms.Button();
      this.label75 = new System.Windows.Forms.Label();
      this.fontSize_cmb = new System.Windows.Forms.ComboBox();
      this.label76 = new System.Windows.Forms.Label();
      this.hrSize_cmb = new System.Windows.Forms.ComboBox();
      this.label77 = new System.Windows.Forms.Label();
      this.hrWidth_cmb = new System.Windows.Forms.ComboBox();
      this.button17 = new System.Windows.Forms.Button();
      this.button18 = new System.Windows.Forms.Button();
      this.button74 = new System.Windows.Forms.Button();
      this.button75 = new System.Windows.Forms.Button();
      this.button76 = new System.Windows.Forms.Button();
      this.button77 = new System.Windows.Forms.Button();
      this.button78 = new System.Windows.Forms.Button();
      this.label78 = new System.Windows.Forms.Label();
      this.htaccess_txt = new System.Windows.Forms.TextBox();
      this.button102 = new System.Windows.Forms.Button();
      this.label79 = new System.Windows.Forms.Label();
      this.google_sitemap_txt = new System.Windows.Forms.TextBox();
      this.button101 = new System.Windows.Forms.Button();
      this.label80 = new System.Windows.Forms.Label();
      this.access_txt = new System.Windows.Forms.TextBox();
      this.button68 = new System.Windows.Forms.Button();
      this.label81 = new System.Windows.Forms.Label();
      this.google_analytics1_txt = new System.Windows.Forms.TextBox();
      this.button65 = new System.Windows.Forms.Button();
      this.label82 = new System.Windows.Forms.Label();
      this.google_analytics2_txt = new System.Windows.Forms.TextBox();
      this.button31 = new System.Windows.Forms.Button();
      this.label83 = new System.Windows.Forms.Label();
      this.image1_txt = new System.Windows.Forms.TextBox();
      this.label84 = new System.Windows.Forms.Label();
      this.image2_txt = new System.Windows.Forms.TextBox();
      this.label85 = new System.Windows.Forms.Label();
      this.image3_txt = new System.Windows.Forms.TextBox();
      this.label86 = new System.Windows.Forms.Label();
      this.image4_txt = new System.Windows.Forms.TextBox();
      this.label87 = new System.Windows.Forms.Label();
      this.image5_txt = new System.Windows.Forms.TextBox();
      this.label88 = new System.Windows.Forms.Label();
      this.image6_txt = new System.Windows.Forms.TextBox();
      this.label89 = new System.Windows.Forms.Label();
      this.image7_txt = new System.Windows.Forms.TextBox();
      this.label90 = new System.Windows.Forms.Label();
      this.image8_txt = new System.Windows.Forms.TextBox();
      this.label91 = new System.Windows.Forms.Label();
      this.image9_txt = new System.Windows.Forms.TextBox();
      this.label92 = new System.Windows.Forms.Label();
      this.image10_txt = new System.Windows.Forms.TextBox();
      this.btn_top = new System.Windows.Forms.Button();
      this.dataGridView1 = new System.Windows.Forms.DataGridView();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.webBrowser1 = new System.Windows.Forms.WebBrowser();
      this.colorDialog1 = new System.Windows.Forms.ColorDialog();
      this.button1 = new System.Windows.Forms.Button();
      this.button3 = new System.Windows.Forms.Button();
      this.button4 = new System.Windows.Forms.Button();
      this.button5 = new System.Windows.Forms.Button();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.tabPage4 = new System.Windows.Forms.TabPage();
      this.tabPage5 = new System.Windows.Forms.TabPage();
      this.tabPage6 = new System.Windows.Forms.TabPage();
      this.menuStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
      this.tabControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ファイルToolStripMenuItem, this.設定ToolStripMenuItem, this.ツールToolStripMenuItem });
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(1200, 24);
      this.menuStrip1.TabIndex = 0;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // ファイルToolStripMenuItem
      // 
      this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.サイト作成ToolStripMenuItem, this.サイトコピーToolStripMenuItem, this.サイト削除ToolStripMenuItem, this.置換ToolStripMenuItem, this.バックアップ保存復元ToolStripMenuItem, this.パラメータファイルフォルダ掃除ToolStripMenuItem, this.終了ToolStripMenuItem });
      this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
      this.ファイルToolStripMenuItem.Text = "ファイル";
      // 
      // サイト作成ToolStripMenuItem
      // 
      this.サイト作成ToolStripMenuItem.Name = "サイト作成ToolStripMenuItem";
      this.サイト作成ToolStripMenuItem.Text = "サイト作成";
      this.サイト作成ToolStripMenuItem.Click += new System.EventHandler(this.サイト作成ToolStripMenuItem_Click);
      // 
      // サイトコピーToolStripMenuItem
      // 
      this.サイトコピーToolStripMenuItem.Name = "サイトコピーToolStripMenuItem";
      this.サイトコピーToolStripMenuItem.Text = "サイトコピー";
      this.サイトコピーToolStripMenuItem.Click += new System.EventHandler(this.サイトコピーToolStripMenuItem_Click);
      // 
      // サイト削除ToolStripMenuItem
      // 
      this.サイト削除ToolStripMenuItem.Name = "サイト削除ToolStripMenuItem";
      this.サイト削除ToolStripMenuItem.Text = "サイトを一覧から削除";
      this.サイト削除ToolStripMenuItem.Click += new System.EventHandler(this.サイト削除ToolStripMenuItem_Click);
      // 
      // 置換ToolStripMenuItem
      // 
      this.置換ToolStripMenuItem.Name = "置換ToolStripMenuItem";
      this.置換ToolStripMenuItem.Text = "設定の文字を置換";
      this.置換ToolStripMenuItem.Click += new System.EventHandler(this.置換ToolStripMenuItem_Click);
      // 
      // バックアップ保存復元ToolStripMenuItem
      // 
      this.バックアップ保存復元ToolStripMenuItem.Name = "バックアップ保存復元ToolStripMenuItem";
      this.バックアップ保存復元ToolStripMenuItem.Text = "バックアップ保存・復元";
      this.バックアップ保存復元ToolStripMenuItem.Click += new System.EventHandler(this.バックアップ保存復元ToolStripMenuItem_Click);
      // 
      // パラメータファイルフォルダ掃除ToolStripMenuItem
      // 
      this.パラメータファイルフォルダ掃除ToolStripMenuItem.Name = "パラメータファイルフォルダ掃除ToolStripMenuItem";
      this.パラメータファイルフォルダ掃除ToolStripMenuItem.Text = "パラメータファイル・フォルダ掃除";
      this.パラメータファイルフォルダ掃除ToolStripMenuItem.Click += new System.EventHandler(this.パラメータファイルフォルダ掃除ToolStripMenuItem_Click);
      // 
      // 終了ToolStripMenuItem
      // 
      this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
      this.終了ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
      this.終了ToolStripMenuItem.Text = "終了";
      this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
      // 
      // 設定ToolStripMenuItem
      // 
      this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.初期値設定ToolStripMenuItem, this.環境設定ToolStripMenuItem, this.音設定ToolStripMenuItem, this.FTPアップロードToolStripMenuItem });
      this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
      this.設定ToolStripMenuItem.Text = "設定";
      // 
      // 初期値設定ToolStripMenuItem
      // 
      this.初期値設定ToolStripMenuItem.Name = "初期値設定ToolStripMenuItem";
      this.初期値設定ToolStripMenuItem.Text = "楽天・アマゾン・アドセンス初期値";
      this.初期値設定ToolStripMenuItem.Click += new System.EventHandler(this.初期値設定ToolStripMenuItem_Click);
      // 
      // 環境設定ToolStripMenuItem
      // 
      this.環境設定ToolStripMenuItem.Name = "環境設定ToolStripMenuItem";
      this.環境設定ToolStripMenuItem.Text = "環境設定";
      this.環境設定ToolStripMenuItem.Click += new System.EventHandler(this.環境設定ToolStripMenuItem_Click);
      // 
      // 音設定ToolStripMenuItem
      // 
      this.音設定ToolStripMenuItem.Name = "音設定ToolStripMenuItem";
      this.音設定ToolStripMenuItem.Text = "音設定";
      this.音設定ToolStripMenuItem.Click += new System.EventHandler(this.音設定ToolStripMenuItem_Click);
      // 
      // FTPアップロードToolStripMenuItem
      // 
      this.FTPアップロードToolStripMenuItem.Name = "FTPアップロードToolStripMenuItem";
      this.FTPアップロードToolStripMenuItem.Text = "FTPアップロード";
      this.FTPアップロードToolStripMenuItem.Click += new System.EventHandler(this.FTPアップロードToolStripMenuItem_Click);
      // 
      // ツールToolStripMenuItem
      // 
      this.ツールToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.楽ポチToolStripMenuItem, this.ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙToolStripMenuItem, this.ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem, this.ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem, this.ナナコ辞典ToolStripMenuItem });
      this.ツールToolStripMenuItem.Name = "ツールToolStripMenuItem";
      this.ツールToolStripMenuItem.Text = "ツール";
      // 
      // 楽ポチToolStripMenuItem
      // 
      this.楽ポチToolStripMenuItem.Name = "楽ポチToolStripMenuItem";
      this.楽ポチToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F7)));
      this.楽ポチToolStripMenuItem.Text = "楽ポチ";
      this.楽ポチToolStripMenuItem.Click += new System.EventHandler(this.楽ポチToolStripMenuItem_Click);
      // 
      // ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙToolStripMenuItem
      // 
      this.ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙToolStripMenuItem.Name = "ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙToolStripMenuItem";
      this.ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F8)));
      this.ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙToolStripMenuItem.Text = "ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙ";
      this.ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙToolStripMenuItem.Click += new System.EventHandler(this.ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙToolStripMenuItem_Click);
      // 
      // ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem
      // 
      this.ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem.Name = "ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem";
      this.ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9)));
      this.ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem.Text = "ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙ";
      this.ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem.Click += new System.EventHandler(this.ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem_Click);
      // 
      // ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem
      // 
      this.ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem.Name = "ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem";
      this.ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F10)));
      this.ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem.Text = "ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙ";
      this.ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem.Click += new System.EventHandler(this.ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem_Click);
      // 
      // ナナコ辞典ToolStripMenuItem
      // 
      this.ナナコ辞典ToolStripMenuItem.Name = "ナナコ辞典ToolStripMenuItem";
      this.ナナコ辞典ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F11)));
      this.ナナコ辞典ToolStripMenuItem.Text = "ナナコ辞典";
      this.ナナコ辞典ToolStripMenuItem.Click += new System.EventHandler(this.ナナコ辞典ToolStripMenuItem_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(8, 11);
      this.label1.Name = "label1";
      this.label1.Text = "携帯サイトURL";
      // 
      // home_url_txt
      // 
      this.home_url_txt.Location = new System.Drawing.Point(150, 8);
      this.home_url_txt.Name = "home_url_txt";
      this.home_url_txt.Size = new System.Drawing.Size(300, 19);
      this.home_url_txt.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(8, 37);
      this.label2.Name = "label2";
      this.label2.Text = "最上位テキスト";
      // 
      // txt_mosttop
      // 
      this.txt_mosttop.Location = new System.Drawing.Point(150, 34);
      this.txt_mosttop.Name = "txt_mosttop";
      this.txt_mosttop.Size = new System.Drawing.Size(300, 60);
      this.txt_mosttop.TabIndex = 2;
      this.txt_mosttop.AcceptsReturn = true;
      this.txt_mosttop.Multiline = true;
      this.txt_mosttop.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button29
      // 
      this.button29.Location = new System.Drawing.Point(456, 34);
      this.button29.Name = "button29";
      this.button29.Size = new System.Drawing.Size(50, 23);
      this.button29.TabIndex = 3;
      this.button29.Text = "編集";
      this.button29.UseVisualStyleBackColor = true;
      this.button29.Click += new System.EventHandler(this.button29_Click);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(8, 103);
      this.label3.Name = "label3";
      this.label3.Text = "最下位テキスト";
      // 
      // txt_mostbottom
      // 
      this.txt_mostbottom.Location = new System.Drawing.Point(150, 100);
      this.txt_mostbottom.Name = "txt_mostbottom";
      this.txt_mostbottom.Size = new System.Drawing.Size(300, 60);
      this.txt_mostbottom.TabIndex = 4;
      this.txt_mostbottom.AcceptsReturn = true;
      this.txt_mostbottom.Multiline = true;
      this.txt_mostbottom.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button79
      // 
      this.button79.Location = new System.Drawing.Point(456, 100);
      this.button79.Name = "button79";
      this.button79.Size = new System.Drawing.Size(50, 23);
      this.button79.TabIndex = 5;
      this.button79.Text = "編集";
      this.button79.UseVisualStyleBackColor = true;
      this.button79.Click += new System.EventHandler(this.button79_Click);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(8, 169);
      this.label4.Name = "label4";
      this.label4.Text = "外部URL";
      // 
      // gaibu_url_txt
      // 
      this.gaibu_url_txt.Location = new System.Drawing.Point(150, 166);
      this.gaibu_url_txt.Name = "gaibu_url_txt";
      this.gaibu_url_txt.Size = new System.Drawing.Size(300, 19);
      this.gaibu_url_txt.TabIndex = 6;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(8, 195);
      this.label5.Name = "label5";
      this.label5.Text = "外部URL2";
      // 
      // gaibu_url2_txt
      // 
      this.gaibu_url2_txt.Location = new System.Drawing.Point(150, 192);
      this.gaibu_url2_txt.Name = "gaibu_url2_txt";
      this.gaibu_url2_txt.Size = new System.Drawing.Size(300, 19);
      this.gaibu_url2_txt.TabIndex = 7;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(8, 221);
      this.label6.Name = "label6";
      this.label6.Text = "友達に教える本文";
      // 
      // flink3_txt
      // 
      this.flink3_txt.Location = new System.Drawing.Point(150, 218);
      this.flink3_txt.Name = "flink3_txt";
      this.flink3_txt.Size = new System.Drawing.Size(300, 60);
      this.flink3_txt.TabIndex = 8;
      this.flink3_txt.AcceptsReturn = true;
      this.flink3_txt.Multiline = true;
      this.flink3_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button80
      // 
      this.button80.Location = new System.Drawing.Point(456, 218);
      this.button80.Name = "button80";
      this.button80.Size = new System.Drawing.Size(50, 23);
      this.button80.TabIndex = 9;
      this.button80.Text = "編集";
      this.button80.UseVisualStyleBackColor = true;
      this.button80.Click += new System.EventHandler(this.button80_Click);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(8, 287);
      this.label7.Name = "label7";
      this.label7.Text = "トップ 次へ";
      // 
      // top_next
      // 
      this.top_next.Location = new System.Drawing.Point(150, 284);
      this.top_next.Name = "top_next";
      this.top_next.Size = new System.Drawing.Size(300, 19);
      this.top_next.TabIndex = 10;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(8, 313);
      this.label8.Name = "label8";
      this.label8.Text = "トップ 前へ";
      // 
      // top_prev
      // 
      this.top_prev.Location = new System.Drawing.Point(150, 310);
      this.top_prev.Name = "top_prev";
      this.top_prev.Size = new System.Drawing.Size(300, 19);
      this.top_prev.TabIndex = 11;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(8, 339);
      this.label9.Name = "label9";
      this.label9.Text = "記事 次へ";
      // 
      // content_next
      // 
      this.content_next.Location = new System.Drawing.Point(150, 336);
      this.content_next.Name = "content_next";
      this.content_next.Size = new System.Drawing.Size(300, 19);
      this.content_next.TabIndex = 12;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(8, 365);
      this.label10.Name = "label10";
      this.label10.Text = "記事 前へ";
      // 
      // content_prev
      // 
      this.content_prev.Location = new System.Drawing.Point(150, 362);
      this.content_prev.Name = "content_prev";
      this.content_prev.Size = new System.Drawing.Size(300, 19);
      this.content_prev.TabIndex = 13;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(8, 391);
      this.label11.Name = "label11";
      this.label11.Text = "カテゴリ 次へ";
      // 
      // category_next
      // 
      this.category_next.Location = new System.Drawing.Point(150, 388);
      this.category_next.Name = "category_next";
      this.category_next.Size = new System.Drawing.Size(300, 19);
      this.category_next.TabIndex = 14;
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(8, 417);
      this.label12.Name = "label12";
      this.label12.Text = "カテゴリ 前へ";
      // 
      // category_prev
      // 
      this.category_prev.Location = new System.Drawing.Point(150, 414);
      this.category_prev.Name = "category_prev";
      this.category_prev.Size = new System.Drawing.Size(300, 19);
      this.category_prev.TabIndex = 15;
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(8, 443);
      this.label13.Name = "label13";
      this.label13.Text = "1ページの記事数";
      // 
      // contentsPageNumCmb
      // 
      this.contentsPageNumCmb.Location = new System.Drawing.Point(150, 440);
      this.contentsPageNumCmb.Name = "contentsPageNumCmb";
      this.contentsPageNumCmb.Size = new System.Drawing.Size(120, 20);
      this.contentsPageNumCmb.TabIndex = 16;
      this.contentsPageNumCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.contentsPageNumCmb.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30" });
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(8, 469);
      this.label14.Name = "label14";
      this.label14.Text = "1ページのカテゴリ数";
      // 
      // categoryPageNumCmb
      // 
      this.categoryPageNumCmb.Location = new System.Drawing.Point(150, 466);
      this.categoryPageNumCmb.Name = "categoryPageNumCmb";
      this.categoryPageNumCmb.Size = new System.Drawing.Size(120, 20);
      this.categoryPageNumCmb.TabIndex = 17;
      this.categoryPageNumCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.categoryPageNumCmb.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30" });
      // 
      // UseCategoryPage_chk
      // 
      this.UseCategoryPage_chk.Location = new System.Drawing.Point(150, 492);
      this.UseCategoryPage_chk.Name = "UseCategoryPage_chk";
      this.UseCategoryPage_chk.Size = new System.Drawing.Size(300, 20);
      this.UseCategoryPage_chk.TabIndex = 18;
      this.UseCategoryPage_chk.Text = "カテゴリページを使う";
      this.UseCategoryPage_chk.UseVisualStyleBackColor = true;
      // 
      // IsUseCategoryDisplay_chk
      // 
      this.IsUseCategoryDisplay_chk.Location = new System.Drawing.Point(150, 518);
      this.IsUseCategoryDisplay_chk.Name = "IsUseCategoryDisplay_chk";
      this.IsUseCategoryDisplay_chk.Size = new System.Drawing.Size(300, 20);
      this.IsUseCategoryDisplay_chk.TabIndex = 19;
      this.IsUseCategoryDisplay_chk.Text = "カテゴリを表示する";
      this.IsUseCategoryDisplay_chk.UseVisualStyleBackColor = true;
      // 
      // IsCategorySame
      // 
      this.IsCategorySame.Location = new System.Drawing.Point(150, 544);
      this.IsCategorySame.Name = "IsCategorySame";
      this.IsCategorySame.Size = new System.Drawing.Size(300, 20);
      this.IsCategorySame.TabIndex = 20;
      this.IsCategorySame.Text = "同じカテゴリをまとめる";
      this.IsCategorySame.UseVisualStyleBackColor = true;
      // 
      // button8
      // 
      this.button8.Location = new System.Drawing.Point(150, 570);
      this.button8.Name = "button8";
      this.button8.Size = new System.Drawing.Size(250, 23);
      this.button8.TabIndex = 21;
      this.button8.Text = "記事の編集";
      this.button8.UseVisualStyleBackColor = true;
      this.button8.Click += new System.EventHandler(this.button8_Click);
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(8, 11);
      this.label15.Name = "label15";
      this.label15.Text = "フリーテキスト(上段)";
      // 
      // top_txt1
      // 
      this.top_txt1.Location = new System.Drawing.Point(150, 8);
      this.top_txt1.Name = "top_txt1";
      this.top_txt1.Size = new System.Drawing.Size(300, 60);
      this.top_txt1.TabIndex = 22;
      this.top_txt1.AcceptsReturn = true;
      this.top_txt1.Multiline = true;
      this.top_txt1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button82
      // 
      this.button82.Location = new System.Drawing.Point(456, 8);
      this.button82.Name = "button82";
      this.button82.Size = new System.Drawing.Size(50, 23);
      this.button82.TabIndex = 23;
      this.button82.Text = "編集";
      this.button82.UseVisualStyleBackColor = true;
      this.button82.Click += new System.EventHandler(this.button82_Click);
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(8, 77);
      this.label16.Name = "label16";
      this.label16.Text = "サブページ1 リンク";
      // 
      // top_txt2
      // 
      this.top_txt2.Location = new System.Drawing.Point(150, 74);
      this.top_txt2.Name = "top_txt2";
      this.top_txt2.Size = new System.Drawing.Size(300, 19);
      this.top_txt2.TabIndex = 24;
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point(8, 103);
      this.label17.Name = "label17";
      this.label17.Text = "サブページ2 リンク";
      // 
      // top_txt3
      // 
      this.top_txt3.Location = new System.Drawing.Point(150, 100);
      this.top_txt3.Name = "top_txt3";
      this.top_txt3.Size = new System.Drawing.Size(300, 19);
      this.top_txt3.TabIndex = 25;
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point(8, 129);
      this.label18.Name = "label18";
      this.label18.Text = "フリーテキスト(中段)";
      // 
      // top_txt4
      // 
      this.top_txt4.Location = new System.Drawing.Point(150, 126);
      this.top_txt4.Name = "top_txt4";
      this.top_txt4.Size = new System.Drawing.Size(300, 60);
      this.top_txt4.TabIndex = 26;
      this.top_txt4.AcceptsReturn = true;
      this.top_txt4.Multiline = true;
      this.top_txt4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button83
      // 
      this.button83.Location = new System.Drawing.Point(456, 126);
      this.button83.Name = "button83";
      this.button83.Size = new System.Drawing.Size(50, 23);
      this.button83.TabIndex = 27;
      this.button83.Text = "編集";
      this.button83.UseVisualStyleBackColor = true;
      this.button83.Click += new System.EventHandler(this.button83_Click);
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.Location = new System.Drawing.Point(8, 195);
      this.label19.Name = "label19";
      this.label19.Text = "記事リンクの前";
      // 
      // top_txt5
      // 
      this.top_txt5.Location = new System.Drawing.Point(150, 192);
      this.top_txt5.Name = "top_txt5";
      this.top_txt5.Size = new System.Drawing.Size(300, 19);
      this.top_txt5.TabIndex = 28;
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.Location = new System.Drawing.Point(8, 221);
      this.label20.Name = "label20";
      this.label20.Text = "フリーテキスト(下段)";
      // 
      // top_txt6
      // 
      this.top_txt6.Location = new System.Drawing.Point(150, 218);
      this.top_txt6.Name = "top_txt6";
      this.top_txt6.Size = new System.Drawing.Size(300, 60);
      this.top_txt6.TabIndex = 29;
      this.top_txt6.AcceptsReturn = true;
      this.top_txt6.Multiline = true;
      this.top_txt6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button84
      // 
      this.button84.Location = new System.Drawing.Point(456, 218);
      this.button84.Name = "button84";
      this.button84.Size = new System.Drawing.Size(50, 23);
      this.button84.TabIndex = 30;
      this.button84.Text = "編集";
      this.button84.UseVisualStyleBackColor = true;
      this.button84.Click += new System.EventHandler(this.button84_Click);
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.Location = new System.Drawing.Point(8, 287);
      this.label21.Name = "label21";
      this.label21.Text = "サブページ3 リンク";
      // 
      // top_txt7
      // 
      this.top_txt7.Location = new System.Drawing.Point(150, 284);
      this.top_txt7.Name = "top_txt7";
      this.top_txt7.Size = new System.Drawing.Size(300, 19);
      this.top_txt7.TabIndex = 31;
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.Location = new System.Drawing.Point(8, 313);
      this.label22.Name = "label22";
      this.label22.Text = "サブページ4 リンク";
      // 
      // top_txt8
      // 
      this.top_txt8.Location = new System.Drawing.Point(150, 310);
      this.top_txt8.Name = "top_txt8";
      this.top_txt8.Size = new System.Drawing.Size(300, 19);
      this.top_txt8.TabIndex = 32;
      // 
      // label23
      // 
      this.label23.AutoSize = true;
      this.label23.Location = new System.Drawing.Point(8, 339);
      this.label23.Name = "label23";
      this.label23.Text = "サブページ5 リンク";
      // 
      // top_txt9
      // 
      this.top_txt9.Location = new System.Drawing.Point(150, 336);
      this.top_txt9.Name = "top_txt9";
      this.top_txt9.Size = new System.Drawing.Size(300, 19);
      this.top_txt9.TabIndex = 33;
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.Location = new System.Drawing.Point(8, 365);
      this.label24.Name = "label24";
      this.label24.Text = "サブページ6 リンク";
      // 
      // top_txt10
      // 
      this.top_txt10.Location = new System.Drawing.Point(150, 362);
      this.top_txt10.Name = "top_txt10";
      this.top_txt10.Size = new System.Drawing.Size(300, 19);
      this.top_txt10.TabIndex = 34;
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.Location = new System.Drawing.Point(8, 391);
      this.label25.Name = "label25";
      this.label25.Text = "サブページ7 リンク";
      // 
      // top_txt11
      // 
      this.top_txt11.Location = new System.Drawing.Point(150, 388);
      this.top_txt11.Name = "top_txt11";
      this.top_txt11.Size = new System.Drawing.Size(300, 19);
      this.top_txt11.TabIndex = 35;
      // 
      // label26
      // 
      this.label26.AutoSize = true;
      this.label26.Location = new System.Drawing.Point(8, 417);
      this.label26.Name = "label26";
      this.label26.Text = "サブページ8 リンク";
      // 
      // top_txt12
      // 
      this.top_txt12.Location = new System.Drawing.Point(150, 414);
      this.top_txt12.Name = "top_txt12";
      this.top_txt12.Size = new System.Drawing.Size(300, 19);
      this.top_txt12.TabIndex = 36;
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.Location = new System.Drawing.Point(8, 443);
      this.label27.Name = "label27";
      this.label27.Text = "サブページ9 リンク";
      // 
      // top_txt13
      // 
      this.top_txt13.Location = new System.Drawing.Point(150, 440);
      this.top_txt13.Name = "top_txt13";
      this.top_txt13.Size = new System.Drawing.Size(300, 19);
      this.top_txt13.TabIndex = 37;
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.Location = new System.Drawing.Point(8, 469);
      this.label28.Name = "label28";
      this.label28.Text = "サブページ10 リンク";
      // 
      // top_txt14
      // 
      this.top_txt14.Location = new System.Drawing.Point(150, 466);
      this.top_txt14.Name = "top_txt14";
      this.top_txt14.Size = new System.Drawing.Size(300, 19);
      this.top_txt14.TabIndex = 38;
      // 
      // label29
      // 
      this.label29.AutoSize = true;
      this.label29.Location = new System.Drawing.Point(8, 495);
      this.label29.Name = "label29";
      this.label29.Text = "マーキー";
      // 
      // top_marq_txt
      // 
      this.top_marq_txt.Location = new System.Drawing.Point(150, 492);
      this.top_marq_txt.Name = "top_marq_txt";
      this.top_marq_txt.Size = new System.Drawing.Size(300, 19);
      this.top_marq_txt.TabIndex = 39;
      // 
      // label30
      // 
      this.label30.AutoSize = true;
      this.label30.Location = new System.Drawing.Point(8, 521);
      this.label30.Name = "label30";
      this.label30.Text = "マーキー文字色";
      // 
      // top_mark_txt_color
      // 
      this.top_mark_txt_color.Location = new System.Drawing.Point(150, 518);
      this.top_mark_txt_color.Name = "top_mark_txt_color";
      this.top_mark_txt_color.Size = new System.Drawing.Size(80, 19);
      this.top_mark_txt_color.TabIndex = 40;
      // 
      // panel7
      // 
      this.panel7.Location = new System.Drawing.Point(236, 518);
      this.panel7.Name = "panel7";
      this.panel7.Size = new System.Drawing.Size(40, 19);
      this.panel7.TabIndex = 41;
      this.panel7.BackColor = System.Drawing.Color.White;
      this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      // 
      // button15
      // 
      this.button15.Location = new System.Drawing.Point(282, 518);
      this.button15.Name = "button15";
      this.button15.Size = new System.Drawing.Size(60, 23);
      this.button15.TabIndex = 42;
      this.button15.Text = "選択";
      this.button15.UseVisualStyleBackColor = true;
      this.button15.Click += new System.EventHandler(this.button15_Click);
      // 
      // label31
      // 
      this.label31.AutoSize = true;
      this.label31.Location = new System.Drawing.Point(8, 547);
      this.label31.Name = "label31";
      this.label31.Text = "マーキー背景色";
      // 
      // top_mark_bak_color
      // 
      this.top_mark_bak_color.Location = new System.Drawing.Point(150, 544);
      this.top_mark_bak_color.Name = "top_mark_bak_color";
      this.top_mark_bak_color.Size = new System.Drawing.Size(80, 19);
      this.top_mark_bak_color.TabIndex = 43;
      // 
      // panel8
      // 
      this.panel8.Location = new System.Drawing.Point(236, 544);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(40, 19);
      this.panel8.TabIndex = 44;
      this.panel8.BackColor = System.Drawing.Color.White;
      this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      // 
      // button16
      // 
      this.button16.Location = new System.Drawing.Point(282, 544);
      this.button16.Name = "button16";
      this.button16.Size = new System.Drawing.Size(60, 23);
      this.button16.TabIndex = 45;
      this.button16.Text = "選択";
      this.button16.UseVisualStyleBackColor = true;
      this.button16.Click += new System.EventHandler(this.button16_Click);
      // 
      // label32
      // 
      this.label32.AutoSize = true;
      this.label32.Location = new System.Drawing.Point(8, 573);
      this.label32.Name = "label32";
      this.label32.Text = "マーキー速度";
      // 
      // MarqSpeedCmb
      // 
      this.MarqSpeedCmb.Location = new System.Drawing.Point(150, 570);
      this.MarqSpeedCmb.Name = "MarqSpeedCmb";
      this.MarqSpeedCmb.Size = new System.Drawing.Size(120, 20);
      this.MarqSpeedCmb.TabIndex = 46;
      this.MarqSpeedCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.MarqSpeedCmb.Items.AddRange(new object[] { "50", "100", "150", "200" });
      // 
      // label33
      // 
      this.label33.AutoSize = true;
      this.label33.Location = new System.Drawing.Point(8, 599);
      this.label33.Name = "label33";
      this.label33.Text = "配置";
      // 
      // AlignCmb
      // 
      this.AlignCmb.Location = new System.Drawing.Point(150, 596);
      this.AlignCmb.Name = "AlignCmb";
      this.AlignCmb.Size = new System.Drawing.Size(120, 20);
      this.AlignCmb.TabIndex = 47;
      this.AlignCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.AlignCmb.Items.AddRange(new object[] { "左寄せ", "真ん中寄せ", "右寄せ" });
      // 
      // label34
      // 
      this.label34.AutoSize = true;
      this.label34.Location = new System.Drawing.Point(8, 625);
      this.label34.Name = "label34";
      this.label34.Text = "メイン画像";
      // 
      // topimage_txt
      // 
      this.topimage_txt.Location = new System.Drawing.Point(150, 622);
      this.topimage_txt.Name = "topimage_txt";
      this.topimage_txt.Size = new System.Drawing.Size(300, 19);
      this.topimage_txt.TabIndex = 48;
      // 
      // button10
      // 
      this.button10.Location = new System.Drawing.Point(456, 622);
      this.button10.Name = "button10";
      this.button10.Size = new System.Drawing.Size(60, 23);
      this.button10.TabIndex = 49;
      this.button10.Text = "クリア";
      this.button10.UseVisualStyleBackColor = true;
      this.button10.Click += new System.EventHandler(this.button10_Click);
      // 
      // label35
      // 
      this.label35.AutoSize = true;
      this.label35.Location = new System.Drawing.Point(8, 11);
      this.label35.Name = "label35";
      this.label35.Text = "サブページ1 タイトル";
      // 
      // subpge1Title_txt
      // 
      this.subpge1Title_txt.Location = new System.Drawing.Point(150, 8);
      this.subpge1Title_txt.Name = "subpge1Title_txt";
      this.subpge1Title_txt.Size = new System.Drawing.Size(300, 19);
      this.subpge1Title_txt.TabIndex = 50;
      // 
      // label36
      // 
      this.label36.AutoSize = true;
      this.label36.Location = new System.Drawing.Point(8, 37);
      this.label36.Name = "label36";
      this.label36.Text = "サブページ1 説明";
      // 
      // subpge1Info_txt
      // 
      this.subpge1Info_txt.Location = new System.Drawing.Point(150, 34);
      this.subpge1Info_txt.Name = "subpge1Info_txt";
      this.subpge1Info_txt.Size = new System.Drawing.Size(300, 60);
      this.subpge1Info_txt.TabIndex = 51;
      this.subpge1Info_txt.AcceptsReturn = true;
      this.subpge1Info_txt.Multiline = true;
      this.subpge1Info_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button85
      // 
      this.button85.Location = new System.Drawing.Point(456, 34);
      this.button85.Name = "button85";
      this.button85.Size = new System.Drawing.Size(50, 23);
      this.button85.TabIndex = 52;
      this.button85.Text = "編集";
      this.button85.UseVisualStyleBackColor = true;
      this.button85.Click += new System.EventHandler(this.button85_Click);
      // 
      // label37
      // 
      this.label37.AutoSize = true;
      this.label37.Location = new System.Drawing.Point(8, 103);
      this.label37.Name = "label37";
      this.label37.Text = "サブページ2 タイトル";
      // 
      // subpge2Title_txt
      // 
      this.subpge2Title_txt.Location = new System.Drawing.Point(150, 100);
      this.subpge2Title_txt.Name = "subpge2Title_txt";
      this.subpge2Title_txt.Size = new System.Drawing.Size(300, 19);
      this.subpge2Title_txt.TabIndex = 53;
      // 
      // label38
      // 
      this.label38.AutoSize = true;
      this.label38.Location = new System.Drawing.Point(8, 129);
      this.label38.Name = "label38";
      this.label38.Text = "サブページ2 説明";
      // 
      // subpge2Info_txt
      // 
      this.subpge2Info_txt.Location = new System.Drawing.Point(150, 126);
      this.subpge2Info_txt.Name = "subpge2Info_txt";
      this.subpge2Info_txt.Size = new System.Drawing.Size(300, 60);
      this.subpge2Info_txt.TabIndex = 54;
      this.subpge2Info_txt.AcceptsReturn = true;
      this.subpge2Info_txt.Multiline = true;
      this.subpge2Info_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button86
      // 
      this.button86.Location = new System.Drawing.Point(456, 126);
      this.button86.Name = "button86";
      this.button86.Size = new System.Drawing.Size(50, 23);
      this.button86.TabIndex = 55;
      this.button86.Text = "編集";
      this.button86.UseVisualStyleBackColor = true;
      this.button86.Click += new System.EventHandler(this.button86_Click);
      // 
      // label39
      // 
      this.label39.AutoSize = true;
      this.label39.Location = new System.Drawing.Point(8, 195);
      this.label39.Name = "label39";
      this.label39.Text = "サブページ3 タイトル";
      // 
      // subpge3Title_txt
      // 
      this.subpge3Title_txt.Location = new System.Drawing.Point(150, 192);
      this.subpge3Title_txt.Name = "subpge3Title_txt";
      this.subpge3Title_txt.Size = new System.Drawing.Size(300, 19);
      this.subpge3Title_txt.TabIndex = 56;
      // 
      // label40
      // 
      this.label40.AutoSize = true;
      this.label40.Location = new System.Drawing.Point(8, 221);
      this.label40.Name = "label40";
      this.label40.Text = "サブページ3 説明";
      // 
      // subpge3Info_txt
      // 
      this.subpge3Info_txt.Location = new System.Drawing.Point(150, 218);
      this.subpge3Info_txt.Name = "subpge3Info_txt";
      this.subpge3Info_txt.Size = new System.Drawing.Size(300, 60);
      this.subpge3Info_txt.TabIndex = 57;
      this.subpge3Info_txt.AcceptsReturn = true;
      this.subpge3Info_txt.Multiline = true;
      this.subpge3Info_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button87
      // 
      this.button87.Location = new System.Drawing.Point(456, 218);
      this.button87.Name = "button87";
      this.button87.Size = new System.Drawing.Size(50, 23);
      this.button87.TabIndex = 58;
      this.button87.Text = "編集";
      this.button87.UseVisualStyleBackColor = true;
      this.button87.Click += new System.EventHandler(this.button87_Click);
      // 
      // label41
      // 
      this.label41.AutoSize = true;
      this.label41.Location = new System.Drawing.Point(8, 287);
      this.label41.Name = "label41";
      this.label41.Text = "サブページ4 タイトル";
      // 
      // subpge4Title_txt
      // 
      this.subpge4Title_txt.Location = new System.Drawing.Point(150, 284);
      this.subpge4Title_txt.Name = "subpge4Title_txt";
      this.subpge4Title_txt.Size = new System.Drawing.Size(300, 19);
      this.subpge4Title_txt.TabIndex = 59;
      // 
      // label42
      // 
      this.label42.AutoSize = true;
      this.label42.Location = new System.Drawing.Point(8, 313);
      this.label42.Name = "label42";
      this.label42.Text = "サブページ4 説明";
      // 
      // subpge4Info_txt
      // 
      this.subpge4Info_txt.Location = new System.Drawing.Point(150, 310);
      this.subpge4Info_txt.Name = "subpge4Info_txt";
      this.subpge4Info_txt.Size = new System.Drawing.Size(300, 60);
      this.subpge4Info_txt.TabIndex = 60;
      this.subpge4Info_txt.AcceptsReturn = true;
      this.subpge4Info_txt.Multiline = true;
      this.subpge4Info_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button88
      // 
      this.button88.Location = new System.Drawing.Point(456, 310);
      this.button88.Name = "button88";
      this.button88.Size = new System.Drawing.Size(50, 23);
      this.button88.TabIndex = 61;
      this.button88.Text = "編集";
      this.button88.UseVisualStyleBackColor = true;
      this.button88.Click += new System.EventHandler(this.button88_Click);
      // 
      // label43
      // 
      this.label43.AutoSize = true;
      this.label43.Location = new System.Drawing.Point(8, 379);
      this.label43.Name = "label43";
      this.label43.Text = "サブページ5 タイトル";
      // 
      // subpge5Title_txt
      // 
      this.subpge5Title_txt.Location = new System.Drawing.Point(150, 376);
      this.subpge5Title_txt.Name = "subpge5Title_txt";
      this.subpge5Title_txt.Size = new System.Drawing.Size(300, 19);
      this.subpge5Title_txt.TabIndex = 62;
      // 
      // label44
      // 
      this.label44.AutoSize = true;
      this.label44.Location = new System.Drawing.Point(8, 405);
      this.label44.Name = "label44";
      this.label44.Text = "サブページ5 説明";
      // 
      // subpge5Info_txt
      // 
      this.subpge5Info_txt.Location = new System.Drawing.Point(150, 402);
      this.subpge5Info_txt.Name = "subpge5Info_txt";
      this.subpge5Info_txt.Size = new System.Drawing.Size(300, 60);
      this.subpge5Info_txt.TabIndex = 63;
      this.subpge5Info_txt.AcceptsReturn = true;
      this.subpge5Info_txt.Multiline = true;
      this.subpge5Info_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button89
      // 
      this.button89.Location = new System.Drawing.Point(456, 402);
      this.button89.Name = "button89";
      this.button89.Size = new System.Drawing.Size(50, 23);
      this.button89.TabIndex = 64;
      this.button89.Text = "編集";
      this.button89.UseVisualStyleBackColor = true;
      this.button89.Click += new System.EventHandler(this.button89_Click);
      // 
      // label45
      // 
      this.label45.AutoSize = true;
      this.label45.Location = new System.Drawing.Point(8, 471);
      this.label45.Name = "label45";
      this.label45.Text = "サブページ6 タイトル";
      // 
      // subpge6Title_txt
      // 
      this.subpge6Title_txt.Location = new System.Drawing.Point(150, 468);
      this.subpge6Title_txt.Name = "subpge6Title_txt";
      this.subpge6Title_txt.Size = new System.Drawing.Size(300, 19);
      this.subpge6Title_txt.TabIndex = 65;
      // 
      // label46
      // 
      this.label46.AutoSize = true;
      this.label46.Location = new System.Drawing.Point(8, 497);
      this.label46.Name = "label46";
      this.label46.Text = "サブページ6 説明";
      // 
      // subpge6Info_txt
      // 
      this.subpge6Info_txt.Location = new System.Drawing.Point(150, 494);
      this.subpge6Info_txt.Name = "subpge6Info_txt";
      this.subpge6Info_txt.Size = new System.Drawing.Size(300, 60);
      this.subpge6Info_txt.TabIndex = 66;
      this.subpge6Info_txt.AcceptsReturn = true;
      this.subpge6Info_txt.Multiline = true;
      this.subpge6Info_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button90
      // 
      this.button90.Location = new System.Drawing.Point(456, 494);
      this.button90.Name = "button90";
      this.button90.Size = new System.Drawing.Size(50, 23);
      this.button90.TabIndex = 67;
      this.button90.Text = "編集";
      this.button90.UseVisualStyleBackColor = true;
      this.button90.Click += new System.EventHandler(this.button90_Click);
      // 
      // label47
      // 
      this.label47.AutoSize = true;
      this.label47.Location = new System.Drawing.Point(8, 563);
      this.label47.Name = "label47";
      this.label47.Text = "サブページ7 タイトル";
      // 
      // subpge7Title_txt
      // 
      this.subpge7Title_txt.Location = new System.Drawing.Point(150, 560);
      this.subpge7Title_txt.Name = "subpge7Title_txt";
      this.subpge7Title_txt.Size = new System.Drawing.Size(300, 19);
      this.subpge7Title_txt.TabIndex = 68;
      // 
      // label48
      // 
      this.label48.AutoSize = true;
      this.label48.Location = new System.Drawing.Point(8, 589);
      this.label48.Name = "label48";
      this.label48.Text = "サブページ7 説明";
      // 
      // subpge7Info_txt
      // 
      this.subpge7Info_txt.Location = new System.Drawing.Point(150, 586);
      this.subpge7Info_txt.Name = "subpge7Info_txt";
      this.subpge7Info_txt.Size = new System.Drawing.Size(300, 60);
      this.subpge7Info_txt.TabIndex = 69;
      this.subpge7Info_txt.AcceptsReturn = true;
      this.subpge7Info_txt.Multiline = true;
      this.subpge7Info_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button91
      // 
      this.button91.Location = new System.Drawing.Point(456, 586);
      this.button91.Name = "button91";
      this.button91.Size = new System.Drawing.Size(50, 23);
      this.button91.TabIndex = 70;
      this.button91.Text = "編集";
      this.button91.UseVisualStyleBackColor = true;
      this.button91.Click += new System.EventHandler(this.button91_Click);
      // 
      // label49
      // 
      this.label49.AutoSize = true;
      this.label49.Location = new System.Drawing.Point(8, 655);
      this.label49.Name = "label49";
      this.label49.Text = "サブページ8 タイトル";
      // 
      // subpge8Title_txt
      // 
      this.subpge8Title_txt.Location = new System.Drawing.Point(150, 652);
      this.subpge8Title_txt.Name = "subpge8Title_txt";
      this.subpge8Title_txt.Size = new System.Drawing.Size(300, 19);
      this.subpge8Title_txt.TabIndex = 71;
      // 
      // label50
      // 
      this.label50.AutoSize = true;
      this.label50.Location = new System.Drawing.Point(8, 681);
      this.label50.Name = "label50";
      this.label50.Text = "サブページ8 説明";
      // 
      // subpge8Info_txt
      // 
      this.subpge8Info_txt.Location = new System.Drawing.Point(150, 678);
      this.subpge8Info_txt.Name = "subpge8Info_txt";
      this.subpge8Info_txt.Size = new System.Drawing.Size(300, 60);
      this.subpge8Info_txt.TabIndex = 72;
      this.subpge8Info_txt.AcceptsReturn = true;
      this.subpge8Info_txt.Multiline = true;
      this.subpge8Info_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button92
      // 
      this.button92.Location = new System.Drawing.Point(456, 678);
      this.button92.Name = "button92";
      this.button92.Size = new System.Drawing.Size(50, 23);
      this.button92.TabIndex = 73;
      this.button92.Text = "編集";
      this.button92.UseVisualStyleBackColor = true;
      this.button92.Click += new System.EventHandler(this.button92_Click);
      // 
      // label51
      // 
      this.label51.AutoSize = true;
      this.label51.Location = new System.Drawing.Point(8, 747);
      this.label51.Name = "label51";
      this.label51.Text = "サブページ9 タイトル";
      // 
      // subpge9Title_txt
      // 
      this.subpge9Title_txt.Location = new System.Drawing.Point(150, 744);
      this.subpge9Title_txt.Name = "subpge9Title_txt";
      this.subpge9Title_txt.Size = new System.Drawing.Size(300, 19);
      this.subpge9Title_txt.TabIndex = 74;
      // 
      // label52
      // 
      this.label52.AutoSize = true;
      this.label52.Location = new System.Drawing.Point(8, 773);
      this.label52.Name = "label52";
      this.label52.Text = "サブページ9 説明";
      // 
      // subpge9Info_txt
      // 
      this.subpge9Info_txt.Location = new System.Drawing.Point(150, 770);
      this.subpge9Info_txt.Name = "subpge9Info_txt";
      this.subpge9Info_txt.Size = new System.Drawing.Size(300, 60);
      this.subpge9Info_txt.TabIndex = 75;
      this.subpge9Info_txt.AcceptsReturn = true;
      this.subpge9Info_txt.Multiline = true;
      this.subpge9Info_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button93
      // 
      this.button93.Location = new System.Drawing.Point(456, 770);
      this.button93.Name = "button93";
      this.button93.Size = new System.Drawing.Size(50, 23);
      this.button93.TabIndex = 76;
      this.button93.Text = "編集";
      this.button93.UseVisualStyleBackColor = true;
      this.button93.Click += new System.EventHandler(this.button93_Click);
      // 
      // label53
      // 
      this.label53.AutoSize = true;
      this.label53.Location = new System.Drawing.Point(8, 839);
      this.label53.Name = "label53";
      this.label53.Text = "サブページ10 タイトル";
      // 
      // subpge10Title_txt
      // 
      this.subpge10Title_txt.Location = new System.Drawing.Point(150, 836);
      this.subpge10Title_txt.Name = "subpge10Title_txt";
      this.subpge10Title_txt.Size = new System.Drawing.Size(300, 19);
      this.subpge10Title_txt.TabIndex = 77;
      // 
      // label54
      // 
      this.label54.AutoSize = true;
      this.label54.Location = new System.Drawing.Point(8, 865);
      this.label54.Name = "label54";
      this.label54.Text = "サブページ10 説明";
      // 
      // subpge10Info_txt
      // 
      this.subpge10Info_txt.Location = new System.Drawing.Point(150, 862);
      this.subpge10Info_txt.Name = "subpge10Info_txt";
      this.subpge10Info_txt.Size = new System.Drawing.Size(300, 60);
      this.subpge10Info_txt.TabIndex = 78;
      this.subpge10Info_txt.AcceptsReturn = true;
      this.subpge10Info_txt.Multiline = true;
      this.subpge10Info_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button94
      // 
      this.button94.Location = new System.Drawing.Point(456, 862);
      this.button94.Name = "button94";
      this.button94.Size = new System.Drawing.Size(50, 23);
      this.button94.TabIndex = 79;
      this.button94.Text = "編集";
      this.button94.UseVisualStyleBackColor = true;
      this.button94.Click += new System.EventHandler(this.button94_Click);
      // 
      // label55
      // 
      this.label55.AutoSize = true;
      this.label55.Location = new System.Drawing.Point(8, 11);
      this.label55.Name = "label55";
      this.label55.Text = "アドセンス(上段)";
      // 
      // txt_adsense1
      // 
      this.txt_adsense1.Location = new System.Drawing.Point(150, 8);
      this.txt_adsense1.Name = "txt_adsense1";
      this.txt_adsense1.Size = new System.Drawing.Size(300, 60);
      this.txt_adsense1.TabIndex = 80;
      this.txt_adsense1.AcceptsReturn = true;
      this.txt_adsense1.Multiline = true;
      this.txt_adsense1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button95
      // 
      this.button95.Location = new System.Drawing.Point(456, 8);
      this.button95.Name = "button95";
      this.button95.Size = new System.Drawing.Size(50, 23);
      this.button95.TabIndex = 81;
      this.button95.Text = "編集";
      this.button95.UseVisualStyleBackColor = true;
      this.button95.Click += new System.EventHandler(this.button95_Click);
      // 
      // label56
      // 
      this.label56.AutoSize = true;
      this.label56.Location = new System.Drawing.Point(8, 77);
      this.label56.Name = "label56";
      this.label56.Text = "アドセンス(下段)";
      // 
      // txt_adsense2
      // 
      this.txt_adsense2.Location = new System.Drawing.Point(150, 74);
      this.txt_adsense2.Name = "txt_adsense2";
      this.txt_adsense2.Size = new System.Drawing.Size(300, 60);
      this.txt_adsense2.TabIndex = 82;
      this.txt_adsense2.AcceptsReturn = true;
      this.txt_adsense2.Multiline = true;
      this.txt_adsense2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button96
      // 
      this.button96.Location = new System.Drawing.Point(456, 74);
      this.button96.Name = "button96";
      this.button96.Size = new System.Drawing.Size(50, 23);
      this.button96.TabIndex = 83;
      this.button96.Text = "編集";
      this.button96.UseVisualStyleBackColor = true;
      this.button96.Click += new System.EventHandler(this.button96_Click);
      // 
      // label57
      // 
      this.label57.AutoSize = true;
      this.label57.Location = new System.Drawing.Point(8, 143);
      this.label57.Name = "label57";
      this.label57.Text = "楽天 デベロッパーID";
      // 
      // rakuten_devID_txt
      // 
      this.rakuten_devID_txt.Location = new System.Drawing.Point(150, 140);
      this.rakuten_devID_txt.Name = "rakuten_devID_txt";
      this.rakuten_devID_txt.Size = new System.Drawing.Size(300, 19);
      this.rakuten_devID_txt.TabIndex = 84;
      // 
      // label58
      // 
      this.label58.AutoSize = true;
      this.label58.Location = new System.Drawing.Point(8, 169);
      this.label58.Name = "label58";
      this.label58.Text = "楽天 アフィリエイトID";
      // 
      // rakuten_affiID_txt
      // 
      this.rakuten_affiID_txt.Location = new System.Drawing.Point(150, 166);
      this.rakuten_affiID_txt.Name = "rakuten_affiID_txt";
      this.rakuten_affiID_txt.Size = new System.Drawing.Size(300, 19);
      this.rakuten_affiID_txt.TabIndex = 85;
      // 
      // label59
      // 
      this.label59.AutoSize = true;
      this.label59.Location = new System.Drawing.Point(8, 195);
      this.label59.Name = "label59";
      this.label59.Text = "楽天広告";
      // 
      // radioButton3
      // 
      this.radioButton3.Location = new System.Drawing.Point(150, 192);
      this.radioButton3.Name = "radioButton3";
      this.radioButton3.Size = new System.Drawing.Size(110, 20);
      this.radioButton3.TabIndex = 86;
      this.radioButton3.Text = "表示しない";
      this.radioButton3.UseVisualStyleBackColor = true;
      // 
      // radioButton1
      // 
      this.radioButton1.Location = new System.Drawing.Point(262, 192);
      this.radioButton1.Name = "radioButton1";
      this.radioButton1.Size = new System.Drawing.Size(110, 20);
      this.radioButton1.TabIndex = 87;
      this.radioButton1.Text = "ダイナミック";
      this.radioButton1.UseVisualStyleBackColor = true;
      // 
      // radioButton4
      // 
      this.radioButton4.Location = new System.Drawing.Point(374, 192);
      this.radioButton4.Name = "radioButton4";
      this.radioButton4.Size = new System.Drawing.Size(110, 20);
      this.radioButton4.TabIndex = 88;
      this.radioButton4.Text = "人気ランキング";
      this.radioButton4.UseVisualStyleBackColor = true;
      // 
      // radioButton2
      // 
      this.radioButton2.Location = new System.Drawing.Point(486, 192);
      this.radioButton2.Name = "radioButton2";
      this.radioButton2.Size = new System.Drawing.Size(110, 20);
      this.radioButton2.TabIndex = 89;
      this.radioButton2.Text = "キーワード";
      this.radioButton2.UseVisualStyleBackColor = true;
      // 
      // label60
      // 
      this.label60.AutoSize = true;
      this.label60.Location = new System.Drawing.Point(8, 221);
      this.label60.Name = "label60";
      this.label60.Text = "楽天 キーワード";
      // 
      // rakuten_keyword_txt
      // 
      this.rakuten_keyword_txt.Location = new System.Drawing.Point(150, 218);
      this.rakuten_keyword_txt.Name = "rakuten_keyword_txt";
      this.rakuten_keyword_txt.Size = new System.Drawing.Size(300, 19);
      this.rakuten_keyword_txt.TabIndex = 90;
      // 
      // label61
      // 
      this.label61.AutoSize = true;
      this.label61.Location = new System.Drawing.Point(8, 247);
      this.label61.Name = "label61";
      this.label61.Text = "楽天 文字コード";
      // 
      // rakuten_textEncode_cmb
      // 
      this.rakuten_textEncode_cmb.Location = new System.Drawing.Point(150, 244);
      this.rakuten_textEncode_cmb.Name = "rakuten_textEncode_cmb";
      this.rakuten_textEncode_cmb.Size = new System.Drawing.Size(120, 20);
      this.rakuten_textEncode_cmb.TabIndex = 91;
      this.rakuten_textEncode_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.rakuten_textEncode_cmb.Items.AddRange(new object[] { "指定しない", "SJIS", "EUC-JP", "UTF-8", "auto" });
      // 
      // label62
      // 
      this.label62.AutoSize = true;
      this.label62.Location = new System.Drawing.Point(8, 273);
      this.label62.Name = "label62";
      this.label62.Text = "アマゾン アクセスキーID";
      // 
      // amazon_acsID_txt
      // 
      this.amazon_acsID_txt.Location = new System.Drawing.Point(150, 270);
      this.amazon_acsID_txt.Name = "amazon_acsID_txt";
      this.amazon_acsID_txt.Size = new System.Drawing.Size(300, 19);
      this.amazon_acsID_txt.TabIndex = 92;
      // 
      // label63
      // 
      this.label63.AutoSize = true;
      this.label63.Location = new System.Drawing.Point(8, 299);
      this.label63.Name = "label63";
      this.label63.Text = "アマゾン アソシエイトID";
      // 
      // amazon_asoID_txt
      // 
      this.amazon_asoID_txt.Location = new System.Drawing.Point(150, 296);
      this.amazon_asoID_txt.Name = "amazon_asoID_txt";
      this.amazon_asoID_txt.Size = new System.Drawing.Size(300, 19);
      this.amazon_asoID_txt.TabIndex = 93;
      // 
      // label64
      // 
      this.label64.AutoSize = true;
      this.label64.Location = new System.Drawing.Point(8, 325);
      this.label64.Name = "label64";
      this.label64.Text = "アマゾン シークレットキー";
      // 
      // amazon_sakey_txt
      // 
      this.amazon_sakey_txt.Location = new System.Drawing.Point(150, 322);
      this.amazon_sakey_txt.Name = "amazon_sakey_txt";
      this.amazon_sakey_txt.Size = new System.Drawing.Size(300, 19);
      this.amazon_sakey_txt.TabIndex = 94;
      // 
      // label65
      // 
      this.label65.AutoSize = true;
      this.label65.Location = new System.Drawing.Point(8, 351);
      this.label65.Name = "label65";
      this.label65.Text = "アマゾン キーワード";
      // 
      // amazon_keyword_txt
      // 
      this.amazon_keyword_txt.Location = new System.Drawing.Point(150, 348);
      this.amazon_keyword_txt.Name = "amazon_keyword_txt";
      this.amazon_keyword_txt.Size = new System.Drawing.Size(300, 19);
      this.amazon_keyword_txt.TabIndex = 95;
      // 
      // label66
      // 
      this.label66.AutoSize = true;
      this.label66.Location = new System.Drawing.Point(8, 377);
      this.label66.Name = "label66";
      this.label66.Text = "アマゾン 文字コード";
      // 
      // amazon_textEncode_cmb
      // 
      this.amazon_textEncode_cmb.Location = new System.Drawing.Point(150, 374);
      this.amazon_textEncode_cmb.Name = "amazon_textEncode_cmb";
      this.amazon_textEncode_cmb.Size = new System.Drawing.Size(120, 20);
      this.amazon_textEncode_cmb.TabIndex = 96;
      this.amazon_textEncode_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.amazon_textEncode_cmb.Items.AddRange(new object[] { "指定しない", "SJIS", "EUC-JP", "UTF-8", "auto" });
      // 
      // label67
      // 
      this.label67.AutoSize = true;
      this.label67.Location = new System.Drawing.Point(8, 403);
      this.label67.Name = "label67";
      this.label67.Text = "広告1";
      // 
      // cm1_txt
      // 
      this.cm1_txt.Location = new System.Drawing.Point(150, 400);
      this.cm1_txt.Name = "cm1_txt";
      this.cm1_txt.Size = new System.Drawing.Size(300, 60);
      this.cm1_txt.TabIndex = 97;
      this.cm1_txt.AcceptsReturn = true;
      this.cm1_txt.Multiline = true;
      this.cm1_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button97
      // 
      this.button97.Location = new System.Drawing.Point(456, 400);
      this.button97.Name = "button97";
      this.button97.Size = new System.Drawing.Size(50, 23);
      this.button97.TabIndex = 98;
      this.button97.Text = "編集";
      this.button97.UseVisualStyleBackColor = true;
      this.button97.Click += new System.EventHandler(this.button97_Click);
      // 
      // label68
      // 
      this.label68.AutoSize = true;
      this.label68.Location = new System.Drawing.Point(8, 469);
      this.label68.Name = "label68";
      this.label68.Text = "広告2";
      // 
      // cm2_txt
      // 
      this.cm2_txt.Location = new System.Drawing.Point(150, 466);
      this.cm2_txt.Name = "cm2_txt";
      this.cm2_txt.Size = new System.Drawing.Size(300, 60);
      this.cm2_txt.TabIndex = 99;
      this.cm2_txt.AcceptsReturn = true;
      this.cm2_txt.Multiline = true;
      this.cm2_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button98
      // 
      this.button98.Location = new System.Drawing.Point(456, 466);
      this.button98.Name = "button98";
      this.button98.Size = new System.Drawing.Size(50, 23);
      this.button98.TabIndex = 100;
      this.button98.Text = "編集";
      this.button98.UseVisualStyleBackColor = true;
      this.button98.Click += new System.EventHandler(this.button98_Click);
      // 
      // label69
      // 
      this.label69.AutoSize = true;
      this.label69.Location = new System.Drawing.Point(8, 535);
      this.label69.Name = "label69";
      this.label69.Text = "ランダム広告1";
      // 
      // cm3_txt
      // 
      this.cm3_txt.Location = new System.Drawing.Point(150, 532);
      this.cm3_txt.Name = "cm3_txt";
      this.cm3_txt.Size = new System.Drawing.Size(300, 60);
      this.cm3_txt.TabIndex = 101;
      this.cm3_txt.AcceptsReturn = true;
      this.cm3_txt.Multiline = true;
      this.cm3_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button99
      // 
      this.button99.Location = new System.Drawing.Point(456, 532);
      this.button99.Name = "button99";
      this.button99.Size = new System.Drawing.Size(50, 23);
      this.button99.TabIndex = 102;
      this.button99.Text = "編集";
      this.button99.UseVisualStyleBackColor = true;
      this.button99.Click += new System.EventHandler(this.button99_Click);
      // 
      // label70
      // 
      this.label70.AutoSize = true;
      this.label70.Location = new System.Drawing.Point(8, 601);
      this.label70.Name = "label70";
      this.label70.Text = "ランダム広告2";
      // 
      // cm4_txt
      // 
      this.cm4_txt.Location = new System.Drawing.Point(150, 598);
      this.cm4_txt.Name = "cm4_txt";
      this.cm4_txt.Size = new System.Drawing.Size(300, 60);
      this.cm4_txt.TabIndex = 103;
      this.cm4_txt.AcceptsReturn = true;
      this.cm4_txt.Multiline = true;
      this.cm4_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button100
      // 
      this.button100.Location = new System.Drawing.Point(456, 598);
      this.button100.Name = "button100";
      this.button100.Size = new System.Drawing.Size(50, 23);
      this.button100.TabIndex = 104;
      this.button100.Text = "編集";
      this.button100.UseVisualStyleBackColor = true;
      this.button100.Click += new System.EventHandler(this.button100_Click);
      // 
      // label71
      // 
      this.label71.AutoSize = true;
      this.label71.Location = new System.Drawing.Point(8, 11);
      this.label71.Name = "label71";
      this.label71.Text = "背景色";
      // 
      // textBox6
      // 
      this.textBox6.Location = new System.Drawing.Point(150, 8);
      this.textBox6.Name = "textBox6";
      this.textBox6.Size = new System.Drawing.Size(80, 19);
      this.textBox6.TabIndex = 105;
      // 
      // panel1
      // 
      this.panel1.Location = new System.Drawing.Point(236, 8);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(40, 19);
      this.panel1.TabIndex = 106;
      this.panel1.BackColor = System.Drawing.Color.White;
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      // 
      // button19
      // 
      this.button19.Location = new System.Drawing.Point(282, 8);
      this.button19.Name = "button19";
      this.button19.Size = new System.Drawing.Size(60, 23);
      this.button19.TabIndex = 107;
      this.button19.Text = "クリア";
      this.button19.UseVisualStyleBackColor = true;
      this.button19.Click += new System.EventHandler(this.button19_Click);
      // 
      // label72
      // 
      this.label72.AutoSize = true;
      this.label72.Location = new System.Drawing.Point(8, 37);
      this.label72.Name = "label72";
      this.label72.Text = "文字色";
      // 
      // textBox7
      // 
      this.textBox7.Location = new System.Drawing.Point(150, 34);
      this.textBox7.Name = "textBox7";
      this.textBox7.Size = new System.Drawing.Size(80, 19);
      this.textBox7.TabIndex = 108;
      // 
      // panel2
      // 
      this.panel2.Location = new System.Drawing.Point(236, 34);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(40, 19);
      this.panel2.TabIndex = 109;
      this.panel2.BackColor = System.Drawing.Color.White;
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      // 
      // button20
      // 
      this.button20.Location = new System.Drawing.Point(282, 34);
      this.button20.Name = "button20";
      this.button20.Size = new System.Drawing.Size(60, 23);
      this.button20.TabIndex = 110;
      this.button20.Text = "クリア";
      this.button20.UseVisualStyleBackColor = true;
      this.button20.Click += new System.EventHandler(this.button20_Click);
      // 
      // label73
      // 
      this.label73.AutoSize = true;
      this.label73.Location = new System.Drawing.Point(8, 63);
      this.label73.Name = "label73";
      this.label73.Text = "リンク色";
      // 
      // textBox8
      // 
      this.textBox8.Location = new System.Drawing.Point(150, 60);
      this.textBox8.Name = "textBox8";
      this.textBox8.Size = new System.Drawing.Size(80, 19);
      this.textBox8.TabIndex = 111;
      // 
      // panel3
      // 
      this.panel3.Location = new System.Drawing.Point(236, 60);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(40, 19);
      this.panel3.TabIndex = 112;
      this.panel3.BackColor = System.Drawing.Color.White;
      this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      // 
      // button21
      // 
      this.button21.Location = new System.Drawing.Point(282, 60);
      this.button21.Name = "button21";
      this.button21.Size = new System.Drawing.Size(60, 23);
      this.button21.TabIndex = 113;
      this.button21.Text = "クリア";
      this.button21.UseVisualStyleBackColor = true;
      this.button21.Click += new System.EventHandler(this.button21_Click);
      // 
      // label74
      // 
      this.label74.AutoSize = true;
      this.label74.Location = new System.Drawing.Point(8, 89);
      this.label74.Name = "label74";
      this.label74.Text = "罫線色";
      // 
      // textBox9
      // 
      this.textBox9.Location = new System.Drawing.Point(150, 86);
      this.textBox9.Name = "textBox9";
      this.textBox9.Size = new System.Drawing.Size(80, 19);
      this.textBox9.TabIndex = 114;
      // 
      // panel4
      // 
      this.panel4.Location = new System.Drawing.Point(236, 86);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(40, 19);
      this.panel4.TabIndex = 115;
      this.panel4.BackColor = System.Drawing.Color.White;
      this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      // 
      // button22
      // 
      this.button22.Location = new System.Drawing.Point(282, 86);
      this.button22.Name = "button22";
      this.button22.Size = new System.Drawing.Size(60, 23);
      this.button22.TabIndex = 116;
      this.button22.Text = "クリア";
      this.button22.UseVisualStyleBackColor = true;
      this.button22.Click += new System.EventHandler(this.button22_Click);
      // 
      // label75
      // 
      this.label75.AutoSize = true;
      this.label75.Location = new System.Drawing.Point(8, 115);
      this.label75.Name = "label75";
      this.label75.Text = "文字サイズ";
      // 
      // fontSize_cmb
      // 
      this.fontSize_cmb.Location = new System.Drawing.Point(150, 112);
      this.fontSize_cmb.Name = "fontSize_cmb";
      this.fontSize_cmb.Size = new System.Drawing.Size(120, 20);
      this.fontSize_cmb.TabIndex = 117;
      this.fontSize_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.fontSize_cmb.Items.AddRange(new object[] { "指定しない", "1", "2", "3", "4", "5", "6", "7" });
      // 
      // label76
      // 
      this.label76.AutoSize = true;
      this.label76.Location = new System.Drawing.Point(8, 141);
      this.label76.Name = "label76";
      this.label76.Text = "罫線の太さ";
      // 
      // hrSize_cmb
      // 
      this.hrSize_cmb.Location = new System.Drawing.Point(150, 138);
      this.hrSize_cmb.Name = "hrSize_cmb";
      this.hrSize_cmb.Size = new System.Drawing.Size(120, 20);
      this.hrSize_cmb.TabIndex = 118;
      this.hrSize_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.hrSize_cmb.Items.AddRange(new object[] { "指定しない", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
      // 
      // label77
      // 
      this.label77.AutoSize = true;
      this.label77.Location = new System.Drawing.Point(8, 167);
      this.label77.Name = "label77";
      this.label77.Text = "罫線の幅";
      // 
      // hrWidth_cmb
      // 
      this.hrWidth_cmb.Location = new System.Drawing.Point(150, 164);
      this.hrWidth_cmb.Name = "hrWidth_cmb";
      this.hrWidth_cmb.Size = new System.Drawing.Size(120, 20);
      this.hrWidth_cmb.TabIndex = 119;
      this.hrWidth_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.hrWidth_cmb.Items.AddRange(new object[] { "指定しない", "25%", "50%", "75%", "100%" });
      // 
      // button17
      // 
      this.button17.Location = new System.Drawing.Point(150, 190);
      this.button17.Name = "button17";
      this.button17.Size = new System.Drawing.Size(250, 23);
      this.button17.TabIndex = 120;
      this.button17.Text = "トップページ テンプレート編集";
      this.button17.UseVisualStyleBackColor = true;
      this.button17.Click += new System.EventHandler(this.button17_Click);
      // 
      // button18
      // 
      this.button18.Location = new System.Drawing.Point(150, 218);
      this.button18.Name = "button18";
      this.button18.Size = new System.Drawing.Size(250, 23);
      this.button18.TabIndex = 121;
      this.button18.Text = "記事ページ テンプレート編集";
      this.button18.UseVisualStyleBackColor = true;
      this.button18.Click += new System.EventHandler(this.button18_Click);
      // 
      // button74
      // 
      this.button74.Location = new System.Drawing.Point(150, 246);
      this.button74.Name = "button74";
      this.button74.Size = new System.Drawing.Size(250, 23);
      this.button74.TabIndex = 122;
      this.button74.Text = "404ページ テンプレート編集";
      this.button74.UseVisualStyleBackColor = true;
      this.button74.Click += new System.EventHandler(this.button74_Click);
      // 
      // button75
      // 
      this.button75.Location = new System.Drawing.Point(150, 274);
      this.button75.Name = "button75";
      this.button75.Size = new System.Drawing.Size(250, 23);
      this.button75.TabIndex = 123;
      this.button75.Text = "サイトマップページ テンプレート編集";
      this.button75.UseVisualStyleBackColor = true;
      this.button75.Click += new System.EventHandler(this.button75_Click);
      // 
      // button76
      // 
      this.button76.Location = new System.Drawing.Point(150, 302);
      this.button76.Name = "button76";
      this.button76.Size = new System.Drawing.Size(250, 23);
      this.button76.TabIndex = 124;
      this.button76.Text = "プライバシーポリシー テンプレート編集";
      this.button76.UseVisualStyleBackColor = true;
      this.button76.Click += new System.EventHandler(this.button76_Click);
      // 
      // button77
      // 
      this.button77.Location = new System.Drawing.Point(150, 330);
      this.button77.Name = "button77";
      this.button77.Size = new System.Drawing.Size(250, 23);
      this.button77.TabIndex = 125;
      this.button77.Text = "当サイトについて テンプレート編集";
      this.button77.UseVisualStyleBackColor = true;
      this.button77.Click += new System.EventHandler(this.button77_Click);
      // 
      // button78
      // 
      this.button78.Location = new System.Drawing.Point(150, 358);
      this.button78.Name = "button78";
      this.button78.Size = new System.Drawing.Size(250, 23);
      this.button78.TabIndex = 126;
      this.button78.Text = "コンタクトページ テンプレート編集";
      this.button78.UseVisualStyleBackColor = true;
      this.button78.Click += new System.EventHandler(this.button78_Click);
      // 
      // label78
      // 
      this.label78.AutoSize = true;
      this.label78.Location = new System.Drawing.Point(8, 11);
      this.label78.Name = "label78";
      this.label78.Text = ".htaccess";
      // 
      // htaccess_txt
      // 
      this.htaccess_txt.Location = new System.Drawing.Point(150, 8);
      this.htaccess_txt.Name = "htaccess_txt";
      this.htaccess_txt.Size = new System.Drawing.Size(300, 60);
      this.htaccess_txt.TabIndex = 127;
      this.htaccess_txt.AcceptsReturn = true;
      this.htaccess_txt.Multiline = true;
      this.htaccess_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button102
      // 
      this.button102.Location = new System.Drawing.Point(456, 8);
      this.button102.Name = "button102";
      this.button102.Size = new System.Drawing.Size(50, 23);
      this.button102.TabIndex = 128;
      this.button102.Text = "編集";
      this.button102.UseVisualStyleBackColor = true;
      this.button102.Click += new System.EventHandler(this.button102_Click);
      // 
      // label79
      // 
      this.label79.AutoSize = true;
      this.label79.Location = new System.Drawing.Point(8, 77);
      this.label79.Name = "label79";
      this.label79.Text = "sitemap.xml";
      // 
      // google_sitemap_txt
      // 
      this.google_sitemap_txt.Location = new System.Drawing.Point(150, 74);
      this.google_sitemap_txt.Name = "google_sitemap_txt";
      this.google_sitemap_txt.Size = new System.Drawing.Size(300, 60);
      this.google_sitemap_txt.TabIndex = 129;
      this.google_sitemap_txt.AcceptsReturn = true;
      this.google_sitemap_txt.Multiline = true;
      this.google_sitemap_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button101
      // 
      this.button101.Location = new System.Drawing.Point(456, 74);
      this.button101.Name = "button101";
      this.button101.Size = new System.Drawing.Size(50, 23);
      this.button101.TabIndex = 130;
      this.button101.Text = "編集";
      this.button101.UseVisualStyleBackColor = true;
      this.button101.Click += new System.EventHandler(this.button101_Click);
      // 
      // label80
      // 
      this.label80.AutoSize = true;
      this.label80.Location = new System.Drawing.Point(8, 143);
      this.label80.Name = "label80";
      this.label80.Text = "アクセス解析";
      // 
      // access_txt
      // 
      this.access_txt.Location = new System.Drawing.Point(150, 140);
      this.access_txt.Name = "access_txt";
      this.access_txt.Size = new System.Drawing.Size(300, 60);
      this.access_txt.TabIndex = 131;
      this.access_txt.AcceptsReturn = true;
      this.access_txt.Multiline = true;
      this.access_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button68
      // 
      this.button68.Location = new System.Drawing.Point(456, 140);
      this.button68.Name = "button68";
      this.button68.Size = new System.Drawing.Size(50, 23);
      this.button68.TabIndex = 132;
      this.button68.Text = "編集";
      this.button68.UseVisualStyleBackColor = true;
      this.button68.Click += new System.EventHandler(this.button68_Click);
      // 
      // label81
      // 
      this.label81.AutoSize = true;
      this.label81.Location = new System.Drawing.Point(8, 209);
      this.label81.Name = "label81";
      this.label81.Text = "Google Analytics 1";
      // 
      // google_analytics1_txt
      // 
      this.google_analytics1_txt.Location = new System.Drawing.Point(150, 206);
      this.google_analytics1_txt.Name = "google_analytics1_txt";
      this.google_analytics1_txt.Size = new System.Drawing.Size(300, 60);
      this.google_analytics1_txt.TabIndex = 133;
      this.google_analytics1_txt.AcceptsReturn = true;
      this.google_analytics1_txt.Multiline = true;
      this.google_analytics1_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button65
      // 
      this.button65.Location = new System.Drawing.Point(456, 206);
      this.button65.Name = "button65";
      this.button65.Size = new System.Drawing.Size(50, 23);
      this.button65.TabIndex = 134;
      this.button65.Text = "編集";
      this.button65.UseVisualStyleBackColor = true;
      this.button65.Click += new System.EventHandler(this.button65_Click_1);
      // 
      // label82
      // 
      this.label82.AutoSize = true;
      this.label82.Location = new System.Drawing.Point(8, 275);
      this.label82.Name = "label82";
      this.label82.Text = "Google Analytics 2";
      // 
      // google_analytics2_txt
      // 
      this.google_analytics2_txt.Location = new System.Drawing.Point(150, 272);
      this.google_analytics2_txt.Name = "google_analytics2_txt";
      this.google_analytics2_txt.Size = new System.Drawing.Size(300, 60);
      this.google_analytics2_txt.TabIndex = 135;
      this.google_analytics2_txt.AcceptsReturn = true;
      this.google_analytics2_txt.Multiline = true;
      this.google_analytics2_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // button31
      // 
      this.button31.Location = new System.Drawing.Point(456, 272);
      this.button31.Name = "button31";
      this.button31.Size = new System.Drawing.Size(50, 23);
      this.button31.TabIndex = 136;
      this.button31.Text = "編集";
      this.button31.UseVisualStyleBackColor = true;
      this.button31.Click += new System.EventHandler(this.button31_Click_1);
      // 
      // label83
      // 
      this.label83.AutoSize = true;
      this.label83.Location = new System.Drawing.Point(8, 341);
      this.label83.Name = "label83";
      this.label83.Text = "画像1";
      // 
      // image1_txt
      // 
      this.image1_txt.Location = new System.Drawing.Point(150, 338);
      this.image1_txt.Name = "image1_txt";
      this.image1_txt.Size = new System.Drawing.Size(300, 19);
      this.image1_txt.TabIndex = 137;
      // 
      // label84
      // 
      this.label84.AutoSize = true;
      this.label84.Location = new System.Drawing.Point(8, 367);
      this.label84.Name = "label84";
      this.label84.Text = "画像2";
      // 
      // image2_txt
      // 
      this.image2_txt.Location = new System.Drawing.Point(150, 364);
      this.image2_txt.Name = "image2_txt";
      this.image2_txt.Size = new System.Drawing.Size(300, 19);
      this.image2_txt.TabIndex = 138;
      // 
      // label85
      // 
      this.label85.AutoSize = true;
      this.label85.Location = new System.Drawing.Point(8, 393);
      this.label85.Name = "label85";
      this.label85.Text = "画像3";
      // 
      // image3_txt
      // 
      this.image3_txt.Location = new System.Drawing.Point(150, 390);
      this.image3_txt.Name = "image3_txt";
      this.image3_txt.Size = new System.Drawing.Size(300, 19);
      this.image3_txt.TabIndex = 139;
      // 
      // label86
      // 
      this.label86.AutoSize = true;
      this.label86.Location = new System.Drawing.Point(8, 419);
      this.label86.Name = "label86";
      this.label86.Text = "画像4";
      // 
      // image4_txt
      // 
      this.image4_txt.Location = new System.Drawing.Point(150, 416);
      this.image4_txt.Name = "image4_txt";
      this.image4_txt.Size = new System.Drawing.Size(300, 19);
      this.image4_txt.TabIndex = 140;
      // 
      // label87
      // 
      this.label87.AutoSize = true;
      this.label87.Location = new System.Drawing.Point(8, 445);
      this.label87.Name = "label87";
      this.label87.Text = "画像5";
      // 
      // image5_txt
      // 
      this.image5_txt.Location = new System.Drawing.Point(150, 442);
      this.image5_txt.Name = "image5_txt";
      this.image5_txt.Size = new System.Drawing.Size(300, 19);
      this.image5_txt.TabIndex = 141;
      // 
      // label88
      // 
      this.label88.AutoSize = true;
      this.label88.Location = new System.Drawing.Point(8, 471);
      this.label88.Name = "label88";
      this.label88.Text = "画像6";
      // 
      // image6_txt
      // 
      this.image6_txt.Location = new System.Drawing.Point(150, 468);
      this.image6_txt.Name = "image6_txt";
      this.image6_txt.Size = new System.Drawing.Size(300, 19);
      this.image6_txt.TabIndex = 142;
      // 
      // label89
      // 
      this.label89.AutoSize = true;
      this.label89.Location = new System.Drawing.Point(8, 497);
      this.label89.Name = "label89";
      this.label89.Text = "画像7";
      // 
      // image7_txt
      // 
      this.image7_txt.Location = new System.Drawing.Point(150, 494);
      this.image7_txt.Name = "image7_txt";
      this.image7_txt.Size = new System.Drawing.Size(300, 19);
      this.image7_txt.TabIndex = 143;
      // 
      // label90
      // 
      this.label90.AutoSize = true;
      this.label90.Location = new System.Drawing.Point(8, 523);
      this.label90.Name = "label90";
      this.label90.Text = "画像8";
      // 
      // image8_txt
      // 
      this.image8_txt.Location = new System.Drawing.Point(150, 520);
      this.image8_txt.Name = "image8_txt";
      this.image8_txt.Size = new System.Drawing.Size(300, 19);
      this.image8_txt.TabIndex = 144;
      // 
      // label91
      // 
      this.label91.AutoSize = true;
      this.label91.Location = new System.Drawing.Point(8, 549);
      this.label91.Name = "label91";
      this.label91.Text = "画像9";
      // 
      // image9_txt
      // 
      this.image9_txt.Location = new System.Drawing.Point(150, 546);
      this.image9_txt.Name = "image9_txt";
      this.image9_txt.Size = new System.Drawing.Size(300, 19);
      this.image9_txt.TabIndex = 145;
      // 
      // label92
      // 
      this.label92.AutoSize = true;
      this.label92.Location = new System.Drawing.Point(8, 575);
      this.label92.Name = "label92";
      this.label92.Text = "画像10";
      // 
      // image10_txt
      // 
      this.image10_txt.Location = new System.Drawing.Point(150, 572);
      this.image10_txt.Name = "image10_txt";
      this.image10_txt.Size = new System.Drawing.Size(300, 19);
      this.image10_txt.TabIndex = 146;
      // 
      // btn_top
      // 
      this.btn_top.Location = new System.Drawing.Point(456, 8);
      this.btn_top.Name = "btn_top";
      this.btn_top.Size = new System.Drawing.Size(90, 23);
      this.btn_top.Text = "特集ページ";
      this.btn_top.UseVisualStyleBackColor = true;
      this.btn_top.Click += new System.EventHandler(this.btn_top_Click);
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(792, 28);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(75, 23);
      this.button1.TabIndex = 148;
      this.button1.Text = "HP作成";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // button3
      // 
      this.button3.Location = new System.Drawing.Point(872, 28);
      this.button3.Name = "button3";
      this.button3.Size = new System.Drawing.Size(75, 23);
      this.button3.TabIndex = 149;
      this.button3.Text = "プレビュー";
      this.button3.UseVisualStyleBackColor = true;
      this.button3.Click += new System.EventHandler(this.button3_Click_1);
      // 
      // button4
      // 
      this.button4.Location = new System.Drawing.Point(952, 28);
      this.button4.Name = "button4";
      this.button4.Size = new System.Drawing.Size(75, 23);
      this.button4.TabIndex = 150;
      this.button4.Text = "戻る";
      this.button4.UseVisualStyleBackColor = true;
      this.button4.Click += new System.EventHandler(this.button4_Click_1);
      // 
      // button5
      // 
      this.button5.Location = new System.Drawing.Point(1032, 28);
      this.button5.Name = "button5";
      this.button5.Size = new System.Drawing.Size(75, 23);
      this.button5.TabIndex = 151;
      this.button5.Text = "進む";
      this.button5.UseVisualStyleBackColor = true;
      this.button5.Click += new System.EventHandler(this.button5_Click_1);
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.label1);
      this.tabPage1.Controls.Add(this.home_url_txt);
      this.tabPage1.Controls.Add(this.label2);
      this.tabPage1.Controls.Add(this.txt_mosttop);
      this.tabPage1.Controls.Add(this.button29);
      this.tabPage1.Controls.Add(this.label3);
      this.tabPage1.Controls.Add(this.txt_mostbottom);
      this.tabPage1.Controls.Add(this.button79);
      this.tabPage1.Controls.Add(this.label4);
      this.tabPage1.Controls.Add(this.gaibu_url_txt);
      this.tabPage1.Controls.Add(this.label5);
      this.tabPage1.Controls.Add(this.gaibu_url2_txt);
      this.tabPage1.Controls.Add(this.label6);
      this.tabPage1.Controls.Add(this.flink3_txt);
      this.tabPage1.Controls.Add(this.button80);
      this.tabPage1.Controls.Add(this.label7);
      this.tabPage1.Controls.Add(this.top_next);
      this.tabPage1.Controls.Add(this.label8);
      this.tabPage1.Controls.Add(this.top_prev);
      this.tabPage1.Controls.Add(this.label9);
      this.tabPage1.Controls.Add(this.content_next);
      this.tabPage1.Controls.Add(this.label10);
      this.tabPage1.Controls.Add(this.content_prev);
      this.tabPage1.Controls.Add(this.label11);
      this.tabPage1.Controls.Add(this.category_next);
      this.tabPage1.Controls.Add(this.label12);
      this.tabPage1.Controls.Add(this.category_prev);
      this.tabPage1.Controls.Add(this.label13);
      this.tabPage1.Controls.Add(this.contentsPageNumCmb);
      this.tabPage1.Controls.Add(this.label14);
      this.tabPage1.Controls.Add(this.categoryPageNumCmb);
      this.tabPage1.Controls.Add(this.UseCategoryPage_chk);
      this.tabPage1.Controls.Add(this.IsUseCategoryDisplay_chk);
      this.tabPage1.Controls.Add(this.IsCategorySame);
      this.tabPage1.Controls.Add(this.button8);
      this.tabPage1.Controls.Add(this.btn_top);
      this.tabPage1.AutoScroll = true;
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Text = "一般";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.label15);
      this.tabPage2.Controls.Add(this.top_txt1);
      this.tabPage2.Controls.Add(this.button82);
      this.tabPage2.Controls.Add(this.label16);
      this.tabPage2.Controls.Add(this.top_txt2);
      this.tabPage2.Controls.Add(this.label17);
      this.tabPage2.Controls.Add(this.top_txt3);
      this.tabPage2.Controls.Add(this.label18);
      this.tabPage2.Controls.Add(this.top_txt4);
      this.tabPage2.Controls.Add(this.button83);
      this.tabPage2.Controls.Add(this.label19);
      this.tabPage2.Controls.Add(this.top_txt5);
      this.tabPage2.Controls.Add(this.label20);
      this.tabPage2.Controls.Add(this.top_txt6);
      this.tabPage2.Controls.Add(this.button84);
      this.tabPage2.Controls.Add(this.label21);
      this.tabPage2.Controls.Add(this.top_txt7);
      this.tabPage2.Controls.Add(this.label22);
      this.tabPage2.Controls.Add(this.top_txt8);
      this.tabPage2.Controls.Add(this.label23);
      this.tabPage2.Controls.Add(this.top_txt9);
      this.tabPage2.Controls.Add(this.label24);
      this.tabPage2.Controls.Add(this.top_txt10);
      this.tabPage2.Controls.Add(this.label25);
      this.tabPage2.Controls.Add(this.top_txt11);
      this.tabPage2.Controls.Add(this.label26);
      this.tabPage2.Controls.Add(this.top_txt12);
      this.tabPage2.Controls.Add(this.label27);
      this.tabPage2.Controls.Add(this.top_txt13);
      this.tabPage2.Controls.Add(this.label28);
      this.tabPage2.Controls.Add(this.top_txt14);
      this.tabPage2.Controls.Add(this.label29);
      this.tabPage2.Controls.Add(this.top_marq_txt);
      this.tabPage2.Controls.Add(this.label30);
      this.tabPage2.Controls.Add(this.top_mark_txt_color);
      this.tabPage2.Controls.Add(this.panel7);
      this.tabPage2.Controls.Add(this.button15);
      this.tabPage2.Controls.Add(this.label31);
      this.tabPage2.Controls.Add(this.top_mark_bak_color);
      this.tabPage2.Controls.Add(this.panel8);
      this.tabPage2.Controls.Add(this.button16);
      this.tabPage2.Controls.Add(this.label32);
      this.tabPage2.Controls.Add(this.MarqSpeedCmb);
      this.tabPage2.Controls.Add(this.label33);
      this.tabPage2.Controls.Add(this.AlignCmb);
      this.tabPage2.Controls.Add(this.label34);
      this.tabPage2.Controls.Add(this.topimage_txt);
      this.tabPage2.Controls.Add(this.button10);
      this.tabPage2.AutoScroll = true;
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Text = "特集";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // tabPage3
      // 
      this.tabPage3.Controls.Add(this.label35);
      this.tabPage3.Controls.Add(this.subpge1Title_txt);
      this.tabPage3.Controls.Add(this.label36);
      this.tabPage3.Controls.Add(this.subpge1Info_txt);
      this.tabPage3.Controls.Add(this.button85);
      this.tabPage3.Controls.Add(this.label37);
      this.tabPage3.Controls.Add(this.subpge2Title_txt);
      this.tabPage3.Controls.Add(this.label38);
      this.tabPage3.Controls.Add(this.subpge2Info_txt);
      this.tabPage3.Controls.Add(this.button86);
      this.tabPage3.Controls.Add(this.label39);
      this.tabPage3.Controls.Add(this.subpge3Title_txt);
      this.tabPage3.Controls.Add(this.label40);
      this.tabPage3.Controls.Add(this.subpge3Info_txt);
      this.tabPage3.Controls.Add(this.button87);
      this.tabPage3.Controls.Add(this.label41);
      this.tabPage3.Controls.Add(this.subpge4Title_txt);
      this.tabPage3.Controls.Add(this.label42);
      this.tabPage3.Controls.Add(this.subpge4Info_txt);
      this.tabPage3.Controls.Add(this.button88);
      this.tabPage3.Controls.Add(this.label43);
      this.tabPage3.Controls.Add(this.subpge5Title_txt);
      this.tabPage3.Controls.Add(this.label44);
      this.tabPage3.Controls.Add(this.subpge5Info_txt);
      this.tabPage3.Controls.Add(this.button89);
      this.tabPage3.Controls.Add(this.label45);
      this.tabPage3.Controls.Add(this.subpge6Title_txt);
      this.tabPage3.Controls.Add(this.label46);
      this.tabPage3.Controls.Add(this.subpge6Info_txt);
      this.tabPage3.Controls.Add(this.button90);
      this.tabPage3.Controls.Add(this.label47);
      this.tabPage3.Controls.Add(this.subpge7Title_txt);
      this.tabPage3.Controls.Add(this.label48);
      this.tabPage3.Controls.Add(this.subpge7Info_txt);
      this.tabPage3.Controls.Add(this.button91);
      this.tabPage3.Controls.Add(this.label49);
      this.tabPage3.Controls.Add(this.subpge8Title_txt);
      this.tabPage3.Controls.Add(this.label50);
      this.tabPage3.Controls.Add(this.subpge8Info_txt);
      this.tabPage3.Controls.Add(this.button92);
      this.tabPage3.Controls.Add(this.label51);
      this.tabPage3.Controls.Add(this.subpge9Title_txt);
      this.tabPage3.Controls.Add(this.label52);
      this.tabPage3.Controls.Add(this.subpge9Info_txt);
      this.tabPage3.Controls.Add(this.button93);
      this.tabPage3.Controls.Add(this.label53);
      this.tabPage3.Controls.Add(this.subpge10Title_txt);
      this.tabPage3.Controls.Add(this.label54);
      this.tabPage3.Controls.Add(this.subpge10Info_txt);
      this.tabPage3.Controls.Add(this.button94);
      this.tabPage3.AutoScroll = true;
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Text = "サブページ";
      this.tabPage3.UseVisualStyleBackColor = true;
      // 
      // tabPage4
      // 
      this.tabPage4.Controls.Add(this.label55);
      this.tabPage4.Controls.Add(this.txt_adsense1);
      this.tabPage4.Controls.Add(this.button95);
      this.tabPage4.Controls.Add(this.label56);
      this.tabPage4.Controls.Add(this.txt_adsense2);
      this.tabPage4.Controls.Add(this.button96);
      this.tabPage4.Controls.Add(this.label57);
      this.tabPage4.Controls.Add(this.rakuten_devID_txt);
      this.tabPage4.Controls.Add(this.label58);
      this.tabPage4.Controls.Add(this.rakuten_affiID_txt);
      this.tabPage4.Controls.Add(this.label59);
      this.tabPage4.Controls.Add(this.radioButton3);
      this.tabPage4.Controls.Add(this.radioButton1);
      this.tabPage4.Controls.Add(this.radioButton4);
      this.tabPage4.Controls.Add(this.radioButton2);
      this.tabPage4.Controls.Add(this.label60);
      this.tabPage4.Controls.Add(this.rakuten_keyword_txt);
      this.tabPage4.Controls.Add(this.label61);
      this.tabPage4.Controls.Add(this.rakuten_textEncode_cmb);
      this.tabPage4.Controls.Add(this.label62);
      this.tabPage4.Controls.Add(this.amazon_acsID_txt);
      this.tabPage4.Controls.Add(this.label63);
      this.tabPage4.Controls.Add(this.amazon_asoID_txt);
      this.tabPage4.Controls.Add(this.label64);
      this.tabPage4.Controls.Add(this.amazon_sakey_txt);
      this.tabPage4.Controls.Add(this.label65);
      this.tabPage4.Controls.Add(this.amazon_keyword_txt);
      this.tabPage4.Controls.Add(this.label66);
      this.tabPage4.Controls.Add(this.amazon_textEncode_cmb);
      this.tabPage4.Controls.Add(this.label67);
      this.tabPage4.Controls.Add(this.cm1_txt);
      this.tabPage4.Controls.Add(this.button97);
      this.tabPage4.Controls.Add(this.label68);
      this.tabPage4.Controls.Add(this.cm2_txt);
      this.tabPage4.Controls.Add(this.button98);
      this.tabPage4.Controls.Add(this.label69);
      this.tabPage4.Controls.Add(this.cm3_txt);
      this.tabPage4.Controls.Add(this.button99);
      this.tabPage4.Controls.Add(this.label70);
      this.tabPage4.Controls.Add(this.cm4_txt);
      this.tabPage4.Controls.Add(this.button100);
      this.tabPage4.AutoScroll = true;
      this.tabPage4.Name = "tabPage4";
      this.tabPage4.Text = "広告";
      this.tabPage4.UseVisualStyleBackColor = true;
      // 
      // tabPage5
      // 
      this.tabPage5.Controls.Add(this.label71);
      this.tabPage5.Controls.Add(this.textBox6);
      this.tabPage5.Controls.Add(this.panel1);
      this.tabPage5.Controls.Add(this.button19);
      this.tabPage5.Controls.Add(this.label72);
      this.tabPage5.Controls.Add(this.textBox7);
      this.tabPage5.Controls.Add(this.panel2);
      this.tabPage5.Controls.Add(this.button20);
      this.tabPage5.Controls.Add(this.label73);
      this.tabPage5.Controls.Add(this.textBox8);
      this.tabPage5.Controls.Add(this.panel3);
      this.tabPage5.Controls.Add(this.button21);
      this.tabPage5.Controls.Add(this.label74);
      this.tabPage5.Controls.Add(this.textBox9);
      this.tabPage5.Controls.Add(this.panel4);
      this.tabPage5.Controls.Add(this.button22);
      this.tabPage5.Controls.Add(this.label75);
      this.tabPage5.Controls.Add(this.fontSize_cmb);
      this.tabPage5.Controls.Add(this.label76);
      this.tabPage5.Controls.Add(this.hrSize_cmb);
      this.tabPage5.Controls.Add(this.label77);
      this.tabPage5.Controls.Add(this.hrWidth_cmb);
      this.tabPage5.Controls.Add(this.button17);
      this.tabPage5.Controls.Add(this.button18);
      this.tabPage5.Controls.Add(this.button74);
      this.tabPage5.Controls.Add(this.button75);
      this.tabPage5.Controls.Add(this.button76);
      this.tabPage5.Controls.Add(this.button77);
      this.tabPage5.Controls.Add(this.button78);
      this.tabPage5.AutoScroll = true;
      this.tabPage5.Name = "tabPage5";
      this.tabPage5.Text = "デザイン";
      this.tabPage5.UseVisualStyleBackColor = true;
      // 
      // tabPage6
      // 
      this.tabPage6.Controls.Add(this.label78);
      this.tabPage6.Controls.Add(this.htaccess_txt);
      this.tabPage6.Controls.Add(this.button102);
      this.tabPage6.Controls.Add(this.label79);
      this.tabPage6.Controls.Add(this.google_sitemap_txt);
      this.tabPage6.Controls.Add(this.button101);
      this.tabPage6.Controls.Add(this.label80);
      this.tabPage6.Controls.Add(this.access_txt);
      this.tabPage6.Controls.Add(this.button68);
      this.tabPage6.Controls.Add(this.label81);
      this.tabPage6.Controls.Add(this.google_analytics1_txt);
      this.tabPage6.Controls.Add(this.button65);
      this.tabPage6.Controls.Add(this.label82);
      this.tabPage6.Controls.Add(this.google_analytics2_txt);
      this.tabPage6.Controls.Add(this.button31);
      this.tabPage6.Controls.Add(this.label83);
      this.tabPage6.Controls.Add(this.image1_txt);
      this.tabPage6.Controls.Add(this.label84);
      this.tabPage6.Controls.Add(this.image2_txt);
      this.tabPage6.Controls.Add(this.label85);
      this.tabPage6.Controls.Add(this.image3_txt);
      this.tabPage6.Controls.Add(this.label86);
      this.tabPage6.Controls.Add(this.image4_txt);
      this.tabPage6.Controls.Add(this.label87);
      this.tabPage6.Controls.Add(this.image5_txt);
      this.tabPage6.Controls.Add(this.label88);
      this.tabPage6.Controls.Add(this.image6_txt);
      this.tabPage6.Controls.Add(this.label89);
      this.tabPage6.Controls.Add(this.image7_txt);
      this.tabPage6.Controls.Add(this.label90);
      this.tabPage6.Controls.Add(this.image8_txt);
      this.tabPage6.Controls.Add(this.label91);
      this.tabPage6.Controls.Add(this.image9_txt);
      this.tabPage6.Controls.Add(this.label92);
      this.tabPage6.Controls.Add(this.image10_txt);
      this.tabPage6.AutoScroll = true;
      this.tabPage6.Name = "tabPage6";
      this.tabPage6.Text = "ファイル";
      this.tabPage6.UseVisualStyleBackColor = true;
      // 
      // dataGridView1
      // 
      this.dataGridView1.AllowUserToAddRows = false;
      this.dataGridView1.AllowUserToDeleteRows = false;
      this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView1.Columns.Add("dir", "フォルダ");
      this.dataGridView1.Columns.Add("title", "タイトル");
      this.dataGridView1.Location = new System.Drawing.Point(4, 28);
      this.dataGridView1.MultiSelect = false;
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.ReadOnly = true;
      this.dataGridView1.RowHeadersVisible = false;
      this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridView1.Size = new System.Drawing.Size(220, 600);
      this.dataGridView1.TabIndex = 1;
      this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Controls.Add(this.tabPage3);
      this.tabControl1.Controls.Add(this.tabPage4);
      this.tabControl1.Controls.Add(this.tabPage5);
      this.tabControl1.Controls.Add(this.tabPage6);
      this.tabControl1.Location = new System.Drawing.Point(228, 28);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(560, 600);
      this.tabControl1.TabIndex = 2;
      // 
      // webBrowser1
      // 
      this.webBrowser1.Location = new System.Drawing.Point(792, 56);
      this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
      this.webBrowser1.Name = "webBrowser1";
      this.webBrowser1.Size = new System.Drawing.Size(400, 572);
      this.webBrowser1.TabIndex = 3;
      // 
      // Form1
      // 
      this.ClientSize = new System.Drawing.Size(1200, 640);
      this.Controls.Add(this.dataGridView1);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.webBrowser1);
      this.Controls.Add(this.button1);
      this.Controls.Add(this.button3);
      this.Controls.Add(this.button4);
      this.Controls.Add(this.button5);
      this.Controls.Add(this.menuStrip1);
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "Form1";
      this.Text = "サイトエディタ";
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
      this.tabControl1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem サイト作成ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem サイトコピーToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem サイト削除ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem 置換ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem バックアップ保存復元ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem パラメータファイルフォルダ掃除ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem 初期値設定ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem 環境設定ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem 音設定ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem FTPアップロードToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem ツールToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem 楽ポチToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem ナナコ辞典ToolStripMenuItem;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox home_url_txt;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txt_mosttop;
    private System.Windows.Forms.Button button29;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txt_mostbottom;
    private System.Windows.Forms.Button button79;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox gaibu_url_txt;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox gaibu_url2_txt;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox flink3_txt;
    private System.Windows.Forms.Button button80;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox top_next;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox top_prev;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.TextBox content_next;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox content_prev;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.TextBox category_next;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.TextBox category_prev;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.ComboBox contentsPageNumCmb;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.ComboBox categoryPageNumCmb;
    private System.Windows.Forms.CheckBox UseCategoryPage_chk;
    private System.Windows.Forms.CheckBox IsUseCategoryDisplay_chk;
    private System.Windows.Forms.CheckBox IsCategorySame;
    private System.Windows.Forms.Button button8;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.TextBox top_txt1;
    private System.Windows.Forms.Button button82;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.TextBox top_txt2;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.TextBox top_txt3;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.TextBox top_txt4;
    private System.Windows.Forms.Button button83;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.TextBox top_txt5;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.TextBox top_txt6;
    private System.Windows.Forms.Button button84;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.TextBox top_txt7;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.TextBox top_txt8;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.TextBox top_txt9;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.TextBox top_txt10;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.TextBox top_txt11;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.TextBox top_txt12;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.TextBox top_txt13;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.TextBox top_txt14;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.TextBox top_marq_txt;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.TextBox top_mark_txt_color;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.Button button15;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.TextBox top_mark_bak_color;
    private System.Windows.Forms.Panel panel8;
    private System.Windows.Forms.Button button16;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.ComboBox MarqSpeedCmb;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.ComboBox AlignCmb;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.TextBox topimage_txt;
    private System.Windows.Forms.Button button10;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.TextBox subpge1Title_txt;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.TextBox subpge1Info_txt;
    private System.Windows.Forms.Button button85;
    private System.Windows.Forms.Label label37;
    private System.Windows.Forms.TextBox subpge2Title_txt;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.TextBox subpge2Info_txt;
    private System.Windows.Forms.Button button86;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.TextBox subpge3Title_txt;
    private System.Windows.Forms.Label label40;
    private System.Windows.Forms.TextBox subpge3Info_txt;
    private System.Windows.Forms.Button button87;
    private System.Windows.Forms.Label label41;
    private System.Windows.Forms.TextBox subpge4Title_txt;
    private System.Windows.Forms.Label label42;
    private System.Windows.Forms.TextBox subpge4Info_txt;
    private System.Windows.Forms.Button button88;
    private System.Windows.Forms.Label label43;
    private System.Windows.Forms.TextBox subpge5Title_txt;
    private System.Windows.Forms.Label label44;
    private System.Windows.Forms.TextBox subpge5Info_txt;
    private System.Windows.Forms.Button button89;
    private System.Windows.Forms.Label label45;
    private System.Windows.Forms.TextBox subpge6Title_txt;
    private System.Windows.Forms.Label label46;
    private System.Windows.Forms.TextBox subpge6Info_txt;
    private System.Windows.Forms.Button button90;
    private System.Windows.Forms.Label label47;
    private System.Windows.Forms.TextBox subpge7Title_txt;
    private System.Windows.Forms.Label label48;
    private System.Windows.Forms.TextBox subpge7Info_txt;
    private System.Windows.Forms.Button button91;
    private System.Windows.Forms.Label label49;
    private System.Windows.Forms.TextBox subpge8Title_txt;
    private System.Windows.Forms.Label label50;
    private System.Windows.Forms.TextBox subpge8Info_txt;
    private System.Windows.Forms.Button button92;
    private System.Windows.Forms.Label label51;
    private System.Windows.Forms.TextBox subpge9Title_txt;
    private System.Windows.Forms.Label label52;
    private System.Windows.Forms.TextBox subpge9Info_txt;
    private System.Windows.Forms.Button button93;
    private System.Windows.Forms.Label label53;
    private System.Windows.Forms.TextBox subpge10Title_txt;
    private System.Windows.Forms.Label label54;
    private System.Windows.Forms.TextBox subpge10Info_txt;
    private System.Windows.Forms.Button button94;
    private System.Windows.Forms.Label label55;
    private System.Windows.Forms.TextBox txt_adsense1;
    private System.Windows.Forms.Button button95;
    private System.Windows.Forms.Label label56;
    private System.Windows.Forms.TextBox txt_adsense2;
    private System.Windows.Forms.Button button96;
    private System.Windows.Forms.Label label57;
    private System.Windows.Forms.TextBox rakuten_devID_txt;
    private System.Windows.Forms.Label label58;
    private System.Windows.Forms.TextBox rakuten_affiID_txt;
    private System.Windows.Forms.Label label59;
    private System.Windows.Forms.RadioButton radioButton3;
    private System.Windows.Forms.RadioButton radioButton1;
    private System.Windows.Forms.RadioButton radioButton4;
    private System.Windows.Forms.RadioButton radioButton2;
    private System.Windows.Forms.Label label60;
    private System.Windows.Forms.TextBox rakuten_keyword_txt;
    private System.Windows.Forms.Label label61;
    private System.Windows.Forms.ComboBox rakuten_textEncode_cmb;
    private System.Windows.Forms.Label label62;
    private System.Windows.Forms.TextBox amazon_acsID_txt;
    private System.Windows.Forms.Label label63;
    private System.Windows.Forms.TextBox amazon_asoID_txt;
    private System.Windows.Forms.Label label64;
    private System.Windows.Forms.TextBox amazon_sakey_txt;
    private System.Windows.Forms.Label label65;
    private System.Windows.Forms.TextBox amazon_keyword_txt;
    private System.Windows.Forms.Label label66;
    private System.Windows.Forms.ComboBox amazon_textEncode_cmb;
    private System.Windows.Forms.Label label67;
    private System.Windows.Forms.TextBox cm1_txt;
    private System.Windows.Forms.Button button97;
    private System.Windows.Forms.Label label68;
    private System.Windows.Forms.TextBox cm2_txt;
    private System.Windows.Forms.Button button98;
    private System.Windows.Forms.Label label69;
    private System.Windows.Forms.TextBox cm3_txt;
    private System.Windows.Forms.Button button99;
    private System.Windows.Forms.Label label70;
    private System.Windows.Forms.TextBox cm4_txt;
    private System.Windows.Forms.Button button100;
    private System.Windows.Forms.Label label71;
    private System.Windows.Forms.TextBox textBox6;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button button19;
    private System.Windows.Forms.Label label72;
    private System.Windows.Forms.TextBox textBox7;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Button button20;
    private System.Windows.Forms.Label label73;
    private System.Windows.Forms.TextBox textBox8;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Button button21;
    private System.Windows.Forms.Label label74;
    private System.Windows.Forms.TextBox textBox9;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Button button22;
    private System.Windows.Forms.Label label75;
    private System.Windows.Forms.ComboBox fontSize_cmb;
    private System.Windows.Forms.Label label76;
    private System.Windows.Forms.ComboBox hrSize_cmb;
    private System.Windows.Forms.Label label77;
    private System.Windows.Forms.ComboBox hrWidth_cmb;
    private System.Windows.Forms.Button button17;
    private System.Windows.Forms.Button button18;
    private System.Windows.Forms.Button button74;
    private System.Windows.Forms.Button button75;
    private System.Windows.Forms.Button button76;
    private System.Windows.Forms.Button button77;
    private System.Windows.Forms.Button button78;
    private System.Windows.Forms.Label label78;
    private System.Windows.Forms.TextBox htaccess_txt;
    private System.Windows.Forms.Button button102;
    private System.Windows.Forms.Label label79;
    private System.Windows.Forms.TextBox google_sitemap_txt;
    private System.Windows.Forms.Button button101;
    private System.Windows.Forms.Label label80;
    private System.Windows.Forms.TextBox access_txt;
    private System.Windows.Forms.Button button68;
    private System.Windows.Forms.Label label81;
    private System.Windows.Forms.TextBox google_analytics1_txt;
    private System.Windows.Forms.Button button65;
    private System.Windows.Forms.Label label82;
    private System.Windows.Forms.TextBox google_analytics2_txt;
    private System.Windows.Forms.Button button31;
    private System.Windows.Forms.Label label83;
    private System.Windows.Forms.TextBox image1_txt;
    private System.Windows.Forms.Label label84;
    private System.Windows.Forms.TextBox image2_txt;
    private System.Windows.Forms.Label label85;
    private System.Windows.Forms.TextBox image3_txt;
    private System.Windows.Forms.Label label86;
    private System.Windows.Forms.TextBox image4_txt;
    private System.Windows.Forms.Label label87;
    private System.Windows.Forms.TextBox image5_txt;
    private System.Windows.Forms.Label label88;
    private System.Windows.Forms.TextBox image6_txt;
    private System.Windows.Forms.Label label89;
    private System.Windows.Forms.TextBox image7_txt;
    private System.Windows.Forms.Label label90;
    private System.Windows.Forms.TextBox image8_txt;
    private System.Windows.Forms.Label label91;
    private System.Windows.Forms.TextBox image9_txt;
    private System.Windows.Forms.Label label92;
    private System.Windows.Forms.TextBox image10_txt;
    private System.Windows.Forms.Button btn_top;
    private System.Windows.Forms.DataGridView dataGridView1;
    private System.Windows.Forms.TabControl tabControl1;
    public System.Windows.Forms.WebBrowser webBrowser1;
    private System.Windows.Forms.ColorDialog colorDialog1;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button3;
    private System.Windows.Forms.Button button4;
    private System.Windows.Forms.Button button5;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.TabPage tabPage4;
    private System.Windows.Forms.TabPage tabPage5;
    private System.Windows.Forms.TabPage tabPage6;
  }
}
