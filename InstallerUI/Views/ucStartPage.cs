/*
 * First wizard page; it shows a fixed title and leaves the Back and Next state to its view model.
 */
using InstallerUI.ViewModels;

namespace InstallerUI.Views
{
    public partial class ucStartPage : BaseWizardPage
    {
        private StartPageViewModel viewModel = new StartPageViewModel();

        public ucStartPage()
        {
            InitializeComponent();
        }

        public override IWizardPageViewModel ViewModel => viewModel;
    }
}
