/*
 * First wizard page: always complete, and there is no earlier page to go back to.
 */
namespace InstallerUI.ViewModels
{
    class StartPageViewModel : IWizardPageViewModel
    {
        public bool IsComplete { get; } = true;

        public bool CanReturn { get; } = false;
    }
}
