using System;
using System.IO;

namespace Splitter {
    /// <summary>
    /// The log of split and merge jobs, in the file ClassOptions.m_sLogFile.
    /// </summary>
    public class ClassLogFile {
        private ClassOptions m_tOptions;

        public ClassLogFile(ClassOptions tOptions) {
            m_tOptions = tOptions;
        }

        /// <summary>
        /// Appends the text as lines; with bTimeStamp a line with the date and time comes first.
        /// </summary>
        public bool AddToLogFile(string sText, bool bTimeStamp) {
            if (bTimeStamp) {
                sText = DateTime.Now.ToString(ClassOptions.SPLITTER_DATETIME_FORMAT) + Environment.NewLine + sText;
            }
            try {
                File.AppendAllText(m_tOptions.m_sLogFile, sText + Environment.NewLine);
            } catch (Exception) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keeps the current log aside under a dated name in the log folder, so the next job
        /// starts a new log.
        /// </summary>
        public void ArchiveLogFile() {
            try {
                if (File.Exists(m_tOptions.m_sLogFile)) {
                    File.Move(m_tOptions.m_sLogFile, GetArchiveBaseName() +
                              DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + Path.GetExtension(m_tOptions.m_sLogFile));
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Deletes the log file, and with bArchives the archived logs too.
        /// </summary>
        public void ClearLogFile(bool bArchives) {
            try {
                File.Delete(m_tOptions.m_sLogFile);
                if (bArchives) {
                    foreach (string sFile in Directory.GetFiles(Path.GetDirectoryName(m_tOptions.m_sLogFile),
                                Path.GetFileName(GetArchiveBaseName()) + "*" + Path.GetExtension(m_tOptions.m_sLogFile))) {
                        File.Delete(sFile);
                    }
                }
            } catch (Exception) {
            }
        }

        public void ShowLogFile() {
            m_tOptions.StartProcess(m_tOptions.m_sLogFile);
        }

        public void OpenLogFolder() {
            m_tOptions.StartProcess(Path.GetDirectoryName(m_tOptions.m_sLogFile));
        }

        // the log's path without its extension, followed by "_"
        private string GetArchiveBaseName() {
            return Path.Combine(Path.GetDirectoryName(m_tOptions.m_sLogFile),
                                Path.GetFileNameWithoutExtension(m_tOptions.m_sLogFile) + "_");
        }
    }
}
