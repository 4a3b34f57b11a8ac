// Pelmeto.Utils: the standard dialog with OK / Anuluj buttons at the bottom right.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pelmeto.Utils
{
    public class FrmStandart : XtraForm
    {
        protected SimpleButton btnOk;
        protected SimpleButton btnCancel;

        /// <summary>
        /// Positions come from the ClientSize at construction, and the bottom-right anchor keeps
        /// those margins on resize. OK sits at width minus 171; its 75 width plus an 8 gap puts
        /// Cancel at minus 88, leaving 13 on the right, and 36 minus the height of 23 leaves 13
        /// below.
        /// </summary>
        public FrmStandart()
        {
            btnOk = new SimpleButton();
            btnCancel = new SimpleButton();
            SuspendLayout();
            btnOk.Name = "btnOk";
            btnOk.Text = "OK";
            // A DialogResult on a button closes a form shown with ShowDialog and returns that
            // result, with no click handler needed.
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Size = new Size(75, 23);
            btnOk.Location = new Point(ClientSize.Width - 171, ClientSize.Height - 36);
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // High tab indices keep the buttons after the controls that a derived form adds with
            // lower indices.
            btnOk.TabIndex = 100;
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "Anuluj";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Size = new Size(75, 23);
            btnCancel.Location = new Point(ClientSize.Width - 88, ClientSize.Height - 36);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.TabIndex = 101;
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
