using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace HeatPressDatabase
{
    /// <summary>
    /// Shows the program's name and version; OK closes it.
    /// </summary>
    public partial class FormAbout : RadForm
    {
        public FormAbout()
        {
            InitializeComponent();

            lblName.Text = Application.ProductName;
            lblVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
