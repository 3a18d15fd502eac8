/*
 * Gives the screens one table, view_SV_DiemMotSV, whose eight columns match the adapter's SELECT
 * list, and fills it through Npgsql with the rows of a single student, using the connection string
 * held in the settings.
 */
using System.Data;
using Npgsql;
using SV_CN_Diem.Properties;

namespace SV_CN_Diem
{
    /// <summary>
    /// The rows of the database views that the screens show.
    /// </summary>
    public class QLTDHDataSet : DataSet
    {
        public QLTDHDataSet()
        {
            // Columns added by name alone are of type string; the int and decimal ones let the
            // fill keep numbers as numbers for display and export.
            DataColumnCollection c = view_SV_DiemMotSV.Columns;
            c.Add("MaSinhVien");
            c.Add("HoTenSV");
            c.Add("MaDangKy", typeof(int));
            c.Add("TenMonHoc");
            c.Add("SoDVHT", typeof(int));
            c.Add("DiemGiuaKy", typeof(decimal));
            c.Add("DiemCuoiKy1", typeof(decimal));
            c.Add("DiemCuoiKy2", typeof(decimal));
            Tables.Add(view_SV_DiemMotSV);
        }

        public DataTable view_SV_DiemMotSV { get; } = new DataTable("view_SV_DiemMotSV");
    }
}

namespace SV_CN_Diem.QLTDHDataSetTableAdapters
{
    /// <summary>
    /// Fills view_SV_DiemMotSV with one student's rows of the database view of that name.
    /// </summary>
    public class view_SV_DiemMotSVTableAdapter
    {
        public bool ClearBeforeFill { get; set; }

        public int Fill(DataTable dataTable, string maSinhVien)
        {
            // The table has no primary key, so a Fill without clearing first appends to the rows
            // already there instead of replacing them.
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            using (var connection = new NpgsqlConnection(Settings.Default.QLTDHConnectionString))
            using (var command = new NpgsqlCommand(
                "SELECT MaSinhVien, HoTenSV, MaDangKy, TenMonHoc, SoDVHT, DiemGiuaKy, DiemCuoiKy1, DiemCuoiKy2 " +
                "FROM view_SV_DiemMotSV WHERE MaSinhVien = @MaSinhVien", connection))
            {
                // The id goes in as a parameter; an empty or unknown id matches no rows and leaves
                // the table empty.
                command.Parameters.AddWithValue("MaSinhVien", maSinhVien);
                // The adapter opens and closes the still-closed connection itself and returns the
                // count of rows added.
                return new NpgsqlDataAdapter(command).Fill(dataTable);
            }
        }
    }
}
