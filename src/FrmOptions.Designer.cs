namespace Splitter
{
  partial class FrmOptions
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
      this.LblFont = new System.Windows.Forms.Label();
      this.CbbFont = new System.Windows.Forms.ComboBox();
      this.BtnFont = new System.Windows.Forms.Button();
      this.LblBackColor = new System.Windows.Forms.Label();
      this.BtnBackColor = new System.Windows.Forms.Button();
      this.LblButtonPanelColor = new System.Windows.Forms.Label();
      this.BtnButtonPanelColor = new System.Windows.Forms.Button();
      this.LblSplitPrefix = new System.Windows.Forms.Label();
      this.EdtSplitPrefix = new System.Windows.Forms.TextBox();
      this.LblSplitSuffix = new System.Windows.Forms.Label();
      this.EdtSplitSuffix = new System.Windows.Forms.TextBox();
      this.LblMergePrefix = new System.Windows.Forms.Label();
      this.EdtMergePrefix = new System.Windows.Forms.TextBox();
      this.LblMergeSuffix = new System.Windows.Forms.Label();
      this.EdtMergeSuffix = new System.Windows.Forms.TextBox();
      this.LblFileBlockSize = new System.Windows.Forms.Label();
      this.EdtFileBlockSize = new System.Windows.Forms.TextBox();
      this.ChkSuggestDestName = new System.Windows.Forms.CheckBox();
      this.ChkShowInformation = new System.Windows.Forms.CheckBox();
      this.ChkFileSortOrderRemember = new System.Windows.Forms.CheckBox();
      this.BtnOK = new System.Windows.Forms.Button();
      this.BtnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // LblFont
      // 
      this.LblFont.AutoSize = true;
      this.LblFont.Location = new System.Drawing.Point(12, 17);
      this.LblFont.Name = "LblFont";
      this.LblFont.Size = new System.Drawing.Size(150, 15);
      this.LblFont.TabIndex = 0;
      // 
      // CbbFont
      // 
      this.CbbFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CbbFont.Items.AddRange(new object[] {
            "Built-in font",
            "System font",
            "Custom font"});
      this.CbbFont.Location = new System.Drawing.Point(170, 14);
      this.CbbFont.Name = "CbbFont";
      this.CbbFont.Size = new System.Drawing.Size(150, 23);
      this.CbbFont.TabIndex = 1;
      this.CbbFont.SelectedIndexChanged += new System.EventHandler(this.CbbFont_SelectedIndexChanged);
      // 
      // BtnFont
      // 
      this.BtnFont.Location = new System.Drawing.Point(330, 13);
      this.BtnFont.Name = "BtnFont";
      this.BtnFont.Size = new System.Drawing.Size(110, 26);
      this.BtnFont.TabIndex = 2;
      this.BtnFont.UseVisualStyleBackColor = true;
      this.BtnFont.Click += new System.EventHandler(this.BtnFont_Click);
      // 
      // LblBackColor
      // 
      this.LblBackColor.AutoSize = true;
      this.LblBackColor.Location = new System.Drawing.Point(12, 47);
      this.LblBackColor.Name = "LblBackColor";
      this.LblBackColor.Size = new System.Drawing.Size(150, 15);
      this.LblBackColor.TabIndex = 3;
      // 
      // BtnBackColor
      // 
      this.BtnBackColor.Location = new System.Drawing.Point(170, 43);
      this.BtnBackColor.Name = "BtnBackColor";
      this.BtnBackColor.Size = new System.Drawing.Size(60, 26);
      this.BtnBackColor.TabIndex = 4;
      this.BtnBackColor.Click += new System.EventHandler(this.BtnColor_Click);
      // 
      // LblButtonPanelColor
      // 
      this.LblButtonPanelColor.AutoSize = true;
      this.LblButtonPanelColor.Location = new System.Drawing.Point(12, 77);
      this.LblButtonPanelColor.Name = "LblButtonPanelColor";
      this.LblButtonPanelColor.Size = new System.Drawing.Size(150, 15);
      this.LblButtonPanelColor.TabIndex = 5;
      // 
      // BtnButtonPanelColor
      // 
      this.BtnButtonPanelColor.Location = new System.Drawing.Point(170, 73);
      this.BtnButtonPanelColor.Name = "BtnButtonPanelColor";
      this.BtnButtonPanelColor.Size = new System.Drawing.Size(60, 26);
      this.BtnButtonPanelColor.TabIndex = 6;
      this.BtnButtonPanelColor.Click += new System.EventHandler(this.BtnColor_Click);
      // 
      // LblSplitPrefix
      // 
      this.LblSplitPrefix.AutoSize = true;
      this.LblSplitPrefix.Location = new System.Drawing.Point(12, 107);
      this.LblSplitPrefix.Name = "LblSplitPrefix";
      this.LblSplitPrefix.Size = new System.Drawing.Size(150, 15);
      this.LblSplitPrefix.TabIndex = 7;
      // 
      // EdtSplitPrefix
      // 
      this.EdtSplitPrefix.Location = new System.Drawing.Point(170, 104);
      this.EdtSplitPrefix.Name = "EdtSplitPrefix";
      this.EdtSplitPrefix.Size = new System.Drawing.Size(150, 21);
      this.EdtSplitPrefix.TabIndex = 8;
      // 
      // LblSplitSuffix
      // 
      this.LblSplitSuffix.AutoSize = true;
      this.LblSplitSuffix.Location = new System.Drawing.Point(12, 137);
      this.LblSplitSuffix.Name = "LblSplitSuffix";
      this.LblSplitSuffix.Size = new System.Drawing.Size(150, 15);
      this.LblSplitSuffix.TabIndex = 9;
      // 
      // EdtSplitSuffix
      // 
      this.EdtSplitSuffix.Location = new System.Drawing.Point(170, 134);
      this.EdtSplitSuffix.Name = "EdtSplitSuffix";
      this.EdtSplitSuffix.Size = new System.Drawing.Size(150, 21);
      this.EdtSplitSuffix.TabIndex = 10;
      // 
      // LblMergePrefix
      // 
      this.LblMergePrefix.AutoSize = true;
      this.LblMergePrefix.Location = new System.Drawing.Point(12, 167);
      this.LblMergePrefix.Name = "LblMergePrefix";
      this.LblMergePrefix.Size = new System.Drawing.Size(150, 15);
      this.LblMergePrefix.TabIndex = 11;
      // 
      // EdtMergePrefix
      // 
      this.EdtMergePrefix.Location = new System.Drawing.Point(170, 164);
      this.EdtMergePrefix.Name = "EdtMergePrefix";
      this.EdtMergePrefix.Size = new System.Drawing.Size(150, 21);
      this.EdtMergePrefix.TabIndex = 12;
      // 
      // LblMergeSuffix
      // 
      this.LblMergeSuffix.AutoSize = true;
      this.LblMergeSuffix.Location = new System.Drawing.Point(12, 197);
      this.LblMergeSuffix.Name = "LblMergeSuffix";
      this.LblMergeSuffix.Size = new System.Drawing.Size(150, 15);
      this.LblMergeSuffix.TabIndex = 13;
      // 
      // EdtMergeSuffix
      // 
      this.EdtMergeSuffix.Location = new System.Drawing.Point(170, 194);
      this.EdtMergeSuffix.Name = "EdtMergeSuffix";
      this.EdtMergeSuffix.Size = new System.Drawing.Size(150, 21);
      this.EdtMergeSuffix.TabIndex = 14;
      // 
      // LblFileBlockSize
      // 
      this.LblFileBlockSize.AutoSize = true;
      this.LblFileBlockSize.Location = new System.Drawing.Point(12, 227);
      this.LblFileBlockSize.Name = "LblFileBlockSize";
      this.LblFileBlockSize.Size = new System.Drawing.Size(150, 15);
      this.LblFileBlockSize.TabIndex = 15;
      // 
      // EdtFileBlockSize
      // 
      this.EdtFileBlockSize.Location = new System.Drawing.Point(170, 224);
      this.EdtFileBlockSize.Name = "EdtFileBlockSize";
      this.EdtFileBlockSize.Size = new System.Drawing.Size(150, 21);
      this.EdtFileBlockSize.TabIndex = 16;
      // 
      // ChkSuggestDestName
      // 
      this.ChkSuggestDestName.AutoSize = true;
      this.ChkSuggestDestName.Location = new System.Drawing.Point(12, 254);
      this.ChkSuggestDestName.Name = "ChkSuggestDestName";
      this.ChkSuggestDestName.Size = new System.Drawing.Size(400, 19);
      this.ChkSuggestDestName.TabIndex = 17;
      this.ChkSuggestDestName.UseVisualStyleBackColor = true;
      // 
      // ChkShowInformation
      // 
      this.ChkShowInformation.AutoSize = true;
      this.ChkShowInformation.Location = new System.Drawing.Point(12, 280);
      this.ChkShowInformation.Name = "ChkShowInformation";
      this.ChkShowInformation.Size = new System.Drawing.Size(400, 19);
      this.ChkShowInformation.TabIndex = 18;
      this.ChkShowInformation.UseVisualStyleBackColor = true;
      // 
      // ChkFileSortOrderRemember
      // 
      this.ChkFileSortOrderRemember.AutoSize = true;
      this.ChkFileSortOrderRemember.Location = new System.Drawing.Point(12, 306);
      this.ChkFileSortOrderRemember.Name = "ChkFileSortOrderRemember";
      this.ChkFileSortOrderRemember.Size = new System.Drawing.Size(400, 19);
      this.ChkFileSortOrderRemember.TabIndex = 19;
      this.ChkFileSortOrderRemember.UseVisualStyleBackColor = true;
      // 
      // BtnOK
      // 
      this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.BtnOK.Location = new System.Drawing.Point(100, 342);
      this.BtnOK.Name = "BtnOK";
      this.BtnOK.Size = new System.Drawing.Size(110, 26);
      this.BtnOK.TabIndex = 20;
      this.BtnOK.UseVisualStyleBackColor = true;
      // 
      // BtnCancel
      // 
      this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.BtnCancel.Location = new System.Drawing.Point(250, 342);
      this.BtnCancel.Name = "BtnCancel";
      this.BtnCancel.Size = new System.Drawing.Size(110, 26);
      this.BtnCancel.TabIndex = 21;
      this.BtnCancel.UseVisualStyleBackColor = true;
      // 
      // FrmOptions
      // 
      this.AcceptButton = this.BtnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.BtnCancel;
      this.ClientSize = new System.Drawing.Size(460, 380);
      this.Controls.Add(this.BtnCancel);
      this.Controls.Add(this.BtnOK);
      this.Controls.Add(this.ChkFileSortOrderRemember);
      this.Controls.Add(this.ChkShowInformation);
      this.Controls.Add(this.ChkSuggestDestName);
      this.Controls.Add(this.EdtFileBlockSize);
      this.Controls.Add(this.LblFileBlockSize);
      this.Controls.Add(this.EdtMergeSuffix);
      this.Controls.Add(this.LblMergeSuffix);
      this.Controls.Add(this.EdtMergePrefix);
      this.Controls.Add(this.LblMergePrefix);
      this.Controls.Add(this.EdtSplitSuffix);
      this.Controls.Add(this.LblSplitSuffix);
      this.Controls.Add(this.EdtSplitPrefix);
      this.Controls.Add(this.LblSplitPrefix);
      this.Controls.Add(this.BtnButtonPanelColor);
      this.Controls.Add(this.LblButtonPanelColor);
      this.Controls.Add(this.BtnBackColor);
      this.Controls.Add(this.LblBackColor);
      this.Controls.Add(this.BtnFont);
      this.Controls.Add(this.CbbFont);
      this.Controls.Add(this.LblFont);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmOptions";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label LblFont;
    private System.Windows.Forms.ComboBox CbbFont;
    private System.Windows.Forms.Button BtnFont;
    private System.Windows.Forms.Label LblBackColor;
    private System.Windows.Forms.Button BtnBackColor;
    private System.Windows.Forms.Label LblButtonPanelColor;
    private System.Windows.Forms.Button BtnButtonPanelColor;
    private System.Windows.Forms.Label LblSplitPrefix;
    private System.Windows.Forms.TextBox EdtSplitPrefix;
    private System.Windows.Forms.Label LblSplitSuffix;
    private System.Windows.Forms.TextBox EdtSplitSuffix;
    private System.Windows.Forms.Label LblMergePrefix;
    private System.Windows.Forms.TextBox EdtMergePrefix;
    private System.Windows.Forms.Label LblMergeSuffix;
    private System.Windows.Forms.TextBox EdtMergeSuffix;
    private System.Windows.Forms.Label LblFileBlockSize;
    private System.Windows.Forms.TextBox EdtFileBlockSize;
    private System.Windows.Forms.CheckBox ChkSuggestDestName;
    private System.Windows.Forms.CheckBox ChkShowInformation;
    private System.Windows.Forms.CheckBox ChkFileSortOrderRemember;
    private System.Windows.Forms.Button BtnOK;
    private System.Windows.Forms.Button BtnCancel;
  }
}
