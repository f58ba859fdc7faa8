#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Infrastructure.MappingViews;
    using System.CodeDom.Compiler;
    
    [GeneratedCodeAttribute("Entity Framework Power Tools", "0.9.0.0")]
    internal sealed class ViewsForBaseEntitySets38606c99c9ee128dce938bc9449578a24d8ab21fe5f0c15fae8bbaad18c38ec2 : DbMappingViewCache
    {
        public override string MappingHashValue
        {
            get { return "38606c99c9ee128dce938bc9449578a24d8ab21fe5f0c15fae8bbaad18c38ec2"; }
        }
        
        public override DbMappingView GetView(EntitySetBase extent)
        {
            if (extent == null)
            {
                throw new ArgumentNullException("extent");
            }
        
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.Areas")
            {
                return GetView0();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.Areas")
            {
                return GetView1();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.BienBan")
            {
                return GetView2();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.BienBans")
            {
                return GetView3();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.CauHoc_HocPhan")
            {
                return GetView4();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.CauHoc_HocPhan")
            {
                return GetView5();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.CauHoi")
            {
                return GetView6();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.CauHois")
            {
                return GetView7();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.CauHoiNho")
            {
                return GetView8();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.CauHoiNhoes")
            {
                return GetView9();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.ChiTietDT")
            {
                return GetView10();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.ChiTietDTs")
            {
                return GetView11();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.ChuDe")
            {
                return GetView12();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.ChuDes")
            {
                return GetView13();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.DeGoc_KetQua")
            {
                return GetView14();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.DeGoc_KetQua")
            {
                return GetView15();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.DeThi")
            {
                return GetView16();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.DeThis")
            {
                return GetView17();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.DeThiBT_PhanTich")
            {
                return GetView18();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.DeThiBT_PhanTich")
            {
                return GetView19();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.Diem")
            {
                return GetView20();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.Diems")
            {
                return GetView21();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.DiemTongHop")
            {
                return GetView22();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.DiemTongHops")
            {
                return GetView23();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.FormTemplate")
            {
                return GetView24();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.FormTemplates")
            {
                return GetView25();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.GiaoVien")
            {
                return GetView26();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.GiaoViens")
            {
                return GetView27();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.Groups")
            {
                return GetView28();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.Groups")
            {
                return GetView29();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.HoanVi")
            {
                return GetView30();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.HoanVis")
            {
                return GetView31();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.HocPhan")
            {
                return GetView32();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.HocPhans")
            {
                return GetView33();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.KyThi")
            {
                return GetView34();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.KyThis")
            {
                return GetView35();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.KyThiLon")
            {
                return GetView36();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.KyThiLons")
            {
                return GetView37();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.Lop")
            {
                return GetView38();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.Lops")
            {
                return GetView39();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.Menus")
            {
                return GetView40();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.Menus")
            {
                return GetView41();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.MonHoc")
            {
                return GetView42();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.MonHocs")
            {
                return GetView43();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.PhuongAn")
            {
                return GetView44();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.PhuongAns")
            {
                return GetView45();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.QuyenKT")
            {
                return GetView46();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.QuyenKTs")
            {
                return GetView47();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.RGroup")
            {
                return GetView48();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.RGroups")
            {
                return GetView49();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.SinhVien")
            {
                return GetView50();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.SinhViens")
            {
                return GetView51();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.SysParams")
            {
                return GetView52();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.SysParams")
            {
                return GetView53();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.Templates")
            {
                return GetView54();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.Templates")
            {
                return GetView55();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.ThiSinh")
            {
                return GetView56();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.ThiSinhs")
            {
                return GetView57();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.Users")
            {
                return GetView58();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.Users")
            {
                return GetView59();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "CodeFirstDatabase.VerifySignLog")
            {
                return GetView60();
            }
            if (extent.EntityContainer.Name + "." + extent.Name == "PelnoRioDataContext.VerifySignLogs")
            {
                return GetView61();
            }
        
            return null;
        }
        private static DbMappingView GetView0()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Areas
        [CodeFirstDatabaseSchema.Areas](T1.[Areas.A_ID], T1.[Areas.T_ID], T1.[Areas.A_Name], T1.[Areas.A_Type], T1.[Areas.A_QueNum], T1.[Areas.A_ChoiceNum], T1.[Areas.A_TLX], T1.[Areas.A_TLY], T1.[Areas.A_BRX], T1.[Areas.A_BRY], T1.[Areas.A_ERowNum], T1.[Areas.A_EColNum], T1.[Areas.A_EWidth], T1.[Areas.A_EHeight], T1.[Areas.A_EHorSpace], T1.[Areas.A_EVerSpace], T1.[Areas.A_EMinRowNum], T1.[Areas.A_EMinColNum])
    FROM (
        SELECT 
            T.A_ID AS [Areas.A_ID], 
            T.T_ID AS [Areas.T_ID], 
            T.A_Name AS [Areas.A_Name], 
            T.A_Type AS [Areas.A_Type], 
            T.A_QueNum AS [Areas.A_QueNum], 
            T.A_ChoiceNum AS [Areas.A_ChoiceNum], 
            T.A_TLX AS [Areas.A_TLX], 
            T.A_TLY AS [Areas.A_TLY], 
            T.A_BRX AS [Areas.A_BRX], 
            T.A_BRY AS [Areas.A_BRY], 
            T.A_ERowNum AS [Areas.A_ERowNum], 
            T.A_EColNum AS [Areas.A_EColNum], 
            T.A_EWidth AS [Areas.A_EWidth], 
            T.A_EHeight AS [Areas.A_EHeight], 
            T.A_EHorSpace AS [Areas.A_EHorSpace], 
            T.A_EVerSpace AS [Areas.A_EVerSpace], 
            T.A_EMinRowNum AS [Areas.A_EMinRowNum], 
            T.A_EMinColNum AS [Areas.A_EMinColNum], 
            True AS _from0
        FROM PelnoRioDataContext.Areas AS T
    ) AS T1");
        }
        private static DbMappingView GetView1()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Areas
        [CodeFirstNamespace.Areas](T1.[Areas.A_ID], T1.[Areas.T_ID], T1.[Areas.A_Name], T1.[Areas.A_Type], T1.[Areas.A_QueNum], T1.[Areas.A_ChoiceNum], T1.[Areas.A_TLX], T1.[Areas.A_TLY], T1.[Areas.A_BRX], T1.[Areas.A_BRY], T1.[Areas.A_ERowNum], T1.[Areas.A_EColNum], T1.[Areas.A_EWidth], T1.[Areas.A_EHeight], T1.[Areas.A_EHorSpace], T1.[Areas.A_EVerSpace], T1.[Areas.A_EMinRowNum], T1.[Areas.A_EMinColNum])
    FROM (
        SELECT 
            T.A_ID AS [Areas.A_ID], 
            T.T_ID AS [Areas.T_ID], 
            T.A_Name AS [Areas.A_Name], 
            T.A_Type AS [Areas.A_Type], 
            T.A_QueNum AS [Areas.A_QueNum], 
            T.A_ChoiceNum AS [Areas.A_ChoiceNum], 
            T.A_TLX AS [Areas.A_TLX], 
            T.A_TLY AS [Areas.A_TLY], 
            T.A_BRX AS [Areas.A_BRX], 
            T.A_BRY AS [Areas.A_BRY], 
            T.A_ERowNum AS [Areas.A_ERowNum], 
            T.A_EColNum AS [Areas.A_EColNum], 
            T.A_EWidth AS [Areas.A_EWidth], 
            T.A_EHeight AS [Areas.A_EHeight], 
            T.A_EHorSpace AS [Areas.A_EHorSpace], 
            T.A_EVerSpace AS [Areas.A_EVerSpace], 
            T.A_EMinRowNum AS [Areas.A_EMinRowNum], 
            T.A_EMinColNum AS [Areas.A_EMinColNum], 
            True AS _from0
        FROM CodeFirstDatabase.Areas AS T
    ) AS T1");
        }
        private static DbMappingView GetView2()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing BienBan
        [CodeFirstDatabaseSchema.BienBan](T1.BienBan_MaBB, T1.BienBan_MaKTLon, T1.BienBan_MaKT, T1.BienBan_SBD, T1.BienBan_MaDT, T1.BienBan_BaiLam, T1.[BienBan.MaDT_Origin], T1.[BienBan.SBD_Origin], T1.[BienBan.BaiLam_origin], T1.BienBan_FileBT, T1.BienBan_TrangThai, T1.BienBan_MoTa, T1.BienBan_LanCham, T1.BienBan_LoiSBD, T1.BienBan_LoiDT, T1.BienBan_LoiAnh)
    FROM (
        SELECT 
            T.MaBB AS BienBan_MaBB, 
            T.MaKTLon AS BienBan_MaKTLon, 
            T.MaKT AS BienBan_MaKT, 
            T.SBD AS BienBan_SBD, 
            T.MaDT AS BienBan_MaDT, 
            T.BaiLam AS BienBan_BaiLam, 
            T.MaDT_Origin AS [BienBan.MaDT_Origin], 
            T.SBD_Origin AS [BienBan.SBD_Origin], 
            T.BaiLam_origin AS [BienBan.BaiLam_origin], 
            T.FileBT AS BienBan_FileBT, 
            T.TrangThai AS BienBan_TrangThai, 
            T.MoTa AS BienBan_MoTa, 
            T.LanCham AS BienBan_LanCham, 
            T.LoiSBD AS BienBan_LoiSBD, 
            T.LoiDT AS BienBan_LoiDT, 
            T.LoiAnh AS BienBan_LoiAnh, 
            True AS _from0
        FROM PelnoRioDataContext.BienBans AS T
    ) AS T1");
        }
        private static DbMappingView GetView3()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing BienBans
        [CodeFirstNamespace.BienBan](T1.BienBan_MaBB, T1.BienBan_MaKTLon, T1.BienBan_MaKT, T1.BienBan_SBD, T1.BienBan_MaDT, T1.BienBan_BaiLam, T1.[BienBan.MaDT_Origin], T1.[BienBan.SBD_Origin], T1.[BienBan.BaiLam_origin], T1.BienBan_FileBT, T1.BienBan_TrangThai, T1.BienBan_MoTa, T1.BienBan_LanCham, T1.BienBan_LoiSBD, T1.BienBan_LoiDT, T1.BienBan_LoiAnh)
    FROM (
        SELECT 
            T.MaBB AS BienBan_MaBB, 
            T.MaKTLon AS BienBan_MaKTLon, 
            T.MaKT AS BienBan_MaKT, 
            T.SBD AS BienBan_SBD, 
            T.MaDT AS BienBan_MaDT, 
            T.BaiLam AS BienBan_BaiLam, 
            T.MaDT_Origin AS [BienBan.MaDT_Origin], 
            T.SBD_Origin AS [BienBan.SBD_Origin], 
            T.BaiLam_origin AS [BienBan.BaiLam_origin], 
            T.FileBT AS BienBan_FileBT, 
            T.TrangThai AS BienBan_TrangThai, 
            T.MoTa AS BienBan_MoTa, 
            T.LanCham AS BienBan_LanCham, 
            T.LoiSBD AS BienBan_LoiSBD, 
            T.LoiDT AS BienBan_LoiDT, 
            T.LoiAnh AS BienBan_LoiAnh, 
            True AS _from0
        FROM CodeFirstDatabase.BienBan AS T
    ) AS T1");
        }
        private static DbMappingView GetView4()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing CauHoc_HocPhan
        [CodeFirstDatabaseSchema.CauHoc_HocPhan](T1.[CauHoc_HocPhan.MaKT], T1.[CauHoc_HocPhan.MaHP], T1.[CauHoc_HocPhan.SoCHtrongHP])
    FROM (
        SELECT 
            T.MaKT AS [CauHoc_HocPhan.MaKT], 
            T.MaHP AS [CauHoc_HocPhan.MaHP], 
            T.SoCHtrongHP AS [CauHoc_HocPhan.SoCHtrongHP], 
            True AS _from0
        FROM PelnoRioDataContext.CauHoc_HocPhan AS T
    ) AS T1");
        }
        private static DbMappingView GetView5()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing CauHoc_HocPhan
        [CodeFirstNamespace.CauHoc_HocPhan](T1.[CauHoc_HocPhan.MaKT], T1.[CauHoc_HocPhan.MaHP], T1.[CauHoc_HocPhan.SoCHtrongHP])
    FROM (
        SELECT 
            T.MaKT AS [CauHoc_HocPhan.MaKT], 
            T.MaHP AS [CauHoc_HocPhan.MaHP], 
            T.SoCHtrongHP AS [CauHoc_HocPhan.SoCHtrongHP], 
            True AS _from0
        FROM CodeFirstDatabase.CauHoc_HocPhan AS T
    ) AS T1");
        }
        private static DbMappingView GetView6()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing CauHoi
        [CodeFirstDatabaseSchema.CauHoi](T1.CauHoi_MaCH, T1.CauHoi_MaHP, T1.CauHoi_MaCD, T1.CauHoi_NoiDung, T1.CauHoi_Loai, T1.CauHoi_Diem, T1.CauHoi_ThoiGian, T1.CauHoi_DoKho, T1.CauHoi_CoCHN, T1.CauHoi_CoHVPA, T1.CauHoi_CoHVi, T1.CauHoi_NguoiCapNhat, T1.CauHoi_UserID)
    FROM (
        SELECT 
            T.MaCH AS CauHoi_MaCH, 
            T.MaHP AS CauHoi_MaHP, 
            T.MaCD AS CauHoi_MaCD, 
            T.NoiDung AS CauHoi_NoiDung, 
            T.Loai AS CauHoi_Loai, 
            T.Diem AS CauHoi_Diem, 
            T.ThoiGian AS CauHoi_ThoiGian, 
            T.DoKho AS CauHoi_DoKho, 
            T.CoCHN AS CauHoi_CoCHN, 
            T.CoHVPA AS CauHoi_CoHVPA, 
            T.CoHVi AS CauHoi_CoHVi, 
            T.NguoiCapNhat AS CauHoi_NguoiCapNhat, 
            T.UserID AS CauHoi_UserID, 
            True AS _from0
        FROM PelnoRioDataContext.CauHois AS T
    ) AS T1");
        }
        private static DbMappingView GetView7()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing CauHois
        [CodeFirstNamespace.CauHoi](T1.CauHoi_MaCH, T1.CauHoi_MaHP, T1.CauHoi_MaCD, T1.CauHoi_NoiDung, T1.CauHoi_Loai, T1.CauHoi_Diem, T1.CauHoi_ThoiGian, T1.CauHoi_DoKho, T1.CauHoi_CoCHN, T1.CauHoi_CoHVPA, T1.CauHoi_CoHVi, T1.CauHoi_NguoiCapNhat, T1.CauHoi_UserID)
    FROM (
        SELECT 
            T.MaCH AS CauHoi_MaCH, 
            T.MaHP AS CauHoi_MaHP, 
            T.MaCD AS CauHoi_MaCD, 
            T.NoiDung AS CauHoi_NoiDung, 
            T.Loai AS CauHoi_Loai, 
            T.Diem AS CauHoi_Diem, 
            T.ThoiGian AS CauHoi_ThoiGian, 
            T.DoKho AS CauHoi_DoKho, 
            T.CoCHN AS CauHoi_CoCHN, 
            T.CoHVPA AS CauHoi_CoHVPA, 
            T.CoHVi AS CauHoi_CoHVi, 
            T.NguoiCapNhat AS CauHoi_NguoiCapNhat, 
            T.UserID AS CauHoi_UserID, 
            True AS _from0
        FROM CodeFirstDatabase.CauHoi AS T
    ) AS T1");
        }
        private static DbMappingView GetView8()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing CauHoiNho
        [CodeFirstDatabaseSchema.CauHoiNho](T1.CauHoiNho_MaCHN, T1.CauHoiNho_MaCH, T1.CauHoiNho_STT, T1.CauHoiNho_CoHVPA, T1.CauHoiNho_NoiDung, T1.CauHoiNho_NguoiCapNhat)
    FROM (
        SELECT 
            T.MaCHN AS CauHoiNho_MaCHN, 
            T.MaCH AS CauHoiNho_MaCH, 
            T.STT AS CauHoiNho_STT, 
            T.CoHVPA AS CauHoiNho_CoHVPA, 
            T.NoiDung AS CauHoiNho_NoiDung, 
            T.NguoiCapNhat AS CauHoiNho_NguoiCapNhat, 
            True AS _from0
        FROM PelnoRioDataContext.CauHoiNhoes AS T
    ) AS T1");
        }
        private static DbMappingView GetView9()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing CauHoiNhoes
        [CodeFirstNamespace.CauHoiNho](T1.CauHoiNho_MaCHN, T1.CauHoiNho_MaCH, T1.CauHoiNho_STT, T1.CauHoiNho_CoHVPA, T1.CauHoiNho_NoiDung, T1.CauHoiNho_NguoiCapNhat)
    FROM (
        SELECT 
            T.MaCHN AS CauHoiNho_MaCHN, 
            T.MaCH AS CauHoiNho_MaCH, 
            T.STT AS CauHoiNho_STT, 
            T.CoHVPA AS CauHoiNho_CoHVPA, 
            T.NoiDung AS CauHoiNho_NoiDung, 
            T.NguoiCapNhat AS CauHoiNho_NguoiCapNhat, 
            True AS _from0
        FROM CodeFirstDatabase.CauHoiNho AS T
    ) AS T1");
        }
        private static DbMappingView GetView10()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing ChiTietDT
        [CodeFirstDatabaseSchema.ChiTietDT](T1.ChiTietDT_MaChiTietDT, T1.ChiTietDT_MaDT, T1.ChiTietDT_MaKT, T1.ChiTietDT_STTCH, T1.ChiTietDT_STTCHG, T1.ChiTietDT_KieuCH, T1.ChiTietDT_MaCH, T1.ChiTietDT_MaCHN, T1.ChiTietDT_P1, T1.ChiTietDT_P2, T1.ChiTietDT_P3, T1.ChiTietDT_P4, T1.ChiTietDT_P5)
    FROM (
        SELECT 
            T.MaChiTietDT AS ChiTietDT_MaChiTietDT, 
            T.MaDT AS ChiTietDT_MaDT, 
            T.MaKT AS ChiTietDT_MaKT, 
            T.STTCH AS ChiTietDT_STTCH, 
            T.STTCHG AS ChiTietDT_STTCHG, 
            T.KieuCH AS ChiTietDT_KieuCH, 
            T.MaCH AS ChiTietDT_MaCH, 
            T.MaCHN AS ChiTietDT_MaCHN, 
            T.P1 AS ChiTietDT_P1, 
            T.P2 AS ChiTietDT_P2, 
            T.P3 AS ChiTietDT_P3, 
            T.P4 AS ChiTietDT_P4, 
            T.P5 AS ChiTietDT_P5, 
            True AS _from0
        FROM PelnoRioDataContext.ChiTietDTs AS T
    ) AS T1");
        }
        private static DbMappingView GetView11()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing ChiTietDTs
        [CodeFirstNamespace.ChiTietDT](T1.ChiTietDT_MaChiTietDT, T1.ChiTietDT_MaDT, T1.ChiTietDT_MaKT, T1.ChiTietDT_STTCH, T1.ChiTietDT_STTCHG, T1.ChiTietDT_KieuCH, T1.ChiTietDT_MaCH, T1.ChiTietDT_MaCHN, T1.ChiTietDT_P1, T1.ChiTietDT_P2, T1.ChiTietDT_P3, T1.ChiTietDT_P4, T1.ChiTietDT_P5)
    FROM (
        SELECT 
            T.MaChiTietDT AS ChiTietDT_MaChiTietDT, 
            T.MaDT AS ChiTietDT_MaDT, 
            T.MaKT AS ChiTietDT_MaKT, 
            T.STTCH AS ChiTietDT_STTCH, 
            T.STTCHG AS ChiTietDT_STTCHG, 
            T.KieuCH AS ChiTietDT_KieuCH, 
            T.MaCH AS ChiTietDT_MaCH, 
            T.MaCHN AS ChiTietDT_MaCHN, 
            T.P1 AS ChiTietDT_P1, 
            T.P2 AS ChiTietDT_P2, 
            T.P3 AS ChiTietDT_P3, 
            T.P4 AS ChiTietDT_P4, 
            T.P5 AS ChiTietDT_P5, 
            True AS _from0
        FROM CodeFirstDatabase.ChiTietDT AS T
    ) AS T1");
        }
        private static DbMappingView GetView12()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing ChuDe
        [CodeFirstDatabaseSchema.ChuDe](T1.ChuDe_MaCD, T1.ChuDe_MaHP, T1.ChuDe_TenCD, T1.ChuDe_NguoiCapNhat, T1.ChuDe_Lic)
    FROM (
        SELECT 
            T.MaCD AS ChuDe_MaCD, 
            T.MaHP AS ChuDe_MaHP, 
            T.TenCD AS ChuDe_TenCD, 
            T.NguoiCapNhat AS ChuDe_NguoiCapNhat, 
            T.Lic AS ChuDe_Lic, 
            True AS _from0
        FROM PelnoRioDataContext.ChuDes AS T
    ) AS T1");
        }
        private static DbMappingView GetView13()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing ChuDes
        [CodeFirstNamespace.ChuDe](T1.ChuDe_MaCD, T1.ChuDe_MaHP, T1.ChuDe_TenCD, T1.ChuDe_NguoiCapNhat, T1.ChuDe_Lic)
    FROM (
        SELECT 
            T.MaCD AS ChuDe_MaCD, 
            T.MaHP AS ChuDe_MaHP, 
            T.TenCD AS ChuDe_TenCD, 
            T.NguoiCapNhat AS ChuDe_NguoiCapNhat, 
            T.Lic AS ChuDe_Lic, 
            True AS _from0
        FROM CodeFirstDatabase.ChuDe AS T
    ) AS T1");
        }
        private static DbMappingView GetView14()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing DeGoc_KetQua
        [CodeFirstDatabaseSchema.DeGoc_KetQua](T1.[DeGoc_KetQua.Id], T1.[DeGoc_KetQua.MaKT], T1.[DeGoc_KetQua.MaCH], T1.[DeGoc_KetQua.MaCHN], T1.[DeGoc_KetQua.CauHoi], T1.[DeGoc_KetQua.DapAn], T1.[DeGoc_KetQua.Diem], T1.[DeGoc_KetQua.SLTraLoi], T1.[DeGoc_KetQua.SLTraLoiDung], T1.[DeGoc_KetQua.SL_A], T1.[DeGoc_KetQua.SL_B], T1.[DeGoc_KetQua.SL_C], T1.[DeGoc_KetQua.SL_D], T1.[DeGoc_KetQua.SL_E], T1.[DeGoc_KetQua.A_H], T1.[DeGoc_KetQua.B_H], T1.[DeGoc_KetQua.C_H], T1.[DeGoc_KetQua.D_H], T1.[DeGoc_KetQua.E_H], T1.[DeGoc_KetQua.A_L], T1.[DeGoc_KetQua.B_L], T1.[DeGoc_KetQua.C_L], T1.[DeGoc_KetQua.D_L], T1.[DeGoc_KetQua.E_L])
    FROM (
        SELECT 
            T.Id AS [DeGoc_KetQua.Id], 
            T.MaKT AS [DeGoc_KetQua.MaKT], 
            T.MaCH AS [DeGoc_KetQua.MaCH], 
            T.MaCHN AS [DeGoc_KetQua.MaCHN], 
            T.CauHoi AS [DeGoc_KetQua.CauHoi], 
            T.DapAn AS [DeGoc_KetQua.DapAn], 
            T.Diem AS [DeGoc_KetQua.Diem], 
            T.SLTraLoi AS [DeGoc_KetQua.SLTraLoi], 
            T.SLTraLoiDung AS [DeGoc_KetQua.SLTraLoiDung], 
            T.SL_A AS [DeGoc_KetQua.SL_A], 
            T.SL_B AS [DeGoc_KetQua.SL_B], 
            T.SL_C AS [DeGoc_KetQua.SL_C], 
            T.SL_D AS [DeGoc_KetQua.SL_D], 
            T.SL_E AS [DeGoc_KetQua.SL_E], 
            T.A_H AS [DeGoc_KetQua.A_H], 
            T.B_H AS [DeGoc_KetQua.B_H], 
            T.C_H AS [DeGoc_KetQua.C_H], 
            T.D_H AS [DeGoc_KetQua.D_H], 
            T.E_H AS [DeGoc_KetQua.E_H], 
            T.A_L AS [DeGoc_KetQua.A_L], 
            T.B_L AS [DeGoc_KetQua.B_L], 
            T.C_L AS [DeGoc_KetQua.C_L], 
            T.D_L AS [DeGoc_KetQua.D_L], 
            T.E_L AS [DeGoc_KetQua.E_L], 
            True AS _from0
        FROM PelnoRioDataContext.DeGoc_KetQua AS T
    ) AS T1");
        }
        private static DbMappingView GetView15()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing DeGoc_KetQua
        [CodeFirstNamespace.DeGoc_KetQua](T1.[DeGoc_KetQua.Id], T1.[DeGoc_KetQua.MaKT], T1.[DeGoc_KetQua.MaCH], T1.[DeGoc_KetQua.MaCHN], T1.[DeGoc_KetQua.CauHoi], T1.[DeGoc_KetQua.DapAn], T1.[DeGoc_KetQua.Diem], T1.[DeGoc_KetQua.SLTraLoi], T1.[DeGoc_KetQua.SLTraLoiDung], T1.[DeGoc_KetQua.SL_A], T1.[DeGoc_KetQua.SL_B], T1.[DeGoc_KetQua.SL_C], T1.[DeGoc_KetQua.SL_D], T1.[DeGoc_KetQua.SL_E], T1.[DeGoc_KetQua.A_H], T1.[DeGoc_KetQua.B_H], T1.[DeGoc_KetQua.C_H], T1.[DeGoc_KetQua.D_H], T1.[DeGoc_KetQua.E_H], T1.[DeGoc_KetQua.A_L], T1.[DeGoc_KetQua.B_L], T1.[DeGoc_KetQua.C_L], T1.[DeGoc_KetQua.D_L], T1.[DeGoc_KetQua.E_L])
    FROM (
        SELECT 
            T.Id AS [DeGoc_KetQua.Id], 
            T.MaKT AS [DeGoc_KetQua.MaKT], 
            T.MaCH AS [DeGoc_KetQua.MaCH], 
            T.MaCHN AS [DeGoc_KetQua.MaCHN], 
            T.CauHoi AS [DeGoc_KetQua.CauHoi], 
            T.DapAn AS [DeGoc_KetQua.DapAn], 
            T.Diem AS [DeGoc_KetQua.Diem], 
            T.SLTraLoi AS [DeGoc_KetQua.SLTraLoi], 
            T.SLTraLoiDung AS [DeGoc_KetQua.SLTraLoiDung], 
            T.SL_A AS [DeGoc_KetQua.SL_A], 
            T.SL_B AS [DeGoc_KetQua.SL_B], 
            T.SL_C AS [DeGoc_KetQua.SL_C], 
            T.SL_D AS [DeGoc_KetQua.SL_D], 
            T.SL_E AS [DeGoc_KetQua.SL_E], 
            T.A_H AS [DeGoc_KetQua.A_H], 
            T.B_H AS [DeGoc_KetQua.B_H], 
            T.C_H AS [DeGoc_KetQua.C_H], 
            T.D_H AS [DeGoc_KetQua.D_H], 
            T.E_H AS [DeGoc_KetQua.E_H], 
            T.A_L AS [DeGoc_KetQua.A_L], 
            T.B_L AS [DeGoc_KetQua.B_L], 
            T.C_L AS [DeGoc_KetQua.C_L], 
            T.D_L AS [DeGoc_KetQua.D_L], 
            T.E_L AS [DeGoc_KetQua.E_L], 
            True AS _from0
        FROM CodeFirstDatabase.DeGoc_KetQua AS T
    ) AS T1");
        }
        private static DbMappingView GetView16()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing DeThi
        [CodeFirstDatabaseSchema.DeThi](T1.DeThi_MaDT, T1.DeThi_ValueofMaDT, T1.DeThi_MaKT, T1.DeThi_SoCH, T1.DeThi_DapAn, T1.DeThi_KieuIn, T1.DeThi_NguoiCapNhat, T1.DeThi_TypeQues)
    FROM (
        SELECT 
            T.MaDT AS DeThi_MaDT, 
            T.ValueofMaDT AS DeThi_ValueofMaDT, 
            T.MaKT AS DeThi_MaKT, 
            T.SoCH AS DeThi_SoCH, 
            T.DapAn AS DeThi_DapAn, 
            T.KieuIn AS DeThi_KieuIn, 
            T.NguoiCapNhat AS DeThi_NguoiCapNhat, 
            T.TypeQues AS DeThi_TypeQues, 
            True AS _from0
        FROM PelnoRioDataContext.DeThis AS T
    ) AS T1");
        }
        private static DbMappingView GetView17()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing DeThis
        [CodeFirstNamespace.DeThi](T1.DeThi_MaDT, T1.DeThi_ValueofMaDT, T1.DeThi_MaKT, T1.DeThi_SoCH, T1.DeThi_DapAn, T1.DeThi_KieuIn, T1.DeThi_NguoiCapNhat, T1.DeThi_TypeQues)
    FROM (
        SELECT 
            T.MaDT AS DeThi_MaDT, 
            T.ValueofMaDT AS DeThi_ValueofMaDT, 
            T.MaKT AS DeThi_MaKT, 
            T.SoCH AS DeThi_SoCH, 
            T.DapAn AS DeThi_DapAn, 
            T.KieuIn AS DeThi_KieuIn, 
            T.NguoiCapNhat AS DeThi_NguoiCapNhat, 
            T.TypeQues AS DeThi_TypeQues, 
            True AS _from0
        FROM CodeFirstDatabase.DeThi AS T
    ) AS T1");
        }
        private static DbMappingView GetView18()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing DeThiBT_PhanTich
        [CodeFirstDatabaseSchema.DeThiBT_PhanTich](T1.[DeThiBT_PhanTich.Id], T1.[DeThiBT_PhanTich.MaKT], T1.[DeThiBT_PhanTich.MaDT], T1.[DeThiBT_PhanTich.CauHoi], T1.[DeThiBT_PhanTich.DapAn], T1.[DeThiBT_PhanTich.Diem], T1.[DeThiBT_PhanTich.SLTraLoi], T1.[DeThiBT_PhanTich.SLTraLoiDung], T1.[DeThiBT_PhanTich.SL_A], T1.[DeThiBT_PhanTich.SL_B], T1.[DeThiBT_PhanTich.SL_C], T1.[DeThiBT_PhanTich.SL_D], T1.[DeThiBT_PhanTich.SL_E], T1.[DeThiBT_PhanTich.A_H], T1.[DeThiBT_PhanTich.B_H], T1.[DeThiBT_PhanTich.C_H], T1.[DeThiBT_PhanTich.D_H], T1.[DeThiBT_PhanTich.E_H], T1.[DeThiBT_PhanTich.A_L], T1.[DeThiBT_PhanTich.B_L], T1.[DeThiBT_PhanTich.C_L], T1.[DeThiBT_PhanTich.D_L], T1.[DeThiBT_PhanTich.E_L])
    FROM (
        SELECT 
            T.Id AS [DeThiBT_PhanTich.Id], 
            T.MaKT AS [DeThiBT_PhanTich.MaKT], 
            T.MaDT AS [DeThiBT_PhanTich.MaDT], 
            T.CauHoi AS [DeThiBT_PhanTich.CauHoi], 
            T.DapAn AS [DeThiBT_PhanTich.DapAn], 
            T.Diem AS [DeThiBT_PhanTich.Diem], 
            T.SLTraLoi AS [DeThiBT_PhanTich.SLTraLoi], 
            T.SLTraLoiDung AS [DeThiBT_PhanTich.SLTraLoiDung], 
            T.SL_A AS [DeThiBT_PhanTich.SL_A], 
            T.SL_B AS [DeThiBT_PhanTich.SL_B], 
            T.SL_C AS [DeThiBT_PhanTich.SL_C], 
            T.SL_D AS [DeThiBT_PhanTich.SL_D], 
            T.SL_E AS [DeThiBT_PhanTich.SL_E], 
            T.A_H AS [DeThiBT_PhanTich.A_H], 
            T.B_H AS [DeThiBT_PhanTich.B_H], 
            T.C_H AS [DeThiBT_PhanTich.C_H], 
            T.D_H AS [DeThiBT_PhanTich.D_H], 
            T.E_H AS [DeThiBT_PhanTich.E_H], 
            T.A_L AS [DeThiBT_PhanTich.A_L], 
            T.B_L AS [DeThiBT_PhanTich.B_L], 
            T.C_L AS [DeThiBT_PhanTich.C_L], 
            T.D_L AS [DeThiBT_PhanTich.D_L], 
            T.E_L AS [DeThiBT_PhanTich.E_L], 
            True AS _from0
        FROM PelnoRioDataContext.DeThiBT_PhanTich AS T
    ) AS T1");
        }
        private static DbMappingView GetView19()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing DeThiBT_PhanTich
        [CodeFirstNamespace.DeThiBT_PhanTich](T1.[DeThiBT_PhanTich.Id], T1.[DeThiBT_PhanTich.MaKT], T1.[DeThiBT_PhanTich.MaDT], T1.[DeThiBT_PhanTich.CauHoi], T1.[DeThiBT_PhanTich.DapAn], T1.[DeThiBT_PhanTich.Diem], T1.[DeThiBT_PhanTich.SLTraLoi], T1.[DeThiBT_PhanTich.SLTraLoiDung], T1.[DeThiBT_PhanTich.SL_A], T1.[DeThiBT_PhanTich.SL_B], T1.[DeThiBT_PhanTich.SL_C], T1.[DeThiBT_PhanTich.SL_D], T1.[DeThiBT_PhanTich.SL_E], T1.[DeThiBT_PhanTich.A_H], T1.[DeThiBT_PhanTich.B_H], T1.[DeThiBT_PhanTich.C_H], T1.[DeThiBT_PhanTich.D_H], T1.[DeThiBT_PhanTich.E_H], T1.[DeThiBT_PhanTich.A_L], T1.[DeThiBT_PhanTich.B_L], T1.[DeThiBT_PhanTich.C_L], T1.[DeThiBT_PhanTich.D_L], T1.[DeThiBT_PhanTich.E_L])
    FROM (
        SELECT 
            T.Id AS [DeThiBT_PhanTich.Id], 
            T.MaKT AS [DeThiBT_PhanTich.MaKT], 
            T.MaDT AS [DeThiBT_PhanTich.MaDT], 
            T.CauHoi AS [DeThiBT_PhanTich.CauHoi], 
            T.DapAn AS [DeThiBT_PhanTich.DapAn], 
            T.Diem AS [DeThiBT_PhanTich.Diem], 
            T.SLTraLoi AS [DeThiBT_PhanTich.SLTraLoi], 
            T.SLTraLoiDung AS [DeThiBT_PhanTich.SLTraLoiDung], 
            T.SL_A AS [DeThiBT_PhanTich.SL_A], 
            T.SL_B AS [DeThiBT_PhanTich.SL_B], 
            T.SL_C AS [DeThiBT_PhanTich.SL_C], 
            T.SL_D AS [DeThiBT_PhanTich.SL_D], 
            T.SL_E AS [DeThiBT_PhanTich.SL_E], 
            T.A_H AS [DeThiBT_PhanTich.A_H], 
            T.B_H AS [DeThiBT_PhanTich.B_H], 
            T.C_H AS [DeThiBT_PhanTich.C_H], 
            T.D_H AS [DeThiBT_PhanTich.D_H], 
            T.E_H AS [DeThiBT_PhanTich.E_H], 
            T.A_L AS [DeThiBT_PhanTich.A_L], 
            T.B_L AS [DeThiBT_PhanTich.B_L], 
            T.C_L AS [DeThiBT_PhanTich.C_L], 
            T.D_L AS [DeThiBT_PhanTich.D_L], 
            T.E_L AS [DeThiBT_PhanTich.E_L], 
            True AS _from0
        FROM CodeFirstDatabase.DeThiBT_PhanTich AS T
    ) AS T1");
        }
        private static DbMappingView GetView20()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Diem
        [CodeFirstDatabaseSchema.Diem](T1.Diem_Id, T1.Diem_STT, T1.Diem_MaKTLon, T1.Diem_MaKT, T1.Diem_MaTS, T1.Diem_SBD, T1.Diem_MaDT, T1.Diem_BaiLam, T1.Diem_DiemTong, T1.Diem_DiemQD, T1.Diem_DiemDC, T1.Diem_FileBT, T1.Diem_TrangThai, T1.Diem_NguoiCapNhat)
    FROM (
        SELECT 
            T.Id AS Diem_Id, 
            T.STT AS Diem_STT, 
            T.MaKTLon AS Diem_MaKTLon, 
            T.MaKT AS Diem_MaKT, 
            T.MaTS AS Diem_MaTS, 
            T.SBD AS Diem_SBD, 
            T.MaDT AS Diem_MaDT, 
            T.BaiLam AS Diem_BaiLam, 
            T.DiemTong AS Diem_DiemTong, 
            T.DiemQD AS Diem_DiemQD, 
            T.DiemDC AS Diem_DiemDC, 
            T.FileBT AS Diem_FileBT, 
            T.TrangThai AS Diem_TrangThai, 
            T.NguoiCapNhat AS Diem_NguoiCapNhat, 
            True AS _from0
        FROM PelnoRioDataContext.Diems AS T
    ) AS T1");
        }
        private static DbMappingView GetView21()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Diems
        [CodeFirstNamespace.Diem](T1.Diem_Id, T1.Diem_STT, T1.Diem_MaKTLon, T1.Diem_MaKT, T1.Diem_MaTS, T1.Diem_SBD, T1.Diem_MaDT, T1.Diem_BaiLam, T1.Diem_DiemTong, T1.Diem_DiemQD, T1.Diem_DiemDC, T1.Diem_FileBT, T1.Diem_TrangThai, T1.Diem_NguoiCapNhat)
    FROM (
        SELECT 
            T.Id AS Diem_Id, 
            T.STT AS Diem_STT, 
            T.MaKTLon AS Diem_MaKTLon, 
            T.MaKT AS Diem_MaKT, 
            T.MaTS AS Diem_MaTS, 
            T.SBD AS Diem_SBD, 
            T.MaDT AS Diem_MaDT, 
            T.BaiLam AS Diem_BaiLam, 
            T.DiemTong AS Diem_DiemTong, 
            T.DiemQD AS Diem_DiemQD, 
            T.DiemDC AS Diem_DiemDC, 
            T.FileBT AS Diem_FileBT, 
            T.TrangThai AS Diem_TrangThai, 
            T.NguoiCapNhat AS Diem_NguoiCapNhat, 
            True AS _from0
        FROM CodeFirstDatabase.Diem AS T
    ) AS T1");
        }
        private static DbMappingView GetView22()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing DiemTongHop
        [CodeFirstDatabaseSchema.DiemTongHop](T1.DiemTongHop_Id, T1.DiemTongHop_MaTS, T1.DiemTongHop_MaKTLon, T1.DiemTongHop_SBD, T1.DiemTongHop_HoTen, T1.DiemTongHop_HTSort, T1.DiemTongHop_NgaySinh, T1.DiemTongHop_NoiSinh, T1.DiemTongHop_GioiTinh, T1.DiemTongHop_MaGoc, T1.DiemTongHop_SoPhong, T1.DiemTongHop_KieuNguon, T1.DiemTongHop_TenNguon, T1.DiemTongHop_D1, T1.DiemTongHop_D2, T1.DiemTongHop_D3, T1.DiemTongHop_D4, T1.DiemTongHop_D5, T1.DiemTongHop_D6, T1.DiemTongHop_D7, T1.DiemTongHop_D8, T1.DiemTongHop_D9, T1.DiemTongHop_D10, T1.DiemTongHop_D11, T1.DiemTongHop_D12, T1.DiemTongHop_D13, T1.DiemTongHop_D14, T1.DiemTongHop_D15, T1.DiemTongHop_D16, T1.DiemTongHop_D17, T1.DiemTongHop_D18, T1.DiemTongHop_D19, T1.DiemTongHop_D20, T1.DiemTongHop_D21, T1.DiemTongHop_D22, T1.DiemTongHop_D23, T1.DiemTongHop_D24, T1.DiemTongHop_D25, T1.DiemTongHop_D26, T1.DiemTongHop_D27, T1.DiemTongHop_D28, T1.DiemTongHop_D29, T1.DiemTongHop_D30)
    FROM (
        SELECT 
            T.Id AS DiemTongHop_Id, 
            T.MaTS AS DiemTongHop_MaTS, 
            T.MaKTLon AS DiemTongHop_MaKTLon, 
            T.SBD AS DiemTongHop_SBD, 
            T.HoTen AS DiemTongHop_HoTen, 
            T.HTSort AS DiemTongHop_HTSort, 
            T.NgaySinh AS DiemTongHop_NgaySinh, 
            T.NoiSinh AS DiemTongHop_NoiSinh, 
            T.GioiTinh AS DiemTongHop_GioiTinh, 
            T.MaGoc AS DiemTongHop_MaGoc, 
            T.SoPhong AS DiemTongHop_SoPhong, 
            T.KieuNguon AS DiemTongHop_KieuNguon, 
            T.TenNguon AS DiemTongHop_TenNguon, 
            T.D1 AS DiemTongHop_D1, 
            T.D2 AS DiemTongHop_D2, 
            T.D3 AS DiemTongHop_D3, 
            T.D4 AS DiemTongHop_D4, 
            T.D5 AS DiemTongHop_D5, 
            T.D6 AS DiemTongHop_D6, 
            T.D7 AS DiemTongHop_D7, 
            T.D8 AS DiemTongHop_D8, 
            T.D9 AS DiemTongHop_D9, 
            T.D10 AS DiemTongHop_D10, 
            T.D11 AS DiemTongHop_D11, 
            T.D12 AS DiemTongHop_D12, 
            T.D13 AS DiemTongHop_D13, 
            T.D14 AS DiemTongHop_D14, 
            T.D15 AS DiemTongHop_D15, 
            T.D16 AS DiemTongHop_D16, 
            T.D17 AS DiemTongHop_D17, 
            T.D18 AS DiemTongHop_D18, 
            T.D19 AS DiemTongHop_D19, 
            T.D20 AS DiemTongHop_D20, 
            T.D21 AS DiemTongHop_D21, 
            T.D22 AS DiemTongHop_D22, 
            T.D23 AS DiemTongHop_D23, 
            T.D24 AS DiemTongHop_D24, 
            T.D25 AS DiemTongHop_D25, 
            T.D26 AS DiemTongHop_D26, 
            T.D27 AS DiemTongHop_D27, 
            T.D28 AS DiemTongHop_D28, 
            T.D29 AS DiemTongHop_D29, 
            T.D30 AS DiemTongHop_D30, 
            True AS _from0
        FROM PelnoRioDataContext.DiemTongHops AS T
    ) AS T1");
        }
        private static DbMappingView GetView23()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing DiemTongHops
        [CodeFirstNamespace.DiemTongHop](T1.DiemTongHop_Id, T1.DiemTongHop_MaTS, T1.DiemTongHop_MaKTLon, T1.DiemTongHop_SBD, T1.DiemTongHop_HoTen, T1.DiemTongHop_HTSort, T1.DiemTongHop_NgaySinh, T1.DiemTongHop_NoiSinh, T1.DiemTongHop_GioiTinh, T1.DiemTongHop_MaGoc, T1.DiemTongHop_SoPhong, T1.DiemTongHop_KieuNguon, T1.DiemTongHop_TenNguon, T1.DiemTongHop_D1, T1.DiemTongHop_D2, T1.DiemTongHop_D3, T1.DiemTongHop_D4, T1.DiemTongHop_D5, T1.DiemTongHop_D6, T1.DiemTongHop_D7, T1.DiemTongHop_D8, T1.DiemTongHop_D9, T1.DiemTongHop_D10, T1.DiemTongHop_D11, T1.DiemTongHop_D12, T1.DiemTongHop_D13, T1.DiemTongHop_D14, T1.DiemTongHop_D15, T1.DiemTongHop_D16, T1.DiemTongHop_D17, T1.DiemTongHop_D18, T1.DiemTongHop_D19, T1.DiemTongHop_D20, T1.DiemTongHop_D21, T1.DiemTongHop_D22, T1.DiemTongHop_D23, T1.DiemTongHop_D24, T1.DiemTongHop_D25, T1.DiemTongHop_D26, T1.DiemTongHop_D27, T1.DiemTongHop_D28, T1.DiemTongHop_D29, T1.DiemTongHop_D30)
    FROM (
        SELECT 
            T.Id AS DiemTongHop_Id, 
            T.MaTS AS DiemTongHop_MaTS, 
            T.MaKTLon AS DiemTongHop_MaKTLon, 
            T.SBD AS DiemTongHop_SBD, 
            T.HoTen AS DiemTongHop_HoTen, 
            T.HTSort AS DiemTongHop_HTSort, 
            T.NgaySinh AS DiemTongHop_NgaySinh, 
            T.NoiSinh AS DiemTongHop_NoiSinh, 
            T.GioiTinh AS DiemTongHop_GioiTinh, 
            T.MaGoc AS DiemTongHop_MaGoc, 
            T.SoPhong AS DiemTongHop_SoPhong, 
            T.KieuNguon AS DiemTongHop_KieuNguon, 
            T.TenNguon AS DiemTongHop_TenNguon, 
            T.D1 AS DiemTongHop_D1, 
            T.D2 AS DiemTongHop_D2, 
            T.D3 AS DiemTongHop_D3, 
            T.D4 AS DiemTongHop_D4, 
            T.D5 AS DiemTongHop_D5, 
            T.D6 AS DiemTongHop_D6, 
            T.D7 AS DiemTongHop_D7, 
            T.D8 AS DiemTongHop_D8, 
            T.D9 AS DiemTongHop_D9, 
            T.D10 AS DiemTongHop_D10, 
            T.D11 AS DiemTongHop_D11, 
            T.D12 AS DiemTongHop_D12, 
            T.D13 AS DiemTongHop_D13, 
            T.D14 AS DiemTongHop_D14, 
            T.D15 AS DiemTongHop_D15, 
            T.D16 AS DiemTongHop_D16, 
            T.D17 AS DiemTongHop_D17, 
            T.D18 AS DiemTongHop_D18, 
            T.D19 AS DiemTongHop_D19, 
            T.D20 AS DiemTongHop_D20, 
            T.D21 AS DiemTongHop_D21, 
            T.D22 AS DiemTongHop_D22, 
            T.D23 AS DiemTongHop_D23, 
            T.D24 AS DiemTongHop_D24, 
            T.D25 AS DiemTongHop_D25, 
            T.D26 AS DiemTongHop_D26, 
            T.D27 AS DiemTongHop_D27, 
            T.D28 AS DiemTongHop_D28, 
            T.D29 AS DiemTongHop_D29, 
            T.D30 AS DiemTongHop_D30, 
            True AS _from0
        FROM CodeFirstDatabase.DiemTongHop AS T
    ) AS T1");
        }
        private static DbMappingView GetView24()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing FormTemplate
        [CodeFirstDatabaseSchema.FormTemplate](T1.FormTemplate_ID, T1.FormTemplate_ImgPath, T1.FormTemplate_FormName, T1.FormTemplate_NgayLap, T1.FormTemplate_MacDinh, T1.FormTemplate_ImgW, T1.FormTemplate_ImgH, T1.FormTemplate_NumOfCol, T1.FormTemplate_ArrRowofCol, T1.FormTemplate_MarkW, T1.FormTemplate_MarkH, T1.FormTemplate_NumOfInfoMark, T1.FormTemplate_NumOfTestMark, T1.FormTemplate_InfoMarkStep, T1.FormTemplate_InfoMarkMargin, T1.FormTemplate_TestMarkStep, T1.FormTemplate_TestMarkMargin, T1.FormTemplate_SectionMarkStep, T1.[FormTemplate.SBD_MinX], T1.[FormTemplate.SBD_MaxX], T1.[FormTemplate.MaDT_MinX], T1.[FormTemplate.MaDT_MaxX], T1.FormTemplate_CellSize, T1.FormTemplate_InfoCellDistanceX, T1.FormTemplate_InfoCellDistanceY, T1.FormTemplate_TestCellDistanceX, T1.FormTemplate_TestCellDistanceY, T1.FormTemplate_ColToMarkDistance, T1.FormTemplate_ColStep, T1.FormTemplate_TrenSBDX, T1.FormTemplate_TrenSBDY, T1.FormTemplate_DuoiSBDX, T1.FormTemplate_DuoiSBDY, T1.FormTemplate_SoOSBD, T1.FormTemplate_TrenMDTX, T1.FormTemplate_TrenMDTY, T1.FormTemplate_DuoiMDTX, T1.FormTemplate_DuoiMDTY, T1.FormTemplate_SoOMDT, T1.FormTemplate_TrenDinhVi1X, T1.FormTemplate_TrenDinhVi1Y, T1.FormTemplate_DuoiDinhVi1X, T1.FormTemplate_DuoiDinhVi1Y, T1.FormTemplate_DuoiDinhVi2X, T1.FormTemplate_DuoiDinhVi2Y, T1.FormTemplate_SoODVTren, T1.FormTemplate_TrenDinhVi3X, T1.FormTemplate_TrenDinhVi3Y, T1.FormTemplate_DuoiDinhVi3X, T1.FormTemplate_DuoiDinhVi3Y, T1.FormTemplate_DuoiDinhVi4X, T1.FormTemplate_DuoiDinhVi4Y, T1.FormTemplate_SoODVDuoi, T1.FormTemplate_TrenCellX, T1.FormTemplate_TrenCellY, T1.FormTemplate_DuoiCellX, T1.FormTemplate_DuoiCellY, T1.FormTemplate_TrenCol1X, T1.FormTemplate_TrenCol1Y, T1.FormTemplate_DuoiCol1X, T1.FormTemplate_DuoiCol1Y, T1.FormTemplate_TrenCol2X, T1.FormTemplate_TrenCol2Y, T1.FormTemplate_TongSoCau)
    FROM (
        SELECT 
            T.ID AS FormTemplate_ID, 
            T.ImgPath AS FormTemplate_ImgPath, 
            T.FormName AS FormTemplate_FormName, 
            T.NgayLap AS FormTemplate_NgayLap, 
            T.MacDinh AS FormTemplate_MacDinh, 
            T.ImgW AS FormTemplate_ImgW, 
            T.ImgH AS FormTemplate_ImgH, 
            T.NumOfCol AS FormTemplate_NumOfCol, 
            T.ArrRowofCol AS FormTemplate_ArrRowofCol, 
            T.MarkW AS FormTemplate_MarkW, 
            T.MarkH AS FormTemplate_MarkH, 
            T.NumOfInfoMark AS FormTemplate_NumOfInfoMark, 
            T.NumOfTestMark AS FormTemplate_NumOfTestMark, 
            T.InfoMarkStep AS FormTemplate_InfoMarkStep, 
            T.InfoMarkMargin AS FormTemplate_InfoMarkMargin, 
            T.TestMarkStep AS FormTemplate_TestMarkStep, 
            T.TestMarkMargin AS FormTemplate_TestMarkMargin, 
            T.SectionMarkStep AS FormTemplate_SectionMarkStep, 
            T.SBD_MinX AS [FormTemplate.SBD_MinX], 
            T.SBD_MaxX AS [FormTemplate.SBD_MaxX], 
            T.MaDT_MinX AS [FormTemplate.MaDT_MinX], 
            T.MaDT_MaxX AS [FormTemplate.MaDT_MaxX], 
            T.CellSize AS FormTemplate_CellSize, 
            T.InfoCellDistanceX AS FormTemplate_InfoCellDistanceX, 
            T.InfoCellDistanceY AS FormTemplate_InfoCellDistanceY, 
            T.TestCellDistanceX AS FormTemplate_TestCellDistanceX, 
            T.TestCellDistanceY AS FormTemplate_TestCellDistanceY, 
            T.ColToMarkDistance AS FormTemplate_ColToMarkDistance, 
            T.ColStep AS FormTemplate_ColStep, 
            T.TrenSBDX AS FormTemplate_TrenSBDX, 
            T.TrenSBDY AS FormTemplate_TrenSBDY, 
            T.DuoiSBDX AS FormTemplate_DuoiSBDX, 
            T.DuoiSBDY AS FormTemplate_DuoiSBDY, 
            T.SoOSBD AS FormTemplate_SoOSBD, 
            T.TrenMDTX AS FormTemplate_TrenMDTX, 
            T.TrenMDTY AS FormTemplate_TrenMDTY, 
            T.DuoiMDTX AS FormTemplate_DuoiMDTX, 
            T.DuoiMDTY AS FormTemplate_DuoiMDTY, 
            T.SoOMDT AS FormTemplate_SoOMDT, 
            T.TrenDinhVi1X AS FormTemplate_TrenDinhVi1X, 
            T.TrenDinhVi1Y AS FormTemplate_TrenDinhVi1Y, 
            T.DuoiDinhVi1X AS FormTemplate_DuoiDinhVi1X, 
            T.DuoiDinhVi1Y AS FormTemplate_DuoiDinhVi1Y, 
            T.DuoiDinhVi2X AS FormTemplate_DuoiDinhVi2X, 
            T.DuoiDinhVi2Y AS FormTemplate_DuoiDinhVi2Y, 
            T.SoODVTren AS FormTemplate_SoODVTren, 
            T.TrenDinhVi3X AS FormTemplate_TrenDinhVi3X, 
            T.TrenDinhVi3Y AS FormTemplate_TrenDinhVi3Y, 
            T.DuoiDinhVi3X AS FormTemplate_DuoiDinhVi3X, 
            T.DuoiDinhVi3Y AS FormTemplate_DuoiDinhVi3Y, 
            T.DuoiDinhVi4X AS FormTemplate_DuoiDinhVi4X, 
            T.DuoiDinhVi4Y AS FormTemplate_DuoiDinhVi4Y, 
            T.SoODVDuoi AS FormTemplate_SoODVDuoi, 
            T.TrenCellX AS FormTemplate_TrenCellX, 
            T.TrenCellY AS FormTemplate_TrenCellY, 
            T.DuoiCellX AS FormTemplate_DuoiCellX, 
            T.DuoiCellY AS FormTemplate_DuoiCellY, 
            T.TrenCol1X AS FormTemplate_TrenCol1X, 
            T.TrenCol1Y AS FormTemplate_TrenCol1Y, 
            T.DuoiCol1X AS FormTemplate_DuoiCol1X, 
            T.DuoiCol1Y AS FormTemplate_DuoiCol1Y, 
            T.TrenCol2X AS FormTemplate_TrenCol2X, 
            T.TrenCol2Y AS FormTemplate_TrenCol2Y, 
            T.TongSoCau AS FormTemplate_TongSoCau, 
            True AS _from0
        FROM PelnoRioDataContext.FormTemplates AS T
    ) AS T1");
        }
        private static DbMappingView GetView25()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing FormTemplates
        [CodeFirstNamespace.FormTemplate](T1.FormTemplate_ID, T1.FormTemplate_ImgPath, T1.FormTemplate_FormName, T1.FormTemplate_NgayLap, T1.FormTemplate_MacDinh, T1.FormTemplate_ImgW, T1.FormTemplate_ImgH, T1.FormTemplate_NumOfCol, T1.FormTemplate_ArrRowofCol, T1.FormTemplate_MarkW, T1.FormTemplate_MarkH, T1.FormTemplate_NumOfInfoMark, T1.FormTemplate_NumOfTestMark, T1.FormTemplate_InfoMarkStep, T1.FormTemplate_InfoMarkMargin, T1.FormTemplate_TestMarkStep, T1.FormTemplate_TestMarkMargin, T1.FormTemplate_SectionMarkStep, T1.[FormTemplate.SBD_MinX], T1.[FormTemplate.SBD_MaxX], T1.[FormTemplate.MaDT_MinX], T1.[FormTemplate.MaDT_MaxX], T1.FormTemplate_CellSize, T1.FormTemplate_InfoCellDistanceX, T1.FormTemplate_InfoCellDistanceY, T1.FormTemplate_TestCellDistanceX, T1.FormTemplate_TestCellDistanceY, T1.FormTemplate_ColToMarkDistance, T1.FormTemplate_ColStep, T1.FormTemplate_TrenSBDX, T1.FormTemplate_TrenSBDY, T1.FormTemplate_DuoiSBDX, T1.FormTemplate_DuoiSBDY, T1.FormTemplate_SoOSBD, T1.FormTemplate_TrenMDTX, T1.FormTemplate_TrenMDTY, T1.FormTemplate_DuoiMDTX, T1.FormTemplate_DuoiMDTY, T1.FormTemplate_SoOMDT, T1.FormTemplate_TrenDinhVi1X, T1.FormTemplate_TrenDinhVi1Y, T1.FormTemplate_DuoiDinhVi1X, T1.FormTemplate_DuoiDinhVi1Y, T1.FormTemplate_DuoiDinhVi2X, T1.FormTemplate_DuoiDinhVi2Y, T1.FormTemplate_SoODVTren, T1.FormTemplate_TrenDinhVi3X, T1.FormTemplate_TrenDinhVi3Y, T1.FormTemplate_DuoiDinhVi3X, T1.FormTemplate_DuoiDinhVi3Y, T1.FormTemplate_DuoiDinhVi4X, T1.FormTemplate_DuoiDinhVi4Y, T1.FormTemplate_SoODVDuoi, T1.FormTemplate_TrenCellX, T1.FormTemplate_TrenCellY, T1.FormTemplate_DuoiCellX, T1.FormTemplate_DuoiCellY, T1.FormTemplate_TrenCol1X, T1.FormTemplate_TrenCol1Y, T1.FormTemplate_DuoiCol1X, T1.FormTemplate_DuoiCol1Y, T1.FormTemplate_TrenCol2X, T1.FormTemplate_TrenCol2Y, T1.FormTemplate_TongSoCau)
    FROM (
        SELECT 
            T.ID AS FormTemplate_ID, 
            T.ImgPath AS FormTemplate_ImgPath, 
            T.FormName AS FormTemplate_FormName, 
            T.NgayLap AS FormTemplate_NgayLap, 
            T.MacDinh AS FormTemplate_MacDinh, 
            T.ImgW AS FormTemplate_ImgW, 
            T.ImgH AS FormTemplate_ImgH, 
            T.NumOfCol AS FormTemplate_NumOfCol, 
            T.ArrRowofCol AS FormTemplate_ArrRowofCol, 
            T.MarkW AS FormTemplate_MarkW, 
            T.MarkH AS FormTemplate_MarkH, 
            T.NumOfInfoMark AS FormTemplate_NumOfInfoMark, 
            T.NumOfTestMark AS FormTemplate_NumOfTestMark, 
            T.InfoMarkStep AS FormTemplate_InfoMarkStep, 
            T.InfoMarkMargin AS FormTemplate_InfoMarkMargin, 
            T.TestMarkStep AS FormTemplate_TestMarkStep, 
            T.TestMarkMargin AS FormTemplate_TestMarkMargin, 
            T.SectionMarkStep AS FormTemplate_SectionMarkStep, 
            T.SBD_MinX AS [FormTemplate.SBD_MinX], 
            T.SBD_MaxX AS [FormTemplate.SBD_MaxX], 
            T.MaDT_MinX AS [FormTemplate.MaDT_MinX], 
            T.MaDT_MaxX AS [FormTemplate.MaDT_MaxX], 
            T.CellSize AS FormTemplate_CellSize, 
            T.InfoCellDistanceX AS FormTemplate_InfoCellDistanceX, 
            T.InfoCellDistanceY AS FormTemplate_InfoCellDistanceY, 
            T.TestCellDistanceX AS FormTemplate_TestCellDistanceX, 
            T.TestCellDistanceY AS FormTemplate_TestCellDistanceY, 
            T.ColToMarkDistance AS FormTemplate_ColToMarkDistance, 
            T.ColStep AS FormTemplate_ColStep, 
            T.TrenSBDX AS FormTemplate_TrenSBDX, 
            T.TrenSBDY AS FormTemplate_TrenSBDY, 
            T.DuoiSBDX AS FormTemplate_DuoiSBDX, 
            T.DuoiSBDY AS FormTemplate_DuoiSBDY, 
            T.SoOSBD AS FormTemplate_SoOSBD, 
            T.TrenMDTX AS FormTemplate_TrenMDTX, 
            T.TrenMDTY AS FormTemplate_TrenMDTY, 
            T.DuoiMDTX AS FormTemplate_DuoiMDTX, 
            T.DuoiMDTY AS FormTemplate_DuoiMDTY, 
            T.SoOMDT AS FormTemplate_SoOMDT, 
            T.TrenDinhVi1X AS FormTemplate_TrenDinhVi1X, 
            T.TrenDinhVi1Y AS FormTemplate_TrenDinhVi1Y, 
            T.DuoiDinhVi1X AS FormTemplate_DuoiDinhVi1X, 
            T.DuoiDinhVi1Y AS FormTemplate_DuoiDinhVi1Y, 
            T.DuoiDinhVi2X AS FormTemplate_DuoiDinhVi2X, 
            T.DuoiDinhVi2Y AS FormTemplate_DuoiDinhVi2Y, 
            T.SoODVTren AS FormTemplate_SoODVTren, 
            T.TrenDinhVi3X AS FormTemplate_TrenDinhVi3X, 
            T.TrenDinhVi3Y AS FormTemplate_TrenDinhVi3Y, 
            T.DuoiDinhVi3X AS FormTemplate_DuoiDinhVi3X, 
            T.DuoiDinhVi3Y AS FormTemplate_DuoiDinhVi3Y, 
            T.DuoiDinhVi4X AS FormTemplate_DuoiDinhVi4X, 
            T.DuoiDinhVi4Y AS FormTemplate_DuoiDinhVi4Y, 
            T.SoODVDuoi AS FormTemplate_SoODVDuoi, 
            T.TrenCellX AS FormTemplate_TrenCellX, 
            T.TrenCellY AS FormTemplate_TrenCellY, 
            T.DuoiCellX AS FormTemplate_DuoiCellX, 
            T.DuoiCellY AS FormTemplate_DuoiCellY, 
            T.TrenCol1X AS FormTemplate_TrenCol1X, 
            T.TrenCol1Y AS FormTemplate_TrenCol1Y, 
            T.DuoiCol1X AS FormTemplate_DuoiCol1X, 
            T.DuoiCol1Y AS FormTemplate_DuoiCol1Y, 
            T.TrenCol2X AS FormTemplate_TrenCol2X, 
            T.TrenCol2Y AS FormTemplate_TrenCol2Y, 
            T.TongSoCau AS FormTemplate_TongSoCau, 
            True AS _from0
        FROM CodeFirstDatabase.FormTemplate AS T
    ) AS T1");
        }
        private static DbMappingView GetView26()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing GiaoVien
        [CodeFirstDatabaseSchema.GiaoVien](T1.GiaoVien_MaGV, T1.GiaoVien_HoTen, T1.GiaoVien_DiaChi, T1.GiaoVien_DienThoai, T1.GiaoVien_HocHam, T1.GiaoVien_HocVi, T1.GiaoVien_ChuyenMon, T1.GiaoVien_NguoiCapNhat)
    FROM (
        SELECT 
            T.MaGV AS GiaoVien_MaGV, 
            T.HoTen AS GiaoVien_HoTen, 
            T.DiaChi AS GiaoVien_DiaChi, 
            T.DienThoai AS GiaoVien_DienThoai, 
            T.HocHam AS GiaoVien_HocHam, 
            T.HocVi AS GiaoVien_HocVi, 
            T.ChuyenMon AS GiaoVien_ChuyenMon, 
            T.NguoiCapNhat AS GiaoVien_NguoiCapNhat, 
            True AS _from0
        FROM PelnoRioDataContext.GiaoViens AS T
    ) AS T1");
        }
        private static DbMappingView GetView27()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing GiaoViens
        [CodeFirstNamespace.GiaoVien](T1.GiaoVien_MaGV, T1.GiaoVien_HoTen, T1.GiaoVien_DiaChi, T1.GiaoVien_DienThoai, T1.GiaoVien_HocHam, T1.GiaoVien_HocVi, T1.GiaoVien_ChuyenMon, T1.GiaoVien_NguoiCapNhat)
    FROM (
        SELECT 
            T.MaGV AS GiaoVien_MaGV, 
            T.HoTen AS GiaoVien_HoTen, 
            T.DiaChi AS GiaoVien_DiaChi, 
            T.DienThoai AS GiaoVien_DienThoai, 
            T.HocHam AS GiaoVien_HocHam, 
            T.HocVi AS GiaoVien_HocVi, 
            T.ChuyenMon AS GiaoVien_ChuyenMon, 
            T.NguoiCapNhat AS GiaoVien_NguoiCapNhat, 
            True AS _from0
        FROM CodeFirstDatabase.GiaoVien AS T
    ) AS T1");
        }
        private static DbMappingView GetView28()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Groups
        [CodeFirstDatabaseSchema.Groups](T1.Groups_GrpID, T1.Groups_GrpName, T1.Groups_GrpDescript)
    FROM (
        SELECT 
            T.GrpID AS Groups_GrpID, 
            T.GrpName AS Groups_GrpName, 
            T.GrpDescript AS Groups_GrpDescript, 
            True AS _from0
        FROM PelnoRioDataContext.Groups AS T
    ) AS T1");
        }
        private static DbMappingView GetView29()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Groups
        [CodeFirstNamespace.Groups](T1.Groups_GrpID, T1.Groups_GrpName, T1.Groups_GrpDescript)
    FROM (
        SELECT 
            T.GrpID AS Groups_GrpID, 
            T.GrpName AS Groups_GrpName, 
            T.GrpDescript AS Groups_GrpDescript, 
            True AS _from0
        FROM CodeFirstDatabase.Groups AS T
    ) AS T1");
        }
        private static DbMappingView GetView30()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing HoanVi
        [CodeFirstDatabaseSchema.HoanVi](T1.HoanVi_Id, T1.HoanVi_MaKT, T1.HoanVi_STTMaDT, T1.HoanVi_MaDT, T1.HoanVi_CauHoi, T1.HoanVi_CauTron, T1.HoanVi_DapAn, T1.HoanVi_P1, T1.HoanVi_P2, T1.HoanVi_P3, T1.HoanVi_P4, T1.HoanVi_P5)
    FROM (
        SELECT 
            T.Id AS HoanVi_Id, 
            T.MaKT AS HoanVi_MaKT, 
            T.STTMaDT AS HoanVi_STTMaDT, 
            T.MaDT AS HoanVi_MaDT, 
            T.CauHoi AS HoanVi_CauHoi, 
            T.CauTron AS HoanVi_CauTron, 
            T.DapAn AS HoanVi_DapAn, 
            T.P1 AS HoanVi_P1, 
            T.P2 AS HoanVi_P2, 
            T.P3 AS HoanVi_P3, 
            T.P4 AS HoanVi_P4, 
            T.P5 AS HoanVi_P5, 
            True AS _from0
        FROM PelnoRioDataContext.HoanVis AS T
    ) AS T1");
        }
        private static DbMappingView GetView31()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing HoanVis
        [CodeFirstNamespace.HoanVi](T1.HoanVi_Id, T1.HoanVi_MaKT, T1.HoanVi_STTMaDT, T1.HoanVi_MaDT, T1.HoanVi_CauHoi, T1.HoanVi_CauTron, T1.HoanVi_DapAn, T1.HoanVi_P1, T1.HoanVi_P2, T1.HoanVi_P3, T1.HoanVi_P4, T1.HoanVi_P5)
    FROM (
        SELECT 
            T.Id AS HoanVi_Id, 
            T.MaKT AS HoanVi_MaKT, 
            T.STTMaDT AS HoanVi_STTMaDT, 
            T.MaDT AS HoanVi_MaDT, 
            T.CauHoi AS HoanVi_CauHoi, 
            T.CauTron AS HoanVi_CauTron, 
            T.DapAn AS HoanVi_DapAn, 
            T.P1 AS HoanVi_P1, 
            T.P2 AS HoanVi_P2, 
            T.P3 AS HoanVi_P3, 
            T.P4 AS HoanVi_P4, 
            T.P5 AS HoanVi_P5, 
            True AS _from0
        FROM CodeFirstDatabase.HoanVi AS T
    ) AS T1");
        }
        private static DbMappingView GetView32()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing HocPhan
        [CodeFirstDatabaseSchema.HocPhan](T1.HocPhan_MaHP, T1.HocPhan_TenHP, T1.HocPhan_STT, T1.HocPhan_MaMH, T1.HocPhan_NguoiCapNhat, T1.HocPhan_tuDongThem)
    FROM (
        SELECT 
            T.MaHP AS HocPhan_MaHP, 
            T.TenHP AS HocPhan_TenHP, 
            T.STT AS HocPhan_STT, 
            T.MaMH AS HocPhan_MaMH, 
            T.NguoiCapNhat AS HocPhan_NguoiCapNhat, 
            T.tuDongThem AS HocPhan_tuDongThem, 
            True AS _from0
        FROM PelnoRioDataContext.HocPhans AS T
    ) AS T1");
        }
        private static DbMappingView GetView33()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing HocPhans
        [CodeFirstNamespace.HocPhan](T1.HocPhan_MaHP, T1.HocPhan_TenHP, T1.HocPhan_STT, T1.HocPhan_MaMH, T1.HocPhan_NguoiCapNhat, T1.HocPhan_tuDongThem)
    FROM (
        SELECT 
            T.MaHP AS HocPhan_MaHP, 
            T.TenHP AS HocPhan_TenHP, 
            T.STT AS HocPhan_STT, 
            T.MaMH AS HocPhan_MaMH, 
            T.NguoiCapNhat AS HocPhan_NguoiCapNhat, 
            T.tuDongThem AS HocPhan_tuDongThem, 
            True AS _from0
        FROM CodeFirstDatabase.HocPhan AS T
    ) AS T1");
        }
        private static DbMappingView GetView34()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing KyThi
        [CodeFirstDatabaseSchema.KyThi](T1.KyThi_MaKT, T1.KyThi_STT, T1.KyThi_ThoiGian, T1.KyThi_SoCau, T1.KyThi_ThangDiem, T1.KyThi_SoDe, T1.KyThi_LoaiDe, T1.KyThi_MaMH, T1.[KyThi.T_ID], T1.KyThi_DaLapDTTG, T1.KyThi_DaLapDTTM, T1.KyThi_DaQuetBai, T1.KyThi_DaInPhieu, T1.KyThi_DaChamDiem, T1.KyThi_ThuMucDL, T1.KyThi_MacDinh, T1.KyThi_HSLTron, T1.KyThi_HSNhan, T1.KyThi_HSCong, T1.KyThi_NgayLap, T1.KyThi_MauPhieu, T1.KyThi_Lock, T1.KyThi_demo, T1.KyThi_InMaKT, T1.KyThi_HVPA, T1.KyThi_HVCH, T1.KyThi_CoPB, T1.KyThi_ChungTo, T1.KyThi_PBFrom, T1.KyThi_PBTo, T1.KyThi_KPBFrom, T1.KyThi_KPBTo, T1.KyThi_CoHVCD, T1.KyThi_DiemTru, T1.KyThi_bPhieuKhac, T1.KyThi_SoCauPhieuKhac, T1.KyThi_SoTSMau, T1.KyThi_PhieuInMau, T1.KyThi_LaBaiThiDocLap, T1.KyThi_TenBaiThi, T1.KyThi_MaKTLon, T1.KyThi_UserId)
    FROM (
        SELECT 
            T.MaKT AS KyThi_MaKT, 
            T.STT AS KyThi_STT, 
            T.ThoiGian AS KyThi_ThoiGian, 
            T.SoCau AS KyThi_SoCau, 
            T.ThangDiem AS KyThi_ThangDiem, 
            T.SoDe AS KyThi_SoDe, 
            T.LoaiDe AS KyThi_LoaiDe, 
            T.MaMH AS KyThi_MaMH, 
            T.T_ID AS [KyThi.T_ID], 
            T.DaLapDTTG AS KyThi_DaLapDTTG, 
            T.DaLapDTTM AS KyThi_DaLapDTTM, 
            T.DaQuetBai AS KyThi_DaQuetBai, 
            T.DaInPhieu AS KyThi_DaInPhieu, 
            T.DaChamDiem AS KyThi_DaChamDiem, 
            T.ThuMucDL AS KyThi_ThuMucDL, 
            T.MacDinh AS KyThi_MacDinh, 
            T.HSLTron AS KyThi_HSLTron, 
            T.HSNhan AS KyThi_HSNhan, 
            T.HSCong AS KyThi_HSCong, 
            T.NgayLap AS KyThi_NgayLap, 
            T.MauPhieu AS KyThi_MauPhieu, 
            T.Lock AS KyThi_Lock, 
            T.demo AS KyThi_demo, 
            T.InMaKT AS KyThi_InMaKT, 
            T.HVPA AS KyThi_HVPA, 
            T.HVCH AS KyThi_HVCH, 
            T.CoPB AS KyThi_CoPB, 
            T.ChungTo AS KyThi_ChungTo, 
            T.PBFrom AS KyThi_PBFrom, 
            T.PBTo AS KyThi_PBTo, 
            T.KPBFrom AS KyThi_KPBFrom, 
            T.KPBTo AS KyThi_KPBTo, 
            T.CoHVCD AS KyThi_CoHVCD, 
            T.DiemTru AS KyThi_DiemTru, 
            T.bPhieuKhac AS KyThi_bPhieuKhac, 
            T.SoCauPhieuKhac AS KyThi_SoCauPhieuKhac, 
            T.SoTSMau AS KyThi_SoTSMau, 
            T.PhieuInMau AS KyThi_PhieuInMau, 
            T.LaBaiThiDocLap AS KyThi_LaBaiThiDocLap, 
            T.TenBaiThi AS KyThi_TenBaiThi, 
            T.MaKTLon AS KyThi_MaKTLon, 
            T.UserId AS KyThi_UserId, 
            True AS _from0
        FROM PelnoRioDataContext.KyThis AS T
    ) AS T1");
        }
        private static DbMappingView GetView35()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing KyThis
        [CodeFirstNamespace.KyThi](T1.KyThi_MaKT, T1.KyThi_STT, T1.KyThi_ThoiGian, T1.KyThi_SoCau, T1.KyThi_ThangDiem, T1.KyThi_SoDe, T1.KyThi_LoaiDe, T1.KyThi_MaMH, T1.[KyThi.T_ID], T1.KyThi_DaLapDTTG, T1.KyThi_DaLapDTTM, T1.KyThi_DaQuetBai, T1.KyThi_DaInPhieu, T1.KyThi_DaChamDiem, T1.KyThi_ThuMucDL, T1.KyThi_MacDinh, T1.KyThi_HSLTron, T1.KyThi_HSNhan, T1.KyThi_HSCong, T1.KyThi_NgayLap, T1.KyThi_MauPhieu, T1.KyThi_Lock, T1.KyThi_demo, T1.KyThi_InMaKT, T1.KyThi_HVPA, T1.KyThi_HVCH, T1.KyThi_CoPB, T1.KyThi_ChungTo, T1.KyThi_PBFrom, T1.KyThi_PBTo, T1.KyThi_KPBFrom, T1.KyThi_KPBTo, T1.KyThi_CoHVCD, T1.KyThi_DiemTru, T1.KyThi_bPhieuKhac, T1.KyThi_SoCauPhieuKhac, T1.KyThi_SoTSMau, T1.KyThi_PhieuInMau, T1.KyThi_LaBaiThiDocLap, T1.KyThi_TenBaiThi, T1.KyThi_MaKTLon, T1.KyThi_UserId)
    FROM (
        SELECT 
            T.MaKT AS KyThi_MaKT, 
            T.STT AS KyThi_STT, 
            T.ThoiGian AS KyThi_ThoiGian, 
            T.SoCau AS KyThi_SoCau, 
            T.ThangDiem AS KyThi_ThangDiem, 
            T.SoDe AS KyThi_SoDe, 
            T.LoaiDe AS KyThi_LoaiDe, 
            T.MaMH AS KyThi_MaMH, 
            T.T_ID AS [KyThi.T_ID], 
            T.DaLapDTTG AS KyThi_DaLapDTTG, 
            T.DaLapDTTM AS KyThi_DaLapDTTM, 
            T.DaQuetBai AS KyThi_DaQuetBai, 
            T.DaInPhieu AS KyThi_DaInPhieu, 
            T.DaChamDiem AS KyThi_DaChamDiem, 
            T.ThuMucDL AS KyThi_ThuMucDL, 
            T.MacDinh AS KyThi_MacDinh, 
            T.HSLTron AS KyThi_HSLTron, 
            T.HSNhan AS KyThi_HSNhan, 
            T.HSCong AS KyThi_HSCong, 
            T.NgayLap AS KyThi_NgayLap, 
            T.MauPhieu AS KyThi_MauPhieu, 
            T.Lock AS KyThi_Lock, 
            T.demo AS KyThi_demo, 
            T.InMaKT AS KyThi_InMaKT, 
            T.HVPA AS KyThi_HVPA, 
            T.HVCH AS KyThi_HVCH, 
            T.CoPB AS KyThi_CoPB, 
            T.ChungTo AS KyThi_ChungTo, 
            T.PBFrom AS KyThi_PBFrom, 
            T.PBTo AS KyThi_PBTo, 
            T.KPBFrom AS KyThi_KPBFrom, 
            T.KPBTo AS KyThi_KPBTo, 
            T.CoHVCD AS KyThi_CoHVCD, 
            T.DiemTru AS KyThi_DiemTru, 
            T.bPhieuKhac AS KyThi_bPhieuKhac, 
            T.SoCauPhieuKhac AS KyThi_SoCauPhieuKhac, 
            T.SoTSMau AS KyThi_SoTSMau, 
            T.PhieuInMau AS KyThi_PhieuInMau, 
            T.LaBaiThiDocLap AS KyThi_LaBaiThiDocLap, 
            T.TenBaiThi AS KyThi_TenBaiThi, 
            T.MaKTLon AS KyThi_MaKTLon, 
            T.UserId AS KyThi_UserId, 
            True AS _from0
        FROM CodeFirstDatabase.KyThi AS T
    ) AS T1");
        }
        private static DbMappingView GetView36()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing KyThiLon
        [CodeFirstDatabaseSchema.KyThiLon](T1.KyThiLon_MaKTLon, T1.KyThiLon_TenKT, T1.KyThiLon_TMDL, T1.KyThiLon_MacDinh, T1.KyThiLon_LoaiPhieu, T1.KyThiLon_NgayLap, T1.KyThiLon_SoMon, T1.KyThiLon_UserID, T1.KyThiLon_DaLapDSTS, T1.KyThiLon_CachChamPhanBan, T1.KyThiLon_LaKyThiDocLap)
    FROM (
        SELECT 
            T.MaKTLon AS KyThiLon_MaKTLon, 
            T.TenKT AS KyThiLon_TenKT, 
            T.TMDL AS KyThiLon_TMDL, 
            T.MacDinh AS KyThiLon_MacDinh, 
            T.LoaiPhieu AS KyThiLon_LoaiPhieu, 
            T.NgayLap AS KyThiLon_NgayLap, 
            T.SoMon AS KyThiLon_SoMon, 
            T.UserID AS KyThiLon_UserID, 
            T.DaLapDSTS AS KyThiLon_DaLapDSTS, 
            T.CachChamPhanBan AS KyThiLon_CachChamPhanBan, 
            T.LaKyThiDocLap AS KyThiLon_LaKyThiDocLap, 
            True AS _from0
        FROM PelnoRioDataContext.KyThiLons AS T
    ) AS T1");
        }
        private static DbMappingView GetView37()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing KyThiLons
        [CodeFirstNamespace.KyThiLon](T1.KyThiLon_MaKTLon, T1.KyThiLon_TenKT, T1.KyThiLon_TMDL, T1.KyThiLon_MacDinh, T1.KyThiLon_LoaiPhieu, T1.KyThiLon_NgayLap, T1.KyThiLon_SoMon, T1.KyThiLon_UserID, T1.KyThiLon_DaLapDSTS, T1.KyThiLon_CachChamPhanBan, T1.KyThiLon_LaKyThiDocLap)
    FROM (
        SELECT 
            T.MaKTLon AS KyThiLon_MaKTLon, 
            T.TenKT AS KyThiLon_TenKT, 
            T.TMDL AS KyThiLon_TMDL, 
            T.MacDinh AS KyThiLon_MacDinh, 
            T.LoaiPhieu AS KyThiLon_LoaiPhieu, 
            T.NgayLap AS KyThiLon_NgayLap, 
            T.SoMon AS KyThiLon_SoMon, 
            T.UserID AS KyThiLon_UserID, 
            T.DaLapDSTS AS KyThiLon_DaLapDSTS, 
            T.CachChamPhanBan AS KyThiLon_CachChamPhanBan, 
            T.LaKyThiDocLap AS KyThiLon_LaKyThiDocLap, 
            True AS _from0
        FROM CodeFirstDatabase.KyThiLon AS T
    ) AS T1");
        }
        private static DbMappingView GetView38()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Lop
        [CodeFirstDatabaseSchema.Lop](T1.Lop_MaLop, T1.Lop_TenLop, T1.Lop_NguoiCapNhat)
    FROM (
        SELECT 
            T.MaLop AS Lop_MaLop, 
            T.TenLop AS Lop_TenLop, 
            T.NguoiCapNhat AS Lop_NguoiCapNhat, 
            True AS _from0
        FROM PelnoRioDataContext.Lops AS T
    ) AS T1");
        }
        private static DbMappingView GetView39()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Lops
        [CodeFirstNamespace.Lop](T1.Lop_MaLop, T1.Lop_TenLop, T1.Lop_NguoiCapNhat)
    FROM (
        SELECT 
            T.MaLop AS Lop_MaLop, 
            T.TenLop AS Lop_TenLop, 
            T.NguoiCapNhat AS Lop_NguoiCapNhat, 
            True AS _from0
        FROM CodeFirstDatabase.Lop AS T
    ) AS T1");
        }
        private static DbMappingView GetView40()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Menus
        [CodeFirstDatabaseSchema.Menus](T1.Menus_MnID, T1.Menus_MnName, T1.Menus_MnCaption, T1.Menus_ParentID)
    FROM (
        SELECT 
            T.MnID AS Menus_MnID, 
            T.MnName AS Menus_MnName, 
            T.MnCaption AS Menus_MnCaption, 
            T.ParentID AS Menus_ParentID, 
            True AS _from0
        FROM PelnoRioDataContext.Menus AS T
    ) AS T1");
        }
        private static DbMappingView GetView41()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Menus
        [CodeFirstNamespace.Menus](T1.Menus_MnID, T1.Menus_MnName, T1.Menus_MnCaption, T1.Menus_ParentID)
    FROM (
        SELECT 
            T.MnID AS Menus_MnID, 
            T.MnName AS Menus_MnName, 
            T.MnCaption AS Menus_MnCaption, 
            T.ParentID AS Menus_ParentID, 
            True AS _from0
        FROM CodeFirstDatabase.Menus AS T
    ) AS T1");
        }
        private static DbMappingView GetView42()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing MonHoc
        [CodeFirstDatabaseSchema.MonHoc](T1.MonHoc_MaMH, T1.MonHoc_TenMH, T1.MonHoc_DVHT, T1.MonHoc_KyHieuMon, T1.MonHoc_NguoiCapNhat)
    FROM (
        SELECT 
            T.MaMH AS MonHoc_MaMH, 
            T.TenMH AS MonHoc_TenMH, 
            T.DVHT AS MonHoc_DVHT, 
            T.KyHieuMon AS MonHoc_KyHieuMon, 
            T.NguoiCapNhat AS MonHoc_NguoiCapNhat, 
            True AS _from0
        FROM PelnoRioDataContext.MonHocs AS T
    ) AS T1");
        }
        private static DbMappingView GetView43()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing MonHocs
        [CodeFirstNamespace.MonHoc](T1.MonHoc_MaMH, T1.MonHoc_TenMH, T1.MonHoc_DVHT, T1.MonHoc_KyHieuMon, T1.MonHoc_NguoiCapNhat)
    FROM (
        SELECT 
            T.MaMH AS MonHoc_MaMH, 
            T.TenMH AS MonHoc_TenMH, 
            T.DVHT AS MonHoc_DVHT, 
            T.KyHieuMon AS MonHoc_KyHieuMon, 
            T.NguoiCapNhat AS MonHoc_NguoiCapNhat, 
            True AS _from0
        FROM CodeFirstDatabase.MonHoc AS T
    ) AS T1");
        }
        private static DbMappingView GetView44()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing PhuongAn
        [CodeFirstDatabaseSchema.PhuongAn](T1.PhuongAn_MaPA, T1.PhuongAn_KyHieu, T1.PhuongAn_MaCH, T1.PhuongAn_MaCHN, T1.PhuongAn_GhiChu, T1.PhuongAn_Diem, T1.PhuongAn_NguoiCapNhat, T1.PhuongAn_LoiDan)
    FROM (
        SELECT 
            T.MaPA AS PhuongAn_MaPA, 
            T.KyHieu AS PhuongAn_KyHieu, 
            T.MaCH AS PhuongAn_MaCH, 
            T.MaCHN AS PhuongAn_MaCHN, 
            T.GhiChu AS PhuongAn_GhiChu, 
            T.Diem AS PhuongAn_Diem, 
            T.NguoiCapNhat AS PhuongAn_NguoiCapNhat, 
            T.LoiDan AS PhuongAn_LoiDan, 
            True AS _from0
        FROM PelnoRioDataContext.PhuongAns AS T
    ) AS T1");
        }
        private static DbMappingView GetView45()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing PhuongAns
        [CodeFirstNamespace.PhuongAn](T1.PhuongAn_MaPA, T1.PhuongAn_KyHieu, T1.PhuongAn_MaCH, T1.PhuongAn_MaCHN, T1.PhuongAn_GhiChu, T1.PhuongAn_Diem, T1.PhuongAn_NguoiCapNhat, T1.PhuongAn_LoiDan)
    FROM (
        SELECT 
            T.MaPA AS PhuongAn_MaPA, 
            T.KyHieu AS PhuongAn_KyHieu, 
            T.MaCH AS PhuongAn_MaCH, 
            T.MaCHN AS PhuongAn_MaCHN, 
            T.GhiChu AS PhuongAn_GhiChu, 
            T.Diem AS PhuongAn_Diem, 
            T.NguoiCapNhat AS PhuongAn_NguoiCapNhat, 
            T.LoiDan AS PhuongAn_LoiDan, 
            True AS _from0
        FROM CodeFirstDatabase.PhuongAn AS T
    ) AS T1");
        }
        private static DbMappingView GetView46()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing QuyenKT
        [CodeFirstDatabaseSchema.QuyenKT](T1.QuyenKT_MaQuyen, T1.QuyenKT_MaKT, T1.QuyenKT_UserID, T1.QuyenKT_Quyen)
    FROM (
        SELECT 
            T.MaQuyen AS QuyenKT_MaQuyen, 
            T.MaKT AS QuyenKT_MaKT, 
            T.UserID AS QuyenKT_UserID, 
            T.Quyen AS QuyenKT_Quyen, 
            True AS _from0
        FROM PelnoRioDataContext.QuyenKTs AS T
    ) AS T1");
        }
        private static DbMappingView GetView47()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing QuyenKTs
        [CodeFirstNamespace.QuyenKT](T1.QuyenKT_MaQuyen, T1.QuyenKT_MaKT, T1.QuyenKT_UserID, T1.QuyenKT_Quyen)
    FROM (
        SELECT 
            T.MaQuyen AS QuyenKT_MaQuyen, 
            T.MaKT AS QuyenKT_MaKT, 
            T.UserID AS QuyenKT_UserID, 
            T.Quyen AS QuyenKT_Quyen, 
            True AS _from0
        FROM CodeFirstDatabase.QuyenKT AS T
    ) AS T1");
        }
        private static DbMappingView GetView48()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing RGroup
        [CodeFirstDatabaseSchema.RGroup](T1.RGroup_Id, T1.RGroup_GrpID, T1.RGroup_MnID)
    FROM (
        SELECT 
            T.Id AS RGroup_Id, 
            T.GrpID AS RGroup_GrpID, 
            T.MnID AS RGroup_MnID, 
            True AS _from0
        FROM PelnoRioDataContext.RGroups AS T
    ) AS T1");
        }
        private static DbMappingView GetView49()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing RGroups
        [CodeFirstNamespace.RGroup](T1.RGroup_Id, T1.RGroup_GrpID, T1.RGroup_MnID)
    FROM (
        SELECT 
            T.Id AS RGroup_Id, 
            T.GrpID AS RGroup_GrpID, 
            T.MnID AS RGroup_MnID, 
            True AS _from0
        FROM CodeFirstDatabase.RGroup AS T
    ) AS T1");
        }
        private static DbMappingView GetView50()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing SinhVien
        [CodeFirstDatabaseSchema.SinhVien](T1.SinhVien_MaSV, T1.SinhVien_SoThe, T1.SinhVien_HoTen, T1.SinhVien_HTSort, T1.SinhVien_NgaySinh, T1.SinhVien_GioiTinh, T1.SinhVien_NoiSinh, T1.SinhVien_MaLop, T1.SinhVien_FileAnh, T1.SinhVien_NguoiCapNhat, T1.SinhVien_Lic, T1.SinhVien_NANGCAO)
    FROM (
        SELECT 
            T.MaSV AS SinhVien_MaSV, 
            T.SoThe AS SinhVien_SoThe, 
            T.HoTen AS SinhVien_HoTen, 
            T.HTSort AS SinhVien_HTSort, 
            T.NgaySinh AS SinhVien_NgaySinh, 
            T.GioiTinh AS SinhVien_GioiTinh, 
            T.NoiSinh AS SinhVien_NoiSinh, 
            T.MaLop AS SinhVien_MaLop, 
            T.FileAnh AS SinhVien_FileAnh, 
            T.NguoiCapNhat AS SinhVien_NguoiCapNhat, 
            T.Lic AS SinhVien_Lic, 
            T.NANGCAO AS SinhVien_NANGCAO, 
            True AS _from0
        FROM PelnoRioDataContext.SinhViens AS T
    ) AS T1");
        }
        private static DbMappingView GetView51()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing SinhViens
        [CodeFirstNamespace.SinhVien](T1.SinhVien_MaSV, T1.SinhVien_SoThe, T1.SinhVien_HoTen, T1.SinhVien_HTSort, T1.SinhVien_NgaySinh, T1.SinhVien_GioiTinh, T1.SinhVien_NoiSinh, T1.SinhVien_MaLop, T1.SinhVien_FileAnh, T1.SinhVien_NguoiCapNhat, T1.SinhVien_Lic, T1.SinhVien_NANGCAO)
    FROM (
        SELECT 
            T.MaSV AS SinhVien_MaSV, 
            T.SoThe AS SinhVien_SoThe, 
            T.HoTen AS SinhVien_HoTen, 
            T.HTSort AS SinhVien_HTSort, 
            T.NgaySinh AS SinhVien_NgaySinh, 
            T.GioiTinh AS SinhVien_GioiTinh, 
            T.NoiSinh AS SinhVien_NoiSinh, 
            T.MaLop AS SinhVien_MaLop, 
            T.FileAnh AS SinhVien_FileAnh, 
            T.NguoiCapNhat AS SinhVien_NguoiCapNhat, 
            T.Lic AS SinhVien_Lic, 
            T.NANGCAO AS SinhVien_NANGCAO, 
            True AS _from0
        FROM CodeFirstDatabase.SinhVien AS T
    ) AS T1");
        }
        private static DbMappingView GetView52()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing SysParams
        [CodeFirstDatabaseSchema.SysParams](T1.SysParams_ParName, T1.SysParams_ParValue)
    FROM (
        SELECT 
            T.ParName AS SysParams_ParName, 
            T.ParValue AS SysParams_ParValue, 
            True AS _from0
        FROM PelnoRioDataContext.SysParams AS T
    ) AS T1");
        }
        private static DbMappingView GetView53()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing SysParams
        [CodeFirstNamespace.SysParams](T1.SysParams_ParName, T1.SysParams_ParValue)
    FROM (
        SELECT 
            T.ParName AS SysParams_ParName, 
            T.ParValue AS SysParams_ParValue, 
            True AS _from0
        FROM CodeFirstDatabase.SysParams AS T
    ) AS T1");
        }
        private static DbMappingView GetView54()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Templates
        [CodeFirstDatabaseSchema.Templates](T1.[Templates.T_ID], T1.[Templates.T_Name], T1.[Templates.T_Width], T1.[Templates.T_Height])
    FROM (
        SELECT 
            T.T_ID AS [Templates.T_ID], 
            T.T_Name AS [Templates.T_Name], 
            T.T_Width AS [Templates.T_Width], 
            T.T_Height AS [Templates.T_Height], 
            True AS _from0
        FROM PelnoRioDataContext.Templates AS T
    ) AS T1");
        }
        private static DbMappingView GetView55()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Templates
        [CodeFirstNamespace.Templates](T1.[Templates.T_ID], T1.[Templates.T_Name], T1.[Templates.T_Width], T1.[Templates.T_Height])
    FROM (
        SELECT 
            T.T_ID AS [Templates.T_ID], 
            T.T_Name AS [Templates.T_Name], 
            T.T_Width AS [Templates.T_Width], 
            T.T_Height AS [Templates.T_Height], 
            True AS _from0
        FROM CodeFirstDatabase.Templates AS T
    ) AS T1");
        }
        private static DbMappingView GetView56()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing ThiSinh
        [CodeFirstDatabaseSchema.ThiSinh](T1.ThiSinh_MaTS, T1.ThiSinh_MaKTLon, T1.ThiSinh_SBD, T1.ThiSinh_HoTen, T1.ThiSinh_HTSort, T1.ThiSinh_NgaySinh, T1.ThiSinh_NoiSinh, T1.ThiSinh_GioiTinh, T1.ThiSinh_MaGoc, T1.ThiSinh_SoPhong, T1.ThiSinh_KieuNguon, T1.ThiSinh_TenNguon, T1.ThiSinh_TenDangNhap, T1.ThiSinh_MatKhau, T1.ThiSinh_ThoiGianBD, T1.ThiSinh_ThoiGianCN, T1.ThiSinh_NguoiCapNhat, T1.ThiSinh_Nangcao)
    FROM (
        SELECT 
            T.MaTS AS ThiSinh_MaTS, 
            T.MaKTLon AS ThiSinh_MaKTLon, 
            T.SBD AS ThiSinh_SBD, 
            T.HoTen AS ThiSinh_HoTen, 
            T.HTSort AS ThiSinh_HTSort, 
            T.NgaySinh AS ThiSinh_NgaySinh, 
            T.NoiSinh AS ThiSinh_NoiSinh, 
            T.GioiTinh AS ThiSinh_GioiTinh, 
            T.MaGoc AS ThiSinh_MaGoc, 
            T.SoPhong AS ThiSinh_SoPhong, 
            T.KieuNguon AS ThiSinh_KieuNguon, 
            T.TenNguon AS ThiSinh_TenNguon, 
            T.TenDangNhap AS ThiSinh_TenDangNhap, 
            T.MatKhau AS ThiSinh_MatKhau, 
            T.ThoiGianBD AS ThiSinh_ThoiGianBD, 
            T.ThoiGianCN AS ThiSinh_ThoiGianCN, 
            T.NguoiCapNhat AS ThiSinh_NguoiCapNhat, 
            T.Nangcao AS ThiSinh_Nangcao, 
            True AS _from0
        FROM PelnoRioDataContext.ThiSinhs AS T
    ) AS T1");
        }
        private static DbMappingView GetView57()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing ThiSinhs
        [CodeFirstNamespace.ThiSinh](T1.ThiSinh_MaTS, T1.ThiSinh_MaKTLon, T1.ThiSinh_SBD, T1.ThiSinh_HoTen, T1.ThiSinh_HTSort, T1.ThiSinh_NgaySinh, T1.ThiSinh_NoiSinh, T1.ThiSinh_GioiTinh, T1.ThiSinh_MaGoc, T1.ThiSinh_SoPhong, T1.ThiSinh_KieuNguon, T1.ThiSinh_TenNguon, T1.ThiSinh_TenDangNhap, T1.ThiSinh_MatKhau, T1.ThiSinh_ThoiGianBD, T1.ThiSinh_ThoiGianCN, T1.ThiSinh_NguoiCapNhat, T1.ThiSinh_Nangcao)
    FROM (
        SELECT 
            T.MaTS AS ThiSinh_MaTS, 
            T.MaKTLon AS ThiSinh_MaKTLon, 
            T.SBD AS ThiSinh_SBD, 
            T.HoTen AS ThiSinh_HoTen, 
            T.HTSort AS ThiSinh_HTSort, 
            T.NgaySinh AS ThiSinh_NgaySinh, 
            T.NoiSinh AS ThiSinh_NoiSinh, 
            T.GioiTinh AS ThiSinh_GioiTinh, 
            T.MaGoc AS ThiSinh_MaGoc, 
            T.SoPhong AS ThiSinh_SoPhong, 
            T.KieuNguon AS ThiSinh_KieuNguon, 
            T.TenNguon AS ThiSinh_TenNguon, 
            T.TenDangNhap AS ThiSinh_TenDangNhap, 
            T.MatKhau AS ThiSinh_MatKhau, 
            T.ThoiGianBD AS ThiSinh_ThoiGianBD, 
            T.ThoiGianCN AS ThiSinh_ThoiGianCN, 
            T.NguoiCapNhat AS ThiSinh_NguoiCapNhat, 
            T.Nangcao AS ThiSinh_Nangcao, 
            True AS _from0
        FROM CodeFirstDatabase.ThiSinh AS T
    ) AS T1");
        }
        private static DbMappingView GetView58()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Users
        [CodeFirstDatabaseSchema.Users](T1.Users_UserID, T1.Users_UserName, T1.Users_RealName, T1.Users_Password, T1.Users_GrpID, T1.Users_MaKT, T1.Users_Remark)
    FROM (
        SELECT 
            T.UserID AS Users_UserID, 
            T.UserName AS Users_UserName, 
            T.RealName AS Users_RealName, 
            T.Password AS Users_Password, 
            T.GrpID AS Users_GrpID, 
            T.MaKT AS Users_MaKT, 
            T.Remark AS Users_Remark, 
            True AS _from0
        FROM PelnoRioDataContext.Users AS T
    ) AS T1");
        }
        private static DbMappingView GetView59()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing Users
        [CodeFirstNamespace.Users](T1.Users_UserID, T1.Users_UserName, T1.Users_RealName, T1.Users_Password, T1.Users_GrpID, T1.Users_MaKT, T1.Users_Remark)
    FROM (
        SELECT 
            T.UserID AS Users_UserID, 
            T.UserName AS Users_UserName, 
            T.RealName AS Users_RealName, 
            T.Password AS Users_Password, 
            T.GrpID AS Users_GrpID, 
            T.MaKT AS Users_MaKT, 
            T.Remark AS Users_Remark, 
            True AS _from0
        FROM CodeFirstDatabase.Users AS T
    ) AS T1");
        }
        private static DbMappingView GetView60()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing VerifySignLog
        [CodeFirstDatabaseSchema.VerifySignLog](T1.VerifySignLog_MaBB, T1.VerifySignLog_MaKT, T1.VerifySignLog_FileBT, T1.VerifySignLog_MoTa)
    FROM (
        SELECT 
            T.MaBB AS VerifySignLog_MaBB, 
            T.MaKT AS VerifySignLog_MaKT, 
            T.FileBT AS VerifySignLog_FileBT, 
            T.MoTa AS VerifySignLog_MoTa, 
            True AS _from0
        FROM PelnoRioDataContext.VerifySignLogs AS T
    ) AS T1");
        }
        private static DbMappingView GetView61()
        {
    
            return new DbMappingView(@"
    SELECT VALUE -- Constructing VerifySignLogs
        [CodeFirstNamespace.VerifySignLog](T1.VerifySignLog_MaBB, T1.VerifySignLog_MaKT, T1.VerifySignLog_FileBT, T1.VerifySignLog_MoTa)
    FROM (
        SELECT 
            T.MaBB AS VerifySignLog_MaBB, 
            T.MaKT AS VerifySignLog_MaKT, 
            T.FileBT AS VerifySignLog_FileBT, 
            T.MoTa AS VerifySignLog_MoTa, 
            True AS _from0
        FROM CodeFirstDatabase.VerifySignLog AS T
    ) AS T1");
        }
    }
}
#pragma warning restore 1591
