// Stand-in for DevExpress.XtraRichEdit.API.Native (DevExpress is commercial): the document API over a RichTextBox.
using System.Drawing;
using DevExpress.XtraRichEdit;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition
    {
        private readonly int pos;

        internal DocumentPosition(int pos)
        {
            this.pos = pos;
        }

        public int ToInt()
        {
            return pos;
        }
    }

    public interface DocumentRange
    {
        DocumentPosition Start { get; }
        DocumentPosition End { get; }
        int Length { get; }
    }

    public interface CharacterProperties
    {
        float? FontSize { get; set; }
        Color? ForeColor { get; set; }
        void Reset();
    }

    public interface Document
    {
        DocumentRange Range { get; }
        DocumentPosition CaretPosition { get; set; }
        DocumentRange Selection { get; set; }
        DocumentRange AppendText(string text);
        DocumentRange InsertText(DocumentPosition pos, string text);
        DocumentPosition CreatePosition(int start);
        DocumentRange CreateRange(int start, int length);
        DocumentRange CreateRange(DocumentPosition start, int length);
        CharacterProperties BeginUpdateCharacters(DocumentRange range);
        void EndUpdateCharacters(CharacterProperties properties);
    }

    internal class RichRange : DocumentRange
    {
        public RichRange(int start, int length)
        {
            Start = new DocumentPosition(start);
            End = new DocumentPosition(start + length);
            Length = length;
        }

        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        public int Length { get; }
    }

    internal class RichCharacters : CharacterProperties
    {
        public DocumentRange Range;
        public bool ResetDone;

        /// <summary>
        /// In this stub FontSize and ForeColor start as null whatever text the range covers, unlike
        /// DevExpress, where they read the range's current format; the values only reach the box in
        /// EndUpdateCharacters.
        /// </summary>
        public float? FontSize { get; set; }
        public Color? ForeColor { get; set; }

        public void Reset()
        {
            ResetDone = true;
            FontSize = null;
            ForeColor = null;
        }
    }

    internal class RichDocument : Document
    {
        private readonly RichEditControl box;

        public RichDocument(RichEditControl box)
        {
            this.box = box;
        }

        public DocumentRange Range => new RichRange(0, box.TextLength);

        public DocumentPosition CaretPosition
        {
            get { return new DocumentPosition(box.SelectionStart); }
            set { box.Select(value.ToInt(), 0); }
        }

        public DocumentRange Selection
        {
            get { return new RichRange(box.SelectionStart, box.SelectionLength); }
            set { box.Select(value.Start.ToInt(), value.Length); }
        }

        public DocumentRange AppendText(string text)
        {
            int start = box.TextLength;
            box.AppendText(text);
            return new RichRange(start, box.TextLength - start);
        }

        public DocumentRange InsertText(DocumentPosition pos, string text)
        {
            int length = box.TextLength;
            box.Select(pos.ToInt(), 0);
            box.SelectedText = text;
            return new RichRange(pos.ToInt(), box.TextLength - length);
        }

        public DocumentPosition CreatePosition(int start)
        {
            return new DocumentPosition(start);
        }

        public DocumentRange CreateRange(int start, int length)
        {
            return new RichRange(start, length);
        }

        public DocumentRange CreateRange(DocumentPosition start, int length)
        {
            return new RichRange(start.ToInt(), length);
        }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range)
        {
            return new RichCharacters { Range = range };
        }

        /// <summary>
        /// Sets only the recorded reset, font size and colour, by selecting the range in the box
        /// and then restoring the earlier selection.
        /// </summary>
        public void EndUpdateCharacters(CharacterProperties properties)
        {
            var p = (RichCharacters)properties;
            int start = box.SelectionStart, length = box.SelectionLength;
            box.Select(p.Range.Start.ToInt(), p.Range.Length);
            if (p.ResetDone)
            {
                box.SelectionFont = box.Font;
                box.SelectionColor = box.ForeColor;
            }
            if (p.FontSize != null)
            {
                Font f = box.SelectionFont ?? box.Font;
                box.SelectionFont = new Font(f.FontFamily, p.FontSize.Value, f.Style);
            }
            if (p.ForeColor != null)
                box.SelectionColor = p.ForeColor.Value;
            box.Select(start, length);
        }
    }
}
