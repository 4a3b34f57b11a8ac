// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress is commercial): hosts the views' DataGridViews, master above, detail level below.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        readonly Splitter splitter = new Splitter();
        BaseView mainView;
        BaseView detail;
        BindingSource master;
        string relation;
        object dataSource;
        string dataMember = "";

        public GridControl()
        {
            ViewCollection = new ViewRepository(this);
            LevelTree.Nodes.Changed = Bind;
            splitter.Dock = DockStyle.Bottom;
            splitter.Visible = false;
            Controls.Add(splitter);
            MainView = new GridView();
        }

        public ViewRepository ViewCollection { get; }
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public IDXMenuManager MenuManager { get; set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView != null)
                    Controls.Remove(mainView.Grid);
                mainView = value;
                if (!ViewCollection.Contains(value))
                    ViewCollection.Add(value);
                value.Grid.Dock = DockStyle.Fill;
                Controls.Add(value.Grid);
                Controls.SetChildIndex(value.Grid, 0);
                Bind();
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Bind();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? "";
                Bind();
            }
        }

        /// <summary>
        /// Both methods are empty, so the grid binds again at once on every MainView, DataSource,
        /// DataMember or level-tree change, whereas DevExpress controls hold back such updates
        /// between BeginInit and EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        void Bind()
        {
            DataTable table = dataSource as DataTable ?? (dataSource as DataView)?.Table;
            string member = table != null ? "" : dataMember;
            if (dataSource is DataSet ds && ds.Tables.Count > 0)
            {
                table = ds.Tables.Contains(dataMember) ? ds.Tables[dataMember] : ds.Tables[0];
                member = table.TableName;
            }
            master = dataSource == null ? null : new BindingSource(dataSource, member);
            mainView.SetSource(master);
            if (detail != null)
            {
                detail.SetSource(null);
                Controls.Remove(detail.Grid);
                detail = null;
            }
            // The only detail view shown belongs to the first top-level node whose relation exists
            // on the master table, and nested nodes are ignored. It appears as a separate grid
            // docked below the master and follows its current row, while XtraGrid nests detail
            // views under master rows that can be expanded.
            foreach (GridLevelNode n in LevelTree.Nodes)
            {
                if (table == null || n.LevelTemplate == null || n.RelationName == null || !table.ChildRelations.Contains(n.RelationName))
                    continue;
                detail = n.LevelTemplate;
                detail.Grid.Dock = DockStyle.Bottom;
                detail.Grid.Height = Math.Max(80, Height * 2 / 5);
                Controls.Add(detail.Grid);
                Controls.SetChildIndex(splitter, 0);
                Controls.SetChildIndex(mainView.Grid, 0);
                relation = n.RelationName;
                master.CurrentChanged += (s, e) => ShowDetail(s);
                ShowDetail(master);
                break;
            }
            splitter.Visible = detail != null;
        }

        void ShowDetail(object source)
        {
            if (source != master)
                return;
            DataRowView row = master.Count > 0 ? master.Current as DataRowView : null;
            detail.SetSource(row == null ? null : new BindingSource(row.CreateChildView(relation), ""));
        }
    }

    public class ViewRepository : Collection<BaseView>
    {
        readonly GridControl grid;

        internal ViewRepository(GridControl grid)
        {
            this.grid = grid;
        }

        protected override void InsertItem(int index, BaseView item)
        {
            item.GridControl = grid;
            base.InsertItem(index, item);
        }
    }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelTree : GridLevelNode
    {
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        internal Action Changed;

        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (GridLevelNode n in nodes)
                Add(n);
        }

        protected override void InsertItem(int index, GridLevelNode item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke();
        }
    }
}
