-- The report editor's database: the tables DataClassesDataContext maps, the tables the
-- procedures read, and the procedures and function it calls.

CREATE TABLE dbo.Ress (
    RessID int IDENTITY(1,1) PRIMARY KEY,
    RessNavn nvarchar(100) NULL,
    UserLogin nvarchar(50) NULL,
    UserPW nvarchar(255) NULL,
    RessAktiv bit NULL,
    UserAcountType int NOT NULL DEFAULT 1
);

CREATE TABLE dbo.Rep (
    RepId int NOT NULL PRIMARY KEY,
    RepName varchar(255) NOT NULL,
    RepCaption varchar(255) NULL,
    RepDescr ntext NULL,
    AcReportId int NULL,
    RepStoredProcedure varchar(255) NULL,
    LocalOutputTable varchar(255) NULL,
    IsActive bit NOT NULL DEFAULT 0,
    IsPublic bit NOT NULL DEFAULT 0,
    IsRestricted bit NOT NULL DEFAULT 0,
    RepBookId int NULL,
    RepGrpId int NULL,
    FolderJob bit NOT NULL DEFAULT 0,
    FolderRes bit NOT NULL DEFAULT 0,
    FolderVip bit NOT NULL DEFAULT 0,
    IsCompDependent bit NOT NULL DEFAULT 0,
    StatusNote varchar(255) NULL,
    RepSPextra1 varchar(255) NULL,
    RepSPextra2 varchar(255) NULL,
    RepSPextra1Table varchar(255) NULL,
    RepSPextra2Table varchar(255) NULL,
    TextColomsAs255 bit NOT NULL DEFAULT 0,
    FileDestinationId int NULL,
    IgnoreOpenError bit NOT NULL DEFAULT 0,
    AcFromDependentRef int NULL,
    CompTitleRefId int NULL,
    BuildNo int NULL,
    ReportEngine int NULL,
    DataSourceNumber int NULL,
    DevStatus int NULL,
    DevComment nvarchar(500) NULL,
    Priority int NULL,
    DataCateroy int NULL,
    IsXMLOutput bit NOT NULL DEFAULT 0
);

CREATE TABLE dbo.RepParmData (
    RepParmDataId int IDENTITY(1,1) PRIMARY KEY,
    UID int NOT NULL,
    RepId int NOT NULL
);

CREATE TABLE dbo.RepLayout (
    LayoutId int IDENTITY(1,1) PRIMARY KEY,
    RepId int NOT NULL,
    LayoutName nvarchar(255) NOT NULL,
    Layout nvarchar(max) NULL
);

CREATE TABLE dbo.RepLayoutControlText (
    ControlId int IDENTITY(1,1) PRIMARY KEY,
    LayoutId int NOT NULL,
    ControlName nvarchar(128) NOT NULL,
    SourceText nvarchar(500) NULL,
    BuildNo int NULL
);

CREATE TABLE dbo.RepGrp (
    RepGrpId int NOT NULL PRIMARY KEY,
    GrpTitle nvarchar(500) NULL
);

-- The report books that make up a report-book list.
CREATE TABLE dbo.RepBookListBook (
    RepBookListId int NOT NULL,
    RepBookId int NOT NULL,
    PRIMARY KEY (RepBookListId, RepBookId)
);

CREATE TABLE dbo.EnumMember (
    EnumId int NOT NULL,
    EnumVal int NOT NULL,
    EnumName nvarchar(255) NOT NULL,
    ImageName varchar(128) NULL,
    PRIMARY KEY (EnumId, EnumVal)
);

-- A member's description in one language (LCID).
CREATE TABLE dbo.EnumText (
    EnumId int NOT NULL,
    EnumVal int NOT NULL,
    LCID int NOT NULL,
    EnumDesc nvarchar(255) NULL,
    PRIMARY KEY (EnumId, EnumVal, LCID)
);

-- One row for each XML output made for a report's parameter set.
CREATE TABLE dbo.ReportOutput (
    ReportOutputId int IDENTITY(1,1) PRIMARY KEY,
    RepParmDataId int NOT NULL
);
GO

CREATE PROCEDURE dbo.GetEnumList @enumId int, @LCID int AS
SELECT m.EnumVal, m.EnumName, t.EnumDesc, m.ImageName
FROM dbo.EnumMember m
LEFT JOIN dbo.EnumText t ON t.EnumId = m.EnumId AND t.EnumVal = m.EnumVal AND t.LCID = @LCID
WHERE m.EnumId = @enumId
ORDER BY m.EnumVal;
GO

CREATE PROCEDURE dbo.RepBookList @userId int, @reportBookListId int AS
SELECT r.RepId, r.RepGrpId, g.GrpTitle, r.RepCaption AS RepCap, r.RepBookId
FROM dbo.Rep r
JOIN dbo.RepBookListBook b ON b.RepBookId = r.RepBookId
LEFT JOIN dbo.RepGrp g ON g.RepGrpId = r.RepGrpId
WHERE b.RepBookListId = @reportBookListId AND r.IsActive = 1
ORDER BY r.RepBookId, r.RepId;
GO

CREATE FUNCTION dbo.IsMasterDatabase() RETURNS bit AS
BEGIN
    RETURN CASE WHEN DB_NAME() LIKE 'wbmaster%' THEN 1 ELSE 0 END;
END
GO

-- Gives the translations saved or changed since the last build (BuildNo NULL) a new build number.
CREATE PROCEDURE dbo.LanguageLayerDevXpressReport AS
UPDATE dbo.RepLayoutControlText
SET BuildNo = (SELECT COALESCE(MAX(BuildNo), 0) + 1 FROM dbo.RepLayoutControlText)
WHERE BuildNo IS NULL;
GO

-- The procedure Rep.RepStoredProcedure names for a report with XML output.
CREATE PROCEDURE dbo.RepXmlOutput @RepParmDataId int, @ReportOutputId int OUTPUT AS
INSERT INTO dbo.ReportOutput (RepParmDataId) VALUES (@RepParmDataId);
SET @ReportOutputId = SCOPE_IDENTITY();
GO
