/*
 * Builds the help dialog. It applies the caller's font and the option colours, takes the caption
 * and button texts from the language entries with English fallbacks, then fills the text box from
 * the FrmHelp.Text entries in file order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Splitter
{
  /// <summary>
  /// A short usage text: each FrmHelp.Text entry of the language file is one line of it.
  /// </summary>
  public partial class FrmHelp : Form
  {
    public FrmHelp(Font tFont, ClassInit tLanguage, ClassOptions tOptions)
    {
      InitializeComponent();

      Font = tFont;
      tOptions.m_tFormColors.AssignColorsToForm(this);

      Text = tLanguage.EntryGetString("FrmHelp.Caption", "Help");
      BtnOK.Text = tLanguage.EntryGetString("FrmHelp.BtnOK", "OK");

      // EntryGetString restarts the walk and returns the first line. The loop then fetches the
      // following entries until "" comes back, so an entry with an empty value ends the text
      // early.
      string sLine = tLanguage.EntryGetString("FrmHelp.Text", "");
      if (sLine == "")
      {
        EdtHelp.Text = "Add the files with Add, drag and drop or the command line." + Environment.NewLine +
                       "Split: list one file, choose the destination and the split-part size, then click Split. " +
                       "The parts are written as destination.0, destination.1, ..." + Environment.NewLine +
                       "Merge: list the parts in their order, choose the destination, then click Merge." + Environment.NewLine +
                       "Job files (*.aspf): File > Save as keeps the list, the destination and the options; " +
                       "File > Open restores them.";
      }
      while (sLine != "")
      {
        EdtHelp.AppendText(sLine + Environment.NewLine);
        sLine = tLanguage.EntryGetNextString("FrmHelp.Text");
      }
      // Leaves no text selected after the lines are appended.
      EdtHelp.Select(0, 0);
    }
  }
}
