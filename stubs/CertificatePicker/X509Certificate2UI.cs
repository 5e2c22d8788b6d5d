// Stand-in for X509Certificate2UI (System.Security), whose SelectFromCollection Mono leaves
// unimplemented: a small dialog listing the certificates it is given. OK returns the selected
// ones; Cancel returns an empty collection.
using System.Drawing;
using System.Windows.Forms;

namespace System.Security.Cryptography.X509Certificates
{
    public enum X509SelectionFlag
    {
        SingleSelection,
        MultiSelection
    }

    public static class X509Certificate2UI
    {
        public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title, string message, X509SelectionFlag selectionFlag)
        {
            var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = selectionFlag == X509SelectionFlag.MultiSelection };
            list.Columns.Add("Emitido para", 220);
            list.Columns.Add("Emitido por", 220);
            list.Columns.Add("Válido até", 100);
            foreach (X509Certificate2 certificate in certificates)
            {
                list.Items.Add(new ListViewItem(new[] { certificate.GetNameInfo(X509NameType.SimpleName, false), certificate.GetNameInfo(X509NameType.SimpleName, true), certificate.NotAfter.ToShortDateString() }) { Tag = certificate });
            }
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            var selected = new X509Certificate2Collection();
            // The dialog opens with no owner window, centred on the screen. The public class also
            // has an overload that takes a parent window handle; this stub has no counterpart for
            // it.
            using (var form = new Form { Text = title, ClientSize = new Size(560, 300), StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, AcceptButton = ok, CancelButton = cancel })
            {
                form.Controls.Add(list);
                form.Controls.Add(new Label { Text = message, Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleLeft });
                form.Controls.Add(buttons);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    foreach (ListViewItem item in list.SelectedItems)
                    {
                        selected.Add((X509Certificate2)item.Tag);
                    }
                }
            }
            return selected;
        }
    }
}
