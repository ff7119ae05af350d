/*
 * Tests the main splitter window end to end through its private controls and handlers, on real
 * files in a fresh temporary folder that Dispose deletes. The areas covered are job files,
 * settings saved on closing, the log, overwrite prompts, the preview, sorting and removing list
 * entries, and split/merge round trips. Windows come from TestHelper.NewSplitter, so settings and
 * log land in the test folder. TestHelper.NewFile seeds the file content with the file's length,
 * so the same size gives the same bytes on every run. FormWithSource prepares a window with one
 * source, and ListedPaths reads back the path column to check list order.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Splitter.Tests
{
  public class FrmSplitterTests : System.IDisposable
  {
    private readonly string m_sDir = TestHelper.NewDir();

    public void Dispose()
    {
      Directory.Delete(m_sDir, true);
    }

    private static string[] ListedPaths(FrmSplitter tForm)
    {
      ListView tList = TestHelper.Get<ListView>(tForm, "LisSource");
      // Reads the path column rather than the item text, in the order the ListView currently
      // shows, so any sorting shows up in the result.
      return tList.Items.Cast<ListViewItem>().Select(t => t.SubItems[ClassOptions.SPLITTER_LISTVIEW_COLPATH].Text).ToArray();
    }

    [Fact]
    public void JobFileRoundTripRestoresTheFormAndSkipsMissingSources()
    {
      string sFirst = TestHelper.NewFile(m_sDir, "b.bin", 10);
      string sSecond = TestHelper.NewFile(m_sDir, "a.bin", 20);
      string sJob = Path.Combine(m_sDir, "job" + ClassOptions.SPLITTER_SPLITTERFILE_EXT);
      FrmSplitter tForm = TestHelper.NewSplitter(m_sDir);
      TestHelper.Call(tForm, "AddFile", sFirst, false, false);
      TestHelper.Call(tForm, "AddFile", sSecond, false, false);
      TestHelper.Get<CheckBox>(tForm, "ChkPrompt").Checked = true;
      TestHelper.Get<ComboBox>(tForm, "CbbSplitpartSize").Text = "720";
      TestHelper.Get<TextBox>(tForm, "EdtDestinationFile").Text = Path.Combine(m_sDir, "out.bin");
      Assert.True(tForm.SaveSplitterFile(sJob));

      // The job file holds plain key=value lines: the options first, then one SourceFile line per
      // entry in list order. b.bin comes before a.bin because it was added first, so nothing sorts
      // by name here.
      Assert.Equal(new[] { "PromptFile=True", "PartSize=720", "DestName=" + Path.Combine(m_sDir, "out.bin"),
                           "SourceFile=" + sFirst, "SourceFile=" + sSecond }, File.ReadAllLines(sJob));

      FrmSplitter tLoaded = TestHelper.NewSplitter(m_sDir);
      // A fresh window must restore the checkbox, part size, destination and list from the job
      // file alone.
      Assert.True(tLoaded.LoadSplitterFile(sJob));
      Assert.True(TestHelper.Get<CheckBox>(tLoaded, "ChkPrompt").Checked);
      Assert.Equal("720", TestHelper.Get<ComboBox>(tLoaded, "CbbSplitpartSize").Text);
      Assert.Equal(Path.Combine(m_sDir, "out.bin"), TestHelper.Get<TextBox>(tLoaded, "EdtDestinationFile").Text);
      Assert.Equal(new[] { sFirst, sSecond }, ListedPaths(tLoaded));

      // a source deleted since is skipped; an unreadable job file leaves the form as it was
      File.Delete(sFirst);
      Assert.True(tLoaded.LoadSplitterFile(sJob));
      // The second load gives one entry, not three, so loading replaces the list instead of adding
      // to it.
      Assert.Equal(new[] { sSecond }, ListedPaths(tLoaded));
      Assert.False(tLoaded.LoadSplitterFile(Path.Combine(m_sDir, "missing.aspf")));
      Assert.Equal(new[] { sSecond }, ListedPaths(tLoaded));
    }

    [Fact]
    public void SettingsSurviveClosingAndABadNumberGivesTheDefault()
    {
      FrmSplitter tForm = TestHelper.NewSplitter(m_sDir);
      TestHelper.Get<ComboBox>(tForm, "CbbSplitpartSize").Text = "720";
      TestHelper.Get<CheckBox>(tForm, "ChkPrompt").Checked = true;
      TestHelper.Get<CheckBox>(tForm, "ChkConfirmOverwrite").Checked = true;
      // Switches logging on from its initial off state; archiving stays off, as checked below.
      TestHelper.Call(tForm, "MenEnableLog_Click", null, null);
      tForm.Bounds = new System.Drawing.Rectangle(40, 30, 700, 500);
      // Calling the closing handler directly, with null arguments, writes the settings file; the
      // window was never shown.
      TestHelper.Call(tForm, "FrmSplitter_FormClosing", null, null);

      // A separate ClassOptions reads the file back, so the values come from disk rather than from
      // the form's own options object.
      ClassOptions tOptions = new ClassOptions();
      tOptions.LoadIniFile(tForm.m_tOptions.m_sIniFile);
      Assert.Equal(720, tOptions.m_iSplitpartSize);
      Assert.True(tOptions.m_bPrompt);
      Assert.True(tOptions.m_bConfirmOverwrite);
      Assert.True(tOptions.m_bEnableLog);
      Assert.False(tOptions.m_bArchiveLog);
      Assert.Equal(new[] { 40, 30, 700, 500 }, new[] { tOptions.m_tWindowPos.m_iLeft, tOptions.m_tWindowPos.m_iTop,
                                                       tOptions.m_tWindowPos.m_iWidth, tOptions.m_tWindowPos.m_iHeight });

      // The same tOptions, still holding 720 and true, is reloaded. SPLITTER_DEF_SPLITSIZE for 12x
      // and false for maybe therefore prove that an unparsable value resets the setting rather
      // than keeping the old one.
      File.WriteAllText(tForm.m_tOptions.m_sIniFile, "SplitpartSize=12x\nPrompt=maybe\n");
      tOptions.LoadIniFile(tForm.m_tOptions.m_sIniFile);
      Assert.Equal(ClassOptions.SPLITTER_DEF_SPLITSIZE, tOptions.m_iSplitpartSize);
      Assert.False(tOptions.m_bPrompt);
    }

    /// <summary>
    /// Builds a window with one listed source, a destination, and a part size in KB typed into the
    /// combo box as text.
    /// </summary>
    private FrmSplitter FormWithSource(string sSource, string sDest, int iPartSizeKB)
    {
      FrmSplitter tForm = TestHelper.NewSplitter(m_sDir);
      TestHelper.Call(tForm, "AddFile", sSource, false, false);
      TestHelper.Get<TextBox>(tForm, "EdtDestinationFile").Text = sDest;
      TestHelper.Get<ComboBox>(tForm, "CbbSplitpartSize").Text = iPartSizeKB.ToString();
      return tForm;
    }

    [Fact]
    public void SplitWritesPreviewAndResultIntoTheLogOnlyWhenEnabled()
    {
      string sSource = TestHelper.NewFile(m_sDir, "x.bin", 3000);
      // 3000 bytes in 1 KB parts of 1024 bytes give parts of 1024, 1024 and 952 bytes, named
      // x.out.0 to x.out.2. Finding .2 in the log shows that the whole part list was logged.
      FrmSplitter tForm = FormWithSource(sSource, Path.Combine(m_sDir, "x.out"), 1);

      TestHelper.Call(tForm, "MenSplit_Click", null, null);
      // Logging starts off, so the first split must create no log file at all.
      Assert.False(File.Exists(tForm.m_tOptions.m_sLogFile));

      TestHelper.Call(tForm, "MenEnableLog_Click", null, null);
      TestHelper.Call(tForm, "MenSplit_Click", null, null);
      string sLog = File.ReadAllText(tForm.m_tOptions.m_sLogFile);
      Assert.Contains(sSource, sLog);
      Assert.Contains(Path.Combine(m_sDir, "x.out.2"), sLog);
      Assert.EndsWith("=> [File-split done]" + System.Environment.NewLine, sLog);

      // archiving keeps the earlier log aside and starts a new one
      TestHelper.Call(tForm, "MenArchiveLog_Click", null, null);
      TestHelper.Call(tForm, "MenSplit_Click", null, null);
      // After archiving there is exactly one log aside under a Splitter_ name, and the current log
      // holds a single result line, from the newest run only.
      Assert.Single(Directory.GetFiles(m_sDir, "Splitter_*.log"));
      Assert.Single(File.ReadAllLines(tForm.m_tOptions.m_sLogFile), l => l.StartsWith("=> ["));

      // clearing asks first: No keeps the logs, Yes removes them
      TestHelper.Answer<FrmMessageBox>(() => TestHelper.Call(tForm, "MenClearLog_Click", null, null), "BtnNo");
      Assert.True(File.Exists(tForm.m_tOptions.m_sLogFile));
      TestHelper.Answer<FrmMessageBox>(() => TestHelper.Call(tForm, "MenClearLog_Click", null, null), "BtnYes");
      // The pattern Splitter*.log also matches the current Splitter.log, so Yes must remove the
      // current log and the archived one.
      Assert.Empty(Directory.GetFiles(m_sDir, "Splitter*.log"));
    }

    [Fact]
    public void OverwriteIsConfirmedPerPartUntilYesToAllAndCancelStops()
    {
      string sSource = TestHelper.NewFile(m_sDir, "x.bin", 3000);
      string sDest = Path.Combine(m_sDir, "x.out");
      FrmSplitter tForm = FormWithSource(sSource, sDest, 1);
      TestHelper.Get<CheckBox>(tForm, "ChkConfirmOverwrite").Checked = true;

      // no part exists yet: nothing is asked
      Assert.Empty(TestHelper.Answer<FrmMessageBox>(() => TestHelper.Call(tForm, "MenSplit_Click", null, null)));
      // Only .0 and .1 exist, so a confirming run can ask at most twice; .2 is always new.
      File.WriteAllText(sDest + ".0", "old");
      File.WriteAllText(sDest + ".1", "old");

      // Cancel at the first prompt stops the split there: .0 keeps its old content and no second
      // prompt comes.
      List<string> saAsked = TestHelper.Answer<FrmMessageBox>(() => TestHelper.Call(tForm, "MenSplit_Click", null, null), "BtnCancel");
      Assert.Equal(new[] { "Overwrite the following file: " + sDest + ".0" }, saAsked);
      Assert.Equal("old", File.ReadAllText(sDest + ".0"));

      string sButtons = "";
      // YesToAll answers the prompt for .0 and suppresses the one for .1, so only one prompt is
      // seen. .1 is then overwritten with a full 1024-byte part.
      saAsked = TestHelper.Answer<FrmMessageBox>(() => TestHelper.Call(tForm, "MenSplit_Click", null, null),
                                                 t => sButtons = VisibleButtons(t), "BtnYesToAll");
      Assert.Single(saAsked);
      // The order is the panel's Controls order: the overwrite prompt shows four buttons, while
      // the failure message below shows only OK.
      Assert.Equal("BtnCancel BtnNo BtnYesToAll BtnYes", sButtons);
      Assert.Equal(1024, new FileInfo(sDest + ".1").Length);

      // a listed file deleted meanwhile is reported
      File.Delete(sSource);
      saAsked = TestHelper.Answer<FrmMessageBox>(() => TestHelper.Call(tForm, "MenSplit_Click", null, null),
                                                 t => sButtons = VisibleButtons(t), "BtnOK");
      Assert.Equal(new[] { "File-split failed: " + sSource }, saAsked);
      Assert.Equal("BtnOK", sButtons);
    }

    /// <summary>
    /// Looks only at direct children for PnlButtons, then joins the names of its visible controls
    /// with spaces.
    /// </summary>
    private static string VisibleButtons(Form tDialog)
    {
      return string.Join(" ", tDialog.Controls.Find("PnlButtons", false)[0].Controls.Cast<Control>()
                                     .Where(t => t.Visible).Select(t => t.Name));
    }

    [Fact]
    public void PreviewListsThePartsTheSplitWrites()
    {
      // 3000 KB in 1440 KB parts gives 1440, 1440 and 120 KB, so three parts, .0 to .2.
      string sSource = TestHelper.NewFile(m_sDir, "big.bin", 3000 * 1024);
      string sDest = Path.Combine(m_sDir, "dest");
      FrmSplitter tForm = FormWithSource(sSource, sDest, 1440);
      // The preview takes the window's own list and part size, the same inputs the split uses, so
      // the names it prints can be compared with the files written.
      FrmPreview tPreview = new FrmPreview(tForm.Font, tForm.m_tLanguage, tForm.m_tOptions,
                                           TestHelper.Get<ListView>(tForm, "LisSource"), sDest, tForm.GetSplitPartSize());
      string sText = tPreview.GetSplitPreviewText();

      Assert.Contains("Number of parts: 3", sText);
      Assert.Contains(sDest + ".2", sText);
      TestHelper.Call(tForm, "MenSplit_Click", null, null);
      string[] saWritten = Directory.GetFiles(m_sDir, "dest.*").OrderBy(s => s).ToArray();
      Assert.Equal(new[] { sDest + ".0", sDest + ".1", sDest + ".2" }, saWritten);
      // The trailing NewLine means each written path must fill a whole preview line, so dest.2
      // cannot match as the start of a longer name.
      Assert.All(saWritten, s => Assert.Contains(s + System.Environment.NewLine, sText));
    }

    [Fact]
    public void SizeAndDateColumnsSortAsValuesAndASecondClickReverses()
    {
      FrmSplitter tForm = TestHelper.NewSplitter(m_sDir);
      // By value, the sizes of 9000, 9 and 10 KB sort as b, c, a, while as text 10 would come
      // before 9; by ascending date the files sort as c, a, b.
      string[] saFiles = { TestHelper.NewFile(m_sDir, "a", 9000 * 1024), TestHelper.NewFile(m_sDir, "b", 9 * 1024),
                           TestHelper.NewFile(m_sDir, "c", 10 * 1024) };
      File.SetLastWriteTime(saFiles[0], new System.DateTime(2020, 5, 1));
      File.SetLastWriteTime(saFiles[1], new System.DateTime(2021, 1, 1));
      File.SetLastWriteTime(saFiles[2], new System.DateTime(2019, 12, 31));
      foreach (string sFile in saFiles)
        TestHelper.Call(tForm, "AddFile", sFile, true, false);
      // a list sorts once it has its window, as in the running program
      tForm.Show();

      // Column 2 is the size: the first click sorts ascending and the second reverses to a, c, b.
      // Column 3, the date, then starts ascending.
      TestHelper.Call(tForm, "LisSource_ColumnClick", null, new ColumnClickEventArgs(2));
      Assert.Equal(new[] { saFiles[1], saFiles[2], saFiles[0] }, ListedPaths(tForm));
      TestHelper.Call(tForm, "LisSource_ColumnClick", null, new ColumnClickEventArgs(2));
      Assert.Equal(new[] { saFiles[0], saFiles[2], saFiles[1] }, ListedPaths(tForm));
      TestHelper.Call(tForm, "LisSource_ColumnClick", null, new ColumnClickEventArgs(3));
      Assert.Equal(new[] { saFiles[2], saFiles[0], saFiles[1] }, ListedPaths(tForm));

      // a remembered order is applied again to dropped files
      tForm.m_tOptions.m_bFileSortOrderRemember = true;
      // Two clicks leave the size column descending, and a dropped file must keep that order: the
      // 500 KB file lands between 9000 KB and 10 KB.
      TestHelper.Call(tForm, "LisSource_ColumnClick", null, new ColumnClickEventArgs(2));
      TestHelper.Call(tForm, "LisSource_ColumnClick", null, new ColumnClickEventArgs(2));
      string sDropped = TestHelper.NewFile(m_sDir, "d", 500 * 1024);
      TestHelper.Call(tForm, "FrmSplitter_DragDrop", null, new DragEventArgs(
                      new DataObject(DataFormats.FileDrop, new[] { sDropped }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
      Assert.Equal(new[] { saFiles[0], sDropped, saFiles[2], saFiles[1] }, ListedPaths(tForm));
      // dropped text is refused at the door, so no drop follows
      DragEventArgs tText = new DragEventArgs(new DataObject(DataFormats.Text, "x"), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
      TestHelper.Call(tForm, "FrmSplitter_DragEnter", null, tText);
      // DragEnter refuses data without file names by setting Effect to None.
      Assert.Equal(DragDropEffects.None, tText.Effect);
      tForm.Close();
    }

    [Fact]
    public void RemovingOneOfTwoFilesEnablesSplitAgain()
    {
      FrmSplitter tForm = TestHelper.NewSplitter(m_sDir);
      // Two listed files offer merging; removing the selected second one leaves one file, which
      // must turn the toolbar back to split.
      TestHelper.Call(tForm, "AddFile", TestHelper.NewFile(m_sDir, "a", 10), true, false);
      TestHelper.Call(tForm, "AddFile", TestHelper.NewFile(m_sDir, "b", 10), true, false);
      TestHelper.Get<ListView>(tForm, "LisSource").Items[1].Selected = true;

      TestHelper.Call(tForm, "MenRemove_Click", null, null);

      Assert.True(TestHelper.Get<ToolStripButton>(tForm, "TlbSplit").Enabled);
      Assert.False(TestHelper.Get<ToolStripButton>(tForm, "TlbMerge").Enabled);
    }

    [Fact]
    public void ExactMultipleSplitsIntoFullPartsThatMergeBack()
    {
      // 2048 bytes in 1024-byte parts divide exactly, giving two full parts and no empty third
      // one.
      string sSource = TestHelper.NewFile(m_sDir, "x.bin", 2048);
      string sDest = Path.Combine(m_sDir, "p");
      FrmSplitter tForm = FormWithSource(sSource, sDest, 1);
      TestHelper.Call(tForm, "MenSplit_Click", null, null);
      Assert.Equal(new[] { sDest + ".0", sDest + ".1" }, Directory.GetFiles(m_sDir, "p.*").OrderBy(s => s));

      // Merging .0 and then .1, in list order, must give back the source bytes exactly.
      FrmSplitter tMerge = FormWithSource(sDest + ".0", Path.Combine(m_sDir, "merged.bin"), 1);
      TestHelper.Call(tMerge, "AddFile", sDest + ".1", false, false);
      TestHelper.Call(tMerge, "MenMerge_Click", null, null);
      Assert.Equal(File.ReadAllBytes(sSource), File.ReadAllBytes(Path.Combine(m_sDir, "merged.bin")));

      // a start number set by the caller names the first part
      ClassSplit tSplit = new ClassSplit();
      tSplit.SetSourceFile(sSource);
      tSplit.SetFileLength(1024);
      tSplit.SetDestFile(Path.Combine(m_sDir, "q"));
      // Starting the count at 1 names the parts q.1 and q.2; there are still two parts.
      tSplit.SetFileCountStart(1);
      // With false, SplitFirst really writes the first part. SplitNext then runs until it returns
      // false, after which bFinished must be set.
      bool bFinished = false, bPrompted = false;
      tSplit.SplitFirst(ref bFinished, false);
      while (tSplit.SplitNext(ref bFinished, ref bPrompted)) { }
      Assert.True(bFinished);
      Assert.Equal(new[] { "q.1", "q.2" }, Directory.GetFiles(m_sDir, "q.*").Select(Path.GetFileName).OrderBy(s => s));
    }

    [Fact]
    public void MergeAsksForEveryListedFileInTurn()
    {
      // Three files of 12, 3000 and 2000 bytes in list order; with ChkPrompt checked, the merge
      // asks before each one.
      string[] saFiles = { TestHelper.NewFile(m_sDir, "a.txt", 12), TestHelper.NewFile(m_sDir, "b.dat", 3000),
                           TestHelper.NewFile(m_sDir, "c.bin", 2000) };
      string sDest = Path.Combine(m_sDir, "merged.bin");
      FrmSplitter tForm = FormWithSource(saFiles[0], sDest, 1);
      TestHelper.Call(tForm, "AddFile", saFiles[1], false, false);
      TestHelper.Call(tForm, "AddFile", saFiles[2], false, false);
      TestHelper.Get<CheckBox>(tForm, "ChkPrompt").Checked = true;

      // One OK per file. The captured labels must be the prompt text followed by each bare file
      // name, in list order.
      List<string> saAsked = TestHelper.Answer<FrmMessageBox>(() => TestHelper.Call(tForm, "MenMerge_Click", null, null),
                                                              "BtnOK", "BtnOK", "BtnOK");
      Assert.Equal(saFiles.Select(s => tForm.m_sMPromptFile + ": " + Path.GetFileName(s)), saAsked);
      // The merged file is the three sources joined in list order.
      Assert.Equal(saFiles.SelectMany(File.ReadAllBytes), File.ReadAllBytes(sDest));
    }
  }
}
