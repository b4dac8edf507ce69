-- 002 dynamic check: the firms' staff of a dynamic check (technical staff, registered people on the firm's seal)
-- and the stored results of the staff duplicate check (URL: the serialized result list).
CREATE TABLE DTKH_AptitudeTech (
    AptitudeTechNum nvarchar(50) NOT NULL PRIMARY KEY,
    FullCorpCode nvarchar(50) NULL,
    AptitudeNum nvarchar(50) NULL,
    CorpName nvarchar(200) NULL,
    StateNum nvarchar(10) NULL,
    UserName nvarchar(50) NULL,
    IDCard nvarchar(18) NULL
)
CREATE TABLE DTKH_AptitudeRegPeople (
    AptitudeRegPeopleNum nvarchar(50) NOT NULL PRIMARY KEY,
    FullCorpCode nvarchar(50) NULL,
    AptitudeNum nvarchar(50) NULL,
    UserName nvarchar(50) NULL,
    IDCard nvarchar(18) NULL,
    RegSealNum nvarchar(50) NULL
)
CREATE TABLE DTKH_AptitudeCheckUserRepeat (
    ApCheckUserRepeatNum nvarchar(50) NOT NULL PRIMARY KEY,
    FullCorpCode nvarchar(50) NULL,
    AptitudeNum nvarchar(50) NULL,
    CensorName nvarchar(50) NULL,
    CensorDate datetime NULL,
    URL image NULL,
    PCFirstCensorItemNum int NULL,
    StatusNum int NULL
)
-- System parameters: PeopleCCType 1 = the check platform, 2 = the province's check.
CREATE TABLE SysConfig (
    SysConfigCode nvarchar(100) NOT NULL PRIMARY KEY,
    SysConfigValue nvarchar(200) NULL
)
INSERT INTO tbSysParamInfo (SysParamInfoNum, ParamName, ParamValue) VALUES (N'PeopleCCType', N'PeopleCCType', N'1')
-- 001 intake (ValneRa): an application (SLB_tb_CorpSQInfo) and its sections, keyed by Row_GUID, joined by SQGUID.
CREATE TABLE SLB_tb_CorpSQInfo (
    Row_GUID nvarchar(50) NOT NULL PRIMARY KEY,
    SQType int NULL,
    QMSDState int NULL,
    EISendDest int NULL,
    OwnerCity nvarchar(50) NULL,
    ManageDepNum nvarchar(50) NULL,
    StateNum nvarchar(50) NULL,
    FullCorpCode nvarchar(50) NULL,
    CorpName nvarchar(200) NULL,
    zzlx int NULL,
    State nvarchar(50) NULL,
    SQBarCode nvarchar(50) NULL,
    AreaID nvarchar(50) NULL,
    CeShu int NULL,
    SQTableCount int NULL,
    ETableCout int NULL,
    FujianCout int NULL,
    ZhengmingCout int NULL,
    OldFubenCout int NULL,
    AceeptZBCount int NULL,
    FirstIdea nvarchar(500) NULL,
    Remarks nvarchar(500) NULL,
    CorpOwnerType int NULL,
    OldCertContent nvarchar(2000) NULL,
    OldCertID nvarchar(50) NULL,
    AcceptDate datetime NULL,
    ProvinceReceiveMan nvarchar(50) NULL,
    ProvinceReceiveDate datetime NULL,
    CityReceiveMan nvarchar(50) NULL,
    CityReceiveDate datetime NULL,
    CensorAdvice nvarchar(500) NULL,
    CensorMan nvarchar(50) NULL,
    CensorDate datetime NULL,
    BGRemarks nvarchar(500) NULL,
    BGContent nvarchar(2000) NULL,
    ZBType int NULL
)
CREATE TABLE SLB_tb_SBCorpBaseInfo (
    Row_GUID nvarchar(50) NOT NULL PRIMARY KEY,
    SQGUID nvarchar(50) NULL,
    OrgID nvarchar(50) NULL,
    CorpName nvarchar(200) NULL,
    CorpType nvarchar(50) NULL,
    CorpAddr nvarchar(200) NULL,
    CorpFax nvarchar(50) NULL,
    RegAddr nvarchar(200) NULL,
    RegCapital float NULL,
    RegCapitalUnit nvarchar(50) NULL,
    RegCity nvarchar(50) NULL,
    RegCountry nvarchar(50) NULL,
    RegPostCode nvarchar(50) NULL,
    RegProvince nvarchar(50) NULL,
    Regdate datetime NULL,
    YingYeID nvarchar(50) NULL,
    LegalMan nvarchar(50) NULL,
    LegalManDuty nvarchar(50) NULL,
    LegaManProTitle nvarchar(50) NULL,
    UnitMan nvarchar(50) NULL,
    UnitManDuty nvarchar(50) NULL,
    UnitManProTitle nvarchar(50) NULL,
    TechMan nvarchar(50) NULL,
    TechManDuty nvarchar(50) NULL,
    TechManProTitle nvarchar(50) NULL,
    WordPhone nvarchar(50) NULL,
    linkAddr nvarchar(200) NULL,
    linkMan nvarchar(50) NULL,
    linkPhone nvarchar(50) NULL,
    linkPostCode nvarchar(50) NULL,
    linkTel nvarchar(50) NULL,
    FloatCol1 float NULL,
    intCol1 int NULL,
    strCol3 nvarchar(50) NULL,
    strCol4 nvarchar(50) NULL,
    IsForeignCorp int NULL,
    IsPostCert int NULL
)
CREATE TABLE SLB_tb_SQFirstManOrg (
    Row_GUID nvarchar(50) NOT NULL PRIMARY KEY,
    SQGUID nvarchar(50) NULL,
    ManOrgID nvarchar(50) NULL,
    ManOrgName nvarchar(50) NULL,
    FirstManOrgName nvarchar(50) NULL,
    FirstIdea nvarchar(500) NULL,
    FirstAgree int NULL
)
CREATE TABLE SLB_tbCorpAptitudeInfo (
    Row_GUID nvarchar(50) NOT NULL PRIMARY KEY,
    SQGUID nvarchar(50) NULL,
    OrgID nvarchar(50) NULL,
    DepartmentID int NULL,
    Zzlx int NULL,
    CertID nvarchar(50) NULL,
    ApproveDate datetime NULL,
    AptitudeContent nvarchar(2000) NULL
)
CREATE TABLE SLB_tbCorpAptitudeDatumInfo (
    Row_GUID nvarchar(50) NOT NULL PRIMARY KEY,
    SQGUID nvarchar(50) NULL,
    ApState nvarchar(50) NULL,
    OldDeclareContent nvarchar(2000) NULL,
    DatumID nvarchar(50) NULL,
    DatumNumber nvarchar(50) NULL,
    TradeID nvarchar(50) NULL,
    SpecialityID nvarchar(50) NULL,
    CertLevelID nvarchar(50) NULL,
    TitleLevelID nvarchar(50) NULL,
    ThingSubID nvarchar(50) NULL,
    AppItemStr nvarchar(500) NULL,
    ApAllCount int NULL,
    CertContent nvarchar(2000) NULL
)
CREATE TABLE SLB_tbDeclareContent (
    Row_GUID nvarchar(50) NOT NULL PRIMARY KEY,
    SQGUID nvarchar(50) NULL,
    SQGUID2 nvarchar(50) NULL,
    TradeID nvarchar(50) NULL,
    SpecialityID nvarchar(50) NULL,
    CertLevelID nvarchar(50) NULL,
    TitleLevelID nvarchar(50) NULL,
    ThingSubID nvarchar(50) NULL,
    content nvarchar(2000) NULL
)
CREATE TABLE SLB_tbBGSX (
    Row_GUID nvarchar(50) NOT NULL PRIMARY KEY,
    SQGUID nvarchar(50) NULL,
    ZXID int NULL,
    SXID int NULL,
    OldContent nvarchar(2000) NULL,
    AlteredContent nvarchar(2000) NULL,
    BianGengBiaoZhi nvarchar(50) NULL,
    OrgID nvarchar(50) NULL
)
CREATE TABLE SLB_tbZBGHSX (
    Row_GUID nvarchar(50) NOT NULL PRIMARY KEY,
    SQGUID nvarchar(50) NULL,
    SXID int NULL,
    ZBType nvarchar(50) NULL,
    ZBenCount int NULL,
    FBenCount int NULL,
    BuZhengCertNum nvarchar(50) NULL,
    GengHuanCause nvarchar(500) NULL,
    certcode nvarchar(50) NULL,
    OrgID nvarchar(50) NULL
)
CREATE TABLE SLB_tbCorpAptitudeContent (
    Row_GUID nvarchar(50) NOT NULL PRIMARY KEY,
    SQGUID nvarchar(50) NULL,
    TradeID nvarchar(50) NULL,
    SpecialityID nvarchar(50) NULL,
    CertLevelID nvarchar(50) NULL,
    content nvarchar(2000) NULL
)
-- The intake's dictionaries (lookup tables of Model/001_ValneRa.xml).
CREATE TABLE SLB_TBAptitudeKindDic (AptitudeKindNum int NOT NULL PRIMARY KEY, AptitudeKindName nvarchar(50) NULL, sortID int NULL)
CREATE TABLE SLB_TB_APPITEM (ClassID int NOT NULL PRIMARY KEY, ClassName nvarchar(100) NULL, Class1ID int NULL, Class2ID int NULL, ClassDeep int NULL)
CREATE TABLE SLB_TBAdminAreaDic (AdminAreaClassID int NOT NULL PRIMARY KEY, AdminAreaName nvarchar(50) NULL, Class2ID int NULL, Class3ID int NULL, ClassDeep int NULL)
CREATE TABLE SLB_TBCertLevelDic (CertLevelID int NOT NULL PRIMARY KEY, LevelName nvarchar(50) NULL)
CREATE TABLE SLB_TBEconTypeDic (ID int NOT NULL PRIMARY KEY, Name nvarchar(50) NULL)
CREATE TABLE SLB_TBMoneyDic (PrincipalUnitNum int NOT NULL PRIMARY KEY, PrincipalUnitName nvarchar(20) NULL)
CREATE TABLE SLB_TBNationDic (ID int NOT NULL PRIMARY KEY, Name nvarchar(50) NULL)
CREATE TABLE SLB_TBOrgDic (AreaNum nvarchar(10) NOT NULL PRIMARY KEY, AreaName nvarchar(100) NULL, AreaType int NULL, IsDisplay int NULL)
CREATE TABLE SLB_TBProvDeptDic (ID int NOT NULL PRIMARY KEY, AreaDeptName nvarchar(100) NULL, AreaID nvarchar(10) NULL, IsDisplay int NULL)
CREATE TABLE SLB_TBTradeTypeDic (TRADETYPENUM int NOT NULL PRIMARY KEY, TRADETYPENAME nvarchar(100) NULL, AptitudeKind int NULL)
CREATE TABLE SLB_TBTradeBoundDic (TRADEBOUNDNUM int NOT NULL PRIMARY KEY, TRADEBOUNDNAME nvarchar(100) NULL, TradeTypeNum int NULL)
CREATE TABLE SLB_TBSQContentDic (ID int NOT NULL PRIMARY KEY, TradeBoundID int NULL, CertLevelID int NULL)
CREATE TABLE SLB_TBYesNoDic (DicID int NOT NULL PRIMARY KEY, DicName nvarchar(10) NULL)
-- The intake sheet's print queries (frmAcceptList, frmBGAcceptList) join these.
CREATE TABLE SLB_TBECONOMICPROPERTYDIC (ID int NOT NULL PRIMARY KEY, NAME nvarchar(50) NULL)
CREATE TABLE SLB_tb_TRADETYPEDIC (TradeTypeNum int NOT NULL PRIMARY KEY, TRADETYPENAME nvarchar(100) NULL)
CREATE TABLE SLB_tb_TRADETYPEBOUNDDIC (TRADEBOUNDNUM int NOT NULL PRIMARY KEY, TRADEBOUNDNAME nvarchar(100) NULL)
CREATE TABLE SLB_tb_CertTitleLevelDic (CertLevelID int NOT NULL PRIMARY KEY, LevelName nvarchar(50) NULL)
INSERT INTO SLB_TBAptitudeKindDic VALUES (1, N'工程勘察', 1)
INSERT INTO SLB_TBAptitudeKindDic VALUES (2, N'工程设计(甲级)', 2)
INSERT INTO SLB_TBAptitudeKindDic VALUES (4, N'施工总承包', 4)
INSERT INTO SLB_TBAptitudeKindDic VALUES (6, N'工程造价咨询', 6)
INSERT INTO SLB_TBAptitudeKindDic VALUES (7, N'房地产开发', 7)
INSERT INTO SLB_TBAptitudeKindDic VALUES (16, N'外商投资企业', 16)
INSERT INTO SLB_TB_APPITEM VALUES (21, N'新申请', 20, 21, 2)
INSERT INTO SLB_TB_APPITEM VALUES (211, N'首次申请', 20, 21, 3)
INSERT INTO SLB_TB_APPITEM VALUES (31, N'单位名称变更', 30, 31, 2)
INSERT INTO SLB_TB_APPITEM VALUES (32, N'注册资本变更', 30, 32, 2)
INSERT INTO SLB_TBAdminAreaDic VALUES (11, N'北京市', 11, NULL, 2)
INSERT INTO SLB_TBAdminAreaDic VALUES (1101, N'市辖区', 11, 1101, 3)
INSERT INTO SLB_TBCertLevelDic VALUES (1, N'甲级')
INSERT INTO SLB_TBCertLevelDic VALUES (2, N'乙级')
INSERT INTO SLB_TBEconTypeDic VALUES (1, N'国有')
INSERT INTO SLB_TBEconTypeDic VALUES (2, N'股份制')
INSERT INTO SLB_TBMoneyDic VALUES (1, N'万元')
INSERT INTO SLB_TBNationDic VALUES (1, N'中国')
INSERT INTO SLB_TBOrgDic VALUES (N'11', N'省建设厅', 0, 1)
INSERT INTO SLB_TBProvDeptDic VALUES (1, N'建筑市场监管处', N'11', 1)
INSERT INTO SLB_TBTradeTypeDic VALUES (1, N'建筑行业', 2)
INSERT INTO SLB_TBTradeBoundDic VALUES (102000000, N'建筑工程', 1)
INSERT INTO SLB_TBSQContentDic VALUES (1, 102000000, 1)
INSERT INTO SLB_TBYesNoDic VALUES (1, N'是')
INSERT INTO SLB_TBYesNoDic VALUES (0, N'否')
CREATE TABLE SLB_TBQMSDStateDic (QmsdStateNum int NOT NULL PRIMARY KEY, QmsdStateName nvarchar(20) NULL)
INSERT INTO SLB_TBQMSDStateDic VALUES (1, N'待接收')
INSERT INTO SLB_TBQMSDStateDic VALUES (2, N'市级已接收')
INSERT INTO SLB_TBQMSDStateDic VALUES (3, N'市级不予接收')
INSERT INTO SLB_TBQMSDStateDic VALUES (6, N'市级已转报')
INSERT INTO SLB_TBQMSDStateDic VALUES (7, N'省级已接收')
INSERT INTO SLB_TBQMSDStateDic VALUES (8, N'省级不予接收')
