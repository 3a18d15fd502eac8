/*
 * xUnit tests drive the grade-sheet form through its controls against a live PostgreSQL database.
 * The constructor resets the test students, subjects and registrations. Each test then either
 * shows the form through Show or runs Program.Main through RunProgram, and reads back grid cells,
 * menu items, preview pages or the exported file. Modal windows are reached through WhileOpen,
 * whose timer is started before the click, so that it fires inside the modal loop the click opens.
 * The form field is shared by the Show calls within one test and disposed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MiniExcelLibs;
using Npgsql;
using SV_CN_Diem;
using Xunit;

public class GradeSheetTests : IDisposable
{
    // TEST01 has two subjects, TEST02 one, TEST03 sixty: more than one printed page holds.
    public GradeSheetTests()
    {
        // Deleting the TEST% and TMH% rows first gives each test the same data, even after an
        // earlier run left rows behind; generate_series makes subjects TMH1 to TMH60, named "Môn
        // i" and worth i credits, and TEST03 registers for all 60 with only a midterm grade of 5.
        Sql("DELETE FROM DangKy WHERE MaSinhVien LIKE 'TEST%'; DELETE FROM SinhVien WHERE MaSinhVien LIKE 'TEST%';" +
            "DELETE FROM MonHoc WHERE MaMonHoc LIKE 'TMH%';" +
            "INSERT INTO SinhVien VALUES ('TEST01', 'Nguyễn Văn Một'), ('TEST02', 'Lê Thị Hai'), ('TEST03', 'Trần Văn Ba');" +
            "INSERT INTO MonHoc SELECT 'TMH' || i, 'Môn ' || i, i FROM generate_series(1, 60) i;" +
            "INSERT INTO DangKy (MaSinhVien, MaMonHoc, DiemGiuaKy, DiemCuoiKy1, DiemCuoiKy2) VALUES" +
            " ('TEST01', 'TMH1', 7.5, 8, NULL), ('TEST01', 'TMH2', 6, 4.5, 7), ('TEST02', 'TMH3', 9, 9.5, NULL);" +
            "INSERT INTO DangKy (MaSinhVien, MaMonHoc, DiemGiuaKy) SELECT 'TEST03', 'TMH' || i, 5 FROM generate_series(1, 60) i;");
    }

    Frm_CN_InDiem_TheoTungSinhVien form;

    public void Dispose() => form?.Dispose();

    static void Sql(string sql)
    {
        using (var connection = new NpgsqlConnection(LinhTinh.DuongDanDB.Lay()))
        using (var command = new NpgsqlCommand(sql, connection))
        {
            connection.Open();
            command.ExecuteNonQuery();
        }
    }

    // Once click has opened a T, act gets the last opened and must close it; returns when click returns.
    static void WhileOpen<T>(Action click, Action<T> act) where T : Form
    {
        // A WinForms timer ticks through the UI thread's message loop, so it still fires 300 ms on
        // while click is blocked in ShowDialog or Application.Run; it stops itself first so that
        // act runs once, and if act does not close the window, click never returns.
        var timer = new Timer { Interval = 300 };
        timer.Tick += (sender, e) =>
        {
            timer.Stop();
            // Last picks the newest open form of type T, such as a message box opened over the
            // main screen.
            act(Application.OpenForms.OfType<T>().Last());
        };
        timer.Start();
        click();
    }

    // Runs Program.Main; act gets the screen. Returns when the program ends.
    static void RunProgram(Action<Frm_CN_InDiem_TheoTungSinhVien> act) =>
        WhileOpen(() => typeof(Frm_CN_InDiem_TheoTungSinhVien).Assembly.EntryPoint.Invoke(null, null), act);

    /// <summary>
    /// Single throws when no menu item has the name, or when more than one does.
    /// </summary>
    static ToolStripItem MenuItem(Form form, string name) =>
        form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(i => i.Name == name);

    /// <summary>
    /// Searching with true also finds controls nested in containers such as group boxes.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    GridControl Show(string maSinhVien)
    {
        // The form is reused so that a second Show refills the same grid, which lets the Xem test
        // see rows being replaced.
        form = form ?? new Frm_CN_InDiem_TheoTungSinhVien();
        form.Show();
        Find<TextBox>(form, "textEdit_MaSV").Text = maSinhVien;
        Find<Button>(form, "simpleButton_Xem").PerformClick();
        return Find<GridControl>(form, "gridControl_SinhVien");
    }

    static string[][] Cells(GridControl grid)
    {
        var view = (GridView)grid.MainView;
        // The cells are read as display text, so a decimal 7.5 reads "7.50" and a null reads "".
        return Enumerable.Range(0, view.RowCount)
            .Select(r => view.VisibleColumns.Select(c => view.GetRowCellDisplayText(r, c)).ToArray()).ToArray();
    }

    [Fact]
    public void Start_OpensScreenWithCaptionsMenuGlyphsAndGrid()
    {
        string[] menu = null, headers = null;
        bool glyphs = false;
        RunProgram(f =>
        {
            var items = new[] { "barButtonItem_in", "barButtonItem_Xuat", "barButtonItem_Dong" }.Select(n => MenuItem(f, n)).ToList();
            menu = items.Select(i => i.Text).ToArray();
            glyphs = items.All(i => i.Image != null);
            // Ordering by DisplayIndex gives the captions in on-screen order.
            headers = Find<GridControl>(f, "gridControl_SinhVien").Columns.Cast<DataGridViewColumn>()
                .OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();
            f.Close();
        });
        Assert.Equal(new[] { "In", "Xuất", "Đóng" }, menu);
        Assert.True(glyphs);
        Assert.Equal(new[] { "Họ tên sinh viên", "Tên môn học", "Số ĐVHT", "Điểm giữa kỳ", "Điểm cuối kỳ 1", "Điểm cuối kỳ 2" }, headers);
    }

    [Fact]
    public void Dong_ClosesScreenAndEndsProgram()
    {
        bool closed = false;
        RunProgram(f =>
        {
            // Disposing after the check lets Application.Run return even when Dong did nothing, so
            // the test fails instead of hanging.
            MenuItem(f, "barButtonItem_Dong").PerformClick();
            closed = f.IsDisposed;
            f.Dispose();
        });
        Assert.True(closed);
    }

    [Fact]
    public void Xem_ShowsTypedStudentsGradesAndReplacesThemOnTheNextId()
    {
        GridControl grid = Show("TEST01");
        Assert.Equal(new[]
        {
            new[] { "Nguyễn Văn Một", "Môn 1", "1", "7.50", "8.00", "" },
            new[] { "Nguyễn Văn Một", "Môn 2", "2", "6.00", "4.50", "7.00" },
        }, Cells(grid));

        Show("TEST02");
        Assert.Equal(new[] { new[] { "Lê Thị Hai", "Môn 3", "3", "9.00", "9.50", "" } }, Cells(grid));

        // An empty id and an unknown id must both leave the grid empty; showing TEST01 in between
        // proves its rows were cleared, not just that nothing was added.
        Show("");
        Assert.Empty(Cells(grid));
        Show("TEST01");
        Show("KHONGCO");
        Assert.Empty(Cells(grid));

        // With the database out of reach, Xem tells the user so.
        var settings = (System.Configuration.SettingsBase)typeof(Frm_CN_InDiem_TheoTungSinhVien).Assembly
            .GetType("SV_CN_Diem.Properties.Settings").GetProperty("Default").GetValue(null);
        // Settings is internal and its property read-only, hence reflection and the base indexer;
        // nothing listens on port 1, so opening the connection fails.
        settings["QLTDHConnectionString"] = "Host=localhost;Port=1;Username=qltdh;Password=qltdh";
        Form message = null;
        // The check goes by the type name of the window that the message box opens.
        WhileOpen<Form>(() => Show("TEST01"), box => { message = box; box.Close(); });
        Assert.Equal("MessageBoxForm", message?.GetType().Name);
    }

    [Fact]
    public void RowIndicator_ShowsOneBasedRowNumbers()
    {
        GridControl grid = Show("TEST01");
        var shown = new Dictionary<int, string>();
        ((GridView)grid.MainView).CustomDrawRowIndicator += (sender, e) => shown[e.RowHandle] = e.Info.DisplayText;
        // Painting into a bitmap makes the grid draw its row headers, which raises the event for
        // each row shown.
        grid.DrawToBitmap(new Bitmap(grid.Width, grid.Height), new Rectangle(Point.Empty, grid.Size));
        Assert.Equal("1", shown[0]);
        Assert.Equal("2", shown[1]);
    }

    [Fact]
    public void In_PreviewsTitledPagesAndPrintsToTheDefaultPrinter()
    {
        Show("TEST03");
        // The default printer is expected to leave each printed job as a file in $HOME/PDF, so the
        // file count before printing is kept.
        string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
        int before = Directory.Exists(pdfs) ? Directory.GetFiles(pdfs).Length : 0;
        string title = null;
        int pages = 0;
        WhileOpen<PrintPreviewDialog>(() => MenuItem(form, "barButtonItem_in").PerformClick(), preview =>
        {
            title = preview.Document.DocumentName;
            var print = preview.Controls.OfType<ToolBar>().Single();
            // OnButtonClick is protected, so reflection raises ButtonClick as a click on the
            // button tagged 0 would, and InDS's handler prints to the default printer.
            typeof(ToolBar).GetMethod("OnButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(print, new object[] { new ToolBarButtonClickEventArgs(print.Buttons.Cast<ToolBarButton>().First(b => b.Tag is 0)) });
            // Printing again into a PreviewPrintController keeps each page as an image, so their
            // count is the page count: 60 rows under the title and header need two pages.
            var controller = new PreviewPrintController();
            preview.Document.PrintController = controller;
            preview.Document.Print();
            pages = controller.GetPreviewPageInfo().Length;
            preview.Close();
        });
        Assert.Equal("Bảng điểm sinh viên: TEST03", title);
        Assert.Equal(2, pages);
        // Printer output arrives late, so the folder is polled up to 100 times, 200 ms apart,
        // about 20 seconds in all.
        for (int i = 0; i < 100 && (Directory.Exists(pdfs) ? Directory.GetFiles(pdfs).Length : 0) == before; i++)
        {
            System.Threading.Thread.Sleep(200);
        }
        Assert.True(Directory.GetFiles(pdfs).Length > before, "no PDF from the default printer");
    }

    [Fact]
    public void Xuat_WritesVisibleCaptionsAndRowsToDocuments()
    {
        Show("TEST01");
        string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        MenuItem(form, "barButtonItem_Xuat").PerformClick();
        // Single fails if a file from an earlier run is still there; the finally block deletes
        // this one so the next run starts clean.
        string file = Directory.GetFiles(folder, "DiemSV_TEST01_*.xlsx").Single();
        try
        {
            // The 14 digits are the yyyyMMddHHmmss time of the export.
            Assert.Matches(@"DiemSV_TEST01_\d{14}\.xlsx$", file);
            // The first sheet row comes back as data, which is why rows[0] holds the captions;
            // cells hold stored values, not grid text, so 7.50 reads back as "7.5".
            var rows = MiniExcel.Query(file).Cast<IDictionary<string, object>>().Select(r => r.Values.Select(Convert.ToString).ToArray()).ToArray();
            Assert.Equal(new[] { "Họ tên sinh viên", "Tên môn học", "Số ĐVHT", "Điểm giữa kỳ", "Điểm cuối kỳ 1", "Điểm cuối kỳ 2" }, rows[0]);
            Assert.Equal(new[] { "Nguyễn Văn Một", "Môn 1", "1", "7.5", "8", "" }, rows[1]);
            // The header row plus TEST01's two subjects.
            Assert.Equal(3, rows.Length);
        }
        finally
        {
            File.Delete(file);
        }
    }
}
