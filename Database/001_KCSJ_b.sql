-- 001 KCSJ, second half of the root screens (frmExportADD … ucZZSC): experts, parameters, firms, certificates, the
-- application pipeline's extra columns (the experts' own columns stand in tbExpert of 001_KCSJ_common.sql), Xinjiang filings, upload tasks, old supervision firms, review standards.



CREATE TABLE tbEconTypeDic (EconTypeNum varchar(10) NOT NULL PRIMARY KEY, EconTypeName nvarchar(50) NULL);
CREATE TABLE tbPrincipalUnitDic (PrincipalUnitNum varchar(10) NOT NULL PRIMARY KEY, PrincipalUnitName nvarchar(100) NULL);

CREATE TABLE tbCorpCertInfoNew (
    CertID varchar(50) NULL,
    CorpID varchar(50) NULL,
    FullCorpCode varchar(20) NULL,
    CorpName nvarchar(200) NULL,
    CertCode varchar(50) NULL,
    CertTypeNum varchar(10) NULL,
    AwardDate datetime NULL,
    EndDate datetime NULL,
    ServerCertNum varchar(50) NULL,
    CertStatusNum int NULL
);

-- Application pipeline (its own columns of tbAptitudeBasicInfo stand in 010_RUNClient.sql): the files an application carries.

CREATE TABLE tbAptitudeAttachFile (
    AptitudeKindNum varchar(10) NULL,
    AptitudeNum varchar(50) NULL,
    FullCorpCode varchar(20) NULL,
    FileName nvarchar(200) NULL,
    FileMemo nvarchar(200) NULL
);

CREATE TABLE tbAptitudeProject (
    AptitudeNum varchar(50) NULL,
    FullCorpCode varchar(20) NULL,
    ProjectName nvarchar(200) NULL,
    OpTypeNum varchar(10) NULL
);

CREATE TABLE tbCheckAptitude (
    ADD_GUID varchar(100) NOT NULL PRIMARY KEY,
    AptitudeName nvarchar(200) NULL,
    Registeredcapital nvarchar(50) NULL
);

-- Xinjiang filings: CaseStatusNum 1 sent, 3 under review, 5 passed, 6 turned back.
CREATE TABLE tbXJCaseBasicInfo (
    CaseNum varchar(50) NOT NULL,
    FullCorpCode varchar(20) NOT NULL,
    CorpName nvarchar(200) NULL,
    CaseStatusNum int NULL,
    CensorIdea nvarchar(500) NULL,
    CensorDate datetime NULL
);
CREATE TABLE tbXJCaseAptitude (CaseNum varchar(50) NULL, FullCorpCode varchar(20) NULL, AptitudeName nvarchar(200) NULL);
CREATE TABLE tbXJCaseCheckUserRepeat (CaseNum varchar(50) NULL, FullCorpCode varchar(20) NULL, UserName nvarchar(50) NULL, IDCard varchar(30) NULL, RepeatCorpName nvarchar(200) NULL);
CREATE TABLE tbXJCaseProject (CaseNum varchar(50) NULL, FullCorpCode varchar(20) NULL, ProjectName nvarchar(200) NULL);
CREATE TABLE tbXJCaseRegPeople (CaseNum varchar(50) NULL, FullCorpCode varchar(20) NULL, UserName nvarchar(50) NULL);
CREATE TABLE tbXJCaseUser (CaseNum varchar(50) NULL, FullCorpCode varchar(20) NULL, UserName nvarchar(50) NULL);

-- Upload tasks of the filing module (TaskState 1 waiting, 2 done, 3 failed; Param1 holds the kind after its '-'; Param7 the error).

CREATE TABLE tbOldMICorpBasicInfo (
    CorpID varchar(50) NOT NULL PRIMARY KEY,
    CorpName nvarchar(200) NULL,
    FullCorpCode varchar(20) NULL,
    StateNum varchar(10) NULL,
    OwnerCity varchar(20) NULL
);
CREATE TABLE tbOldMICorpCertInfo (CorpID varchar(50) NULL, FullCorpCode varchar(20) NULL, CertCode varchar(50) NULL);

