namespace Splitter {
    partial class FrmSplitter {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSplitter));
            this.MenuMain = new System.Windows.Forms.MenuStrip();
            this.MenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenNew = new System.Windows.Forms.ToolStripMenuItem();
            this.MenOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.MenFileLine01 = new System.Windows.Forms.ToolStripSeparator();
            this.MenSplit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenMerge = new System.Windows.Forms.ToolStripMenuItem();
            this.MenFileLine02 = new System.Windows.Forms.ToolStripSeparator();
            this.MenExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.MenClear = new System.Windows.Forms.ToolStripMenuItem();
            this.MenEditLine01 = new System.Windows.Forms.ToolStripSeparator();
            this.MenSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenInvert = new System.Windows.Forms.ToolStripMenuItem();
            this.MenView = new System.Windows.Forms.ToolStripMenuItem();
            this.MenPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.MenViewLine01 = new System.Windows.Forms.ToolStripSeparator();
            this.MenLog = new System.Windows.Forms.ToolStripMenuItem();
            this.MenEnableLog = new System.Windows.Forms.ToolStripMenuItem();
            this.MenArchiveLog = new System.Windows.Forms.ToolStripMenuItem();
            this.MenClearLog = new System.Windows.Forms.ToolStripMenuItem();
            this.MenOpenLogFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.MenViewLine02 = new System.Windows.Forms.ToolStripSeparator();
            this.MenOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.MenLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.MenHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenUsage = new System.Windows.Forms.ToolStripMenuItem();
            this.MenLicense = new System.Windows.Forms.ToolStripMenuItem();
            this.MenReadMe = new System.Windows.Forms.ToolStripMenuItem();
            this.MenCheckUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.MenInfoLine01 = new System.Windows.Forms.ToolStripSeparator();
            this.MenInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.PnlSourceFile = new System.Windows.Forms.Panel();
            this.BtnDown = new System.Windows.Forms.Button();
            this.BtnUp = new System.Windows.Forms.Button();
            this.LblSourceFile = new System.Windows.Forms.Label();
            this.PnlSources = new System.Windows.Forms.Panel();
            this.BtnPreview = new System.Windows.Forms.Button();
            this.BtnClear = new System.Windows.Forms.Button();
            this.BtnRemove = new System.Windows.Forms.Button();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.LisSource = new System.Windows.Forms.ListView();
            this.ColName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ColType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ColSize = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ColDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ColPath = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.PopSource = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PopOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.PopLine01 = new System.Windows.Forms.ToolStripSeparator();
            this.PopAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.PopRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.PopClear = new System.Windows.Forms.ToolStripMenuItem();
            this.PopLine02 = new System.Windows.Forms.ToolStripSeparator();
            this.PopProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.PnlOptions = new System.Windows.Forms.Panel();
            this.LblProgress = new System.Windows.Forms.Label();
            this.BtnStop = new System.Windows.Forms.Button();
            this.PrgProgress = new System.Windows.Forms.ProgressBar();
            this.ChkConfirmOverwrite = new System.Windows.Forms.CheckBox();
            this.ChkPrompt = new System.Windows.Forms.CheckBox();
            this.CbbSplitpartSize = new System.Windows.Forms.ComboBox();
            this.LblSplitpartSize = new System.Windows.Forms.Label();
            this.LblOptions = new System.Windows.Forms.Label();
            this.PnlDestinationFile = new System.Windows.Forms.Panel();
            this.BtnBrowse = new System.Windows.Forms.Button();
            this.EdtDestinationFile = new System.Windows.Forms.TextBox();
            this.LblDestinationFile = new System.Windows.Forms.Label();
            this.OpdFile = new System.Windows.Forms.OpenFileDialog();
            this.SvdFile = new System.Windows.Forms.SaveFileDialog();
            this.TlbMain = new System.Windows.Forms.ToolStrip();
            this.TlbOpen = new System.Windows.Forms.ToolStripButton();
            this.TlbSaveAs = new System.Windows.Forms.ToolStripButton();
            this.TlbAdd = new System.Windows.Forms.ToolStripButton();
            this.TlbDestination = new System.Windows.Forms.ToolStripButton();
            this.TlbSplit = new System.Windows.Forms.ToolStripButton();
            this.TlbMerge = new System.Windows.Forms.ToolStripButton();
            this.MenuMain.SuspendLayout();
            this.PnlSourceFile.SuspendLayout();
            this.PnlSources.SuspendLayout();
            this.PopSource.SuspendLayout();
            this.PnlOptions.SuspendLayout();
            this.PnlDestinationFile.SuspendLayout();
            this.TlbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuMain
            // 
            this.MenuMain.BackColor = System.Drawing.SystemColors.Control;
            this.MenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenFile,
            this.MenEdit,
            this.MenView,
            this.MenHelp});
            this.MenuMain.Location = new System.Drawing.Point(0, 0);
            this.MenuMain.Name = "MenuMain";
            this.MenuMain.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.MenuMain.Size = new System.Drawing.Size(690, 24);
            this.MenuMain.TabIndex = 0;
            this.MenuMain.Text = "MenuMain";
            // 
            // MenFile
            // 
            this.MenFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenNew,
            this.MenOpen,
            this.MenSaveAs,
            this.MenFileLine01,
            this.MenSplit,
            this.MenMerge,
            this.MenFileLine02,
            this.MenExit});
            this.MenFile.Name = "MenFile";
            this.MenFile.Size = new System.Drawing.Size(37, 20);
            this.MenFile.Text = "File";
            // 
            // MenNew
            // 
            this.MenNew.Name = "MenNew";
            this.MenNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.MenNew.Size = new System.Drawing.Size(161, 22);
            this.MenNew.Text = "New";
            this.MenNew.Click += new System.EventHandler(this.MenNew_Click);
            // 
            // MenOpen
            // 
            this.MenOpen.Name = "MenOpen";
            this.MenOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.MenOpen.Size = new System.Drawing.Size(161, 22);
            this.MenOpen.Text = "Open";
            this.MenOpen.Click += new System.EventHandler(this.MenOpen_Click);
            // 
            // MenSaveAs
            // 
            this.MenSaveAs.Name = "MenSaveAs";
            this.MenSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.MenSaveAs.Size = new System.Drawing.Size(161, 22);
            this.MenSaveAs.Text = "Save as...";
            this.MenSaveAs.Click += new System.EventHandler(this.MenSaveAs_Click);
            // 
            // MenFileLine01
            // 
            this.MenFileLine01.Name = "MenFileLine01";
            this.MenFileLine01.Size = new System.Drawing.Size(158, 6);
            // 
            // MenSplit
            // 
            this.MenSplit.Enabled = false;
            this.MenSplit.Name = "MenSplit";
            this.MenSplit.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.MenSplit.Size = new System.Drawing.Size(161, 22);
            this.MenSplit.Text = "Split";
            this.MenSplit.Click += new System.EventHandler(this.MenSplit_Click);
            // 
            // MenMerge
            // 
            this.MenMerge.Enabled = false;
            this.MenMerge.Name = "MenMerge";
            this.MenMerge.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.MenMerge.Size = new System.Drawing.Size(161, 22);
            this.MenMerge.Text = "Merge";
            this.MenMerge.Click += new System.EventHandler(this.MenMerge_Click);
            // 
            // MenFileLine02
            // 
            this.MenFileLine02.Name = "MenFileLine02";
            this.MenFileLine02.Size = new System.Drawing.Size(158, 6);
            // 
            // MenExit
            // 
            this.MenExit.Name = "MenExit";
            this.MenExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.MenExit.Size = new System.Drawing.Size(161, 22);
            this.MenExit.Text = "Exit";
            this.MenExit.Click += new System.EventHandler(this.MenExit_Click);
            // 
            // MenEdit
            // 
            this.MenEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenAdd,
            this.MenRemove,
            this.MenClear,
            this.MenEditLine01,
            this.MenSelectAll,
            this.MenInvert});
            this.MenEdit.Name = "MenEdit";
            this.MenEdit.Size = new System.Drawing.Size(39, 20);
            this.MenEdit.Text = "Edit";
            // 
            // MenAdd
            // 
            this.MenAdd.Name = "MenAdd";
            this.MenAdd.Size = new System.Drawing.Size(154, 22);
            this.MenAdd.Text = "Add";
            this.MenAdd.Click += new System.EventHandler(this.MenAdd_Click);
            // 
            // MenRemove
            // 
            this.MenRemove.Name = "MenRemove";
            this.MenRemove.Size = new System.Drawing.Size(154, 22);
            this.MenRemove.Text = "Remove";
            this.MenRemove.Click += new System.EventHandler(this.MenRemove_Click);
            // 
            // MenClear
            // 
            this.MenClear.Name = "MenClear";
            this.MenClear.Size = new System.Drawing.Size(154, 22);
            this.MenClear.Text = "Clear";
            this.MenClear.Click += new System.EventHandler(this.MenClear_Click);
            // 
            // MenEditLine01
            // 
            this.MenEditLine01.Name = "MenEditLine01";
            this.MenEditLine01.Size = new System.Drawing.Size(151, 6);
            // 
            // MenSelectAll
            // 
            this.MenSelectAll.Name = "MenSelectAll";
            this.MenSelectAll.Size = new System.Drawing.Size(154, 22);
            this.MenSelectAll.Text = "Select all";
            this.MenSelectAll.Click += new System.EventHandler(this.MenSelectAll_Click);
            // 
            // MenInvert
            // 
            this.MenInvert.Name = "MenInvert";
            this.MenInvert.Size = new System.Drawing.Size(154, 22);
            this.MenInvert.Text = "Invert selection";
            this.MenInvert.Click += new System.EventHandler(this.MenInvert_Click);
            // 
            // MenView
            // 
            this.MenView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenPreview,
            this.MenViewLine01,
            this.MenLog,
            this.MenEnableLog,
            this.MenArchiveLog,
            this.MenClearLog,
            this.MenOpenLogFolder,
            this.MenViewLine02,
            this.MenOptions,
            this.MenLanguage});
            this.MenView.Name = "MenView";
            this.MenView.Size = new System.Drawing.Size(44, 20);
            this.MenView.Text = "View";
            // 
            // MenPreview
            // 
            this.MenPreview.Name = "MenPreview";
            this.MenPreview.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.MenPreview.Size = new System.Drawing.Size(178, 22);
            this.MenPreview.Text = "Preview";
            this.MenPreview.Click += new System.EventHandler(this.BtnPreview_Click);
            // 
            // MenViewLine01
            // 
            this.MenViewLine01.Name = "MenViewLine01";
            this.MenViewLine01.Size = new System.Drawing.Size(175, 6);
            // 
            // MenLog
            // 
            this.MenLog.Name = "MenLog";
            this.MenLog.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.MenLog.Size = new System.Drawing.Size(178, 22);
            this.MenLog.Text = "View log file";
            this.MenLog.Click += new System.EventHandler(this.MenLog_Click);
            // 
            // MenEnableLog
            // 
            this.MenEnableLog.Name = "MenEnableLog";
            this.MenEnableLog.Size = new System.Drawing.Size(178, 22);
            this.MenEnableLog.Text = "Enable log file";
            this.MenEnableLog.Click += new System.EventHandler(this.MenEnableLog_Click);
            // 
            // MenArchiveLog
            // 
            this.MenArchiveLog.Name = "MenArchiveLog";
            this.MenArchiveLog.Size = new System.Drawing.Size(178, 22);
            this.MenArchiveLog.Text = "Archive log file";
            this.MenArchiveLog.Click += new System.EventHandler(this.MenArchiveLog_Click);
            // 
            // MenClearLog
            // 
            this.MenClearLog.Name = "MenClearLog";
            this.MenClearLog.Size = new System.Drawing.Size(178, 22);
            this.MenClearLog.Text = "Clear log file";
            this.MenClearLog.Click += new System.EventHandler(this.MenClearLog_Click);
            // 
            // MenOpenLogFolder
            // 
            this.MenOpenLogFolder.Name = "MenOpenLogFolder";
            this.MenOpenLogFolder.Size = new System.Drawing.Size(178, 22);
            this.MenOpenLogFolder.Text = "View log file folder";
            this.MenOpenLogFolder.Click += new System.EventHandler(this.MenOpenLogFolder_Click);
            // 
            // MenViewLine02
            // 
            this.MenViewLine02.Name = "MenViewLine02";
            this.MenViewLine02.Size = new System.Drawing.Size(175, 6);
            // 
            // MenOptions
            // 
            this.MenOptions.Name = "MenOptions";
            this.MenOptions.Size = new System.Drawing.Size(178, 22);
            this.MenOptions.Text = "Options";
            this.MenOptions.Click += new System.EventHandler(this.MenOptions_Click);
            // 
            // MenLanguage
            // 
            this.MenLanguage.Name = "MenLanguage";
            this.MenLanguage.Size = new System.Drawing.Size(178, 22);
            this.MenLanguage.Text = "Language";
            this.MenLanguage.Click += new System.EventHandler(this.MenLanguage_Click);
            // 
            // MenHelp
            // 
            this.MenHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenUsage,
            this.MenLicense,
            this.MenReadMe,
            this.MenCheckUpdate,
            this.MenInfoLine01,
            this.MenInfo});
            this.MenHelp.Name = "MenHelp";
            this.MenHelp.Size = new System.Drawing.Size(24, 20);
            this.MenHelp.Text = "?";
            // 
            // MenUsage
            // 
            this.MenUsage.Name = "MenUsage";
            this.MenUsage.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.MenUsage.Size = new System.Drawing.Size(165, 22);
            this.MenUsage.Text = "Help";
            this.MenUsage.Click += new System.EventHandler(this.MenUsage_Click);
            // 
            // MenLicense
            // 
            this.MenLicense.Name = "MenLicense";
            this.MenLicense.Size = new System.Drawing.Size(165, 22);
            this.MenLicense.Text = "License";
            this.MenLicense.Click += new System.EventHandler(this.MenLicense_Click);
            // 
            // MenReadMe
            // 
            this.MenReadMe.Name = "MenReadMe";
            this.MenReadMe.Size = new System.Drawing.Size(165, 22);
            this.MenReadMe.Text = "Changes";
            this.MenReadMe.Click += new System.EventHandler(this.MenReadMe_Click);
            // 
            // MenCheckUpdate
            // 
            this.MenCheckUpdate.Name = "MenCheckUpdate";
            this.MenCheckUpdate.Size = new System.Drawing.Size(165, 22);
            this.MenCheckUpdate.Text = "Check for update";
            this.MenCheckUpdate.Click += new System.EventHandler(this.MenCheckUpdate_Click);
            // 
            // MenInfoLine01
            // 
            this.MenInfoLine01.Name = "MenInfoLine01";
            this.MenInfoLine01.Size = new System.Drawing.Size(162, 6);
            // 
            // MenInfo
            // 
            this.MenInfo.Name = "MenInfo";
            this.MenInfo.Size = new System.Drawing.Size(165, 22);
            this.MenInfo.Text = "Info";
            this.MenInfo.Click += new System.EventHandler(this.MenInfo_Click);
            // 
            // PnlSourceFile
            // 
            this.PnlSourceFile.BackColor = System.Drawing.SystemColors.Control;
            this.PnlSourceFile.Controls.Add(this.BtnDown);
            this.PnlSourceFile.Controls.Add(this.BtnUp);
            this.PnlSourceFile.Controls.Add(this.LblSourceFile);
            this.PnlSourceFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSourceFile.Location = new System.Drawing.Point(0, 79);
            this.PnlSourceFile.Name = "PnlSourceFile";
            this.PnlSourceFile.Size = new System.Drawing.Size(690, 32);
            this.PnlSourceFile.TabIndex = 2;
            // 
            // BtnDown
            // 
            this.BtnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDown.BackColor = System.Drawing.SystemColors.Control;
            this.BtnDown.Location = new System.Drawing.Point(606, 2);
            this.BtnDown.Name = "BtnDown";
            this.BtnDown.Size = new System.Drawing.Size(75, 26);
            this.BtnDown.TabIndex = 2;
            this.BtnDown.Text = "Down";
            this.BtnDown.UseVisualStyleBackColor = true;
            this.BtnDown.Click += new System.EventHandler(this.BtnDown_Click);
            // 
            // BtnUp
            // 
            this.BtnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnUp.BackColor = System.Drawing.SystemColors.Control;
            this.BtnUp.Location = new System.Drawing.Point(525, 2);
            this.BtnUp.Name = "BtnUp";
            this.BtnUp.Size = new System.Drawing.Size(75, 26);
            this.BtnUp.TabIndex = 1;
            this.BtnUp.Text = "Up";
            this.BtnUp.UseVisualStyleBackColor = true;
            this.BtnUp.Click += new System.EventHandler(this.BtnUp_Click);
            // 
            // LblSourceFile
            // 
            this.LblSourceFile.AutoSize = true;
            this.LblSourceFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblSourceFile.Location = new System.Drawing.Point(9, 6);
            this.LblSourceFile.Name = "LblSourceFile";
            this.LblSourceFile.Size = new System.Drawing.Size(79, 15);
            this.LblSourceFile.TabIndex = 0;
            this.LblSourceFile.Text = "Source file(s)";
            // 
            // PnlSources
            // 
            this.PnlSources.BackColor = System.Drawing.SystemColors.Control;
            this.PnlSources.Controls.Add(this.BtnPreview);
            this.PnlSources.Controls.Add(this.BtnClear);
            this.PnlSources.Controls.Add(this.BtnRemove);
            this.PnlSources.Controls.Add(this.BtnAdd);
            this.PnlSources.Controls.Add(this.LisSource);
            this.PnlSources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlSources.Location = new System.Drawing.Point(0, 111);
            this.PnlSources.Name = "PnlSources";
            this.PnlSources.Size = new System.Drawing.Size(690, 306);
            this.PnlSources.TabIndex = 3;
            // 
            // BtnPreview
            // 
            this.BtnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPreview.BackColor = System.Drawing.SystemColors.Control;
            this.BtnPreview.Location = new System.Drawing.Point(571, 116);
            this.BtnPreview.Name = "BtnPreview";
            this.BtnPreview.Size = new System.Drawing.Size(110, 26);
            this.BtnPreview.TabIndex = 4;
            this.BtnPreview.Text = "Preview";
            this.BtnPreview.UseVisualStyleBackColor = true;
            this.BtnPreview.Click += new System.EventHandler(this.BtnPreview_Click);
            // 
            // BtnClear
            // 
            this.BtnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClear.BackColor = System.Drawing.SystemColors.Control;
            this.BtnClear.Location = new System.Drawing.Point(571, 76);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(110, 26);
            this.BtnClear.TabIndex = 3;
            this.BtnClear.Text = "Clear";
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new System.EventHandler(this.MenClear_Click);
            // 
            // BtnRemove
            // 
            this.BtnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRemove.BackColor = System.Drawing.SystemColors.Control;
            this.BtnRemove.Location = new System.Drawing.Point(571, 43);
            this.BtnRemove.Name = "BtnRemove";
            this.BtnRemove.Size = new System.Drawing.Size(110, 26);
            this.BtnRemove.TabIndex = 2;
            this.BtnRemove.Text = "Remove";
            this.BtnRemove.UseVisualStyleBackColor = true;
            this.BtnRemove.Click += new System.EventHandler(this.MenRemove_Click);
            // 
            // BtnAdd
            // 
            this.BtnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.BtnAdd.Location = new System.Drawing.Point(571, 10);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(110, 26);
            this.BtnAdd.TabIndex = 1;
            this.BtnAdd.Text = "Add";
            this.BtnAdd.UseVisualStyleBackColor = true;
            this.BtnAdd.Click += new System.EventHandler(this.MenAdd_Click);
            // 
            // LisSource
            // 
            this.LisSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LisSource.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColName,
            this.ColType,
            this.ColSize,
            this.ColDate,
            this.ColPath});
            this.LisSource.ContextMenuStrip = this.PopSource;
            this.LisSource.HideSelection = false;
            this.LisSource.Location = new System.Drawing.Point(0, 1);
            this.LisSource.Name = "LisSource";
            this.LisSource.Size = new System.Drawing.Size(562, 149);
            this.LisSource.TabIndex = 0;
            this.LisSource.UseCompatibleStateImageBehavior = false;
            this.LisSource.View = System.Windows.Forms.View.Details;
            this.LisSource.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LisSource_ColumnClick);
            this.LisSource.DoubleClick += new System.EventHandler(this.LisSource_DoubleClick);
            this.LisSource.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LisSource_KeyUp);
            this.LisSource.Resize += new System.EventHandler(this.LisSource_Resize);
            // 
            // ColName
            // 
            this.ColName.Text = "Name";
            this.ColName.Width = 200;
            // 
            // ColType
            // 
            this.ColType.Text = "Type";
            // 
            // ColSize
            // 
            this.ColSize.Text = "Size";
            this.ColSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ColSize.Width = 80;
            // 
            // ColDate
            // 
            this.ColDate.Text = "Date";
            this.ColDate.Width = 140;
            // 
            // ColPath
            // 
            this.ColPath.Text = "Path";
            this.ColPath.Width = 0;
            // 
            // PopSource
            // 
            this.PopSource.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PopOpen,
            this.PopLine01,
            this.PopAdd,
            this.PopRemove,
            this.PopClear,
            this.PopLine02,
            this.PopProperties});
            this.PopSource.Name = "PopSource";
            this.PopSource.Size = new System.Drawing.Size(128, 126);
            // 
            // PopOpen
            // 
            this.PopOpen.Name = "PopOpen";
            this.PopOpen.Size = new System.Drawing.Size(127, 22);
            this.PopOpen.Text = "Open";
            this.PopOpen.Click += new System.EventHandler(this.LisSource_DoubleClick);
            // 
            // PopLine01
            // 
            this.PopLine01.Name = "PopLine01";
            this.PopLine01.Size = new System.Drawing.Size(124, 6);
            // 
            // PopAdd
            // 
            this.PopAdd.Name = "PopAdd";
            this.PopAdd.Size = new System.Drawing.Size(127, 22);
            this.PopAdd.Text = "Add";
            this.PopAdd.Click += new System.EventHandler(this.MenAdd_Click);
            // 
            // PopRemove
            // 
            this.PopRemove.Name = "PopRemove";
            this.PopRemove.Size = new System.Drawing.Size(127, 22);
            this.PopRemove.Text = "Remove";
            this.PopRemove.Click += new System.EventHandler(this.MenRemove_Click);
            // 
            // PopClear
            // 
            this.PopClear.Name = "PopClear";
            this.PopClear.Size = new System.Drawing.Size(127, 22);
            this.PopClear.Text = "Clear";
            this.PopClear.Click += new System.EventHandler(this.MenClear_Click);
            // 
            // PopLine02
            // 
            this.PopLine02.Name = "PopLine02";
            this.PopLine02.Size = new System.Drawing.Size(124, 6);
            // 
            // PopProperties
            // 
            this.PopProperties.Name = "PopProperties";
            this.PopProperties.Size = new System.Drawing.Size(127, 22);
            this.PopProperties.Text = "Properties";
            this.PopProperties.Click += new System.EventHandler(this.PopProperties_Click);
            // 
            // PnlOptions
            // 
            this.PnlOptions.BackColor = System.Drawing.Color.White;
            this.PnlOptions.Controls.Add(this.LblProgress);
            this.PnlOptions.Controls.Add(this.BtnStop);
            this.PnlOptions.Controls.Add(this.PrgProgress);
            this.PnlOptions.Controls.Add(this.ChkConfirmOverwrite);
            this.PnlOptions.Controls.Add(this.ChkPrompt);
            this.PnlOptions.Controls.Add(this.CbbSplitpartSize);
            this.PnlOptions.Controls.Add(this.LblSplitpartSize);
            this.PnlOptions.Controls.Add(this.LblOptions);
            this.PnlOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlOptions.Location = new System.Drawing.Point(0, 325);
            this.PnlOptions.Name = "PnlOptions";
            this.PnlOptions.Size = new System.Drawing.Size(690, 92);
            this.PnlOptions.TabIndex = 4;
            // 
            // LblProgress
            // 
            this.LblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LblProgress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblProgress.Location = new System.Drawing.Point(208, 6);
            this.LblProgress.Name = "LblProgress";
            this.LblProgress.Size = new System.Drawing.Size(473, 21);
            this.LblProgress.TabIndex = 9;
            this.LblProgress.Text = "Progress...";
            this.LblProgress.Visible = false;
            // 
            // BtnStop
            // 
            this.BtnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnStop.BackColor = System.Drawing.SystemColors.Control;
            this.BtnStop.Location = new System.Drawing.Point(571, 61);
            this.BtnStop.Name = "BtnStop";
            this.BtnStop.Size = new System.Drawing.Size(110, 26);
            this.BtnStop.TabIndex = 8;
            this.BtnStop.Text = "Stop";
            this.BtnStop.UseVisualStyleBackColor = true;
            this.BtnStop.Visible = false;
            this.BtnStop.Click += new System.EventHandler(this.BtnStop_Click);
            // 
            // PrgProgress
            // 
            this.PrgProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PrgProgress.Location = new System.Drawing.Point(12, 63);
            this.PrgProgress.Name = "PrgProgress";
            this.PrgProgress.Size = new System.Drawing.Size(550, 23);
            this.PrgProgress.Step = 100;
            this.PrgProgress.TabIndex = 7;
            this.PrgProgress.Visible = false;
            // 
            // ChkConfirmOverwrite
            // 
            this.ChkConfirmOverwrite.AutoSize = true;
            this.ChkConfirmOverwrite.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkConfirmOverwrite.Location = new System.Drawing.Point(561, 32);
            this.ChkConfirmOverwrite.Name = "ChkConfirmOverwrite";
            this.ChkConfirmOverwrite.Size = new System.Drawing.Size(121, 19);
            this.ChkConfirmOverwrite.TabIndex = 6;
            this.ChkConfirmOverwrite.Text = "Confirm overwrite";
            this.ChkConfirmOverwrite.UseVisualStyleBackColor = true;
            // 
            // ChkPrompt
            // 
            this.ChkPrompt.AutoSize = true;
            this.ChkPrompt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkPrompt.Location = new System.Drawing.Point(342, 32);
            this.ChkPrompt.Name = "ChkPrompt";
            this.ChkPrompt.Size = new System.Drawing.Size(128, 19);
            this.ChkPrompt.TabIndex = 5;
            this.ChkPrompt.Text = "Prompt for next file";
            this.ChkPrompt.UseVisualStyleBackColor = true;
            // 
            // CbbSplitpartSize
            // 
            this.CbbSplitpartSize.FormattingEnabled = true;
            this.CbbSplitpartSize.Items.AddRange(new object[] {
            "100",
            "200",
            "500",
            "720",
            "1000",
            "1440",
            "2000",
            "5000",
            "10000",
            "20000",
            "50000"});
            this.CbbSplitpartSize.Location = new System.Drawing.Point(211, 30);
            this.CbbSplitpartSize.Name = "CbbSplitpartSize";
            this.CbbSplitpartSize.Size = new System.Drawing.Size(100, 23);
            this.CbbSplitpartSize.TabIndex = 4;
            this.CbbSplitpartSize.Text = "1440";
            // 
            // LblSplitpartSize
            // 
            this.LblSplitpartSize.AutoSize = true;
            this.LblSplitpartSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblSplitpartSize.Location = new System.Drawing.Point(9, 33);
            this.LblSplitpartSize.Name = "LblSplitpartSize";
            this.LblSplitpartSize.Size = new System.Drawing.Size(105, 15);
            this.LblSplitpartSize.TabIndex = 3;
            this.LblSplitpartSize.Text = "Split part size [KB]";
            // 
            // LblOptions
            // 
            this.LblOptions.AutoSize = true;
            this.LblOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblOptions.Location = new System.Drawing.Point(9, 8);
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Size = new System.Drawing.Size(49, 15);
            this.LblOptions.TabIndex = 2;
            this.LblOptions.Text = "Options";
            // 
            // PnlDestinationFile
            // 
            this.PnlDestinationFile.BackColor = System.Drawing.SystemColors.Control;
            this.PnlDestinationFile.Controls.Add(this.BtnBrowse);
            this.PnlDestinationFile.Controls.Add(this.EdtDestinationFile);
            this.PnlDestinationFile.Controls.Add(this.LblDestinationFile);
            this.PnlDestinationFile.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlDestinationFile.Location = new System.Drawing.Point(0, 263);
            this.PnlDestinationFile.Name = "PnlDestinationFile";
            this.PnlDestinationFile.Size = new System.Drawing.Size(690, 62);
            this.PnlDestinationFile.TabIndex = 5;
            // 
            // BtnBrowse
            // 
            this.BtnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnBrowse.BackColor = System.Drawing.SystemColors.Control;
            this.BtnBrowse.Location = new System.Drawing.Point(571, 27);
            this.BtnBrowse.Name = "BtnBrowse";
            this.BtnBrowse.Size = new System.Drawing.Size(110, 26);
            this.BtnBrowse.TabIndex = 5;
            this.BtnBrowse.Text = "Browse";
            this.BtnBrowse.UseVisualStyleBackColor = true;
            this.BtnBrowse.Click += new System.EventHandler(this.BtnBrowse_Click);
            // 
            // EdtDestinationFile
            // 
            this.EdtDestinationFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EdtDestinationFile.Location = new System.Drawing.Point(1, 29);
            this.EdtDestinationFile.Name = "EdtDestinationFile";
            this.EdtDestinationFile.Size = new System.Drawing.Size(561, 21);
            this.EdtDestinationFile.TabIndex = 2;
            // 
            // LblDestinationFile
            // 
            this.LblDestinationFile.AutoSize = true;
            this.LblDestinationFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblDestinationFile.Location = new System.Drawing.Point(9, 8);
            this.LblDestinationFile.Name = "LblDestinationFile";
            this.LblDestinationFile.Size = new System.Drawing.Size(88, 15);
            this.LblDestinationFile.TabIndex = 1;
            this.LblDestinationFile.Text = "Destination file";
            // 
            // OpdFile
            // 
            this.OpdFile.Multiselect = true;
            // 
            // TlbMain
            // 
            this.TlbMain.BackColor = System.Drawing.Color.Transparent;
            this.TlbMain.BackgroundImage = global::Splitter.Properties.Resources.img_paneltop_gray;
            this.TlbMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TlbMain.ImageScalingSize = new System.Drawing.Size(96, 33);
            this.TlbMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TlbOpen,
            this.TlbSaveAs,
            this.TlbAdd,
            this.TlbDestination,
            this.TlbSplit,
            this.TlbMerge});
            this.TlbMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.TlbMain.Location = new System.Drawing.Point(0, 24);
            this.TlbMain.Name = "TlbMain";
            this.TlbMain.Size = new System.Drawing.Size(690, 55);
            this.TlbMain.Stretch = true;
            this.TlbMain.TabIndex = 1;
            this.TlbMain.Text = "TlbMain";
            // 
            // TlbOpen
            // 
            this.TlbOpen.Image = global::Splitter.Properties.Resources.btn_open;
            this.TlbOpen.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.TlbOpen.Name = "TlbOpen";
            this.TlbOpen.Size = new System.Drawing.Size(100, 52);
            this.TlbOpen.Text = "Open";
            this.TlbOpen.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.TlbOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TlbOpen.Click += new System.EventHandler(this.MenOpen_Click);
            // 
            // TlbSaveAs
            // 
            this.TlbSaveAs.Image = global::Splitter.Properties.Resources.btn_save;
            this.TlbSaveAs.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.TlbSaveAs.Name = "TlbSaveAs";
            this.TlbSaveAs.Size = new System.Drawing.Size(100, 52);
            this.TlbSaveAs.Text = "Save as";
            this.TlbSaveAs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TlbSaveAs.Click += new System.EventHandler(this.MenSaveAs_Click);
            // 
            // TlbAdd
            // 
            this.TlbAdd.Image = global::Splitter.Properties.Resources.btn_add;
            this.TlbAdd.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.TlbAdd.Name = "TlbAdd";
            this.TlbAdd.Size = new System.Drawing.Size(100, 52);
            this.TlbAdd.Text = "Add";
            this.TlbAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TlbAdd.Click += new System.EventHandler(this.MenAdd_Click);
            // 
            // TlbDestination
            // 
            this.TlbDestination.Image = global::Splitter.Properties.Resources.btn_destination;
            this.TlbDestination.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.TlbDestination.Name = "TlbDestination";
            this.TlbDestination.Size = new System.Drawing.Size(100, 52);
            this.TlbDestination.Text = "Browse";
            this.TlbDestination.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TlbDestination.Click += new System.EventHandler(this.BtnBrowse_Click);
            // 
            // TlbSplit
            // 
            this.TlbSplit.Enabled = false;
            this.TlbSplit.Image = global::Splitter.Properties.Resources.btn_split;
            this.TlbSplit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.TlbSplit.Name = "TlbSplit";
            this.TlbSplit.Size = new System.Drawing.Size(100, 52);
            this.TlbSplit.Text = "Split";
            this.TlbSplit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TlbSplit.Click += new System.EventHandler(this.MenSplit_Click);
            // 
            // TlbMerge
            // 
            this.TlbMerge.Enabled = false;
            this.TlbMerge.Image = global::Splitter.Properties.Resources.btn_merge;
            this.TlbMerge.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.TlbMerge.Name = "TlbMerge";
            this.TlbMerge.Size = new System.Drawing.Size(100, 52);
            this.TlbMerge.Text = "Merge";
            this.TlbMerge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TlbMerge.Click += new System.EventHandler(this.MenMerge_Click);
            // 
            // FrmSplitter
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(690, 417);
            this.Controls.Add(this.PnlDestinationFile);
            this.Controls.Add(this.PnlOptions);
            this.Controls.Add(this.PnlSources);
            this.Controls.Add(this.PnlSourceFile);
            this.Controls.Add(this.TlbMain);
            this.Controls.Add(this.MenuMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuMain;
            this.MinimumSize = new System.Drawing.Size(660, 455);
            this.Name = "FrmSplitter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Quillon Splitter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSplitter_FormClosing);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmSplitter_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmSplitter_DragEnter);
            this.Resize += new System.EventHandler(this.FrmSplitter_Resize);
            this.MenuMain.ResumeLayout(false);
            this.MenuMain.PerformLayout();
            this.PnlSourceFile.ResumeLayout(false);
            this.PnlSourceFile.PerformLayout();
            this.PnlSources.ResumeLayout(false);
            this.PopSource.ResumeLayout(false);
            this.PnlOptions.ResumeLayout(false);
            this.PnlOptions.PerformLayout();
            this.PnlDestinationFile.ResumeLayout(false);
            this.PnlDestinationFile.PerformLayout();
            this.TlbMain.ResumeLayout(false);
            this.TlbMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MenuMain;
        private System.Windows.Forms.ToolStripMenuItem MenFile;
        private System.Windows.Forms.ToolStripMenuItem MenNew;
        private System.Windows.Forms.ToolStripMenuItem MenOpen;
        private System.Windows.Forms.ToolStripMenuItem MenSaveAs;
        private System.Windows.Forms.ToolStripSeparator MenFileLine01;
        private System.Windows.Forms.ToolStripMenuItem MenSplit;
        private System.Windows.Forms.ToolStripMenuItem MenMerge;
        private System.Windows.Forms.ToolStripSeparator MenFileLine02;
        private System.Windows.Forms.ToolStripMenuItem MenExit;
        private System.Windows.Forms.ToolStripMenuItem MenEdit;
        private System.Windows.Forms.ToolStripMenuItem MenAdd;
        private System.Windows.Forms.ToolStripMenuItem MenRemove;
        private System.Windows.Forms.ToolStripMenuItem MenClear;
        private System.Windows.Forms.ToolStripSeparator MenEditLine01;
        private System.Windows.Forms.ToolStripMenuItem MenSelectAll;
        private System.Windows.Forms.ToolStripMenuItem MenInvert;
        private System.Windows.Forms.ToolStripMenuItem MenView;
        private System.Windows.Forms.ToolStripMenuItem MenLanguage;
        private System.Windows.Forms.ToolStripMenuItem MenHelp;
        private System.Windows.Forms.ToolStripMenuItem MenUsage;
        private System.Windows.Forms.ToolStripMenuItem MenLicense;
        private System.Windows.Forms.ToolStripMenuItem MenReadMe;
        private System.Windows.Forms.ToolStripMenuItem MenCheckUpdate;
        private System.Windows.Forms.ToolStripSeparator MenInfoLine01;
        private System.Windows.Forms.ToolStripMenuItem MenInfo;
        private System.Windows.Forms.ToolStrip TlbMain;
        private System.Windows.Forms.ToolStripButton TlbOpen;
        private System.Windows.Forms.ToolStripButton TlbSaveAs;
        private System.Windows.Forms.ToolStripButton TlbSplit;
        private System.Windows.Forms.ToolStripButton TlbMerge;
        private System.Windows.Forms.Panel PnlSourceFile;
        private System.Windows.Forms.Label LblSourceFile;
        private System.Windows.Forms.Button BtnDown;
        private System.Windows.Forms.Button BtnUp;
        private System.Windows.Forms.Panel PnlSources;
        private System.Windows.Forms.ListView LisSource;
        private System.Windows.Forms.Panel PnlOptions;
        private System.Windows.Forms.Panel PnlDestinationFile;
        private System.Windows.Forms.ColumnHeader ColName;
        private System.Windows.Forms.ColumnHeader ColSize;
        private System.Windows.Forms.ColumnHeader ColType;
        private System.Windows.Forms.ColumnHeader ColDate;
        private System.Windows.Forms.Button BtnPreview;
        private System.Windows.Forms.Button BtnClear;
        private System.Windows.Forms.Button BtnRemove;
        private System.Windows.Forms.Button BtnAdd;
        private System.Windows.Forms.Button BtnBrowse;
        private System.Windows.Forms.TextBox EdtDestinationFile;
        private System.Windows.Forms.Label LblDestinationFile;
        private System.Windows.Forms.ComboBox CbbSplitpartSize;
        private System.Windows.Forms.Label LblSplitpartSize;
        private System.Windows.Forms.Label LblOptions;
        private System.Windows.Forms.CheckBox ChkConfirmOverwrite;
        private System.Windows.Forms.CheckBox ChkPrompt;
        private System.Windows.Forms.Button BtnStop;
        private System.Windows.Forms.ProgressBar PrgProgress;
        private System.Windows.Forms.OpenFileDialog OpdFile;
        private System.Windows.Forms.SaveFileDialog SvdFile;
        private System.Windows.Forms.ColumnHeader ColPath;
        private System.Windows.Forms.Label LblProgress;
        private System.Windows.Forms.ToolStripMenuItem MenPreview;
        private System.Windows.Forms.ToolStripButton TlbAdd;
        private System.Windows.Forms.ToolStripButton TlbDestination;
        private System.Windows.Forms.ToolStripSeparator MenViewLine01;
        private System.Windows.Forms.ToolStripMenuItem MenOptions;
        private System.Windows.Forms.ContextMenuStrip PopSource;
        private System.Windows.Forms.ToolStripMenuItem PopOpen;
        private System.Windows.Forms.ToolStripMenuItem PopRemove;
        private System.Windows.Forms.ToolStripMenuItem PopProperties;
        private System.Windows.Forms.ToolStripSeparator PopLine01;
        private System.Windows.Forms.ToolStripMenuItem PopAdd;
        private System.Windows.Forms.ToolStripMenuItem PopClear;
        private System.Windows.Forms.ToolStripSeparator PopLine02;
        private System.Windows.Forms.ToolStripMenuItem MenLog;
        private System.Windows.Forms.ToolStripMenuItem MenEnableLog;
        private System.Windows.Forms.ToolStripMenuItem MenArchiveLog;
        private System.Windows.Forms.ToolStripMenuItem MenClearLog;
        private System.Windows.Forms.ToolStripMenuItem MenOpenLogFolder;
        private System.Windows.Forms.ToolStripSeparator MenViewLine02;

    }
}
