// Stand-in for the DevExpress XtraGrid: a WinForms DataGridView that shows the main view's visible
// columns, bound by FieldName, and paints the row indicator text that the view's handlers leave.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MiniExcelLibs;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
        }

        public BaseView MainView { get; set; }
        public BarManager MenuManager { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public void BeginInit() { }

        public void EndInit()
        {
            GridView view = (GridView)MainView;
            RowHeadersWidth = view.IndicatorWidth;
            // The grid's columns are taken once, here; columns added to the view or made visible
            // later never reach the grid, unlike DevExpress, where the view keeps its columns up
            // to date.
            Columns.AddRange(view.VisibleColumns.Select(c => c.Column).ToArray());
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                var args = new RowIndicatorCustomDrawEventArgs { RowHandle = e.RowIndex };
                ((GridView)MainView).OnCustomDrawRowIndicator(args);
                e.PaintBackground(e.ClipBounds, false);
                TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, Font, e.CellBounds, ForeColor);
                e.Handled = true;
            }
            base.OnCellPainting(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        internal DataGridViewTextBoxColumn Column { get; } = new DataGridViewTextBoxColumn();
        public string Caption { get => Column.HeaderText; set => Column.HeaderText = value; }
        public string FieldName { get => Column.DataPropertyName; set => Column.DataPropertyName = value; }
        public string Name { get => Column.Name; set => Column.Name = value; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class RowIndicatorCustomDrawEventArgs
    {
        public int RowHandle { get; set; }
        public IndicatorInfo Info { get; } = new IndicatorInfo();
    }

    public class IndicatorInfo
    {
        public string DisplayText { get; set; } = "";
    }

    public class GridViewOptionsView
    {
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridControl GridControl { get; set; }
        public int IndicatorWidth { get; set; }
        public GridViewOptionsView OptionsView { get; } = new GridViewOptionsView();
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        public int RowCount => GridControl.RowCount;

        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) =>
            GridControl.Rows[rowHandle].Cells[column.Column.Index].FormattedValue?.ToString();

        // The visible columns' captions as the header row, then one row per grid row.
        public void ExportToXlsx(string path)
        {
            var table = new DataTable();
            List<GridColumn> columns = VisibleColumns;
            foreach (GridColumn column in columns)
                table.Columns.Add(column.Caption, typeof(object));
            foreach (DataGridViewRow row in GridControl.Rows)
                table.Rows.Add(columns.Select(c => row.Cells[c.Column.Index].Value).ToArray());
            MiniExcel.SaveAs(path, table);
        }

        internal void OnCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) => CustomDrawRowIndicator?.Invoke(this, e);
    }
}
