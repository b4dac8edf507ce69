-- Tables of the KCSJ screens Tools.cs ... frmExport.cs (001_KCSJ, first half).
CREATE TABLE tbAptitude (
    AptitudeID varchar(50) NULL,
    FullCorpCode varchar(20) NOT NULL,
    AptitudeNum varchar(50) NOT NULL,
    CertTypeNum varchar(10) NULL,
    ATypeNum varchar(10) NULL,
    Trade varchar(10) NULL,
    TradeBoundNum varchar(10) NULL,
    AppLevel varchar(10) NULL,
    AptitudeStatusNum int NULL,
    ProBatchNum varchar(50) NULL,
    CenterBatchNum varchar(50) NULL,
    LastPassTradeName nvarchar(200) NULL,
    LastPassLevel int NULL,
    ExpertWorkDay int NULL,
    CentExaminMan nvarchar(50) NULL,
    CenterIdeaDate varchar(50) NULL,
    CenterDeclareResult int NULL,
    ProApproveIdea nvarchar(500) NULL,
    ProIdea nvarchar(500) NULL,
    ProExaminMan nvarchar(50) NULL,
    ProIdeaDate varchar(50) NULL,
    ProvinceDeclareResult int NULL,
    RegionIdea nvarchar(500) NULL,
    RegionExaminMan nvarchar(50) NULL,
    RegionIdeaDate varchar(50) NULL,
    RegionDeclareResult int NULL,
    CenterIdea nvarchar(500) NULL,
    CenterExpertApproveIdea nvarchar(500) NULL,
    PublicBeginDate varchar(50) NULL,
    PublicEndDate varchar(50) NULL,
    AnnounceBeginDate varchar(50) NULL
);

CREATE TABLE tbAptitudeBasicInfo (
    AptitudeBasicInfoNum varchar(50) NULL,
    FullCorpCode varchar(20) NOT NULL,
    AptitudeNum varchar(50) NOT NULL,
    CorpName nvarchar(200) NULL,
    BarCode varchar(50) NULL,
    StateNum int NULL,
    OwnerCity varchar(20) NULL,
    ManageDepNum varchar(20) NULL,
    AcceptStatus int NULL,
    EISendDest int NULL,
    AptitudeKindNum varchar(10) NULL,
    OperationCensorStatusNum int NULL,
    ProAcceptDetail nvarchar(max) NULL,
    RegionAcceptDetail nvarchar(max) NULL,
    CenterAcceptDetail nvarchar(max) NULL,
    ProBatchNum varchar(50) NULL
);
CREATE TABLE tbAptitudeType (ATypeNum int NOT NULL PRIMARY KEY, ATypeName nvarchar(50) NULL);
CREATE TABLE TbTradeTypeDic (
    TradeTypeNum int NOT NULL PRIMARY KEY,
    TradeTypeName nvarchar(50) NULL
);
INSERT INTO tbAptitudeType VALUES (1, N'新申请');
INSERT INTO tbAptitudeType VALUES (2, N'升级');
INSERT INTO TbTradeTypeDic VALUES (5, N'建筑行业');

-- Filing (备案): a firm's certificates, projects, people and YTH projects with their review state.
CREATE TABLE tbCaseCorpCertInfo (
    CorpID int NOT NULL,
    CertCode varchar(50) NULL,
    CertNum varchar(50) NULL,
    ServerCertNum varchar(50) NULL,
    CertTypeNum int NULL,
    TitleLevel int NULL,
    CertTradeRange nvarchar(1000) NULL,
    AwardDate datetime NULL,
    CertEffectDate datetime NULL,
    IsNewAp int NULL,
    IsPublic int NULL,
    IsUpload int NULL,
    CertStatusNum int NULL,
    CaseStatusNum int NULL,
    CaseDate datetime NULL,
    CityCensorID int NULL,
    ProvinceCensorID int NULL
);
CREATE TABLE tbCaseCertListInfo (
    ServerCertListNum varchar(50) NULL,
    CorpID int NULL,
    ServerCertNum varchar(50) NULL,
    TradeTypeNum int NULL,
    TitleLevel int NULL,
    IsPriTrade int NULL
);
CREATE TABLE tbCaseOp (
    CorpID int NOT NULL,
    OpCode varchar(50) NULL,
    ServerOpNum varchar(50) NULL,
    OpName nvarchar(200) NULL,
    DWorkPhaseNum int NULL,
    CaseStatusNum int NULL,
    CaseDate datetime NULL,
    CityCensorID int NULL,
    ProvinceCensorID int NULL
);
CREATE TABLE tbCaseOpInfoDetail (
    CorpID int NULL,
    ServerOpNum varchar(50) NULL,
    DWorkPhaseNum int NULL,
    CaseStatusNum int NULL,
    CaseDate datetime NULL,
    CityCensorID int NULL,
    ProvinceCensorID int NULL
);
CREATE TABLE tbCaseUserInfo (
    CorpID int NOT NULL,
    UserID int NULL,
    UserNum varchar(50) NULL,
    ServerUserNum varchar(50) NULL,
    UserName nvarchar(50) NULL,
    Sex nvarchar(10) NULL,
    IDTypeNum int NULL,
    IDCard varchar(50) NULL,
    SpecialityName nvarchar(50) NULL,
    CaseStatusNum int NULL,
    CaseDate datetime NULL,
    CityCensorID int NULL,
    ProvinceCensorID int NULL,
    Picture image NULL
);
CREATE TABLE tbCaseYTH_Project (
    CorpID int NULL,
    ServerProjectNum varchar(50) NULL,
    ProjectName nvarchar(200) NULL,
    CaseStatusNum int NULL,
    CaseDate datetime NULL,
    CityCensorID int NULL,
    ProvinceCensorID int NULL
);

