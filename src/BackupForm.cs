/*
 * Saves the whole data folder under configPath into one zip and restores it again, behind the save
 * and restore buttons of a small tool window. SaveBackup first has MySite write its list, then
 * streams each file into the zip under a data/ prefix. Restore hands the file to OpenBackup, which
 * accepts it only when every entry name stays under data/ and the archive passes a CRC test.
 * Restore then unpacks it into a work folder, swaps that in for the data folder and reloads
 * Config, MySite and, if setForm1 was called, the main window's site list.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace WebBrowser
{
  /// <summary>
  /// バックアップ保存・復元: データフォルダ (configPath + "data") 全体を一つの zip に保存し、
  /// その zip から元に戻す。zip の中はすべて「data/」の下に入る。
  /// </summary>
  public class BackupForm : System.Windows.Forms.Form
  {
    #region filed

    /// <summary>
    /// Shared singletons: config supplies configPath, the root of the data, restore.tmp and
    /// data.old folders, and mySite is saved before a backup and reloaded after a restore.
    /// </summary>
    private Config config = Config.GetInstance();
    private MySite mySite = MySite.GetInstance();
    private Sound sound = Sound.GetInstance();

    /// <summary>
    /// Null until setForm1 is called; Restore then skips reloading the main window.
    /// </summary>
    private Form1 form1;

    #endregion

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem 閉じるToolStripMenuItem;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button saveButton;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button restoreButton;
    private System.Windows.Forms.Button closeButton;

    public BackupForm()
    {
      //
      // Windows フォーム デザイナ サポートに必要です。
      //
      InitializeComponent();
    }

    /// <summary>
    /// The main window whose site list is reloaded after a restore.
    /// </summary>
    public void setForm1(Form1 form1)
    {
      this.form1 = form1;
    }

    /// <summary>
    /// Writes every file of the data folder into zipPath, named "data/" + its path inside the
    /// folder. The site list is saved first so that data/site.ini.enc always exists and the file
    /// passes the check in Restore. On failure a message is shown, no partial zip is left and
    /// false is returned.
    /// </summary>
    public bool SaveBackup(string zipPath)
    {
      string dataDir = config.configPath + "data";
      try
      {
        mySite.Save();
        using (ZipOutputStream zip = new ZipOutputStream(File.Create(zipPath)))
        {
          foreach (string file in Directory.GetFiles(dataDir, "*", SearchOption.AllDirectories))
          {
            // A zip chosen inside the data folder must not pack itself.
            if (Path.GetFullPath(file) == Path.GetFullPath(zipPath)) continue;
            // Substring drops the data folder and its separator, and CleanName turns backslashes
            // into slashes: with dataDir C:\App\data, the file C:\App\data\img\a.png becomes entry
            // data/img/a.png.
            ZipEntry entry = new ZipEntry(ZipEntry.CleanName("data/" + file.Substring(dataDir.Length + 1)));
            // Marks the name as UTF-8 so Japanese file names survive the round trip.
            entry.IsUnicodeText = true;
            entry.DateTime = File.GetLastWriteTime(file);
            zip.PutNextEntry(entry);
            using (FileStream input = File.OpenRead(file))
            {
              input.CopyTo(zip);
            }
            zip.CloseEntry();
          }
        }
        return true;
      }
      catch (Exception e)
      {
        // The using block has already closed the stream by now, so the partial file can be
        // removed; a failing delete is ignored so the original error is the one shown.
        try { File.Delete(zipPath); } catch (Exception) { }
        MessageBox.Show("バックアップの保存に失敗しました。\r\n" + e.Message, "エラー");
        return false;
      }
    }

    /// <summary>
    /// Replaces the data folder with the contents of zipPath and reloads Config, MySite and the
    /// main window. The caller asks for confirmation first. A file that is not one of these
    /// backups (see IsBackup) is refused with a message before anything is written. The zip is
    /// unpacked into a work folder first and only then swapped in for the data folder, so a
    /// failure part way leaves the data as it was.
    /// </summary>
    public bool Restore(string zipPath)
    {
      // All four folders are siblings under configPath: the zip unpacks to restore.tmp/data, and
      // the live data is parked in data.old during the swap.
      string root = config.configPath;
      string work = root + "restore.tmp";
      string data = root + "data";
      string old = root + "data.old";
      try
      {
        using (ZipFile zip = OpenBackup(zipPath))
        {
          if (zip == null)
          {
            MessageBox.Show("このファイルはバックアップファイルではありません。\r\n復元しませんでした。", "エラー");
            return false;
          }
          // Clears any leftover work folder so stale files cannot mix into the restore.
          DeleteFolder(work);
          foreach (ZipEntry entry in zip)
          {
            if (!entry.IsFile) continue;
            // OpenBackup has already checked that every name starts with data/ and has no .. part,
            // so each file lands under work/data.
            string path = work + "/" + entry.Name;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (Stream input = zip.GetInputStream(entry))
            using (FileStream output = File.Create(path))
            {
              input.CopyTo(output);
            }
          }
        }
        // The swap: remove any leftover data.old, park the live folder there, then move the
        // unpacked folder in; if that move fails the parked folder is moved back before the error
        // is rethrown, so the data stays as it was.
        DeleteFolder(old);
        if (Directory.Exists(data)) Directory.Move(data, old);
        try
        {
          Directory.Move(work + "/data", data);
        }
        catch (Exception)
        {
          if (Directory.Exists(old)) Directory.Move(old, data);
          throw;
        }
        DeleteFolder(old);
      }
      catch (Exception e)
      {
        MessageBox.Show("バックアップの復元に失敗しました。\r\n" + e.Message, "エラー");
        return false;
      }
      finally
      {
        // Runs on success, failure and refusal alike; after a successful swap only the emptied
        // work folder is left to remove, and errors here are ignored so they cannot hide the
        // result.
        try { DeleteFolder(work); } catch (Exception) { }
      }

      // Reached only on success, after finally has cleaned up; Config and MySite reread the new
      // files, then the main window rebuilds its site list, passing its current selection index.
      config.Reload();
      mySite.Load();
      if (form1 != null) form1.ReloadSites(form1.GetDataGridView1SelectIndex());
      return true;
    }

    /// <summary>
    /// Opens zipPath and returns it when it is one of these backups, otherwise null (also for a
    /// file that is not a zip or is damaged). A backup has every entry under "data/", no ".."
    /// part and no absolute or drive path, contains data/site.ini.enc or data/config.ini.enc, and
    /// passes a full CRC test.
    /// </summary>
    private static ZipFile OpenBackup(string zipPath)
    {
      ZipFile zip = null;
      try
      {
        zip = new ZipFile(zipPath);
        bool found = false;
        foreach (ZipEntry entry in zip)
        {
          string name = entry.Name;
          // Names are later joined onto the work folder, so backslashes, colons and .. segments
          // are refused; data/../x, for example, would climb out of work/data.
          if (!name.StartsWith("data/") || name.Contains("\\") || name.Contains(":")
              || Array.IndexOf(name.Split('/'), "..") >= 0)
          {
            zip.Close();
            return null;
          }
          if (name == "data/site.ini.enc" || name == "data/config.ini.enc") found = true;
        }
        // TestArchive(true) reads every entry's data and checks its CRC, so a damaged file is
        // refused before any folder is touched; the open zip goes to the caller, which disposes
        // it.
        if (found && zip.TestArchive(true)) return zip;
        zip.Close();
        return null;
      }
      catch (Exception)
      {
        if (zip != null) zip.Close();
        return null;
      }
    }

    private static void DeleteFolder(string dir)
    {
      if (Directory.Exists(dir)) Directory.Delete(dir, true);
    }

    private void saveButton_Click(object sender, EventArgs e)
    {
      sound.Play(1);
      SaveFileDialog dialog = new SaveFileDialog();
      dialog.Title = "バックアップ保存";
      dialog.Filter = "バックアップファイル (*.zip)|*.zip";
      dialog.FileName = "backup_" + DateTime.Now.ToString("yyyyMMdd") + ".zip";
      // SaveBackup runs only after OK, and the success message appears only when it returns true;
      // on failure SaveBackup shows its own error.
      if (dialog.ShowDialog(this) == DialogResult.OK && SaveBackup(dialog.FileName))
      {
        MessageBox.Show("バックアップを保存しました。\r\n\r\n" + dialog.FileName, "確認");
      }
      dialog.Dispose();
    }

    private void restoreButton_Click(object sender, EventArgs e)
    {
      sound.Play(1);
      OpenFileDialog dialog = new OpenFileDialog();
      dialog.Title = "バックアップ復元";
      dialog.Filter = "バックアップファイル (*.zip)|*.zip";
      if (dialog.ShowDialog(this) == DialogResult.OK)
      {
        sound.Play(7);
        if (MessageBox.Show("現在のデータ (設定・サイト一覧・パラメータ・記事・ホームページ) は\r\n" +
            "すべてバックアップの内容に置き換わります。\r\n\r\n復元しますか？", "確認",
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes
            && Restore(dialog.FileName))
        {
          MessageBox.Show("バックアップを復元しました。", "確認");
        }
      }
      dialog.Dispose();
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
      sound.Play(1);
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
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.閉じるToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.saveButton = new System.Windows.Forms.Button();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.label2 = new System.Windows.Forms.Label();
      this.restoreButton = new System.Windows.Forms.Button();
      this.closeButton = new System.Windows.Forms.Button();
      this.menuStrip1.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(424, 24);
      this.menuStrip1.TabIndex = 0;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // ファイルToolStripMenuItem
      // 
      this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.閉じるToolStripMenuItem});
      this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
      this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
      this.ファイルToolStripMenuItem.Text = "ファイル";
      // 
      // 閉じるToolStripMenuItem
      // 
      this.閉じるToolStripMenuItem.Name = "閉じるToolStripMenuItem";
      this.閉じるToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
      this.閉じるToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
      this.閉じるToolStripMenuItem.Text = "閉じる";
      this.閉じるToolStripMenuItem.Click += new System.EventHandler(this.closeButton_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.saveButton);
      this.groupBox1.Location = new System.Drawing.Point(12, 34);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(400, 90);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "バックアップ保存";
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(10, 20);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(380, 30);
      this.label1.TabIndex = 0;
      this.label1.Text = "設定・サイト一覧・パラメータ・記事・ホームページのデータをすべて一つの zip ファイルに保存します。";
      // 
      // saveButton
      // 
      this.saveButton.Location = new System.Drawing.Point(140, 56);
      this.saveButton.Name = "saveButton";
      this.saveButton.Size = new System.Drawing.Size(120, 23);
      this.saveButton.TabIndex = 1;
      this.saveButton.Text = "保存...";
      this.saveButton.UseVisualStyleBackColor = true;
      this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.label2);
      this.groupBox2.Controls.Add(this.restoreButton);
      this.groupBox2.Location = new System.Drawing.Point(12, 134);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(400, 90);
      this.groupBox2.TabIndex = 2;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "バックアップ復元";
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(10, 20);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(380, 30);
      this.label2.TabIndex = 0;
      this.label2.Text = "保存した zip ファイルから復元します。現在のデータはすべてバックアップの内容に置き換わります。";
      // 
      // restoreButton
      // 
      this.restoreButton.Location = new System.Drawing.Point(140, 56);
      this.restoreButton.Name = "restoreButton";
      this.restoreButton.Size = new System.Drawing.Size(120, 23);
      this.restoreButton.TabIndex = 1;
      this.restoreButton.Text = "復元...";
      this.restoreButton.UseVisualStyleBackColor = true;
      this.restoreButton.Click += new System.EventHandler(this.restoreButton_Click);
      // 
      // closeButton
      // 
      this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.closeButton.Location = new System.Drawing.Point(162, 236);
      this.closeButton.Name = "closeButton";
      this.closeButton.Size = new System.Drawing.Size(100, 23);
      this.closeButton.TabIndex = 3;
      this.closeButton.Text = "閉じる";
      this.closeButton.UseVisualStyleBackColor = true;
      this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
      // 
      // BackupForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.closeButton;
      this.ClientSize = new System.Drawing.Size(424, 271);
      this.Controls.Add(this.closeButton);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.menuStrip1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "BackupForm";
      this.Text = "バックアップ保存・復元";
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
