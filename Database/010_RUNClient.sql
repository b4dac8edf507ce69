-- The main client (010): the super keys that the login's key check reads beside each person's lock
-- (tbPersonSecretKey, 000_base.sql), and the tables whose counts the home page (the deal box) shows. A person's lock
-- serial is bound on first use; a super key opens every account.
CREATE TABLE tbSuperKeyInfo (
    SuperKeyDigestNum varchar(50) NOT NULL PRIMARY KEY
);

-- The seeded account's lock is not bound yet: its first login with a lock binds it.
INSERT INTO tbPersonSecretKey (ST_ID, HardwareDigestNumber) VALUES (1, NULL);

CREATE TABLE tbCaseCorpCertInfo (
    CorpID int NOT NULL,
    CaseStatusNum int NULL,
    CertCode varchar(50) NULL,
    CertTypeNum varchar(10) NULL,
    IsNewAp int NULL,
    TitleLevel varchar(10) NULL,
    IsPublic int NULL,
    ServerCertNum varchar(50) NULL
);

CREATE TABLE tbCaseOp (
    CorpID int NOT NULL,
    CaseStatusNum int NULL
);

CREATE TABLE tbCaseUserInfo (
    CorpID int NOT NULL,
    CaseStatusNum int NULL
);

CREATE TABLE tbAptitudeBasicInfo (
    FullCorpCode varchar(20) NOT NULL,
    AptitudeNum int NOT NULL,
    StateNum int NULL,
    OwnerCity varchar(20) NULL,
    ManageDepNum varchar(20) NULL,
    AcceptStatus int NULL,
    EISendDest int NULL,
    CorpName nvarchar(200) NULL,
    AptitudeKindNum varchar(10) NULL,
    OperationCensorStatusNum int NULL,
    ProAcceptDetail nvarchar(max) NULL,
    RegionAcceptDetail nvarchar(max) NULL,
    CenterAcceptDetail nvarchar(max) NULL,
    AptitudeBasicInfoNum varchar(50) NULL,
    ProBatchNum varchar(50) NULL
);

CREATE TABLE TbCityDic (
    CityNum int NOT NULL PRIMARY KEY,
    CityName varchar(50) NULL
);

CREATE TABLE tbStateDic (
    StateNum int NOT NULL PRIMARY KEY,
    StateName varchar(50) NULL
);

INSERT INTO tbStateDic (StateNum, StateName) VALUES (11, '北京市');
INSERT INTO TbCityDic (CityNum, CityName) VALUES (11001, '北京市');
