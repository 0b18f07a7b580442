using System;
using System.Collections.Generic;
using System.IO;
using DraneRex.Core;
using DraneRex.DataBase;
using DraneRex.DataFile;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// Every class in this collection changes the process-wide HOME and shares app data.
    /// DisableParallelization keeps them from running alongside any other test collection.
    /// </summary>
    [CollectionDefinition("AppData", DisableParallelization = true)]
    public class AppDataCollection { }

    /// <summary>
    /// The rules the app's core rests on. The terminal's storage is HOME (as under the stand-in host): each test gets its own.
    /// </summary>
    [Collection("AppData")]
    public class CoreTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets a fresh HOME, so no settings or database carry over between
        /// tests.
        /// </summary>
        readonly string _home = Directory.CreateTempSubdirectory("drx-core").FullName;
        readonly string _oldHome = Environment.GetEnvironmentVariable("HOME");

        public CoreTests() => Environment.SetEnvironmentVariable("HOME", _home);

        public void Dispose() => Environment.SetEnvironmentVariable("HOME", _oldHome);

        class DateRow { public DateTime D { get; set; } }

        [Fact]
        public void SqlTextQuotesStringsAndWritesValuesAndDatesSQLiteReads()
        {
            var when = new DateTime(2024, 1, 31, 9, 5, 7);
            // S quotes a value and doubles its apostrophes, and a null becomes NULL. U writes the
            // value bare, with true as 1. N writes 2.5m with a dot.
            Assert.Equal("'O''Brien',5,2.5,NULL,1", SqlText.Format("{0:S},{1:U},{2:N},{3:S},{4:U}", "O'Brien", 5, 2.5m, null, true));
            using var conn = new SQLiteConn(":memory:");
            conn.Execute("CREATE TABLE T (D TEXT)");
            // A date written with T must read back from a TEXT column as the same DateTime,
            // seconds included.
            conn.Execute(SqlText.Format("INSERT INTO T (D) VALUES ({0:T})", when));
            Assert.Equal(when, conn.Query<DateRow>("SELECT D FROM T")[0].D);
        }

        [Fact]
        public void DatabaseIsMadeFromTheAssetAndQueriedWithParameters()
        {
            var db = new DBase();
            // The database file sits directly under HOME.
            Assert.Equal(Path.Combine(_home, DBase.DB_FILE_NAME), db.DBPath);
            // Creating DBase stores the assembly's version in the settings.
            Assert.Equal(ServiceFunc.GetVersion(typeof(DBase).Assembly.GetName(), out _), UserSettings.GetVersion());
            using var conn = new SQLiteConn(db.DBPath);
            // With ? parameters, the apostrophes in the name need no quoting.
            conn.Execute("INSERT INTO STStoreLocations (ID, Name, IDClass, LocType, ParentLoc) VALUES (?, ?, ?, ?, ?)", 7, "Склад 'Север'", 1, 0, -1);
            Assert.Equal("Склад 'Север'", conn.ExecuteScalar<string>("SELECT Name FROM STStoreLocations WHERE ID = ?", 7));
        }

        [Fact]
        public void TextExchangeFilesAreReadAndWritten()
        {
            // 0 selects the text format, as InvtfTests uses it for txt.
            UserSettings.SetFileWorkType(0);
            var inFile = Path.Combine(_home, "Barcodes.txt");
            // The fields are separated by ';'. "2,5" reads as 2.5, and an empty quantity reads as
            // 0.
            File.WriteAllText(inFile, "4600000000017;A1;2,5\n4600000000024;B2;\n");
            var rows = DFile.LoadFromFile<DataFileBC>(inFile);
            Assert.Equal(new[] { "A1", "B2" }, rows.ConvertAll(r => r.Article));
            Assert.Equal(new[] { 2.5m, 0m }, rows.ConvertAll(r => r.QuantityDec));
            File.WriteAllText(inFile, "4600000000017;;1\n");
            // A line without an article is refused, and the message names its row number.
            Assert.Contains("Строка № 1", Assert.ThrowsAny<Exception>(() => DFile.LoadFromFile<DataFileBC>(inFile)).Message);

            var outFile = Path.Combine(_home, "ResultSpec.txt");
            DFile.SaveToFile(outFile, new List<DataFileSpecINVTF> { new DataFileSpecINVTF { Article = "A1", Quantity = 2.5m } }, "Spec", ',');
            // The title comes first, then ';'-separated fields with a trailing ';'. The ','
            // argument shows as the decimal sign in "2,5". CRs are stripped, so the check holds on
            // any newline style.
            Assert.Equal("Spec\nA1;2,5;\n", File.ReadAllText(outFile).Replace("\r", ""));
        }

        [Fact]
        public void JsonExchangeFilesAreReadAndWritten()
        {
            UserSettings.SetFileWorkType(FileWorkType.JSONFile);
            var inFile = Path.Combine(_home, "Prefix.json");
            File.WriteAllText(inFile, "[{\"Prefix\":\"22\",\"Length\":7}]");
            var pref = Assert.Single(DFile.LoadFromFile<DataFilePref>(inFile));
            Assert.Equal(("22", 7), (pref.Prefix, pref.Length));

            var outFile = Path.Combine(_home, "ResultLog.json");
            var scan = new DataFileLogINVTF { Barcode = "4600000000017", Article = "A1", Quantity = 1.5m, DateScan = new DateTime(2024, 1, 31) };
            // In JSON the title is ignored and the file is a plain array of rows.
            DFile.SaveToFile(outFile, new List<DataFileLogINVTF> { scan }, "ignored", ',');
            var row = (JObject)Assert.Single(JArray.Parse(File.ReadAllText(outFile)));
            Assert.Equal(("A1", 1.5m), ((string)row["Article"], (decimal)row["Quantity"]));
        }

        [Fact]
        public void VersionsCompareNumericallyThenByServicePack()
        {
            // Versions compare part by part as numbers: the 1 in 1.32.1 is below the 10 in
            // 1.32.10.
            Assert.True(ServiceFunc.IsValidVersion("1.32.1", 0, "1.32.10", 0));
            // Here 4 is below 32, so the service pack 5 does not count.
            Assert.False(ServiceFunc.IsValidVersion("1.32.1", 0, "1.4.9", 5));
            Assert.False(ServiceFunc.IsValidVersion("1.55", 2, "1.55", 1));
            // A missing trailing part counts as 0, so "1.55" equals "1.55.0".
            Assert.True(ServiceFunc.IsValidVersion("1.55", 2, "1.55.0", 2));
            Assert.False(ServiceFunc.IsValidVersion("1.55", 0, null, 0));
        }

        [Fact]
        public void SettingsAreKeptInTheTerminalStorage()
        {
            UserSettings.SetIpAdresses(new[] { "127.0.0.1:63405", "srv" }, "srv");
            UserSettings.HCTR.SetLoadSettings(Objects.SmJobBase.ByPG, true, false);

            Environment.SetEnvironmentVariable("HOME", Directory.CreateTempSubdirectory("drx-other").FullName);
            // Settings are read from HOME on each call, so another HOME shows none of them.
            Assert.Empty(UserSettings.GetIpAdresess(out _));

            Environment.SetEnvironmentVariable("HOME", _home);
            Assert.Equal(new[] { "127.0.0.1:63405", "srv" }, UserSettings.GetIpAdresess(out string cur));
            Assert.Equal("srv", cur);
            Assert.Equal(Objects.SmJobBase.ByPG, UserSettings.HCTR.GetLoadSettings(out bool image, out bool byPG));
            // The two flags come back in the order they were set: image true, byPG false.
            Assert.True(image && !byPG);
        }
    }
}