-- Certificate-change applications (资质增补变更).
CREATE TABLE TBAPTITUDECERTMEMO (
    APTITUDECERTMEMONUM varchar(50) NOT NULL PRIMARY KEY,
    FullCorpCode varchar(20) NULL,
    CorpCode varchar(50) NULL,
    CorpName nvarchar(200) NULL,
    UPFILENUM varchar(50) NULL,
    UPFILETYPENUM int NULL,
    ManageDepNum varchar(20) NULL,
    EISendDest int NULL,
    AptitudeStatusNum int NULL,
    CenterAcceptAdvise nvarchar(500) NULL, CenterAcceptMan nvarchar(50) NULL, CenterAcceptDate varchar(50) NULL,
    ProAcceptAdvise nvarchar(500) NULL, ProAcceptMan nvarchar(50) NULL, ProAcceptDate varchar(50) NULL,
    RegionAcceptAdvise nvarchar(500) NULL, RegionAcceptMan nvarchar(50) NULL, RegionAcceptDate varchar(50) NULL,
    ExpertWorkDay varchar(10) NULL, CentExaminMan nvarchar(50) NULL, CenterIdeaDate varchar(50) NULL, CenterDeclareResult int NULL,
    ProApproveIdea nvarchar(500) NULL, ProIdea nvarchar(500) NULL, ProExaminMan nvarchar(50) NULL, ProIdeaDate varchar(50) NULL,
    ProvinceDeclareResult int NULL,
    RegionIdea nvarchar(500) NULL, RegionExaminMan nvarchar(50) NULL, RegionIdeaDate varchar(50) NULL, RegionDeclareResult int NULL
);

-- Department batches, system parameters, transfer tasks, certificate status log, expert reviews, old-format copies,
-- data packages.
CREATE TABLE tbBatch (
    BatchNum varchar(50) NOT NULL PRIMARY KEY,
    BatchName nvarchar(100) NULL,
    ManageDepNum varchar(20) NULL,
    IsUse int NULL
);
CREATE TABLE tbSysParamInfo (
    SysParamInfoNum varchar(50) NOT NULL PRIMARY KEY,
    ParamName nvarchar(100) NULL,
    ParamValue nvarchar(200) NULL
);
CREATE TABLE tbTaskQueue (
    TaskNum varchar(50) NOT NULL PRIMARY KEY,
    TaskType int NULL,
    TaskTypeName nvarchar(50) NULL,
    TaskState int NULL,
    StatusNum int NULL,
    StatusName nvarchar(50) NULL,
    FullCorpCode varchar(20) NULL,
    CorpName nvarchar(200) NULL,
    ServerUserNum varchar(50) NULL,
    Param1 nvarchar(200) NULL,
    Param2 nvarchar(200) NULL,
    Param3 nvarchar(200) NULL,
    Param4 nvarchar(200) NULL,
    Param5 nvarchar(200) NULL,
    Param7 nvarchar(200) NULL,
    Param8 nvarchar(200) NULL,
    CreateDate datetime NULL,
    ExecuteDate datetime NULL
);
CREATE TABLE tbCertStatusChangeLog (
    CertChangeNum varchar(50) NOT NULL PRIMARY KEY, ServerCertNum varchar(50) NULL, ChangTypeName nvarchar(50) NULL,
    Reason nvarchar(500) NULL, Operater nvarchar(50) NULL, OperationTime varchar(50) NULL
);
CREATE TABLE tbAptitudeExperCensor (
    AptitudeExperCensor varchar(50) NOT NULL PRIMARY KEY,
    AptitudeNum varchar(50) NULL, TradeID int NULL, TradeTypeNum int NULL, ApLevel int NULL, ApTypeNum int NULL,
    ExpertCensorLevelNum int NULL, ExpertName nvarchar(50) NULL, ManageDepNum varchar(20) NULL,
    AptitudeContent image NULL
);
CREATE TABLE tbBJCorpCertInfoOldCopyPrint (
    CertID varchar(50) NULL, CopyNumber int NULL, CertStateID int NULL, PrintUserID int NULL, PrintDate datetime NULL
);
CREATE TABLE tbDataPackageList (
    Row_GUID varchar(50) NOT NULL PRIMARY KEY, SQID varchar(50) NULL, PackageName nvarchar(300) NULL,
    CreateMan nvarchar(50) NULL, CreateTime datetime NULL, UploadMan nvarchar(50) NULL, UploadTime datetime NULL,
    Size int NULL, FilePath nvarchar(300) NULL, State varchar(10) NULL
);

