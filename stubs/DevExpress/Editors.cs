// Stand-in for DevExpress, written from this project's callers only.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { TopLeft = ContentAlignment.TopLeft }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new ButtonImageOptions(this); }

        public ButtonImageOptions ImageOptions { get; }
        public object StyleController { get; set; }
    }

    // Forwards to the Button's own image, so WinForms draws it.
    public class ButtonImageOptions
    {
        readonly Button owner;
        internal ButtonImageOptions(Button owner) { this.owner = owner; }

        public Image Image { get => owner.Image; set => owner.Image = value; }
        public ImageLocation Location { get => (ImageLocation)owner.ImageAlign; set => owner.ImageAlign = (ContentAlignment)value; }
    }

    public class ProgressBarControl : ProgressBar { }
}
