// Rich-text editor panel: a docked RichEditControl with its font, paragraph and table toolbars.
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;

namespace Pelmeto
{
    public class UsDevEditorRtf : UserControl
    {
        public RichEditControl rtf;
        public Bar BarFont;
        public Bar BarParagraph;
        public Bar BarTables;

        /// <summary>
        /// The editor is docked to fill the whole control, so it takes up all of this control's
        /// area and resizes with it.
        /// </summary>
        public UsDevEditorRtf()
        {
            rtf = new RichEditControl();
            rtf.Name = "rtf";
            rtf.Dock = DockStyle.Fill;
            Controls.Add(rtf);
            BarFont = new Bar();
            BarParagraph = new Bar();
            BarTables = new Bar();
        }

        /// <summary>
        /// Saves the plain Text, clears it and assigns it back, so the document is rebuilt from its
        /// plain text.
        /// </summary>
        public void ResetRtfText()
        {
            string tekst = rtf.Text;
            rtf.Text = string.Empty;
            rtf.Text = tekst;
        }
    }
}
