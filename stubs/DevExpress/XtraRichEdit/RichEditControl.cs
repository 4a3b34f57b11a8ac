// Stand-in for DevExpress.XtraRichEdit.RichEditControl (DevExpress is commercial): a RichTextBox with RTF, plain text and simple HTML.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox
    {
        public RichEditControl()
        {
            Document = new RichDocument(this);
        }

        public Document Document { get; }

        // Written here because Mono's Rtf getter garbles characters above 255 (Polish letters); they go out as
        // code page 1250 bytes, since Mono's reader misplaces formatting around \u escapes.
        public string RtfText
        {
            // Only font name, size, colour, bold, italic and underline per run are written, so
            // paragraph formatting such as alignment and indents is dropped, unlike DevExpress,
            // whose RtfText keeps the whole document.
            get
            {
                Encoding cp1250 = Encoding.GetEncoding(1250);
                var fonts = new List<string>();
                var colors = new List<int>();
                var body = new StringBuilder();
                foreach (Run r in Runs())
                {
                    if (!fonts.Contains(r.Font.Name))
                        fonts.Add(r.Font.Name);
                    if (!colors.Contains(r.Color.ToArgb()))
                        colors.Add(r.Color.ToArgb());
                    body.Append(@"\plain\f" + fonts.IndexOf(r.Font.Name) + @"\fs" + (int)Math.Round(r.Font.SizeInPoints * 2) + @"\cf" + (colors.IndexOf(r.Color.ToArgb()) + 1)
                        + (r.Font.Bold ? @"\b" : "") + (r.Font.Italic ? @"\i" : "") + (r.Font.Underline ? @"\ul" : "") + " ");
                    foreach (char ch in r.Text.ToString())
                    {
                        if (ch == '\n')
                            body.Append("\\par\r\n");
                        else if (ch == '\\' || ch == '{' || ch == '}')
                            body.Append('\\').Append(ch);
                        else if (ch > 127)
                        {
                            byte b = cp1250.GetBytes(new[] { ch })[0];
                            body.Append(b == '?' ? @"\u" + (short)ch + "?" : @"\'" + b.ToString("x2"));
                        }
                        else
                            body.Append(ch);
                    }
                }
                var rtf = new StringBuilder(@"{\rtf1\ansi\ansicpg1250\deff0{\fonttbl");
                for (int i = 0; i < fonts.Count; i++)
                    rtf.Append(@"{\f" + i + " " + fonts[i] + ";}");
                rtf.Append(@"}{\colortbl ;");
                foreach (int argb in colors)
                {
                    Color c = Color.FromArgb(argb);
                    rtf.Append(@"\red" + c.R + @"\green" + c.G + @"\blue" + c.B + ";");
                }
                return rtf.Append("}\r\n").Append(body).Append('}').ToString();
            }
            set
            {
                if (value.TrimStart().StartsWith(@"{\rtf"))
                    Rtf = value;
                else
                    Text = value;
            }
        }

        /// <summary>
        /// HtmlText can only be read in this stub, unlike DevExpress, where it can also be set to
        /// load HTML.
        /// </summary>
        public string HtmlText
        {
            get
            {
                var html = new StringBuilder("<html><body>");
                foreach (Run r in Runs())
                {
                    string open = string.Format("<span style=\"font-family:'{0}';font-size:{1}pt;color:#{2:X2}{3:X2}{4:X2}\">", r.Font.Name, r.Font.SizeInPoints, r.Color.R, r.Color.G, r.Color.B)
                        + (r.Font.Bold ? "<b>" : "") + (r.Font.Italic ? "<i>" : "") + (r.Font.Underline ? "<u>" : "");
                    string close = (r.Font.Underline ? "</u>" : "") + (r.Font.Italic ? "</i>" : "") + (r.Font.Bold ? "</b>" : "") + "</span>";
                    string[] lines = r.Text.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Split('\n');
                    for (int i = 0; i < lines.Length; i++)
                    {
                        if (i > 0)
                            html.Append("<br>\r\n");
                        if (lines[i].Length > 0)
                            html.Append(open).Append(lines[i]).Append(close);
                    }
                }
                return html.Append("</body></html>").ToString();
            }
        }

        private class Run
        {
            public StringBuilder Text = new StringBuilder();
            public Font Font;
            public Color Color;
        }

        // Splits the text into runs of equal character format.
        private List<Run> Runs()
        {
            var runs = new List<Run>();
            string text = Text;
            int start = SelectionStart, length = SelectionLength;
            for (int i = 0; i < text.Length; i++)
            {
                Select(i, 1);
                Font f = SelectionFont ?? Font;
                Color c = SelectionColor;
                if (runs.Count == 0 || !runs[runs.Count - 1].Font.Equals(f) || runs[runs.Count - 1].Color.ToArgb() != c.ToArgb())
                    runs.Add(new Run { Font = f, Color = c });
                runs[runs.Count - 1].Text.Append(text[i]);
            }
            Select(start, length);
            return runs;
        }
    }
}
