// Stand-in for DevExpress (WinForms-based): XtraMessageBox as a small modal XtraForm (findable in Application.OpenForms).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        /// <summary>
        /// The icon argument is ignored and no image is shown, unlike XtraMessageBox, which draws
        /// the system icon that matches the MessageBoxIcon value.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            List<DialogResult> results = new List<DialogResult>();
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    results.AddRange(new[] { DialogResult.OK, DialogResult.Cancel });
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    results.AddRange(new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore });
                    break;
                case MessageBoxButtons.YesNoCancel:
                    results.AddRange(new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel });
                    break;
                case MessageBoxButtons.YesNo:
                    results.AddRange(new[] { DialogResult.Yes, DialogResult.No });
                    break;
                case MessageBoxButtons.RetryCancel:
                    results.AddRange(new[] { DialogResult.Retry, DialogResult.Cancel });
                    break;
                default:
                    results.Add(DialogResult.OK);
                    break;
            }

            using (XtraForm form = new XtraForm())
            {
                form.Name = "XtraMessageBox";
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;

                Label label = new Label();
                label.Text = text;
                Size size = TextRenderer.MeasureText(text, label.Font, new Size(480, 0), TextFormatFlags.WordBreak);
                label.Bounds = new Rectangle(12, 12, size.Width + 8, size.Height + 4);
                form.Controls.Add(label);

                int width = System.Math.Max(label.Width + 24, results.Count * 81 + 18);
                int top = label.Height + 28;
                int x = width - results.Count * 81 - 6;
                foreach (DialogResult result in results)
                {
                    SimpleButton button = new SimpleButton();
                    button.Text = result.ToString();
                    button.DialogResult = result;
                    button.SetBounds(x, top, 75, 23);
                    form.Controls.Add(button);
                    if (form.AcceptButton == null)
                        form.AcceptButton = button;
                    if (result == DialogResult.Cancel || result == DialogResult.No || results.Count == 1)
                        form.CancelButton = button;
                    x += 81;
                }
                form.ClientSize = new Size(width, top + 35);
                DialogResult shown = form.ShowDialog();
                if (shown == DialogResult.Cancel && !results.Contains(DialogResult.Cancel))
                    return results[results.Count - 1];
                return shown;
            }
        }
    }
}