CREATE TABLE tbCorpBasicInfo (
    CorpID int NULL,
    FullCorpCode varchar(20) NULL,
    CorpCode varchar(50) NULL,
    CorpName nvarchar(200) NULL,
    StateNum int NULL,
    OwnerCity varchar(20) NULL,
    Address nvarchar(200) NULL,
    LegalMan nvarchar(50) NULL,
    CityNum varchar(10) NULL,
    EconTypeNum varchar(10) NULL,
    PrincipalUnitNum varchar(10) NULL,
    Postalcode varchar(10) NULL,
    LegalManDuty nvarchar(50) NULL,
    CoprCMan nvarchar(50) NULL,
    CorpDManDuty nvarchar(50) NULL,
    TechMan nvarchar(50) NULL,
    TechManTitle nvarchar(50) NULL,
    LicenseNum varchar(50) NULL,
    RegPrin nvarchar(50) NULL,
    OfficePhone varchar(50) NULL,
    LinkManMobile varchar(50) NULL,
    CorpBirthYear varchar(10) NULL
);
CREATE TABLE tbManageCorp (FullCorpCode varchar(20) NULL, ManageDepNum varchar(20) NULL);
CREATE TABLE tbCorpUserRelation (RelationNum varchar(50) NULL, CorpID int NULL, ServerUserNum varchar(50) NULL, IsExist int NULL);
CREATE TABLE tbCaseStatusDic (
    CaseStatusNum int NOT NULL PRIMARY KEY,
    CaseStatusName nvarchar(50) NULL
);
INSERT INTO tbCaseStatusDic VALUES (1, N'待审核');
INSERT INTO tbCaseStatusDic VALUES (2, N'市级审核通过');
INSERT INTO tbCaseStatusDic VALUES (3, N'市级审核不通过');
INSERT INTO tbCaseStatusDic VALUES (5, N'省级审核通过');
INSERT INTO tbCaseStatusDic VALUES (6, N'省级审核不通过');
CREATE TABLE tbAptitudeSupervision (
    SupervisionID varchar(50) NOT NULL PRIMARY KEY, CorpID int NULL, ProvinceNum varchar(10) NULL,
    AptitudeName nvarchar(200) NULL, CheckResult nvarchar(500) NULL, CheckDate datetime NULL
);
CREATE TABLE YTH_AptitudeAcceptCensor (AptitudeNum varchar(50) NULL, ProBatchNum varchar(50) NULL, CenterBatchNum varchar(50) NULL);
CREATE TABLE tbCaseForeignCorpInfo (CorpID int NULL, ForeignCorpName nvarchar(200) NULL);
CREATE TABLE tbCaseUserTeachThing (CorpID int NULL, ServerUserNum varchar(50) NULL, TeachThing nvarchar(500) NULL);
CREATE TABLE tbCaseWorkDeed (CorpID int NULL, ServerOpNum varchar(50) NULL, ProjectName nvarchar(200) NULL);
CREATE TABLE tbCaseWorkHistory (CorpID int NULL, UserNum varchar(50) NULL, ServerUserNum varchar(50) NULL, WorkUnit nvarchar(200) NULL, BeginDate datetime NULL, EndDate datetime NULL);
CREATE TABLE tbCaseImageGroupDic (ID int NULL, CorpID int NULL, Name nvarchar(100) NULL, IsCorp int NULL);
CREATE TABLE tbCaseImageManager (id int NULL, CorpID int NULL, UserId varchar(50) NULL, GroupID int NULL, imageName nvarchar(200) NULL, TextImage image NULL);

