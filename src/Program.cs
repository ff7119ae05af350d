using System;
using System.Windows.Forms;

namespace Splitter {
    static class Program {
        /// <summary>
        /// The main entry point. The command line reaches the form through ClassOptions.m_saArgs.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmSplitter());
        }
    }
}
