// Stand-in for DevExpress.XtraBars bar items (DevExpress is commercial): each link of an item is shown as a ToolStripItem.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>
    /// DevExpress also has a Never value, which this stub lacks.
    /// </summary>
    public enum BarItemVisibility { Always, OnlyInCustomizing, OnlyInRuntime }

    public enum BarItemLinkAlignment { Default, Right }

    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    internal interface ILinksOwner
    {
        void LinksChanged();
    }

    public abstract class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;

        public BarManager Manager { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Glyph, LargeGlyph, SuperTip and PaintStyle are only stored and never reach the ToolStrip
        /// views, unlike DevExpress, which draws glyphs and shows tips.
        /// </summary>
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                Refresh();
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                Refresh();
            }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                Refresh();
            }
        }

        public void PerformClick()
        {
            ItemClickEventArgs e = new ItemClickEventArgs(this, null);
            ItemClick?.Invoke((object)Manager ?? this, e);
            Manager?.RaiseItemClick(e);
        }

        internal abstract ToolStripItem CreateView(ToolStrip host);

        internal ToolStripItem MakeView(ToolStrip host)
        {
            ToolStripItem v = CreateView(host);
            v.Tag = this;
            if (!(v is ToolStripControlHost))
                v.Click += (s, e) => PerformClick();
            Views.Add(v);
            Update(v);
            return v;
        }

        void Update(ToolStripItem v)
        {
            if (!(v is ToolStripControlHost))
                v.Text = caption;
            v.Enabled = enabled;
            v.Visible = Shown;
        }

        internal bool Shown => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        void Refresh()
        {
            foreach (ToolStripItem v in Views)
                Update(v);
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager.Items.Add(this);
        }

        internal override ToolStripItem CreateView(ToolStrip host)
        {
            return host == null || host is MenuStrip ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BorderStyles Border { get; set; }

        internal override ToolStripItem CreateView(ToolStrip host)
        {
            if (host == null)
                return new ToolStripMenuItem();
            return host is StatusStrip ? new ToolStripStatusLabel() : new ToolStripLabel();
        }
    }

    public class BarSubItem : BarItem, ILinksOwner
    {
        public BarSubItem()
        {
            LinksPersistInfo = new LinksInfo(this);
            ItemLinks = new BarItemLinkCollection(LinksPersistInfo);
        }

        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; }

        public void ClearLinks()
        {
            LinksPersistInfo.Clear();
        }

        internal override ToolStripItem CreateView(ToolStrip host)
        {
            ToolStripDropDownItem d = host == null || host is MenuStrip ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            LinksPersistInfo.Fill(d.DropDownItems, null);
            return d;
        }

        void ILinksOwner.LinksChanged()
        {
            foreach (ToolStripDropDownItem d in Views)
                LinksPersistInfo.Fill(d.DropDownItems, null);
        }
    }

    public class BarEditItem : BarItem
    {
        object editValue;

        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                foreach (ToolStripComboBox c in Views)
                    c.SelectedItem = value;
            }
        }

        /// <summary>
        /// Every editor becomes a drop-down list holding only RepositoryItemComboBox items, unlike
        /// DevExpress, which shows the editor set in Edit.
        /// </summary>
        internal override ToolStripItem CreateView(ToolStrip host)
        {
            ToolStripComboBox c = new ToolStripComboBox();
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            if (Width > 0)
                c.Width = Width;
            if (Edit is RepositoryItemComboBox r)
                foreach (object o in r.Items)
                    c.Items.Add(o);
            c.SelectedItem = editValue;
            c.SelectedIndexChanged += (s, e) =>
            {
                if (c.SelectedIndex >= 0)
                    editValue = c.SelectedItem;
            };
            return c;
        }
    }

    public class LinkPersistInfo
    {
        bool beginGroup;
        internal ILinksOwner Owner;

        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            this.beginGroup = beginGroup;
        }

        public BarItem Item { get; }

        public bool BeginGroup
        {
            get { return beginGroup; }
            set
            {
                beginGroup = value;
                Owner?.LinksChanged();
            }
        }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly ILinksOwner owner;

        internal LinksInfo(ILinksOwner owner)
        {
            this.owner = owner;
        }

        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo l in links)
                Add(l);
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.LinksChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.LinksChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.LinksChanged();
        }

        internal void Fill(ToolStripItemCollection items, ToolStrip host)
        {
            foreach (ToolStripItem old in items)
                (old.Tag as BarItem)?.Views.Remove(old);
            items.Clear();
            bool any = false;
            foreach (LinkPersistInfo l in this)
            {
                if (l.BeginGroup && any)
                    items.Add(new ToolStripSeparator());
                items.Add(l.Item.MakeView(host));
                any |= l.Item.Shown;
            }
        }
    }

    public class BarItemLink
    {
        readonly LinkPersistInfo info;

        internal BarItemLink(LinkPersistInfo info)
        {
            this.info = info;
        }

        public BarItem Item => info.Item;

        public bool BeginGroup
        {
            get { return info.BeginGroup; }
            set { info.BeginGroup = value; }
        }
    }

    public class BarItemLinkCollection
    {
        readonly LinksInfo links;

        internal BarItemLinkCollection(LinksInfo links)
        {
            this.links = links;
        }

        public int Count => links.Count;

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            LinkPersistInfo l = new LinkPersistInfo(item, beginGroup);
            links.Add(l);
            return new BarItemLink(l);
        }
    }
}
