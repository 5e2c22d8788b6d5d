/*
 * Starts the WinForms message loop on a wizard whose pages appear in the order passed here: start,
 * options, TLS test, download and finish.
 */
using System;
using System.Windows.Forms;
using InstallerUI.Views;
using Patterns.Wizard;

namespace InstallerUI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateWizard());
        }

        internal static WizardForm CreateWizard()
        {
            return new WizardForm(new ucStartPage(), new ucOptionsPage(), new ucTLSTestPage(), new ucDownloadPage(), new ucFinishPage());
        }
    }
}
