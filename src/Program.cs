using System;
using System.Windows.Forms;

namespace SV_CN_Diem
{
    static class Program
    {
        /// <summary>
        /// Opens the grade-sheet screen; the program ends when it closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Frm_CN_InDiem_TheoTungSinhVien());
        }
    }
}
