// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): the page view, a TabControl
// whose pages are RadPageViewPages, raising SelectedPageChanged. Only what this program calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadPageView : TabControl, ISupportInitialize
    {
        public event EventHandler SelectedPageChanged;

        public RadPageViewPage SelectedPage
        {
            get { return SelectedTab as RadPageViewPage; }
            set { SelectedTab = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPageViewPage : TabPage
    {
    }
}
