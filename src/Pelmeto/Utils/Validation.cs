// Pelmeto.Utils: validation rules for DXValidationProvider (non-empty text, non-zero combo value).
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pelmeto.Utils
{
    public class VrNiePuste : ValidationRule
    {
        public VrNiePuste()
        {
            ErrorText = "Pole nie może być puste.";
        }

        /// <summary>
        /// Fails on null and on text that is empty after trimming; any other value is judged by its
        /// ToString, so 0 passes.
        /// </summary>
        public override bool Validate(Control control, object value)
        {
            return value != null && value.ToString().Trim().Length > 0;
        }
    }

    public class VrNieZerowyIndeksCombo : ValidationRule
    {
        public VrNieZerowyIndeksCombo(string errorText)
        {
            ErrorText = errorText;
        }

        public override bool Validate(Control control, object value)
        {
            // Only a boxed int 0 equals 0 here, so null fails while a long 0, a decimal 0 or the
            // string "0" passes.
            return value != null && !value.Equals(0);
        }
    }
}
