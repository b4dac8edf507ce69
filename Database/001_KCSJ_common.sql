-- 001 KCSJ Common/ and Forms/: the departments and experts that a staff account belongs to, the out-of-province
-- applications and their reply templates, and the messages that the Q&A service (stand-in ManageService) keeps.
-- Sys_StaffDef, Sys_UserRole (framework) and tbPersonSecretKey (base) are declared there.
CREATE TABLE tbManageDepart (
    ManageDepNum varchar(20) NOT NULL PRIMARY KEY,
    ManageDepName nvarchar(100) NULL,
    FullCorpCode varchar(20) NULL,
    OwnerCity nvarchar(50) NULL,
    AdminAreaName nvarchar(50) NULL,
    AcceptLinkMan nvarchar(50) NULL,
    AccepterFax varchar(50) NULL,
    AccepterPhone varchar(50) NULL
);

CREATE TABLE tbExpert (
    ExpertNum varchar(20) NOT NULL PRIMARY KEY,
    ExpertName nvarchar(50) NULL,
    ExpertTypeNum varchar(20) NULL,
    ManageDepNum varchar(20) NULL,
    CorpName nvarchar(200) NULL,
    ExpertTitle nvarchar(50) NULL,
    Speciality nvarchar(100) NULL,
    OfficePhone nvarchar(50) NULL,
    IsDeleted int NULL DEFAULT 0
);

INSERT INTO tbManageDepart (ManageDepNum, ManageDepName, FullCorpCode) VALUES ('01', '省建设厅', '0000001001');
INSERT INTO tbExpert (ExpertNum, ExpertName, ManageDepNum, IsDeleted) VALUES ('E001', '专家甲', '01', 0);

CREATE TABLE tbOutProvinceTemplateDic (
    TemplateID varchar(50) NOT NULL PRIMARY KEY,
    TemplateName nvarchar(100) NOT NULL,
    TemplateContent nvarchar(max) NULL
);

-- An application sent by a company: CensorStatusNum 0 not reviewed, 3/4 first review passed/failed, 1/2 second
-- review passed/failed.
CREATE TABLE tbOutProvince (
    ServerOutProvinceNum varchar(50) NOT NULL PRIMARY KEY,
    FullCorpCode varchar(20) NULL,
    CorpName nvarchar(100) NULL,
    TitleName nvarchar(100) NULL,
    ManageDepartName nvarchar(100) NULL,
    Content nvarchar(max) NULL,
    BarCode varchar(50) NULL,
    CreateDate datetime NULL,
    ManageTitleName nvarchar(100) NULL,
    OutManageDepart nvarchar(100) NULL,
    ManageContent nvarchar(max) NULL,
    CensorStatusNum int NULL DEFAULT 0,
    CensorDate datetime NULL,
    FileName nvarchar(200) NULL,
    FileContent image NULL
);

INSERT INTO tbOutProvince (ServerOutProvinceNum, FullCorpCode, CorpName, TitleName, ManageDepartName, Content, CreateDate, CensorStatusNum)
VALUES ('OP0001', '1101000001', '示例勘察设计有限公司', '出省证明申请', '省建设厅', '申请赴外省承揽业务。', '2026-01-05', 0);

-- The Q&A service's messages to companies: the message, its recipients and its attachment.
CREATE TABLE AQ_ManageQuestion (
    QuestionID varchar(50) NOT NULL PRIMARY KEY,
    UserID varchar(50) NULL,
    Title nvarchar(200) NULL,
    Content nvarchar(max) NULL,
    BBSClassID varchar(50) NULL,
    ManageUserID varchar(50) NULL,
    Mark nvarchar(100) NULL,
    LinkUrl nvarchar(200) NULL,
    CreateDate datetime NULL DEFAULT getdate()
);

CREATE TABLE AQ_QuestionCorp (
    QuestionID varchar(50) NOT NULL,
    FullCorpCode varchar(20) NULL
);

CREATE TABLE AQ_QuestionAffix (
    QuestionID varchar(50) NOT NULL,
    FileName nvarchar(200) NULL,
    ServerFileName varchar(100) NULL,
    FileContent image NULL
);

-- The super keys (also read by the login's key check of 010).
CREATE TABLE tbSuperKeyInfo (
    SuperKeyDigestNum varchar(50) NOT NULL PRIMARY KEY
);

-- A company's qualification check (frmcropcheck through CheckCorpAptitude): the checked data, packed.
CREATE TABLE tbCaseCorpAptitude (
    AptitudeExperCensor varchar(50) NOT NULL,
    FullCorpCode varchar(20) NULL,
    AptitudeContent image NULL
);
