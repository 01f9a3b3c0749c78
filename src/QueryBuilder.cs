/*
 * Builds fixed SQLite command strings for schema upgrades and reference-data reloads. Each static
 * method only returns text and never touches a database, so whoever runs the string owns the
 * connection and any error. Several methods come in pairs: a plain SELECT that names a table or
 * column, and a script that creates or fills it. In SQLite the SELECT fails while the named column
 * or table is absent. The multi-statement scripts wrap their work in BEGIN TRANSACTION and COMMIT,
 * and InsertNewProductKeys writes IsAvailableQA, a column that exists only after the AddQaColumn
 * script has run.
 */
using System;

namespace LanraNix.Utilities
{
    public partial class QueryBuilder
    {
        /// <summary>
        /// QA available
        /// </summary>
        /// <returns></returns>
        public static string AddQaColumn()
        {
            // ADD COLUMN with a DEFAULT makes every existing row read 'No' without rewriting those
            // rows. SQLite does not enforce the NCHAR(3) length, so longer text would still be
            // stored. Running this script a second time makes SQLite reject the ALTER because the
            // column already exists.
            string commandText = @"BEGIN TRANSACTION;
                ALTER TABLE SoftwareProductKey ADD COLUMN IsAvailableQA NCHAR(3) DEFAULT 'No';
                COMMIT;";

            // The verbatim string keeps its line breaks and indentation, which SQLite treats as
            // whitespace between statements.
            return commandText;
        }


