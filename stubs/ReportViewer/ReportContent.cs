// Part of the stand-in for Microsoft ReportViewer for WinForms. No .rdlc layout is read: a report is shown and
// rendered as what the form handed it, i.e. its parameters and the rows of each data source. Render gives PDF
// (a minimal PDF of that text), HTML (tables), CSV for the Excel formats, XML, and plain text for any other format.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Net;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    internal sealed class ReportContent
    {
        public string Title;
        public readonly List<KeyValuePair<string, string>> Parameters = new List<KeyValuePair<string, string>>();
        public readonly List<KeyValuePair<string, DataTable>> Tables = new List<KeyValuePair<string, DataTable>>();

        public static ReportContent From(LocalReport report)
        {
            var c = new ReportContent();
            c.Title = report.ReportName;
            foreach (ReportParameter p in report.ParameterList)
            {
                var values = new string[p.Values.Count];
                p.Values.CopyTo(values, 0);
                c.Parameters.Add(new KeyValuePair<string, string>(p.Name, string.Join(", ", values)));
            }
            foreach (ReportDataSource ds in report.DataSources)
                c.Tables.Add(new KeyValuePair<string, DataTable>(ds.Name, ToTable(ds.Name, ds.Value)));
            return c;
        }

        /// <summary>Turns what a data source holds into a table: a DataTable as it is, a list (BindingSource, DataView,
        /// List of objects...) as one row per item with a column per public property, a single object as one row.</summary>
        public static DataTable ToTable(string name, object value)
        {
            if (value is DataTable)
                return (DataTable)value;
            if (value is DataSet)
                return ((DataSet)value).Tables.Count > 0 ? ((DataSet)value).Tables[0] : new DataTable(name ?? string.Empty);
            if (value is DataView)
                return ((DataView)value).ToTable();

            var table = new DataTable(name ?? string.Empty);
            if (value == null)
                return table;

            IEnumerable items;
            PropertyDescriptorCollection props;
            if (value is IEnumerable && !(value is string))
            {
                items = (IEnumerable)value;
                props = ListBindingHelper.GetListItemProperties(value);
            }
            else
            {
                items = new[] { value };
                props = TypeDescriptor.GetProperties(value);
            }

            if (props.Count == 0)
            {
                // Items with no properties (strings, numbers) are shown as themselves.
                table.Columns.Add("Valor", typeof(object));
                foreach (object item in items)
                    table.Rows.Add(item ?? DBNull.Value);
                return table;
            }

            foreach (PropertyDescriptor p in props)
            {
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (!table.Columns.Contains(p.Name))
                    table.Columns.Add(p.Name, t);
            }
            foreach (object item in items)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor p in props)
                {
                    object v;
                    try
                    {
                        v = p.GetValue(item);
                    }
                    catch
                    {
                        v = null;
                    }
                    row[p.Name] = v ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        public static string Text(object v)
        {
            if (v == null || v is DBNull)
                return string.Empty;
            if (v is DateTime)
            {
                var d = (DateTime)v;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g");
            }
            if (v is byte[])
                return "[" + ((byte[])v).Length + " bytes]";
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        public string Heading
        {
            get { return string.IsNullOrEmpty(Title) ? "Relatório" : Title; }
        }

        public List<PdfLine> ToLines(int width)
        {
            var lines = new List<PdfLine>();
            lines.Add(new PdfLine(Heading, true));
            lines.Add(new PdfLine("Gerado em " + DateTime.Now.ToString("g"), false));
            lines.Add(new PdfLine(string.Empty, false));
            if (Parameters.Count > 0)
            {
                lines.Add(new PdfLine("Parâmetros", true));
                foreach (var p in Parameters)
                    lines.Add(new PdfLine("  " + p.Key + ": " + p.Value, false));
                lines.Add(new PdfLine(string.Empty, false));
            }
            foreach (var t in Tables)
            {
                DataTable table = t.Value;
                lines.Add(new PdfLine("Dados: " + t.Key + " (" + table.Rows.Count + " linha(s))", true));
                int n = table.Columns.Count;
                var w = new int[n];
                for (int c = 0; c < n; c++)
                {
                    w[c] = table.Columns[c].ColumnName.Length;
                    foreach (DataRow r in table.Rows)
                        w[c] = Math.Max(w[c], Text(r[c]).Length);
                    w[c] = Math.Min(w[c], width == int.MaxValue ? int.MaxValue : 40);
                }
                int total = 0;
                for (int c = 0; c < n; c++)
                    total += w[c] + (c > 0 ? 3 : 0);

                if (total <= width)
                {
                    // Narrow enough: a table with a header line.
                    var head = new StringBuilder();
                    for (int c = 0; c < n; c++)
                        head.Append(c > 0 ? " | " : string.Empty).Append(Cell(table.Columns[c].ColumnName, w[c]));
                    lines.Add(new PdfLine(head.ToString(), true));
                    lines.Add(new PdfLine(new string('-', total), false));
                    foreach (DataRow r in table.Rows)
                    {
                        var sb = new StringBuilder();
                        for (int c = 0; c < n; c++)
                            sb.Append(c > 0 ? " | " : string.Empty).Append(Cell(Text(r[c]), w[c]));
                        lines.Add(new PdfLine(sb.ToString(), false));
                    }
                }
                else
                {
                    // Too wide for the page: one block per row, "column: value" pairs.
                    int i = 0;
                    foreach (DataRow r in table.Rows)
                    {
                        i++;
                        var sb = new StringBuilder("#" + i + "  ");
                        for (int c = 0; c < n; c++)
                            sb.Append(c > 0 ? "; " : string.Empty).Append(table.Columns[c].ColumnName).Append(": ").Append(Text(r[c]));
                        lines.Add(new PdfLine(sb.ToString(), false));
                    }
                }
                lines.Add(new PdfLine(string.Empty, false));
            }
            return lines;
        }

        private static string Cell(string s, int w)
        {
            s = s.Replace('\r', ' ').Replace('\n', ' ');
            return s.Length > w ? s.Substring(0, w) : s.PadRight(w);
        }

        public string ToHtml()
        {
            var sb = new StringBuilder();
            sb.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(Heading)).Append("</title></head><body>\n");
            sb.Append("<h1>").Append(WebUtility.HtmlEncode(Heading)).Append("</h1>\n");
            if (Parameters.Count > 0)
            {
                sb.Append("<h2>Parâmetros</h2>\n<table border=\"1\">\n");
                foreach (var p in Parameters)
                    sb.Append("<tr><th>").Append(WebUtility.HtmlEncode(p.Key)).Append("</th><td>").Append(WebUtility.HtmlEncode(p.Value)).Append("</td></tr>\n");
                sb.Append("</table>\n");
            }
            foreach (var t in Tables)
            {
                sb.Append("<h2>").Append(WebUtility.HtmlEncode(t.Key)).Append("</h2>\n<table border=\"1\">\n<tr>");
                foreach (DataColumn col in t.Value.Columns)
                    sb.Append("<th>").Append(WebUtility.HtmlEncode(col.ColumnName)).Append("</th>");
                sb.Append("</tr>\n");
                foreach (DataRow r in t.Value.Rows)
                {
                    sb.Append("<tr>");
                    foreach (DataColumn col in t.Value.Columns)
                        sb.Append("<td>").Append(WebUtility.HtmlEncode(Text(r[col]))).Append("</td>");
                    sb.Append("</tr>\n");
                }
                sb.Append("</table>\n");
            }
            sb.Append("</body></html>\n");
            return sb.ToString();
        }

        /// <summary>
        /// The Excel formats give text here, where LocalReport.Render in ReportViewer gives an .xls
        /// or .xlsx workbook. Fields are separated by ';', and a field holding ';', a quote or a
        /// line break is quoted with its quotes doubled, so a"b comes out as "a""b".
        /// </summary>
        public string ToCsv()
        {
            var sb = new StringBuilder();
            sb.Append(Csv(Heading)).Append("\r\n");
            foreach (var p in Parameters)
                sb.Append(Csv(p.Key)).Append(';').Append(Csv(p.Value)).Append("\r\n");
            foreach (var t in Tables)
            {
                sb.Append("\r\n").Append(Csv(t.Key)).Append("\r\n");
                var names = new List<string>();
                foreach (DataColumn col in t.Value.Columns)
                    names.Add(Csv(col.ColumnName));
                sb.Append(string.Join(";", names)).Append("\r\n");
                foreach (DataRow r in t.Value.Rows)
                {
                    var cells = new List<string>();
                    foreach (DataColumn col in t.Value.Columns)
                        cells.Add(Csv(Text(r[col])));
                    sb.Append(string.Join(";", cells)).Append("\r\n");
                }
            }
            return sb.ToString();
        }

        private static string Csv(string s)
        {
            s = s ?? string.Empty;
            return s.IndexOfAny(new[] { ';', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        public string ToXml()
        {
            var sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Report Name=\"").Append(SecurityElement.Escape(Heading)).Append("\">\n");
            foreach (var p in Parameters)
                sb.Append("  <Parameter Name=\"").Append(SecurityElement.Escape(p.Key)).Append("\">").Append(SecurityElement.Escape(p.Value)).Append("</Parameter>\n");
            foreach (var t in Tables)
            {
                sb.Append("  <DataSource Name=\"").Append(SecurityElement.Escape(t.Key)).Append("\">\n");
                foreach (DataRow r in t.Value.Rows)
                {
                    sb.Append("    <Row>");
                    foreach (DataColumn col in t.Value.Columns)
                        sb.Append("<Field Name=\"").Append(SecurityElement.Escape(col.ColumnName)).Append("\">").Append(SecurityElement.Escape(Text(r[col]))).Append("</Field>");
                    sb.Append("</Row>\n");
                }
                sb.Append("  </DataSource>\n");
            }
            sb.Append("</Report>\n");
            return sb.ToString();
        }

        public string ToPlainText()
        {
            var sb = new StringBuilder();
            foreach (PdfLine l in ToLines(int.MaxValue))
                sb.Append(l.Text).Append("\r\n");
            return sb.ToString();
        }
    }
}
