// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): RadForm, a plain Form with a
// RootElement, a theme name, a form behavior and the designer's BeginInit/EndInit. Only what
// this program calls.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public RadElement RootElement { get; } = new RadElement();
        public string ThemeName { get; set; }
        public RadRibbonFormBehavior FormBehavior { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
