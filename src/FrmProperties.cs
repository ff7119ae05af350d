/*
 * Shows a dialog with the properties of one file: name, full path, extension, size, last write
 * time and an optional hash picked from a drop-down. The constructor applies the font, the option
 * colors and the localized captions, then fills the fields once. The hash is only computed when
 * the drop-down selection changes. Copy puts the labeled values on the clipboard, but not the
 * hash.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Splitter
{
  public partial class FrmProperties : Form
  {
    private ClassInit m_tLanguage;
    private ClassOptions m_tOptions;
    /// <summary>
    /// An empty name makes DisplayData leave every field blank.
    /// </summary>
    private String m_sFileName = "";

    /// <summary>
    /// Setting the hash index to 0 already fires CbbHash_SelectedIndexChanged. Since entry 0 is
    /// "-", that call only clears EdtHash and reads no file.
    /// </summary>
    public FrmProperties(Font tFont, ClassInit tLanguage, ClassOptions tOptions, String sFileName)
    {
      InitializeComponent();

      // set variables
      Font = tFont;
      m_tLanguage = tLanguage;
      m_tOptions = tOptions;

      // apply colors from options
      m_tOptions.m_tFormColors.AssignColorsToForm(this);

      // set variables
      m_sFileName = sFileName;

      // display no hash
      CbbHash.SelectedIndex = 0;

      // set language
      SetLanguage();

      // display data
      DisplayData();

    }

    private void BtnCopy_Click(object sender, EventArgs e)
    {
      string sProperties = "";

      // The current label texts are used as prefixes, so the copied lines follow the active
      // language.
      sProperties = LblFileName.Text + ": " + EdtFileName.Text + "\r\n";
      sProperties = sProperties + LblPath.Text + ": " + EdtPath.Text + "\r\n";
      sProperties = sProperties + LblType.Text + ": " + EdtType.Text + "\r\n";
      sProperties = sProperties + LblSize.Text + ": " + EdtSize.Text + "\r\n";
      sProperties = sProperties + LblDate.Text + ": " + EdtDate.Text;
      Clipboard.SetText(sProperties);
    }


    private void CbbHash_SelectedIndexChanged(object sender, EventArgs e)
    {
      string sHashName;
      ClassHash tHash = new ClassHash();

      // calc selected hash
      sHashName = CbbHash.Text;
      EdtHash.Text = "";

      // Matches on the item texts set in the designer, which SetLanguage leaves alone. Each new
      // selection reads the whole file again, and "-" leaves the box empty.
      if (sHashName=="MD5")
        EdtHash.Text = tHash.GetHashStringFromFile(m_sFileName, ClassHash.HASH_TYPE.HTP_MD5);

      if (sHashName == "SHA-1")
        EdtHash.Text = tHash.GetHashStringFromFile(m_sFileName, ClassHash.HASH_TYPE.HTP_SHA1);

      if (sHashName == "SHA-2 (256)")
        EdtHash.Text = tHash.GetHashStringFromFile(m_sFileName, ClassHash.HASH_TYPE.HTP_SHA2_256);

      if (sHashName == "SHA-2 (384)")
        EdtHash.Text = tHash.GetHashStringFromFile(m_sFileName, ClassHash.HASH_TYPE.HTP_SHA2_384);

      if (sHashName == "SHA-2 (512)")
        EdtHash.Text = tHash.GetHashStringFromFile(m_sFileName, ClassHash.HASH_TYPE.HTP_SHA2_512);


    }


    private void DisplayData()
    {
      long lSize = 0;
      long lKBytes = 0;

      // check filename
      if (m_sFileName.Equals(""))
        return;
      
      // fill values
      EdtFileName.Text = Path.GetFileName(m_sFileName);
      // The path box shows the full name, not just the directory.
      EdtPath.Text = m_sFileName;
      EdtType.Text = Path.GetExtension(m_sFileName);

      // check read access
      if (File.Exists(m_sFileName))
      {
        // get file size in bytes
        lSize = new FileInfo(m_sFileName).Length;
        // Integer division rounds down, so a file smaller than one unit shows 0 KB.
        lKBytes = lSize / ClassOptions.SPLITTER_KB_SIZE;
        EdtSize.Text = lKBytes.ToString() + " KB (" + lSize.ToString() + " bytes)";

        // get last write time
        EdtDate.Text = File.GetLastWriteTime(m_sFileName).ToString("yyyy-MM-dd HH:mm:ss");
      }
    }



    private void SetLanguage()
    {

      // The fallback texts match the designer captions, so missing entries change nothing.
      Text = m_tLanguage.EntryGetString("FrmProperties.Caption", "Properties");
      LblFileName.Text = m_tLanguage.EntryGetString("FrmProperties.LblFileName", "Filename");
      LblPath.Text = m_tLanguage.EntryGetString("FrmProperties.LblPath", "Path");
      LblType.Text = m_tLanguage.EntryGetString("FrmProperties.LblType", "Type");
      LblSize.Text = m_tLanguage.EntryGetString("FrmProperties.LblSize", "Size");
      LblDate.Text = m_tLanguage.EntryGetString("FrmProperties.LblDate", "Date");
      BtnCopy.Text = m_tLanguage.EntryGetString("FrmProperties.BtnCopy", "Copy");
      BtnOK.Text = m_tLanguage.EntryGetString("FrmProperties.BtnOK", "OK");

    }


  }
}
