/*
 * Holds the program's settings as public fields and reads and writes them as a key/value settings
 * file through ClassInit, using the internal charset. It also owns the window position, form
 * colours and log helper that the forms share. The constructor captures the command line and loads
 * the settings. InitHomeFolders and InitLogFile are called afterwards to set the program folder
 * and to create the log helper, which reads the log path from this object. The remaining methods
 * are helpers for fonts, DPI scaling, launching files and list sorting.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Splitter {
    /// <summary>
    /// The settings and folders of the program, the constants the forms read, and the window
    /// position, the form colours and the log file.
    /// </summary>
    public class ClassOptions {
        #region Constants
        public const string SPLITTER_LICENSE_FILE = "License.txt";
        public const string SPLITTER_README_FILE = "ReadMe.txt";
        public const string SPLITTER_LOGPATH = "log";
        public const string SPLITTER_LOGFILE = "Splitter.log";
        public const string SPLITTER_FILE = "Splitter.ini";
        public const string SPLITTER_SPLITTERFILE_EXT = ".aspf";
        /// <summary>
        /// Default for SplitpartSize when the settings hold none or an unparsable value.
        /// </summary>
        public const int SPLITTER_DEF_SPLITSIZE = 1440;
        public const int SPLITTER_KB_SIZE = 1024;
        public const int SPLITTER_LISTVIEW_COLPATH = 4;
        public const int SPLITTER_LISTVIEW_COLCOUNT = 5;
        /// <summary>
        /// The log and the list's date column write dates in this pattern, and ClassItemCompare
        /// parses the date column with it, so a date in any other form sorts as text.
        /// </summary>
        public const string SPLITTER_DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
        public const string SPLITTER_VERSION_CHECK_WEBLINK = "http://localhost/";
        public const string SPLITTER_VERSION_CHECK = "splitter/version.html";

        public const string LANGUAGE_FILE = "Languages.ini";
        public const string LANGUAGE_DEFAULT = "Default";
        public const string LANGUAGE_NAME = "Name";
        public const string LANGUAGE_FILENAME = "File";
        #endregion

        #region Variables Declaration
        public string m_sCharset = "utf-8";
        /// <summary>
        /// Encoding name passed to ClassInit for the settings file on both load and save, so the
        /// two always agree.
        /// </summary>
        public string m_sCharsetInternal = "utf-8";

        public string m_sHomeBase;
        public string m_sAppDir;
        public string m_sPathSeparator;
        public string m_sLicenseFile;
        public string m_sReadMeFile;
        public string m_sLogFile;
        public string m_sIniFile;
        public string m_sLanguagesFile;
        public string m_sLanguageFile = "";
        public string m_sLanguageName = "";
        /// <summary>
        /// Filled from Environment.GetCommandLineArgs, so element 0 is the program path and any
        /// given arguments follow it.
        /// </summary>
        public string[] m_saArgs;

        public bool m_bPrompt;
        public bool m_bConfirmOverwrite;
        public int m_iSplitpartSize;
        public bool m_bEnableLog;
        public bool m_bArchiveLog;
        public bool m_bUseBuildInFont;
        public bool m_bUseFontSettings;
        public string m_sFontName;
        public float m_fFontSize;
        public int m_iFileBlockSize;
        public bool m_bShowInformation;
        public bool m_bSuggestDestName;
        public bool m_bFileSortOrderRemember;
        /// <summary>
        /// Packed column and direction from ClassItemCompare.ColumnToSortOrder: column 3 descending
        /// is stored as -4, which SortListViewBySortOrder turns back into column 3 descending.
        /// </summary>
        public int m_iFileSortOrder;
        public string m_sSplitPrefix;
        public string m_sSplitSuffix;
        public string m_sMergePrefix;
        public string m_sMergeSuffix;
        public Font m_tFont;

        /// <summary>
        /// Created here so that LoadIniFile can fill it from the constructor; a width of 0 after
        /// loading makes SetToForm centre the form.
        /// </summary>
        public ClassWindowPos m_tWindowPos = new ClassWindowPos();
        public ClassFormColors m_tFormColors = new ClassFormColors();
        public ClassLogFile m_tLogFile;
        #endregion

        public ClassOptions() {
            m_saArgs = Environment.GetCommandLineArgs();
            // This runs before InitHomeFolders. ClassInit.LoadFromFile reports the unreadable name
            // by returning false with no entries, so every setting takes its default.
            LoadIniFile("");
        }

        /// <summary>
        /// bBesideProgram: the settings and the log are kept in the program's folder, beside the
        /// license, readme and language files. Both folder names end with the separator.
        /// </summary>
        public void InitHomeFolders(bool bBesideProgram) {
            m_sPathSeparator = Path.DirectorySeparatorChar.ToString();
            m_sHomeBase = AppDomain.CurrentDomain.BaseDirectory;
            // Adds the separator only when it is missing, so file names can be appended to
            // m_sHomeBase without doubling it.
            if (!m_sHomeBase.EndsWith(m_sPathSeparator)) {
                m_sHomeBase += m_sPathSeparator;
            }
            m_sAppDir = m_sHomeBase;
        }

        public void InitLogFile() {
            // ClassLogFile keeps this object and reads m_sLogFile on every call, so a later change
            // to the path takes effect without recreating it.
            m_tLogFile = new ClassLogFile(this);
        }

        /// <summary>
        /// Reads every user setting; a setting that is absent or doesn't parse keeps its default.
        /// </summary>
        public void LoadIniFile(string sFileName) {
            ClassInit tIni = new ClassInit(false, m_sCharsetInternal);
            // A failed read is not reported: ClassInit then holds no entries and each getter below
            // returns its default.
            tIni.LoadFromFile(sFileName, true);

            // Each getter restarts the walk for its key and takes the first value, so a key
            // repeated in the file uses its first occurrence.
            m_bPrompt = tIni.EntryGetBool("Prompt", false);
            m_bConfirmOverwrite = tIni.EntryGetBool("ConfirmOverwrite", false);
            m_iSplitpartSize = tIni.EntryGetInt("SplitpartSize", SPLITTER_DEF_SPLITSIZE);
            m_bEnableLog = tIni.EntryGetBool("EnableLog", false);
            m_bArchiveLog = tIni.EntryGetBool("ArchiveLog", false);
            m_bUseBuildInFont = tIni.EntryGetBool("UseBuildInFont", true);
            m_bUseFontSettings = tIni.EntryGetBool("UseFontSettings", false);
            m_sFontName = tIni.EntryGetString("FontName", SystemFonts.IconTitleFont.Name);
            // Parsed with the invariant culture to match SaveIniFile, so "10.5" reads the same
            // under a locale that uses a decimal comma.
            if (!float.TryParse(tIni.EntryGetString("FontSize", ""), NumberStyles.Float,
                                CultureInfo.InvariantCulture, out m_fFontSize)) {
                m_fFontSize = SystemFonts.IconTitleFont.Size;
            }
            m_iFileBlockSize = tIni.EntryGetInt("FileBlockSize", ClassSplit.SPLIT_FILEBLOCKSIZE_DEF);
            m_bShowInformation = tIni.EntryGetBool("ShowInformation", true);
            m_bSuggestDestName = tIni.EntryGetBool("SuggestDestName", true);
            m_bFileSortOrderRemember = tIni.EntryGetBool("FileSortOrderRemember", false);
            m_iFileSortOrder = tIni.EntryGetInt("FileSortOrder", 0);
            m_sSplitPrefix = tIni.EntryGetString("SplitPrefix", "");
            m_sSplitSuffix = tIni.EntryGetString("SplitSuffix", "");
            m_sMergePrefix = tIni.EntryGetString("MergePrefix", "");
            m_sMergeSuffix = tIni.EntryGetString("MergeSuffix", "");
            m_sLanguageName = tIni.EntryGetString("LanguageName", "");

            m_tWindowPos.m_iLeft = tIni.EntryGetInt("WindowLeft", 0);
            m_tWindowPos.m_iTop = tIni.EntryGetInt("WindowTop", 0);
            m_tWindowPos.m_iWidth = tIni.EntryGetInt("WindowWidth", 0);
            m_tWindowPos.m_iHeight = tIni.EntryGetInt("WindowHeight", 0);
            m_tWindowPos.m_bMaximized = tIni.EntryGetBool("WindowMaximized", false);

            // Colours are stored as signed ARGB integers; the default white is -1 (0xFFFFFFFF),
            // and FromArgb restores the alpha along with the colour.
            m_tFormColors.m_tBackColor = Color.FromArgb(tIni.EntryGetInt("BackColor", Color.White.ToArgb()));
            m_tFormColors.m_tButtonPanelColor = Color.FromArgb(tIni.EntryGetInt("ButtonPanelColor",
                                                               SystemColors.Control.ToArgb()));
        }

        public bool SaveIniFile(string sFileName) {
            ClassInit tIni = new ClassInit(false, m_sCharsetInternal);

            // Keys must match those LoadIniFile reads; each is added once, so the written file has
            // one line per setting, in this order.
            tIni.EntryAddBool("Prompt", m_bPrompt);
            tIni.EntryAddBool("ConfirmOverwrite", m_bConfirmOverwrite);
            tIni.EntryAddInt("SplitpartSize", m_iSplitpartSize);
            tIni.EntryAddBool("EnableLog", m_bEnableLog);
            tIni.EntryAddBool("ArchiveLog", m_bArchiveLog);
            tIni.EntryAddBool("UseBuildInFont", m_bUseBuildInFont);
            tIni.EntryAddBool("UseFontSettings", m_bUseFontSettings);
            tIni.EntryAddString("FontName", m_sFontName);
            // Uses the invariant culture so LoadIniFile can parse the value back whatever the
            // user's locale.
            tIni.EntryAddString("FontSize", m_fFontSize.ToString(CultureInfo.InvariantCulture));
            tIni.EntryAddInt("FileBlockSize", m_iFileBlockSize);
            tIni.EntryAddBool("ShowInformation", m_bShowInformation);
            tIni.EntryAddBool("SuggestDestName", m_bSuggestDestName);
            tIni.EntryAddBool("FileSortOrderRemember", m_bFileSortOrderRemember);
            tIni.EntryAddInt("FileSortOrder", m_iFileSortOrder);
            tIni.EntryAddString("SplitPrefix", m_sSplitPrefix);
            tIni.EntryAddString("SplitSuffix", m_sSplitSuffix);
            tIni.EntryAddString("MergePrefix", m_sMergePrefix);
            tIni.EntryAddString("MergeSuffix", m_sMergeSuffix);
            tIni.EntryAddString("LanguageName", m_sLanguageName);

            tIni.EntryAddInt("WindowLeft", m_tWindowPos.m_iLeft);
            tIni.EntryAddInt("WindowTop", m_tWindowPos.m_iTop);
            tIni.EntryAddInt("WindowWidth", m_tWindowPos.m_iWidth);
            tIni.EntryAddInt("WindowHeight", m_tWindowPos.m_iHeight);
            tIni.EntryAddBool("WindowMaximized", m_tWindowPos.m_bMaximized);

            tIni.EntryAddInt("BackColor", m_tFormColors.m_tBackColor.ToArgb());
            tIni.EntryAddInt("ButtonPanelColor", m_tFormColors.m_tButtonPanelColor.ToArgb());

            // false overwrites the file; the result is false when the file can't be written.
            return tIni.SaveToFile(sFileName, false);
        }

        /// <summary>
        /// The font of that name and size, or the fallback when it can't be made.
        /// </summary>
        public Font CreateFont(string sName, float fSize, Font tFallback) {
            try {
                // GDI+ substitutes another family for an unknown name rather than throwing, so the
                // name check below detects that case. An invalid size such as 0 throws, which also
                // yields the fallback.
                Font tFont = new Font(sName, fSize);
                if (string.Equals(tFont.Name, sName, StringComparison.OrdinalIgnoreCase)) {
                    return tFont;
                }
            } catch (Exception) {
            }
            return tFallback;
        }

        /// <summary>
        /// A value given for 96 DPI, scaled to the screen's DPI.
        /// </summary>
        public int CalcDPIValue(int iValue) {
            // A graphics context for the whole screen supplies the DPI. At 120 DPI, 10 becomes
            // 12.5, which Math.Round rounds to the even 12; at 144 DPI it becomes 15.
            using (Graphics tGraphics = Graphics.FromHwnd(IntPtr.Zero)) {
                return (int)Math.Round(iValue * tGraphics.DpiX / 96f);
            }
        }

        /// <summary>
        /// Opens a file, folder or web address with the system. A failure is ignored.
        /// </summary>
        public void StartProcess(string sFileName) {
            try {
                Process.Start(sFileName);
            } catch (Exception) {
            }
        }

        /// <summary>
        /// The list's sorter; a list without one gets a new one.
        /// </summary>
        public ClassItemCompare GetListViewSorter(ListView tListView) {
            // Reusing the existing sorter keeps its Column and order between clicks, which
            // ClassItemCompare needs in order to reverse the order on a second click on the same
            // column.
            ClassItemCompare tItemComparer = tListView.ListViewItemSorter as ClassItemCompare;
            if (tItemComparer == null) {
                tItemComparer = new ClassItemCompare();
                tListView.ListViewItemSorter = tItemComparer;
            }
            return tItemComparer;
        }
    }
}
