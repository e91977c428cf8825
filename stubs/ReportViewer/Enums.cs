// Stand-in for Microsoft.Reporting.WinForms.ProcessingMode, ZoomMode and Warning (Microsoft ReportViewer for WinForms).
namespace Microsoft.Reporting.WinForms
{
    /// <summary>Where a report is processed. Only Local is acted on here: no report server is reached.</summary>
    public enum ProcessingMode
    {
        Local,
        Remote
    }

    /// <summary>How the viewer scales the shown report.</summary>
    public enum ZoomMode
    {
        FullPage,
        PageWidth,
        Percent
    }

    /// <summary>A note from rendering. This stand-in renders nothing that warns, so the array it hands back is empty.</summary>
    public sealed class Warning
    {
        public string Code { get; internal set; }
        public string Message { get; internal set; }
        public string ObjectName { get; internal set; }
        public string ObjectType { get; internal set; }
    }
}
