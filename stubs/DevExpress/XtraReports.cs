// Stand-in for DevExpress.XtraReports: a report holds its parameters, display name and data
// source; the print tool previews the report's rows in a plain form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public string DisplayName { get; set; }
        public object DataSource { get; set; }
        public List<Parameters.Parameter> Parameters { get; } = new List<Parameters.Parameter>();
    }

    public class ReportPrintTool : IDisposable
    {
        readonly XtraReport report;

        public Form PreviewForm { get; }

        /// <summary>
        /// Unlike DevExpress, which renders the report's bands into a paged document, this stub
        /// previews only the data source's rows in a grid under a label of parameter values.
        /// </summary>
        public ReportPrintTool(XtraReport report)
        {
            this.report = report;
            PreviewForm = new Form { Text = report.DisplayName ?? "Preview", Size = new Size(746, 621), StartPosition = FormStartPosition.CenterScreen };
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, DataSource = report.DataSource, AllowUserToAddRows = false };
            var header = new Label
            {
                Dock = DockStyle.Top,
                Height = 24,
                Text = string.Join("   ", report.Parameters.Select(p => (p.Description ?? p.Name) + ": " + string.Format("{0:d}", p.Value)))
            };
            PreviewForm.Controls.Add(grid);
            PreviewForm.Controls.Add(header);
        }

        public void ShowPreview() { PreviewForm.Show(); }
        public void ShowPreviewDialog() { PreviewForm.ShowDialog(); }
        public void Dispose() { PreviewForm.Dispose(); }
    }
}