-- AC applications (资质申报) and YTH applications.
CREATE TABLE AC_Aptitude (FullCorpCode varchar(20) NULL, AptitudeNum varchar(50) NULL, CertTypeNum varchar(10) NULL, Trade varchar(10) NULL, AppLevel varchar(10) NULL, AptitudeStatusNum int NULL);
CREATE TABLE AC_AptitudeBasicInfo (FullCorpCode varchar(20) NULL, AptitudeNum varchar(50) NULL, CorpName nvarchar(200) NULL, OwnerCity varchar(20) NULL, StateNum int NULL);
CREATE TABLE AC_AptitudeAward (FullCorpCode varchar(20) NULL, AptitudeNum varchar(50) NULL);
CREATE TABLE AC_AptitudeEquip (FullCorpCode varchar(20) NULL, AptitudeNum varchar(50) NULL);
CREATE TABLE AC_AptitudePeople (FullCorpCode varchar(20) NULL, AptitudeNum varchar(50) NULL, UserName nvarchar(50) NULL, IDCard varchar(50) NULL);
CREATE TABLE AC_AptitudeProject (FullCorpCode varchar(20) NULL, AptitudeNum varchar(50) NULL);
CREATE TABLE AC_AptitudeRegPeople (AptitudeRegPeopleNum varchar(50) NULL, RegSealNum varchar(50) NULL, FullCorpCode varchar(20) NULL, AptitudeNum varchar(50) NULL, UserName nvarchar(50) NULL, IDCard varchar(50) NULL);
CREATE TABLE AC_AptitudeTech (AptitudeTechNum varchar(50) NULL, FullCorpCode varchar(20) NULL, AptitudeNum varchar(50) NULL, UserName nvarchar(50) NULL, IDCard varchar(50) NULL,
    SpecialityNum nvarchar(100) NULL, Age int NULL, Sex int NULL, LearnSpec nvarchar(100) NULL, WorkYear int NULL, TechTitleNum int NULL);
CREATE TABLE tbTechTitleDic (TechTitleNum int NOT NULL PRIMARY KEY, TechTitleName nvarchar(50) NULL);
CREATE TABLE tbTradeTypeBoundDic (TradeBoundNum int NOT NULL PRIMARY KEY, TradeBoundName nvarchar(100) NULL, TradeTypeNum int NULL, IsNewTradeBound int NULL);
CREATE TABLE tbAptitudeKindDic (AptitudeKindNum int NOT NULL PRIMARY KEY, AptitudeKindName nvarchar(50) NULL);
CREATE TABLE AC_AptitudePrincipal (FullCorpCode varchar(20) NULL, AptitudeNum varchar(50) NULL);
CREATE TABLE AC_AptitudeCheckUserRepeat (ApCheckUserRepeatNum varchar(50) NULL, FullCorpCode varchar(20) NULL, AptitudeNum varchar(50) NULL, CensorName nvarchar(50) NULL, CensorDate datetime NULL, URL image NULL, PCFirstCensorItemNum int NULL, StatusNum int NULL);
CREATE TABLE tbAptitudeStatusDic (
    AptitudeStatusNum int NOT NULL PRIMARY KEY,
    AptitudeStatusName nvarchar(50) NULL
);
INSERT INTO tbAptitudeStatusDic VALUES (4, N'地市审核通过');
INSERT INTO tbAptitudeStatusDic VALUES (5, N'地市审核不通过');
INSERT INTO tbAptitudeStatusDic VALUES (9, N'省级审核通过');
INSERT INTO tbAptitudeStatusDic VALUES (10, N'省级审核不通过');
CREATE TABLE YTH_AptitudeBasicInfo (
    FullCorpCode varchar(20) NULL,
    AptitudeNum varchar(50) NULL,
    CorpName nvarchar(200) NULL,
    EISendDest int NULL,
    ManageDepNum varchar(20) NULL,
    OwnerCity varchar(20) NULL,
    StateNum int NULL,
    AptitudeStatusNum int NULL
);
CREATE TABLE tbUserBaseInfo (UserID int NOT NULL PRIMARY KEY, UserName nvarchar(50) NULL, IDTypeNum int NULL, IDCard varchar(50) NULL, IDCard15 varchar(50) NULL);
CREATE TABLE tbUserCaseLogInfo (UserCaseLogNum varchar(50) NOT NULL PRIMARY KEY, UserID varchar(50) NULL, FullCorpCode varchar(20) NULL, LogDate varchar(50) NULL,
    Description nvarchar(500) NULL, Executor nvarchar(50) NULL, UserCaseTypeNum int NULL);
