// Stand-in for DevExpress.XtraGrid views (DevExpress is commercial): each view is a read-only DataGridView over a BindingSource.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public abstract class BaseView : Component
    {
        internal readonly DataGridView Grid = new DataGridView();
        internal BindingSource Source;

        protected BaseView()
        {
            // Cells are always read-only here because OptionsBehavior.Editable is never read,
            // although it is true by default. GridView lets users edit cells while Editable is
            // true.
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 50;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.MinimumSize = new Size(120, 120);
        }

        public GridControl GridControl { get; internal set; }
        public int RowCount => Source?.Count ?? 0;

        internal void SetSource(BindingSource source)
        {
            Source = source;
            Grid.DataSource = source;
        }
    }

    public class ColumnView : BaseView
    {
        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }

        public int FocusedRowHandle
        {
            get { return RowCount > 0 ? Source.Position : GridControl.InvalidRowHandle; }
            set
            {
                if (value >= 0 && value < RowCount)
                    Source.Position = value;
            }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? (Source[rowHandle] as DataRowView)?.Row : null;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(FocusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            return row != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        public void MoveFirst()
        {
            FocusedRowHandle = 0;
        }

        public void MoveLast()
        {
            FocusedRowHandle = RowCount - 1;
        }

        public void MoveNext()
        {
            FocusedRowHandle = Source == null ? -1 : Source.Position + 1;
        }

        public void MovePrev()
        {
            FocusedRowHandle = Source == null ? -1 : Source.Position - 1;
        }

        public void MoveNextPage()
        {
            FocusedRowHandle = Math.Min(RowCount - 1, FocusedRowHandle + PageRows);
        }

        public void MovePrevPage()
        {
            FocusedRowHandle = Math.Max(0, FocusedRowHandle - PageRows);
        }

        int PageRows => Math.Max(1, Grid.DisplayedRowCount(false));

        public void PopulateColumns()
        {
            if (Source == null || Grid.Columns.Count > 0)
                return;
            Grid.DataSource = null;
            Grid.DataSource = Source;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection
    {
        readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public int Count => view.Grid.Columns.Count;

        public void Clear()
        {
            view.Grid.Columns.Clear();
        }
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; } = "";
        public int ImageIndex { get; set; } = -1;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseButtons button, int clicks, int x, int y, int rowHandle, object cellValue)
            : base(button, clicks, x, y, 0)
        {
            RowHandle = rowHandle;
            CellValue = cellValue;
        }

        public int RowHandle { get; }
        public object CellValue { get; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public bool Handled { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
    }

    public class GridView : ColumnView
    {
        public GridView()
        {
            Grid.CellMouseClick += (s, e) => OnCellMouse(e, 1);
            Grid.CellMouseDoubleClick += (s, e) => OnCellMouse(e, 2);
            Grid.DataBindingComplete += (s, e) => DrawIndicators();
            Grid.Sorted += (s, e) => DrawIndicators();
            Grid.RowPrePaint += (s, e) => DrawIndicator(Grid.Rows[e.RowIndex]);
        }

        public event RowCellClickEventHandler RowCellClick;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        /// <summary>
        /// These option objects only hold values and nothing reads them, so this stub never shows a
        /// group panel, a footer or even and odd row appearances. GridView applies all of these.
        /// </summary>
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public int ColumnPanelRowHeight { get; set; }

        void OnCellMouse(DataGridViewCellMouseEventArgs e, int clicks)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            FocusedRowHandle = e.RowIndex;
            Rectangle r = Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e.Button, clicks, Grid.Left + r.X + e.X, Grid.Top + r.Y + e.Y,
                e.RowIndex, Grid[e.ColumnIndex, e.RowIndex].Value));
        }

        void DrawIndicators()
        {
            for (int i = 0; i < Grid.Rows.Count; i++)
                DrawIndicator(Grid.Rows[i]);
        }

        void DrawIndicator(DataGridViewRow row)
        {
            if (CustomDrawRowIndicator == null || row.Index < 0)
                return;
            // Only Info.DisplayText is used, and it is copied into the row header cell. ImageIndex
            // and Handled are never read and no Graphics is passed, while GridView raises this
            // event during painting so handlers can draw the indicator themselves.
            RowIndicatorCustomDrawEventArgs e = new RowIndicatorCustomDrawEventArgs(row.Index);
            CustomDrawRowIndicator(this, e);
            if (!Equals(row.HeaderCell.Value, e.Info.DisplayText))
                row.HeaderCell.Value = e.Info.DisplayText;
        }
    }
}
