/*
 * Lets the user edit the font, colours, file-name affixes, block size and three flags, working
 * directly on the options object passed in. The constructor keeps the designer font as the
 * built-in choice, builds the custom font from the stored name and size, then fills the controls.
 * Font choices are previewed by setting the dialog's own Font. StoreOptions copies the controls
 * back into the options, but the dialog never calls it itself, so the caller has to call it after
 * an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Splitter
{
  /// <summary>
  /// Edits the settings that only this dialog sets. The chosen font is shown on the dialog
  /// itself, so the main form takes the dialog's Font on OK; StoreOptions writes the rest.
  /// </summary>
  public partial class FrmOptions : Form
  {
    private ClassInit m_tLanguage;
    private ClassOptions m_tOptions;
    /// <summary>
    /// This is captured before the constructor replaces Font, and CbbFont index 0 restores it.
    /// </summary>
    private Font m_tBuildInFont;
    /// <summary>
    /// Starts from the stored name and size and is replaced by a confirmed font dialog.
    /// </summary>
    private Font m_tCustomFont;

    public FrmOptions(Font tFont, ClassInit tLanguage, ref ClassOptions tOptions)
    {
      InitializeComponent();

      // the designer's font is the built-in one
      m_tBuildInFont = Font;
      Font = tFont;
      m_tLanguage = tLanguage;
      m_tOptions = tOptions;
      m_tCustomFont = m_tOptions.CreateFont(m_tOptions.m_sFontName, m_tOptions.m_fFontSize, SystemFonts.IconTitleFont);

      m_tOptions.m_tFormColors.AssignColorsToForm(this);
      // This must run before the combo index is set below. That assignment raises
      // CbbFont_SelectedIndexChanged, which swaps the Font just assigned for the chosen one. For
      // example, the built-in flag gives index 0; otherwise the font-settings flag picks 2 and its
      // absence picks 1.
      SetLanguage();

      // display data
      CbbFont.SelectedIndex = m_tOptions.m_bUseBuildInFont ? 0 : (m_tOptions.m_bUseFontSettings ? 2 : 1);
      // The colour buttons show their colour as BackColor, and BtnColor_Click and StoreOptions
      // read it back from there.
      BtnBackColor.BackColor = m_tOptions.m_tFormColors.m_tBackColor;
      BtnButtonPanelColor.BackColor = m_tOptions.m_tFormColors.m_tButtonPanelColor;
      EdtSplitPrefix.Text = m_tOptions.m_sSplitPrefix;
      EdtSplitSuffix.Text = m_tOptions.m_sSplitSuffix;
      EdtMergePrefix.Text = m_tOptions.m_sMergePrefix;
      EdtMergeSuffix.Text = m_tOptions.m_sMergeSuffix;
      EdtFileBlockSize.Text = m_tOptions.m_iFileBlockSize.ToString();
      ChkSuggestDestName.Checked = m_tOptions.m_bSuggestDestName;
      ChkShowInformation.Checked = m_tOptions.m_bShowInformation;
      ChkFileSortOrderRemember.Checked = m_tOptions.m_bFileSortOrderRemember;
    }

    /// <summary>
    /// Writes the dialog's values into the options. A block size that is not a number keeps the
    /// old one.
    /// </summary>
    public void StoreOptions()
    {
      int iFileBlockSize;

      m_tOptions.m_bUseBuildInFont = CbbFont.SelectedIndex == 0;
      m_tOptions.m_bUseFontSettings = CbbFont.SelectedIndex == 2;
      // The custom font's name and size are saved whatever CbbFont shows, so switching away from
      // Custom and back keeps them.
      m_tOptions.m_sFontName = m_tCustomFont.Name;
      m_tOptions.m_fFontSize = m_tCustomFont.SizeInPoints;
      // Font holds whichever font the combo or font dialog last set, so the stored font matches
      // the preview.
      m_tOptions.m_tFont = Font;
      m_tOptions.m_tFormColors.m_tBackColor = BtnBackColor.BackColor;
      m_tOptions.m_tFormColors.m_tButtonPanelColor = BtnButtonPanelColor.BackColor;
      m_tOptions.m_sSplitPrefix = EdtSplitPrefix.Text;
      m_tOptions.m_sSplitSuffix = EdtSplitSuffix.Text;
      m_tOptions.m_sMergePrefix = EdtMergePrefix.Text;
      m_tOptions.m_sMergeSuffix = EdtMergeSuffix.Text;
      // For example, "65536" stores 65536, while "64k" or an empty box leaves the previous value.
      if (int.TryParse(EdtFileBlockSize.Text, out iFileBlockSize))
        m_tOptions.m_iFileBlockSize = iFileBlockSize;
      m_tOptions.m_bSuggestDestName = ChkSuggestDestName.Checked;
      m_tOptions.m_bShowInformation = ChkShowInformation.Checked;
      m_tOptions.m_bFileSortOrderRemember = ChkFileSortOrderRemember.Checked;
    }

    private void CbbFont_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The font button is enabled only for Custom. Each index swaps the dialog's Font so the
      // choice is previewed at once.
      BtnFont.Enabled = CbbFont.SelectedIndex == 2;
      if (CbbFont.SelectedIndex == 0)
        Font = m_tBuildInFont;
      else if (CbbFont.SelectedIndex == 1)
        Font = SystemFonts.IconTitleFont;
      else
        Font = m_tCustomFont;
    }

    private void BtnFont_Click(object sender, EventArgs e)
    {
      FontDialog tFontDialog = new FontDialog();
      tFontDialog.Font = m_tCustomFont;
      if (tFontDialog.ShowDialog() == DialogResult.OK)
      {
        // Only OK replaces the custom font; cancelling keeps the previous one, and the preview
        // follows the new font immediately.
        m_tCustomFont = tFontDialog.Font;
        Font = m_tCustomFont;
      }
    }

    private void BtnColor_Click(object sender, EventArgs e)
    {
      ColorDialog tColorDialog = new ColorDialog();
      // Both colour buttons share this handler, and the dialog opens on the clicked button's
      // current colour.
      tColorDialog.Color = ((Button)sender).BackColor;
      if (tColorDialog.ShowDialog() == DialogResult.OK)
        ((Button)sender).BackColor = tColorDialog.Color;
    }

    private void SetLanguage()
    {
      Text = m_tLanguage.EntryGetString("FrmOptions.Caption", "Options");
      LblFont.Text = m_tLanguage.EntryGetString("FrmOptions.LblFont", "Font");
      // The designer's items are replaced in place, keeping their order so that indices 0, 1 and 2
      // still mean built-in, system and custom.
      CbbFont.Items[0] = m_tLanguage.EntryGetString("FrmOptions.CbbFont0", "Built-in font");
      CbbFont.Items[1] = m_tLanguage.EntryGetString("FrmOptions.CbbFont1", "System font");
      CbbFont.Items[2] = m_tLanguage.EntryGetString("FrmOptions.CbbFont2", "Custom font");
      BtnFont.Text = m_tLanguage.EntryGetString("FrmOptions.BtnFont", "Choose font");
      LblBackColor.Text = m_tLanguage.EntryGetString("FrmOptions.LblBackColor", "Background colour");
      LblButtonPanelColor.Text = m_tLanguage.EntryGetString("FrmOptions.LblButtonPanelColor", "Button panel colour");
      LblSplitPrefix.Text = m_tLanguage.EntryGetString("FrmOptions.LblSplitPrefix", "Split prefix");
      LblSplitSuffix.Text = m_tLanguage.EntryGetString("FrmOptions.LblSplitSuffix", "Split suffix");
      LblMergePrefix.Text = m_tLanguage.EntryGetString("FrmOptions.LblMergePrefix", "Merge prefix");
      LblMergeSuffix.Text = m_tLanguage.EntryGetString("FrmOptions.LblMergeSuffix", "Merge suffix");
      LblFileBlockSize.Text = m_tLanguage.EntryGetString("FrmOptions.LblFileBlockSize", "File block size [bytes]");
      ChkSuggestDestName.Text = m_tLanguage.EntryGetString("FrmOptions.ChkSuggestDestName", "Suggest destination name");
      ChkShowInformation.Text = m_tLanguage.EntryGetString("FrmOptions.ChkShowInformation", "Show information after a job");
      ChkFileSortOrderRemember.Text = m_tLanguage.EntryGetString("FrmOptions.ChkFileSortOrderRemember", "Remember sort order");
      BtnOK.Text = m_tLanguage.EntryGetString("FrmOptions.BtnOK", "OK");
      BtnCancel.Text = m_tLanguage.EntryGetString("FrmOptions.BtnCancel", "Cancel");
    }
  }
}
