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
