/*
 * Shows an on/off choice for sound effects. On Load, the choice is set from config.sound_flg, and
 * on OK it writes "1" or "0" back and calls config.Save. Cancel closes the form without touching
 * the config. Enter and Esc are mapped to OK and Cancel.
 */
using System;
using System.Windows.Forms;

namespace WebBrowser
{
  /// <summary>
  /// 音設定画面。効果音を鳴らすかどうかを config.sound_flg ("1" 鳴らす / "0" 鳴らさない) に保存する。
  /// Sound.Play はこの値を見て鳴らすかを決める。
  /// </summary>
  public class SoundForm : System.Windows.Forms.Form
  {
    #region filed

    private Config config = Config.GetInstance();
    private Sound sound = Sound.GetInstance();

    #endregion

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton on_rb;
    private System.Windows.Forms.RadioButton off_rb;
    private System.Windows.Forms.Button ok_btn;
    private System.Windows.Forms.Button cancel_btn;

    public SoundForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Shows "on" only for "1", the one value for which Sound.Play plays.
    /// </summary>
    private void SoundForm_Load(object sender, EventArgs e)
    {
      on_rb.Checked = "1".Equals(config.sound_flg);
      // This keeps exactly one of the two radio buttons checked, even when sound_flg holds an
      // unexpected value.
      off_rb.Checked = !on_rb.Checked;
    }

    /// <summary>
    /// Saves first, so the click sound already follows the new choice.
    /// </summary>
    private void ok_btn_Click(object sender, EventArgs e)
    {
      config.sound_flg = on_rb.Checked ? "1" : "0";
      config.Save();
      sound.Play(1);
      this.DialogResult = DialogResult.OK;
      Close();
    }

    private void cancel_btn_Click(object sender, EventArgs e)
    {
      // The click plays under the stored setting, since Cancel changes nothing.
      sound.Play(1);
      this.DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // In the shown designer code, components is never assigned, so only base.Dispose does work
      // here.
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
      this.on_rb = new System.Windows.Forms.RadioButton();
      this.off_rb = new System.Windows.Forms.RadioButton();
      this.ok_btn = new System.Windows.Forms.Button();
      this.cancel_btn = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.on_rb);
      this.groupBox1.Controls.Add(this.off_rb);
      this.groupBox1.Location = new System.Drawing.Point(12, 12);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(236, 76);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "効果音";
      // 
      // on_rb
      // 
      this.on_rb.AutoSize = true;
      this.on_rb.Location = new System.Drawing.Point(16, 22);
      this.on_rb.Name = "on_rb";
      this.on_rb.Size = new System.Drawing.Size(77, 16);
      this.on_rb.TabIndex = 0;
      this.on_rb.TabStop = true;
      this.on_rb.Text = "音を鳴らす";
      this.on_rb.UseVisualStyleBackColor = true;
      // 
      // off_rb
      // 
      this.off_rb.AutoSize = true;
      this.off_rb.Location = new System.Drawing.Point(16, 46);
      this.off_rb.Name = "off_rb";
      this.off_rb.Size = new System.Drawing.Size(101, 16);
      this.off_rb.TabIndex = 1;
      this.off_rb.Text = "音を鳴らさない";
      this.off_rb.UseVisualStyleBackColor = true;
      // 
      // ok_btn
      // 
      this.ok_btn.Location = new System.Drawing.Point(42, 100);
      this.ok_btn.Name = "ok_btn";
      this.ok_btn.Size = new System.Drawing.Size(100, 23);
      this.ok_btn.TabIndex = 1;
      this.ok_btn.Text = "ＯＫ";
      this.ok_btn.UseVisualStyleBackColor = true;
      this.ok_btn.Click += new System.EventHandler(this.ok_btn_Click);
      // 
      // cancel_btn
      // 
      this.cancel_btn.Location = new System.Drawing.Point(148, 100);
      this.cancel_btn.Name = "cancel_btn";
      this.cancel_btn.Size = new System.Drawing.Size(100, 23);
      this.cancel_btn.TabIndex = 2;
      this.cancel_btn.Text = "キャンセル";
      this.cancel_btn.UseVisualStyleBackColor = true;
      this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
      // 
      // SoundForm
      // 
      this.AcceptButton = this.ok_btn;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancel_btn;
      this.ClientSize = new System.Drawing.Size(260, 135);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.ok_btn);
      this.Controls.Add(this.cancel_btn);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SoundForm";
      this.ShowInTaskbar = false;
      this.Text = "音設定";
      this.Load += new System.EventHandler(this.SoundForm_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
