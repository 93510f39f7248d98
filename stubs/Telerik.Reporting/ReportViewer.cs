// Stand-in for Telerik Reporting's WinForms ReportViewer (Telerik.ReportViewer.WinForms): a control
// that shows its report source as plain lines of text in a read-only text box. Only what this
// program calls; the toolbar flags are kept, there is no toolbar.
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.Reporting;

namespace Telerik.ReportViewer.WinForms
{
    public enum ViewMode
    {
        Interactive,
        PrintPreview
    }

    public class ReportViewer : UserControl
    {
        readonly System.Windows.Forms.TextBox page = new System.Windows.Forms.TextBox
        {
            Dock = DockStyle.Fill,
            Multiline = true,
            ReadOnly = true,
            ScrollBars = ScrollBars.Both,
            WordWrap = false
        };

        public ReportViewer()
        {
            Controls.Add(page);
        }

        public object AccessibilityKeyMap { get; set; }
        public bool ShowDocumentMapButton { get; set; }
        public bool ShowHistoryButtons { get; set; }
        public bool ShowPageNavigationControls { get; set; }
        public bool ShowParametersButton { get; set; }
        public bool ShowPrintPreviewButton { get; set; }
        public bool ShowProgress { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowStopButton { get; set; }
        public bool ShowZoom { get; set; }
        public ViewMode ViewMode { get; set; }
        public ReportSource ReportSource { get; set; }

        /// <summary>The lines the viewer shows (empty until RefreshReport).</summary>
        public IList<string> Lines { get; private set; } = new string[0];

        /// <summary>Renders the report source: for each data row, the value of each item.</summary>
        public void RefreshReport()
        {
            Report report = ReportSource?.GetReport();
            Lines = report == null ? new string[0] : report.Render();
            page.Lines = new List<string>(Lines).ToArray();
        }
    }
}
