using System.Drawing;
using System.Windows.Forms;

namespace Splitter {
    /// <summary>
    /// The main window's place, size and maximized state, kept in the settings file. A width of 0
    /// means that no position is stored.
    /// </summary>
    public class ClassWindowPos {
        public int m_iLeft;
        public int m_iTop;
        public int m_iWidth;
        public int m_iHeight;
        public bool m_bMaximized;

        /// <summary>
        /// Puts the form where it was. With no stored position, or one that lies on no screen, the
        /// form is centred on the primary screen at its designer size.
        /// </summary>
        public void SetToForm(Form tForm) {
            tForm.StartPosition = FormStartPosition.Manual;
            Rectangle tBounds = new Rectangle(m_iLeft, m_iTop, m_iWidth, m_iHeight);
            if (m_iWidth <= 0 || m_iHeight <= 0 || !Screen.FromRectangle(tBounds).WorkingArea.IntersectsWith(tBounds)) {
                Rectangle tArea = Screen.PrimaryScreen.WorkingArea;
                tBounds = new Rectangle(tArea.Left + (tArea.Width - tForm.Width) / 2,
                                        tArea.Top + (tArea.Height - tForm.Height) / 2, tForm.Width, tForm.Height);
            }
            tForm.Bounds = tBounds;
            if (m_bMaximized) {
                tForm.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Takes the form's normal place and size, and whether it is maximized (or minimized
        /// from maximized).
        /// </summary>
        public void GetFromForm(Form tForm, bool bWasMaximized) {
            Rectangle tBounds = tForm.WindowState == FormWindowState.Normal ? tForm.Bounds : tForm.RestoreBounds;
            m_iLeft = tBounds.Left;
            m_iTop = tBounds.Top;
            m_iWidth = tBounds.Width;
            m_iHeight = tBounds.Height;
            m_bMaximized = tForm.WindowState == FormWindowState.Maximized ||
                           (tForm.WindowState == FormWindowState.Minimized && bWasMaximized);
        }
    }
}