        /// <summary>
        /// To insert new product keys
        /// </summary>
        /// <returns></returns>
        public static string InsertNewProductKeys()
        {            
            // Replaces the table contents wholesale. DELETE empties the table, and removing its
            // sqlite_sequence row resets the counter if the table uses AUTOINCREMENT. Each INSERT
            // then gives an explicit Id from 1 upward with no gaps. Any rows added outside this
            // list, and any IsAvailableQA value set to 'No' earlier, are lost. Every row sets
            // IsAvailableQA to 'Yes', so this script needs the column added by AddQaColumn. Rows
            // are grouped by the SoftwareTitle values LSL, TR and ACA in Id order.
            string commandText = @"BEGIN TRANSACTION;
               DELETE FROM SoftwareProductKey;
               DELETE from sqlite_sequence where name='SoftwareProductKey';
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (1, '4982 3571 DM21', 'Northwind Office', 'northwind.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (2, '4982 3571 TX21', 'Contoso/Fabrikam', 'contoso.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (3, '4982 3571 DD21', 'Contoso/Fabrikam Digital Download', 'contoso.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (4, '4982 3571 DX21', 'Woodgrove', 'woodgrove.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (5, '4982 3571 EF21', 'Adatum', 'adatum.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (6, '4982 3571 FB21', 'Tailspin/Litware', 'tailspin.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (7, '4982 3571 SG21', 'Proseware', 'proseware.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (8, '4982 3571 CD21', 'LanraNix/Wingtip/Relecloud', 'lanranix.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (9, '4982 3571 SS21', 'Alpine Market', 'alpine.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (10, '4982 3571 TEST', 'Testsite LSL', 'testsite.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (11, '9643 7562 AM21', 'Coho Market', 'coho.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (12, '9643 7562 DD21', 'Contoso/Fabrikam Digital Download', 'contoso.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (13, '9643 7562 SA21', 'LanraNix/TR/Relecloud/Contoso', 'lanranix.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (14, '9643 7562 TEST', 'Testsite LLXL', 'testsite.filing.example', 'LSL', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (15, '5641 7493 DM21', 'Northwind Office', 'northwind.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (16, '5641 7493 TX21', 'Contoso/Fabrikam', 'contoso.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (17, '5641 7493 TV21', 'Fabrikam/Lucerne brand', 'contoso.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (18, '5641 7493 DL21', 'Fabrikam Lucerne Download', 'contoso.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (19, '5641 7493 DT21', 'Contoso/Fabrikam Digital Download Lucerne', 'contoso.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (20, '5641 7493 DD21', 'Contoso/Fabrikam Digital Download', 'contoso.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (21, '5641 7493 DX21', 'Woodgrove', 'woodgrove.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (22, '5641 7493 EF21', 'Adatum', 'adatum.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (23, '5641 7493 FB21', 'Tailspin/Litware', 'tailspin.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (24, '5641 7493 SG21', 'Proseware', 'proseware.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (25, '5641 7493 CD21', 'LanraNix/Wingtip/Relecloud', 'lanranix.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (26, '5641 7493 SS21', 'Alpine Market', 'alpine.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (27, '5641 7493 AM21', 'Coho Market', 'coho.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (28, '5641 7493 BS21', 'Treyresearch', 'trey.filing.example', 'TR', 'Yes');     
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (29, '5641 7493 TEST', 'Testsite TR', 'testsite.filing.example', 'TR', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (30, '6729 8542 AC21', 'LanraNix/Wingtip/Relecloud', 'lanranix.filing.example', 'ACA', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (31, '6729 8542 CD21', 'Lamna', 'lanranix.filing.example', 'ACA', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (32, '6729 8542 DM21', 'Northwind Office', 'northwind.filing.example', 'ACA', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (33, '6729 8542 ST21', 'Alpine Ski House', 'alpineski.filing.example', 'ACA', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (34, '6729 8542 AM21', 'Coho Market', 'coho.filing.example', 'ACA', 'Yes');
               INSERT Into SoftwareProductKey (Id, CodeNumber, PartnerName, PartnerSite, SoftwareTitle, IsAvailableQA) values (35, '6729 8542 TEST', 'Testsite ACA', 'testsite.filing.example', 'ACA', 'Yes');
               COMMIT;";

            // The same script comes back on every call. Adding a key means adding another INSERT
            // with an Id not used above, placed before COMMIT so it stays inside the transaction.
            return commandText;           
        }

        /// <summary>
        /// Check TitleVersion is existed or not
        /// </summary>
        /// <returns></returns>
        public static string IsExistedVersion()
        {
            // Returns one TitleVersion value per Setting row when the column exists. In SQLite,
            // naming a missing column makes the statement fail with an error instead of returning
            // rows, which tells a Setting table that still lacks the column added by
            // CreateTitleVersionInSetting apart from one that has it.
            string commandText = @"Select TitleVersion from Setting;";

            // Nothing here runs the query; the string goes back unchanged.
            return commandText;
        }

        /// <summary>
        /// Create TitleVersion in Setting
        /// </summary>
        /// <returns></returns>
        public static string CreateTitleVersionInSetting()
        {
            // Rebuilds Setting in four steps: the rows are copied to a temporary table, the old
            // table is dropped, the new one is created with TitleVersion, and the rows are copied
            // back. CREATE TABLE AS SELECT copies data only, so Id, SoftwareId, SoftwareTitle,
            // PriorVersion_DirectoryName and Status must all exist in the old table, and any other
            // old column is discarded. Every row, including one that already had a TitleVersion,
            // receives the same fixed literal. Copying Id explicitly keeps row identities
            // unchanged.
            string commandText = @"BEGIN TRANSACTION;
			PRAGMA foreign_keys = 0;
			CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM Setting;
			DROP TABLE Setting;
			CREATE TABLE Setting (
				Id                         INTEGER       PRIMARY KEY NOT NULL,
				SoftwareId                 INT,
				SoftwareTitle              VARCHAR (50)  COLLATE NOCASE,
				PriorVersion_DirectoryName VARCHAR (300) COLLATE NOCASE,
				Status                     VARCHAR (20)  COLLATE NOCASE,
				TitleVersion               VARCHAR (10)  COLLATE NOCASE);
			INSERT INTO Setting (Id, SoftwareId, SoftwareTitle, PriorVersion_DirectoryName, Status, TitleVersion)
								SELECT Id, SoftwareId, SoftwareTitle, PriorVersion_DirectoryName, Status, '21.1.0.0'
								  FROM sqlitestudio_temp_table;
			DROP TABLE sqlitestudio_temp_table;
			PRAGMA foreign_keys = 1;
			COMMIT;";

            return commandText;
        }

        /// <summary>
        /// Update TitleVersion
        /// </summary>
        /// <returns></returns>
        public static string UpdateTitleVersion(ref string version)
        {
            // A null version becomes an empty string, and each single quote is doubled so the
            // value stays one SQL string literal; for example 21'1 becomes '21''1'. There is no
            // WHERE clause, so every row in Setting gets the same TitleVersion. The method only
            // reads version, so the caller's variable is left as passed even though it is a ref
            // parameter.
            string commandText = "UPDATE Setting SET TitleVersion = '" + (version ?? string.Empty).Replace("'", "''") + "';";

            return commandText;
        }

        /// <summary>
        /// Update SydeNor
        /// </summary>
        /// <returns></returns>
        public static string UpdateSydeNor()
        {
            // Order matters here: both UPDATEs select rows by the old PartnerWebsite value, so
            // ErrorLink is cleared first. If the website were rewritten first, the ErrorLink
            // statement would find no matching rows and the old link would stay. Running the
            // script again changes nothing, since no row still holds the old website.
            string commandText = @"BEGIN TRANSACTION;
                UPDATE Preparer SET ErrorLink = '' WHERE PartnerWebsite = 'legacy.filing.example';
                UPDATE Preparer SET PartnerWebsite = 'tailspin.filing.example' WHERE PartnerWebsite = 'legacy.filing.example';
                COMMIT;";

            return commandText;
        }

        /// <summary>
        /// Check OptionToEfile is existed or not
        /// </summary>
        /// <returns></returns>
        public static string IsExistedOptionToEfile()
        {
            // Works the same way as IsExistedVersion, but for Preparer: SQLite reports an error
            // when OptionToEfile is missing, and otherwise returns one value per preparer row.
            string commandText = @"Select OptionToEfile from Preparer;";

            return commandText;
        }

        /// <summary>
        /// Create OptionToEfile in Preparer
        /// </summary>
        /// <returns></returns>
        public static string CreateOptionToEfilePreparer()
        {
            // Rebuilds Preparer to add OptionToEfile. A leftover temporary table is dropped first,
            // the rows are copied out, Preparer is dropped and recreated, and the rows are copied
            // back with every OptionToEfile set to 'NotNow'. Every column named in the SELECT must
            // exist in the old table. Unnamed old columns, and any indexes or triggers tied to the
            // dropped table, are lost. Copying Id explicitly keeps row identities, and
            // AUTOINCREMENT moves its counter up to the highest copied Id. A row whose ProductKey
            // is NULL breaks the new NOT NULL rule and makes the INSERT fail.
            string commandText = @"BEGIN TRANSACTION;
				DROP TABLE IF EXISTS sqlitestudio_temp_table;
                PRAGMA foreign_keys = 0;
                CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM Preparer;
                DROP TABLE Preparer;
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
                    IsEfilePopUp      BIT,
                    OptionToEfile     VARCHAR (10)  COLLATE NOCASE);

            INSERT INTO Preparer (Id, PreparerEntityId, ProductKey, SoftwareTitle, ProductName,
                         PreparerFirstName, PreparerLastName, PreparerName2, PreparerAddress1, PreparerAddress2,
                         PreparerCity, PreparerState, PreparerZipCode, PreparerPhone, PreparerPhoneExt, PreparerFax, PreparerEmail,
                         UserId, PartnerWebsite, IsAccountCreated, hasTutorials, IsEfileGuide, IsTestPrint, showEFileMessage,
                         isCorrectMessage, IsEfilePromoted, IsRegistered, InstallGuid, IsUsed, ErrorLink, IsEfilePopUp, OptionToEfile)
            SELECT Id, PreparerEntityId, ProductKey, SoftwareTitle, ProductName, PreparerFirstName, PreparerLastName, PreparerName2,
                            PreparerAddress1, PreparerAddress2, PreparerCity, PreparerState, PreparerZipCode, PreparerPhone,
                            PreparerPhoneExt, PreparerFax, PreparerEmail, UserId, PartnerWebsite, IsAccountCreated, hasTutorials,
                            IsEfileGuide, IsTestPrint, showEFileMessage, isCorrectMessage, IsEfilePromoted, IsRegistered,
                            InstallGuid, IsUsed, ErrorLink, IsEfilePopUp, 'NotNow' FROM sqlitestudio_temp_table;
            DROP TABLE IF EXISTS sqlitestudio_temp_table;
            PRAGMA foreign_keys = 1;
			COMMIT;";

            // A second run still succeeds, because the copy never reads the old OptionToEfile, but
            // it resets every stored value back to 'NotNow'.
            return commandText;
        }

        /// <summary>
        /// To check the deadline table 
        /// </summary>
        /// <returns></returns>
        public static string CheckDeadlineTable()
        {
            // Returns every FilingDeadlines row. SQLite fails the statement when the table does
            // not exist, and a table that exists but is empty simply yields no rows.
            string commandText = @"Select * from FilingDeadlines;";
            
            return commandText;
        }

        /// <summary>
        /// To fillup FilingDeadLines Table
        /// </summary>
        /// <returns></returns>
        public static string FillUpDeadLines()
        {
            // Reloads the deadlines from scratch. DELETE empties the table, and clearing its
            // sqlite_sequence row restarts an AUTOINCREMENT key, so auto-assigned keys follow the
            // order listed. Values are stored as text exactly as written, including the asterisk
            // markers and leading spaces on some entries, and a reader gets those characters back
            // unchanged. SoftwareVersion is also written as a quoted string, not a number.
            string commandText = @"BEGIN TRANSACTION;
               DELETE FROM FilingDeadlines;
               DELETE from sqlite_sequence where name='FilingDeadlines';
			   INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1094-B', 'N/A', 'February 28', 'March 31', '13');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1094-C', 'N/A', 'February 28', 'March 31', '13');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1095-B', 'January 31', 'February 28', 'March 31', '13');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1095-C', 'January 31', 'February 28', 'March 31', '13');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1096', 'N/A', 'February 28', 'March 31', '12');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1098', 'January 31', 'February 28', 'March 31', '12');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1098-E', 'January 31', 'February 28', 'March 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1098-T', 'January 31', 'February 28', 'March 31', '12');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-A', 'January 31', 'February 28', 'March 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-B', 'February 15', 'February 28', 'March 31', '12');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-C', 'January 31', 'February 28', 'March 31', '12');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-CAP', 'January 31', 'February 28', 'March 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-DIV', 'January 31', 'February 28', 'March 31', '12');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-G', 'January 31', 'February 28', 'March 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-INT', 'January 31', 'February 28', 'March 31', '12');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-LTC', 'January 31', 'February 28', 'March 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-MISC', 'January 31*', 'February 28', 'March 31', '12');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-NEC', 'January 31', 'January 31', 'January 31', '12');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-OID', 'January 31', 'February 28', 'March 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-PATR', 'January 31', 'February 28', 'March 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-Q', 'January 31', 'February 28', 'March 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-R', 'January 31', 'February 28', 'March 31', '12');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-S', 'February 15*', 'February 28', 'March 31', '12');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('1099-SA', 'January 31', 'February 28', 'March 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('3921', 'January 31', 'February 28', 'March 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('3922', 'January 31', 'February 28', 'March 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('5498', ' May 31**', ' May 31', ' May 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('5498-ESA', 'May 2', ' June 1', ' June 1', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('5498-SA', ' May 31', ' May 31', ' May 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('W-2G', 'January 31', 'February 28', 'March 31', '1');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('W-2', 'January 31', 'January 31', 'January 31', '12');
               INSERT into FilingDeadlines (FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion) values ('W-3', 'N/A', 'January 31', 'January 31', '12');
			   COMMIT;";

            // Adding a form type means adding an INSERT before COMMIT that lists all five columns
            // in this same order.
            return commandText;
        }

        /// <summary>
        /// To Check the TopDomainList table
        /// </summary>
        /// <returns></returns>
        public static string ChecktopDomainTable()
        {
            // Performs the same check for TopDomainList: SQLite returns an error when the table is
            // missing. If CreateTopDomainListTable has run, the result is empty, since that script
            // adds no rows.
            string commandText = @"Select * from TopDomainList;";

            return commandText;
        }

        /// <summary>
        /// To create topDomainList table
        /// </summary>
        /// <returns></returns>
        public static string CreateTopDomainListTable()
        {
            // Recreates TopDomainList empty. The existing table, if any, is dropped with all its
            // rows, and dropping it also clears its AUTOINCREMENT counter, so new keys start again
            // from 1. The temporary table name is cleared as well, although this script never
            // creates that table. SQLite treats the VARCHAR lengths as declared type only, so a
            // Domain longer than 25 characters is still accepted.
            string commandText = @"BEGIN TRANSACTION;
				DROP TABLE IF EXISTS sqlitestudio_temp_table;
                PRAGMA foreign_keys = 0;
                DROP TABLE IF EXISTS TopDomainList;
				CREATE TABLE TopDomainList (
					Id        INTEGER      PRIMARY KEY AUTOINCREMENT NOT NULL,
					Domain    VARCHAR (25),
					Other     VARCHAR (20));
				COMMIT;";

            // The returned script creates only the structure; filling TopDomainList takes separate
            // INSERT statements.
            return commandText;
        }
    }
}
