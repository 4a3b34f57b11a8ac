// Stand-in for DevExpress (WinForms-based): DevExpress.XtraEditors.Controls items, event args and collections.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public enum BorderStyles { Default, NoBorder }

    public enum BestFitMode { None, BestFitResizePopup }

    public enum SearchMode { None, AutoComplete }

    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons)
                Add(b);
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem i in items)
                Add(i);
        }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    // Items of a combo; when the repository item belongs to an editor, the editor's list follows.
    public class ComboBoxItemCollection : Collection<object>
    {
        readonly RepositoryItem item;

        public ComboBoxItemCollection(RepositoryItem item)
        {
            this.item = item;
        }

        public void AddRange(object[] items)
        {
            foreach (object o in items)
                Add(o);
        }

        protected override void InsertItem(int index, object value)
        {
            base.InsertItem(index, value);
            (item.OwnerEdit as PopupBaseEdit)?.InsertListItem(index, value);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            (item.OwnerEdit as PopupBaseEdit)?.Items.RemoveAt(index);
        }

        protected override void SetItem(int index, object value)
        {
            RemoveItem(index);
            InsertItem(index, value);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            (item.OwnerEdit as PopupBaseEdit)?.Items.Clear();
        }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public ImageComboBoxItemCollection(RepositoryItem item) : base(item)
        {
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width)
        {
            FieldName = fieldName;
            Width = width;
        }

        public string FieldName { get; set; }
        public int Width { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue)
        {
            EditValue = editValue;
        }

        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}
