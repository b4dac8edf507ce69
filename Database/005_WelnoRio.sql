-- 005_WelnoRio: the messaging client's tables. The client's local database (SQLite) is made from this file when it
-- does not exist yet; the platform's stand-in services use the same tables in the central database.

-- Operators, permissions and the menu
CREATE TABLE tbp2pUserInfo (ID int PRIMARY KEY, Name nvarchar(50), ShowName nvarchar(50), UserPwd nvarchar(50), IsAdmin int, OutKeyID nvarchar(50));
INSERT INTO tbp2pUserInfo (ID, Name, ShowName, UserPwd, IsAdmin) VALUES (1, 'admin', '管理员', 'ISMvKXpXpadDiUoOSoAfww==', 1);
CREATE TABLE tbp2pUserPowerManage (UserID nvarchar(50), PowerID nvarchar(50));
CREATE TABLE tbP2pMenuManage (ID int PRIMARY KEY, Name nvarchar(50), ClassName nvarchar(200), Paramter1 nvarchar(100), Paramter2 nvarchar(100), ItemType nvarchar(10), FileName nvarchar(200), AssemblyName nvarchar(200));
INSERT INTO tbP2pMenuManage (ID, Name, ClassName, Paramter1, Paramter2, ItemType, FileName, AssemblyName) VALUES (1, '注册信息', 'RegisterInfo', '', '', '2', '', '');

-- Registration and identity
CREATE TABLE tbP2pRegInfo (ID int, RegCode nvarchar(50), CorpGuid nvarchar(50), UserType nvarchar(10), CorpName nvarchar(200), BeginDate datetime, EndDate datetime, ShortMsgCount int, ConsumeShortMsgCount int, HPhoneCount int);
CREATE TABLE tbP2pCorpBasicInfo (ID int, CorpName nvarchar(200), CorpCode nvarchar(50), FullCorpCode nvarchar(50), StateNum nvarchar(10), CityNum nvarchar(10), Address nvarchar(200), LinkMan nvarchar(50), Phone nvarchar(50), HPhone nvarchar(50));
CREATE TABLE tbP2pManageDepartInfo (ID int, ManageDepartName nvarchar(200), ManageDepartLevelNum nvarchar(10), StateNum nvarchar(10), CityNum nvarchar(10), Address nvarchar(200), LinkMan nvarchar(50), Phone nvarchar(50), HPhone nvarchar(50));
CREATE TABLE tbP2pCorpPeopleInfo (ID int, Name nvarchar(50), SexID int, CardTypeNum nvarchar(10), IDCard nvarchar(50), CorpName nvarchar(200), HPhone nvarchar(50), Address nvarchar(200));

-- Dictionaries
CREATE TABLE tbP2pCertTypeDic (ID int, Name nvarchar(50), SortNum int);
CREATE TABLE TBP2PSTATEDIC (STATENUM nvarchar(10), Name nvarchar(50));
CREATE TABLE TBP2PCITYDIC (ADMINAREANUM nvarchar(10), CITYNUM nvarchar(10), Name nvarchar(50));
CREATE TABLE tbP2PManageDepartLevelDic (ManageDepartLevelNum nvarchar(10), Name nvarchar(50));
CREATE TABLE TBP2PCARDTYPEDIC (CardTypeNum nvarchar(10), Name nvarchar(50));
CREATE TABLE TBP2pSPECIALTYTYPEDIC (SpecialtyTypeNum nvarchar(10), Name nvarchar(50));
CREATE TABLE tbp2psex (ID int, Name nvarchar(10));
INSERT INTO tbp2psex (ID, Name) VALUES (1, '男');
INSERT INTO tbp2psex (ID, Name) VALUES (2, '女');
CREATE TABLE tbP2pManageDepartSoftTypeDic (ID int, Name nvarchar(50), SortNum int);
CREATE TABLE tbP2pCorpBasicInfoTypeDic (ID int, Name nvarchar(50), SortNum int);
CREATE TABLE tbP2pFrequencyDic (ID int, Name nvarchar(20));
INSERT INTO tbP2pFrequencyDic (ID, Name) VALUES (7, '每周');
INSERT INTO tbP2pFrequencyDic (ID, Name) VALUES (30, '每月');
CREATE TABLE tbP2pShowTypeDic (ID int, Name nvarchar(20));
INSERT INTO tbP2pShowTypeDic (ID, Name) VALUES (0, '弹出窗口');
INSERT INTO tbP2pShowTypeDic (ID, Name) VALUES (1, '状态栏');

