using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono wants one UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Splitter.Tests
{
  /// <summary>
  /// Reaches the forms' private controls and handlers, and answers their modal dialogs.
  /// </summary>
  internal static class TestHelper
  {
    private const BindingFlags PRIVATE = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    public static T Get<T>(object tObject, string sName)
    {
      return (T)tObject.GetType().GetField(sName, PRIVATE).GetValue(tObject);
    }

    public static object Call(object tObject, string sName, params object[] taArgs)
    {
      return tObject.GetType().GetMethod(sName, PRIVATE).Invoke(tObject, taArgs);
    }

    /// <summary>
    /// A main window whose settings file and log lie in a folder of their own.
    /// </summary>
    public static FrmSplitter NewSplitter(string sDir)
    {
      FrmSplitter tForm = new FrmSplitter();
      tForm.m_tOptions.m_sIniFile = Path.Combine(sDir, "Splitter.ini");
      tForm.m_tOptions.m_sLogFile = Path.Combine(sDir, "Splitter.log");
      tForm.m_tOptions.m_bShowInformation = false;
      return tForm;
    }

    public static string NewDir()
    {
      string sDir = Path.Combine(Path.GetTempPath(), "splitter-test-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(sDir);
      return sDir;
    }

    public static string NewFile(string sDir, string sName, int iLength)
    {
      string sFileName = Path.Combine(sDir, sName);
      byte[] vData = new byte[iLength];
      new Random(iLength).NextBytes(vData);
      File.WriteAllBytes(sFileName, vData);
      return sFileName;
    }

    /// <summary>
    /// Runs the action while a timer answers each modal dialog of type T that opens, clicking the
    /// named buttons in turn (Cancel once they are used up). Returns the texts of the dialogs'
    /// labels, one per dialog answered.
    /// </summary>
    public static List<string> Answer<T>(Action tAction, params string[] saButtons) where T : Form
    {
      return Answer<T>(tAction, null, saButtons);
    }

    /// <summary>
    /// As above; tOnDialog fills each dialog in before its button is clicked.
    /// </summary>
    public static List<string> Answer<T>(Action tAction, Action<T> tOnDialog, params string[] saButtons) where T : Form
    {
      List<string> saSeen = new List<string>();
      Timer tTimer = new Timer();
      tTimer.Interval = 50;
      tTimer.Tick += (sender, e) =>
      {
        foreach (Form tForm in Application.OpenForms)
        {
          if (tForm is T && tForm.Visible && tForm.Modal)
          {
            string sButton = saSeen.Count < saButtons.Length ? saButtons[saSeen.Count] : "BtnCancel";
            Control[] taLabel = tForm.Controls.Find("LblText", true);
            saSeen.Add(taLabel.Length > 0 ? taLabel[0].Text : tForm.Text);
            if (tOnDialog != null)
              tOnDialog((T)tForm);
            ((Button)tForm.Controls.Find(sButton, true)[0]).PerformClick();
            return;
          }
        }
      };
      tTimer.Start();
      try
      {
        tAction();
      }
      finally
      {
        tTimer.Stop();
        tTimer.Dispose();
      }
      return saSeen;
    }
  }
}
