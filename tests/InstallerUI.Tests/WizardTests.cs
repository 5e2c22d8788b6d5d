/*
 * Drives the whole wizard built by Program.CreateWizard through the start, options, TLS test,
 * download and finish pages. It checks which page is current and when Back and Next are enabled,
 * runs the download with nothing selected, and checks that Next on the finish page disposes the
 * form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using InstallerUI.Properties;
using InstallerUI.Views;
using Patterns.Wizard;
using Xunit;

namespace InstallerUI.Tests
{
    public class WizardTests
    {
        [Fact]
        public void NextAndBackFollowThePagesViewModels()
        {
            using (WizardForm wizard = Program.CreateWizard())
            {
                wizard.Show();
                Assert.IsType<ucStartPage>(wizard.CurrentPage);
                Assert.False(wizard.buttonBack.Enabled);

                wizard.buttonNext.PerformClick();
                Assert.IsType<ucOptionsPage>(wizard.CurrentPage);
                wizard.buttonBack.PerformClick();
                Assert.IsType<ucStartPage>(wizard.CurrentPage);

                // Two clicks move past the options page to the TLS test page.
                wizard.buttonNext.PerformClick();
                wizard.buttonNext.PerformClick();
                Assert.IsType<ucTLSTestPage>(wizard.CurrentPage);
                wizard.buttonNext.PerformClick();
                Assert.IsType<ucDownloadPage>(wizard.CurrentPage);
                Assert.True(wizard.buttonBack.Enabled);
                // Next stays disabled on the download page until the download finishes.
                Assert.False(wizard.buttonNext.Enabled);

                // Clearing these options leaves the download that simpleButton1 starts with no
                // SQL, SSMS or configuration work.
                Info.InstallSQL = false;
                Info.InstallSSMS = false;
                Info.SysConfig = null;
                ((Button)wizard.CurrentPage.Controls.Find("simpleButton1", true)[0]).PerformClick();
                Stopwatch clock = Stopwatch.StartNew();
                // Pumping messages lets the page enable Next again; if two minutes pass first, the
                // finish-page assertion fails.
                while (!wizard.buttonNext.Enabled && clock.Elapsed < TimeSpan.FromMinutes(2))
                {
                    Application.DoEvents();
                }

                wizard.buttonNext.PerformClick();
                Assert.IsType<ucFinishPage>(wizard.CurrentPage);
                Assert.False(wizard.buttonBack.Enabled);
                // Next on the finish page closes the wizard.
                wizard.buttonNext.PerformClick();
                Assert.True(wizard.IsDisposed);
            }
        }
    }
}
