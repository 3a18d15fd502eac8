namespace NgonNgu
{
    /// <summary>
    /// Captions of the grade screens.
    /// </summary>
    public static class SinhVien_Diem
    {
        public static string butIn = "In";
        public static string diemCuoiKy1 = "Điểm cuối kỳ 1";
        public static string diemCuoiKy2 = "Điểm cuối kỳ 2";
        public static string diemGiuaKy = "Điểm giữa kỳ";
        public static string maDangKy = "Mã đăng ký";
        public static string maSinhVien = "Mã sinh viên";
        public static string soDVHT = "Số ĐVHT";
        public static string tenMonHoc = "Tên môn học";
    }

    /// <summary>
    /// Captions shared by the list screens.
    /// </summary>
    public static class DanhMuc
    {
        public static string xuat = "Xuất";
        public static string dong = "Đóng";
    }

    /// <summary>
    /// Captions of the student screens.
    /// </summary>
    public static class SinhVien
    {
        public static string hoTenSV = "Họ tên sinh viên";
    }
}
