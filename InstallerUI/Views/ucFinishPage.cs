/*
 * Final wizard page; its view model's IsComplete decides whether the Concluir button is enabled.
 */
using InstallerUI.ViewModels;

namespace InstallerUI.Views
{
    public partial class ucFinishPage : BaseWizardPage
    {
        private FinishPageViewModel viewModel = new FinishPageViewModel();

        public ucFinishPage()
        {
            InitializeComponent();
        }

        public override IWizardPageViewModel ViewModel => viewModel;
    }
}
