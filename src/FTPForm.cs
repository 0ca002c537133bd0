/*
 * A settings dialog that loads one site's FTP settings into text boxes and check boxes, writes
 * them back to SiteConfig on close or before an upload, and sends the built site folder to the
 * server. SetDirName must be called before the form loads, because FTPForm_Load reads siteConfig.
 * An upload checks the settings, finds the local folder, creates each level of ftpDir, and then
 * walks the local tree with UploadDirectory. Every FTP call goes through CreateRequest, and
 * uploadCount is shared across that walk.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace WebBrowser
{
  /// <summary>
  /// FTPアップロード: edits the site's FTP settings and sends the built site (data/hp/<site>, or
  /// SaveHPDir/<site>) to ftpDir on the server with FtpWebRequest.
  /// </summary>
  public class FTPForm : System.Windows.Forms.Form
  {
    #region filed

    /// <summary>
    /// config and sound are shared instances, fetched once when the form is constructed.
    /// </summary>
    private Config config = Config.GetInstance();
    private Sound sound = Sound.GetInstance();
    /// <summary>
    /// Fetched in SetDirName, because SiteConfig.Load and Replace may swap the shared instance.
    /// </summary>
    private SiteConfig siteConfig;
    /// <summary>
    /// url_btn_Click navigates this form's browser. If setForm1 was never called, the click ends in
    /// the error box.
    /// </summary>
    private Form1 form;
    /// <summary>
    /// An empty dirName means no site is chosen. In that case SaveSettings does not write the file
    /// and upload_btn_Click refuses to run.
    /// </summary>
    private string dirName = "";
    /// <summary>
    /// Files sent so far by the running upload, so an error can say how many went.
    /// </summary>
    private int uploadCount = 0;

    #endregion

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem1;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox ftpHost_txt;
    private System.Windows.Forms.TextBox ftpUser_txt;
    private System.Windows.Forms.TextBox ftpPassword_txt;
    private System.Windows.Forms.TextBox ftpDir_txt;
    private System.Windows.Forms.TextBox httpUrl_txt;
    private System.Windows.Forms.CheckBox ftpPassive_chk;
    private System.Windows.Forms.CheckBox ftpFTPES_chk;
    private System.Windows.Forms.CheckBox ftppassword_off_chk;
    private System.Windows.Forms.Button upload_btn;
    private System.Windows.Forms.Button url_btn;
    private System.Windows.Forms.Button button1;

    public FTPForm()
    {
      //
      // Windows フォーム デザイナ サポートに必要です。
      //
      InitializeComponent();
    }

    public void setForm1(Form1 form)
    {
      this.form = form;
    }

    public void SetDirName(string dirName)
    {
      this.dirName = dirName;
      this.siteConfig = SiteConfig.GetInstance();
    }

    private void FTPForm_Load(object sender, EventArgs e)
    {
      ftpHost_txt.Text = siteConfig.ftpHost;
      ftpUser_txt.Text = siteConfig.ftpUser;
      // The hint would only show as stars, so an unset password shows as an empty box.
      ftpPassword_txt.Text = siteConfig.ftpPassword.Equals(new SiteConfig().ftpPassword) ? "" : siteConfig.ftpPassword;
      ftpDir_txt.Text = siteConfig.ftpDir;
      httpUrl_txt.Text = siteConfig.httpUrl;
      // The flags are stored as the strings "1" and "0". Any other stored value shows as
      // unchecked.
      ftpPassive_chk.Checked = "1".Equals(siteConfig.ftpPassive);
      ftpFTPES_chk.Checked = "1".Equals(siteConfig.ftpFTPES);
      ftppassword_off_chk.Checked = "1".Equals(siteConfig.ftppassword_off);
    }

    /// <summary>
    /// Copies the boxes into SiteConfig and saves the site. With ftppassword_off "1" SiteConfig.Save
    /// leaves the password out of the file, and it stays in memory for this session only.
    /// </summary>
    private void SaveSettings()
    {
      siteConfig.ftpHost = ftpHost_txt.Text.Trim();
      siteConfig.ftpUser = ftpUser_txt.Text.Trim();
      // Unlike the other boxes, the password is not trimmed, so leading and trailing spaces stay
      // part of it.
      siteConfig.ftpPassword = ftpPassword_txt.Text;
      siteConfig.ftpDir = ftpDir_txt.Text.Trim();
      siteConfig.httpUrl = httpUrl_txt.Text.Trim();
      siteConfig.ftpPassive = ftpPassive_chk.Checked ? "1" : "0";
      siteConfig.ftpFTPES = ftpFTPES_chk.Checked ? "1" : "0";
      siteConfig.ftppassword_off = ftppassword_off_chk.Checked ? "1" : "0";
      if (!"".Equals(dirName)) siteConfig.Save(dirName);
    }

    /// <summary>
    /// Closing always saves the settings, whether the OK button, the menu item or the window frame
    /// closed the form.
    /// </summary>
    private void FTPForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      sound.Play(1);
      SaveSettings();
    }

    private void button1_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void 終了ToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void url_btn_Click(object sender, EventArgs e)
    {
      sound.Play(1);
      try
      {
        form.webBrowser1.Navigate(httpUrl_txt.Text.Trim(), true);
      }
      catch (Exception ex)
      {
        MessageBox.Show("ホムペを開けませんでした。\r\n" + ex.Message, "エラー");
      }
    }

    /// <summary>
    /// Refuses when a setting is empty or still the SiteConfig hint, or when the site was never
    /// built; otherwise sends every file and reports the count, or the error and the count so far.
    /// </summary>
    private void upload_btn_Click(object sender, EventArgs e)
    {
      sound.Play(1);
      // The settings are saved first, so the checks and the FTP requests below use what is on
      // screen.
      SaveSettings();

      // A field still equal to its fresh SiteConfig default counts as unset. The rows are checked
      // in order, and the first failing row names its label and stops the upload.
      SiteConfig hint = new SiteConfig();
      string[,] required = {
        { siteConfig.ftpHost, hint.ftpHost, "ＦＴＰサーバ名" },
        { siteConfig.ftpUser, hint.ftpUser, "ＦＴＰユーザ名" },
        { siteConfig.ftpPassword, hint.ftpPassword, "ＦＴＰパスワード" },
        { siteConfig.ftpDir, hint.ftpDir, "アップロード先" },
      };
      for (int i = 0; i < required.GetLength(0); i++)
      {
        if ("".Equals(required[i, 0]) || required[i, 0].Equals(required[i, 1]))
        {
          MessageBox.Show(required[i, 2] + "を入力して下さい。", "確認");
          return;
        }
      }

      string localDir = config.configPath + "data/hp/" + dirName;
      // When SaveHPDir is set it replaces the default folder. For example, SaveHPDir "D:/out" and
      // dirName "shop" give "D:/out/shop".
      if (!"".Equals(config.SaveHPDir)) localDir = config.SaveHPDir + "/" + dirName;
      if ("".Equals(dirName) || !Directory.Exists(localDir))
      {
        MessageBox.Show("ホームページが作成されていません。\r\n先にホームページを作成して下さい。\r\n\r\n" + localDir, "確認");
        return;
      }

      uploadCount = 0;
      Cursor = Cursors.WaitCursor;
      try
      {
        // The remote path is built one segment at a time so that each level exists before the next
        // one. For example, ftpDir "/www/site/" gives MakeDirectory("www/"), then
        // MakeDirectory("www/site/"), and remoteDir ends as "www/site/".
        string remoteDir = "";
        foreach (string part in siteConfig.ftpDir.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
        {
          remoteDir += part + "/";
          MakeDirectory(remoteDir);
        }
        UploadDirectory(localDir, remoteDir);
        Cursor = Cursors.Default;
        MessageBox.Show(uploadCount + "件のファイルをアップロードしました。", "確認");
      }
      catch (Exception ex)
      {
        // Any failure stops the run. Files that were already sent stay on the server, and the
        // message gives their count.
        Cursor = Cursors.Default;
        MessageBox.Show("アップロードに失敗しました。(" + uploadCount + "件送信済み)\r\n" + ex.Message, "エラー");
      }
    }

    /// <summary>
    /// remoteDir is "" or a path under the login folder ending in "/".
    /// </summary>
    private void UploadDirectory(string localDir, string remoteDir)
    {
      // Files are sent before subfolders. Each file is read whole into memory and sent in a single
      // request.
      foreach (string file in Directory.GetFiles(localDir))
      {
        byte[] data = File.ReadAllBytes(file);
        FtpWebRequest request = CreateRequest(remoteDir + Path.GetFileName(file), WebRequestMethods.Ftp.UploadFile);
        request.ContentLength = data.Length;
        using (Stream stream = request.GetRequestStream())
        {
          stream.Write(data, 0, data.Length);
        }
        // Getting the response finishes the transfer, so the count only rises after the server has
        // answered.
        request.GetResponse().Close();
        uploadCount++;
      }
      foreach (string dir in Directory.GetDirectories(localDir))
      {
        // For example, remoteDir "www/" and local subfolder "image" give "www/image/". That folder
        // is created before its files are sent.
        string sub = remoteDir + Path.GetFileName(dir) + "/";
        MakeDirectory(sub);
        UploadDirectory(dir, sub);
      }
    }

    /// <summary>
    /// Makes the folder; a 550 answer (the folder is already there) is ignored, any other error
    /// is thrown.
    /// </summary>
    private void MakeDirectory(string remoteDir)
    {
      try
      {
        // The trailing "/" is removed so that the URI names the folder itself.
        CreateRequest(remoteDir.TrimEnd('/'), WebRequestMethods.Ftp.MakeDirectory).GetResponse().Close();
      }
      catch (WebException ex)
      {
        FtpWebResponse response = ex.Response as FtpWebResponse;
        // "throw;" rethrows the original exception. A failure with no FTP response, such as a
        // failed connection, is also rethrown.
        if (response == null || response.StatusCode != FtpStatusCode.ActionNotTakenFileUnavailable) throw;
      }
    }

    private FtpWebRequest CreateRequest(string path, string method)
    {
      FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + siteConfig.ftpHost + "/" + path));
      request.Method = method;
      request.Credentials = new NetworkCredential(siteConfig.ftpUser, siteConfig.ftpPassword);
      request.UseBinary = true;
      // With KeepAlive off, each request uses its own connection, which is closed after it.
      request.KeepAlive = false;
      // The passive and FTPES flags are read for every request, so they follow the most recently
      // saved settings.
      request.UsePassive = "1".Equals(siteConfig.ftpPassive);
      request.EnableSsl = "1".Equals(siteConfig.ftpFTPES);
      return request;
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
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.終了ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.ftpHost_txt = new System.Windows.Forms.TextBox();
      this.ftpUser_txt = new System.Windows.Forms.TextBox();
      this.ftpPassword_txt = new System.Windows.Forms.TextBox();
      this.ftpDir_txt = new System.Windows.Forms.TextBox();
      this.httpUrl_txt = new System.Windows.Forms.TextBox();
      this.ftpPassive_chk = new System.Windows.Forms.CheckBox();
      this.ftpFTPES_chk = new System.Windows.Forms.CheckBox();
      this.ftppassword_off_chk = new System.Windows.Forms.CheckBox();
      this.upload_btn = new System.Windows.Forms.Button();
      this.url_btn = new System.Windows.Forms.Button();
      this.button1 = new System.Windows.Forms.Button();
      this.menuStrip1.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定ToolStripMenuItem});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(464, 24);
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
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.ftpHost_txt);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.ftpUser_txt);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.ftpPassword_txt);
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.ftpDir_txt);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.httpUrl_txt);
      this.groupBox1.Controls.Add(this.ftpPassive_chk);
      this.groupBox1.Controls.Add(this.ftpFTPES_chk);
      this.groupBox1.Controls.Add(this.ftppassword_off_chk);
      this.groupBox1.Location = new System.Drawing.Point(12, 33);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(440, 232);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "ＦＴＰ設定";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(17, 25);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(53, 12);
      this.label1.TabIndex = 20;
      this.label1.Text = "サーバ名";
      // 
      // ftpHost_txt
      // 
      this.ftpHost_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.ftpHost_txt.Location = new System.Drawing.Point(120, 22);
      this.ftpHost_txt.MaxLength = 200;
      this.ftpHost_txt.Name = "ftpHost_txt";
      this.ftpHost_txt.Size = new System.Drawing.Size(300, 19);
      this.ftpHost_txt.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(17, 50);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(53, 12);
      this.label2.TabIndex = 21;
      this.label2.Text = "ユーザ名";
      // 
      // ftpUser_txt
      // 
      this.ftpUser_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.ftpUser_txt.Location = new System.Drawing.Point(120, 47);
      this.ftpUser_txt.MaxLength = 200;
      this.ftpUser_txt.Name = "ftpUser_txt";
      this.ftpUser_txt.Size = new System.Drawing.Size(300, 19);
      this.ftpUser_txt.TabIndex = 2;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(17, 75);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(53, 12);
      this.label3.TabIndex = 22;
      this.label3.Text = "パスワード";
      // 
      // ftpPassword_txt
      // 
      this.ftpPassword_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.ftpPassword_txt.Location = new System.Drawing.Point(120, 72);
      this.ftpPassword_txt.MaxLength = 200;
      this.ftpPassword_txt.Name = "ftpPassword_txt";
      this.ftpPassword_txt.PasswordChar = '*';
      this.ftpPassword_txt.Size = new System.Drawing.Size(300, 19);
      this.ftpPassword_txt.TabIndex = 3;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(17, 100);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(77, 12);
      this.label4.TabIndex = 23;
      this.label4.Text = "アップロード先";
      // 
      // ftpDir_txt
      // 
      this.ftpDir_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.ftpDir_txt.Location = new System.Drawing.Point(120, 97);
      this.ftpDir_txt.MaxLength = 200;
      this.ftpDir_txt.Name = "ftpDir_txt";
      this.ftpDir_txt.Size = new System.Drawing.Size(300, 19);
      this.ftpDir_txt.TabIndex = 4;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(17, 125);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(71, 12);
      this.label5.TabIndex = 24;
      this.label5.Text = "ホムペのURL";
      // 
      // httpUrl_txt
      // 
      this.httpUrl_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.httpUrl_txt.Location = new System.Drawing.Point(120, 122);
      this.httpUrl_txt.MaxLength = 200;
      this.httpUrl_txt.Name = "httpUrl_txt";
      this.httpUrl_txt.Size = new System.Drawing.Size(300, 19);
      this.httpUrl_txt.TabIndex = 5;
      // 
      // ftpPassive_chk
      // 
      this.ftpPassive_chk.AutoSize = true;
      this.ftpPassive_chk.Location = new System.Drawing.Point(120, 152);
      this.ftpPassive_chk.Name = "ftpPassive_chk";
      this.ftpPassive_chk.Size = new System.Drawing.Size(200, 16);
      this.ftpPassive_chk.TabIndex = 6;
      this.ftpPassive_chk.Text = "パッシブモードを使う";
      this.ftpPassive_chk.UseVisualStyleBackColor = true;
      // 
      // ftpFTPES_chk
      // 
      this.ftpFTPES_chk.AutoSize = true;
      this.ftpFTPES_chk.Location = new System.Drawing.Point(120, 176);
      this.ftpFTPES_chk.Name = "ftpFTPES_chk";
      this.ftpFTPES_chk.Size = new System.Drawing.Size(200, 16);
      this.ftpFTPES_chk.TabIndex = 7;
      this.ftpFTPES_chk.Text = "FTPES (明示的なTLS) を使う";
      this.ftpFTPES_chk.UseVisualStyleBackColor = true;
      // 
      // ftppassword_off_chk
      // 
      this.ftppassword_off_chk.AutoSize = true;
      this.ftppassword_off_chk.Location = new System.Drawing.Point(120, 200);
      this.ftppassword_off_chk.Name = "ftppassword_off_chk";
      this.ftppassword_off_chk.Size = new System.Drawing.Size(200, 16);
      this.ftppassword_off_chk.TabIndex = 8;
      this.ftppassword_off_chk.Text = "パスワードを保存しない";
      this.ftppassword_off_chk.UseVisualStyleBackColor = true;
      // 
      // upload_btn
      // 
      this.upload_btn.Location = new System.Drawing.Point(12, 276);
      this.upload_btn.Name = "upload_btn";
      this.upload_btn.Size = new System.Drawing.Size(120, 23);
      this.upload_btn.TabIndex = 9;
      this.upload_btn.Text = "アップロード";
      this.upload_btn.UseVisualStyleBackColor = true;
      this.upload_btn.Click += new System.EventHandler(this.upload_btn_Click);
      // 
      // url_btn
      // 
      this.url_btn.Location = new System.Drawing.Point(142, 276);
      this.url_btn.Name = "url_btn";
      this.url_btn.Size = new System.Drawing.Size(120, 23);
      this.url_btn.TabIndex = 10;
      this.url_btn.Text = "ホムペを開く";
      this.url_btn.UseVisualStyleBackColor = true;
      this.url_btn.Click += new System.EventHandler(this.url_btn_Click);
      // 
      // button1
      // 
      this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button1.Location = new System.Drawing.Point(352, 276);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(100, 23);
      this.button1.TabIndex = 11;
      this.button1.Text = "ＯＫ";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // FTPForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.button1;
      this.ClientSize = new System.Drawing.Size(464, 311);
      this.Controls.Add(this.button1);
      this.Controls.Add(this.url_btn);
      this.Controls.Add(this.upload_btn);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.menuStrip1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "FTPForm";
      this.Text = "FTPアップロード";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FTPForm_FormClosing);
      this.Load += new System.EventHandler(this.FTPForm_Load);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
