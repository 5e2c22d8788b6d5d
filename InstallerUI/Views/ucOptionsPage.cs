/*
 * Options page that detects system facts through its view model when it loads. It stores some of
 * them in Settings.Default and Info and shows them in labels with warnings. After that, each
 * control's handler writes the user's choice straight back. The folder and instance name go
 * through view model methods that return a message, and the combo and check boxes set Info fields.
 * The load handler fills the controls and seeds the first messages, so the other handlers depend
 * on it having run.
 */
using System;
using InstallerUI.Properties;
using InstallerUI.ViewModels;

namespace InstallerUI.Views
{
    public partial class ucOptionsPage : BaseWizardPage
    {
        private OptionsPageViewModel viewModel = new OptionsPageViewModel();

        public ucOptionsPage()
        {
            InitializeComponent();
        }

        public override IWizardPageViewModel ViewModel => viewModel;

        private void ucOptionsPage_Load(object sender, EventArgs e)
        {
            viewModel.DefaultValues();
            viewModel.ArqSO();
            // A null path stays null so the label below can show não encontrada.
            Settings.Default.WindowsFolder = viewModel.WindowsPath()?.ToString();
            Settings.Default.WindowsVersion = viewModel.WindowsVersion();
            // InstallWinAtt becomes true only when the detected version is exactly 7.
            Info.InstallWinAtt = Settings.Default.WindowsVersion == 7;

            label_ArqSO.Text = "Arquitetura do sistema: " + Settings.Default.ArqSO;
            label_WindowsFolder.Text = "Pasta do Windows: " + (Settings.Default.WindowsFolder ?? "não encontrada");
            label_WindowsVersion.Text = "Versão do Windows: " + (Settings.Default.WindowsVersion > 0 ? Settings.Default.WindowsVersion.ToString() : "não identificada");
            label_Instancias.Text = "Instâncias SQL instaladas: " + (viewModel.SQLInstalled(Info.Instances) ? string.Join(", ", Info.Instances) : "nenhuma");
            label_Avisos.Text = (viewModel.FreeSpace() ? "" : "Pouco espaço livre na unidade do Windows.\n")
                + (viewModel.IsInstalled() ? "O TryNFe está instalado e em execução.\n" : "")
                + (viewModel.TryNFePathExists() ? "A pasta TryNFe já existe na unidade do Windows." : "");

            // Setting the text raises TextChanged, which applies the initial folder.
            textBox_Pasta.Text = viewModel.TryNFePath().ToString();
            // Called directly because the instance box starts empty and nothing sets its text, so
            // no TextChanged fires and the message label would stay blank.
            textBox_Instancia_TextChanged(textBox_Instancia, EventArgs.Empty);
            // Setting SelectedItem raises SelectedIndexChanged only when the index changes. If
            // Info.SysConfig is null or not in the list, nothing is selected and Info.SysConfig
            // keeps its value.
            comboBox_SysConfig.SelectedItem = Info.SysConfig;
            // CheckedChanged fires only when the value differs, and then the handler writes the
            // same value back into Info.
            checkBox_InstalarSQL.Checked = Info.InstallSQL;
            checkBox_InstalarSSMS.Checked = Info.InstallSSMS;
            checkBox_TLS.Checked = Info.CheckTLS;
        }

        private void textBox_Pasta_TextChanged(object sender, EventArgs e)
        {
            label_PastaMsg.Text = viewModel.DefineTryNFeFolderName(textBox_Pasta.Text);
        }

        private void textBox_Instancia_TextChanged(object sender, EventArgs e)
        {
            string instName = viewModel.DefineSQLInstName(textBox_Instancia.Text);
            // A null result means the view model found no free instance name.
            label_InstanciaMsg.Text = instName == null ? "Nenhum nome de instância livre." : "Instância a ser criada: " + instName;
        }

        private void comboBox_SysConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sysConfig = (string)comboBox_SysConfig.SelectedItem;
            // The Nenhuma entry maps to null. For example, picking NCB stores the string NCB,
            // while picking Nenhuma stores null.
            Info.SysConfig = sysConfig == "Nenhuma" ? null : sysConfig;
        }

        private void checkBox_InstalarSQL_CheckedChanged(object sender, EventArgs e)
        {
            Info.InstallSQL = checkBox_InstalarSQL.Checked;
        }

        private void checkBox_InstalarSSMS_CheckedChanged(object sender, EventArgs e)
        {
            Info.InstallSSMS = checkBox_InstalarSSMS.Checked;
        }

        private void checkBox_TLS_CheckedChanged(object sender, EventArgs e)
        {
            Info.CheckTLS = checkBox_TLS.Checked;
        }
    }
}
