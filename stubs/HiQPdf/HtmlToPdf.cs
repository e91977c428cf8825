// Stand-in for HiQPdf.HtmlToPdf (HiQPdf HTML to PDF converter). No browser lays the page out: the text of the HTML
// (scripts and styles dropped, block elements as line breaks, table cells separated by " | ", headings and bold
// text in bold) is written as a minimal, valid PDF of the chosen page size, orientation and margins, in the
// standard Courier font. BrowserWidth/BrowserHeight, TriggerMode and SerialNumber are kept only; the serial
// number is not checked.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace HiQPdf
{
    public class HtmlToPdf
    {
        private readonly PdfDocumentControl _document = new PdfDocumentControl();

        public string SerialNumber { get; set; }

        public int BrowserWidth { get; set; } = 1200;

        public int BrowserHeight { get; set; }

        public ConversionTriggerMode TriggerMode { get; set; } = ConversionTriggerMode.Auto;

        public PdfDocumentControl Document
        {
            get { return _document; }
        }

        /// <summary>Reads the page at the URL (a file path, file:// or http(s):// address) and writes its PDF to the file.</summary>
        public void ConvertUrlToFile(string url, string pdfFile)
        {
            string html;
            Uri uri;
            if (File.Exists(url))
                html = File.ReadAllText(url);
            else if (Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.IsFile)
                html = File.ReadAllText(uri.LocalPath);
            else
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    html = client.DownloadString(url);
                }
            ConvertHtmlToFile(html, url, pdfFile);
        }

        /// <summary>Writes the PDF of the HTML code to the file. The base URL would resolve relative links; text alone needs none.</summary>
        public void ConvertHtmlToFile(string html, string baseUrl, string pdfFile)
        {
            string title;
            var lines = HtmlText.ToLines(html ?? string.Empty, out title);
            float w = _document.PageSize.Width, h = _document.PageSize.Height;
            if (_document.PageOrientation == PdfPageOrientation.Landscape)
            {
                float t = w;
                w = h;
                h = t;
            }
            PdfMargins m = _document.Margins;
            // The writer takes one margin: the largest of the four, so no text falls into any of them.
            float margin = Math.Max(Math.Max(m.Left, m.Right), Math.Max(m.Top, m.Bottom));
            File.WriteAllBytes(pdfFile, PdfText.Write(lines, w, h, margin, 9f, title));
        }
    }

    /// <summary>The options of the PDF document the converter writes.</summary>
    public class PdfDocumentControl
    {
        private readonly PdfSecurityOptions _security = new PdfSecurityOptions();

        public PdfPageSize PageSize { get; set; } = PdfPageSize.A4;

        public PdfPageOrientation PageOrientation { get; set; } = PdfPageOrientation.Portrait;

        public PdfStandard PdfStandard { get; set; } = PdfStandard.Pdf;

        public PdfMargins Margins { get; set; } = new PdfMargins(0);

        /// <summary>Kept only: the standard font used is never embedded.</summary>
        public bool FontEmbedding { get; set; }

        public PdfSecurityOptions Security
        {
            get { return _security; }
        }
    }

    /// <summary>Permissions of the PDF document. The document is written unencrypted, so printing is always allowed.</summary>
    public class PdfSecurityOptions
    {
        public bool AllowPrinting { get; set; } = true;
    }

    public enum PdfPageOrientation
    {
        Portrait,
        Landscape
    }

    public enum PdfStandard
    {
        Pdf
    }

    public enum ConversionTriggerMode
    {
        Auto
    }

    /// <summary>Page margins in points.</summary>
    public class PdfMargins
    {
        public PdfMargins(float all)
        {
            Left = Right = Top = Bottom = all;
        }

        public float Left { get; set; }

        public float Right { get; set; }

        public float Top { get; set; }

        public float Bottom { get; set; }
    }

    /// <summary>A page size in points (1/72 inch), portrait.</summary>
    public class PdfPageSize
    {
        private PdfPageSize(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; private set; }

        public float Height { get; private set; }

        public static readonly PdfPageSize A0 = new PdfPageSize(2384, 3370);
        public static readonly PdfPageSize A1 = new PdfPageSize(1684, 2384);
        public static readonly PdfPageSize A2 = new PdfPageSize(1191, 1684);
        public static readonly PdfPageSize A3 = new PdfPageSize(842, 1191);
        public static readonly PdfPageSize A4 = new PdfPageSize(595, 842);
        public static readonly PdfPageSize A5 = new PdfPageSize(420, 595);
        public static readonly PdfPageSize A6 = new PdfPageSize(298, 420);
        public static readonly PdfPageSize A7 = new PdfPageSize(210, 298);
        public static readonly PdfPageSize A8 = new PdfPageSize(147, 210);
        public static readonly PdfPageSize A9 = new PdfPageSize(105, 147);
        public static readonly PdfPageSize A10 = new PdfPageSize(74, 105);
        public static readonly PdfPageSize B0 = new PdfPageSize(2835, 4008);
        public static readonly PdfPageSize B1 = new PdfPageSize(2004, 2835);
        public static readonly PdfPageSize B2 = new PdfPageSize(1417, 2004);
        public static readonly PdfPageSize B3 = new PdfPageSize(1001, 1417);
        public static readonly PdfPageSize B4 = new PdfPageSize(709, 1001);
        public static readonly PdfPageSize B5 = new PdfPageSize(499, 709);
        public static readonly PdfPageSize ArchA = new PdfPageSize(648, 864);
        public static readonly PdfPageSize ArchB = new PdfPageSize(864, 1296);
        public static readonly PdfPageSize ArchC = new PdfPageSize(1296, 1728);
        public static readonly PdfPageSize ArchD = new PdfPageSize(1728, 2592);
        public static readonly PdfPageSize ArchE = new PdfPageSize(2592, 3456);
        public static readonly PdfPageSize Flsa = new PdfPageSize(612, 936);
        public static readonly PdfPageSize HalfLetter = new PdfPageSize(396, 612);
        public static readonly PdfPageSize Ledger = new PdfPageSize(1224, 792);
        public static readonly PdfPageSize Legal = new PdfPageSize(612, 1008);
        public static readonly PdfPageSize Letter = new PdfPageSize(612, 792);
        public static readonly PdfPageSize Letter11x17 = new PdfPageSize(792, 1224);
        public static readonly PdfPageSize Note = new PdfPageSize(540, 720);
    }
}
