-- The main client (010): the login's key check reads the super keys (tbSuperKeyInfo, 001_KCSJ_common.sql) beside each person's lock
-- (tbPersonSecretKey, 000_base.sql), and the tables whose counts the home page (the deal box) shows. A person's lock
-- serial is bound on first use; a super key opens every account.
-- The seeded account's lock is not bound yet: its first login with a lock binds it.
INSERT INTO tbPersonSecretKey (ST_ID, HardwareDigestNumber) VALUES (1, NULL);
-- Its user on the certificate server (tbManageUserInfo, 001_CertServer.sql), the "CertPrint" object's CertPrintSysUserName.
UPDATE Sys_StaffDef SET CertPrintDB_LoginName = 'kcsj' WHERE ST_ID = 1;

CREATE TABLE TbCityDic (
    CityNum int NOT NULL PRIMARY KEY,
    CityName varchar(50) NULL
);

INSERT INTO TbCityDic (CityNum, CityName) VALUES (11001, '北京市');
