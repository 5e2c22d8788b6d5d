/*
 * Tests the options page and its view model, which read and write the static Info fields and
 * Settings.Default that later wizard pages use. Showing the page fills the Windows version, SQL
 * instance name, TryNFe path and system configuration, and each edited control writes its value
 * back at once. The other tests call the naming, folder and directory helpers directly and check
 * both what they return and what they store. Because the state is static, each test first resets
 * the values it later checks.
 */
using System.IO;
using System.Windows.Forms;
using InstallerUI.Properties;
using InstallerUI.ViewModels;
using InstallerUI.Views;
using Microsoft.Win32;
using Windows;
using Xunit;

// The tests share the static Info and Settings.Default.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InstallerUI.Tests
{
    public class OptionsPageTests
    {
        [Fact]
        public void OptionsPageSetsWhatTheLaterPagesRead()
        {
            Info.Instances.Clear();
            Info.InstallSSMS = false;
            // Sentinel values, so the assertions below pass only if loading the page overwrote
            // them.
            Settings.Default.SQLInstName = "?";
            Settings.Default.TryNFePath = null;
            using (Form form = new Form())
            {
                form.Controls.Add(new ucOptionsPage());
                // Showing the form runs the page's load handling, which fills Settings.Default and
                // Info before any assertion.
                form.Show();
                Assert.Equal(WindowsConfig.GetWindowsVersion(), Settings.Default.WindowsVersion);
                // The page read the installed instances from the registry, which other programs change.
                string instName = Settings.Default.SQLInstName;
                // instName is saved first because DefineSQLInstName also stores its result in
                // Settings.Default.SQLInstName, as the theory below checks.
                Assert.Equal(new OptionsPageViewModel().DefineSQLInstName(""), instName);
                Assert.Equal(new OptionsPageViewModel().TryNFePath().ToString(), Settings.Default.TryNFePath);
                Assert.Equal("NCB", Info.SysConfig);

                ((TextBox)form.Controls.Find("textBox_Pasta", true)[0]).Text = "";
                ((TextBox)form.Controls.Find("textBox_Instancia", true)[0]).Text = "minha nova";
                ((ComboBox)form.Controls.Find("comboBox_SysConfig", true)[0]).SelectedItem = "Nenhuma";
                ((CheckBox)form.Controls.Find("checkBox_InstalarSQL", true)[0]).Checked = false;
                ((CheckBox)form.Controls.Find("checkBox_InstalarSSMS", true)[0]).Checked = true;
                ((CheckBox)form.Controls.Find("checkBox_TLS", true)[0]).Checked = false;
                // Setting each control fires its change handler immediately: an empty folder puts
                // the message in label_PastaMsg, "minha nova" is stored upper-cased, and "Nenhuma"
                // clears SysConfig.
                Assert.Equal("O caminho não pode ser vazio.", form.Controls.Find("label_PastaMsg", true)[0].Text);
                Assert.Equal("MINHA NOVA", Settings.Default.SQLInstName);
                Assert.Null(Info.SysConfig);
                Assert.False(Info.InstallSQL);
                Assert.True(Info.InstallSSMS);
                Assert.False(Info.CheckTLS);
            }
        }

        /// <summary>
        /// Values after the second become the taken array. " minha " is trimmed and upper-cased to
        /// "MINHA" even when SQLEXPRESS_TRYERP is taken; empty input gives SQLEXPRESS, or null when
        /// SQLEXPRESS and SQLEXPRESS_TRYERP are both taken.
        /// </summary>
        [Theory]
        [InlineData("", "SQLEXPRESS")]
        [InlineData(" minha ", "MINHA")]
        [InlineData(" minha ", "SQLEXPRESS_TRYERP", "MINHA")]
        [InlineData("", null, "SQLEXPRESS", "SQLEXPRESS_TRYERP")]
        public void DefineSQLInstNameTakesAFreeName(string input, string expected, params string[] taken)
        {
            Info.Instances.Clear();
            Info.Instances.AddRange(taken);
            Settings.Default.SQLInstName = "?";
            Assert.Equal(expected, new OptionsPageViewModel().DefineSQLInstName(input));
            Assert.Equal(expected, Settings.Default.SQLInstName);
        }

        [Fact]
        public void DefineTryNFeFolderNameChecksTheFolder()
        {
            OptionsPageViewModel viewModel = new OptionsPageViewModel();
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string newFolder = Path.Combine(folder, "novo");
            Directory.CreateDirectory(folder);
            // With WindowsFolder set to the folder's own drive root, valid paths return the
            // single-space message; clearing it below makes the same path return the root warning.
            Settings.Default.WindowsFolder = Path.GetPathRoot(folder);

            // A whitespace-only path counts as empty.
            Assert.Equal("O caminho não pode ser vazio.", viewModel.DefineTryNFeFolderName(" "));
            Assert.Equal(" ", viewModel.DefineTryNFeFolderName(folder));
            Assert.Equal(folder, Settings.Default.TryNFePath);
            // A folder that does not exist yet is accepted and stored as well.
            Assert.Equal(" ", viewModel.DefineTryNFeFolderName(newFolder));
            Assert.Equal(newFolder, Settings.Default.TryNFePath);
            Settings.Default.WindowsFolder = null;
            Assert.Equal("Diretório raiz alterado, CUIDADO!", viewModel.DefineTryNFeFolderName(newFolder));
            File.WriteAllText(Path.Combine(folder, "arquivo.txt"), "");
            // Once the folder holds a file it is rejected, and TryNFePath keeps the last accepted
            // path.
            Assert.Equal("Diretório " + folder + " já existe.", viewModel.DefineTryNFeFolderName(folder));
            Assert.Equal(newFolder, Settings.Default.TryNFePath);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TryNFeDirectoryCreatesTheFolderOrGivesNull()
        {
            DirectoryInfo folder = new DirectoryInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            Assert.Same(folder, WindowsConfig.TryNFeDirectory(folder));
            Assert.True(Directory.Exists(folder.FullName));
            string file = Path.Combine(folder.FullName, "arquivo.txt");
            File.WriteAllText(file, "");
            // A directory cannot be created under a path that is a file, so the helper returns
            // null instead of throwing.
            Assert.Null(WindowsConfig.TryNFeDirectory(new DirectoryInfo(Path.Combine(file, "sub"))));
            folder.Delete(true);
        }

        [Fact]
        public void CheckFor45DotVersionIsFalseWithoutTheV4Key()
        {
            const string setup = @"SOFTWARE\Microsoft\NET Framework Setup";
            // created records whether the Setup key was missing, so the finally block removes only
            // a tree this test made.
            bool created = Registry.LocalMachine.OpenSubKey(setup) == null;
            // Only a v3.5 key exists under NDP, with no v4 key, so the check must report false.
            Registry.LocalMachine.CreateSubKey(setup + @"\NDP\v3.5").Close();
            try
            {
                Assert.False(new DotNetFramework().CheckFor45DotVersion());
            }
            finally
            {
                if (created)
                    Registry.LocalMachine.DeleteSubKeyTree(setup);
            }
        }
    }
}
