using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Splitter {
    /// <summary>
    /// The form colours set in the options: button panels get the button-panel colour, the form
    /// and its other panels the background colour; excluded controls and their children keep
    /// their own.
    /// </summary>
    public class ClassFormColors {
        public Color m_tBackColor;
        public Color m_tButtonPanelColor;

        private List<Control> m_tButtonPanels = new List<Control>();
        private List<Control> m_tExcluded = new List<Control>();

        public void AddButtonPanel(Panel tPanel) {
            m_tButtonPanels.Add(tPanel);
        }

        public void AddExcludedControlWithSubcontrols(Control tControl) {
            m_tExcluded.Add(tControl);
        }

        public void AssignColorsToForm(Form tForm) {
            tForm.BackColor = m_tBackColor;
            AssignColorsToControls(tForm.Controls);
        }

        private void AssignColorsToControls(Control.ControlCollection tControls) {
            foreach (Control tControl in tControls) {
                if (m_tExcluded.Contains(tControl)) {
                    continue;
                }
                if (tControl is Panel) {
                    tControl.BackColor = m_tButtonPanels.Contains(tControl) ? m_tButtonPanelColor : m_tBackColor;
                }
                AssignColorsToControls(tControl.Controls);
            }
        }
    }
}
