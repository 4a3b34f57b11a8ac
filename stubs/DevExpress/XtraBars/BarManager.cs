// Stand-in for DevExpress.XtraBars.BarManager and Bar (DevExpress is commercial): bars are shown as MenuStrip/StatusStrip/ToolStrip.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    [Flags]
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16 }

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        Control form;
        bool initializing;
        bool built;
        ContextMenuStrip popup;

        public BarManager()
        {
            Items = new BarItems(this);
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event ItemClickEventHandler ItemClick;

        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public string LayoutVersion { get; set; }

        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                if (form != null)
                    form.HandleCreated += (s, e) => Build();
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Build();
        }

        void Build()
        {
            if (initializing || built)
                return;
            built = true;
            foreach (Bar bar in Bars)
                bar.Build(this);
        }

        internal BarDockControl FindDock(DockStyle dock)
        {
            foreach (BarDockControl d in DockControls)
                if (!(d is StandaloneBarDockControl) && d.Dock == dock)
                    return d;
            return null;
        }

        internal void RaiseItemClick(ItemClickEventArgs e)
        {
            ItemClick?.Invoke(this, e);
        }

        public void ShowPopupMenu(DXPopupMenu menu, Control control, Point pos)
        {
            popup?.Dispose();
            popup = new ContextMenuStrip();
            foreach (DXMenuItem mi in menu.Items)
            {
                DXMenuItem item = mi;
                ToolStripMenuItem t = new ToolStripMenuItem(item.Caption);
                t.Enabled = item.Enabled;
                t.Click += (s, e) => item.GenerateClickEvent();
                popup.Items.Add(t);
            }
            popup.Show(control, pos);
        }
    }

    public class Bars : List<Bar>
    {
    }

    public class BarDockControls : List<BarDockControl>
    {
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;

        internal BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem i in items)
                Add(i);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            item.Manager = manager;
            base.InsertItem(index, item);
        }
    }

    public class BarOptions
    {
        readonly Bar bar;
        bool hidden;

        internal BarOptions(Bar bar)
        {
            this.bar = bar;
        }

        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }

        public bool Hidden
        {
            get { return hidden; }
            set
            {
                hidden = value;
                bar.UpdateVisible();
            }
        }
    }

    public class Bar : ILinksOwner
    {
        bool visible = true;
        internal ToolStrip Strip;

        public Bar()
        {
            LinksPersistInfo = new LinksInfo(this);
            OptionsBar = new BarOptions(this);
        }

        public LinksInfo LinksPersistInfo { get; }
        public BarOptions OptionsBar { get; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                UpdateVisible();
            }
        }

        internal bool Shown => visible && !OptionsBar.Hidden;

        internal void UpdateVisible()
        {
            if (Strip == null)
                return;
            Strip.Visible = Shown;
            (Strip.Parent as BarDockControl)?.Fit();
        }

        internal void Build(BarManager m)
        {
            if (this == m.StatusBar)
                Strip = new StatusStrip();
            else if (this == m.MainMenu)
                Strip = new MenuStrip();
            else
                Strip = new ToolStrip();
            Strip.Tag = this;
            Strip.GripStyle = ToolStripGripStyle.Hidden;
            LinksPersistInfo.Fill(Strip.Items, Strip);
            DockStyle dock = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                : DockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left
                : DockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right
                : System.Windows.Forms.DockStyle.Top;
            BarDockControl host = DockStyle == BarDockStyle.Standalone ? StandaloneBarDockControl : m.FindDock(dock);
            if (host != null)
                host.AddStrip(Strip);
            else if (m.Form != null)
            {
                Strip.Dock = dock;
                m.Form.Controls.Add(Strip);
            }
            UpdateVisible();
        }

        void ILinksOwner.LinksChanged()
        {
            if (Strip != null)
                LinksPersistInfo.Fill(Strip.Items, Strip);
        }
    }

    public class BarDockControl : Control
    {
        internal void AddStrip(ToolStrip strip)
        {
            strip.Dock = Dock == DockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            Controls.Add(strip);
            Fit();
        }

        internal void Fit()
        {
            if (Dock == DockStyle.Left || Dock == DockStyle.Right)
                return;
            int h = 0;
            foreach (Control c in Controls)
                if (((Bar)c.Tag).Shown)
                    h += c.PreferredSize.Height;
            Height = h;
        }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
    }
}
