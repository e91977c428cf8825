// Part of the stand-in for HiQPdf (HTML to PDF converter): writes the text lines taken from the HTML as a
// minimal, valid PDF (standard Courier font, WinAnsi encoding, no fonts embedded, one text stream per page).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace HiQPdf
{
    internal struct PdfLine
    {
        public string Text;
        public bool Bold;

        public PdfLine(string text, bool bold)
        {
            Text = text;
            Bold = bold;
        }
    }

    internal static class PdfText
    {
        /// <summary>Lines are wrapped to the page width (Courier is 0.6 em wide) and flowed onto as many pages as needed.</summary>
        public static byte[] Write(IList<PdfLine> lines, float pageWidth, float pageHeight, float margin, float fontSize, string title)
        {
            // This stub flows the text in fixed-width Courier columns from the top-left margin,
            // while HiQPdf places each element where the HTML layout puts it, using the page's own
            // fonts.
            int cols = Math.Max(10, (int)((pageWidth - 2 * margin) / (fontSize * 0.6f)));
            float leading = fontSize * 1.2f;
            int rowsPerPage = Math.Max(1, (int)((pageHeight - 2 * margin) / leading));

            var wrapped = new List<PdfLine>();
            foreach (PdfLine l in lines)
                foreach (string part in Wrap(l.Text ?? string.Empty, cols))
                    wrapped.Add(new PdfLine(part, l.Bold));
            if (wrapped.Count == 0)
                wrapped.Add(new PdfLine(string.Empty, false));

            var pages = new List<string>();
            for (int start = 0; start < wrapped.Count; start += rowsPerPage)
            {
                var sb = new StringBuilder();
                sb.Append("BT\n");
                sb.Append(F(leading)).Append(" TL\n");
                sb.Append(F(margin)).Append(' ').Append(F(pageHeight - margin - fontSize)).Append(" Td\n");
                bool? bold = null;
                for (int i = start; i < Math.Min(wrapped.Count, start + rowsPerPage); i++)
                {
                    if (bold != wrapped[i].Bold)
                    {
                        bold = wrapped[i].Bold;
                        sb.Append(bold.Value ? "/F2 " : "/F1 ").Append(F(fontSize)).Append(" Tf\n");
                    }
                    if (i > start)
                        sb.Append("T*\n");
                    sb.Append('(').Append(Escape(wrapped[i].Text)).Append(") Tj\n");
                }
                sb.Append("ET\n");
                pages.Add(sb.ToString());
            }

            // Objects: 1 catalog, 2 page tree, 3 regular font, 4 bold font, 5 info, then a page and its content per page.
            var objects = new List<string>();
            var kids = new StringBuilder();
            for (int p = 0; p < pages.Count; p++)
                kids.Append(6 + 2 * p).Append(" 0 R ");
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [ " + kids + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier-Bold /Encoding /WinAnsiEncoding >>");
            objects.Add("<< /Title (" + Escape(title ?? string.Empty) + ") /Producer (HiQPdf stand-in) /CreationDate (D:"
                        + DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + ") >>");
            for (int p = 0; p < pages.Count; p++)
            {
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + F(pageWidth) + " " + F(pageHeight) + "]"
                            + " /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents " + (7 + 2 * p) + " 0 R >>");
                objects.Add("<< /Length " + pages[p].Length + " >>\nstream\n" + pages[p] + "endstream");
            }

            var ms = new MemoryStream();
            var offsets = new List<long>();
            Put(ms, "%PDF-1.4\n");
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(ms.Position);
                Put(ms, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = ms.Position;
            var x = new StringBuilder();
            x.Append("xref\n0 ").Append(objects.Count + 1).Append('\n');
            x.Append("0000000000 65535 f \n");
            foreach (long off in offsets)
                x.Append(off.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            x.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R /Info 5 0 R >>\n");
            x.Append("startxref\n").Append(xref).Append("\n%%EOF\n");
            Put(ms, x.ToString());
            return ms.ToArray();
        }

        private static IEnumerable<string> Wrap(string text, int cols)
        {
            text = text.Replace("\t", "    ").Replace("\r", string.Empty);
            foreach (string raw in text.Split('\n'))
            {
                string rest = raw;
                while (rest.Length > cols)
                {
                    int cut = rest.LastIndexOf(' ', cols);
                    if (cut < cols / 2)
                        cut = cols;
                    yield return rest.Substring(0, cut).TrimEnd();
                    rest = rest.Substring(cut).TrimStart();
                }
                yield return rest;
            }
        }

        private static string F(float v)
        {
            return v.ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static void Put(Stream s, string ascii)
        {
            byte[] b = Encoding.ASCII.GetBytes(ascii);
            s.Write(b, 0, b.Length);
        }

        /// <summary>Writes the text as a PDF string of WinAnsi codes; bytes outside printable ASCII become octal escapes.</summary>
        private static string Escape(string s)
        {
            var sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                int code = WinAnsi(c);
                if (code == '(' || code == ')' || code == '\\')
                    sb.Append('\\').Append((char)code);
                else if (code >= 32 && code < 127)
                    sb.Append((char)code);
                else
                    sb.Append('\\').Append(Convert.ToString(code, 8).PadLeft(3, '0'));
            }
            return sb.ToString();
        }

        private static int WinAnsi(char c)
        {
            if (c < 128 || (c >= 0xA0 && c <= 0xFF))
                return c < 32 ? ' ' : c;
            switch (c)
            {
                case '\u20AC': return 0x80;
                case '\u201A': return 0x82;
                case '\u201E': return 0x84;
                case '\u2026': return 0x85;
                case '\u2018': return 0x91;
                case '\u2019': return 0x92;
                case '\u201C': return 0x93;
                case '\u201D': return 0x94;
                case '\u2022': return 0x95;
                case '\u2013': return 0x96;
                case '\u2014': return 0x97;
                // Any character outside this small table prints as '?' in this stub, while HiQPdf
                // embeds the fonts it needs, so such text keeps its glyphs there.
                default: return '?';
            }
        }
    }
}
