/*
 * Edits one page template of the current site in a multiline box. The caller must call SetMode
 * before showing the form: it stores the mode and directory, takes the site settings object, and
 * fills the box with the stored %%RN%% markers turned into line breaks. TemplateName, GetTemplate
 * and SetTemplate each switch on the same mode numbers, so adding a template means adding a case
 * to all three. OK turns line breaks back into markers, writes the field and saves the site to
 * dirName. Reset only reloads the box from the default text.
 */
using System;
using System.Windows.Forms;

namespace WebBrowser
{
  /// <summary>
  /// サイトのページテンプレート編集画面。SetMode で選んだテンプレートを改行つきで表示し、
  /// OK でサイトの設定に戻して保存する。キャンセルでは何も変えない。
  /// </summary>
  public class HtmlTempForm : System.Windows.Forms.Form
  {
    #region filed

    /// <summary>
    /// Shared player: each button plays a click before it acts, and the player stays silent when
    /// sound is turned off.
    /// </summary>
    private Sound sound = Sound.GetInstance();

    /// <summary>
    /// Fetched in SetMode, not at construction, because SiteConfig.Load and SiteConfig.Replace can
    /// put a new object behind GetInstance in between.
    /// </summary>
    private SiteConfig siteConfig;
    /// <summary>
    /// dirName and mode keep these values until SetMode runs, and the OK button uses both of them.
    /// </summary>
    private string dirName = "";
    private int mode = 0;

    #endregion

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox temp_txt;
    private System.Windows.Forms.Button reset_btn;
    private System.Windows.Forms.Button ok_btn;
    private System.Windows.Forms.Button cancel_btn;

    public HtmlTempForm()
    {
      // This must run before SetMode, because SetMode writes to label1 and temp_txt.
      InitializeComponent();
    }

    /// <summary>
    /// Picks the template of mode in the current site settings and shows it with each %%RN%% as a
    /// real line break. Modes: 1 top page, 2 article page, 10 404 page, 11 site map, 12 privacy
    /// policy, 13 about this site, 14 contact page. 10, 11 and 14 have no field of their own and use
    /// htmlTemp_s4_PP, htmlTemp_s5_PP and htmlTemp_s6_PP.
    /// </summary>
    public void SetMode(string dirName, int mode)
    {
      this.dirName = dirName;
      this.mode = mode;
      siteConfig = SiteConfig.GetInstance();
      // TemplateName runs before GetTemplate, so an unknown mode throws
      // ArgumentOutOfRangeException before the box is filled.
      label1.Text = TemplateName() + "のテンプレート";
      this.Text = "テンプレート編集 (" + TemplateName() + ")";
      ShowTemplate(GetTemplate(false));
    }

    private string TemplateName()
    {
      switch (mode)
      {
        case 1: return "トップページ";
        case 2: return "記事ページ";
        case 10: return "404ページ";
        case 11: return "サイトマップページ";
        case 12: return "プライバシーポリシー";
        case 13: return "当サイトについて";
        case 14: return "コンタクトページ";
      }
      // This is reached for any number without a case, including the initial 0.
      throw new ArgumentOutOfRangeException("mode", mode, "テンプレートの番号が不正です");
    }

    /// <summary>
    /// The template text, or its _Base default when baseText is true. Either may hold real CRLFs
    /// (never saved yet) or %%RN%% (saved or loaded).
    /// </summary>
    private string GetTemplate(bool baseText)
    {
      switch (mode)
      {
        case 1: return baseText ? siteConfig.htmlTemp_top_Base : siteConfig.htmlTemp_top;
        case 2: return baseText ? siteConfig.htmlTemp_detail_Base : siteConfig.htmlTemp_detail;
        case 10: return baseText ? siteConfig.htmlTemp_s4_PP_Base : siteConfig.htmlTemp_s4_PP;
        case 11: return baseText ? siteConfig.htmlTemp_s5_PP_Base : siteConfig.htmlTemp_s5_PP;
        case 12: return baseText ? siteConfig.htmlTemp_PP_Base : siteConfig.htmlTemp_PP;
        case 13: return baseText ? siteConfig.htmlTemp_About_Base : siteConfig.htmlTemp_About;
        // After a successful SetMode, mode is one of the seven listed values, so this default
        // branch handles 14, the contact page.
        default: return baseText ? siteConfig.htmlTemp_s6_PP_Base : siteConfig.htmlTemp_s6_PP;
      }
    }

    private void SetTemplate(string text)
    {
      switch (mode)
      {
        case 1: siteConfig.htmlTemp_top = text; break;
        case 2: siteConfig.htmlTemp_detail = text; break;
        case 10: siteConfig.htmlTemp_s4_PP = text; break;
        case 11: siteConfig.htmlTemp_s5_PP = text; break;
        case 12: siteConfig.htmlTemp_PP = text; break;
        case 13: siteConfig.htmlTemp_About = text; break;
        // As in GetTemplate, this default branch stands for mode 14.
        default: siteConfig.htmlTemp_s6_PP = text; break;
      }
    }

