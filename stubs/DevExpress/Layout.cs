// Stand-in for DevExpress, written from this project's callers only.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { CustomSize }

    public class AppearanceOptions { public bool UseFont { get; set; } }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    // Location and Size are relative to the root group's content area.
    public abstract class BaseLayoutItem : ISupportInitialize
    {
        string text;
        internal LayoutControl Owner;

        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public string Text { get => text; set { text = value; Owner?.Invalidate(); } }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool AllowHotTrack { get; set; }
        public string CustomizationFormText { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        internal bool HasCaption => TextVisible && !string.IsNullOrEmpty(Text);

        internal void DrawText(Graphics g, Rectangle r, Control owner)
        {
            var font = AppearanceItemCaption.Options.UseFont && AppearanceItemCaption.Font != null ? AppearanceItemCaption.Font : owner.Font;
            TextRenderer.DrawText(g, Text, font, r, owner.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        internal virtual void Paint(Graphics g, Rectangle r, Control owner) { }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        /// <summary>
        /// This value is stored but never read. This stub draws no group frame or caption, whereas
        /// in DevExpress this setting shows or hides the group's borders.
        /// </summary>
        public bool GroupBordersVisible { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }

    // Hosts a control in its bounds, less a 2px padding and, when shown, the caption on the left.
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }

        internal Rectangle ControlBounds(Rectangle r)
        {
            r.Inflate(-2, -2);
            if (!HasCaption) return r;
            int caption = TextSize.Width + 3;
            return new Rectangle(r.X + caption, r.Y, r.Width - caption, r.Height);
        }

        internal override void Paint(Graphics g, Rectangle r, Control owner)
        {
            if (HasCaption) DrawText(g, new Rectangle(r.X + 2, r.Y, TextSize.Width, r.Height), owner);
        }
    }

    public class SimpleLabelItem : BaseLayoutItem
    {
        internal override void Paint(Graphics g, Rectangle r, Control owner)
        {
            r.Inflate(-2, -2);
            if (HasCaption) DrawText(g, r, owner);
        }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class SimpleSeparator : BaseLayoutItem
    {
        internal override void Paint(Graphics g, Rectangle r, Control owner)
        {
            if (r.Width >= r.Height) g.DrawLine(SystemPens.ControlDark, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
            else g.DrawLine(SystemPens.ControlDark, r.Left + r.Width / 2, r.Top, r.Left + r.Width / 2, r.Bottom);
        }
    }

    // Places each item's control and paints the items of its Root group.
    public class LayoutControl : Control, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Arrange(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Arrange();
        }

        void Arrange()
        {
            if (Root == null) return;
            // Only the Root group's direct items get bounds and painting. A LayoutControlGroup
            // placed among them paints nothing here, and its own Items are never placed, whereas
            // DevExpress lays out nested groups.
            foreach (var item in Root.Items)
            {
                item.Owner = this;
                var host = item as LayoutControlItem;
                if (host?.Control != null) host.Control.Bounds = host.ControlBounds(Area(item));
            }
            Invalidate();
        }

        Rectangle Area(BaseLayoutItem item)
        {
            int indent = Root.EnableIndentsWithoutBorders == DefaultBoolean.True ? 10 : 0;
            return new Rectangle(Root.Location.X + indent + item.Location.X, Root.Location.Y + indent + item.Location.Y, item.Size.Width, item.Size.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root == null) return;
            foreach (var item in Root.Items) item.Paint(e.Graphics, Area(item), this);
        }
    }
}
