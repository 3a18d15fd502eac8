using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace LinhTinh
{
    /// <summary>
    /// Where the database is.
    /// </summary>
    public static class DuongDanDB
    {
        /// <summary>
        /// The connection string kept in DuongDanDB.txt beside the program.
        /// </summary>
        public static string Lay()
        {
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DuongDanDB.txt")).Trim();
        }
    }

    /// <summary>
    /// Printing of lists.
    /// </summary>
    public static class In
    {
        /// <summary>
        /// Shows a print preview of the grid's visible columns and all its rows under the title on
        /// each page; rows that do not fit go on to the next page.
        /// </summary>
        public static void InDS(GridControl grid, string title)
        {
            GridView view = (GridView)grid.MainView;
            var document = new PrintDocument { DocumentName = title };
            int next = 0;
            float textScale = 1;
            document.BeginPrint += (sender, e) => next = 0;
            document.PrintPage += (sender, e) =>
            {
                List<GridColumn> columns = view.VisibleColumns;
                Rectangle area = e.MarginBounds;
                float width = area.Width / (float)columns.Count;
                float height = grid.Font.GetHeight(e.Graphics) + 4;
                float y = area.Top;
                // Mono hands the same Graphics to each page, so the scale is set anew, not added.
                e.Graphics.ResetTransform();
                e.Graphics.ScaleTransform(textScale, textScale);
                void DrawRow(Font font, Func<GridColumn, string> text)
                {
                    for (int i = 0; i < columns.Count; i++)
                    {
                        e.Graphics.DrawString(text(columns[i]), font, Brushes.Black, area.Left + i * width, y);
                    }
                    y += height;
                }
                using (var bold = new Font(grid.Font, FontStyle.Bold))
                {
                    e.Graphics.DrawString(title, bold, Brushes.Black, area.Left, y);
                    y += 2 * height;
                    DrawRow(bold, c => c.Caption);
                }
                for (; next < view.RowCount && y + height <= area.Bottom; next++)
                {
                    DrawRow(grid.Font, c => view.GetRowCellDisplayText(next, c));
                }
                e.HasMorePages = next < view.RowCount;
            };
            using (var preview = new PrintPreviewDialog { Document = document })
            {
                // Mono's preview gives its print button, tagged 0, no action, and leaves its own
                // controller on the document: the button prints here, to the default printer.
                // On a printer page Mono draws text in points, not in hundredths of an inch.
                foreach (ToolBar bar in preview.Controls.OfType<ToolBar>())
                {
                    bar.ButtonClick += (sender, e) =>
                    {
                        if (e.Button.Tag is 0)
                        {
                            document.PrintController = new StandardPrintController();
                            textScale = 0.72f;
                            document.Print();
                            textScale = 1;
                        }
                    };
                }
                preview.ShowDialog();
            }
        }
    }

    /// <summary>
    /// Export of lists to Excel.
    /// </summary>
    public static class Excel
    {
        /// <summary>
        /// Saves the view as prefix + the time + ".xlsx" in the user's Documents folder.
        /// </summary>
        public static void Xuat(GridView view, string prefix)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            view.ExportToXlsx(Path.Combine(folder, prefix + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx"));
        }
    }
}
