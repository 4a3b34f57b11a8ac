// Stand-in for DevExpress (WinForms-based): DevExpress.XtraEditors editors, each on the nearest System.Windows.Forms control.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // What DXValidationProvider passes to the rules.
    internal interface IEditValue
    {
        object EditValue { get; }
    }

    public class TextEdit : TextBox, IEditValue
    {
        readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.OwnerEdit = this;
        }

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        public RepositoryItemTextEdit Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            // Returns Text, so a number assigned to EditValue reads back as a string in this stub,
            // while DevExpress keeps the assigned object.
            get { return Text; }
            set { Text = value?.ToString() ?? ""; }
        }

        public new void Paste()
        {
            // as the Windows edit control: clipboard text ends at its first NUL
            SelectedText = Clipboard.GetText().Split('\0')[0];
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }
    }

    // Common base of the list editors: a drop-down-list ComboBox whose EditValue selects the item with that value.
    public abstract class PopupBaseEdit : ComboBox, IEditValue
    {
        object editValue;
        bool settingValue;

        protected PopupBaseEdit()
        {
            // Always a list-only drop-down in this stub, whatever Properties.TextEditStyle says,
            // whereas the ComboBoxEdit of DevExpress lets the user type by default.
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected virtual object ValueOf(object item)
        {
            return item;
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                SelectValue();
            }
        }

        void SelectValue()
        {
            int index = -1;
            for (int i = 0; i < Items.Count && index < 0; i++)
                if (Equals(ValueOf(Items[i]), editValue))
                    index = i;
            settingValue = true;
            try
            {
                SelectedIndex = index;
            }
            finally
            {
                settingValue = false;
            }
        }

        internal void InsertListItem(int index, object item)
        {
            Items.Insert(index, item);
            if (SelectedIndex < 0 && editValue != null && Equals(ValueOf(item), editValue))
                SelectValue();
        }

        internal void ReplaceListItems(IList items)
        {
            settingValue = true;
            try
            {
                Items.Clear();
                foreach (object o in items)
                    Items.Add(o);
            }
            finally
            {
                settingValue = false;
            }
            SelectValue();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!settingValue)
                editValue = SelectedIndex >= 0 ? ValueOf(Items[SelectedIndex]) : null;
            base.OnSelectedIndexChanged(e);
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        readonly RepositoryItemComboBox properties;

        public ComboBoxEdit()
        {
            properties = CreateProperties();
            properties.OwnerEdit = this;
        }

        protected virtual RepositoryItemComboBox CreateProperties()
        {
            return new RepositoryItemComboBox();
        }

        public RepositoryItemComboBox Properties
        {
            get { return properties; }
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItemComboBox CreateProperties()
        {
            return new RepositoryItemImageComboBox();
        }

        public new RepositoryItemImageComboBox Properties
        {
            get { return (RepositoryItemImageComboBox)base.Properties; }
        }

        protected override object ValueOf(object item)
        {
            return ((ImageComboBoxItem)item).Value;
        }
    }

    public class LookUpEdit : PopupBaseEdit
    {
        class Row
        {
            public object Value;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        readonly RepositoryItemLookUpEdit properties = new RepositoryItemLookUpEdit();

        public LookUpEdit()
        {
            properties.OwnerEdit = this;
        }

        public RepositoryItemLookUpEdit Properties
        {
            get { return properties; }
        }

        public int ItemIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        protected override object ValueOf(object item)
        {
            return ((Row)item).Value;
        }

        static object Cell(object item, string member)
        {
            if (string.IsNullOrEmpty(member))
                return item;
            return TypeDescriptor.GetProperties(item).Find(member, true)?.GetValue(item);
        }

        internal void Rebind()
        {
            object source = properties.DataSource;
            if (source is DataTable table)
                source = table.DefaultView;
            ArrayList rows = new ArrayList();
            if (source is IEnumerable list)
                foreach (object item in list)
                    rows.Add(new Row
                    {
                        Value = Cell(item, properties.ValueMember),
                        Text = Convert.ToString(Cell(item, properties.DisplayMember))
                    });
            ReplaceListItems(rows);
        }
    }

    /// <summary>
    /// Allows a single selection only, unlike DevExpress, where several items can be checked at
    /// once.
    /// </summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        readonly RepositoryItemCheckedComboBoxEdit properties = new RepositoryItemCheckedComboBoxEdit();

        public CheckedComboBoxEdit()
        {
            properties.OwnerEdit = this;
        }

        public RepositoryItemCheckedComboBoxEdit Properties
        {
            get { return properties; }
        }
    }

    public class CheckEdit : CheckBox, IEditValue
    {
        readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            properties.OwnerEdit = this;
        }

        public RepositoryItemCheckEdit Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return Checked; }
            // Only a boolean true checks the box here, while DevExpress maps values through
            // ValueChecked and ValueUnchecked.
            set { Checked = value is bool b && b; }
        }
    }

    public class DateEdit : DateTimePicker, IEditValue
    {
        readonly RepositoryItemDateEdit properties = new RepositoryItemDateEdit();
        DateTime last;
        bool committing;

        public DateEdit()
        {
            properties.OwnerEdit = this;
            Format = DateTimePickerFormat.Short;
            last = Value;
        }

        public RepositoryItemDateEdit Properties
        {
            get { return properties; }
        }

        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            // Never null in this stub, because DateTimePicker always holds a date, and assigning
            // null keeps the last date; a DevExpress DateEdit can be empty.
            get { return Value; }
            set { Change(value); }
        }

        public DateTime DateTime
        {
            get { return Value; }
            set { Change(value); }
        }

        // Raises EditValueChanging, then stores the (possibly replaced) value unless cancelled.
        void Change(object value)
        {
            if (value is DateTime d && d == last)
                return;
            ChangingEventArgs e = new ChangingEventArgs(last, value);
            EditValueChanging?.Invoke(this, e);
            committing = true;
            try
            {
                Value = !e.Cancel && e.NewValue is DateTime n ? n : last;
            }
            finally
            {
                committing = false;
            }
            last = Value;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (!committing && Value != last)
                Change(Value);
            base.OnValueChanged(e);
        }
    }

    public class HyperLinkEdit : LinkLabel, IEditValue
    {
        readonly RepositoryItemHyperLinkEdit properties = new RepositoryItemHyperLinkEdit();
        object editValue;

        public HyperLinkEdit()
        {
            properties.OwnerEdit = this;
        }

        public RepositoryItemHyperLinkEdit Properties
        {
            get { return properties; }
        }

        public IDXMenuManager MenuManager { get; set; }

        public event OpenLinkEventHandler OpenLink;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                Text = value?.ToString() ?? "";
            }
        }

        /// <summary>
        /// Only raises OpenLink here; DevExpress also starts the link unless the handler sets
        /// Handled.
        /// </summary>
        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            OpenLink?.Invoke(this, new OpenLinkEventArgs(editValue));
        }
    }

    public class RadioGroup : Panel, IEditValue
    {
        readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();

        public RadioGroup()
        {
            properties.OwnerEdit = this;
        }

        public RepositoryItemRadioGroup Properties
        {
            get { return properties; }
        }

        public IDXMenuManager MenuManager { get; set; }
        /// <summary>
        /// A plain property here: Properties.Items never become radio buttons and no selection sets
        /// it, unlike DevExpress.
        /// </summary>
        public object EditValue { get; set; }
    }

    /// <summary>
    /// DevExpress also has a Vertical mode.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
        }

        /// <summary>
        /// Not connected to the label in this stub, so appearance settings have no effect on it.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None;
            }
        }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// Not connected to the button in this stub, so appearance settings have no effect on it.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XtraForm : Form
    {
    }
}
