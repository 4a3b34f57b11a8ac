// Stand-in for DevExpress.XtraNavBar (DevExpress is commercial): a vertical panel of group captions and link labels.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
    }

    public enum NavBarImage { Default, Large }

    public enum NavBarGroupStyle { Default, SmallIconsText }

    public class NavBarItem : Component
    {
        string caption = "";
        internal readonly List<Label> Views = new List<Label>();

        public event NavBarLinkEventHandler LinkClicked;

        public Image LargeImage { get; set; }
        public string Name { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                foreach (Label l in Views)
                    l.Text = caption;
            }
        }

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; }
        public string Caption => Item.Caption;
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        public void AddRange(NavBarItemLink[] links)
        {
            foreach (NavBarItemLink l in links)
                Add(l);
        }
    }

    public class NavBarGroup : Component
    {
        public string Caption { get; set; } = "";
        public NavLinkCollection ItemLinks { get; } = new NavLinkCollection();
        public bool Expanded { get; set; }
        public NavBarImage GroupCaptionUseImage { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public string Name { get; set; }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup g in groups)
                Add(g);
        }
    }

    public class NavBarItemCollection : Collection<NavBarItem>
    {
        public void AddRange(NavBarItem[] items)
        {
            foreach (NavBarItem i in items)
                Add(i);
        }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        public NavBarControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public NavBarGroupCollection Groups { get; } = new NavBarGroupCollection();
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();
        public NavBarGroup ActiveGroup { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();

        public void BeginInit()
        {
        }

        /// <summary>
        /// Labels exist only after EndInit runs, so groups or links added later stay hidden until
        /// it is called again, unlike NavBarControl, which shows them when they are added.
        /// </summary>
        public void EndInit()
        {
            foreach (Control c in Controls)
                (c.Tag as NavBarItem)?.Views.Remove((Label)c);
            Controls.Clear();
            List<Control> list = new List<Control>();
            // Every group is listed with all of its links, whatever Expanded, ActiveGroup or
            // GroupStyle hold, and no item image is drawn. NavBarControl collapses groups whose
            // Expanded is false and shows link images.
            foreach (NavBarGroup g in Groups)
            {
                Label caption = new Label();
                caption.Text = g.Caption;
                caption.Font = new Font(Font, FontStyle.Bold);
                caption.BackColor = SystemColors.Control;
                caption.TextAlign = ContentAlignment.MiddleLeft;
                caption.Dock = DockStyle.Top;
                caption.Height = 24;
                list.Add(caption);
                foreach (NavBarItemLink link in g.ItemLinks)
                {
                    NavBarItemLink k = link;
                    Label l = new Label();
                    l.Text = k.Item.Caption;
                    l.Tag = k.Item;
                    l.Dock = DockStyle.Top;
                    l.Height = 20;
                    l.Padding = new Padding(12, 0, 0, 0);
                    l.TextAlign = ContentAlignment.MiddleLeft;
                    l.ForeColor = SystemColors.HotTrack;
                    l.Cursor = Cursors.Hand;
                    l.Click += (s, e) => k.Item.RaiseLinkClicked(k);
                    k.Item.Views.Add(l);
                    list.Add(l);
                }
            }
            list.Reverse();
            Controls.AddRange(list.ToArray());
        }
    }
}
