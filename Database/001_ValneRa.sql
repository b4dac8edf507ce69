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
CREATE TABLE tbSysParamInfo (
    ParamName nvarchar(50) NOT NULL PRIMARY KEY,
    ParamValue nvarchar(200) NULL
)
CREATE TABLE SysConfig (
    SysConfigCode nvarchar(100) NOT NULL PRIMARY KEY,
    SysConfigValue nvarchar(200) NULL
)
INSERT INTO tbSysParamInfo (ParamName, ParamValue) VALUES (N'PeopleCCType', N'1')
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
    IsPostCert int NULL,
    AcceptDate datetime NULL,
    ProvinceReceiveMan nvarchar(50) NULL,
    ProvinceReceiveDate datetime NULL,
    CityReceiveMan nvarchar(50) NULL,
    CityReceiveDate datetime NULL,
    CensorAdvice nvarchar(500) NULL,
    CensorMan nvarchar(50) NULL,
    CensorDate datetime NULL,
    BGRemarks nvarchar(500) NULL,
    BGContent nvarchar(2000) NULL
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
    IsForeignCorp int NULL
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
    content nvarchar(2000) NULL
)
CREATE TABLE SLB_tbBGSX (
    Row_GUID nvarchar(50) NOT NULL PRIMARY KEY,
    SQGUID nvarchar(50) NULL,
    ZXID int NULL,
    SXID int NULL,
    OldContent nvarchar(2000) NULL,
    AlteredContent nvarchar(2000) NULL,
    BianGengBiaoZhi nvarchar(50) NULL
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
    certcode nvarchar(50) NULL
)
CREATE TABLE SLB_tbCorpAptitudeContent (
    Row_GUID nvarchar(50) NOT NULL PRIMARY KEY,
    SQGUID nvarchar(50) NULL,
    TradeID nvarchar(50) NULL,
    SpecialityID nvarchar(50) NULL,
    CertLevelID nvarchar(50) NULL,
    content nvarchar(2000) NULL
)
