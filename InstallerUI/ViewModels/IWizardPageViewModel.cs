/*
 * The state each wizard page exposes so WizardForm can enable its Next and Back buttons.
 */
namespace InstallerUI.ViewModels
{
    public interface IWizardPageViewModel
    {
        bool IsComplete { get; }

        bool CanReturn { get; }
    }
}
