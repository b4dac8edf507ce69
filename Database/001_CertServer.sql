-- The servers behind BELRALIN.WBDT and KCSJ.CertProxy (stand-ins in stubs/ServiceHost/Services).
-- The name server's addresses of the other services.
CREATE TABLE NS_ServiceUrl (
    ServiceName nvarchar(50) NOT NULL PRIMARY KEY,
    Url nvarchar(200) NULL
)
-- The check platform's staff tables: people filed by firms, and the register of registered people.
CREATE TABLE CC_CasePerson (
    ID int IDENTITY(1,1) PRIMARY KEY,
    CorpName nvarchar(200) NULL,
    UserName nvarchar(50) NULL,
    IDCard nvarchar(18) NULL
)
CREATE TABLE CC_RegPerson (
    ID int IDENTITY(1,1) PRIMARY KEY,
    CorpName nvarchar(200) NULL,
    UserName nvarchar(50) NULL,
    IDCard nvarchar(18) NULL,
    StampNum nvarchar(50) NULL
)
-- The SC service: states of applications, publicities (Kind GS) and announcements (Kind GG).
CREATE TABLE SC_SQInfo (
    GUID nvarchar(50) NOT NULL PRIMARY KEY,
    State nvarchar(200) NULL,
    UpdateTime datetime NULL
)
CREATE TABLE SC_AnnounceInfo (
    Kind nvarchar(2) NOT NULL,
    GUID nvarchar(50) NOT NULL,
    Advice nvarchar(1000) NULL,
    BeginDate nvarchar(50) NULL,
    EndDate nvarchar(50) NULL,
    TradeBound nvarchar(50) NULL,
    Trade nvarchar(50) NULL,
    State nvarchar(10) NULL
)
INSERT INTO NS_ServiceUrl (ServiceName, Url) VALUES (N'CCServer', N'http://127.0.0.1:8090/CCServer.asmx')
INSERT INTO NS_ServiceUrl (ServiceName, Url) VALUES (N'KCSJCCService', N'http://127.0.0.1:8090/KCSJCCService.asmx')
INSERT INTO NS_ServiceUrl (ServiceName, Url) VALUES (N'SCServer', N'http://127.0.0.1:8090/SCServer.asmx')
-- The certificate server (NewManageService): its users, firms and certificates (the same tables as 006 names),
-- and the log of certificate state changes. CertStateID: 1 not issued, 2 issued, 3 logged out.
CREATE TABLE tbManageUserInfo (
    ST_ID int NOT NULL PRIMARY KEY,
    ST_NAME nvarchar(50) NULL,
    LoginName nvarchar(50) NOT NULL,
    Password nvarchar(50) NULL,
    SecretKey nvarchar(50) NULL,
    ManageDepartID nvarchar(50) NULL,
    ManageDepartName nvarchar(100) NULL,
    ManageDepartType nvarchar(10) NULL,
    StateNum int NULL,
    StateIdentifier nvarchar(10) NULL,
    CityNum nvarchar(10) NULL,
    IsAdmin bit NOT NULL DEFAULT 0
)
CREATE TABLE tbCaseCorpBasicInfo (
    CorpID int NOT NULL PRIMARY KEY,
    CertTypeNum int NULL,
    CorpCode nvarchar(50) NULL,
    CorpName nvarchar(200) NULL,
    Address nvarchar(200) NULL,
    PostCode nvarchar(10) NULL,
    LicenseNum nvarchar(50) NULL,
    RegPrin decimal(18,4) NULL,
    PrincipalUnitNum nvarchar(10) NULL,
    PrincipalUnitName nvarchar(50) NULL,
    EconomicPropertyID nvarchar(50) NULL,
    EconomicPropertyName nvarchar(50) NULL,
    LegalMan nvarchar(50) NULL,
    ProvinceNum int NULL,
    FullCorpCode varchar(20) NULL,
    StateNum int NULL,
    OwnerCity varchar(20) NULL,
    CaseStatusNum int NULL,
    CaseDate datetime NULL,
    CaseAdvice nvarchar(500) NULL,
    CityCensorID int NULL,
    ProvinceCensorID int NULL
)
CREATE TABLE tbCertificateInfo (
    ID int NOT NULL PRIMARY KEY,
    CertID nvarchar(50) NULL,
    CorpID int NULL,
    CertTypeNum int NULL,
    OrganDate datetime NULL,
    EndDate datetime NULL,
    OldCreateCertDate datetime NULL,
    AptitudeBoundPrint nvarchar(1000) NULL,
    Mark nvarchar(500) NULL,
    ModifyDetails nvarchar(1000) NULL,
    QRCode nvarchar(100) NULL,
    FBQRCode nvarchar(100) NULL,
    PrintNumber nvarchar(20) NULL,
    PrintDate datetime NULL,
    CertStateID int NULL
)
CREATE TABLE tbCertStateLog (
    ID int IDENTITY(1,1) PRIMARY KEY,
    CertNum int NOT NULL,
    CertStateID int NULL,
    LogMark nvarchar(500) NULL,
    UserID nvarchar(50) NULL,
    LogTime datetime NULL
)
-- The certificate-print user of the main client (password 123456 as MD5, Base64; bound to a key like every user).
INSERT INTO tbManageUserInfo (ST_ID, ST_NAME, LoginName, Password, SecretKey, ManageDepartID, ManageDepartName, ManageDepartType, StateNum, StateIdentifier, CityNum, IsAdmin) VALUES (101, N'证书打印', N'kcsj', N'4QrcOUm6Wau+VuBX8g+IPg==', N'7C4E19A2B85D3F06', N'1', N'住房和城乡建设部', N'1', 11, N'京', N'', 0)
-- The service account that 001's CertPrint logs out and cancels logouts of certificates with (provider 156 and its password).
INSERT INTO tbManageUserInfo (ST_ID, ST_NAME, LoginName, Password, SecretKey, ManageDepartID, ManageDepartName, ManageDepartType, StateNum, StateIdentifier, CityNum, IsAdmin) VALUES (156, N'证书服务', N'156', N'<SERVICE_PASSWORD>', N'9D03A6F4E1B72C58', N'1', N'住房和城乡建设部', N'1', 11, N'京', N'', 0)
-- The certificate types that a user may issue (GetUserInfoAttr hands them on as UserCertTypePower).
CREATE TABLE tbUserCertTypePower (ST_ID int NOT NULL, CertTypeNum int NOT NULL);
-- The copies a certificate has (GetCertInfo hands it back; the certificate lists copy it as CopyNumber).
ALTER TABLE tbCertificateInfo ADD Counterparts int NULL
