// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): the ribbon bar, its tabs,
// groups, button groups and elements (button, radio button, text box, label), laid out as plain
// WinForms controls in flow panels. Only what this program calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>The ribbon's start menu button and a tab control of command tabs.</summary>
    public class RadRibbonBar : RadControl
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly Button startButton = new Button { Text = "≡", Dock = DockStyle.Left, Width = 32 };
        private readonly RadDropDownMenu startMenu = new RadDropDownMenu();

        public RadRibbonBar()
        {
            Dock = DockStyle.Top;
            Height = 120;
            Controls.Add(tabs);
            Controls.Add(startButton);
            startButton.Click += (s, e) => startMenu.Show(startButton, new Point(0, startButton.Height));
            CommandTabs.Changed += (s, e) =>
            {
                tabs.TabPages.Clear();
                foreach (RadItem tab in CommandTabs) tabs.TabPages.Add((TabPage)tab.Host);
            };
        }

        public RadItemOwnerCollection CommandTabs { get; } = new RadItemOwnerCollection();

        public RadItemOwnerCollection StartMenuItems
        {
            get { return startMenu.Items; }
        }
    }

    /// <summary>The ribbon's hold on the form's caption; nothing to do here.</summary>
    public class RadRibbonFormBehavior
    {
    }

    /// <summary>A ribbon tab: a tab page showing its groups left to right.</summary>
    public class RibbonTab : RadItem
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };

        public RibbonTab()
        {
            Items.Changed += (s, e) => Fill(panel, Items);
        }

        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();

        protected override Control CreateHost()
        {
            TabPage page = new TabPage();
            page.Controls.Add(panel);
            return page;
        }

        internal static void Fill(Control panel, RadItemOwnerCollection items)
        {
            panel.Controls.Clear();
            foreach (RadItem item in items) panel.Controls.Add(item.Host);
        }
    }

    /// <summary>A captioned group box of elements laid out left to right.</summary>
    public class RadRibbonBarGroup : RadItem
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Location = new Point(3, 16) };

        public RadRibbonBarGroup()
        {
            Items.Changed += (s, e) => RibbonTab.Fill(panel, Items);
        }

        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();

        protected override Control CreateHost()
        {
            GroupBox box = new GroupBox { Size = new Size(80, 86) };
            box.Controls.Add(panel);
            panel.SizeChanged += (s, e) => box.Width = Math.Max(60, panel.Width + 6);
            return box;
        }
    }

    /// <summary>Elements stacked vertically or horizontally inside a group.</summary>
    public class RadRibbonBarButtonGroup : RadItem
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, FlowDirection = FlowDirection.LeftToRight };

        public RadRibbonBarButtonGroup()
        {
            Items.Changed += (s, e) => RibbonTab.Fill(panel, Items);
        }

        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();

        public Orientation Orientation
        {
            get { return panel.FlowDirection == FlowDirection.TopDown ? Orientation.Vertical : Orientation.Horizontal; }
            set { panel.FlowDirection = value == Orientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight; }
        }

        protected override Control CreateHost()
        {
            return panel;
        }
    }

    public class RadButtonElement : RadItem
    {
        protected override Control CreateHost()
        {
            Button button = new Button { Size = new Size(50, 40) };
            button.TextChanged += (s, e) => button.Width = Math.Max(50, TextRenderer.MeasureText(button.Text, button.Font).Width + 14);
            return button;
        }
    }

    public class RadLabelElement : RadItem
    {
        public bool TextWrap { get; set; }
    }

    /// <summary>A text box element; typing sets Text and raises TextChanged.</summary>
    public class RadTextBoxElement : RadItem
    {
        protected override Control CreateHost()
        {
            TextBox box = new TextBox { Width = 120 };
            box.TextChanged += (s, e) => Text = box.Text;
            return box;
        }
    }

    /// <summary>A radio button element; checking it unchecks the radio elements beside it.</summary>
    public class RadRadioButtonElement : RadItem
    {
        private CheckState checkState = CheckState.Unchecked;

        public event EventHandler CheckStateChanged;

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState == value) return;
                if (value == CheckState.Checked && OwnerCollection != null)
                {
                    foreach (RadRadioButtonElement other in OwnerCollection.OfType<RadRadioButtonElement>().Where(r => r != this))
                        other.CheckState = CheckState.Unchecked;
                }
                checkState = value;
                ((RadioButton)Host).Checked = value == CheckState.Checked;
                CheckStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override Control CreateHost()
        {
            return new RadioButton { AutoSize = true, AutoCheck = false, Checked = checkState == CheckState.Checked };
        }

        /// <summary>
        /// A click checks the radio. Mono's RadioButton flips its own dot on a click even with
        /// AutoCheck off, so the dot is set again from the state.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            CheckState = CheckState.Checked;
            ((RadioButton)Host).Checked = checkState == CheckState.Checked;
        }
    }
}