    private void ShowTemplate(string text)
    {
      // For example, "a%%RN%%b" shows as two lines, "a" and "b". Text that already holds CRLFs
      // passes through unchanged.
      temp_txt.Text = text.Replace("%%RN%%", "\r\n");
      // This puts the caret at the start with nothing selected, so the box opens at the top of the
      // template.
      temp_txt.SelectionStart = 0;
      temp_txt.SelectionLength = 0;
    }

    /// <summary>
    /// Only the box changes; the site keeps its template until OK.
    /// </summary>
    private void reset_btn_Click(object sender, EventArgs e)
    {
      sound.Play(7);
      ShowTemplate(GetTemplate(true));
    }

    /// <summary>
    /// Stores the box with each line break as %%RN%% (a lone LF too, which Save would otherwise
    /// drop) and saves the whole site.
    /// </summary>
    private void ok_btn_Click(object sender, EventArgs e)
    {
      sound.Play(1);
      // CRLF is replaced before LF so that each pair becomes one marker. With the opposite order,
      // "\r\n" would leave a stray CR before %%RN%%. For example, "a\r\nb\nc" becomes
      // "a%%RN%%b%%RN%%c".
      SetTemplate(temp_txt.Text.Replace("\r\n", "%%RN%%").Replace("\n", "%%RN%%"));
      siteConfig.Save(dirName);
      // The caller reads OK here to tell a saved edit apart from a cancel.
      this.DialogResult = DialogResult.OK;
      Close();
    }

    private void cancel_btn_Click(object sender, EventArgs e)
    {
      sound.Play(1);
      // No value is written to siteConfig here, because only OK calls SetTemplate.
      this.DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // In the shown designer code, components is never assigned, so the inner Dispose runs only
      // if something sets it.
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
      this.label1 = new System.Windows.Forms.Label();
      this.temp_txt = new System.Windows.Forms.TextBox();
      this.reset_btn = new System.Windows.Forms.Button();
      this.ok_btn = new System.Windows.Forms.Button();
      this.cancel_btn = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 12);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(89, 12);
      this.label1.TabIndex = 0;
      this.label1.Text = "テンプレート";
      // 
      // temp_txt
      // 
      this.temp_txt.AcceptsReturn = true;
      this.temp_txt.AcceptsTab = true;
      this.temp_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.temp_txt.Location = new System.Drawing.Point(12, 32);
      this.temp_txt.MaxLength = 0;
      this.temp_txt.Multiline = true;
      this.temp_txt.Name = "temp_txt";
      this.temp_txt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.temp_txt.Size = new System.Drawing.Size(600, 400);
      this.temp_txt.TabIndex = 1;
      this.temp_txt.WordWrap = false;
      // 
      // reset_btn
      // 
      this.reset_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.reset_btn.Location = new System.Drawing.Point(12, 444);
      this.reset_btn.Name = "reset_btn";
      this.reset_btn.Size = new System.Drawing.Size(100, 23);
      this.reset_btn.TabIndex = 2;
      this.reset_btn.Text = "初期値に戻す";
      this.reset_btn.UseVisualStyleBackColor = true;
      this.reset_btn.Click += new System.EventHandler(this.reset_btn_Click);
      // 
      // ok_btn
      // 
      this.ok_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.ok_btn.Location = new System.Drawing.Point(406, 444);
      this.ok_btn.Name = "ok_btn";
      this.ok_btn.Size = new System.Drawing.Size(100, 23);
      this.ok_btn.TabIndex = 3;
      this.ok_btn.Text = "ＯＫ";
      this.ok_btn.UseVisualStyleBackColor = true;
      this.ok_btn.Click += new System.EventHandler(this.ok_btn_Click);
      // 
      // cancel_btn
      // 
      this.cancel_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cancel_btn.Location = new System.Drawing.Point(512, 444);
      this.cancel_btn.Name = "cancel_btn";
      this.cancel_btn.Size = new System.Drawing.Size(100, 23);
      this.cancel_btn.TabIndex = 4;
      this.cancel_btn.Text = "キャンセル";
      this.cancel_btn.UseVisualStyleBackColor = true;
      this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
      // 
      // HtmlTempForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancel_btn;
      this.ClientSize = new System.Drawing.Size(624, 479);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.temp_txt);
      this.Controls.Add(this.reset_btn);
      this.Controls.Add(this.ok_btn);
      this.Controls.Add(this.cancel_btn);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(400, 300);
      this.Name = "HtmlTempForm";
      this.ShowInTaskbar = false;
      this.Text = "テンプレート編集";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
