/*
 * Edits the articles of one site, named by its folder, through MTDataManager. SetDirName loads the
 * stored array into articles and lists each one as its title, with the category in brackets in
 * front when there is one; list position i shows article i. Selecting an entry copies its fields
 * into the text boxes. Add, update and delete change articles, then Save writes the whole array
 * back and reloads the list from storage, or on failure rereads the stored array. SetDirName has
 * to be called before the form is used, since dirName starts empty.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace WebBrowser
{
  /// <summary>
  /// サイトの記事の編集画面。左の一覧は保存順 (ページを作る順) で、追加・更新・削除はその場で保存する。
  /// </summary>
  public class BlogForm : System.Windows.Forms.Form
  {
    #region filed

    private MTDataManager manager = MTDataManager.GetInstance();
    private Sound sound = Sound.GetInstance();

    private Form1 form;
    /// <summary>
    /// Empty until SetDirName; it selects which site's articles the manager reads and writes.
    /// </summary>
    private string dirName = "";
    /// <summary>
    /// Item i of listBox1 is article i; ReloadList rebuilds both together.
    /// </summary>
    private List<MTData> articles = new List<MTData>();

    #endregion

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ListBox listBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox title_txt;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox titleInfo_txt;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox category_txt;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox categoryInfo_txt;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox body_txt;
    private System.Windows.Forms.Button edit_btn;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox keywords_txt;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox description_txt;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox siteLink_txt;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.TextBox contentsFName_txt;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.TextBox categoryFName_txt;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Button add_btn;
    private System.Windows.Forms.Button update_btn;
    private System.Windows.Forms.Button delete_btn;
    private System.Windows.Forms.Button close_btn;

    public BlogForm()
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

    /// <summary>
    /// 編集するサイトのフォルダ名。記事を読み込んで一覧に出す。
    /// </summary>
    public void SetDirName(string dirName)
    {
      this.dirName = dirName;
      ReloadList(-1);
    }

    /// <summary>
    /// 保存されている記事を読み直して一覧に出し、index 番目を選ぶ (範囲外なら選ばない)。
    /// </summary>
    private void ReloadList(int index)
    {
      LoadArticles();
      listBox1.Items.Clear();
      foreach (MTData d in articles)
      {
        // A category of News with the title Hello is listed as [News] Hello; an empty category
        // shows the title alone.
        listBox1.Items.Add(("".Equals(d.Category) ? "" : "[" + d.Category + "] ") + d.Title);
      }
      // An index of -1, or one not below the article count, leaves nothing selected; selecting an
      // item raises SelectedIndexChanged, which fills the text boxes and enables update and
      // delete.
      listBox1.SelectedIndex = index < articles.Count ? index : -1;
    }

    private void LoadArticles()
    {
      // A null array from the manager is treated as no articles, and the copy into a List lets add
      // and delete change it.
      articles = new List<MTData>(manager.GetMTDataArray(dirName) ?? new MTData[0]);
    }

    /// <summary>
    /// 選んだ記事を入力欄に出す。選んでいなければ入力欄はそのままで、更新・削除はできない。
    /// </summary>
    private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
      int index = listBox1.SelectedIndex;
      update_btn.Enabled = delete_btn.Enabled = index >= 0;
      if (index < 0) return;

      MTData d = articles[index];
      title_txt.Text = d.Title;
      titleInfo_txt.Text = d.TitleInfo;
      category_txt.Text = d.Category;
      categoryInfo_txt.Text = d.CategoryInfo;
      body_txt.Text = d.Body;
      keywords_txt.Text = d.Keywords;
      description_txt.Text = d.Description;
      siteLink_txt.Text = d.SiteLink;
      contentsFName_txt.Text = d.ContentsFName;
      categoryFName_txt.Text = d.CategoryFName;
    }

    /// <summary>
    /// 入力欄の値を d に入れる。タイトルが空ならメッセージを出し、d は変えずに false。
    /// </summary>
    private bool GetFields(MTData d)
    {
      // A title of only spaces is refused, but a valid title is stored untrimmed.
      if ("".Equals(title_txt.Text.Trim()))
      {
        MessageBox.Show("タイトルを入力してください。", "確認");
        title_txt.Focus();
        return false;
      }
      d.Title = title_txt.Text;
      d.TitleInfo = titleInfo_txt.Text;
      d.Category = category_txt.Text;
      d.CategoryInfo = categoryInfo_txt.Text;
      d.Body = body_txt.Text;
      d.Keywords = keywords_txt.Text;
      d.Description = description_txt.Text;
      d.SiteLink = siteLink_txt.Text;
      d.ContentsFName = contentsFName_txt.Text;
      d.CategoryFName = categoryFName_txt.Text;
      return true;
    }

    /// <summary>
    /// 一覧の記事を保存して読み直し、index 番目を選ぶ。保存できなければメッセージを出し、
    /// 保存済みの記事に戻す (一覧と入力欄はそのまま)。
    /// </summary>
    private bool Save(int index)
    {
      if (manager.SetMTDataArray(dirName, articles.ToArray()))
      {
        ReloadList(index);
        return true;
      }
      MessageBox.Show("記事を保存できませんでした。", "エラー");
      // Rereading drops the unsaved change so articles again matches what is stored; the list was
      // not rebuilt and still shows that stored state.
      LoadArticles();
      return false;
    }

    // 追加 (一覧の最後)
    private void add_btn_Click(object sender, EventArgs e)
    {
      sound.Play(1);
      MTData d = new MTData();
      if (!GetFields(d)) return;
      // Invariant culture with hh and tt gives a 12-hour time with AM or PM, whatever the user's
      // locale is.
      d.Date = DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture);
      articles.Add(d);
      // After the reload the new last entry is selected.
      Save(articles.Count - 1);
    }

    // 更新 (選んだ記事)
    private void update_btn_Click(object sender, EventArgs e)
    {
      sound.Play(1);
      int index = listBox1.SelectedIndex;
      // GetFields writes straight into the listed object, so the edit is already in articles
      // before Save; a failed save discards it through LoadArticles.
      if (index < 0 || !GetFields(articles[index])) return;
      Save(index);
    }

    // 削除 (選んだ記事)
    private void delete_btn_Click(object sender, EventArgs e)
    {
      sound.Play(7);
      int index = listBox1.SelectedIndex;
      if (index < 0) return;
      if (MessageBox.Show("「" + articles[index].Title + "」を削除しますか？", "確認", MessageBoxButtons.YesNo) != DialogResult.Yes)
      {
        return;
      }
      articles.RemoveAt(index);
      // Nothing is selected after a delete, and the boxes are cleared only when the save worked,
      // so a failed delete keeps the text on screen.
      if (Save(-1))
      {
        foreach (TextBox t in new TextBox[] { title_txt, titleInfo_txt, category_txt, categoryInfo_txt, body_txt,
          keywords_txt, description_txt, siteLink_txt, contentsFName_txt, categoryFName_txt })
        {
          t.Text = "";
        }
      }
    }

    /// <summary>
    /// 本文を EditForm2 で編集する。
    /// </summary>
    private void edit_btn_Click(object sender, EventArgs e)
    {
      sound.Play(101);
      EditForm2 f2 = new EditForm2();
      f2.StartPosition = FormStartPosition.Manual;
      // Passes the body box's MaxLength along with its text.
      f2.SetData(body_txt.Text, body_txt.MaxLength);
      f2.ShowDialog(this);
      f2.Dispose();
      // body_txt takes text_data however the dialog was closed.
      body_txt.Text = f2.text_data;
    }

    private void close_btn_Click(object sender, EventArgs e)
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
      this.listBox1 = new System.Windows.Forms.ListBox();
      this.label1 = new System.Windows.Forms.Label();
      this.title_txt = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.titleInfo_txt = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.category_txt = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.categoryInfo_txt = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.body_txt = new System.Windows.Forms.TextBox();
      this.edit_btn = new System.Windows.Forms.Button();
      this.label6 = new System.Windows.Forms.Label();
      this.keywords_txt = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.description_txt = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.siteLink_txt = new System.Windows.Forms.TextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.contentsFName_txt = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.categoryFName_txt = new System.Windows.Forms.TextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.add_btn = new System.Windows.Forms.Button();
      this.update_btn = new System.Windows.Forms.Button();
      this.delete_btn = new System.Windows.Forms.Button();
      this.close_btn = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // listBox1
      // 
      this.listBox1.IntegralHeight = false;
      this.listBox1.Location = new System.Drawing.Point(12, 12);
      this.listBox1.Name = "listBox1";
      this.listBox1.Size = new System.Drawing.Size(220, 466);
      this.listBox1.TabIndex = 0;
      this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(244, 15);
      this.label1.Name = "label1";
      this.label1.Text = "タイトル";
      // 
      // title_txt
      // 
      this.title_txt.Location = new System.Drawing.Point(360, 12);
      this.title_txt.Name = "title_txt";
      this.title_txt.Size = new System.Drawing.Size(388, 19);
      this.title_txt.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(244, 40);
      this.label2.Name = "label2";
      this.label2.Text = "タイトルの説明";
      // 
      // titleInfo_txt
      // 
      this.titleInfo_txt.Location = new System.Drawing.Point(360, 37);
      this.titleInfo_txt.Multiline = true;
      this.titleInfo_txt.Name = "titleInfo_txt";
      this.titleInfo_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.titleInfo_txt.Size = new System.Drawing.Size(388, 36);
      this.titleInfo_txt.TabIndex = 2;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(244, 82);
      this.label3.Name = "label3";
      this.label3.Text = "カテゴリ";
      // 
      // category_txt
      // 
      this.category_txt.Location = new System.Drawing.Point(360, 79);
      this.category_txt.Name = "category_txt";
      this.category_txt.Size = new System.Drawing.Size(388, 19);
      this.category_txt.TabIndex = 3;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(244, 107);
      this.label4.Name = "label4";
      this.label4.Text = "カテゴリの説明";
      // 
      // categoryInfo_txt
      // 
      this.categoryInfo_txt.Location = new System.Drawing.Point(360, 104);
      this.categoryInfo_txt.Multiline = true;
      this.categoryInfo_txt.Name = "categoryInfo_txt";
      this.categoryInfo_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.categoryInfo_txt.Size = new System.Drawing.Size(388, 36);
      this.categoryInfo_txt.TabIndex = 4;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(244, 149);
      this.label5.Name = "label5";
      this.label5.Text = "本文";
      // 
      // body_txt
      // 
      this.body_txt.AcceptsReturn = true;
      this.body_txt.Location = new System.Drawing.Point(360, 146);
      this.body_txt.Multiline = true;
      this.body_txt.Name = "body_txt";
      this.body_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.body_txt.Size = new System.Drawing.Size(388, 170);
      this.body_txt.TabIndex = 5;
      // 
      // edit_btn
      // 
      this.edit_btn.Location = new System.Drawing.Point(246, 168);
      this.edit_btn.Name = "edit_btn";
      this.edit_btn.Size = new System.Drawing.Size(50, 20);
      this.edit_btn.TabIndex = 6;
      this.edit_btn.TabStop = false;
      this.edit_btn.Text = "編集";
      this.edit_btn.UseVisualStyleBackColor = true;
      this.edit_btn.Click += new System.EventHandler(this.edit_btn_Click);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(244, 325);
      this.label6.Name = "label6";
      this.label6.Text = "キーワード";
      // 
      // keywords_txt
      // 
      this.keywords_txt.Location = new System.Drawing.Point(360, 322);
      this.keywords_txt.Name = "keywords_txt";
      this.keywords_txt.Size = new System.Drawing.Size(388, 19);
      this.keywords_txt.TabIndex = 7;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(244, 350);
      this.label7.Name = "label7";
      this.label7.Text = "ページの説明";
      // 
      // description_txt
      // 
      this.description_txt.Location = new System.Drawing.Point(360, 347);
      this.description_txt.Name = "description_txt";
      this.description_txt.Size = new System.Drawing.Size(388, 19);
      this.description_txt.TabIndex = 8;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(244, 375);
      this.label8.Name = "label8";
      this.label8.Text = "サイトリンク";
      // 
      // siteLink_txt
      // 
      this.siteLink_txt.Location = new System.Drawing.Point(360, 372);
      this.siteLink_txt.Name = "siteLink_txt";
      this.siteLink_txt.Size = new System.Drawing.Size(388, 19);
      this.siteLink_txt.TabIndex = 9;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(244, 400);
      this.label9.Name = "label9";
      this.label9.Text = "記事ファイル名";
      // 
      // contentsFName_txt
      // 
      this.contentsFName_txt.Location = new System.Drawing.Point(360, 397);
      this.contentsFName_txt.Name = "contentsFName_txt";
      this.contentsFName_txt.Size = new System.Drawing.Size(200, 19);
      this.contentsFName_txt.TabIndex = 10;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(562, 400);
      this.label10.Name = "label10";
      this.label10.Text = ".php";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(244, 425);
      this.label11.Name = "label11";
      this.label11.Text = "カテゴリファイル名";
      // 
      // categoryFName_txt
      // 
      this.categoryFName_txt.Location = new System.Drawing.Point(360, 422);
      this.categoryFName_txt.Name = "categoryFName_txt";
      this.categoryFName_txt.Size = new System.Drawing.Size(200, 19);
      this.categoryFName_txt.TabIndex = 11;
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(562, 425);
      this.label12.Name = "label12";
      this.label12.Text = ".php";
      // 
      // add_btn
      // 
      this.add_btn.Location = new System.Drawing.Point(360, 455);
      this.add_btn.Name = "add_btn";
      this.add_btn.Size = new System.Drawing.Size(80, 23);
      this.add_btn.TabIndex = 12;
      this.add_btn.Text = "追加";
      this.add_btn.UseVisualStyleBackColor = true;
      this.add_btn.Click += new System.EventHandler(this.add_btn_Click);
      // 
      // update_btn
      // 
      this.update_btn.Enabled = false;
      this.update_btn.Location = new System.Drawing.Point(446, 455);
      this.update_btn.Name = "update_btn";
      this.update_btn.Size = new System.Drawing.Size(80, 23);
      this.update_btn.TabIndex = 13;
      this.update_btn.Text = "更新";
      this.update_btn.UseVisualStyleBackColor = true;
      this.update_btn.Click += new System.EventHandler(this.update_btn_Click);
      // 
      // delete_btn
      // 
      this.delete_btn.Enabled = false;
      this.delete_btn.Location = new System.Drawing.Point(532, 455);
      this.delete_btn.Name = "delete_btn";
      this.delete_btn.Size = new System.Drawing.Size(80, 23);
      this.delete_btn.TabIndex = 14;
      this.delete_btn.Text = "削除";
      this.delete_btn.UseVisualStyleBackColor = true;
      this.delete_btn.Click += new System.EventHandler(this.delete_btn_Click);
      // 
      // close_btn
      // 
      this.close_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.close_btn.Location = new System.Drawing.Point(668, 455);
      this.close_btn.Name = "close_btn";
      this.close_btn.Size = new System.Drawing.Size(80, 23);
      this.close_btn.TabIndex = 15;
      this.close_btn.Text = "閉じる";
      this.close_btn.UseVisualStyleBackColor = true;
      this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
      // 
      // BlogForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.close_btn;
      this.ClientSize = new System.Drawing.Size(760, 490);
      this.Controls.Add(this.listBox1);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.title_txt);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.titleInfo_txt);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.category_txt);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.categoryInfo_txt);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.body_txt);
      this.Controls.Add(this.edit_btn);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.keywords_txt);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.description_txt);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.siteLink_txt);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.contentsFName_txt);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.label11);
      this.Controls.Add(this.categoryFName_txt);
      this.Controls.Add(this.label12);
      this.Controls.Add(this.add_btn);
      this.Controls.Add(this.update_btn);
      this.Controls.Add(this.delete_btn);
      this.Controls.Add(this.close_btn);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "BlogForm";
      this.Text = "記事の編集";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
