// Stand-in for DevExpress (WinForms-based): DevExpress.XtraEditors.DXErrorProvider validation rules, checked on Validate() and shown with an ErrorProvider.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Only Default is defined here; the ErrorType of DevExpress also has other levels, such as
    /// Warning and Critical.
    /// </summary>
    public enum ErrorType { Default }

    public abstract class ValidationRule
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; } = ErrorType.Default;

        public abstract bool Validate(Control control, object value);
    }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        ErrorProvider errors;

        public DXValidationProvider()
        {
        }

        public DXValidationProvider(IContainer container)
        {
            container.Add(this);
        }

        public void SetValidationRule(Control control, ValidationRule rule)
        {
            if (rule == null)
                rules.Remove(control);
            else
                rules[control] = rule;
        }

        public bool Validate()
        {
            bool valid = true;
            foreach (KeyValuePair<Control, ValidationRule> pair in rules)
            {
                object value = pair.Key is IEditValue edit ? edit.EditValue : pair.Key.Text;
                bool ok = pair.Value.Validate(pair.Key, value);
                if (errors == null)
                    errors = new ErrorProvider();
                errors.SetError(pair.Key, ok ? "" : pair.Value.ErrorText ?? "");
                valid &= ok;
            }
            return valid;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                errors?.Dispose();
            base.Dispose(disposing);
        }
    }
}
