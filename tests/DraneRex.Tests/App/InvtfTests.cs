using System;
using System.IO;
using System.Linq;
using AndroidHost;
using DraneRex.Core;
using DraneRex.Objects;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// INVTF (inventory from the exchange folder's files, in file-work mode) on a terminal with a scanner.
    /// </summary>
    [Collection("AppData")]
    public class InvtfTests : TerminalTest
    {
        /// <summary>
        /// StartInvtf sets this before StartProcess; Settings reads it to pick the sample folder
        /// and the file type.
        /// </summary>
        string _format;

        /// <summary>
        /// The sample files of the format in the exchange folder, file work on
        /// </summary>
        protected override void Settings()
        {
            string dirIn = Directory.CreateDirectory(Path.Combine(Term, "Download", "DraneRex", "FilesIN")).FullName;
            foreach (string f in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "FilesIN", _format)))
                File.Copy(f, Path.Combine(dirIn, Path.GetFileName(f)), true);
            UserSettings.SetIsFileWork(true);
            UserSettings.SetFileWorkType(_format == "json" ? FileWorkType.JSONFile : 0);
        }

        /// <summary>
        /// Logged in with the sample files of the format, INVTF chosen from the inventory menu
        /// </summary>
        string StartInvtf(string format)
        {
            _format = format;
            return StartProcess("tap btInventory", "tap ciINVTF");
        }

        /// <summary>
        /// The result names carry a suffix after the process name, so they are found by pattern,
        /// and exactly one file must match.
        /// </summary>
        string Out(string name) => File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(Term, "Download", "DraneRex", "FilesOut"), name)));

        [Fact]
        public void TheCountIsContinuedAfterARestartAndWrittenToTextFiles()
        {
            Assert.Contains("Данные считаны", StartInvtf("txt"));
            _t.Execute("tap btSelect");
            Assert.Contains("QtyEB]: 2", LoginTests.Run(_t, "scan 4600000000015", "scan 4600000000015"));
            // This weight code gives 1003 with a quantity of 1,234. The log keeps its prefix
            // 2200001.
            Assert.Contains("1003 Яблоки", _t.Execute("scan 2200001012340"));
            Assert.Contains("Неизвестный штрихкод", _t.Execute("scan 4699999999998"));
            _t.Execute("tap btInput");
            // Row 0 is the newest row, the unknown code.
            LoginTests.Run(_t, "tab Журнал", "pick LogRowsView 0", "tap btChange", "type QtyEB 3");
            Assert.Contains("4699999999998 | Неизвестный штрихкод | 3", _t.Execute("tap btOK"));
            _t.Execute("quit");

            Assert.Contains("Приступить к инвентаризации ?", StartInvtf("txt"));
            LoginTests.Run(_t, "tap btSelect", "scan 4600000000046", "tap btInput", "tap btFinish", "tap btSend");

            // The line order in the file is not fixed, hence the sort. An unknown code is written
            // in the article column.
            Assert.Equal(new[] { "1001;2;", "1003;1,234;", "1004;1;", "4699999999998;3;" }, Out("ResultSpecINVT_*.txt").Split('\n', StringSplitOptions.RemoveEmptyEntries).OrderBy(x => x));
            Assert.Contains(";2200001;1003;1,234;", Out("ResultLogINVT_*.txt"));
        }

        [Fact]
        public void AnsweringNoToChangingTheCountKeepsTheSavedCount()
        {
            StartInvtf("txt");
            LoginTests.Run(_t, "tap btSelect", "scan 4600000000015", "tap btInput", "quit");
            StartInvtf("txt");
            Assert.Contains("Предыдущие данные инвентаризации будут удалены", _t.Execute("tap btChange"));
            // Answering No keeps the saved count instead of deleting it.
            _t.Execute("dialog Нет");
            Assert.Contains("4600000000015", LoginTests.Run(_t, "tap btSelect", "tab Журнал"));
        }

        [Fact]
        public void JsonFilesAreReadAndWrittenInTheJsonFormat()
        {
            StartInvtf("json");
            LoginTests.Run(_t, "tap btSelect", "scan 4600000000022", "scan 4600000000022", "tap btInput", "tap btFinish", "tap btSend");

            var spec = JArray.Parse(Out("ResultSpecINVT_*.json"));
            Assert.Equal("1002", (string)Assert.Single(spec)["Article"]);
            // Two scans of one code make a single line with a quantity of 2.
            Assert.Equal(2m, (decimal)spec[0]["Quantity"]);
            Assert.Equal("4600000000022", (string)JArray.Parse(Out("ResultLogINVT_*.json"))[0]["Barcode"]);
        }
    }
}