CREATE TABLE TBAPTITUDECERTALTER (FullCorpCode varchar(20) NULL, UPFILENUM varchar(50) NULL, AlterContent nvarchar(500) NULL);
CREATE TABLE TBAPTITUDECERTSUBJOIN (FullCorpCode varchar(20) NULL, UPFILENUM varchar(50) NULL, SubjoinContent nvarchar(500) NULL);

-- Old-format (北京) certificates with their printed copies.
CREATE TABLE tbBJCorpCertInfoOld (
    CorpID int NULL, ServerCertNum varchar(50) NULL, CertCode varchar(50) NULL, CertTypeNum int NULL, TitleLevel int NULL,
    CertStatusNum int NULL, CertStateID int NULL, PrintUserID int NULL, PrintDate datetime NULL, AwardDate datetime NULL,
    CertEffectDate datetime NULL, AwardDepart nvarchar(100) NULL, CertTradeRange nvarchar(1000) NULL, IsPublic int NULL
);
CREATE TABLE tbBJCertListInfoOld (ServerCertNum varchar(50) NULL, CorpID int NULL, TradeTypeNum int NULL, TitleLevel int NULL);

-- YTH batch acceptance (frmBtchAccpt: batch, man, date, advice by level) and batch approval (frmBatchCensor:
-- opinions, examiner, date, result by level); the bar code that approval reports to ZJT.
ALTER TABLE YTH_AptitudeBasicInfo ADD BarCode varchar(50) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD FullCorpCode varchar(20) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD ProAcceptMan nvarchar(50) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD ProAcceptDate varchar(50) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD ProAcceptAdvise nvarchar(500) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD RegionAcceptMan nvarchar(50) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD RegionAcceptDate varchar(50) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD RegionAcceptAdvise nvarchar(500) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD CenterAcceptMan nvarchar(50) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD CenterAcceptDate varchar(50) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD CenterAcceptAdvise nvarchar(500) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD ProApproveIdea nvarchar(500) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD ProIdea nvarchar(500) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD ProExaminMan nvarchar(50) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD ProIdeaDate varchar(50) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD ProvinceDeclareResult int NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD RegionIdea nvarchar(500) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD RegionExaminMan nvarchar(50) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD RegionIdeaDate varchar(50) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD RegionDeclareResult int NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD ExpertWorkDay varchar(20) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD CentExaminMan nvarchar(50) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD CenterIdeaDate varchar(50) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD CenterDeclareResult int NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD CenterExpertApproveIdea nvarchar(500) NULL;
ALTER TABLE YTH_AptitudeAcceptCensor ADD CenterIdea nvarchar(500) NULL;

-- Transfer-out applications of filed people (frmCaseUserTransferCensor: reviewer, decision, date, advice); the person
-- and the firm come from tbCaseUserInfo / tbCaseCorpBasicInfo.
CREATE TABLE tbPersonOutApply (
    UserTransferID varchar(50) NOT NULL PRIMARY KEY, ServerUserNum varchar(50) NULL, CorpID int NULL,
    CensorStatusNum int NULL, ST_ID int NULL, CensorDate datetime NULL, CensorAdvice nvarchar(500) NULL
);

-- Old-format certificates registered and edited (frmBJOldCertInfoAddForm / frmBJOldCertInfoEditForm): the number of
-- copies, filing state and date, memo and registering user; each printed copy's number ("<code> [n-i]").
ALTER TABLE tbBJCorpCertInfoOld ADD CopyNumber int NULL;
ALTER TABLE tbBJCorpCertInfoOld ADD CaseDate datetime NULL;
ALTER TABLE tbBJCorpCertInfoOld ADD CaseStatusNum int NULL;
ALTER TABLE tbBJCorpCertInfoOld ADD Memo nvarchar(1000) NULL;
ALTER TABLE tbBJCorpCertInfoOld ADD AddUserID int NULL;
ALTER TABLE tbBJCorpCertInfoOldCopyPrint ADD CertCopyID varchar(80) NULL;

-- The accept/refuse notice of a certificate change (frmApCertAlterAcceptReport): each level's notice data, and the
-- names of the application types that the notice's item takes.
ALTER TABLE TBAPTITUDECERTMEMO ADD ProAcceptDetail nvarchar(2000) NULL;
ALTER TABLE TBAPTITUDECERTMEMO ADD RegionAcceptDetail nvarchar(2000) NULL;
ALTER TABLE TBAPTITUDECERTMEMO ADD CenterAcceptDetail nvarchar(2000) NULL;
CREATE TABLE TBUPFILETYPE (
    UPFILETYPENUM int NOT NULL PRIMARY KEY,
    UPFILETYPENAME nvarchar(100) NULL
);
