// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): menu items, the drop-down menu,
// the context menu and the split button, shown as a WinForms ContextMenuStrip. Only what this
// program calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadMenuItem : RadItem
    {
        public RadMenuItem() { }

        public RadMenuItem(string text)
        {
            Text = text;
        }
    }

    /// <summary>A menu item of the ribbon's start menu.</summary>
    public class RadMenuButtonItem : RadMenuItem
    {
    }

    /// <summary>A list of items shown as a ContextMenuStrip; a click on an entry clicks its item.</summary>
    public class RadDropDownMenu
    {
        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();

        internal ContextMenuStrip BuildStrip()
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            foreach (RadItem item in Items)
            {
                if (item.Visibility != ElementVisibility.Visible) continue;
                RadItem clicked = item;
                ToolStripMenuItem entry = new ToolStripMenuItem(item.Text) { Name = item.Name };
                entry.Click += (s, e) => clicked.PerformClick();
                strip.Items.Add(entry);
            }
            return strip;
        }

        public void Show(Control control, Point location)
        {
            BuildStrip().Show(control, location);
        }
    }

    public class RadContextMenu : Component
    {
        public RadDropDownMenu DropDown { get; } = new RadDropDownMenu();

        public RadItemOwnerCollection Items
        {
            get { return DropDown.Items; }
        }

        public void Show(Control control, Point location)
        {
            DropDown.Show(control, location);
        }
    }

    /// <summary>A button that drops down its menu items when clicked.</summary>
    public class RadSplitButtonElement : RadItem
    {
        private readonly RadDropDownMenu menu = new RadDropDownMenu();

        public RadItemOwnerCollection Items
        {
            get { return menu.Items; }
        }

        protected override Control CreateHost()
        {
            return new Button { AutoSize = true, MinimumSize = new Size(60, 40) };
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Host.IsHandleCreated) menu.Show(Host, new Point(0, Host.Height));
        }
    }
}
