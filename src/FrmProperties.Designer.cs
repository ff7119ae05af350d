namespace Splitter
{
  partial class FrmProperties
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.PnlBackground = new System.Windows.Forms.Panel();
      this.EdtHash = new System.Windows.Forms.TextBox();
      this.CbbHash = new System.Windows.Forms.ComboBox();
      this.BtnCopy = new System.Windows.Forms.Button();
      this.EdtDate = new System.Windows.Forms.TextBox();
      this.LblDate = new System.Windows.Forms.Label();
      this.EdtSize = new System.Windows.Forms.TextBox();
      this.LblSize = new System.Windows.Forms.Label();
      this.EdtType = new System.Windows.Forms.TextBox();
      this.LblType = new System.Windows.Forms.Label();
      this.EdtPath = new System.Windows.Forms.TextBox();
      this.LblPath = new System.Windows.Forms.Label();
      this.EdtFileName = new System.Windows.Forms.TextBox();
      this.LblFileName = new System.Windows.Forms.Label();
      this.BtnOK = new System.Windows.Forms.Button();
      this.PnlBackground.SuspendLayout();
      this.SuspendLayout();
      // 
      // PnlBackground
      // 
      this.PnlBackground.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.PnlBackground.BackColor = System.Drawing.Color.White;
      this.PnlBackground.Controls.Add(this.EdtHash);
      this.PnlBackground.Controls.Add(this.CbbHash);
      this.PnlBackground.Controls.Add(this.BtnCopy);
      this.PnlBackground.Controls.Add(this.EdtDate);
      this.PnlBackground.Controls.Add(this.LblDate);
      this.PnlBackground.Controls.Add(this.EdtSize);
      this.PnlBackground.Controls.Add(this.LblSize);
      this.PnlBackground.Controls.Add(this.EdtType);
      this.PnlBackground.Controls.Add(this.LblType);
      this.PnlBackground.Controls.Add(this.EdtPath);
      this.PnlBackground.Controls.Add(this.LblPath);
      this.PnlBackground.Controls.Add(this.EdtFileName);
      this.PnlBackground.Controls.Add(this.LblFileName);
      this.PnlBackground.Location = new System.Drawing.Point(1, 1);
      this.PnlBackground.Name = "PnlBackground";
      this.PnlBackground.Size = new System.Drawing.Size(653, 222);
      this.PnlBackground.TabIndex = 1;
      // 
      // EdtHash
      // 
      this.EdtHash.Location = new System.Drawing.Point(192, 186);
      this.EdtHash.Name = "EdtHash";
      this.EdtHash.Size = new System.Drawing.Size(448, 21);
      this.EdtHash.TabIndex = 12;
      // 
      // CbbHash
      // 
      this.CbbHash.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CbbHash.FormattingEnabled = true;
      this.CbbHash.Items.AddRange(new object[] {
            "-",
            "MD5",
            "SHA-1",
            "SHA-2 (256)",
            "SHA-2 (384)",
            "SHA-2 (512)"});
      this.CbbHash.Location = new System.Drawing.Point(17, 186);
      this.CbbHash.Name = "CbbHash";
      this.CbbHash.Size = new System.Drawing.Size(121, 23);
      this.CbbHash.TabIndex = 11;
      this.CbbHash.SelectedIndexChanged += new System.EventHandler(this.CbbHash_SelectedIndexChanged);
      // 
      // BtnCopy
      // 
      this.BtnCopy.Location = new System.Drawing.Point(530, 150);
      this.BtnCopy.Name = "BtnCopy";
      this.BtnCopy.Size = new System.Drawing.Size(110, 26);
      this.BtnCopy.TabIndex = 10;
      this.BtnCopy.Text = "Copy";
      this.BtnCopy.UseVisualStyleBackColor = true;
      this.BtnCopy.Click += new System.EventHandler(this.BtnCopy_Click);
      // 
      // EdtDate
      // 
      this.EdtDate.Location = new System.Drawing.Point(192, 152);
      this.EdtDate.Name = "EdtDate";
      this.EdtDate.Size = new System.Drawing.Size(212, 21);
      this.EdtDate.TabIndex = 9;
      // 
      // LblDate
      // 
      this.LblDate.AutoSize = true;
      this.LblDate.Location = new System.Drawing.Point(14, 155);
      this.LblDate.Name = "LblDate";
      this.LblDate.Size = new System.Drawing.Size(33, 15);
      this.LblDate.TabIndex = 8;
      this.LblDate.Text = "Date";
      // 
      // EdtSize
      // 
      this.EdtSize.Location = new System.Drawing.Point(192, 116);
      this.EdtSize.Name = "EdtSize";
      this.EdtSize.Size = new System.Drawing.Size(212, 21);
      this.EdtSize.TabIndex = 7;
      // 
      // LblSize
      // 
      this.LblSize.AutoSize = true;
      this.LblSize.Location = new System.Drawing.Point(14, 119);
      this.LblSize.Name = "LblSize";
      this.LblSize.Size = new System.Drawing.Size(31, 15);
      this.LblSize.TabIndex = 6;
      this.LblSize.Text = "Size";
      // 
      // EdtType
      // 
      this.EdtType.Location = new System.Drawing.Point(192, 81);
      this.EdtType.Name = "EdtType";
      this.EdtType.Size = new System.Drawing.Size(111, 21);
      this.EdtType.TabIndex = 5;
      // 
      // LblType
      // 
      this.LblType.AutoSize = true;
      this.LblType.Location = new System.Drawing.Point(14, 84);
      this.LblType.Name = "LblType";
      this.LblType.Size = new System.Drawing.Size(33, 15);
      this.LblType.TabIndex = 4;
      this.LblType.Text = "Type";
      // 
      // EdtPath
      // 
      this.EdtPath.Location = new System.Drawing.Point(192, 47);
      this.EdtPath.Name = "EdtPath";
      this.EdtPath.Size = new System.Drawing.Size(448, 21);
      this.EdtPath.TabIndex = 3;
      // 
      // LblPath
      // 
      this.LblPath.AutoSize = true;
      this.LblPath.Location = new System.Drawing.Point(14, 50);
      this.LblPath.Name = "LblPath";
      this.LblPath.Size = new System.Drawing.Size(32, 15);
      this.LblPath.TabIndex = 2;
      this.LblPath.Text = "Path";
      // 
      // EdtFileName
      // 
      this.EdtFileName.Location = new System.Drawing.Point(192, 14);
      this.EdtFileName.Name = "EdtFileName";
      this.EdtFileName.Size = new System.Drawing.Size(315, 21);
      this.EdtFileName.TabIndex = 1;
      // 
      // LblFileName
      // 
      this.LblFileName.AutoSize = true;
      this.LblFileName.Location = new System.Drawing.Point(14, 17);
      this.LblFileName.Name = "LblFileName";
      this.LblFileName.Size = new System.Drawing.Size(59, 15);
      this.LblFileName.TabIndex = 0;
      this.LblFileName.Text = "Filename";
      // 
      // BtnOK
      // 
      this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.BtnOK.Location = new System.Drawing.Point(271, 228);
      this.BtnOK.Name = "BtnOK";
      this.BtnOK.Size = new System.Drawing.Size(110, 26);
      this.BtnOK.TabIndex = 0;
      this.BtnOK.Text = "OK";
      this.BtnOK.UseVisualStyleBackColor = true;
      // 
      // FrmProperties
      // 
      this.AcceptButton = this.BtnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(653, 260);
      this.Controls.Add(this.BtnOK);
      this.Controls.Add(this.PnlBackground);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmProperties";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Properties";
      this.PnlBackground.ResumeLayout(false);
      this.PnlBackground.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel PnlBackground;
    private System.Windows.Forms.Button BtnOK;
    private System.Windows.Forms.Label LblFileName;
    private System.Windows.Forms.TextBox EdtFileName;
    private System.Windows.Forms.TextBox EdtSize;
    private System.Windows.Forms.Label LblSize;
    private System.Windows.Forms.TextBox EdtType;
    private System.Windows.Forms.Label LblType;
    private System.Windows.Forms.TextBox EdtPath;
    private System.Windows.Forms.Label LblPath;
    private System.Windows.Forms.TextBox EdtDate;
    private System.Windows.Forms.Label LblDate;
    private System.Windows.Forms.Button BtnCopy;
    private System.Windows.Forms.TextBox EdtHash;
    private System.Windows.Forms.ComboBox CbbHash;
  }
}
