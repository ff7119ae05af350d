namespace Splitter
{
  partial class FrmMessageBox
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
      this.LblText = new System.Windows.Forms.Label();
      this.PnlButtons = new System.Windows.Forms.FlowLayoutPanel();
      this.BtnCancel = new System.Windows.Forms.Button();
      this.BtnNo = new System.Windows.Forms.Button();
      this.BtnYesToAll = new System.Windows.Forms.Button();
      this.BtnYes = new System.Windows.Forms.Button();
      this.BtnOK = new System.Windows.Forms.Button();
      this.PnlButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // LblText
      // 
      this.LblText.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LblText.Name = "LblText";
      this.LblText.Padding = new System.Windows.Forms.Padding(12);
      this.LblText.TabIndex = 0;
      this.LblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // PnlButtons
      // 
      this.PnlButtons.Controls.Add(this.BtnCancel);
      this.PnlButtons.Controls.Add(this.BtnNo);
      this.PnlButtons.Controls.Add(this.BtnYesToAll);
      this.PnlButtons.Controls.Add(this.BtnYes);
      this.PnlButtons.Controls.Add(this.BtnOK);
      this.PnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.PnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.PnlButtons.Name = "PnlButtons";
      this.PnlButtons.Padding = new System.Windows.Forms.Padding(6);
      this.PnlButtons.Size = new System.Drawing.Size(480, 44);
      this.PnlButtons.TabIndex = 1;
      // 
      // BtnCancel
      // 
      this.BtnCancel.Name = "BtnCancel";
      this.BtnCancel.Size = new System.Drawing.Size(90, 26);
      this.BtnCancel.TabIndex = 4;
      this.BtnCancel.UseVisualStyleBackColor = true;
      this.BtnCancel.Click += new System.EventHandler(this.Btn_Click);
      // 
      // BtnNo
      // 
      this.BtnNo.Name = "BtnNo";
      this.BtnNo.Size = new System.Drawing.Size(90, 26);
      this.BtnNo.TabIndex = 3;
      this.BtnNo.UseVisualStyleBackColor = true;
      this.BtnNo.Click += new System.EventHandler(this.Btn_Click);
      // 
      // BtnYesToAll
      // 
      this.BtnYesToAll.Name = "BtnYesToAll";
      this.BtnYesToAll.Size = new System.Drawing.Size(90, 26);
      this.BtnYesToAll.TabIndex = 2;
      this.BtnYesToAll.UseVisualStyleBackColor = true;
      this.BtnYesToAll.Click += new System.EventHandler(this.Btn_Click);
      // 
      // BtnYes
      // 
      this.BtnYes.Name = "BtnYes";
      this.BtnYes.Size = new System.Drawing.Size(90, 26);
      this.BtnYes.TabIndex = 1;
      this.BtnYes.UseVisualStyleBackColor = true;
      this.BtnYes.Click += new System.EventHandler(this.Btn_Click);
      // 
      // BtnOK
      // 
      this.BtnOK.Name = "BtnOK";
      this.BtnOK.Size = new System.Drawing.Size(90, 26);
      this.BtnOK.TabIndex = 0;
      this.BtnOK.UseVisualStyleBackColor = true;
      this.BtnOK.Click += new System.EventHandler(this.Btn_Click);
      // 
      // FrmMessageBox
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(480, 150);
      this.Controls.Add(this.LblText);
      this.Controls.Add(this.PnlButtons);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmMessageBox";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.PnlButtons.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label LblText;
    private System.Windows.Forms.FlowLayoutPanel PnlButtons;
    private System.Windows.Forms.Button BtnOK;
    private System.Windows.Forms.Button BtnYes;
    private System.Windows.Forms.Button BtnYesToAll;
    private System.Windows.Forms.Button BtnNo;
    private System.Windows.Forms.Button BtnCancel;
  }
}
