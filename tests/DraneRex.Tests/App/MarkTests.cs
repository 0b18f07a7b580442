/*
 * Runs MARK against two HTTP servers: the process server and a separate marking service. The
 * constructor orders their start-up so that databases.json points at the marking service before
 * the process server reads it. Scanned marking codes are checked one by one, and only those the
 * service reports in circulation and that belong to the chosen document reach the sent Log.
 */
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
    /// MARK (counting marking codes against a supplier invoice, each checked with the marking service) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class MarkTests : TerminalTest
    {
        /// <summary>
        /// The marking service server, owned by this test and stopped in Dispose.
        /// </summary>
        readonly AppServer.MiniHttp _marks;

        /// <summary>
        /// base(false) keeps the process server stopped. The marking service starts first on port
        /// 0, so its real port is known only after it starts and is needed to rewrite
        /// databases.json.
        /// </summary>
        public MarkTests() : base(false)
        {
            _marks = AppServer.MarkService.Start(0, _srv);
            // MarkURL of the database points at the marking service on the port it was started on
            string dbs = Path.Combine(_srv, "databases.json");
            File.WriteAllText(dbs, File.ReadAllText(dbs).Replace("127.0.0.1:63406", "127.0.0.1:" + _marks.Port));
            // The process server starts only after the rewrite, so it reads the marking service's
            // actual port.
            _server.Start(0, _srv);
        }

        public override void Dispose()
        {
            // The marking service stops before base.Dispose stops the process server and deletes
            // the test folder.
            _marks.Stop();
            base.Dispose();
        }

        /// <summary>
        /// StartProcess calls Settings before the terminal starts, so MARK already has document
        /// type 1 when it opens.
        /// </summary>
        protected override void Settings() => UserSettings.MARK.SetDocType(1);

        string StartMark() => StartProcess("tap btCounting", "tap ciMARK");

        /// <summary>
        /// Only Milk and Water are expected in the sent Log. The other three codes are each refused
        /// with a different message.
        /// </summary>
        const string Milk = "0104600000000015215Xk7gT2aB9qLm93dGVz";
        const string MilkWithdrawn = "0104600000000015215Pq3wE8rT1yUo93a1B2";
        const string MilkUnknown = "0104600000000015215Zz9Yy8Xx7Ww693c3D4";
        const string Water = "0104600000000046218Hj2Kl5Mn7Pq193e5F6";
        const string BreadNotInDoc = "0104600000000022217Ab1Cd2Ef3Gh493g7H8";

        [Fact]
        public void CountsMarksAgainstASupplierInvoiceCheckedWithTheMarkingService()
        {
            Assert.DoesNotContain("не выполняется", StartMark());
            _t.Execute("type Comment Приёмка");
            string list = _t.Execute("tap btOK");
            Assert.Contains("СФ-7781", list);
            Assert.DoesNotContain("СФ-7302", list);
            _t.Execute("pick DocRowsView 0");
            _t.Execute("tap btLoadWE");
            // Tapping btSelect with no row picked brings up a prompt to choose a document, which
            // is dismissed before a row is picked.
            Assert.Contains("Выберите документ", _t.Execute("tap btSelect"));
            _t.Execute("dialog ОК");
            _t.Execute("pick DocRowsView 0");
            Assert.Contains("WE-000451", _t.Execute("tap btSelect"));
            _t.Execute("tap btOK");
            Assert.Contains("Код маркировки в обороте: Молоко", _t.Execute("scan " + Milk));
            _t.Execute("scan " + Water);
            // Each refused code raises a dialog answered with btBt2. None of these codes appears
            // in the sent Log.
            Assert.Contains("Код маркировки выведен из оборота", _t.Execute("scan " + MilkWithdrawn));
            _t.Execute("dialog btBt2");
            Assert.Contains("Код маркировки не найден в ЦРПТ", _t.Execute("scan " + MilkUnknown));
            _t.Execute("dialog btBt2");
            Assert.Contains("отсутствует в документе", _t.Execute("scan " + BreadNotInDoc));
            _t.Execute("dialog btBt2");
            _t.Execute("tap btFinish");
            _t.Execute("tap btSend");

            var sent = JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "processes", "MARK")))));
            // Log keeps scan order and pairs each mark with its article, 1001 for milk and 1004
            // for water.
            Assert.Equal(new[] { (Milk, "1001"), (Water, "1004") }, sent["Log"].Select(l => ((string)l["Mark"], (string)l["Article"])));
            // The document type and ID come from the chosen invoice row, and the comment is the
            // one typed at the start.
            Assert.Equal(("WE", "WE-000451", "Приёмка"), ((string)sent["DocType"], (string)sent["DocID"], (string)sent["Comment"]));
        }
    }
}
