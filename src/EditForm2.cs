/*
 * Modal editor for a long text. SetData loads the text and a length limit, OK copies the box into
 * text_data and closes, and Cancel, Esc or closing the window leave text_data as it was passed in.
 */
using System;
using System.Windows.Forms;

namespace WebBrowser
{
  /// <summary>
  /// 長い文章の編集画面。SetData で受け取った文章を編集し、OK で text_data に入れる。
  /// キャンセル・閉じるでは受け取った文章のまま。
  /// </summary>
  public class EditForm2 : System.Windows.Forms.Form
  {
    /// <summary>
    /// Read by the caller after the dialog closes. It equals SetData's text unless OK was pressed.
    /// </summary>
    public string text_data = "";

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;

    public EditForm2()
    {
      InitializeComponent();
    }

    public void SetData(string text, int maxLength)
    {
      text_data = text;
      // MaxLength limits typing only: text assigned in code is not cut, and 0 lifts the limit.
      textBox1.MaxLength = maxLength;
      textBox1.Text = text;
      // Puts the caret at the start with nothing selected, so a long text opens at its top.
      textBox1.SelectionStart = 0;
      textBox1.SelectionLength = 0;
    }

    private void okButton_Click(object sender, EventArgs e)
    {
      // The result reaches the caller only through text_data; DialogResult is not set here.
      text_data = textBox1.Text;
      Close();
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
      Close();
    }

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
    private void InitializeComponent()
    {
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.okButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // textBox1
      // 
      this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBox1.Location = new System.Drawing.Point(12, 12);
      this.textBox1.Multiline = true;
      this.textBox1.AcceptsReturn = true;
      this.textBox1.Name = "textBox1";
      this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.textBox1.Size = new System.Drawing.Size(600, 400);
      this.textBox1.TabIndex = 0;
      // 
      // okButton
      // 
      this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.okButton.Location = new System.Drawing.Point(456, 424);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 1;
      this.okButton.Text = "OK";
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // cancelButton
      // 
      this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Location = new System.Drawing.Point(537, 424);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(75, 23);
      this.cancelButton.TabIndex = 2;
      this.cancelButton.Text = "キャンセル";
      this.cancelButton.UseVisualStyleBackColor = true;
      this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
      // 
      // EditForm2
      // 
      this.CancelButton = this.cancelButton;
      this.ClientSize = new System.Drawing.Size(624, 459);
      this.Controls.Add(this.textBox1);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.cancelButton);
      this.Name = "EditForm2";
      this.Text = "編集";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
