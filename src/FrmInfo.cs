/*
 * Fills the info dialog with the running assembly's name and version, applying the given font and
 * option colours and taking its caption and button texts from language entries with English
 * fallbacks.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Splitter
{
  /// <summary>
  /// The program's name and version, read from the assembly.
  /// </summary>
  public partial class FrmInfo : Form
  {
    public FrmInfo(Font tFont, ClassInit tLanguage, ClassOptions tOptions)
    {
      InitializeComponent();

      Font = tFont;
      tOptions.m_tFormColors.AssignColorsToForm(this);

      AssemblyName tName = typeof(FrmInfo).Assembly.GetName();
      Text = tLanguage.EntryGetString("FrmInfo.Caption", "Info");
      LblName.Text = tName.Name;
      LblVersion.Text = tLanguage.EntryGetString("FrmInfo.LblVersion", "Version") + " " + tName.Version;
      BtnOK.Text = tLanguage.EntryGetString("FrmInfo.BtnOK", "OK");
    }
  }
}
