using System;
using System.Windows.Forms;

namespace ConfigAssistant
{
    /// <summary>
    /// Runs the wizard's main form on the STA thread that Windows Forms requires.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new WizardForm());
        }
    }
}
