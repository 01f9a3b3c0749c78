/*
 * Each test gets a fresh SQLite file, because xUnit makes a new class instance per test: the
 * constructor builds the schema from Schema.sql and Dispose deletes the file. Execute and Query
 * both go through Open, so every statement text runs on its own new connection. The tests check
 * what QueryBuilder's statements leave in the tables. They also check that the existence probes
 * throw SqliteException when a column or table is missing, which is the failure the example caller
 * branches on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Data.Sqlite;
using Xunit;

namespace LanraNix.Utilities.Tests
{
    /// <summary>
    /// Runs QueryBuilder's statements on a new SQLite database made from Schema.sql, each on its own
    /// unpooled connection as the example caller does
    /// </summary>
    public sealed class QueryBuilderTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file, and SQLite opens a zero-length file as a new,
        /// empty database.
        /// </summary>
        private readonly string file = Path.GetTempFileName();

        public QueryBuilderTests()
        {
            // Schema.sql is read from the test output folder, so it must be copied there next to
            // the test assembly.
            Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")));
        }

        public void Dispose()
        {
            // Connections are unpooled, so no connection left in a pool keeps this file open at
            // delete time.
            File.Delete(file);
        }

        [Fact]
        public void ProductKeysAreReplacedWithTheQaFlag()
        {
            // An old key with Id 50 shows that InsertNewProductKeys replaces the table's rows
            // rather than adding to them.
            Execute("INSERT INTO SoftwareProductKey (Id, CodeNumber) VALUES (50, 'OLD');");

            Execute(QueryBuilder.AddQaColumn());
            Execute(QueryBuilder.InsertNewProductKeys());

            List<object[]> keys = Query("SELECT Id, CodeNumber, IsAvailableQA FROM SoftwareProductKey ORDER BY Id;");
            // 35 new keys, and the Id 50 row is gone.
            Assert.Equal(35, keys.Count);
            for (int i = 0; i < keys.Count; i++)
            {
                // SQLite integers come back as Int64, hence 1L-based Ids 1 through 35 in order.
                Assert.Equal(i + 1L, keys[i][0]);
                Assert.Equal("Yes", keys[i][2]);
            }
            Assert.Equal("4982 3571 DM21", keys[0][1]);
            Assert.Equal("6729 8542 TEST", keys[34][1]);
        }

        [Fact]
        public void ProductKeysNeedTheQaColumnAndKeepOldKeysUntilThen()
        {
            Execute("INSERT INTO SoftwareProductKey (Id, CodeNumber) VALUES (50, 'OLD');");

            // Without the QA column the text fails, and the old row is still there afterwards.
            Assert.Throws<SqliteException>(() => Execute(QueryBuilder.InsertNewProductKeys()));
            Assert.Equal(new object[] { 50L, "OLD" }, Assert.Single(Query("SELECT Id, CodeNumber FROM SoftwareProductKey;")));

            Execute(QueryBuilder.AddQaColumn());
            // Rows that existed before AddQaColumn read "No" in the new column.
            Assert.Equal("No", Query("SELECT IsAvailableQA FROM SoftwareProductKey;")[0][0]);
            // A second AddQaColumn throws, which is why the example caller reports that failure
            // and goes on.
            Assert.Throws<SqliteException>(() => Execute(QueryBuilder.AddQaColumn()));
        }

        [Fact]
        public void TitleVersionIsAddedKeepingRowsAndThenSet()
        {
            Execute(@"INSERT INTO Setting (Id, SoftwareId, SoftwareTitle, PriorVersion_DirectoryName, Status) VALUES (3, 7, 'LSL', 'C:\old', 'Active');
                      INSERT INTO Setting (Id, SoftwareTitle) VALUES (9, 'TR');");
            // Until the column is added, the version probe throws instead of returning rows.
            Assert.Throws<SqliteException>(() => Query(QueryBuilder.IsExistedVersion()));

            Execute(QueryBuilder.CreateTitleVersionInSetting());
            List<object[]> rows = Query("SELECT * FROM Setting ORDER BY Id;");
            Assert.Equal(new object[] { 3L, 7L, "LSL", @"C:\old", "Active", "21.1.0.0" }, rows[0]);
            // Columns that were never set come back as DBNull.Value.
            Assert.Equal(new object[] { 9L, DBNull.Value, "TR", DBNull.Value, DBNull.Value, "21.1.0.0" }, rows[1]);

            string version = "21.2.0.0";
            Execute(QueryBuilder.UpdateTitleVersion(ref version));
            // UpdateTitleVersion writes the given version to every Setting row.
            Assert.Equal(new[] { "21.2.0.0", "21.2.0.0" }, Query("SELECT TitleVersion FROM Setting;").ConvertAll(row => row[0]));
        }

        [Fact]
        public void TitleVersionIsStoredAsGiven()
        {
            Execute("INSERT INTO Setting (Id) VALUES (1);");
            Execute(QueryBuilder.CreateTitleVersionInSetting());

            string quoted = "21'2";
            // A single quote inside the version is stored as given.
            Execute(QueryBuilder.UpdateTitleVersion(ref quoted));
            Assert.Equal("21'2", Query("SELECT TitleVersion FROM Setting;")[0][0]);

            string missing = null;
            Execute(QueryBuilder.UpdateTitleVersion(ref missing));
            // A null version is stored as an empty string, not as NULL.
            Assert.Equal("", Query("SELECT TitleVersion FROM Setting;")[0][0]);
        }

        [Fact]
        public void LegacyPreparersMoveToTailspinWithoutErrorLink()
        {
            Execute(@"INSERT INTO Preparer (Id, ProductKey, PartnerWebsite, ErrorLink) VALUES (1, 'K1', 'legacy.filing.example', 'http://err');
                      INSERT INTO Preparer (Id, ProductKey, PartnerWebsite, ErrorLink) VALUES (2, 'K2', 'tailspin.filing.example', 'keep');");

            Execute(QueryBuilder.UpdateSydeNor());

            List<object[]> rows = Query("SELECT PartnerWebsite, ErrorLink FROM Preparer ORDER BY Id;");
            // A legacy website is moved to the tailspin site, and its ErrorLink is cleared to an
            // empty string.
            Assert.Equal(new object[] { "tailspin.filing.example", "" }, rows[0]);
            // A row already on tailspin keeps its ErrorLink, so only legacy rows are changed.
            Assert.Equal(new object[] { "tailspin.filing.example", "keep" }, rows[1]);
        }

        [Fact]
        public void OptionToEfileIsAddedKeepingRows()
        {
            Execute(@"INSERT INTO Preparer (Id, ProductKey, PreparerFirstName, PartnerWebsite, IsUsed) VALUES (4, 'K4', 'Ann', 'adatum.filing.example', 1);
                      INSERT INTO Preparer (Id, ProductKey) VALUES (8, 'K8');");
            Assert.Throws<SqliteException>(() => Query(QueryBuilder.IsExistedOptionToEfile()));

            Execute(QueryBuilder.CreateOptionToEfilePreparer());

            List<object[]> rows = Query("SELECT Id, ProductKey, PreparerFirstName, PartnerWebsite, IsUsed, OptionToEfile FROM Preparer ORDER BY Id;");
            // OptionToEfile is appended with "NotNow", and the other columns keep their values.
            Assert.Equal(new object[] { 4L, "K4", "Ann", "adatum.filing.example", 1L, "NotNow" }, rows[0]);
            Assert.Equal(new object[] { 8L, "K8", DBNull.Value, DBNull.Value, DBNull.Value, "NotNow" }, rows[1]);
            // Once the column exists, the probe returns one row per Preparer row, here 2.
            Assert.Equal(2, Query(QueryBuilder.IsExistedOptionToEfile()).Count);
        }

        [Fact]
        public void DeadlinesAreReplacedAndNumberedFromOne()
        {
            Execute("INSERT INTO FilingDeadlines (FormType) VALUES ('OLD');");
            // The probe returns existing rows; an empty table gives none without failing.
            Assert.Single(Query(QueryBuilder.CheckDeadlineTable()));

            Execute(QueryBuilder.FillUpDeadLines());
            // Running FillUpDeadLines twice still gives exactly 32 rows with Ids starting at 1, so
            // the old rows are cleared and the numbering restarts each time.
            Execute(QueryBuilder.FillUpDeadLines());

            List<object[]> rows = Query("SELECT Id, FormType, RecipientCopy, PaperFiling, ElectronicFiling, SoftwareVersion FROM FilingDeadlines ORDER BY Id;");
            Assert.Equal(32, rows.Count);
            Assert.Equal(new object[] { 1L, "1094-B", "N/A", "February 28", "March 31", "13" }, rows[0]);
            // Row 27 keeps its leading spaces and asterisks exactly as inserted.
            Assert.Equal(new object[] { 27L, "5498", " May 31**", " May 31", " May 31", "1" }, rows[26]);
            Assert.Equal(new object[] { 32L, "W-3", "N/A", "January 31", "January 31", "12" }, rows[31]);
        }

        [Fact]
        public void TopDomainListIsCreatedEmpty()
        {
            Assert.Throws<SqliteException>(() => Query(QueryBuilder.ChecktopDomainTable()));

            Execute(QueryBuilder.CreateTopDomainListTable());
            Execute("INSERT INTO TopDomainList (Domain, Other) VALUES ('example', 'x');");
            // Creating the table again after an insert leaves it empty, so
            // CreateTopDomainListTable replaces an existing table.
            Execute(QueryBuilder.CreateTopDomainListTable());

            Assert.Empty(Query(QueryBuilder.ChecktopDomainTable()));
            // The new table has exactly these columns, in this order.
            Assert.Equal(new[] { "Id", "Domain", "Other" }, Query("SELECT name FROM pragma_table_info('TopDomainList');").ConvertAll(row => row[0]));
        }

        [Fact]
        public void ProbesFailOnMissingColumnsOrTablesButNotOnEmptyTables()
        {
            Execute(QueryBuilder.CreateTitleVersionInSetting());
            Execute(QueryBuilder.CreateOptionToEfilePreparer());

            Assert.Empty(Query(QueryBuilder.IsExistedVersion()));
            Assert.Empty(Query(QueryBuilder.IsExistedOptionToEfile()));
            // Existing but empty tables and columns make the probes return no rows rather than
            // throw.
            Assert.Empty(Query(QueryBuilder.CheckDeadlineTable()));

            Execute("DROP TABLE FilingDeadlines;");
            // Only a missing table makes CheckDeadlineTable throw.
            Assert.Throws<SqliteException>(() => Query(QueryBuilder.CheckDeadlineTable()));
        }

        private SqliteConnection Open()
        {
            // Unpooled, as in the example caller, so closing the connection really closes the
            // file.
            SqliteConnection connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString());
            connection.Open();
            return connection;
        }

        private void Execute(string commandText)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = commandText;
                // ExecuteNonQuery runs every statement in the text, and the connection is closed
                // before returning.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns every row as an object array in column order, with NULL as DBNull.Value and
        /// integers as Int64.
        /// </summary>
        private List<object[]> Query(string commandText)
        {
            List<object[]> rows = new List<object[]>();
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = commandText;
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        // GetValues fills the array sized to FieldCount, one slot per column.
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }
    }
}
