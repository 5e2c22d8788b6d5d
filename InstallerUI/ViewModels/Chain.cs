/*
 * Data holder that pairs a name and a file with a download flag.
 */
namespace InstallerUI.ViewModels
{
    class Chain
    {
        public string Name { get; set; }

        public string File { get; set; }

        public bool Download { get; set; }
    }
}
