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
    /// ALCC (counting alcohol by EGAIS marks against a TTN) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class AlccTests : TerminalTest
    {
        readonly AppServer.MiniHttp _utm;

        public AlccTests()
        {
            // Started on port 0; Settings reads the actual port back from _utm.Port rather than
            // assuming a fixed one.
            _utm = AppServer.UtmService.Start(0, _srv);
        }

        public override void Dispose()
        {
            _utm.Stop();
            base.Dispose();
        }

        protected override void Settings() => UserSettings.SetUTM("127.0.0.1", _utm.Port.ToString());

        string StartAlcc() => StartProcess("tap btCounting", "tap ciALCC");

        const string Vodka1 = "G7PRQSE2T3ZZHQOUWQX7JK9RKAEHVBFRNYZ2GHXLG56MR2N5S6QGHFRRHBK0H7F14K8Y";
        const string Vodka2 = "3T5310GQ4ZP25EJ5R2BZ1BWX4QWT7MC94QGYGCMTBA6S7WQHCJMAOQ6QLPNVSXC9K6MX";
        const string Wine1 = "A2357BSFRPS6A9PAWHHZY2SWVBQISTN72BE2VY1Q0MBY4PY7HOPMQEPF39DBMS13OEEL";
        const string OtherStore = "J980TPSNKHQP6DNJNZQHOOAMTCR9POVIODRLA906R52PD5J3NQM6TH5ZB48U1US8U8EA";

        [Fact]
        public void CountsTheMarksOfAChosenTTNAndTheServerHoldsThem()
        {
            StartAlcc();
            _t.Execute("tap IsByTTN");
            string list = _t.Execute("tap btOK");
            Assert.Contains("TTN-0298765431", list);
            // Of the two TTNs, only TTN-0298765431 may be offered in the list.
            Assert.DoesNotContain("TTN-0298700017", list);
            _t.Execute("pick ListBoxItems 0");
            Assert.Contains("TTN-0298765431", _t.Execute("tap btSelect"));
            _t.Execute("tap btOK");
            _t.Execute("scan " + Vodka1);
            // Vodka1 and Wine1 are the two marks logged so far.
            Assert.Contains("Марок в журнале: 2", _t.Execute("scan " + Wine1));
            // A mark missing from the TTN, a repeated mark and a plain EAN each raise a dialog
            // closed with btBt2. None of them is logged, so the count only reaches 3 with Vodka2.
            Assert.Contains("отсутствует в ТТН", _t.Execute("scan " + OtherStore));
            _t.Execute("dialog btBt2");
            Assert.Contains("уже отсканирована", _t.Execute("scan " + Vodka1));
            _t.Execute("dialog btBt2");
            _t.Execute("scan 4699999999999");
            _t.Execute("dialog btBt2");
            Assert.Contains("Марок в журнале: 3", _t.Execute("scan " + Vodka2));
            _t.Execute("tap btFinish");
            _t.Execute("tap btSend");

            var sent = JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "processes", "ALCC")))));
            Assert.Equal("TTN-0298765431", (string)sent["WbRegID"]);
            // The log keeps scan order. Vodka2 is sent with an empty Article.
            Assert.Equal(new[] { (Vodka1, "2001"), (Wine1, "2002"), (Vodka2, "") }, sent["Log"].Select(l => ((string)l["MarkCode"], (string)l["Article"])));
        }
    }
}
