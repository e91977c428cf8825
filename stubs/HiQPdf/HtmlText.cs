// Part of the stand-in for HiQPdf (HTML to PDF converter): takes the readable text out of HTML code as lines.
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace HiQPdf
{
    /// <summary>
    /// This stub keeps only the readable text of the page, as lines with a bold flag and " | "
    /// between table cells, while HiQPdf lays the HTML out with its CSS, so here positions,
    /// colours, borders and images are lost, including the bar code drawn from styled empty spans.
    /// </summary>
    internal static class HtmlText
    {
        private static readonly Regex Dropped = new Regex(@"<!--.*?-->|<(script|style|head)\b[^>]*>.*?</\1\s*>",
                                                          RegexOptions.Singleline | RegexOptions.IgnoreCase);
        private static readonly Regex Title = new Regex(@"<title\b[^>]*>(.*?)</title\s*>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        private static readonly Regex Token = new Regex(@"<(/?)([a-zA-Z][a-zA-Z0-9]*)[^>]*>|[^<]+|<", RegexOptions.Singleline);

        private static readonly HashSet<string> Blocks = new HashSet<string>
        {
            "p", "div", "br", "tr", "li", "ul", "ol", "table", "h1", "h2", "h3", "h4", "h5", "h6", "hr", "section",
            "article", "header", "footer", "blockquote", "pre", "dt", "dd", "body", "form", "fieldset", "legend", "caption"
        };

        private static readonly HashSet<string> BoldTags = new HashSet<string> { "b", "strong", "th", "h1", "h2", "h3", "h4", "h5", "h6" };

        public static List<PdfLine> ToLines(string html, out string title)
        {
            Match t = Title.Match(html);
            title = t.Success ? Clean(t.Groups[1].Value).Trim() : string.Empty;

            var lines = new List<PdfLine>();
            var line = new StringBuilder();
            bool lineBold = false, cellStarted = false;
            int bold = 0;

            foreach (Match m in Token.Matches(Dropped.Replace(html, string.Empty)))
            {
                if (m.Groups[2].Success)
                {
                    string tag = m.Groups[2].Value.ToLowerInvariant();
                    bool closing = m.Groups[1].Value == "/";
                    if (BoldTags.Contains(tag))
                        bold = closing ? System.Math.Max(0, bold - 1) : bold + 1;
                    if (tag == "td" || tag == "th")
                    {
                        if (!closing && cellStarted)
                            line.Append(" | ");
                        cellStarted = true;
                    }
                    else if (Blocks.Contains(tag))
                    {
                        Flush(lines, line, ref lineBold);
                        cellStarted = false;
                        if (tag == "hr")
                            lines.Add(new PdfLine(new string('-', 40), false));
                    }
                    continue;
                }
                string text = Clean(m.Value);
                if (text.Trim().Length == 0)
                {
                    if (line.Length > 0 && line[line.Length - 1] != ' ')
                        line.Append(' ');
                    continue;
                }
                if (line.Length == 0)
                    text = text.TrimStart();
                line.Append(text);
                if (bold > 0)
                    lineBold = true;
            }
            Flush(lines, line, ref lineBold);
            return lines;
        }

        private static string Clean(string s)
        {
            return Regex.Replace(WebUtility.HtmlDecode(s), @"\s+", " ");
        }

        private static void Flush(List<PdfLine> lines, StringBuilder line, ref bool bold)
        {
            string s = line.ToString().Trim();
            if (s.Length > 0)
                lines.Add(new PdfLine(s, bold));
            line.Length = 0;
            bold = false;
        }
    }
}
