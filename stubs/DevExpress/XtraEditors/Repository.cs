// Stand-in for DevExpress (WinForms-based): DevExpress.XtraEditors.Repository editor settings ("Properties"), applied to the owning WinForms control.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;

        internal Control OwnerEdit { get; set; }

        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        /// <summary>
        /// For editors that are not text boxes, this stub disables the control, whereas a read-only
        /// DevExpress editor stays enabled but refuses edits.
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                if (OwnerEdit is TextBoxBase t)
                    t.ReadOnly = value;
                else if (OwnerEdit != null)
                    OwnerEdit.Enabled = !value;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem i in items)
                Add(i);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;

        /// <summary>
        /// Here 0 gives the TextBox its default limit of 32767 characters; in DevExpress 0 means no
        /// limit.
        /// </summary>
        public int MaxLength
        {
            get { return maxLength; }
            set
            {
                maxLength = value;
                if (OwnerEdit is TextBox t)
                    t.MaxLength = value > 0 ? value : 32767;
            }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool AcceptsReturn
        {
            get { return ((TextBox)OwnerEdit)?.AcceptsReturn ?? true; }
            set { ((TextBox)OwnerEdit).AcceptsReturn = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return ((TextBox)OwnerEdit)?.ScrollBars ?? ScrollBars.Vertical; }
            set { ((TextBox)OwnerEdit).ScrollBars = value; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool ShowPopupShadow { get; set; } = true;
        public bool PopupSizeable { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = CreateItems();
        }

        protected virtual ComboBoxItemCollection CreateItems()
        {
            return new ComboBoxItemCollection(this);
        }

        public ComboBoxItemCollection Items { get; }
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItems()
        {
            return new ImageComboBoxItemCollection(this);
        }

        public new ImageComboBoxItemCollection Items
        {
            get { return (ImageComboBoxItemCollection)base.Items; }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "";
        string valueMember = "";

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Rebind(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; Rebind(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; Rebind(); }
        }

        void Rebind()
        {
            (OwnerEdit as LookUpEdit)?.Rebind();
        }

        /// <summary>
        /// Columns and the other settings below are only stored here; the list shows just the
        /// DisplayMember text.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public BestFitMode BestFitMode { get; set; }
        public int DropDownItemHeight { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public bool ShowButtons { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                if (OwnerEdit != null)
                    OwnerEdit.Text = value;
            }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
}
