/*
 * Drives the file-properties, options and language dialogs and checks what each leaves behind in
 * the main window. Each test gets its own temporary folder from TestHelper.NewDir, and Dispose
 * deletes that folder with everything in it. TestHelper.NewSplitter builds a main window whose
 * settings and log files lie in that folder. Handlers are reached through TestHelper.Call, and
 * TestHelper.Answer clicks a named button in the modal dialog they open, so a Cancel run can be
 * compared with an OK run.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Splitter.Tests
{
  public class DialogTests : System.IDisposable
  {
    private readonly string m_sDir = TestHelper.NewDir();

    public void Dispose()
    {
      // Deletes recursively because tests leave sources, parts and settings files inside; xUnit
      // builds a new instance for each test and calls Dispose after it.
      Directory.Delete(m_sDir, true);
    }

    /// <summary>
    /// Searches nested containers too and takes the first match; an unknown name makes the index
    /// throw, which fails the test.
    /// </summary>
    private static T Find<T>(Form tForm, string sName) where T : Control
    {
      return (T)tForm.Controls.Find(sName, true)[0];
    }

    [Fact]
    public void PropertiesShowTheFileAndItsHashes()
    {
      string sFile = Path.Combine(m_sDir, "abc.txt");
      File.WriteAllText(sFile, "abc");
      FrmSplitter tMain = TestHelper.NewSplitter(m_sDir);
      FrmProperties tProperties = new FrmProperties(tMain.Font, tMain.m_tLanguage, tMain.m_tOptions, sFile);

      Assert.Equal("abc.txt", Find<TextBox>(tProperties, "EdtFileName").Text);
      // For 3 bytes the expected text has 0 whole kilobytes next to the exact byte count.
      Assert.Equal("0 KB (3 bytes)", Find<TextBox>(tProperties, "EdtSize").Text);
      // Setting the selection alone must refill the hash box; no button is clicked.
      Find<ComboBox>(tProperties, "CbbHash").SelectedItem = "MD5";
      Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Find<TextBox>(tProperties, "EdtHash").Text);
      Find<ComboBox>(tProperties, "CbbHash").SelectedItem = "SHA-2 (256)";
      Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", Find<TextBox>(tProperties, "EdtHash").Text);
    }

    [Fact]
    public void OptionsOkReachesTheSuggestedDestinationAndCancelChangesNothing()
    {
      string sFile = TestHelper.NewFile(m_sDir, "x.bin", 10);
      FrmSplitter tMain = TestHelper.NewSplitter(m_sDir);

      TestHelper.Answer<FrmOptions>(() => TestHelper.Call(tMain, "MenOptions_Click", null, null),
                                    t => Find<TextBox>(t, "EdtSplitSuffix").Text = "_cancelled", "BtnCancel");
      // After Cancel, the suffix typed into the dialog must not reach the options, which still
      // hold an empty suffix.
      Assert.Equal("", tMain.m_tOptions.m_sSplitSuffix);
      TestHelper.Answer<FrmOptions>(() => TestHelper.Call(tMain, "MenOptions_Click", null, null),
                                    t => { Find<TextBox>(t, "EdtSplitSuffix").Text = "_part";
                                           Find<TextBox>(t, "EdtSplitPrefix").Text = "p_"; }, "BtnOK");

      TestHelper.Call(tMain, "AddFile", sFile, false, true);
      // With these arguments AddFile suggests a destination in the source's folder, with the
      // prefix in front and the suffix before the extension: x.bin becomes p_x_part.bin.
      Assert.Equal(Path.Combine(m_sDir, "p_x_part.bin"), TestHelper.Get<TextBox>(tMain, "EdtDestinationFile").Text);
      // a listed file that is the destination moves the destination aside, in its folder
      TestHelper.Call(tMain, "AddFile", TestHelper.NewFile(m_sDir, "p_x_part.bin", 10), true, true);
      // The new file's name equals the destination, so a suggestion is built again from it: p_ +
      // p_x_part + _part + .bin gives p_p_x_part_part.bin.
      Assert.Equal(Path.Combine(m_sDir, "p_p_x_part_part.bin"), TestHelper.Get<TextBox>(tMain, "EdtDestinationFile").Text);
    }

    [Fact]
    public void ChosenLanguageChangesTheTextsAndIsFoundAgainAtTheNextStart()
    {
      File.WriteAllText(Path.Combine(m_sDir, ClassOptions.LANGUAGE_FILE),
                        "Default=English\nName=English\nFile=English.lng\nName=Deutsch\nFile=Deutsch.lng\n");
      File.WriteAllText(Path.Combine(m_sDir, "English.lng"), "FrmMain.MenFile=File\n");
      File.WriteAllText(Path.Combine(m_sDir, "Deutsch.lng"), "FrmMain.MenFile=Datei\n");
      FrmSplitter tMain = TestHelper.NewSplitter(m_sDir);
      // Pointing the home folder at the test folder lets SetLanguageMenu read the files written
      // above; with an empty name the English caption is expected.
      tMain.m_tOptions.m_sHomeBase = m_sDir + Path.DirectorySeparatorChar;
      TestHelper.Call(tMain, "SetLanguageMenu", "");
      ToolStripMenuItem tMenFile = TestHelper.Get<ToolStripMenuItem>(tMain, "MenFile");

      TestHelper.Answer<FrmLanguage>(() => TestHelper.Call(tMain, "MenLanguage_Click", null, null),
                                     t => Find<ListBox>(t, "LisLanguage").SelectedItem = "Deutsch", "BtnCancel");
      Assert.Equal("File", tMenFile.Text);
      TestHelper.Answer<FrmLanguage>(() => TestHelper.Call(tMain, "MenLanguage_Click", null, null),
                                     t => Find<ListBox>(t, "LisLanguage").SelectedItem = "Deutsch", "BtnOK");
      Assert.Equal("Datei", tMenFile.Text);

      // A second window stands in for the next start; given only the stored language name, it must
      // load the German texts again.
      FrmSplitter tRestarted = TestHelper.NewSplitter(m_sDir);
      tRestarted.m_tOptions.m_sHomeBase = tMain.m_tOptions.m_sHomeBase;
      TestHelper.Call(tRestarted, "SetLanguageMenu", tMain.m_tOptions.m_sLanguageName);
      Assert.Equal("Datei", TestHelper.Get<ToolStripMenuItem>(tRestarted, "MenFile").Text);
    }
  }
}
