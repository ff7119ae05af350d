using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Splitter
{
  /// <summary>
  /// Lists the languages of the languages list; on OK the chosen one becomes the options'
  /// language and m_sCurrentLanguageFile its file.
  /// </summary>
  public partial class FrmLanguage : Form
  {
    public string m_sCurrentLanguageFile;

    private ClassOptions m_tOptions;
    private List<string> m_saFileNames = new List<string>();

    public FrmLanguage(Font tFont, ref ClassOptions tOptions)
    {
      InitializeComponent();

      Font = tFont;
      m_tOptions = tOptions;
      m_sCurrentLanguageFile = m_tOptions.m_sLanguageFile;
      m_tOptions.m_tFormColors.AssignColorsToForm(this);

      // the dialog's texts come from the current language file
      ClassInit tLanguage = new ClassInit(false, m_tOptions.m_sCharsetInternal);
      tLanguage.LoadFromFile(m_tOptions.m_sLanguageFile, true);
      Text = tLanguage.EntryGetString("FrmLanguage.Caption", "Language");
      BtnOK.Text = tLanguage.EntryGetString("FrmLanguage.BtnOK", "OK");
      BtnCancel.Text = tLanguage.EntryGetString("FrmLanguage.BtnCancel", "Cancel");

      // Name and file-name entries are read as pairs, as SetLanguageMenu reads them.
      ClassInit tList = new ClassInit(false, m_tOptions.m_sCharsetInternal);
      tList.LoadFromFile(m_tOptions.m_sLanguagesFile, true);
      string sName = tList.EntryGetString(ClassOptions.LANGUAGE_NAME, "");
      string sFileName = tList.EntryGetString(ClassOptions.LANGUAGE_FILENAME, "");
      while ((sName != "") && (sFileName != ""))
      {
        LisLanguage.Items.Add(sName);
        m_saFileNames.Add(sFileName);
        if (m_tOptions.m_sHomeBase + sFileName == m_tOptions.m_sLanguageFile)
          LisLanguage.SelectedIndex = LisLanguage.Items.Count - 1;
        sName = tList.EntryGetNextString(ClassOptions.LANGUAGE_NAME);
        sFileName = tList.EntryGetNextString(ClassOptions.LANGUAGE_FILENAME);
      }
    }

    private void BtnOK_Click(object sender, EventArgs e)
    {
      if (LisLanguage.SelectedIndex >= 0)
      {
        m_sCurrentLanguageFile = m_tOptions.m_sHomeBase + m_saFileNames[LisLanguage.SelectedIndex];
        m_tOptions.m_sLanguageName = (string)LisLanguage.SelectedItem;
      }
    }
  }
}
