using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Splitter
{
  /// <summary>
  /// The preview of a split (one listed file) or a merge (several): the texts are also what a
  /// job writes into the log.
  /// </summary>
  public partial class FrmPreview : Form
  {
    private ClassInit m_tLanguage;
    private ListView m_tSource;
    private string m_sDestFile;
    private int m_iSplitPartSize;

    public FrmPreview(Font tFont, ClassInit tLanguage, ClassOptions tOptions, ListView lisSource,
                      string sDestFile, int iSplitPartSize)
    {
      InitializeComponent();

      // set variables
      Font = tFont;
      m_tLanguage = tLanguage;
      m_tSource = lisSource;
      m_sDestFile = sDestFile;
      m_iSplitPartSize = iSplitPartSize;

      // apply colors from options
      tOptions.m_tFormColors.AssignColorsToForm(this);

      Text = m_tLanguage.EntryGetString("FrmPreview.Caption", "Preview");
      BtnOK.Text = m_tLanguage.EntryGetString("FrmPreview.BtnOK", "OK");
    }

    private void FrmPreview_Load(object sender, EventArgs e)
    {
      EdtPreview.Text = m_tSource.Items.Count > 1 ? GetMergePreviewText() : GetSplitPreviewText();
      EdtPreview.Select(0, 0);
    }

    /// <summary>
    /// The first listed file, its size, the part size, the number of parts and the name of each
    /// part, as the split will write them.
    /// </summary>
    public string GetSplitPreviewText()
    {
      string sSourceFile = GetSourceFile(0);
      string sText = m_tLanguage.EntryGetString("FrmPreview.Split", "Split") + Environment.NewLine +
                     m_tLanguage.EntryGetString("FrmPreview.SourceFile", "Source file") + ": " + sSourceFile + Environment.NewLine;
      ClassSplit tSplit = new ClassSplit();
      bool bFinished = false;

      tSplit.SetSourceFile(sSourceFile);
      tSplit.SetFileLength((long)m_iSplitPartSize * ClassOptions.SPLITTER_KB_SIZE);
      tSplit.SetDestFile(m_sDestFile);
      // the emulation run counts the parts and opens nothing
      tSplit.SplitFirst(ref bFinished, true);

      sText += GetSizeText(tSplit.GetTotalLength()) +
               m_tLanguage.EntryGetString("FrmPreview.PartSize", "Split-part size") + ": " + m_iSplitPartSize + " KB" + Environment.NewLine +
               m_tLanguage.EntryGetString("FrmPreview.PartCount", "Number of parts") + ": " + tSplit.GetTotalFileCount() + Environment.NewLine;
      for (int i = 0; i < tSplit.GetTotalFileCount(); i++)
      {
        tSplit.SetCurrentDestFile(i);
        sText += tSplit.GetDestName() + Environment.NewLine;
      }
      return sText;
    }

    /// <summary>
    /// The listed files in list order, their total size and the destination.
    /// </summary>
    public string GetMergePreviewText()
    {
      string sText = m_tLanguage.EntryGetString("FrmPreview.Merge", "Merge") + Environment.NewLine +
                     m_tLanguage.EntryGetString("FrmPreview.SourceFiles", "Source files") + ":" + Environment.NewLine;
      long lTotal = 0;

      for (int i = 0; i < m_tSource.Items.Count; i++)
      {
        string sSourceFile = GetSourceFile(i);
        sText += sSourceFile + Environment.NewLine;
        if (File.Exists(sSourceFile))
          lTotal += new FileInfo(sSourceFile).Length;
      }
      return sText + GetSizeText(lTotal) +
             m_tLanguage.EntryGetString("FrmPreview.DestFile", "Destination file") + ": " + m_sDestFile + Environment.NewLine;
    }

    private string GetSourceFile(int iIndex)
    {
      return m_tSource.Items[iIndex].SubItems[ClassOptions.SPLITTER_LISTVIEW_COLPATH].Text;
    }

    private string GetSizeText(long lSize)
    {
      return m_tLanguage.EntryGetString("FrmPreview.Size", "Size") + ": " + (lSize / ClassOptions.SPLITTER_KB_SIZE) +
             " KB (" + lSize + " bytes)" + Environment.NewLine;
    }
  }
}
