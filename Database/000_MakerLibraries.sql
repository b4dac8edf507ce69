-- The maker's libraries: what the qualification standards (tbcheckaptitude, by Add_GUID 'kind-trade-bound-level')
-- ask for, read by APCreaterContrl: staff per speciality (PersonType 1 leading, 2 other), registered engineers per
-- type, the technical principal. And the finished applications that the ZJT stand-in service was told of.
CREATE TABLE tbCheckAptitudePeople (
    Row_GUID varchar(50) NOT NULL PRIMARY KEY,
    Add_GUID varchar(100) NOT NULL,
    PersonType int NOT NULL,
    AptitudeType nvarchar(50) NULL,
    TradeBoundName nvarchar(100) NULL,
    PersonCount int NULL
);

CREATE TABLE tbCheckAptitudeRegType (
    Row_GUID varchar(50) NOT NULL PRIMARY KEY,
    Add_GUID varchar(100) NOT NULL,
    RegEngineerTypeNum varchar(20) NULL,
    RegEngineerTypeName nvarchar(50) NULL,
    PersonCount int NULL
);

CREATE TABLE tbCheckAptitudePrincipal (
    Row_GUID varchar(50) NOT NULL PRIMARY KEY,
    Add_GUID varchar(100) NOT NULL,
    Degree nvarchar(50) NULL,
    ProTitle nvarchar(50) NULL,
    JobSeniority nvarchar(50) NULL
);

CREATE TABLE tbZJTBanJie (
    BarCode varchar(50) NOT NULL,
    FinishDate varchar(8) NULL,
    Idea nvarchar(500) NULL,
    Result varchar(2) NULL,
    RecordTime datetime NULL
);
