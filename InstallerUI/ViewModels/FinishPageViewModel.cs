/*
 * Final wizard page: always complete, and the user cannot go back.
 */
namespace InstallerUI.ViewModels
{
    class FinishPageViewModel : IWizardPageViewModel
    {
        public bool IsComplete { get; } = true;

        public bool CanReturn { get; } = false;
    }
}
