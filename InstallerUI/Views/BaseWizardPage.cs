using System;
using System.Windows.Forms;
using InstallerUI.ViewModels;

namespace InstallerUI.Views
{
    public abstract class BaseWizardPage : UserControl
    {
        public abstract IWizardPageViewModel ViewModel { get; }

        /// <summary>
        /// Raised when the view model's IsComplete or CanReturn changes, so the wizard updates its buttons.
        /// </summary>
        public event EventHandler StateChanged;

        protected void OnStateChanged()
        {
            StateChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