-- Messages: received (client) and sent (platform: tbP2pSendMessageManage, and tbP2pMessageManage one row per receiver)
CREATE TABLE tbP2pRecvMessageManage (ID int, RegCode nvarchar(50), Title nvarchar(200), Mark nvarchar(4000), SendUserName nvarchar(50), SendDate datetime, ReceiveDate datetime, AffixName nvarchar(200), IsLook int, IsDelete int, GroupID int, frequency int, ShowType int, LastRemainDate datetime, IsRemained int);
CREATE TABLE tbP2pRecvMessageInfoManage (GroupID int, UserID int, RegCode nvarchar(50));
CREATE TABLE TP2PBRECVMESSAGEAFFIX (RECVMSGID int, FILECONTENT image);
CREATE TABLE tbP2pMessageAffix (FileName nvarchar(300), FileContent image);
CREATE TABLE tbP2pSendMessageManage (ID int, SendRegCode nvarchar(50), CorpType nvarchar(10), Title nvarchar(200), Mark nvarchar(4000), SendUserName nvarchar(50), SendDate datetime, AffixName nvarchar(300), ReceiveCount int);
CREATE TABLE tbP2pMessageManage (ID int, SendMessageID int, RecvRegCode nvarchar(50), SendRegCode nvarchar(50), Title nvarchar(200), Mark nvarchar(4000), SendUserName nvarchar(50), SendDate datetime, ReceiveDate datetime, AffixName nvarchar(200), HPhoneMark nvarchar(10), IsReceive int, IsLook int, IsDelete int);

-- Handset SMS (client: tbP2pMessageDetails; platform: tbP2pHPhoneMessage)
CREATE TABLE tbP2pMessageDetails (ID int, SequenceID nvarchar(50), SendMessageID int, LinkManID int, LinkManName nvarchar(50), UserName nvarchar(50), IsTongShi int, HPhone nvarchar(50), Mark nvarchar(1000), MsgType int, IsPlanSend int, PlanSendDate datetime, SendDate datetime, Status int, IsDelete int, UserID int, RegCode nvarchar(50));
CREATE TABLE tbP2pHPhoneMessage (ID int, SequenceID nvarchar(50), RegCode nvarchar(50), UserID nvarchar(50), UserName nvarchar(50), LinkManName nvarchar(50), HPhone nvarchar(50), Mark nvarchar(1000), HPhoneMark nvarchar(10), IsPlanSend int, PlanSendDate datetime, SendDate datetime, Status int);

-- Address book
CREATE TABLE tbP2pHandMessageGroupDic (ID int, Name nvarchar(50), ParentID int, SortNum int, IsPublic int, UserID int, RegCode nvarchar(50));
CREATE TABLE tbP2pLinkManManage (ID int, Name nvarchar(50), CorpName nvarchar(200), Appellation nvarchar(50), Phone nvarchar(50), MobileTelephone nvarchar(50), HomePhone nvarchar(50), Email nvarchar(100), Avocation nvarchar(100), KeHuDeptName nvarchar(100), KeHuDuty nvarchar(50), Mark nvarchar(1000), Birthday datetime, SexID int, QQ nvarchar(50), MSN nvarchar(100), Fax nvarchar(50), Address nvarchar(200), CreateDateTime datetime, UserID int, GroupID int, IsPublic int, RegCode nvarchar(50));
CREATE TABLE tbp2pspecDateManage (LinkManID int, SpecDate datetime, Mark nvarchar(200));
CREATE TABLE tbP2pLinkManGroupDetails (LinkManID int, GroupID int);

-- SMS templates
CREATE TABLE tbP2pCommonShortMessageGroupDic (ID int, Name nvarchar(50), ParentID int, SortNum int, UserID int, RegCode nvarchar(50));
CREATE TABLE tbP2pCommonShortMessageManage (ID int, GroupID int, Mark nvarchar(1000), UserID int, RegCode nvarchar(50));

-- Duplicate-check results of registered persons
CREATE TABLE tbP2pCheckUserResultInfoManage (ID int, RowID nvarchar(50), UserName nvarchar(50), IDCard nvarchar(50), CorpName nvarchar(200), ErrMsg nvarchar(500), IsRegUserCheck int, CreateDate datetime);

-- The name server's addresses (2520: the information service platform; 202: the KCSJCC check service)
CREATE TABLE tbP2pConfigUrl (ID int, Url nvarchar(200));
INSERT INTO tbP2pConfigUrl (ID, Url) VALUES (2520, 'http://127.0.0.1:8090/');
INSERT INTO tbP2pConfigUrl (ID, Url) VALUES (202, 'http://127.0.0.1:8090/KCSJCCService.asmx');

-- Subscriptions: which handsets get the platform's alerts of a kind
CREATE TABLE tbP2pSubscribeManage (RegCode nvarchar(50), MsgNum nvarchar(10), PhoneList nvarchar(1000));