-- The query lists' dictionaries: trades, application and acceptance states, acceptance batches.
INSERT INTO tbTradeTypeDic VALUES (901, '工程勘察综合类');
INSERT INTO tbTradeTypeDic VALUES (902, '工程勘察专业类');
INSERT INTO tbTradeTypeDic VALUES (951, '工程设计综合资质');
INSERT INTO tbTradeTypeDic VALUES (952, '工程设计行业资质');
INSERT INTO tbAptitudeStatusDic VALUES (1, '已上报');
INSERT INTO tbAptitudeStatusDic VALUES (2, '市级待审');
INSERT INTO tbAptitudeStatusDic VALUES (7, '省级待审');
INSERT INTO tbAptitudeStatusDic VALUES (8, '省级审查中');
INSERT INTO tbAptitudeStatusDic VALUES (11, '已报部');
INSERT INTO tbAptitudeStatusDic VALUES (12, '部准予受理');
INSERT INTO tbAptitudeStatusDic VALUES (14, '已公示');
INSERT INTO tbAptitudeStatusDic VALUES (15, '已公告');
CREATE TABLE tbAcceptStatusDic (AcceptStatusNum int NOT NULL PRIMARY KEY, AcceptStatusName nvarchar(50) NULL);
INSERT INTO tbAcceptStatusDic VALUES (11, '市级已收件');
INSERT INTO tbAcceptStatusDic VALUES (12, '市级已受理');
INSERT INTO tbAcceptStatusDic VALUES (13, '市级不予受理');
INSERT INTO tbAcceptStatusDic VALUES (21, '省级已收件');
INSERT INTO tbAcceptStatusDic VALUES (22, '省级已受理');
INSERT INTO tbAcceptStatusDic VALUES (23, '省级不予受理');
INSERT INTO tbAcceptStatusDic VALUES (31, '部已收件');
INSERT INTO tbAcceptStatusDic VALUES (32, '部已受理');
INSERT INTO tbAcceptStatusDic VALUES (33, '部不予受理');

-- Applications of the one-stop (YTH) filing, reported upward from frmReportList.
-- The status that report-up (frmZZSBList) writes beside AcceptStatus.
ALTER TABLE tbAptitudeBasicInfo ADD AptitudeStatusNum int NULL;

