/*
 * Shows a modal message dialog whose caption follows the message type and whose visible buttons
 * follow the button set. The constructor tags each of the five buttons with its result value.
 * DoMessageBox sets the texts and visibility, resets the result to Cancel and shows the dialog.
 * Btn_Click, shared by all five buttons, records the clicked button's tag and closes the dialog.
 * Closing the dialog any other way leaves the Cancel default in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Splitter
{
  /// <summary>
  /// The program's message dialog: a text, a caption for its type and a set of buttons.
  /// </summary>
  public partial class FrmMessageBox : Form
  {
    public enum MessageBoxType { MBT_INFORMATION, MBT_CONFIRMATION, MBT_ERROR }
    public enum MessageBoxButtons { MBB_OK, MBB_OK_CANCEL, MBB_YES_NO_CANCEL, MBB_YES_YESTOALL_NO_CANCEL }
    public enum MessageBoxResult { MBR_OK, MBR_CANCEL, MBR_YES, MBR_YESTOALL, MBR_NO }

    private ClassInit m_tLanguage;
    private Form m_tOwner;
    private MessageBoxResult m_tResult;

    public FrmMessageBox(Font tFont, ClassInit tLanguage, ClassOptions tOptions, Form tOwner)
    {
      InitializeComponent();

      Font = tFont;
      m_tLanguage = tLanguage;
      m_tOwner = tOwner;

      // apply colors from options
      tOptions.m_tFormColors.AssignColorsToForm(this);

      // Each Tag carries the button's result, so the single Btn_Click handler can cast it back
      // without knowing which button fired.
      BtnOK.Tag = MessageBoxResult.MBR_OK;
      BtnCancel.Tag = MessageBoxResult.MBR_CANCEL;
      BtnYes.Tag = MessageBoxResult.MBR_YES;
      BtnYesToAll.Tag = MessageBoxResult.MBR_YESTOALL;
      BtnNo.Tag = MessageBoxResult.MBR_NO;
    }

    /// <summary>
    /// Shows the text modally over the owner and returns the button clicked; closing the dialog
    /// otherwise counts as Cancel.
    /// </summary>
    public MessageBoxResult DoMessageBox(string sText, MessageBoxType tType,
                                         MessageBoxButtons tButtons = MessageBoxButtons.MBB_OK)
    {
      SetLanguage(tType);
      LblText.Text = sText;

      // OK-style sets show OK and hide Yes and No. For example, MBB_YES_NO_CANCEL gives bOK false,
      // so Yes, No and Cancel show while Yes to all stays hidden.
      bool bOK = tButtons == MessageBoxButtons.MBB_OK || tButtons == MessageBoxButtons.MBB_OK_CANCEL;
      BtnOK.Visible = bOK;
      BtnYes.Visible = !bOK;
      BtnYesToAll.Visible = tButtons == MessageBoxButtons.MBB_YES_YESTOALL_NO_CANCEL;
      BtnNo.Visible = !bOK;
      BtnCancel.Visible = tButtons != MessageBoxButtons.MBB_OK;
      AcceptButton = bOK ? BtnOK : BtnYes;

      // This is reset before every show because the instance may be reused, and closing through
      // the title bar never reaches Btn_Click.
      m_tResult = MessageBoxResult.MBR_CANCEL;
      ShowDialog(m_tOwner);
      return m_tResult;
    }

    private void Btn_Click(object sender, EventArgs e)
    {
      m_tResult = (MessageBoxResult)((Button)sender).Tag;
      Close();
    }

    private void SetLanguage(MessageBoxType tType)
    {
      switch (tType)
      {
        case MessageBoxType.MBT_INFORMATION:
          Text = m_tLanguage.EntryGetString("FrmMessageBox.CaptionInformation", "Information");
          break;
        case MessageBoxType.MBT_CONFIRMATION:
          Text = m_tLanguage.EntryGetString("FrmMessageBox.CaptionConfirmation", "Confirmation");
          break;
        // MBT_ERROR and any other value get the error caption.
        default:
          Text = m_tLanguage.EntryGetString("FrmMessageBox.CaptionError", "Error");
          break;
      }
      BtnOK.Text = m_tLanguage.EntryGetString("FrmMessageBox.BtnOK", "OK");
      BtnCancel.Text = m_tLanguage.EntryGetString("FrmMessageBox.BtnCancel", "Cancel");
      BtnYes.Text = m_tLanguage.EntryGetString("FrmMessageBox.BtnYes", "Yes");
      BtnYesToAll.Text = m_tLanguage.EntryGetString("FrmMessageBox.BtnYesToAll", "Yes to all");
      BtnNo.Text = m_tLanguage.EntryGetString("FrmMessageBox.BtnNo", "No");
    }
  }
}
