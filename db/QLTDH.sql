-- QLTDH: the tables that view_SV_DiemMotSV reads, and the view: one row per subject that a
-- student registered for, with its three grades.
CREATE TABLE IF NOT EXISTS SinhVien (
    MaSinhVien varchar(20) PRIMARY KEY,
    HoTenSV varchar(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS MonHoc (
    MaMonHoc varchar(20) PRIMARY KEY,
    TenMonHoc varchar(100) NOT NULL,
    SoDVHT int NOT NULL
);

CREATE TABLE IF NOT EXISTS DangKy (
    MaDangKy serial PRIMARY KEY,
    MaSinhVien varchar(20) NOT NULL REFERENCES SinhVien,
    MaMonHoc varchar(20) NOT NULL REFERENCES MonHoc,
    DiemGiuaKy numeric(4, 2),
    DiemCuoiKy1 numeric(4, 2),
    DiemCuoiKy2 numeric(4, 2)
);

CREATE OR REPLACE VIEW view_SV_DiemMotSV AS
SELECT sv.MaSinhVien, sv.HoTenSV, dk.MaDangKy, mh.TenMonHoc, mh.SoDVHT,
       dk.DiemGiuaKy, dk.DiemCuoiKy1, dk.DiemCuoiKy2
FROM DangKy dk
JOIN SinhVien sv ON sv.MaSinhVien = dk.MaSinhVien
JOIN MonHoc mh ON mh.MaMonHoc = dk.MaMonHoc;