-- Company merge (frmIncorporate): the application's and the certificates' tables it re-points from the absorbed
-- firm's FullCorpCode to the main one's.
ALTER TABLE tbAptitudeExperCensor ADD FullCorpCode varchar(20) NULL;
CREATE TABLE tbAptitudeAward (FullCorpCode varchar(20) NULL);
CREATE TABLE tbAptitudeEquip (FullCorpCode varchar(20) NULL);
CREATE TABLE tbAptitudePeople (FullCorpCode varchar(20) NULL);
CREATE TABLE tbAptitudePrintInfo (FullCorpCode varchar(20) NULL);
CREATE TABLE tbAptitudeYearCheck (FullCorpCode varchar(20) NULL);
CREATE TABLE tbCertListInfo (FullCorpCode varchar(20) NULL);
CREATE TABLE tbCorpCertInfo (FullCorpCode varchar(20) NULL);
CREATE TABLE tbPCFirstCensor (FullCorpCode varchar(20) NULL);
CREATE TABLE tbTradeComp (FullCorpCode varchar(20) NULL);
CREATE TABLE tbUserOwner (FullCorpCode varchar(20) NULL);
-- Record views (frmZZSLViewForm, frmZZSCViewForm): an application's staff, registered people and work achievements,
-- shown on its tabs. tbAptitudeTech also holds each application's staff by speciality (APCreaterContrl).
CREATE TABLE tbAptitudeTech (FullCorpCode varchar(20) NULL, AptitudeNum varchar(20) NULL, UserName nvarchar(20) NULL, SpecialityNum nvarchar(50) NULL);
CREATE TABLE tbAptitudeRegPeople (FullCorpCode varchar(20) NULL, AptitudeNum varchar(20) NULL, UserName nvarchar(20) NULL);
CREATE TABLE tbAptitudeWorkAch (FullCorpCode varchar(20) NULL, AptitudeNum varchar(20) NULL, UserName nvarchar(20) NULL, ProjectName nvarchar(200) NULL);
-- Old certificates (frmOldCertInfoAddForm/EditForm): the issuing office, the memo and the adding user of a
-- certificate; the certificate kinds and their grades.
ALTER TABLE tbCaseCorpCertInfo ADD AwardDepart nvarchar(100) NULL;
ALTER TABLE tbCaseCorpCertInfo ADD Memo nvarchar(1000) NULL;
ALTER TABLE tbCaseCorpCertInfo ADD AddUserID int NULL;
-- Review (frmZZGSGGSP): certificate types, the trades it offers (IsNewTrade = 1), and the ministries an application
-- can be handed to, by trade.
CREATE TABLE tbCertTypeDic (CertTypeNum int NOT NULL PRIMARY KEY, CertTypeName nvarchar(50) NULL);
INSERT INTO tbCertTypeDic VALUES (100, '工程勘察设计');
INSERT INTO tbCertTypeDic VALUES (200, '工程勘察');
INSERT INTO tbCertTypeDic VALUES (300, '工程设计');
INSERT INTO tbCertTypeDic VALUES (801, '工程监理');
ALTER TABLE tbTradeTypeDic ADD IsNewTrade int NULL;
UPDATE tbTradeTypeDic SET IsNewTrade = 1 WHERE TradeTypeNum > 900;
CREATE TABLE tbMCDic (MCNum varchar(10) NOT NULL PRIMARY KEY, MCName nvarchar(50) NULL, TradeTypeNum int NULL);
INSERT INTO tbMCDic VALUES ('1', '交通运输部', NULL);
INSERT INTO tbMCDic VALUES ('2', '水利部', NULL);
CREATE TABLE tbCertTitleLevelDic (TitleLevel int NOT NULL PRIMARY KEY, TitleLevelName nvarchar(50) NULL);
INSERT INTO tbCertTitleLevelDic VALUES (1, '甲级');
INSERT INTO tbCertTitleLevelDic VALUES (2, '乙级');
INSERT INTO tbCertTitleLevelDic VALUES (3, '丙级');
INSERT INTO tbCertTitleLevelDic VALUES (4, '丁级');
INSERT INTO tbCertTitleLevelDic VALUES (9, '无级别');
INSERT INTO tbCertTitleLevelDic VALUES (21, '一级');
INSERT INTO tbCertTitleLevelDic VALUES (22, '二级');
INSERT INTO tbCertTitleLevelDic VALUES (23, '三级');
ALTER TABLE tbCaseCertListInfo ADD TradeName nvarchar(100) NULL;
-- Record views: an application's firm page (ucCorpInfoForm: its certificate summary, stored or built from the firm's
-- certificates and their trade lines) and an AC application's staff counts (ucAC_AptitudePeople).
ALTER TABLE tbAptitudeBasicInfo ADD CorpCertInfo nvarchar(2000) NULL;
ALTER TABLE tbAptitudeBasicInfo ADD CertMark nvarchar(2000) NULL;
ALTER TABLE tbCorpCertInfo ADD CertNum int NULL;
ALTER TABLE tbCorpCertInfo ADD CertCode varchar(50) NULL;
ALTER TABLE tbCorpCertInfo ADD CertTypeNum int NULL;
ALTER TABLE tbCorpCertInfo ADD TitleLevel int NULL;
ALTER TABLE tbCorpCertInfo ADD CertTradeRange nvarchar(1000) NULL;
ALTER TABLE tbCertListInfo ADD CertNum int NULL;
ALTER TABLE tbCertListInfo ADD TradeTypeNum int NULL;
ALTER TABLE tbCertListInfo ADD TradeBoundNum int NULL;
ALTER TABLE tbCertListInfo ADD AvailableDate datetime NULL;
ALTER TABLE AC_AptitudePeople ADD AArchitecture int NULL;
ALTER TABLE AC_AptitudePeople ADD BArchitecture int NULL;
ALTER TABLE AC_AptitudePeople ADD ArchitTotle int NULL;
ALTER TABLE AC_AptitudePeople ADD AStruct int NULL;
ALTER TABLE AC_AptitudePeople ADD BStruct int NULL;
ALTER TABLE AC_AptitudePeople ADD StructTotle int NULL;
ALTER TABLE AC_AptitudePeople ADD AEngineer int NULL;
ALTER TABLE AC_AptitudePeople ADD BEngineer int NULL;
ALTER TABLE AC_AptitudePeople ADD EngineerTotle int NULL;
-- Certificate trade lines (frmCaseTradeAreaNew for the new format; frmCaseTradeArea / frmBJTradeAreaOld for the filed
-- and old-format certificates, whose lines carry their name and whose range joins those names).
CREATE TABLE tbCertListInfoNew (ServerCertListNum varchar(50) NULL, CorpID varchar(50) NULL, ServerCertNum varchar(50) NULL, TradeTypeNum int NULL,
    TradeBoundNum int NULL, TitleLevel int NULL, TradeTypeBoundChildMark nvarchar(200) NULL, IsPriTrade int NULL);
