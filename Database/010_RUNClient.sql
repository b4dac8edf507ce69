-- The main client (010): the login's key check reads the super keys (tbSuperKeyInfo, 001_KCSJ_common.sql) beside each person's lock
-- (tbPersonSecretKey, 000_base.sql), and the tables whose counts the home page (the deal box) shows. A person's lock
-- serial is bound on first use; a super key opens every account.
-- The seeded account's lock is not bound yet: its first login with a lock binds it.
INSERT INTO tbPersonSecretKey (ST_ID, HardwareDigestNumber) VALUES (1, NULL);
-- Its user on the certificate server (tbManageUserInfo, 001_CertServer.sql), the "CertPrint" object's CertPrintSysUserName.
UPDATE Sys_StaffDef SET CertPrintDB_LoginName = 'kcsj' WHERE ST_ID = 1;

-- The deal box counts enterprises by region and state (the certificate server's table, 001_CertServer.sql).
ALTER TABLE tbCaseCorpBasicInfo ADD FullCorpCode varchar(20) NULL;
ALTER TABLE tbCaseCorpBasicInfo ADD StateNum int NULL;
ALTER TABLE tbCaseCorpBasicInfo ADD OwnerCity varchar(20) NULL;
ALTER TABLE tbCaseCorpBasicInfo ADD CaseStatusNum int NULL;

CREATE TABLE tbCaseCorpCertInfo (
    CorpID int NOT NULL,
    CaseStatusNum int NULL
);

CREATE TABLE tbCaseOp (
    CorpID int NOT NULL,
    CaseStatusNum int NULL
);

CREATE TABLE tbCaseUserInfo (
    CorpID int NOT NULL,
    CaseStatusNum int NULL
);

CREATE TABLE tbAptitude (
    FullCorpCode varchar(20) NOT NULL,
    AptitudeNum varchar(20) NOT NULL,
    CertTypeNum varchar(10) NULL,
    Trade varchar(10) NULL,
    TradeBoundNum varchar(10) NULL,
    AppLevel varchar(10) NULL,
    AptitudeStatusNum int NULL
);

CREATE TABLE tbAptitudeBasicInfo (
    FullCorpCode varchar(20) NOT NULL,
    AptitudeNum varchar(20) NOT NULL,
    StateNum int NULL,
    OwnerCity varchar(20) NULL,
    ManageDepNum varchar(20) NULL,
    AcceptStatus int NULL,
    EISendDest int NULL
);

CREATE TABLE TbCityDic (
    CityNum int NOT NULL PRIMARY KEY,
    CityName varchar(50) NULL
);

INSERT INTO TbCityDic (CityNum, CityName) VALUES (11001, '北京市');
