// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): the simple editors RadLabel,
// RadTextBox, RadButton, RadCheckBox, RadSpinEditor and RadDropDownList, each a plain WinForms
// control underneath. Only what this program calls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position)
        {
            Position = position;
        }

        public int Position { get; }
    }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI
{
    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel()
        {
            AutoSize = true;
        }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A NumericUpDown whose Value is clamped into Minimum..Maximum instead of throwing;
    /// NullableValue reads and writes Value. A number typed into the box becomes the value when
    /// the user leaves the box or the value is read (Mono's NumericUpDown keeps the old one).
    /// </summary>
    public class RadSpinEditor : NumericUpDown
    {
        public new decimal Value
        {
            get
            {
                ValidateEditText();
                return base.Value;
            }
            set { base.Value = Math.Min(Maximum, Math.Max(Minimum, value)); }
        }

        protected override void OnLeave(EventArgs e)
        {
            ValidateEditText();
            base.OnLeave(e);
        }

        /// <summary>Shows the new value before the handlers read it (Mono shows it only afterwards).</summary>
        protected override void OnValueChanged(EventArgs e)
        {
            UpdateEditText();
            base.OnValueChanged(e);
        }

        public decimal? NullableValue
        {
            get { return Value; }
            set { Value = value ?? Minimum; }
        }
    }

    /// <summary>An item of a RadDropDownList: the text shown and a tag.</summary>
    public class RadListDataItem
    {
        public string Text { get; set; } = "";
        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly ComboBox combo;

        internal RadListDataItemCollection(ComboBox combo)
        {
            this.combo = combo;
        }

        protected override void InsertItem(int index, RadListDataItem item)
        {
            base.InsertItem(index, item);
            combo.Items.Insert(index, item);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            combo.Items.RemoveAt(index);
        }

        protected override void SetItem(int index, RadListDataItem item)
        {
            base.SetItem(index, item);
            combo.Items[index] = item;
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            combo.Items.Clear();
        }
    }

    /// <summary>A ComboBox of RadListDataItems raising SelectedIndexChanged with the new position.</summary>
    public class RadDropDownList : RadControl
    {
        private readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };

        public RadDropDownList()
        {
            Items = new RadListDataItemCollection(combo);
            Controls.Add(combo);
            Size = new Size(125, 20);
            combo.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, new Data.PositionChangedEventArgs(combo.SelectedIndex));
        }

        public event Data.PositionChangedEventHandler SelectedIndexChanged;

        public RadListDataItemCollection Items { get; }

        public RadDropDownStyle DropDownStyle
        {
            get { return combo.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { combo.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public int SelectedIndex
        {
            get { return combo.SelectedIndex; }
            set { combo.SelectedIndex = value; }
        }

        public RadListDataItem SelectedItem
        {
            get { return combo.SelectedItem as RadListDataItem; }
            set { combo.SelectedItem = value; }
        }
    }
}
