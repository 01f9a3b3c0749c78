-- The program's database as it stands before QueryBuilder's upgrades, with no rows.
CREATE TABLE SoftwareProductKey (
    Id            INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
    CodeNumber    VARCHAR (14)  COLLATE NOCASE,
    PartnerName   VARCHAR (100) COLLATE NOCASE,
    PartnerSite   VARCHAR (200) COLLATE NOCASE,
    SoftwareTitle VARCHAR (50)  COLLATE NOCASE);

CREATE TABLE Setting (
    Id                         INTEGER       PRIMARY KEY NOT NULL,
    SoftwareId                 INT,
    SoftwareTitle              VARCHAR (50)  COLLATE NOCASE,
    PriorVersion_DirectoryName VARCHAR (300) COLLATE NOCASE,
    Status                     VARCHAR (20)  COLLATE NOCASE);

CREATE TABLE Preparer (
    Id                INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
    PreparerEntityId  INT,
    ProductKey        VARCHAR (14)  NOT NULL COLLATE NOCASE,
    SoftwareTitle     VARCHAR (50)  COLLATE NOCASE,
    ProductName       VARCHAR (4)   COLLATE NOCASE,
    PreparerFirstName VARCHAR (50)  COLLATE NOCASE,
    PreparerLastName  VARCHAR (50)  COLLATE NOCASE,
    PreparerName2     VARCHAR (50)  COLLATE NOCASE,
    PreparerAddress1  VARCHAR (50)  COLLATE NOCASE,
    PreparerAddress2  VARCHAR (50)  COLLATE NOCASE,
    PreparerCity      VARCHAR (50)  COLLATE NOCASE,
    PreparerState     VARCHAR (2)   COLLATE NOCASE,
    PreparerZipCode   VARCHAR (10)  COLLATE NOCASE,
    PreparerPhone     VARCHAR (15)  COLLATE NOCASE,
    PreparerPhoneExt  VARCHAR (10)  COLLATE NOCASE,
    PreparerFax       VARCHAR (15)  COLLATE NOCASE,
    PreparerEmail     VARCHAR (50)  COLLATE NOCASE,
    UserId            VARCHAR (40)  COLLATE NOCASE,
    PartnerWebsite    VARCHAR (200) COLLATE NOCASE,
    IsAccountCreated  BIT,
    hasTutorials      BIT,
    IsEfileGuide      BIT,
    IsTestPrint       BIT,
    showEFileMessage  BIT,
    isCorrectMessage  BIT,
    IsEfilePromoted   BIT,
    IsRegistered      BIT,
    InstallGuid       VARCHAR (50)  COLLATE NOCASE,
    IsUsed            BIT,
    ErrorLink         VARCHAR (200) COLLATE NOCASE,
    IsEfilePopUp      BIT);

CREATE TABLE FilingDeadlines (
    Id               INTEGER      PRIMARY KEY AUTOINCREMENT NOT NULL,
    FormType         VARCHAR (20) COLLATE NOCASE,
    RecipientCopy    VARCHAR (20) COLLATE NOCASE,
    PaperFiling      VARCHAR (20) COLLATE NOCASE,
    ElectronicFiling VARCHAR (20) COLLATE NOCASE,
    SoftwareVersion  VARCHAR (10) COLLATE NOCASE);
