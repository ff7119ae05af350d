namespace Splitter
{
  partial class FrmPreview
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.EdtPreview = new System.Windows.Forms.TextBox();
      this.BtnOK = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // EdtPreview
      // 
      this.EdtPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.EdtPreview.Location = new System.Drawing.Point(12, 12);
      this.EdtPreview.Multiline = true;
      this.EdtPreview.Name = "EdtPreview";
      this.EdtPreview.ReadOnly = true;
      this.EdtPreview.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.EdtPreview.Size = new System.Drawing.Size(560, 300);
      this.EdtPreview.TabIndex = 1;
      this.EdtPreview.WordWrap = false;
      // 
      // BtnOK
      // 
      this.BtnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.BtnOK.Location = new System.Drawing.Point(237, 322);
      this.BtnOK.Name = "BtnOK";
      this.BtnOK.Size = new System.Drawing.Size(110, 26);
      this.BtnOK.TabIndex = 0;
      this.BtnOK.UseVisualStyleBackColor = true;
      // 
      // FrmPreview
      // 
      this.AcceptButton = this.BtnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(584, 360);
      this.Controls.Add(this.BtnOK);
      this.Controls.Add(this.EdtPreview);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MinimizeBox = false;
      this.Name = "FrmPreview";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Load += new System.EventHandler(this.FrmPreview_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TextBox EdtPreview;
    private System.Windows.Forms.Button BtnOK;
  }
}
