namespace Splitter
{
  partial class FrmInfo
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
      this.LblName = new System.Windows.Forms.Label();
      this.LblVersion = new System.Windows.Forms.Label();
      this.BtnOK = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // LblName
      // 
      this.LblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LblName.Location = new System.Drawing.Point(12, 16);
      this.LblName.Name = "LblName";
      this.LblName.Size = new System.Drawing.Size(300, 24);
      this.LblName.TabIndex = 1;
      this.LblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // LblVersion
      // 
      this.LblVersion.Location = new System.Drawing.Point(12, 48);
      this.LblVersion.Name = "LblVersion";
      this.LblVersion.Size = new System.Drawing.Size(300, 20);
      this.LblVersion.TabIndex = 2;
      this.LblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // BtnOK
      // 
      this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.BtnOK.Location = new System.Drawing.Point(107, 84);
      this.BtnOK.Name = "BtnOK";
      this.BtnOK.Size = new System.Drawing.Size(110, 26);
      this.BtnOK.TabIndex = 0;
      this.BtnOK.UseVisualStyleBackColor = true;
      // 
      // FrmInfo
      // 
      this.AcceptButton = this.BtnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(324, 122);
      this.Controls.Add(this.BtnOK);
      this.Controls.Add(this.LblVersion);
      this.Controls.Add(this.LblName);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmInfo";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label LblName;
    private System.Windows.Forms.Label LblVersion;
    private System.Windows.Forms.Button BtnOK;
  }
}
