// Stand-in for Telerik UI for WinForms (Telerik.WinControls): RadItem, the base of the ribbon,
// status strip and menu elements, and its collection. Each item shows itself as a plain
// WinForms control (its Host) that its owner lays out. Only what this program calls.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>An element with text, visibility and a click, shown as a WinForms control.</summary>
    public class RadItem : RadElement
    {
        private string text = "";
        private ElementVisibility visibility = ElementVisibility.Visible;
        private Control host;

        public string Name { get; set; }

        public event EventHandler Click;
        public event EventHandler TextChanged;

        public virtual string Text
        {
            get { return text; }
            set
            {
                if (text == (value ?? "")) return;
                text = value ?? "";
                if (host != null) host.Text = text;
                OnTextChanged(EventArgs.Empty);
            }
        }

        /// <summary>Visible shows the item; Hidden and Collapsed both hide its control.</summary>
        public ElementVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                if (host != null) host.Visible = value == ElementVisibility.Visible;
            }
        }

        /// <summary>The WinForms control showing this item, made on first use.</summary>
        public Control Host
        {
            get
            {
                if (host == null)
                {
                    host = CreateHost();
                    host.Text = text;
                    host.Visible = visibility == ElementVisibility.Visible;
                    host.Click += (s, e) => OnClick(e);
                }
                return host;
            }
        }

        protected virtual Control CreateHost()
        {
            return new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 3) };
        }

        /// <summary>The collection this item was added to (its siblings).</summary>
        internal RadItemOwnerCollection OwnerCollection { get; set; }

        public void UpdateLayout()
        {
            if (host != null) host.PerformLayout();
        }

        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        protected virtual void OnTextChanged(EventArgs e)
        {
            TextChanged?.Invoke(this, e);
        }
    }

    /// <summary>The items of an owner; the owner is told after every change.</summary>
    public class RadItemOwnerCollection : Collection<RadItem>
    {
        internal event EventHandler Changed;

        public void AddRange(params RadItem[] items)
        {
            foreach (RadItem item in items) Add(item);
        }

        protected override void InsertItem(int index, RadItem item)
        {
            base.InsertItem(index, item);
            item.OwnerCollection = this;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, RadItem item)
        {
            base.SetItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public enum RadDropDownStyle
    {
        DropDown,
        DropDownList
    }

    public enum RadMessageIcon
    {
        None,
        Info,
        Question,
        Exclamation,
        Error
    }

    /// <summary>Shows a plain MessageBox and returns its result.</summary>
    public static class RadMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, ToIcon(icon));
        }

        private static MessageBoxIcon ToIcon(RadMessageIcon icon)
        {
            switch (icon)
            {
                case RadMessageIcon.Info: return MessageBoxIcon.Information;
                case RadMessageIcon.Question: return MessageBoxIcon.Question;
                case RadMessageIcon.Exclamation: return MessageBoxIcon.Exclamation;
                case RadMessageIcon.Error: return MessageBoxIcon.Error;
                default: return MessageBoxIcon.None;
            }
        }
    }
}
