/*
 * Loads one student's score rows by the ID typed in the text box, shows them in a grid, and lets
 * the user print the grid, export it, or close the form. The grid is bound through a binding
 * source to the view_SV_DiemMotSV table of the form's dataset. Only the Xem button fills that
 * table, and printing and exporting read whatever it currently holds. Before any of that, the
 * constructor points the shared connection setting at the database path and replaces designer
 * captions with text from NgonNgu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SV_CN_Diem.Properties;
using SV_CN_Diem.QLTDHDataSetTableAdapters;

namespace SV_CN_Diem
{
    public class Frm_CN_InDiem_TheoTungSinhVien : XtraForm
    {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_in;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Xuat;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private GroupControl groupControl_LopHoc;
        private SimpleButton simpleButton_Xem;
        private TextEdit textEdit_MaSV;
        private LabelControl labelControl_MaSV;
        private GroupControl groupControl2;
        private GroupControl groupControl_BangDiem;
        private DevExpress.XtraGrid.GridControl gridControl_SinhVien;
        private GridView gridView_SinhVien;
        private QLTDHDataSet qLTDHDataSet;
        private BindingSource viewSVDiemMotSVBindingSource;
        private view_SV_DiemMotSVTableAdapter view_SV_DiemMotSVTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colMaSinhVien;
        private DevExpress.XtraGrid.Columns.GridColumn colHoTenSV;
        private DevExpress.XtraGrid.Columns.GridColumn colMaDangKy;
        private DevExpress.XtraGrid.Columns.GridColumn colTenMonHoc;
        private DevExpress.XtraGrid.Columns.GridColumn colSoDVHT;
        private DevExpress.XtraGrid.Columns.GridColumn colDiemGiuaKy;
        private DevExpress.XtraGrid.Columns.GridColumn colDiemCuoiKy1;
        private DevExpress.XtraGrid.Columns.GridColumn colDiemCuoiKy2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Dong;
        private System.ComponentModel.IContainer components = null;

        public Frm_CN_InDiem_TheoTungSinhVien()
        {
            InitializeComponent();
            // Settings.Default is application-wide, so this assignment also changes the connection
            // string for other code reading that setting. Fill runs only from the Xem click, which
            // always comes after this line.
            Settings.Default["QLTDHConnectionString"] = LinhTinh.DuongDanDB.Lay();

            // These captions must be assigned after InitializeComponent, which sets its own fixed
            // captions such as "In" and "Đóng" and would otherwise overwrite them.
            barButtonItem_in.Caption = NgonNgu.SinhVien_Diem.butIn;
            barButtonItem_Xuat.Caption = NgonNgu.DanhMuc.xuat;
            colDiemCuoiKy1.Caption = NgonNgu.SinhVien_Diem.diemCuoiKy1;
            colDiemCuoiKy2.Caption = NgonNgu.SinhVien_Diem.diemCuoiKy2;
            colDiemGiuaKy.Caption = NgonNgu.SinhVien_Diem.diemGiuaKy;
            colHoTenSV.Caption = NgonNgu.SinhVien.hoTenSV;
            colMaDangKy.Caption = NgonNgu.SinhVien_Diem.maDangKy;
            colMaSinhVien.Caption = NgonNgu.SinhVien_Diem.maSinhVien;
            colSoDVHT.Caption = NgonNgu.SinhVien_Diem.soDVHT;
            colTenMonHoc.Caption = NgonNgu.SinhVien_Diem.tenMonHoc;
            barButtonItem_Dong.Caption = NgonNgu.DanhMuc.dong;
        }

        private void Frm_CN_InDiem_TheoTungSinhVien_Load(object sender, EventArgs e)
        {
        }

        private void simpleButton_Xem_Click(object sender, EventArgs e)
        {
            try
            {
                // ClearBeforeFill is set, so each lookup replaces the previous student's rows. The
                // ID is passed exactly as typed. Any exception is shown to the user in a message.
                view_SV_DiemMotSVTableAdapter.Fill(qLTDHDataSet.view_SV_DiemMotSV, textEdit_MaSV.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void barButtonItem_in_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The title takes the text box as it reads at click time. For an ID of "SV01" the
                // title is "Bảng điểm sinh viên: SV01".
                LinhTinh.In.InDS(gridControl_SinhVien, "Bảng điểm sinh viên: " + textEdit_MaSV.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void barButtonItem_Xuat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The name prefix is built the same way, so an ID of "SV01" gives "DiemSV_SV01_".
                LinhTinh.Excel.Xuat(gridView_SinhVien, "DiemSV_" + textEdit_MaSV.Text + "_");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void barButtonItem_Dong_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void gridView_SinhVien_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Rows that are not data rows, such as the auto-filter row enabled on this view, have
            // negative handles and keep their default indicator. Data rows are numbered from 1, so
            // handle 0 shows "1". IndicatorWidth is set to 40 to leave room for these numbers.
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the bar manager, the ID input and the grid. The grid's data flows from
        /// qLTDHDataSet through viewSVDiemMotSVBindingSource, whose DataMember names the view
        /// table. MaSinhVien and MaDangKy are added as columns but never made visible. The
        /// BeginInit and EndInit calls bracket the setup so each component applies its settings at
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CN_InDiem_TheoTungSinhVien));
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItem_in = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Xuat = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Dong = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            groupControl_LopHoc = new GroupControl();
            simpleButton_Xem = new SimpleButton();
            textEdit_MaSV = new TextEdit();
            labelControl_MaSV = new LabelControl();
            groupControl2 = new GroupControl();
            groupControl_BangDiem = new GroupControl();
            this.gridControl_SinhVien = new DevExpress.XtraGrid.GridControl();
            this.viewSVDiemMotSVBindingSource = new BindingSource();
            this.qLTDHDataSet = new SV_CN_Diem.QLTDHDataSet();
            this.gridView_SinhVien = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaSinhVien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoTenSV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaDangKy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenMonHoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoDVHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiemGiuaKy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiemCuoiKy1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiemCuoiKy2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.view_SV_DiemMotSVTableAdapter = new SV_CN_Diem.QLTDHDataSetTableAdapters.view_SV_DiemMotSVTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl_LopHoc)).BeginInit();
            groupControl_LopHoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit_MaSV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl_BangDiem)).BeginInit();
            groupControl_BangDiem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SinhVien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSVDiemMotSVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qLTDHDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SinhVien)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_in,
            this.barButtonItem_Xuat,
            this.barButtonItem_Dong});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 4;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Tools";
            this.bar1.Visible = false;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem_in, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem_Xuat, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem_Dong, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barButtonItem_in
            // 
            this.barButtonItem_in.Caption = "In";
            this.barButtonItem_in.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_in.Glyph")));
            this.barButtonItem_in.Id = 1;
            this.barButtonItem_in.Name = "barButtonItem_in";
            this.barButtonItem_in.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_in_ItemClick);
            // 
            // barButtonItem_Xuat
            // 
            this.barButtonItem_Xuat.Caption = "Xuất";
            this.barButtonItem_Xuat.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Xuat.Glyph")));
            this.barButtonItem_Xuat.Id = 2;
            this.barButtonItem_Xuat.Name = "barButtonItem_Xuat";
            this.barButtonItem_Xuat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Xuat_ItemClick);
            // 
            // barButtonItem_Dong
            // 
            this.barButtonItem_Dong.Caption = "Đóng";
            this.barButtonItem_Dong.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Dong.Glyph")));
            this.barButtonItem_Dong.Id = 3;
            this.barButtonItem_Dong.Name = "barButtonItem_Dong";
            this.barButtonItem_Dong.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Dong_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1062, 55);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 415);
            this.barDockControlBottom.Size = new System.Drawing.Size(1062, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 55);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 360);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1062, 55);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 360);
            
            //
            //groupControl_LopHoc
            //
            groupControl_LopHoc.Controls.Add(simpleButton_Xem);
            groupControl_LopHoc.Controls.Add(textEdit_MaSV);
            groupControl_LopHoc.Controls.Add(labelControl_MaSV);
            groupControl_LopHoc.Controls.Add(groupControl2);
            groupControl_LopHoc.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl_LopHoc.Location = new System.Drawing.Point(0, 55);
            groupControl_LopHoc.Name = "groupControl_LopHoc";
            groupControl_LopHoc.Size = new System.Drawing.Size(1062, 71);
            groupControl_LopHoc.TabIndex = 5;
            groupControl_LopHoc.Text = "Sinh viên";
            // 
            // simpleButton_Xem
            // 
            simpleButton_Xem.Location = new System.Drawing.Point(307, 31);
            simpleButton_Xem.Name = "simpleButton_Xem";
            simpleButton_Xem.Size = new System.Drawing.Size(75, 23);
            simpleButton_Xem.TabIndex = 8;
            simpleButton_Xem.Text = "Xem";
            simpleButton_Xem.Click += new System.EventHandler(this.simpleButton_Xem_Click);
            // 
            // textEdit_MaSV
            // 
            textEdit_MaSV.Location = new System.Drawing.Point(102, 34);
            textEdit_MaSV.MenuManager = this.barManager1;
            textEdit_MaSV.Name = "textEdit_MaSV";
            textEdit_MaSV.Size = new System.Drawing.Size(179, 20);
            textEdit_MaSV.TabIndex = 7;
            // 
            // labelControl_MaSV
            // 
            labelControl_MaSV.Location = new System.Drawing.Point(24, 37);
            labelControl_MaSV.Name = "labelControl_MaSV";
            labelControl_MaSV.Size = new System.Drawing.Size(63, 13);
            labelControl_MaSV.TabIndex = 6;
            labelControl_MaSV.Text = "Mã sinh viên:";
            // 
            // groupControl2
            // 
            groupControl2.Location = new System.Drawing.Point(5, 106);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(200, 100);
            groupControl2.TabIndex = 5;
            groupControl2.Text = "groupControl2";
            // 
            // groupControl_BangDiem
            // 
            groupControl_BangDiem.Controls.Add(this.gridControl_SinhVien);
            groupControl_BangDiem.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl_BangDiem.Location = new System.Drawing.Point(0, 126);
            groupControl_BangDiem.Name = "groupControl_BangDiem";
            groupControl_BangDiem.Size = new System.Drawing.Size(1062, 289);
            groupControl_BangDiem.TabIndex = 6;
            groupControl_BangDiem.Text = "Bảng điểm";
            // 
            // gridControl_SinhVien
            // 
            this.gridControl_SinhVien.DataSource = this.viewSVDiemMotSVBindingSource;
            this.gridControl_SinhVien.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_SinhVien.Location = new System.Drawing.Point(2, 22);
            this.gridControl_SinhVien.MainView = this.gridView_SinhVien;
            this.gridControl_SinhVien.MenuManager = this.barManager1;
            this.gridControl_SinhVien.Name = "gridControl_SinhVien";
            this.gridControl_SinhVien.Size = new System.Drawing.Size(1058, 265);
            this.gridControl_SinhVien.TabIndex = 0;
            this.gridControl_SinhVien.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_SinhVien});
            // 
            // viewSVDiemMotSVBindingSource
            // 
            this.viewSVDiemMotSVBindingSource.DataMember = "view_SV_DiemMotSV";
            this.viewSVDiemMotSVBindingSource.DataSource = this.qLTDHDataSet;
            // 
            // qLTDHDataSet
            // 
            this.qLTDHDataSet.DataSetName = "QLTDHDataSet";
            this.qLTDHDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView_SinhVien
            // 
            this.gridView_SinhVien.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaSinhVien,
            this.colHoTenSV,
            this.colMaDangKy,
            this.colTenMonHoc,
            this.colSoDVHT,
            this.colDiemGiuaKy,
            this.colDiemCuoiKy1,
            this.colDiemCuoiKy2});
            this.gridView_SinhVien.GridControl = this.gridControl_SinhVien;
            this.gridView_SinhVien.IndicatorWidth = 40;
            this.gridView_SinhVien.Name = "gridView_SinhVien";
            this.gridView_SinhVien.OptionsView.ShowAutoFilterRow = true;
            this.gridView_SinhVien.OptionsView.ShowGroupPanel = false;
            this.gridView_SinhVien.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_SinhVien_CustomDrawRowIndicator);
            // 
            // colMaSinhVien
            // 
            this.colMaSinhVien.FieldName = "MaSinhVien";
            this.colMaSinhVien.Name = "colMaSinhVien";
            // 
            // colHoTenSV
            // 
            this.colHoTenSV.FieldName = "HoTenSV";
            this.colHoTenSV.Name = "colHoTenSV";
            this.colHoTenSV.Visible = true;
            this.colHoTenSV.VisibleIndex = 0;
            // 
            // colMaDangKy
            // 
            this.colMaDangKy.FieldName = "MaDangKy";
            this.colMaDangKy.Name = "colMaDangKy";
            // 
            // colTenMonHoc
            // 
            this.colTenMonHoc.FieldName = "TenMonHoc";
            this.colTenMonHoc.Name = "colTenMonHoc";
            this.colTenMonHoc.Visible = true;
            this.colTenMonHoc.VisibleIndex = 1;
            // 
            // colSoDVHT
            // 
            this.colSoDVHT.FieldName = "SoDVHT";
            this.colSoDVHT.Name = "colSoDVHT";
            this.colSoDVHT.Visible = true;
            this.colSoDVHT.VisibleIndex = 2;
            // 
            // colDiemGiuaKy
            // 
            this.colDiemGiuaKy.FieldName = "DiemGiuaKy";
            this.colDiemGiuaKy.Name = "colDiemGiuaKy";
            this.colDiemGiuaKy.Visible = true;
            this.colDiemGiuaKy.VisibleIndex = 3;
            // 
            // colDiemCuoiKy1
            // 
            this.colDiemCuoiKy1.FieldName = "DiemCuoiKy1";
            this.colDiemCuoiKy1.Name = "colDiemCuoiKy1";
            this.colDiemCuoiKy1.Visible = true;
            this.colDiemCuoiKy1.VisibleIndex = 4;
            // 
            // colDiemCuoiKy2
            // 
            this.colDiemCuoiKy2.FieldName = "DiemCuoiKy2";
            this.colDiemCuoiKy2.Name = "colDiemCuoiKy2";
            this.colDiemCuoiKy2.Visible = true;
            this.colDiemCuoiKy2.VisibleIndex = 5;
            // 
            // view_SV_DiemMotSVTableAdapter
            // 
            this.view_SV_DiemMotSVTableAdapter.ClearBeforeFill = true;
            //
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1062, 438);
            base.Controls.Add(groupControl_BangDiem);
            base.Controls.Add(groupControl_LopHoc);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Frm_CN_InDiem_TheoTungSinhVien";
            this.Text = "Frm_CN_InDiem_TheoTungSinhVien";
            base.Load += new EventHandler(this.Frm_CN_InDiem_TheoTungSinhVien_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl_LopHoc)).EndInit();
            groupControl_LopHoc.ResumeLayout(false);
            groupControl_LopHoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit_MaSV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl_BangDiem)).EndInit();
            groupControl_BangDiem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SinhVien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSVDiemMotSVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qLTDHDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SinhVien)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
