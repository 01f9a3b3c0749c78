using System;
using System.IO;
using Microsoft.Data.Sqlite;

namespace LanraNix.Utilities.Example
{
    /// <summary>
    /// The library's example caller: upgrades a SQLite database file with QueryBuilder's statements
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Upgrade FILE, creating it from Schema.sql first when it does not exist, and set TitleVersion to VERSION
        /// </summary>
        /// <returns>0 when every upgrade step ran, 1 when one failed, 2 on a wrong call</returns>
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- FILE VERSION");
                return 2;
            }

            string file = args[0];
            string version = args[1];
            if (!File.Exists(file)
                && !Run(file, "Schema.sql", File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")), "failed"))
            {
                return 1;
            }

            bool ok = true;
            Run(file, "AddQaColumn", QueryBuilder.AddQaColumn(), "IsAvailableQA is already there, going on");
            ok &= Run(file, "InsertNewProductKeys", QueryBuilder.InsertNewProductKeys(), "failed");

            if (!Run(file, "IsExistedVersion", QueryBuilder.IsExistedVersion(), "TitleVersion is missing"))
            {
                ok &= Run(file, "CreateTitleVersionInSetting", QueryBuilder.CreateTitleVersionInSetting(), "failed");
            }
            ok &= Run(file, "UpdateTitleVersion", QueryBuilder.UpdateTitleVersion(ref version), "failed");

            ok &= Run(file, "UpdateSydeNor", QueryBuilder.UpdateSydeNor(), "failed");

            if (!Run(file, "IsExistedOptionToEfile", QueryBuilder.IsExistedOptionToEfile(), "OptionToEfile is missing"))
            {
                ok &= Run(file, "CreateOptionToEfilePreparer", QueryBuilder.CreateOptionToEfilePreparer(), "failed");
            }

            if (Run(file, "CheckDeadlineTable", QueryBuilder.CheckDeadlineTable(), "FilingDeadlines is missing"))
            {
                ok &= Run(file, "FillUpDeadLines", QueryBuilder.FillUpDeadLines(), "failed");
            }

            if (!Run(file, "ChecktopDomainTable", QueryBuilder.ChecktopDomainTable(), "TopDomainList is missing"))
            {
                ok &= Run(file, "CreateTopDomainListTable", QueryBuilder.CreateTopDomainListTable(), "failed");
            }

            return ok ? 0 : 1;
        }

        /// <summary>
        /// Run one statement text on a new, unpooled connection, so that closing it rolls back a failed
        /// transaction, and print one line for the step
        /// </summary>
        /// <returns>true when the text ran to its end</returns>
        private static bool Run(string file, string step, string commandText, string whenFailed)
        {
            try
            {
                using (SqliteConnection connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString()))
                using (SqliteCommand command = connection.CreateCommand())
                {
                    connection.Open();
                    command.CommandText = commandText;
                    command.ExecuteNonQuery();
                }
                Console.WriteLine(step + ": done");
                return true;
            }
            catch (SqliteException e)
            {
                Console.WriteLine(step + ": " + whenFailed + " (" + e.Message + ")");
                return false;
            }
        }
    }
}
