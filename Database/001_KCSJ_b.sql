-- 001 KCSJ, second half of the root screens (frmExportADD … ucZZSC): experts, parameters, firms, certificates, the
-- application pipeline's extra columns (the experts' own columns stand in tbExpert of 001_KCSJ_common.sql), Xinjiang filings, upload tasks, old supervision firms, review standards.

CREATE TABLE tbSysParamInfo (
    SysParamInfoNum varchar(50) NOT NULL PRIMARY KEY,
    SysParamInfoName nvarchar(100) NULL,
    SysParamInfoValue nvarchar(500) NULL
);

CREATE TABLE tbCorpBasicInfo (
    CorpID varchar(50) NOT NULL PRIMARY KEY,
    CorpName nvarchar(200) NULL,
    CorpCode varchar(50) NULL,
    FullCorpCode varchar(20) NULL,
    StateNum varchar(10) NULL,
    CityNum varchar(10) NULL,
    OwnerCity varchar(20) NULL,
    EconTypeNum varchar(10) NULL,
    PrincipalUnitNum varchar(10) NULL,
    Address nvarchar(200) NULL,
    Postalcode varchar(10) NULL,
    LegalMan nvarchar(50) NULL,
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
    EndDate datetime NULL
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
CREATE TABLE tbCaseStatusDic (CaseStatusNum int NOT NULL PRIMARY KEY, CaseStatusName nvarchar(50) NULL);
INSERT INTO tbCaseStatusDic VALUES (1, '已上报');
INSERT INTO tbCaseStatusDic VALUES (3, '审查中');
INSERT INTO tbCaseStatusDic VALUES (5, '备案通过');
INSERT INTO tbCaseStatusDic VALUES (6, '退回');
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
CREATE TABLE tbTaskQueue (
    TaskNum varchar(50) NOT NULL PRIMARY KEY,
    TaskType int NULL,
    TaskState int NULL,
    Param1 nvarchar(100) NULL,
    Param2 nvarchar(100) NULL,
    Param7 nvarchar(500) NULL,
    CreateDate datetime NULL,
    ExecuteDate datetime NULL
);

CREATE TABLE tbOldMICorpBasicInfo (
    CorpID varchar(50) NOT NULL PRIMARY KEY,
    CorpName nvarchar(200) NULL,
    FullCorpCode varchar(20) NULL,
    StateNum varchar(10) NULL,
    OwnerCity varchar(20) NULL
);
CREATE TABLE tbOldMICorpCertInfo (CorpID varchar(50) NULL, CertCode varchar(50) NULL);

-- The query lists' dictionaries: trades, application and acceptance states, acceptance batches.
CREATE TABLE tbTradeTypeDic (TradeTypeNum int NOT NULL PRIMARY KEY, TradeTypeName nvarchar(100) NULL);
INSERT INTO tbTradeTypeDic VALUES (901, '工程勘察综合类');
INSERT INTO tbTradeTypeDic VALUES (902, '工程勘察专业类');
INSERT INTO tbTradeTypeDic VALUES (951, '工程设计综合资质');
INSERT INTO tbTradeTypeDic VALUES (952, '工程设计行业资质');
CREATE TABLE tbAptitudeStatusDic (AptitudeStatusNum int NOT NULL PRIMARY KEY, AptitudeStatusName nvarchar(50) NULL);
INSERT INTO tbAptitudeStatusDic VALUES (1, '已上报');
INSERT INTO tbAptitudeStatusDic VALUES (2, '市级待审');
INSERT INTO tbAptitudeStatusDic VALUES (7, '省级待审');
INSERT INTO tbAptitudeStatusDic VALUES (8, '省级审查中');
INSERT INTO tbAptitudeStatusDic VALUES (9, '省级审查通过');
INSERT INTO tbAptitudeStatusDic VALUES (10, '省级审查不通过');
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
CREATE TABLE tbBatch (BatchNum varchar(50) NOT NULL PRIMARY KEY, BatchName nvarchar(100) NULL, ManageDepNum varchar(20) NULL, IsUse int NULL);

-- Applications of the one-stop (YTH) filing, reported upward from frmReportList.
CREATE TABLE YTH_AptitudeBasicInfo (
    AptitudeNum varchar(50) NOT NULL,
    FullCorpCode varchar(20) NOT NULL,
    CorpName nvarchar(200) NULL,
    AptitudeStatusNum int NULL,
    EISendDest int NULL,
    ManageDepNum varchar(20) NULL,
    OwnerCity varchar(20) NULL,
    StateNum varchar(10) NULL
);
