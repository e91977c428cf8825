// Stand-in for Microsoft.Reporting.WinForms.LocalReport (Microsoft ReportViewer for WinForms). The report file
// (ReportPath / ReportEmbeddedResource) is only stored and named; no .rdlc is read. Render writes the report's
// parameters and data-source rows: PDF as a minimal PDF of that text, HTML formats as HTML tables, Excel formats
// and CSV as CSV, XML as XML, any other format as plain text.
using System;
using System.Collections.Generic;
using System.Security.Policy;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    public sealed class LocalReport
    {
        private readonly ReportDataSourceCollection _dataSources = new ReportDataSourceCollection();
        private readonly List<ReportParameter> _parameters = new List<ReportParameter>();
        private string _reportPath;
        private string _reportEmbeddedResource;

        public LocalReport()
        {
        }

        internal ReportViewer Owner { get; set; }

        public string ReportPath
        {
            get { return _reportPath; }
            set
            {
                _reportPath = value;
                if (!string.IsNullOrEmpty(value))
                    _reportEmbeddedResource = null;
            }
        }

        public string ReportEmbeddedResource
        {
            get { return _reportEmbeddedResource; }
            set
            {
                _reportEmbeddedResource = value;
                if (!string.IsNullOrEmpty(value))
                    _reportPath = null;
            }
        }

        public bool EnableExternalImages { get; set; }

        public ReportDataSourceCollection DataSources
        {
            get { return _dataSources; }
        }

        /// <summary>The report's name: the file name of ReportPath, or the last part of ReportEmbeddedResource, without ".rdlc".</summary>
        internal string ReportName
        {
            get
            {
                string s = !string.IsNullOrEmpty(_reportPath) ? _reportPath : _reportEmbeddedResource;
                if (string.IsNullOrEmpty(s))
                    return string.Empty;
                if (s.EndsWith(".rdlc", StringComparison.OrdinalIgnoreCase))
                    s = s.Substring(0, s.Length - 5);
                int cut = s.LastIndexOfAny(new[] { '\\', '/' });
                if (cut >= 0)
                    s = s.Substring(cut + 1);
                else if (string.IsNullOrEmpty(_reportPath))
                    s = s.Substring(s.LastIndexOf('.') + 1);
                return s;
            }
        }

        internal IList<ReportParameter> ParameterList
        {
            get { return _parameters; }
        }

        /// <summary>Sets the given parameters; one already set under the same name is replaced.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (parameters == null)
                throw new ArgumentNullException("parameters");
            foreach (ReportParameter p in parameters)
                SetParameters(p);
        }

        public void SetParameters(ReportParameter parameter)
        {
            if (parameter == null)
                throw new ArgumentNullException("parameter");
            int i = _parameters.FindIndex(x => string.Equals(x.Name, parameter.Name, StringComparison.OrdinalIgnoreCase));
            if (i >= 0)
                _parameters[i] = parameter;
            else
                _parameters.Add(parameter);
        }

        /// <summary>Processes the report again; in a viewer, it is shown again.</summary>
        public void Refresh()
        {
            if (Owner != null)
                Owner.RefreshReport();
        }

        /// <summary>The report runs in the current application domain already; the evidence is kept only.</summary>
        public void ExecuteReportInCurrentAppDomain(Evidence reportEvidence)
        {
            ExecutionEvidence = reportEvidence;
        }

        internal Evidence ExecutionEvidence { get; private set; }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
                             out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            if (format == null)
                throw new ArgumentNullException("format");
            ReportContent content = ReportContent.From(this);
            streams = new string[0];
            warnings = new Warning[0];
            string f = format.Trim().ToUpperInvariant();

            if (f == "PDF")
            {
                mimeType = "application/pdf";
                encoding = null;
                fileNameExtension = "pdf";
                // A4 portrait, 36 pt margins, 8 pt Courier.
                return PdfText.Write(content.ToLines((int)((595f - 72f) / (8f * 0.6f))), 595f, 842f, 36f, 8f, content.Heading);
            }

            string text;
            if (f.StartsWith("HTML") || f == "MHTML")
            {
                mimeType = "text/html";
                fileNameExtension = "html";
                text = content.ToHtml();
            }
            else if (f == "EXCEL" || f == "EXCELOPENXML" || f == "CSV")
            {
                mimeType = "text/csv";
                fileNameExtension = "csv";
                text = content.ToCsv();
            }
            else if (f == "XML")
            {
                mimeType = "text/xml";
                fileNameExtension = "xml";
                text = content.ToXml();
            }
            else
            {
                mimeType = "text/plain";
                fileNameExtension = "txt";
                text = content.ToPlainText();
            }
            encoding = Encoding.UTF8.WebName;
            return Encoding.UTF8.GetBytes(text);
        }
    }
}
