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
    /// ORCV (receiving goods against a supplier order) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class OrcvTests : TerminalTest
    {
        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, and ORCV chosen from the receiving menu
        /// </summary>
        string StartOrcv() => StartProcess("tap btReceiving", "tap ciORCV");

        [Fact]
        public void ReceivesScansPackagesAndDefectsAgainstAnOrderAndSendsThemWithAPhoto()
        {
            Assert.Contains("OR-000501 | ООО \"Молочный завод\"", StartOrcv());
            _t.Execute("pick DocsView 0");
            _t.Execute("tap btYes");
            Assert.Contains("По заказу: 10", _t.Execute("scan 4600000000015"));
            // A second scan of the same barcode raises the quantity to 2.
            Assert.Contains("QtyEB]: 2", _t.Execute("scan 4600000000015"));
            _t.Execute("scan 4600000000022");
            Assert.Contains("Проверить принадлежность штрихкода", _t.Execute("scan 4699999999999"));
            // Answering "Нет" still logs the unknown barcode. It is sent with quantity 1.
            _t.Execute("dialog Нет");
            _t.Execute("tap btInput");
            // The package holds 4. "Да" takes it, and the log edit below reduces it to 3.
            Assert.Contains("(в кол. 4)", _t.Execute("scan 00046000000000000017"));
            _t.Execute("dialog Да");
            Assert.Contains("не найден в заказе", _t.Execute("scan 00046000000000000099"));
            _t.Execute("dialog btBt2");
            // Marked as a defect with reason row 1. It is sent as IdMismReason 2, apart from the
            // plain scan of the same barcode.
            _t.Execute("tap SwitchCtrl");
            _t.Execute("tap ReasonCb");
            _t.Execute("pick ListBoxItems 1");
            _t.Execute("tap btOK");
            _t.Execute("tap btOK");
            _t.Execute("scan 4600000000022");
            _t.Execute("tap btInput");
            Assert.Contains("1: 00046000000000000017", _t.Execute("tab Журнал"));
            _t.Execute("pick LogRowsView 1");
            _t.Execute("tap btChange");
            _t.Execute("type QtyEB 3");
            _t.Execute("tap btOK");
            _t.Execute("tab Вложения");
            // The photo is sent with the process. The server keeps exactly one file under
            // files/ORCV/<number>.
            Assert.Contains("0: DraneRex", _t.Execute("tap btCamera"));
            _t.Execute("quit");

            Assert.Contains("Приступить к приёму товаров?", StartOrcv());
            _t.Execute("tap btYes");
            Assert.Contains("0: Истёк срок годности | 1", LoginTests.Run(_t, "tab Завершение", "tap btCrash"));
            LoginTests.Run(_t, "back", "tap btFinish", "tap btSend");

            // The process file name is the number that also names the attachments folder.
            string number = Path.GetFileNameWithoutExtension(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "processes", "ORCV"))));
            var sent = JObject.Parse(File.ReadAllText(Path.Combine(_srv, "processes", "ORCV", number + ".json")));
            Assert.Equal("OR-000501", (string)sent["DocID"]);
            // Grouped by barcode and reason, so a defect line stays apart from a plain line of the
            // same barcode.
            var qty = sent["Specification"].GroupBy(l => ((string)l["Barcode"], (int?)l["IdMismReason"]))
                .Select(g => (g.Key.Item1, g.Key.Item2, g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"])));
            Assert.Equal(new[] { ("00046000000000000017", (int?)null, 3m), ("4600000000015", null, 2m), ("4600000000022", null, 1m), ("4600000000022", 2, 1m), ("4699999999999", null, 1m) },
                qty.OrderBy(x => x.Item1).ThenBy(x => x.Item2));
            Assert.Single(Directory.GetFiles(Path.Combine(_srv, "files", "ORCV", number)));
        }

        /// <summary>
        /// What is left of the order bounds a КИТУ package (taken in part, up to the package) and a scanned article
        /// </summary>
        [Fact]
        public void WhatIsLeftOfTheOrderBoundsAPackageAndAScannedArticle()
        {
            StartOrcv();
            _t.Execute("pick DocsView 0");
            _t.Execute("tap btYes");
            string kitu = _t.Execute("scan 00046000000000000024");
            // The package holds 12, but only 10 are left of the order, so 10 is offered. 13
            // exceeds the package.
            Assert.Contains("\"00046000000000000024\": 12", kitu);
            Assert.Contains("QtyEB]: 10", kitu);
            _t.Execute("type QtyEB 13");
            Assert.Contains("не больше 12", _t.Execute("tap btOK"));
            _t.Execute("dialog btBt2");
            _t.Execute("type QtyEB 10");
            _t.Execute("tap btOK");
            // After the package took all 10, one more scan of the article makes 11, over the 10 in
            // the document.
            Assert.Contains("Количество 11 превышает количество по документу 10", _t.Execute("scan 4600000000015"));
        }
    }
}
