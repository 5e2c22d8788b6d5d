/*
 * Hosts a fixed sequence of wizard pages in one dialog and shows one page at a time with Back and
 * Next buttons. Every page is docked, hidden, into a shared panel, and the index current picks the
 * visible page. The buttons are recomputed from the current page's view model whenever the page
 * changes or any page raises StateChanged. Next on the last page closes the form.
 */
using System.Drawing;
using System.Windows.Forms;
using InstallerUI.Views;

namespace Patterns.Wizard
{
    public class WizardForm : Form
    {
        private readonly BaseWizardPage[] pages;
        /// <summary>
        /// Index into pages of the visible page; it starts at 0 and only ShowPage changes it.
        /// </summary>
        private int current;
        internal readonly Button buttonBack = new Button { Text = "< Voltar", Size = new Size(100, 28) };
        internal readonly Button buttonNext = new Button { Size = new Size(100, 28) };

        public WizardForm(params BaseWizardPage[] pages)
        {
            this.pages = pages;
            Text = "Assistente de instalação";
            ClientSize = new Size(778, 400);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;

            Panel pagePanel = new Panel { Dock = DockStyle.Fill };
            // With RightToLeft flow the first button added, Next, sits at the right edge and Back
            // sits to its left.
            FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            buttonPanel.Controls.Add(buttonNext);
            buttonPanel.Controls.Add(buttonBack);
            // The fill panel is added before the bottom strip so WinForms docks the button strip
            // first and the page panel fills only the space above it.
            Controls.Add(pagePanel);
            Controls.Add(buttonPanel);

            foreach (BaseWizardPage page in pages)
            {
                page.Dock = DockStyle.Fill;
                page.Visible = false;
                // Any page, visible or not, can trigger a refresh, but UpdateButtons always reads
                // the current page's view model.
                page.StateChanged += (sender, e) => UpdateButtons();
                pagePanel.Controls.Add(page);
            }

            buttonBack.Click += (sender, e) => ShowPage(current - 1);
            buttonNext.Click += (sender, e) =>
            {
                if (current == pages.Length - 1)
                {
                    Close();
                }
                else
                {
                    ShowPage(current + 1);
                }
            };

            // The form needs at least one page, because this indexes pages[0]. Since current is
            // already 0, it hides and then shows the first page.
            ShowPage(0);
        }

        public BaseWizardPage CurrentPage => pages[current];

        private void ShowPage(int index)
        {
            // The old page is hidden before current moves, so exactly one page stays visible. The
            // index is not range-checked: Back is disabled at index 0, and Next closes instead of
            // advancing on the last page.
            pages[current].Visible = false;
            current = index;
            pages[current].Visible = true;
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            // Back needs both a previous page and the view model's CanReturn. With five pages,
            // index 4 labels Next as Concluir, and clicking it closes the form.
            buttonBack.Enabled = current > 0 && CurrentPage.ViewModel.CanReturn;
            buttonNext.Enabled = CurrentPage.ViewModel.IsComplete;
            buttonNext.Text = current == pages.Length - 1 ? "Concluir" : "Avançar >";
        }
    }
}
