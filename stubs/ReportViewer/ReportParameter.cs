// Stand-in for Microsoft.Reporting.WinForms.ReportParameter (Microsoft ReportViewer for WinForms).
using System.Collections.Specialized;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A named report parameter with one or more text values.</summary>
    public sealed class ReportParameter
    {
        private string _name;
        private readonly StringCollection _values = new StringCollection();
        private bool _visible = true;

        public ReportParameter()
        {
        }

        public ReportParameter(string name)
        {
            _name = name;
        }

        public ReportParameter(string name, string value) : this(name, value, true)
        {
        }

        public ReportParameter(string name, string value, bool visible)
        {
            _name = name;
            _values.Add(value);
            _visible = visible;
        }

        public ReportParameter(string name, string[] values) : this(name, values, true)
        {
        }

        public ReportParameter(string name, string[] values, bool visible)
        {
            _name = name;
            if (values != null)
                _values.AddRange(values);
            _visible = visible;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public StringCollection Values
        {
            get { return _values; }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }
    }
}
