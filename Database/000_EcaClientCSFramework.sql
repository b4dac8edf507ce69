-- The framework's own tables: staff accounts (login), their roles and the attributes that make the session's
-- "UserAttr" dictionary. Passwords are MD5 (RALVAZA.Tools.Encrypt.EncryptUtility.MD5Encrypt).
CREATE TABLE Sys_StaffDef (
    ST_ID int NOT NULL PRIMARY KEY,
    ST_NAME varchar(50) NULL,
    ST_LOGINNAME varchar(50) NOT NULL,
    ST_PASSWD varchar(50) NULL,
    ST_INITPASSWD varchar(50) NULL,
    ManageDepNum varchar(20) NULL,
    ExpertNum varchar(20) NULL,
    CertPrintDB_LoginName varchar(50) NULL,
    ST_RtxNum int NULL,
    ST_RtxPassWord varchar(50) NULL,
    IsNeedSecretKey varchar(1) NULL DEFAULT '1',
    LoginEndDate datetime NULL
);

CREATE TABLE Sys_UserRole (
    RelationId int NOT NULL PRIMARY KEY,
    NodeId int NOT NULL,
    PNodeId int NOT NULL,
    isUser int NOT NULL DEFAULT 1
);

CREATE TABLE Sys_UserAttr (
    ST_ID int NOT NULL,
    AttrName varchar(50) NOT NULL,
    AttrValue varchar(200) NULL
);

-- A province-level reviewer (role 2), like every account it needs its identity lock to log in.
INSERT INTO Sys_StaffDef (ST_ID, ST_NAME, ST_LOGINNAME, ST_PASSWD, ST_INITPASSWD, ManageDepNum, IsNeedSecretKey)
VALUES (1, '管理员', 'admin', '21232F297A57A5A743894A0E4A801FC3', '21232F297A57A5A743894A0E4A801FC3', '01', '1');
INSERT INTO Sys_UserRole (RelationId, NodeId, PNodeId, isUser) VALUES (1, 1, 2, 1);
INSERT INTO Sys_UserAttr (ST_ID, AttrName, AttrValue) VALUES (1, 'STATENUM', '11');
INSERT INTO Sys_UserAttr (ST_ID, AttrName, AttrValue) VALUES (1, 'MANAGEDEPNUM', '01');
INSERT INTO Sys_UserAttr (ST_ID, AttrName, AttrValue) VALUES (1, 'MANAGEDEPNAME', '省建设厅');
INSERT INTO Sys_UserAttr (ST_ID, AttrName, AttrValue) VALUES (1, 'FULLCORPCODE', '01');
-- The info-service platform that frmP2PClient signs in to: the stand-in host on this machine (its SOA services and
-- the platform's own), as started by the README.
INSERT INTO Sys_UserAttr (ST_ID, AttrName, AttrValue) VALUES (1, 'WELNORIOSOAURL', 'http://127.0.0.1:8090/');
INSERT INTO Sys_UserAttr (ST_ID, AttrName, AttrValue) VALUES (1, 'CCIRP2PSERVICEURL', 'http://127.0.0.1:8090/');
