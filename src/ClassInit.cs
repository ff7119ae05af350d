using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Splitter {
    /// <summary>
    /// Key/value entries of a text file, one "key=value" a line, kept in file order. A key may
    /// repeat; EntryGetNextString walks its values. Used for the settings file, job files, the
    /// languages list and the language files.
    /// </summary>
    public class ClassInit {
        private List<KeyValuePair<string, string>> m_tEntries = new List<KeyValuePair<string, string>>();
        // index in m_tEntries of the value read last for each key
        private Dictionary<string, int> m_tLastRead = new Dictionary<string, int>();
        private Encoding m_tEncoding;

        /// <summary>
        /// bAutoSave: callers pass false, so entries reach a file only through SaveToFile.
        /// </summary>
        public ClassInit(bool bAutoSave, string sCharset) {
            SetCharset(sCharset);
        }

        public void SetCharset(string sCharset) {
            m_tEncoding = Encoding.GetEncoding(sCharset);
        }

        /// <summary>
        /// bClear: the entries held before are dropped first. Returns false, holding no entries,
        /// when the file can't be read.
        /// </summary>
        public bool LoadFromFile(string sFileName, bool bClear) {
            if (bClear) {
                m_tEntries.Clear();
            }
            m_tLastRead.Clear();
            try {
                foreach (string sLine in File.ReadAllLines(sFileName, m_tEncoding)) {
                    int iPos = sLine.IndexOf('=');
                    if (iPos > 0) {
                        EntryAddString(sLine.Substring(0, iPos), sLine.Substring(iPos + 1));
                    }
                }
            } catch (Exception) {
                m_tEntries.Clear();
                return false;
            }
            return true;
        }

        /// <summary>
        /// bAppend: callers pass false, so the file is written anew.
        /// </summary>
        public bool SaveToFile(string sFileName, bool bAppend) {
            try {
                using (StreamWriter tWriter = new StreamWriter(sFileName, bAppend, m_tEncoding)) {
                    foreach (KeyValuePair<string, string> tEntry in m_tEntries) {
                        tWriter.WriteLine(tEntry.Key + "=" + tEntry.Value);
                    }
                }
            } catch (Exception) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The key's first value, or the default when the key is absent.
        /// </summary>
        public string EntryGetString(string sKey, string sDefault) {
            m_tLastRead.Remove(sKey);
            string sValue = EntryGetNextString(sKey);
            return m_tLastRead.ContainsKey(sKey) ? sValue : sDefault;
        }

        /// <summary>
        /// The value of the key after the one read last for it; "" when none is left.
        /// </summary>
        public string EntryGetNextString(string sKey) {
            int iStart = m_tLastRead.ContainsKey(sKey) ? m_tLastRead[sKey] + 1 : 0;
            for (int i = iStart; i < m_tEntries.Count; i++) {
                if (m_tEntries[i].Key == sKey) {
                    m_tLastRead[sKey] = i;
                    return m_tEntries[i].Value;
                }
            }
            return "";
        }

        public int EntryGetInt(string sKey, int iDefault) {
            int iValue;
            if (int.TryParse(EntryGetString(sKey, ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out iValue)) {
                return iValue;
            }
            return iDefault;
        }

        public bool EntryGetBool(string sKey, bool bDefault) {
            bool bValue;
            if (bool.TryParse(EntryGetString(sKey, ""), out bValue)) {
                return bValue;
            }
            return bDefault;
        }

        public void EntryAddString(string sKey, string sValue) {
            m_tEntries.Add(new KeyValuePair<string, string>(sKey, sValue));
        }

        public void EntryAddInt(string sKey, int iValue) {
            EntryAddString(sKey, iValue.ToString(CultureInfo.InvariantCulture));
        }

        public void EntryAddBool(string sKey, bool bValue) {
            EntryAddString(sKey, bValue.ToString());
        }
    }
}
