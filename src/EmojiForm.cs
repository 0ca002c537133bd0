/*
 * Settings dialog that copies fields of the shared Config into its controls on Load, lets the user
 * browse for a folder or for program files, and on OK writes the controls back and calls
 * Config.Save. A caller may call SetFocus before showing the form; the Shown handler then focuses
 * the chosen tool box with the caret at its end. Cancel closes without writing to Config, so its
 * fields keep the values they already had. The five tool browse buttons share BrowseFile, which
 * changes a box only when the file dialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace WebBrowser
{
  /// <summary>
  /// 環境設定画面。出力先フォルダ、PHP/HTML の別、画像の alt、ナナコ辞典ID と外部ツールの場所を
  /// Config に保存する。OK で保存し、キャンセルでは元の値のまま。
  /// </summary>
  public class EmojiForm : System.Windows.Forms.Form
  {
    #region filed

    /// <summary>
    /// This is the same instance every form uses, so OK changes the settings for the whole program,
    /// not just this dialog.
    /// </summary>
    private Config config = Config.GetInstance();
    private Sound sound = Sound.GetInstance();

    /// <summary>
    /// The box that SetFocus chose; it gets the focus when the window shows.
    /// </summary>
    private TextBox focusBox = null;

    #endregion

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox SaveHPDir_txt;
    private System.Windows.Forms.Button SaveHPDir_btn;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.RadioButton php_rb;
    private System.Windows.Forms.RadioButton html_rb;
    private System.Windows.Forms.CheckBox imgalt_chk;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox GaibuPath5_txt;
    private System.Windows.Forms.Button GaibuPath5_btn;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox GaibuPath6_txt;
    private System.Windows.Forms.Button GaibuPath6_btn;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox GaibuPath7_txt;
    private System.Windows.Forms.Button GaibuPath7_btn;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.TextBox GaibuPath9_txt;
    private System.Windows.Forms.Button GaibuPath9_btn;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox GaibuPath10_txt;
    private System.Windows.Forms.Button GaibuPath10_btn;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.TextBox ZitenID_txt;
    private System.Windows.Forms.Button ok_btn;
    private System.Windows.Forms.Button cancel_btn;

    public EmojiForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Chooses the tool box that gets the focus when the window shows, by the number of the tool
    /// menu item: 6 GaibuPath5, 7 GaibuPath6, 8 GaibuPath7, 9 GaibuPath9, 10 GaibuPath10. Any other
    /// number leaves the usual first box.
    /// </summary>
    public void SetFocus(int n)
    {
      switch (n)
      {
        case 6: focusBox = GaibuPath5_txt; break;
        case 7: focusBox = GaibuPath6_txt; break;
        case 8: focusBox = GaibuPath7_txt; break;
        case 9: focusBox = GaibuPath9_txt; break;
        case 10: focusBox = GaibuPath10_txt; break;
        default: focusBox = null; break;
      }
    }

    private void EmojiForm_Load(object sender, EventArgs e)
    {
      SaveHPDir_txt.Text = config.SaveHPDir;
      // Only an exact "1" selects HTML; "0", empty or any other stored text selects PHP. Either
      // way, exactly one of the two radio buttons ends up checked.
      html_rb.Checked = "1".Equals(config.htmlcreate_flg);
      php_rb.Checked = !html_rb.Checked;
      imgalt_chk.Checked = "1".Equals(config.imgalt_flg);
      ZitenID_txt.Text = config.ZitenID;
      GaibuPath5_txt.Text = config.GaibuPath5;
      GaibuPath6_txt.Text = config.GaibuPath6;
      GaibuPath7_txt.Text = config.GaibuPath7;
      GaibuPath9_txt.Text = config.GaibuPath9;
      GaibuPath10_txt.Text = config.GaibuPath10;
    }

    /// <summary>
    /// Focus is set here rather than in Load because a control can take the focus only once the
    /// window is visible.
    /// </summary>
    private void EmojiForm_Shown(object sender, EventArgs e)
    {
      if (focusBox != null)
      {
        focusBox.Focus();
        // Places the caret after the last character, e.g. a 20-character path puts it at position
        // 20.
        focusBox.SelectionStart = focusBox.Text.Length;
      }
    }

    private void SaveHPDir_btn_Click(object sender, EventArgs e)
    {
      sound.Play(1);
      using (FolderBrowserDialog dialog = new FolderBrowserDialog())
      {
        dialog.Description = "ホームページの出力先フォルダを選んでください";
        // Opens the dialog at the folder currently in the box.
        dialog.SelectedPath = SaveHPDir_txt.Text;
        // Cancelling the dialog leaves the box unchanged.
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
          SaveHPDir_txt.Text = dialog.SelectedPath;
        }
      }
    }

    /// <summary>
    /// Shared by the five tool buttons. The dialog starts from the box's current path and lists
    /// .exe files first, with all files as the second filter entry.
    /// </summary>
    private void BrowseFile(TextBox textBox)
    {
      sound.Play(1);
      using (OpenFileDialog dialog = new OpenFileDialog())
      {
        dialog.Filter = "実行ファイル (*.exe)|*.exe|すべてのファイル (*.*)|*.*";
        dialog.FileName = textBox.Text;
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
          textBox.Text = dialog.FileName;
        }
      }
    }

    private void GaibuPath5_btn_Click(object sender, EventArgs e)
    {
      BrowseFile(GaibuPath5_txt);
    }

    private void GaibuPath6_btn_Click(object sender, EventArgs e)
    {
      BrowseFile(GaibuPath6_txt);
    }

    private void GaibuPath7_btn_Click(object sender, EventArgs e)
    {
      BrowseFile(GaibuPath7_txt);
    }

    private void GaibuPath9_btn_Click(object sender, EventArgs e)
    {
      BrowseFile(GaibuPath9_txt);
    }

    private void GaibuPath10_btn_Click(object sender, EventArgs e)
    {
      BrowseFile(GaibuPath10_txt);
    }

    /// <summary>
    /// Values are trimmed because Config.Reload trims them anyway.
    /// </summary>
    private void ok_btn_Click(object sender, EventArgs e)
    {
      sound.Play(1);
      config.SaveHPDir = SaveHPDir_txt.Text.Trim();
      // Writes "1" or "0" to match the exact-"1" test in EmojiForm_Load.
      config.htmlcreate_flg = html_rb.Checked ? "1" : "0";
      config.imgalt_flg = imgalt_chk.Checked ? "1" : "0";
      config.ZitenID = ZitenID_txt.Text.Trim();
      config.GaibuPath5 = GaibuPath5_txt.Text.Trim();
      config.GaibuPath6 = GaibuPath6_txt.Text.Trim();
      config.GaibuPath7 = GaibuPath7_txt.Text.Trim();
      config.GaibuPath9 = GaibuPath9_txt.Text.Trim();
      config.GaibuPath10 = GaibuPath10_txt.Text.Trim();
      // Save writes every Config field with its current value, including the shop and ad fields
      // this form does not show.
      config.Save();
      // DialogResult tells the caller of ShowDialog that the settings were saved; Close then ends
      // the modal loop.
      this.DialogResult = DialogResult.OK;
      Close();
    }

    private void cancel_btn_Click(object sender, EventArgs e)
    {
      sound.Play(1);
      // Config is not touched on this path, so nothing is saved.
      this.DialogResult = DialogResult.Cancel;
      Close();
    }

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
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.SaveHPDir_txt = new System.Windows.Forms.TextBox();
      this.SaveHPDir_btn = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.php_rb = new System.Windows.Forms.RadioButton();
      this.html_rb = new System.Windows.Forms.RadioButton();
      this.imgalt_chk = new System.Windows.Forms.CheckBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.label5 = new System.Windows.Forms.Label();
      this.GaibuPath5_txt = new System.Windows.Forms.TextBox();
      this.GaibuPath5_btn = new System.Windows.Forms.Button();
      this.label6 = new System.Windows.Forms.Label();
      this.GaibuPath6_txt = new System.Windows.Forms.TextBox();
      this.GaibuPath6_btn = new System.Windows.Forms.Button();
      this.label7 = new System.Windows.Forms.Label();
      this.GaibuPath7_txt = new System.Windows.Forms.TextBox();
      this.GaibuPath7_btn = new System.Windows.Forms.Button();
      this.label9 = new System.Windows.Forms.Label();
      this.GaibuPath9_txt = new System.Windows.Forms.TextBox();
      this.GaibuPath9_btn = new System.Windows.Forms.Button();
      this.label10 = new System.Windows.Forms.Label();
      this.GaibuPath10_txt = new System.Windows.Forms.TextBox();
      this.GaibuPath10_btn = new System.Windows.Forms.Button();
      this.label11 = new System.Windows.Forms.Label();
      this.ZitenID_txt = new System.Windows.Forms.TextBox();
      this.ok_btn = new System.Windows.Forms.Button();
      this.cancel_btn = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.SaveHPDir_txt);
      this.groupBox1.Controls.Add(this.SaveHPDir_btn);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.php_rb);
      this.groupBox1.Controls.Add(this.html_rb);
      this.groupBox1.Controls.Add(this.imgalt_chk);
      this.groupBox1.Location = new System.Drawing.Point(12, 12);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(510, 130);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "ホームページの出力";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(10, 22);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(221, 12);
      this.label1.TabIndex = 0;
      this.label1.Text = "出力先フォルダ (空欄のときは data/hp)";
      // 
      // SaveHPDir_txt
      // 
      this.SaveHPDir_txt.Location = new System.Drawing.Point(10, 40);
      this.SaveHPDir_txt.Name = "SaveHPDir_txt";
      this.SaveHPDir_txt.Size = new System.Drawing.Size(420, 19);
      this.SaveHPDir_txt.TabIndex = 1;
      // 
      // SaveHPDir_btn
      // 
      this.SaveHPDir_btn.Location = new System.Drawing.Point(436, 38);
      this.SaveHPDir_btn.Name = "SaveHPDir_btn";
      this.SaveHPDir_btn.Size = new System.Drawing.Size(64, 23);
      this.SaveHPDir_btn.TabIndex = 2;
      this.SaveHPDir_btn.Text = "参照...";
      this.SaveHPDir_btn.UseVisualStyleBackColor = true;
      this.SaveHPDir_btn.Click += new System.EventHandler(this.SaveHPDir_btn_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(10, 73);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(77, 12);
      this.label2.TabIndex = 3;
      this.label2.Text = "作成するページ";
      // 
      // php_rb
      // 
      this.php_rb.AutoSize = true;
      this.php_rb.Location = new System.Drawing.Point(110, 71);
      this.php_rb.Name = "php_rb";
      this.php_rb.Size = new System.Drawing.Size(47, 16);
      this.php_rb.TabIndex = 4;
      this.php_rb.TabStop = true;
      this.php_rb.Text = "PHP";
      this.php_rb.UseVisualStyleBackColor = true;
      // 
      // html_rb
      // 
      this.html_rb.AutoSize = true;
      this.html_rb.Location = new System.Drawing.Point(180, 71);
      this.html_rb.Name = "html_rb";
      this.html_rb.Size = new System.Drawing.Size(53, 16);
      this.html_rb.TabIndex = 5;
      this.html_rb.Text = "HTML";
      this.html_rb.UseVisualStyleBackColor = true;
      // 
      // imgalt_chk
      // 
      this.imgalt_chk.AutoSize = true;
      this.imgalt_chk.Location = new System.Drawing.Point(10, 100);
      this.imgalt_chk.Name = "imgalt_chk";
      this.imgalt_chk.Size = new System.Drawing.Size(229, 16);
      this.imgalt_chk.TabIndex = 6;
      this.imgalt_chk.Text = "画像の alt にサイトタイトルを入れる";
      this.imgalt_chk.UseVisualStyleBackColor = true;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.label5);
      this.groupBox2.Controls.Add(this.GaibuPath5_txt);
      this.groupBox2.Controls.Add(this.GaibuPath5_btn);
      this.groupBox2.Controls.Add(this.label6);
      this.groupBox2.Controls.Add(this.GaibuPath6_txt);
      this.groupBox2.Controls.Add(this.GaibuPath6_btn);
      this.groupBox2.Controls.Add(this.label7);
      this.groupBox2.Controls.Add(this.GaibuPath7_txt);
      this.groupBox2.Controls.Add(this.GaibuPath7_btn);
      this.groupBox2.Controls.Add(this.label9);
      this.groupBox2.Controls.Add(this.GaibuPath9_txt);
      this.groupBox2.Controls.Add(this.GaibuPath9_btn);
      this.groupBox2.Controls.Add(this.label10);
      this.groupBox2.Controls.Add(this.GaibuPath10_txt);
      this.groupBox2.Controls.Add(this.GaibuPath10_btn);
      this.groupBox2.Controls.Add(this.label11);
      this.groupBox2.Controls.Add(this.ZitenID_txt);
      this.groupBox2.Location = new System.Drawing.Point(12, 152);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(510, 200);
      this.groupBox2.TabIndex = 1;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "外部ツール";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(10, 25);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(41, 12);
      this.label5.TabIndex = 0;
      this.label5.Text = "楽ポチ";
      // 
      // GaibuPath5_txt
      // 
      this.GaibuPath5_txt.Location = new System.Drawing.Point(170, 22);
      this.GaibuPath5_txt.Name = "GaibuPath5_txt";
      this.GaibuPath5_txt.Size = new System.Drawing.Size(260, 19);
      this.GaibuPath5_txt.TabIndex = 1;
      // 
      // GaibuPath5_btn
      // 
      this.GaibuPath5_btn.Location = new System.Drawing.Point(436, 20);
      this.GaibuPath5_btn.Name = "GaibuPath5_btn";
      this.GaibuPath5_btn.Size = new System.Drawing.Size(64, 23);
      this.GaibuPath5_btn.TabIndex = 2;
      this.GaibuPath5_btn.Text = "参照...";
      this.GaibuPath5_btn.UseVisualStyleBackColor = true;
      this.GaibuPath5_btn.Click += new System.EventHandler(this.GaibuPath5_btn_Click);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(10, 54);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(143, 12);
      this.label6.TabIndex = 3;
      this.label6.Text = "ﾅﾅｺSEOｷｰﾜｰﾄﾞｱﾄﾞﾊﾞｲｽﾂｰﾙ";
      // 
      // GaibuPath6_txt
      // 
      this.GaibuPath6_txt.Location = new System.Drawing.Point(170, 51);
      this.GaibuPath6_txt.Name = "GaibuPath6_txt";
      this.GaibuPath6_txt.Size = new System.Drawing.Size(260, 19);
      this.GaibuPath6_txt.TabIndex = 4;
      // 
      // GaibuPath6_btn
      // 
      this.GaibuPath6_btn.Location = new System.Drawing.Point(436, 49);
      this.GaibuPath6_btn.Name = "GaibuPath6_btn";
      this.GaibuPath6_btn.Size = new System.Drawing.Size(64, 23);
      this.GaibuPath6_btn.TabIndex = 5;
      this.GaibuPath6_btn.Text = "参照...";
      this.GaibuPath6_btn.UseVisualStyleBackColor = true;
      this.GaibuPath6_btn.Click += new System.EventHandler(this.GaibuPath6_btn_Click);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(10, 83);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(119, 12);
      this.label7.TabIndex = 6;
      this.label7.Text = "ﾅﾅｺYouTubeｺﾝﾃﾝﾂﾂｰﾙ";
      // 
      // GaibuPath7_txt
      // 
      this.GaibuPath7_txt.Location = new System.Drawing.Point(170, 80);
      this.GaibuPath7_txt.Name = "GaibuPath7_txt";
      this.GaibuPath7_txt.Size = new System.Drawing.Size(260, 19);
      this.GaibuPath7_txt.TabIndex = 7;
      // 
      // GaibuPath7_btn
      // 
      this.GaibuPath7_btn.Location = new System.Drawing.Point(436, 78);
      this.GaibuPath7_btn.Name = "GaibuPath7_btn";
      this.GaibuPath7_btn.Size = new System.Drawing.Size(64, 23);
      this.GaibuPath7_btn.TabIndex = 8;
      this.GaibuPath7_btn.Text = "参照...";
      this.GaibuPath7_btn.UseVisualStyleBackColor = true;
      this.GaibuPath7_btn.Click += new System.EventHandler(this.GaibuPath7_btn_Click);
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(10, 112);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(101, 12);
      this.label9.TabIndex = 9;
      this.label9.Text = "ﾆｺﾆｺ動画ｺﾝﾃﾝﾂﾂｰﾙ";
      // 
      // GaibuPath9_txt
      // 
      this.GaibuPath9_txt.Location = new System.Drawing.Point(170, 109);
      this.GaibuPath9_txt.Name = "GaibuPath9_txt";
      this.GaibuPath9_txt.Size = new System.Drawing.Size(260, 19);
      this.GaibuPath9_txt.TabIndex = 10;
      // 
      // GaibuPath9_btn
      // 
      this.GaibuPath9_btn.Location = new System.Drawing.Point(436, 107);
      this.GaibuPath9_btn.Name = "GaibuPath9_btn";
      this.GaibuPath9_btn.Size = new System.Drawing.Size(64, 23);
      this.GaibuPath9_btn.TabIndex = 11;
      this.GaibuPath9_btn.Text = "参照...";
      this.GaibuPath9_btn.UseVisualStyleBackColor = true;
      this.GaibuPath9_btn.Click += new System.EventHandler(this.GaibuPath9_btn_Click);
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(10, 141);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(65, 12);
      this.label10.TabIndex = 12;
      this.label10.Text = "ナナコ辞典";
      // 
      // GaibuPath10_txt
      // 
      this.GaibuPath10_txt.Location = new System.Drawing.Point(170, 138);
      this.GaibuPath10_txt.Name = "GaibuPath10_txt";
      this.GaibuPath10_txt.Size = new System.Drawing.Size(260, 19);
      this.GaibuPath10_txt.TabIndex = 13;
      // 
      // GaibuPath10_btn
      // 
      this.GaibuPath10_btn.Location = new System.Drawing.Point(436, 136);
      this.GaibuPath10_btn.Name = "GaibuPath10_btn";
      this.GaibuPath10_btn.Size = new System.Drawing.Size(64, 23);
      this.GaibuPath10_btn.TabIndex = 14;
      this.GaibuPath10_btn.Text = "参照...";
      this.GaibuPath10_btn.UseVisualStyleBackColor = true;
      this.GaibuPath10_btn.Click += new System.EventHandler(this.GaibuPath10_btn_Click);
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(10, 170);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(77, 12);
      this.label11.TabIndex = 15;
      this.label11.Text = "ナナコ辞典ID";
      // 
      // ZitenID_txt
      // 
      this.ZitenID_txt.Location = new System.Drawing.Point(170, 167);
      this.ZitenID_txt.Name = "ZitenID_txt";
      this.ZitenID_txt.Size = new System.Drawing.Size(160, 19);
      this.ZitenID_txt.TabIndex = 16;
      // 
      // ok_btn
      // 
      this.ok_btn.Location = new System.Drawing.Point(316, 364);
      this.ok_btn.Name = "ok_btn";
      this.ok_btn.Size = new System.Drawing.Size(100, 23);
      this.ok_btn.TabIndex = 2;
      this.ok_btn.Text = "ＯＫ";
      this.ok_btn.UseVisualStyleBackColor = true;
      this.ok_btn.Click += new System.EventHandler(this.ok_btn_Click);
      // 
      // cancel_btn
      // 
      this.cancel_btn.Location = new System.Drawing.Point(422, 364);
      this.cancel_btn.Name = "cancel_btn";
      this.cancel_btn.Size = new System.Drawing.Size(100, 23);
      this.cancel_btn.TabIndex = 3;
      this.cancel_btn.Text = "キャンセル";
      this.cancel_btn.UseVisualStyleBackColor = true;
      this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
      // 
      // EmojiForm
      // 
      this.AcceptButton = this.ok_btn;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancel_btn;
      this.ClientSize = new System.Drawing.Size(534, 399);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.ok_btn);
      this.Controls.Add(this.cancel_btn);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EmojiForm";
      this.ShowInTaskbar = false;
      this.Text = "環境設定";
      this.Load += new System.EventHandler(this.EmojiForm_Load);
      this.Shown += new System.EventHandler(this.EmojiForm_Shown);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