ALTER TABLE tbCaseCertListInfo ADD TradeBoundNum int NULL;
ALTER TABLE tbBJCertListInfoOld ADD ServerCertListNum varchar(50) NULL;
ALTER TABLE tbBJCertListInfoOld ADD TradeBoundNum int NULL;
ALTER TABLE tbBJCertListInfoOld ADD IsPriTrade int NULL;
ALTER TABLE tbBJCertListInfoOld ADD IsTempLevel int NULL;
ALTER TABLE tbBJCertListInfoOld ADD AvailableDate datetime NULL;
ALTER TABLE tbBJCertListInfoOld ADD TradeName nvarchar(100) NULL;
ALTER TABLE tbCorpCertInfoNew ADD CertTradeRange nvarchar(1000) NULL;
ALTER TABLE tbCorpCertInfoNew ADD IsUpload int NULL;
-- Army units: the organisation entry (frmOrganManageADD) lists them as the area of an army organisation.
CREATE TABLE tbArmyUnitDic (ID int NOT NULL PRIMARY KEY, Unit nvarchar(100) NULL);
INSERT INTO tbArmyUnitDic VALUES (1, '总后勤部');
-- New-format certificates: what their editor (frmNewCertInfoEditForm) saves and the list's operations read.
ALTER TABLE tbCorpCertInfoNew ADD CertEffectDate datetime NULL;
ALTER TABLE tbCorpCertInfoNew ADD CopyNumber int NULL;
ALTER TABLE tbCorpCertInfoNew ADD AwardDepart nvarchar(100) NULL;
ALTER TABLE tbCorpCertInfoNew ADD Memo nvarchar(1000) NULL;
ALTER TABLE tbCorpCertInfoNew ADD IsPublic int NULL;
-- 资质证书 (frmNewCertManageList): the copy count that the list copies from the certificate server and its editor asks for.
ALTER TABLE tbCaseCorpCertInfo ADD CopyNumber int NULL;
-- The on-site review sheet (frmcropcheck) of an expert's opinion: the application's firm (capital, technical head) and
-- range, which the sheet fills before a review is stored.
ALTER TABLE tbAptitudeBasicInfo ADD RegPrin decimal(18,4) NULL;
ALTER TABLE tbAptitudeBasicInfo ADD TechMan nvarchar(50) NULL;
ALTER TABLE tbAptitudeBasicInfo ADD ProTitle nvarchar(50) NULL;
ALTER TABLE tbAptitudeBasicInfo ADD JobSeniority nvarchar(50) NULL;
ALTER TABLE tbAptitudeBasicInfo ADD Degree nvarchar(50) NULL;
ALTER TABLE tbAptitude ADD AppArea nvarchar(200) NULL;
