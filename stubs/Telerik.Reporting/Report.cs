// Stand-in for Telerik Reporting (Telerik.Reporting): a report, its page settings, the items it
// prints and the report sources a viewer shows. Only what this program calls. A report prints its
// items once for each row of its data source; a text box's value is plain text, or "=Fields.Name"
// for a field of the row, and plain text may hold embedded fields as "{Fields.Name}".
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    /// <summary>Paper and margins of a report's pages.</summary>
    public class PageSettings
    {
        public System.Drawing.Printing.PaperKind PaperKind { get; set; } = System.Drawing.Printing.PaperKind.Letter;
        public SizeU PaperSize { get; set; }
        public MarginsU Margins { get; } = new MarginsU();
    }

    /// <summary>Something a report prints; it renders to lines of text for one data row.</summary>
    public abstract class ReportItem
    {
        public string Name { get; set; }

        internal abstract IEnumerable<string> Render(object row);

        /// <summary>The rows of a data source: each element of a list, or the object itself.</summary>
        internal static IEnumerable Rows(object dataSource)
        {
            if (dataSource == null) return new object[] { null };
            if (dataSource is IEnumerable rows && !(dataSource is string)) return rows;
            return new object[] { dataSource };
        }

        /// <summary>The value of a field of the row, matched by name regardless of case.</summary>
        internal static object Field(object row, string name)
        {
            if (row == null) return null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(name, true);
            if (property == null) throw new InvalidOperationException("The data has no field " + name + ".");
            return property.GetValue(row);
        }
    }

    /// <summary>The items of a report or a table, printed in the order they were added.</summary>
    public class ReportItemCollection : List<ReportItem>
    {
    }

    /// <summary>
    /// A text box: its Value is plain text, "=Fields.Name", or text with embedded "{Fields.Name}".
    /// Format (as in String.Format, e.g. "{0:d}") is applied to each field value.
    /// </summary>
    public class TextBox : ReportItem
    {
        static readonly Regex Embedded = new Regex(@"\{Fields\.(\w+)\}");

        public string Value { get; set; }
        public string Format { get; set; }

        internal override IEnumerable<string> Render(object row)
        {
            string value = Value ?? "";
            if (value.StartsWith("=Fields.")) return new[] { FieldText(row, value.Substring(8)) };
            return new[] { Embedded.Replace(value, m => FieldText(row, m.Groups[1].Value)) };
        }

        string FieldText(object row, string name)
        {
            object value = Field(row, name);
            if (value == null) return "";
            return string.IsNullOrEmpty(Format) ? value.ToString() : string.Format(Format, value);
        }
    }

    /// <summary>A table with its own data source: its items are printed for each of its rows.</summary>
    public class Table : ReportItem
    {
        public object DataSource { get; set; }
        public ReportItemCollection Items { get; } = new ReportItemCollection();

        internal override IEnumerable<string> Render(object row)
        {
            return RenderRows(DataSource, Items);
        }

        internal static IEnumerable<string> RenderRows(object dataSource, ReportItemCollection items)
        {
            List<string> lines = new List<string>();
            foreach (object row in Rows(dataSource))
                foreach (ReportItem item in items)
                    lines.AddRange(item.Render(row));
            return lines;
        }
    }

    /// <summary>A report: its items are printed once for each row of its data source.</summary>
    public class Report
    {
        public string Name { get; set; }
        public object DataSource { get; set; }
        public PageSettings PageSettings { get; } = new PageSettings();
        public ReportItemCollection Items { get; } = new ReportItemCollection();

        /// <summary>The printed lines, a blank line between the pages (one page per row).</summary>
        public IList<string> Render()
        {
            List<string> lines = new List<string>();
            foreach (object row in ReportItem.Rows(DataSource))
            {
                if (lines.Count > 0) lines.Add("");
                foreach (ReportItem item in Items)
                    lines.AddRange(item.Render(row));
            }
            return lines;
        }
    }

    /// <summary>Where a viewer gets its report from.</summary>
    public abstract class ReportSource
    {
        internal abstract Report GetReport();
    }

    /// <summary>A report object made by the program.</summary>
    public class InstanceReportSource : ReportSource
    {
        public Report ReportDocument { get; set; }

        internal override Report GetReport()
        {
            return ReportDocument;
        }
    }

    /// <summary>A report definition file; this stand-in has no report file reader, so it shows nothing.</summary>
    public class UriReportSource : ReportSource
    {
        public string Uri { get; set; }

        internal override Report GetReport()
        {
            return null;
        }
    }
}
