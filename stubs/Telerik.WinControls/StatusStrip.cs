// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): the status strip, a bar at the
// bottom of a form laying its items out left to right; spring items share the width left over.
// Only what this program calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadStatusStrip : RadControl
    {
        private readonly HashSet<RadItem> springs = new HashSet<RadItem>();

        public RadStatusStrip()
        {
            Dock = DockStyle.Bottom;
            Height = 26;
            Items.Changed += (s, e) =>
            {
                Controls.Clear();
                foreach (RadItem item in Items)
                {
                    Control host = item.Host;
                    host.AutoSize = false;
                    host.TextChanged -= Relayout;
                    host.TextChanged += Relayout;
                    Controls.Add(host);
                }
                PerformLayout();
            };
        }

        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();

        public void SetSpring(RadItem item, bool spring)
        {
            if (spring) springs.Add(item); else springs.Remove(item);
            PerformLayout();
        }

        private void Relayout(object sender, EventArgs e)
        {
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Only Visible items are measured and placed, so a Hidden item gives up its width here
            // just as a Collapsed one does; in Telerik, Hidden keeps the item's space and only
            // Collapsed frees it.
            List<RadItem> shown = Items.Where(i => i.Visibility == ElementVisibility.Visible).ToList();
            int fixedWidth = shown.Where(i => !springs.Contains(i)).Sum(i => Width(i));
            int springCount = shown.Count(i => springs.Contains(i));
            int spare = Math.Max(0, ClientSize.Width - 4 - fixedWidth);
            int x = 2;
            foreach (RadItem item in shown)
            {
                int width = springs.Contains(item) ? spare / springCount : Width(item);
                item.Host.SetBounds(x, 2, width, ClientSize.Height - 4);
                x += width;
            }
        }

        private static int Width(RadItem item)
        {
            return TextRenderer.MeasureText(item.Text, item.Host.Font).Width + 8;
        }
    }
}
