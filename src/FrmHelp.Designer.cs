namespace Splitter
{
  partial class FrmHelp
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
      this.EdtHelp = new System.Windows.Forms.TextBox();
      this.BtnOK = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // EdtHelp
      // 
      this.EdtHelp.Location = new System.Drawing.Point(12, 12);
      this.EdtHelp.Multiline = true;
      this.EdtHelp.Name = "EdtHelp";
      this.EdtHelp.ReadOnly = true;
      this.EdtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.EdtHelp.Size = new System.Drawing.Size(500, 260);
      this.EdtHelp.TabIndex = 1;
      // 
      // BtnOK
      // 
      this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.BtnOK.Location = new System.Drawing.Point(207, 282);
      this.BtnOK.Name = "BtnOK";
      this.BtnOK.Size = new System.Drawing.Size(110, 26);
      this.BtnOK.TabIndex = 0;
      this.BtnOK.UseVisualStyleBackColor = true;
      // 
      // FrmHelp
      // 
      this.AcceptButton = this.BtnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(524, 320);
      this.Controls.Add(this.BtnOK);
      this.Controls.Add(this.EdtHelp);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmHelp";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TextBox EdtHelp;
    private System.Windows.Forms.Button BtnOK;
  }
}
