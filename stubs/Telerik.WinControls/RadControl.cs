// Stand-in for Telerik UI for WinForms (Telerik.WinControls): the common base of the Rad controls
// and elements, built on System.Windows.Forms. Only what this program calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }

    /// <summary>The element tree root of a Rad control; only its shape flag is set by the designers.</summary>
    public class RadElement
    {
        public bool ApplyShapeToControl { get; set; }
        public bool EnableHotTracking { get; set; }
        public object Tag { get; set; }
        public System.Drawing.Size MaxSize { get; set; }
    }

    /// <summary>A control with a RootElement and a theme name, and the designer's BeginInit/EndInit.</summary>
    public class RadControl : Control, ISupportInitialize
    {
        public RadElement RootElement { get; } = new RadElement();
        public string ThemeName { get; set; }
        public bool EnableGestures { get; set; }
        public bool EnableAnalytics { get; set; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
