/*
 * A themed form that fills its window with one Telerik report viewer, shows the report source it
 * is given in print-preview mode with most toolbar controls hidden, and renders it at once.
 */
namespace HeatPressDatabase
{
    public class TorvelixReportViewer : Telerik.WinControls.UI.RadForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates reportViewer1. RefreshReport then
        /// renders the source that was just assigned.
        /// </summary>
        public TorvelixReportViewer(Telerik.Reporting.UriReportSource uriReportSource)
        {
            InitializeComponent();
            this.reportViewer1.ReportSource = uriReportSource;
            this.reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Same steps as the other constructor, for a report object passed in directly instead of
        /// by URI.
        /// </summary>
        public TorvelixReportViewer(Telerik.Reporting.InstanceReportSource instanceReportSource)
        {
            InitializeComponent();
            this.reportViewer1.ReportSource = instanceReportSource;
            this.reportViewer1.RefreshReport();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportViewer1 = new Telerik.ReportViewer.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.AccessibilityKeyMap = null;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowDocumentMapButton = false;
            this.reportViewer1.ShowHistoryButtons = false;
            this.reportViewer1.ShowPageNavigationControls = false;
            this.reportViewer1.ShowParametersButton = false;
            this.reportViewer1.ShowPrintPreviewButton = false;
            this.reportViewer1.ShowProgress = false;
            this.reportViewer1.ShowRefreshButton = false;
            this.reportViewer1.ShowStopButton = false;
            this.reportViewer1.ShowZoom = false;
            this.reportViewer1.Size = new System.Drawing.Size(853, 569);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ViewMode = Telerik.ReportViewer.WinForms.ViewMode.PrintPreview;
            // 
            // ReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 569);
            this.Controls.Add(this.reportViewer1);
            this.Name = "ReportViewer";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "ReportViewer";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent and docked to fill the form.
        /// </summary>
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer1;
    }
}
