-- Central database (SQL Server; here the SqlServerStandIn over SQLite). The files of this folder run in name order.
-- Each user's key pair, written by the procedure InsertPersonSecretKey; the login binds the user's lock number.
CREATE TABLE tbPersonSecretKey (
    ST_ID int NOT NULL PRIMARY KEY,
    SecretKey ntext NULL,
    HardwareDigestNumber nvarchar(50) NULL
)
