// Stand-in for the application server: markdown (MarkdownBO): reasons, markdown articles, the lookup of a barcode the
// terminal does not know, label printing on the
// network printers (markdown and sales-floor control) and the processes terminals send.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _markdown;

        private JArray Markdown => _markdown ??= Load("markdown.json");

        private object[] CallDISC(Session s, string bo, string method, JArray args)
        {
            if (bo != "MarkdownBO")
                return null;
            switch (method)
            {
                case "GetProcessDISCNum":
                    return new object[] { ProcessNum("DISC", Arg<string>(args, 0)) };
                case "CreateProcessDISC":
                    return new object[] { SaveProcess("DISC", Arg<JObject>(args, 0)) };
                case "PrintLabels":
                    return PrintLabels(Arg<string>(args, 0), Arg<JArray>(args, 1));
                case "GetArticleByBarcode":
                    string barcode = Arg<string>(args, 0);
                    JToken card = _cards.FirstOrDefault(c => c["Barcodes"].Values<string>().Contains(barcode));
                    return card == null ? new object[] { null, null, null } : new object[] { new JObject
                    {
                        ["Barcode"] = barcode, ["Article"] = card["Article"], ["SubArticle"] = "", ["ShortName"] = card["Name"], ["QuantityBarcode"] = 1,
                        ["Price"] = card["Price"], ["IsWeight"] = ((string)card["Name"]).EndsWith(", кг")
                    }, card["Article"], null };
                case "GetDiscArticle":
                    return new object[] { DiscArticles(_cards.Where(c => (string)c["Article"] == Arg<string>(args, 0))).FirstOrDefault() };
                default:
                    return CardLoad(s, method, args);
            }
        }

        /// <summary>
        /// The markdown articles of the given cards
        /// </summary>
        private IEnumerable<JToken> DiscArticles(IEnumerable<JToken> cards)
        {
            var articles = cards.Select(c => (string)c["Article"]).ToHashSet();
            return Markdown.Where(x => (string)x["Kind"] == "DiscArticle" && articles.Contains((string)x["Article"]))
                .Select(x => new JObject { ["Article"] = x["Article"], ["DiscArticle"] = x["DiscArticle"], ["DiscName"] = x["DiscName"],
                    ["DiscPrice"] = x["DiscPrice"], ["DiscBarcode"] = x["DiscBarcode"] });
        }

        /// <summary>
        /// Labels (Barcode, Article: a markdown article or a card, TimeScan) on a network printer: a label is printed
        /// when its article has a price; the printed ones are kept under labels/. Replies {attempted, printed, printed per label}
        /// </summary>
        private object[] PrintLabels(string printer, JArray labels)
        {
            if (!_printers.Any(p => (string)p["Printer"] == printer))
                throw new InvalidOperationException($"Принтер \"{printer}\" не найден");
            var done = labels.Select(l => (JToken)Markdown.FirstOrDefault(x => (string)x["Kind"] == "DiscArticle" && (string)x["DiscArticle"] == (string)l["Article"])
                    is JToken d ? new JObject { ["Article"] = d["DiscArticle"], ["Name"] = d["DiscName"], ["Price"] = d["DiscPrice"], ["Barcode"] = d["DiscBarcode"] }
                    : _cards.FirstOrDefault(c => (string)c["Article"] == (string)l["Article"]) is JToken c
                    ? new JObject { ["Article"] = c["Article"], ["Name"] = c["Name"], ["Price"] = c["Price"], ["Barcode"] = l["Barcode"] } : null)
                .Select(x => x?["Price"] is JValue { Type: not JTokenType.Null } ? x : null).ToArray();
            string dir = Directory.CreateDirectory(Path.Combine(_dataDir, "labels")).FullName;
            File.WriteAllText(Path.Combine(dir, $"{Directory.GetFiles(dir).Length + 1:D6}.json"),
                new JObject { ["Printer"] = printer, ["Labels"] = new JArray(done.Where(x => x != null)) }.ToString(Formatting.Indented));
            return new object[] { labels.Count, done.Count(x => x != null), new JArray(done.Select(x => x != null)) };
        }
    }
}
