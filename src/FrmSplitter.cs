/*
 * Drives a file split and merge window. The source list LisSource holds one row per file, with the
 * full path in the last sub-item, and that path is what split, merge, job-file saving and the
 * properties dialog read. One source enables Split; two or more enable Merge. The constructor
 * loads settings into the shared m_tOptions object through DialogInit, and FrmSplitter_FormClosing
 * writes them back. Split and merge run on the UI thread as a loop of ClassSplit step calls, with
 * Application.DoEvents in each pass so that the Stop button can set m_bTerminate. SetLanguage
 * fills every control text and the message strings used by the other handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Splitter {
    public partial class FrmSplitter : Form {
        #region Variables Declaration
        /// <summary>
        /// Settings, paths and the log file object. They are shared with every dialog this form
        /// opens, and FrmLanguage and FrmOptions receive them by ref.
        /// </summary>
        public ClassOptions     m_tOptions;
        /// <summary>
        /// Entries of the current language file. SetLanguage reloads them, and the dialogs receive
        /// this object for their own texts.
        /// </summary>
        public ClassInit        m_tLanguage;

        // language file strings
        public String           m_sMFilterAll;
        /// <summary>
        /// File dialog filter for the job files that LoadSplitterFile and SaveSplitterFile handle,
        /// in the "description|pattern" form.
        /// </summary>
        public String           m_sMFilterSplitterFiles;
        /// <summary>
        /// Prompt text shown before the next part or source. It is always followed by ": " and a
        /// file name.
        /// </summary>
        public String           m_sMPromptFile;
        /// <summary>
        /// Overwrite prompt prefix. The path is appended with nothing in between, which is why the
        /// built-in default ends with a space.
        /// </summary>
        public String           m_sMFileExists;
        /// <summary>
        /// Result texts used both in message boxes and in the "=&gt; [...]" result lines of the
        /// log.
        /// </summary>
        public String           m_sMSplitFailed;
        public String           m_sMSplitDone;
        public String           m_sMMergeFailed;
        public String           m_sMMergeDone;
        public String           m_sMSureToDeleteLog;

        /// <summary>
        /// Set only by BtnStop_Click. The split and merge loops reset it at the start of a run and
        /// test it once per pass.
        /// </summary>
        public bool             m_bTerminate;
        /// <summary>
        /// Handed to GetFromForm on closing. Minimizing a maximized window leaves it true, so the
        /// maximized state is still recorded.
        /// </summary>
        public bool             m_bWasMaximized;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because DialogInit sets properties on the controls it
        /// creates.
        /// </summary>
        public FrmSplitter() {
            InitializeComponent();

            m_tOptions = new ClassOptions();
            // Uses the charset of a freshly constructed options object. DialogInit calls
            // SetCharset again once the ini file may have changed it.
            m_tLanguage = new ClassInit(false, m_tOptions.m_sCharsetInternal);

            m_bWasMaximized = false;

            // Also processes command-line files, so any source passed on the command line is
            // already in the list when the constructor returns.
            DialogInit();

            // dynamic set DoubleBuffered for LisSource
            LisSource.GetType().GetProperty("DoubleBuffered",
                    BindingFlags.Instance | BindingFlags.NonPublic).SetValue(LisSource, true, null);
        }

        #region Form Event Handling
        /// <summary>
        /// Order matters here. Folders and the log path come first, then the ini file, whose values
        /// are used by everything after it: language, window position, colors, check boxes, font
        /// and toolbar size. Command-line files are handled last, because AddFile reads
        /// m_bSuggestDestName and LoadSplitterFile reads m_sCharset from the loaded settings.
        /// </summary>
        private void DialogInit() {
            m_tOptions.InitHomeFolders(true);
            m_tOptions.m_sLicenseFile = m_tOptions.m_sHomeBase + ClassOptions.SPLITTER_LICENSE_FILE;
            m_tOptions.m_sReadMeFile = m_tOptions.m_sHomeBase + ClassOptions.SPLITTER_README_FILE;

            // The License and Changes menu entries are hidden for the whole session when their
            // files are missing at startup. They are not checked again later.
            if (!File.Exists(m_tOptions.m_sLicenseFile)) {
                MenLicense.Visible = false;
            }
            if (!File.Exists(m_tOptions.m_sReadMeFile)) {
                MenReadMe.Visible = false;
            }

            // log file path
            m_tOptions.m_sLogFile = m_tOptions.m_sAppDir + m_tOptions.m_sPathSeparator +
                    ClassOptions.SPLITTER_LOGPATH + m_tOptions.m_sPathSeparator;
            // The log goes into a subfolder of the application folder. If that folder cannot be
            // created, the application folder itself is used instead.
            try {
                if (!Directory.Exists(m_tOptions.m_sLogFile)) {
                    Directory.CreateDirectory(m_tOptions.m_sLogFile);
                }
            } catch (Exception) {
                m_tOptions.m_sLogFile = m_tOptions.m_sAppDir;
            }
            // Appends the log file name to whichever folder was chosen above.
            m_tOptions.m_sLogFile += ClassOptions.SPLITTER_LOGFILE;
            m_tOptions.InitLogFile();

            
            // read the ini-file
            m_tOptions.m_sIniFile = m_tOptions.m_sAppDir + ClassOptions.SPLITTER_FILE;
            // Loading the ini file may change the internal charset, so the language object is
            // switched to it before any language file is read.
            m_tOptions.LoadIniFile(m_tOptions.m_sIniFile);
            m_tLanguage.SetCharset(m_tOptions.m_sCharsetInternal);

            // set language menu
            SetLanguageMenu(m_tOptions.m_sLanguageName);

            // set window position
            m_tOptions.m_tWindowPos.SetToForm(this);

            // assign colors
            m_tOptions.m_tFormColors.AddButtonPanel(PnlSourceFile);
            // Panels registered here get button-panel colors. The toolbar and all its child items
            // are excluded, and AssignColorsToForm must run only after these registrations.
            m_tOptions.m_tFormColors.AddButtonPanel(PnlSources);
            m_tOptions.m_tFormColors.AddButtonPanel(PnlDestinationFile);
            // Excluding the toolbar keeps it out of the color pass, so it keeps the stretched
            // background image it was given.
            m_tOptions.m_tFormColors.AddExcludedControlWithSubcontrols(TlbMain);
            // Applies the registered colors to the whole form after all panels and exclusions have
            // been recorded.
            m_tOptions.m_tFormColors.AssignColorsToForm(this);

            // Copies the stored check box states from the loaded settings into the controls.
            ChkPrompt.Checked = m_tOptions.m_bPrompt;
            ChkConfirmOverwrite.Checked = m_tOptions.m_bConfirmOverwrite;

            // Clears the list selection first, so the stored size is shown as typed text even when
            // it is not one of the listed values.
            CbbSplitpartSize.SelectedIndex = -1;
            CbbSplitpartSize.Text = m_tOptions.m_iSplitpartSize.ToString();

            // Menu check marks mirror the stored log flags. The click handlers keep them in step
            // with m_tOptions afterwards.
            MenEnableLog.Checked = m_tOptions.m_bEnableLog;
            MenArchiveLog.Checked = m_tOptions.m_bArchiveLog;

            // assign font
            if (!m_tOptions.m_bUseBuildInFont) {
                // Used only when the built-in font is switched off. The form then takes either the
                // system icon-title font or the configured font, with the icon-title font as the
                // fallback, and records the choice in m_tFont. With the built-in font on, the font
                // from InitializeComponent stays and m_tFont is left untouched.
                if (!m_tOptions.m_bUseFontSettings) {
                    this.Font = SystemFonts.IconTitleFont;
                } else {
                    this.Font = m_tOptions.CreateFont(m_tOptions.m_sFontName,
                                                    m_tOptions.m_fFontSize, SystemFonts.IconTitleFont);
                }
                m_tOptions.m_tFont = this.Font;
            }

            // The main menu and the context menu always use the system menu font, whatever the
            // form font is.
            MenuMain.Font = SystemFonts.MenuFont;
            TlbMain.Font = this.Font;
            PopSource.Font = MenuMain.Font;

            // realign toolbar after font change
            TlbMain.AutoSize = false;
            // AutoSize is switched off while the toolbar height and image size are scaled for DPI,
            // then switched back on. The 55, 96 and 33 match the sizes set in InitializeComponent.
            TlbMain.Height = m_tOptions.CalcDPIValue(55);
            TlbMain.ImageScalingSize = new Size(m_tOptions.CalcDPIValue(96), m_tOptions.CalcDPIValue(33));
            TlbMain.AutoSize = true;

            // file from command line
            if (m_tOptions.m_saArgs.Length > 1) {
                String sFileName;
                // Index 0 is skipped. The first job file found is loaded and ends the loop.
                // Because LoadSplitterFile clears the list, files added before it in this loop are
                // dropped.
                for (int i = 1; i < m_tOptions.m_saArgs.Length; i++) {
                    sFileName = m_tOptions.m_saArgs[i];
                    if (File.Exists(sFileName)) {
                        if (Path.GetExtension(sFileName).ToLower() == ClassOptions.SPLITTER_SPLITTERFILE_EXT) {
                            LoadSplitterFile(sFileName);
                            break;
                        }
                        // Several file arguments count as a multi-file add. For example, the
                        // arguments {program, a.bin} give Length 2, a single file, and a
                        // split-style destination suggestion. Suggestions are always on here,
                        // whatever m_bSuggestDestName says.
                        AddFile(sFileName, m_tOptions.m_saArgs.Length > 2, true);
                    }
                }
            }
        }

        /// <summary>
        /// Tracks m_bWasMaximized for the window position that is saved on closing.
        /// </summary>
        private void FrmSplitter_Resize(object sender, EventArgs e) {
            if (WindowState == FormWindowState.Maximized) {
                m_bWasMaximized = true;
            } else if (WindowState != FormWindowState.Minimized && m_bWasMaximized) {
                m_bWasMaximized = false;
            }
        }

        /// <summary>
        /// Collects the state of the window and the controls into m_tOptions, then writes
        /// everything to the ini file. The log and language settings were already stored in
        /// m_tOptions by their own handlers.
        /// </summary>
        private void FrmSplitter_FormClosing(object sender, FormClosingEventArgs e) {
            m_tOptions.m_tWindowPos.GetFromForm(this, m_bWasMaximized);

            // TryParse writes 0 on failure, so the next check replaces both unparsable and
            // non-positive text with the default size.
            int.TryParse(CbbSplitpartSize.Text, out m_tOptions.m_iSplitpartSize);
            if (m_tOptions.m_iSplitpartSize <= 0) {
                m_tOptions.m_iSplitpartSize = ClassOptions.SPLITTER_DEF_SPLITSIZE;
            }
            // Writes the normalized size back into the box.
            CbbSplitpartSize.Text = m_tOptions.m_iSplitpartSize.ToString();

            m_tOptions.m_bPrompt = ChkPrompt.Checked;
            m_tOptions.m_bConfirmOverwrite = ChkConfirmOverwrite.Checked;

            m_tOptions.SaveIniFile(m_tOptions.m_sIniFile);
        }
        #endregion

        #region ToolBar Event Handling
        /// <summary>
        /// Resets the job: the list is emptied, the destination is cleared, the part size goes back
        /// to the default and prompting is turned off. Confirm overwrite keeps its state.
        /// </summary>
        private void MenNew_Click(object sender, EventArgs e) {
            MenClear_Click(sender, e);
            // Repeats the clearing already done in MenClear_Click.
            EdtDestinationFile.Text = "";
            CbbSplitpartSize.Text = ClassOptions.SPLITTER_DEF_SPLITSIZE.ToString();
            ChkPrompt.Checked = false;
        }

        private void MenExit_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// The filter is set on every call because OpdFile is shared with MenAdd_Click, which sets
        /// the all-files filter. Only the first chosen file is loaded.
        /// </summary>
        private void MenOpen_Click(object sender, EventArgs e) {
            OpdFile.Filter = m_sMFilterSplitterFiles;
            if (OpdFile.ShowDialog() == DialogResult.OK) {
                LoadSplitterFile(OpdFile.FileName);
            }
        }

        /// <summary>
        /// SvdFile is shared with BtnBrowse_Click, so the filter is set on every call here too.
        /// </summary>
        private void MenSaveAs_Click(object sender, EventArgs e) {
            SvdFile.Filter = m_sMFilterSplitterFiles;
            if (SvdFile.ShowDialog() == DialogResult.OK) {
                SaveSplitterFile(SvdFile.FileName);
            }
        }

        /// <summary>
        /// Splits the first listed file into parts of the chosen KB size. After the guards, it
        /// optionally logs a preview, calls SplitFirst, and then calls SplitNext in a loop. Before
        /// each new part it may ask the user, and every 100 passes it updates the progress display.
        /// The loop ends when the split finishes, fails, is cancelled or is stopped, and the
        /// outcome is logged only when logging is on.
        /// </summary>
        private void MenSplit_Click(object sender, EventArgs e) {
            ClassSplit tSplit = new ClassSplit();
            tSplit.SetFileBlockSize(m_tOptions.m_iFileBlockSize);

            // The message box is created before the guard and is reused for every prompt in this
            // run.
            FrmMessageBox tMessageBox = new FrmMessageBox(this.Font, m_tLanguage, m_tOptions, this);

            // CheckButtons enables TlbSplit only when the list holds exactly one file, so this
            // handler does nothing in any other case.
            if (!TlbSplit.Enabled) {
                return;
            }

            m_bTerminate = false;

            // Either option makes ClassSplit report through bPrompted when a next part is about to
            // start, so the loop can ask for the next medium or check the next part's name.
            if (ChkPrompt.Checked || ChkConfirmOverwrite.Checked) {
                tSplit.SetPromptForNext(true);
            } else {
                tSplit.SetPromptForNext(false);
            }

            // With no sources, the Add dialog opens instead and the handler returns. The split has
            // to be started again.
            if (LisSource.Items.Count == 0) {
                MenAdd_Click(sender, e);
                return;
            }
            // With no destination, the Browse dialog opens instead and the split is not started.
            if (EdtDestinationFile.Text == "") {
                BtnBrowse_Click(sender, e);
                return;
            }

            string      sDestFile;
            int         iSplitPartSize;

            string      sSourceFile;
            string      sNext;

            string      sPromptText;

            bool        bCancel = false;
            bool        bFinished = false;
            bool        bPrompted = false;
            bool        bOverwrite = false;
            bool        bFailed = false;

            sDestFile = EdtDestinationFile.Text;
            // Always positive. Unparsable or non-positive text gives the default size.
            iSplitPartSize = GetSplitPartSize();

            // logging
            if (MenEnableLog.Checked) {
                // When archiving is on, ArchiveLogFile runs before this run's entry is written.
                // The preview text of the planned split is then logged. FrmPreview is only used to
                // build that text and is never shown.
                if (MenArchiveLog.Checked) {
                    m_tOptions.m_tLogFile.ArchiveLogFile();
                }
                FrmPreview tFrmPreview = new FrmPreview(this.Font, m_tLanguage, m_tOptions,
                                                        LisSource, sDestFile, iSplitPartSize);
                sPromptText = tFrmPreview.GetSplitPreviewText();
                m_tOptions.m_tLogFile.AddToLogFile(sPromptText, true);
            }

            // Only the first item's full path is used, since a split has exactly one source.
            sSourceFile = LisSource.Items[0].SubItems[ClassOptions.SPLITTER_LISTVIEW_COLPATH].Text;
            tSplit.SetSourceFile(sSourceFile);
            // The KB size from the box is converted to bytes. For example, 1440 becomes 1440 ×
            // SPLITTER_KB_SIZE.
            tSplit.SetFileLength(iSplitPartSize * ClassOptions.SPLITTER_KB_SIZE);
            tSplit.SetDestFile(sDestFile);

            // A false result means nothing was started. bFinished may already be true after
            // SplitFirst, and in that case the loop is skipped.
            if (tSplit.SplitFirst(ref bFinished, false)) {
                // Controls are disabled and DoEvents runs so that the disabled state and the Stop
                // button are painted before the long loop starts.
                EnableControls(false);
                Application.DoEvents();

                // The bar runs from 0 to 100 and never moves by more than one step per update.
                PrgProgress.Value = 0;
                PrgProgress.Maximum = 100;
                PrgProgress.Refresh();

                // Counts loop passes so that the display is updated only every 100th pass.
                int iCntApplication = 0;
                while (!bFinished) {
                    // bPrompted comes from the previous SplitNext, so no prompt is shown before
                    // the first SplitNext of the run.
                    if (bPrompted) {
                        sNext = tSplit.GetNextName();

                        // Cancelling stops ClassSplit and ends the loop. Through bCancel, the log
                        // records the run as failed.
                        if (ChkPrompt.Checked) {
                            sPromptText = m_sMPromptFile + ": " + Path.GetFileName(sNext);
                            if (tMessageBox.DoMessageBox(sPromptText, FrmMessageBox.MessageBoxType.MBT_CONFIRMATION,
                                                FrmMessageBox.MessageBoxButtons.MBB_OK_CANCEL)
                                                != FrmMessageBox.MessageBoxResult.MBR_OK) {
                                tSplit.StopProcessing();
                                bCancel = true;
                                break;
                            }
                        }

                        // Asks only when the next part already exists and Yes to all has not been
                        // chosen. Yes continues with this part. Yes to all sets bOverwrite, which
                        // skips every later check. Any other answer stops the whole split.
                        if (ChkConfirmOverwrite.Checked && File.Exists(sNext) && !bOverwrite) {
                            sPromptText = m_sMFileExists + sNext;
                            FrmMessageBox.MessageBoxResult res = tMessageBox.DoMessageBox(sPromptText,
                                                FrmMessageBox.MessageBoxType.MBT_CONFIRMATION,
                                                FrmMessageBox.MessageBoxButtons.MBB_YES_YESTOALL_NO_CANCEL);
                            if ((res != FrmMessageBox.MessageBoxResult.MBR_YES) &&
                                        (res != FrmMessageBox.MessageBoxResult.MBR_YESTOALL)) {
                                tSplit.StopProcessing();
                                bCancel = true;
                                break;
                            }
                            if (res == FrmMessageBox.MessageBoxResult.MBR_YESTOALL) {
                                bOverwrite = true;
                            }
                        }
                    }

                    // A false result counts as an error only while bFinished is false. False
                    // together with bFinished is the normal end, and the while condition then ends
                    // the loop.
                    if (!tSplit.SplitNext(ref bFinished, ref bPrompted) && !bFinished) {
                        sPromptText = m_sMSplitFailed + ": " + sSourceFile;
                        tMessageBox.DoMessageBox(sPromptText, FrmMessageBox.MessageBoxType.MBT_ERROR);
                        bFailed = true;
                        break;
                    }

                    // progress bar only between 0-99 pull only rarely for user input and avoid not responding
                    iCntApplication++;
                    // The percentage is computed from KB values. For example, 7200 of 14400 KB
                    // gives 50. If the bar shows 30, it advances to 31, so the bar can lag behind
                    // the real progress and catches up one step per 100 passes.
                    if (iCntApplication > 99) {
                        if (tSplit.GetCurrentPosition() / ClassOptions.SPLITTER_KB_SIZE * 100 /
                                    (tSplit.GetTotalLength() / ClassOptions.SPLITTER_KB_SIZE) > PrgProgress.Value) {
                            PrgProgress.Value ++;
                        }
                        // Produces text such as "7200 / 14400 KB - x.bin.003", showing the part
                        // currently being written.
                        LblProgress.Text =
                                (tSplit.GetCurrentPosition() / ClassOptions.SPLITTER_KB_SIZE) + " / " +
                                (tSplit.GetTotalLength() / ClassOptions.SPLITTER_KB_SIZE) + " KB - " +
                                Path.GetFileName(tSplit.GetCurDestName());
                        iCntApplication = 0;
                    }

                    // The flag can only change during the DoEvents call below, when the Stop
                    // button's click is processed.
                    if (m_bTerminate) {
                        tSplit.StopProcessing();
                        bCancel = true;
                        break;
                    }
                    // Lets clicks, including Stop, and repaints through after every step of the
                    // split.
                    Application.DoEvents();
                }
            } else {
                // SplitFirst failed. The controls were never disabled, and the progress display
                // was never shown.
                sPromptText = m_sMSplitFailed + ": " + sSourceFile;
                tMessageBox.DoMessageBox(sPromptText, FrmMessageBox.MessageBoxType.MBT_ERROR);
                bFailed = true;
            }

            // logging
            if (MenEnableLog.Checked) {
                // Results are logged only when logging is on. The information box appears only
                // when logging is on and m_bShowInformation is set, and only for a split that
                // completed.
                if (!bFailed && !bCancel) {
                    m_tOptions.m_tLogFile.AddToLogFile("=> [" + m_sMSplitDone + "]", false);
                    if (m_tOptions.m_bShowInformation) {
                        tMessageBox.DoMessageBox(m_sMSplitDone + ": " + sSourceFile,
                                                FrmMessageBox.MessageBoxType.MBT_INFORMATION);
                    }
                } else {
                    m_tOptions.m_tLogFile.AddToLogFile("=> [" + m_sMSplitFailed + "]", false);
                }
            }

            // Runs after success, failure and cancellation alike. It also hides the progress bar,
            // the label and the Stop button again.
            EnableControls(true);
        }

        /// <summary>
        /// Joins all listed files, in list order, into the destination file. The structure follows
        /// MenMerge's split counterpart, with these differences: overwrite is confirmed once for
        /// the destination before the run starts, exceptions are caught, and cancelling or stopping
        /// counts as failed.
        /// </summary>
        private void MenMerge_Click(object sender, EventArgs e) {
            ClassSplit tSplit = new ClassSplit();
            tSplit.SetFileBlockSize(m_tOptions.m_iFileBlockSize);

            FrmMessageBox tMessageBox = new FrmMessageBox(this.Font, m_tLanguage, m_tOptions, this);

            // Receives the full path of each source, taken from the list in display order.
            List<string> saSources = new List<string>();

            // CheckButtons enables TlbMerge only when two or more files are listed.
            if (!TlbMerge.Enabled) {
                return;
            }

            if (LisSource.Items.Count == 0) {
                MenAdd_Click(sender, e);
                return;
            }
            if (EdtDestinationFile.Text == "") {
                BtnBrowse_Click(sender, e);
                return;
            }

            string      sDestFile;
            string      sPromptText;

            bool        bFinished = false;
            bool        bPrompted = false;
            bool        bFailed = false;

            sDestFile = EdtDestinationFile.Text;

            // logging
            if (MenEnableLog.Checked) {
                // Same logging header as for a split, but with the merge preview text.
                if (MenArchiveLog.Checked) {
                    m_tOptions.m_tLogFile.ArchiveLogFile();
                }
                FrmPreview tFrmPreview = new FrmPreview(this.Font, m_tLanguage, m_tOptions,
                                                        LisSource, sDestFile, GetSplitPartSize());
                sPromptText = tFrmPreview.GetMergePreviewText();
                m_tOptions.m_tLogFile.AddToLogFile(sPromptText, true);
            }

            // Any answer other than Yes returns before the merge starts. In that case the log
            // holds the preview header without a result line.
            if (ChkConfirmOverwrite.Checked) {
                if (File.Exists(sDestFile)) {
                    sPromptText = m_sMFileExists + EdtDestinationFile.Text;
                    if (tMessageBox.DoMessageBox(sPromptText, FrmMessageBox.MessageBoxType.MBT_CONFIRMATION,
                                        FrmMessageBox.MessageBoxButtons.MBB_YES_NO_CANCEL)
                                        != FrmMessageBox.MessageBoxResult.MBR_YES) {
                        return;
                    }
                }
            }

            // Any exception from the merge steps is caught below and reported as a failed merge.
            // The handler then still reaches EnableControls(true).
            try {
                // Here only the prompt option makes ClassSplit report the next source. Confirm
                // overwrite is not involved.
                tSplit.SetPromptForNext(ChkPrompt.Checked);
                m_bTerminate = false;

                // List order is merge order. The user sets it with Up, Down or a column sort
                // before starting.
                for (int i = 0; i < LisSource.Items.Count; i++) {
                    saSources.Add(LisSource.Items[i].SubItems[ClassOptions.SPLITTER_LISTVIEW_COLPATH].Text);
                }

                tSplit.SetSourceFiles(saSources.ToArray());
                tSplit.SetDestFile(EdtDestinationFile.Text);

                // Prepares the merge. A false result is reported as a failure without the controls
                // ever being disabled.
                if (tSplit.MergeFirst(ref bFinished)) {
                    EnableControls(false);
                    Application.DoEvents();

                    PrgProgress.Value = 0;
                    PrgProgress.Maximum = 100;
                    PrgProgress.Refresh();

                    int iCntApplication = 0;
                    while (!bFinished) {
                        // A false result with bFinished set is the normal end of the merge and is
                        // not reported as an error. A prompt still pending from the last pass is
                        // put to the user first, before anything more is read.
                        if (!bPrompted && !tSplit.MergeNext(ref bFinished, ref bPrompted)) {
                            sPromptText = m_sMMergeFailed + ": " + sDestFile;
                            if (bFinished) {
                                break;
                            }
                            tMessageBox.DoMessageBox(sPromptText, FrmMessageBox.MessageBoxType.MBT_ERROR);
                            bFailed = true;
                            break;
                        }

                        // When the merge asks for the next source, the user confirms and MergeNext
                        // runs again in the same pass; a prompt that this second call asks for
                        // waits for the next pass. Cancelling here counts as failed, so the log
                        // records a failure.
                        if (bPrompted) {
                            // The prompt names the next source file that the merge is about to
                            // read.
                            sPromptText = m_sMPromptFile + ": " + Path.GetFileName(tSplit.GetNextName());
                            if (tMessageBox.DoMessageBox(sPromptText, FrmMessageBox.MessageBoxType.MBT_INFORMATION,
                                                FrmMessageBox.MessageBoxButtons.MBB_OK_CANCEL)
                                                != FrmMessageBox.MessageBoxResult.MBR_OK) {
                                tSplit.StopProcessing();
                                bFailed = true;
                                break;
                            }

                            if (!tSplit.MergeNext(ref bFinished, ref bPrompted)) {
                                sPromptText = m_sMMergeFailed + ": " + sDestFile;
                                if (bFinished) {
                                    break;
                                }
                                tMessageBox.DoMessageBox(sPromptText, FrmMessageBox.MessageBoxType.MBT_ERROR);
                                bFailed = true;
                                break;
                            }
                        }

                        // progress bar only between 0-99 pull only rarely for user input and avoid not responding
                        iCntApplication++;
                        if (iCntApplication > 99) {
                            // Same throttled progress as for a split, but the label names the
                            // current source file instead of the current part.
                            if (tSplit.GetCurrentPosition() / ClassOptions.SPLITTER_KB_SIZE * 100 /
                                        (tSplit.GetTotalLength() / ClassOptions.SPLITTER_KB_SIZE) > PrgProgress.Value) {
                                PrgProgress.Value ++;
                            }
                            LblProgress.Text =
                                    (tSplit.GetCurrentPosition() / ClassOptions.SPLITTER_KB_SIZE) + " / " +
                                    (tSplit.GetTotalLength() / ClassOptions.SPLITTER_KB_SIZE) + " KB - " +
                                    Path.GetFileName(tSplit.GetCurSourceName());
                            iCntApplication = 0;
                        }

                        // A merge has no separate cancel state, so a stop is logged as a failure.
                        if (m_bTerminate) {
                            tSplit.StopProcessing();
                            bFailed = true;
                            break;
                        }
                        // Lets clicks, including Stop, and repaints through after every step of
                        // the merge.
                        Application.DoEvents();
                    }
                } else {
                    sPromptText = m_sMMergeFailed + ": " + sDestFile;
                    tMessageBox.DoMessageBox(sPromptText, FrmMessageBox.MessageBoxType.MBT_ERROR);
                    bFailed = true;
                }
            } catch (Exception) {
                // Reached from any exception inside the try block, including those thrown after
                // the controls were disabled.
                sPromptText = m_sMMergeFailed + ": " + sDestFile;
                tMessageBox.DoMessageBox(sPromptText, FrmMessageBox.MessageBoxType.MBT_ERROR);
                bFailed = true;
            }

            // logging
            if (MenEnableLog.Checked) {
                // Success is logged only when no failure, cancellation or stop was recorded. The
                // information box also depends on m_bShowInformation.
                if (!bFailed) {
                    m_tOptions.m_tLogFile.AddToLogFile("=> [" + m_sMMergeDone + "]", false);
                    if (m_tOptions.m_bShowInformation) {
                        tMessageBox.DoMessageBox(m_sMMergeDone + ": " + sDestFile,
                                                FrmMessageBox.MessageBoxType.MBT_INFORMATION);
                    }
                } else {
                    m_tOptions.m_tLogFile.AddToLogFile("=> [" + m_sMMergeFailed + "]", false);
                }
            }

            // Restores the controls after every path that passed the guards and the overwrite
            // question.
            EnableControls(true);
        }
        #endregion

        #region Edit Event Handling
        /// <summary>
        /// Clearing the sort state means that rows added later keep their insertion order until a
        /// sort is applied again. The destination is cleared as well, and the Split and Merge
        /// states are recalculated.
        /// </summary>
        private void MenClear_Click(object sender, EventArgs e) {
            LisSource.Sorting = SortOrder.None;
            LisSource.ListViewItemSorter = null;

            LisSource.Items.Clear();
            EdtDestinationFile.Text = "";

            CheckButtons();
        }
        /// <summary>
        /// Each chosen file is added with the multi-file flag set when several files were picked.
        /// The remembered sort order is applied afterwards, even when the dialog was cancelled.
        /// </summary>
        private void MenAdd_Click(object sender, EventArgs e) {
            OpdFile.Filter = m_sMFilterAll;
            if (OpdFile.ShowDialog() == DialogResult.OK) {
                bool bMultipleFiles = OpdFile.FileNames.Length > 1;
                for (int i = 0; i < OpdFile.FileNames.Length; i++) {
                    AddFile(OpdFile.FileNames[i], bMultipleFiles, m_tOptions.m_bSuggestDestName);
                }
            }
            // Re-sorts the list by the remembered order when that option is on.
            DoAutoSort(sender);
        }

        /// <summary>
        /// Steps back after each removal so that the item shifted into index i is checked too. For
        /// example, with A and B selected in [A, B, C], A is removed at index 0, i goes back to 0,
        /// B is removed there, and C is then checked.
        /// </summary>
        private void MenRemove_Click(object sender, EventArgs e) {
            for (int i = 0; i < LisSource.Items.Count; i++) {
                if (LisSource.Items[i].Selected) {
                    LisSource.Items.RemoveAt(i);
                    i --;
                }
            }
            CheckButtons();
        }

        /// <summary>
        /// Select all and invert also run from Ctrl+A and Ctrl+Shift+A in the list; see
        /// LisSource_KeyUp.
        /// </summary>
        private void MenSelectAll_Click(object sender, EventArgs e) {
            for (int i = 0; i < LisSource.Items.Count; i++) {
                LisSource.Items[i].Selected = true;
            }
        }

        private void MenInvert_Click(object sender, EventArgs e) {
            for (int i = 0; i < LisSource.Items.Count; i++) {
                LisSource.Items[i].Selected = !LisSource.Items[i].Selected;
            }
        }
        #endregion

        #region View Event Handling
        /// <summary>
        /// The chosen language file is stored in the options and applied immediately to every text
        /// on this form.
        /// </summary>
        private void MenLanguage_Click(object sender, EventArgs e) {
            FrmLanguage tLanguageDialog = new FrmLanguage(this.Font, ref m_tOptions);
            if (tLanguageDialog.ShowDialog() == DialogResult.OK) {
                m_tOptions.m_sLanguageFile = tLanguageDialog.m_sCurrentLanguageFile;
                SetLanguage(m_tOptions.m_sLanguageFile);
            }
        }

        private void MenLog_Click(object sender, EventArgs e) {
            m_tOptions.m_tLogFile.ShowLogFile();
        }

        /// <summary>
        /// The toggled state is kept in m_tOptions, which FrmSplitter_FormClosing saves to the ini
        /// file.
        /// </summary>
        private void MenEnableLog_Click(object sender, EventArgs e) {
            MenEnableLog.Checked = !MenEnableLog.Checked;
            m_tOptions.m_bEnableLog = MenEnableLog.Checked;
        }

        /// <summary>
        /// Archiving is applied at the start of each split or merge, and only while logging is
        /// enabled.
        /// </summary>
        private void MenArchiveLog_Click(object sender, EventArgs e) {
            MenArchiveLog.Checked = !MenArchiveLog.Checked;
            m_tOptions.m_bArchiveLog = MenArchiveLog.Checked;
        }

        /// <summary>
        /// Only Yes clears the log. No and Cancel both leave it as it is.
        /// </summary>
        private void MenClearLog_Click(object sender, EventArgs e) {
            FrmMessageBox tMessageBox = new FrmMessageBox(this.Font, m_tLanguage, m_tOptions, this);

            // message box user choose Yes
            if (tMessageBox.DoMessageBox(m_sMSureToDeleteLog, FrmMessageBox.MessageBoxType.MBT_CONFIRMATION,
                                FrmMessageBox.MessageBoxButtons.MBB_YES_NO_CANCEL)
                                == FrmMessageBox.MessageBoxResult.MBR_YES) {
                m_tOptions.m_tLogFile.ClearLogFile(true);
            }
        }

        private void MenOpenLogFolder_Click(object sender, EventArgs e) {
            m_tOptions.m_tLogFile.OpenLogFolder();
        }

        /// <summary>
        /// On OK, the dialog's font is applied to the form and the toolbar before StoreOptions
        /// runs, and the colors are then reassigned. The menus keep the system menu font.
        /// </summary>
        private void MenOptions_Click(object sender, EventArgs e) {
            FrmOptions tOptionDialog = new FrmOptions(this.Font, m_tLanguage, ref m_tOptions);
            if (tOptionDialog.ShowDialog() == DialogResult.OK) {
                this.Font = tOptionDialog.Font;
                TlbMain.Font = tOptionDialog.Font;
                tOptionDialog.StoreOptions();
                m_tOptions.m_tFormColors.AssignColorsToForm(this);
            }
        }
        #endregion

        #region Help Event Handling
        /// <summary>
        /// The help, info and properties dialogs all receive this form's current font and language
        /// object.
        /// </summary>
        private void MenUsage_Click(object sender, EventArgs e) {
            FrmHelp tHelpDialog = new FrmHelp(this.Font, m_tLanguage, m_tOptions);
            tHelpDialog.ShowDialog();
        }

        /// <summary>
        /// These menu entries are visible only if their files existed when DialogInit ran.
        /// </summary>
        private void MenLicense_Click(object sender, EventArgs e) {
            m_tOptions.StartProcess(m_tOptions.m_sLicenseFile);
        }

        private void MenReadMe_Click(object sender, EventArgs e) {
            m_tOptions.StartProcess(m_tOptions.m_sReadMeFile);
        }

        /// <summary>
        /// The link is built from two constants and opened through StartProcess.
        /// </summary>
        private void MenCheckUpdate_Click(object sender, EventArgs e) {
            string sWebLink = ClassOptions.SPLITTER_VERSION_CHECK_WEBLINK + ClassOptions.SPLITTER_VERSION_CHECK;
            m_tOptions.StartProcess(sWebLink);
        }

        private void MenInfo_Click(object sender, EventArgs e) {
            FrmInfo tInfoDialog = new FrmInfo(this.Font, m_tLanguage, m_tOptions);
            tInfoDialog.ShowDialog();
        }
        #endregion

        #region Other Event Handling
        /// <summary>
        /// Moves each selected item up by one, scanning from the top. An item is moved only when
        /// the item above it is not selected, so a selected block at the top stays in place. For
        /// example, with B and C selected in [A, B, C], the result is [B, C, A].
        /// </summary>
        private void BtnUp_Click(object sender, EventArgs e) {
            for (int i = 0; i < LisSource.Items.Count; i++) {
                if (LisSource.Items[i].Selected && i != 0 && !LisSource.Items[i - 1].Selected) {
                    // SwapItem swaps the row contents rather than the items, so the selection has
                    // to be moved by hand.
                    SwapItem(i, i - 1);
                    LisSource.Items[i].Selected = false;
                    LisSource.Items[i - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Shows the properties of the first selected file, and only if that file still exists.
        /// </summary>
        private void PopProperties_Click(object sender, EventArgs e) {
            if (LisSource.SelectedItems != null && LisSource.SelectedItems.Count > 0) {
                string sFileName = LisSource.SelectedItems[0].SubItems[ClassOptions.SPLITTER_LISTVIEW_COLPATH].Text;
                if (File.Exists(sFileName)) {
                    FrmProperties tProperties = new FrmProperties(this.Font, m_tLanguage, m_tOptions, sFileName);
                    tProperties.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Mirror of BtnUp_Click. It scans from the bottom so that a selected block at the end
        /// stays in place.
        /// </summary>
        private void BtnDown_Click(object sender, EventArgs e) {
            for (int i = LisSource.Items.Count - 1; i >= 0; i--) {
                if (LisSource.Items[i].Selected && i < (LisSource.Items.Count - 1) && !LisSource.Items[i + 1].Selected) {
                    SwapItem(i, i + 1);
                    LisSource.Items[i].Selected = false;
                    LisSource.Items[i + 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// With an empty list, nothing is shown. The destination is passed as it stands, even when
        /// empty.
        /// </summary>
        private void BtnPreview_Click(object sender, EventArgs e) {
            if (LisSource.Items.Count > 0) {
                FrmPreview tPreview = new FrmPreview(this.Font, m_tLanguage, m_tOptions,
                                                        LisSource, EdtDestinationFile.Text, GetSplitPartSize());
                tPreview.ShowDialog();
            }
        }

        /// <summary>
        /// Suggests a destination from the first row's file name. With several sources, the merge
        /// prefix and suffix are used. With one source, the split prefix and suffix are used. The
        /// suggestion carries no folder, so the dialog's current folder decides where the file
        /// goes.
        /// </summary>
        private void BtnBrowse_Click(object sender, EventArgs e) {
            string sDestSuggest = "";

            if (LisSource.Items.Count > 1) {
                sDestSuggest = LisSource.Items[0].Text;
                sDestSuggest = AppendToFileName(sDestSuggest, m_tOptions.m_sMergePrefix,
                                                              m_tOptions.m_sMergeSuffix, true);
            } else if (LisSource.Items.Count == 1) {
                sDestSuggest = LisSource.Items[0].Text;
                sDestSuggest = AppendToFileName(sDestSuggest, m_tOptions.m_sSplitPrefix,
                                                              m_tOptions.m_sSplitSuffix, true);
            }

            SvdFile.Filter = m_sMFilterAll;
            SvdFile.FileName = sDestSuggest;

            if (SvdFile.ShowDialog() == DialogResult.OK) {
                EdtDestinationFile.Text = SvdFile.FileName;
            }
        }

        /// <summary>
        /// Only sets the flag. The running loop stops after its current step.
        /// </summary>
        private void BtnStop_Click(object sender, EventArgs e) {
            m_bTerminate = true;
        }

        /// <summary>
        /// Opens the first selected file through StartProcess. The context menu's Open entry calls
        /// this handler too.
        /// </summary>
        private void LisSource_DoubleClick(object sender, EventArgs e) {
            if (LisSource.SelectedItems.Count > 0) {
                m_tOptions.StartProcess(LisSource.SelectedItems[0].SubItems[ClassOptions.SPLITTER_LISTVIEW_COLPATH].Text);
            }
        }

        /// <summary>
        /// Ctrl+A selects all rows, Ctrl+Shift+A inverts the selection, and Delete without
        /// modifiers removes the selected rows.
        /// </summary>
        private void LisSource_KeyUp(object sender, KeyEventArgs e) {
            if (e.Control && !e.Shift && e.KeyCode == Keys.A) {
                MenSelectAll_Click(sender, e);
            } else if (e.Control && e.Shift && e.KeyCode == Keys.A) {
                MenInvert_Click(sender, e);
            } else if (!e.Control && !e.Shift && e.KeyCode == Keys.Delete) {
                MenRemove_Click(sender, e);
            }
        }

        /// <summary>
        /// Sorts by the clicked column when the options provide a comparer. With remembering on,
        /// the resulting order is stored so that DoAutoSort can apply it again after later adds.
        /// </summary>
        private void LisSource_ColumnClick(object sender, ColumnClickEventArgs e) {
            ClassItemCompare tItemComparer = m_tOptions.GetListViewSorter(LisSource);
            if (tItemComparer != null) {
                tItemComparer.SortListViewByColumnIndex(LisSource, e.Column);
                if (m_tOptions.m_bFileSortOrderRemember) {
                    m_tOptions.m_iFileSortOrder = tItemComparer.ColumnToSortOrder(tItemComparer.Column);
                }
            }
        }

        /// <summary>
        /// The null check is needed because the list can be resized while InitializeComponent lays
        /// out the form, before the constructor creates m_tOptions.
        /// </summary>
        private void LisSource_Resize(object sender, EventArgs e) {
            if (m_tOptions != null) {
                LisSource.BeginUpdate();
                // The four visible columns get 50, 10, 15 and 24 percent of the width left after a
                // DPI-scaled 20, and the path column stays hidden at width 0. For example, a width
                // of 562 at a scale where CalcDPIValue(20) is 20 gives 542, split into 271, 54, 81
                // and 130.
                int iWidth = LisSource.Width - m_tOptions.CalcDPIValue(20);
                LisSource.Columns[0].Width = (int)(iWidth * 0.50);
                LisSource.Columns[1].Width = (int)(iWidth * 0.10);
                LisSource.Columns[2].Width = (int)(iWidth * 0.15);
                LisSource.Columns[3].Width = (int)(iWidth * 0.24);
                LisSource.EndUpdate();
            }
        }

        /// <summary>
        /// Only file drops are accepted, as a copy.
        /// </summary>
        private void FrmSplitter_DragEnter(object sender, DragEventArgs e) {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// Dropped folders are skipped by the File.Exists check, but they still count toward the
        /// multi-file flag.
        /// </summary>
        private void FrmSplitter_DragDrop(object sender, DragEventArgs e) {
            string[]    sFileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
            string      sFileName;

            bool        bMultipleFiles = sFileNames.Length > 1;

            for (int i = 0; i < sFileNames.Length; i++) {
                sFileName = sFileNames[i];
                if (File.Exists(sFileName)) {
                    AddFile(sFileName, bMultipleFiles, m_tOptions.m_bSuggestDestName);
                }
            }
            DoAutoSort(sender);
        }
        #endregion

        /// <summary>
        /// Swaps the main text, the image index and sub-items 1 up to SPLITTER_LISTVIEW_COLCOUNT
        /// minus 1 between two rows. The ListViewItem objects stay where they are, so selection
        /// state does not move with the content.
        /// </summary>
        private void SwapItem(int iFirst, int iLast) {
            string sTemp;
            int iTemp;

            for (int i = 0; i < ClassOptions.SPLITTER_LISTVIEW_COLCOUNT; i++) {
                if (i == 0) {
                    sTemp = LisSource.Items[iFirst].Text;
                    iTemp = LisSource.Items[iFirst].ImageIndex;
                    LisSource.Items[iFirst].Text = LisSource.Items[iLast].Text;
                    LisSource.Items[iLast].Text = sTemp;
                    LisSource.Items[iFirst].ImageIndex = LisSource.Items[iLast].ImageIndex;
                    LisSource.Items[iLast].ImageIndex = iTemp;
                } else {
                    sTemp = LisSource.Items[iFirst].SubItems[i].Text;
                    LisSource.Items[iFirst].SubItems[i].Text = LisSource.Items[iLast].SubItems[i].Text;
                    LisSource.Items[iLast].SubItems[i].Text = sTemp;
                }
            }
        }

        /// <summary>
        /// Appends a row holding the name, extension, size in KB, last write time and full path.
        /// When asked to, it also fills an empty destination with a suggested name. It returns
        /// false only when the file does not exist, and it refreshes the Split and Merge buttons.
        /// </summary>
        private bool AddFile(string sFileName, bool bMultipleFiles, bool bSuggestDestName) {
            if (!File.Exists(sFileName)) {
                return false;
            }

            ListViewItem item;
            float fSize = 0.0f;

            // Read before the new row is added, because a single first file is what decides on a
            // split-style suggestion.
            bool bListWasEmpty = LisSource.Items.Count == 0;

            item = new ListViewItem();
            item.Text = Path.GetFileName(sFileName);
            string sTypeExt = Path.GetExtension(sFileName);
            item.SubItems.Add(sTypeExt);
            // The size is shown in units of SPLITTER_KB_SIZE with two decimals, using the current
            // culture's number format.
            fSize = (float)(new FileInfo(sFileName).Length) / ClassOptions.SPLITTER_KB_SIZE;
            sTypeExt = fSize.ToString("0.00");
            item.SubItems.Add(sTypeExt);
            sTypeExt = File.GetLastWriteTime(sFileName).ToString(ClassOptions.SPLITTER_DATETIME_FORMAT);
            item.SubItems.Add(sTypeExt);
            item.SubItems.Add(sFileName);
            LisSource.Items.Add(item);

            // A file whose extension is all digits is treated as a split part. The destination
            // becomes its path without that extension, so "C:\d\x.bin.001" gives "C:\d\x.bin". If
            // that file already exists, merge naming is applied instead.
            if (bSuggestDestName) {
                if (IsPieceFile(sFileName)) {
                    if (EdtDestinationFile.Text == "") {
                        sFileName = GetPathWithoutExtension(sFileName);
                        if (File.Exists(sFileName)) {
                            sFileName = AppendToFileName(sFileName, m_tOptions.m_sMergePrefix,
                                                                    m_tOptions.m_sMergeSuffix, true);
                        }
                        EdtDestinationFile.Text = sFileName;
                    }
                } else {
                    if (EdtDestinationFile.Text == "") {
                        // Only a single file added to an empty list gets split naming. Any other
                        // add gets merge naming based on the file just added.
                        if (bListWasEmpty && !bMultipleFiles) {
                            EdtDestinationFile.Text = AppendToFileName(sFileName, m_tOptions.m_sSplitPrefix,
                                                                                  m_tOptions.m_sSplitSuffix, true);
                        } else {
                            EdtDestinationFile.Text = AppendToFileName(sFileName, m_tOptions.m_sMergePrefix,
                                                                                  m_tOptions.m_sMergeSuffix, true);
                        }
                    } else {
                        // When a destination is already set, it is changed only if it equals one
                        // of the listed source paths.
                        CorrectDestName();
                    }
                }
            }

            // Recalculates which of Split and Merge is enabled now that a row has been added.
            CheckButtons();

            return true;
        }

        /// <summary>
        /// Applies the remembered sort order after files are added, but only when remembering is on
        /// and a comparer exists.
        /// </summary>
        private void DoAutoSort(object sender) {
            if (m_tOptions.m_bFileSortOrderRemember) {
                ClassItemCompare tItemComparer = m_tOptions.GetListViewSorter(LisSource);
                if (tItemComparer != null) {
                    tItemComparer.SortListViewBySortOrder(LisSource, m_tOptions.m_iFileSortOrder);
                }
            }
        }

        /// <summary>
        /// Returns the KB size from the box without changing its text. For example, "720" gives
        /// 720, while "abc", "0" or "-5" give the default.
        /// </summary>
        public int GetSplitPartSize() {
            int iSplitPartSize = 0;
            int.TryParse(CbbSplitpartSize.Text, out iSplitPartSize);
            if (iSplitPartSize <= 0) {
                iSplitPartSize = ClassOptions.SPLITTER_DEF_SPLITSIZE;
            }
            return iSplitPartSize;
        }

        /// <summary>
        /// Returns true when the extension is not empty and every character after its dot is a
        /// digit. For example, ".001" is true, while ".bin" and ".7z" are false.
        /// </summary>
        private bool IsPieceFile(string sFileName) {
            string  sTypeExt;
            bool    bIsPieceFile = true;
            sTypeExt = Path.GetExtension(sFileName);
            if (sTypeExt == "") {
                return false;
            }

            for (int i = 1; i < sTypeExt.Length; i++) {
                if ((sTypeExt[i] >= '0') && (sTypeExt[i] <= '9')) {
                    continue;
                }
                bIsPieceFile = false;
                break;
            }
            return bIsPieceFile;
        }

        /// <summary>
        /// Cuts the last extension off the full path. For example, "C:\d\x.bin.001" gives
        /// "C:\d\x.bin". A path without an extension comes back unchanged.
        /// </summary>
        private string GetPathWithoutExtension(string sFileName) {
            string sExt = Path.GetExtension(sFileName);
            return sFileName.Substring(0, sFileName.Length - sExt.Length);
        }

        /// <summary>
        /// Builds folder + prefix + name without extension + suffix + extension. If that name
        /// exists, a counter is added before the extension. For example, with prefix "p_" and suffix
        /// "_m", "C:\d\x.bin" becomes "C:\d\p_x_m.bin", or "C:\d\p_x_m0.bin" when that file exists.
        /// </summary>
        private string AppendToFileName(string sFileName, string sPrefix, string sSuffix, bool bCheckExistance) {
            string sWOExt = GetPathWithoutExtension(sFileName);
            string sExt = Path.GetExtension(sFileName);
            // For a bare file name, the directory part is empty and the result stays a relative
            // name.
            string sNFileName = Path.Combine(Path.GetDirectoryName(sWOExt), sPrefix + Path.GetFileName(sWOExt)) + sSuffix;

            if (bCheckExistance && File.Exists(sNFileName + sExt)) {
                string sApp;
                // Tries counters from 0 to 999999. If every candidate exists, the loop ends
                // without a change and the base name is kept.
                for (int i = 0; i < 1000000; i++) {
                    sApp = sNFileName + i.ToString();
                    if (!File.Exists(sApp + sExt)) {
                        sNFileName = sApp;
                        break;
                    }
                }
            }
            sNFileName += sExt;

            return sNFileName;
        }

        /// <summary>
        /// Compares the destination as an exact string with each source path. On the first match,
        /// it replaces the destination with a split-prefixed name that does not yet exist.
        /// </summary>
        private void CorrectDestName() {
            string sDestFileName = EdtDestinationFile.Text;
            for (int i = 0; i < LisSource.Items.Count; i++) {
                if (LisSource.Items[i].SubItems[ClassOptions.SPLITTER_LISTVIEW_COLPATH].Text == sDestFileName) {
                    string sNFileName = AppendToFileName(sDestFileName, m_tOptions.m_sSplitPrefix,
                                                        m_tOptions.m_sSplitSuffix, true);
                    EdtDestinationFile.Text = sNFileName;
                    return;
                }
            }
        }

        /// <summary>
        /// With false, it disables the toolbar, the source and destination panels, the option
        /// controls, and the File, Edit and View menus, and shows the progress bar, the label and
        /// Stop. The option controls are disabled one by one rather than disabling PnlOptions,
        /// because BtnStop sits in that panel and must stay usable.
        /// </summary>
        public void EnableControls(bool bEnable) {
            TlbMain.Enabled = bEnable;
            // Mono keeps the capture of the tool strip that started the job; release it for Stop
            TlbMain.Capture = false;
            // Does the same for the File menu's drop-down, from which Split and Merge can also be
            // started.
            MenFile.DropDown.Capture = false;
            PnlSourceFile.Enabled = bEnable;
            PnlDestinationFile.Enabled = bEnable;
            CbbSplitpartSize.Enabled = bEnable;
            ChkConfirmOverwrite.Enabled = bEnable;
            ChkPrompt.Enabled = bEnable;

            MenFile.Enabled = bEnable;
            MenEdit.Enabled = bEnable;
            MenView.Enabled = bEnable;

            // The progress bar, the Stop button and the label are visible only while a run is in
            // progress.
            PrgProgress.Visible = !bEnable;
            BtnStop.Visible = !bEnable;
            LblProgress.Visible = !bEnable;
        }

        /// <summary>
        /// No files enable neither action, one file enables Split, and more than one enables Merge.
        /// The menu items copy the toolbar state, and MenSplit_Click and MenMerge_Click guard on
        /// that state.
        /// </summary>
        private void CheckButtons() {
            if (LisSource.Items.Count > 1) {
                TlbSplit.Enabled = false;
                TlbMerge.Enabled = true;
            } else if (LisSource.Items.Count == 1) {
                TlbSplit.Enabled = true;
                TlbMerge.Enabled = false;
            } else {
                TlbSplit.Enabled = false;
                TlbMerge.Enabled = false;
            }
            MenSplit.Enabled = TlbSplit.Enabled;
            MenMerge.Enabled = TlbMerge.Enabled;
        }

        /// <summary>
        /// Loads a job file written by SaveSplitterFile. If the file cannot be read, it returns
        /// false and the form stays unchanged. Otherwise the list is cleared and the prompt option,
        /// part size, destination and sources are restored. Confirm overwrite is not part of the
        /// file.
        /// </summary>
        public bool LoadSplitterFile(string sFileName) {
            ClassInit tClassInit = new ClassInit(false, m_tOptions.m_sCharset);
            if (!tClassInit.LoadFromFile(sFileName, true)) {
                return false;
            }

            MenClear_Click(null, null);

            string sValue;

            // A job file without this entry turns prompting on.
            bool bPrompt = tClassInit.EntryGetBool("PromptFile", true);
            ChkPrompt.Checked = bPrompt;
            sValue = tClassInit.EntryGetInt("PartSize", ClassOptions.SPLITTER_DEF_SPLITSIZE).ToString();
            CbbSplitpartSize.SelectedIndex = -1;
            CbbSplitpartSize.Text = sValue;
            sValue = tClassInit.EntryGetString("DestName", "");
            EdtDestinationFile.Text = sValue;

            sValue = tClassInit.EntryGetString("SourceFile", "");
            // Repeated SourceFile entries are read in order, and an empty value ends the list.
            // Each source is added without name suggestions, and files that no longer exist are
            // skipped by AddFile.
            while (sValue != "") {
                AddFile(sValue, false, false);
                sValue = tClassInit.EntryGetNextString("SourceFile");
            }

            return true;
        }

        /// <summary>
        /// Writes the prompt option, part size, destination and one SourceFile entry per row, in
        /// list order, which is the order LoadSplitterFile restores.
        /// </summary>
        public bool SaveSplitterFile(string sFileName) {
            ClassInit tClassInit = new ClassInit(false, m_tOptions.m_sCharset);

            tClassInit.EntryAddBool("PromptFile", ChkPrompt.Checked);
            try {
                // Text that int.Parse rejects is stored as the default size.
                tClassInit.EntryAddInt("PartSize", int.Parse(CbbSplitpartSize.Text));
            } catch (Exception) {
                tClassInit.EntryAddInt("PartSize", ClassOptions.SPLITTER_DEF_SPLITSIZE);
            }

            tClassInit.EntryAddString("DestName", EdtDestinationFile.Text);
            for (int i = 0; i < LisSource.Items.Count; i++) {
                tClassInit.EntryAddString("SourceFile",
                            LisSource.Items[i].SubItems[ClassOptions.SPLITTER_LISTVIEW_COLPATH].Text);
            }

            return tClassInit.SaveToFile(sFileName, false);
        }

        #region Language Manipulation
        // language manipulation
        private void SetLanguageMenu(string sDefLanguage) {
            // Resets every text to its built-in default, then looks up the language to use in the
            // languages index file. The requested name is used first, otherwise the index's
            // default entry. Name and file-name entries are scanned as pairs until either one is
            // empty, and the file of the matching name is loaded. Without the index file, the
            // defaults stay.
            string sName = "";
            string sFileName = "";
            string sLanguageDefStr = "";

            ClassInit tClassInit = new ClassInit(false, m_tOptions.m_sCharsetInternal);

            // get list of languages
            m_tOptions.m_sLanguagesFile = m_tOptions.m_sHomeBase + ClassOptions.LANGUAGE_FILE;

            // set language
            if (sDefLanguage != "") {
                sLanguageDefStr = sDefLanguage;
            }
            m_tOptions.m_sLanguageFile = "";
            // Resetting first keeps the defaults in SetLanguage in place when no index or matching
            // language file is found.
            this.SetLanguage("");

            // read the current language
            if (tClassInit.LoadFromFile(m_tOptions.m_sLanguagesFile, true)) {
                if (sLanguageDefStr == "") {
                    sLanguageDefStr = tClassInit.EntryGetString(ClassOptions.LANGUAGE_DEFAULT, "");
                }
                if (m_tOptions.m_sLanguageFile == "") {
                    sName = tClassInit.EntryGetString(ClassOptions.LANGUAGE_NAME, "");
                    sFileName = tClassInit.EntryGetString(ClassOptions.LANGUAGE_FILENAME, "");

                    // Name and file-name entries are read in step, so the n-th name belongs to the
                    // n-th file. The match is an exact string comparison.
                    while ((sName != "") && (sFileName != "")) {
                        if (sName == sLanguageDefStr) {
                            m_tOptions.m_sLanguageFile = m_tOptions.m_sHomeBase + sFileName;
                            m_tOptions.m_sLanguageName = sLanguageDefStr;
                            break;
                        }
                        sName = tClassInit.EntryGetNextString(ClassOptions.LANGUAGE_NAME);
                        sFileName = tClassInit.EntryGetNextString(ClassOptions.LANGUAGE_FILENAME);
                    }
                }

                // Called again even when no name matched. In that case m_sLanguageFile is still
                // empty.
                SetLanguage(m_tOptions.m_sLanguageFile);
            }
        }

        /// <summary>
        /// Each text is read under a "FrmMain." key, with an English fallback. Besides the control
        /// texts, it sets the message and filter fields that the split, merge, open, add and log
        /// handlers read.
        /// </summary>
        private void SetLanguage(string sLanguageFile) {
            m_tLanguage.LoadFromFile(sLanguageFile, true);

            MenFile.Text = m_tLanguage.EntryGetString("FrmMain.MenFile", "File");
            MenNew.Text = m_tLanguage.EntryGetString("FrmMain.MenNew", "New");
            MenOpen.Text = m_tLanguage.EntryGetString("FrmMain.MenOpen", "Open");
            MenSaveAs.Text = m_tLanguage.EntryGetString("FrmMain.MenSaveAs", "Save as");
            MenSplit.Text = m_tLanguage.EntryGetString("FrmMain.MenSplit", "Split");
            MenMerge.Text = m_tLanguage.EntryGetString("FrmMain.MenMerge", "Merge");
            MenLog.Text = m_tLanguage.EntryGetString("FrmMain.MenLog", "View log file");
            MenEnableLog.Text = m_tLanguage.EntryGetString("FrmMain.MenEnableLog", "Enable log file");
            MenArchiveLog.Text = m_tLanguage.EntryGetString("FrmMain.MenArchiveLog", "Archive log file");
            MenClearLog.Text = m_tLanguage.EntryGetString("FrmMain.MenClearLog", "Clear log file");
            MenOpenLogFolder.Text = m_tLanguage.EntryGetString("FrmMain.MenOpenLogFolder", "Open log file folder");
            MenExit.Text = m_tLanguage.EntryGetString("FrmMain.MenExit", "Exit");
            MenEdit.Text = m_tLanguage.EntryGetString("FrmMain.MenEdit", "Edit");
            MenAdd.Text = m_tLanguage.EntryGetString("FrmMain.MenAdd", "Add");
            MenRemove.Text = m_tLanguage.EntryGetString("FrmMain.MenRemove", "Remove");
            MenClear.Text = m_tLanguage.EntryGetString("FrmMain.MenClear", "Clear");
            MenSelectAll.Text = m_tLanguage.EntryGetString("FrmMain.MenSelectAll", "Select all");
            MenInvert.Text = m_tLanguage.EntryGetString("FrmMain.MenInvert", "Invert selection");
            MenView.Text = m_tLanguage.EntryGetString("FrmMain.MenView", "View");
            MenLanguage.Text = m_tLanguage.EntryGetString("FrmMain.MenLanguage", "Language");
            MenOptions.Text = m_tLanguage.EntryGetString("FrmMain.MenOptions", "Options");
            MenHelp.Text = m_tLanguage.EntryGetString("FrmMain.MenHelp", "?");
            MenUsage.Text = m_tLanguage.EntryGetString("FrmMain.MenUsage", "Help");
            MenLicense.Text = m_tLanguage.EntryGetString("FrmMain.MenLicense", "License");
            MenReadMe.Text = m_tLanguage.EntryGetString("FrmMain.MenReadMe", "Changes");
            MenCheckUpdate.Text = m_tLanguage.EntryGetString("FrmMain.MenCheckUpdate", "Check update");
            MenInfo.Text = m_tLanguage.EntryGetString("FrmMain.MenInfo", "Info");

            TlbOpen.Text = m_tLanguage.EntryGetString("FrmMain.TlbOpen", "Open");
            TlbSaveAs.Text = m_tLanguage.EntryGetString("FrmMain.TlbSaveAs", "Save as");
            TlbSplit.Text = m_tLanguage.EntryGetString("FrmMain.TlbSplit", "Split");
            TlbMerge.Text = m_tLanguage.EntryGetString("FrmMain.TlbMerge", "Merge");

            LblSourceFile.Text = m_tLanguage.EntryGetString("FrmMain.LblSourceFile", "Source file(s)");
            // Missing entries fall back to the lowercase "up" and "down", not to the "Up" and
            // "Down" set in InitializeComponent.
            BtnUp.Text = m_tLanguage.EntryGetString("FrmMain.BtnUp", "up");
            BtnDown.Text = m_tLanguage.EntryGetString("FrmMain.BtnDown", "down");

            LisSource.Columns[0].Text = m_tLanguage.EntryGetString("FrmMain.LisSource0", "Name");
            LisSource.Columns[1].Text = m_tLanguage.EntryGetString("FrmMain.LisSource1", "Type");
            LisSource.Columns[2].Text = m_tLanguage.EntryGetString("FrmMain.LisSource2", "Size[KB]");
            LisSource.Columns[3].Text = m_tLanguage.EntryGetString("FrmMain.LisSource3", "Date");

            BtnAdd.Text = m_tLanguage.EntryGetString("FrmMain.BtnAdd", "Add");
            BtnRemove.Text = m_tLanguage.EntryGetString("FrmMain.BtnRemove", "Remove");
            BtnClear.Text = m_tLanguage.EntryGetString("FrmMain.BtnClear", "Clear");
            BtnPreview.Text = m_tLanguage.EntryGetString("FrmMain.BtnPreview", "Preview");

            LblDestinationFile.Text = m_tLanguage.EntryGetString("FrmMain.LblDestinationFile", "Destination file");
            BtnBrowse.Text = m_tLanguage.EntryGetString("FrmMain.BtnBrowse", "Browse");

            LblOptions.Text = m_tLanguage.EntryGetString("FrmMain.LblOptions", "Options");

            LblSplitpartSize.Text = m_tLanguage.EntryGetString("FrmMain.LblSplitpartSize", "Split-part size[KB]");
            ChkPrompt.Text = m_tLanguage.EntryGetString("FrmMain.ChkPrompt", "Ask for next file");
            ChkConfirmOverwrite.Text = m_tLanguage.EntryGetString("FrmMain.ChkConfirmOverwrite",
                                                                  "Confirm overwrite");
            BtnStop.Text = m_tLanguage.EntryGetString("FrmMain.BtnStop", "Stop");

            PopProperties.Text = m_tLanguage.EntryGetString("FrmMain.PopProperties", "Properties");

            // Both filters use the "description|pattern" form that OpenFileDialog and
            // SaveFileDialog expect.
            m_sMFilterAll = m_tLanguage.EntryGetString("FrmMain.m_sMFilterAll", "All files(*.*)|*.*");
            m_sMFilterSplitterFiles = m_tLanguage.EntryGetString("FrmMain.m_sMFilterSplitterFiles",
                                                                 "Quillon Splitter files(*.aspf)|*.aspf");
            m_sMPromptFile = m_tLanguage.EntryGetString("FrmMain.m_sMPromptFile", "Please insert next media containing");
            m_sMFileExists = m_tLanguage.EntryGetString("FrmMain.m_sMFileExists", "Overwrite the following file: ");

            m_sMSplitFailed = m_tLanguage.EntryGetString("FrmMain.m_sMSplitFailed", "File-split failed");
            m_sMMergeFailed = m_tLanguage.EntryGetString("FrmMain.m_sMMergeFailed", "File-merge failed");
            m_sMSplitDone = m_tLanguage.EntryGetString("FrmMain.m_sMSplitDone", "File-split done");
            m_sMMergeDone = m_tLanguage.EntryGetString("FrmMain.m_sMMergeDone", "File-merge done");
            m_sMSureToDeleteLog = m_tLanguage.EntryGetString("FrmMain.m_sMSureToDeleteLog",
                                                            "Sure to delete log files?");

            // These items have no keys of their own and copy texts set above, so these lines must
            // stay after those assignments.
            MenPreview.Text = BtnPreview.Text;
            TlbAdd.Text = BtnAdd.Text;
            TlbDestination.Text = BtnBrowse.Text;

            PopOpen.Text = TlbOpen.Text;
            PopAdd.Text = MenAdd.Text;
            PopRemove.Text = BtnRemove.Text;
            PopClear.Text = MenClear.Text;
        }
        #endregion
    }
}
