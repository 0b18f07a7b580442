// Stand-in for the application server: OrderReceiveBO, receiving goods against a supplier order (data/orders.json,
// mismatch reasons in data/mismreasons.json), and the article look-up by barcode for the other processes.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _orders, _mismReasons;

        /// <summary>
        /// Orders to a store with what earlier receipts accepted against them; an order with its barcodes, КИТУ packages
        /// and the mismatch reasons; the supplier invoices and УПД of its delivery; the receipts terminals send
        /// </summary>
        private object[] CallORCV(Session s, string bo, string method, JArray args)
        {
            _orders ??= Load("orders.json");
            _mismReasons ??= Load("mismreasons.json");
            switch (method)
            {
                case "GetDocsORCV":
                    string docID = Arg<string>(args, 0);
                    return new object[] { new JArray(_orders.Where(o => (int)o["LocID"] == Arg<int>(args, 1)
                        && (string.IsNullOrEmpty(docID) || ((string)o["Id"]).Contains(docID, StringComparison.OrdinalIgnoreCase))).Select(Order)) };
                case "GetDocORCV":
                    JToken order = _orders.FirstOrDefault(o => (string)o["Id"] == Arg<string>(args, 0));
                    if (order == null)
                        return new object[] { null, null, null, null };
                    var received = Processes("ORCV").Where(p => (string)p["DocID"] == (string)order["Id"]).SelectMany(p => p["Specification"])
                        .Where(l => l["IdMismReason"].Type == JTokenType.Null).GroupBy(l => (string)l["Article"])
                        .ToDictionary(g => g.Key ?? string.Empty, g => g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"]));
                    var spec = order["Spec"].SelectMany(x =>
                    {
                        JToken card = _cards.First(c => (string)c["Article"] == (string)x["Article"]);
                        return card["Barcodes"].Select(b => new JObject
                        {
                            ["BarCode"] = b, ["Article"] = x["Article"], ["Quantity"] = 1, ["ShortName"] = card["Name"], ["QuantityOR"] = x["Quantity"],
                            ["QuantityReceived"] = received.TryGetValue((string)x["Article"], out decimal q) ? q : 0, ["Price"] = x["Price"], ["MaxPrice"] = x["MaxPrice"] ?? 0
                        });
                    });
                    return new object[] { Order(order), new JArray(spec), _mismReasons,
                        new JArray((order["Packages"] ?? new JArray()).Select(p => new JObject { ["Kitu"] = p["Kitu"], ["Article"] = p["Article"], ["QuantityScan"] = p["Quantity"] })) };
                case "GetProcessORCVNum":
                    return new object[] { ProcessNum("ORCV", Arg<string>(args, 0)) };
                case "CreateProcessORCV":
                    return new object[] { SaveProcess("ORCV", Arg<JObject>(args, 0)) };
                case "GetDocsWEUI":
                    return new object[] { _orders.FirstOrDefault(o => (string)o["Id"] == Arg<string>(args, 0))?["Supply"] ?? new JArray() };
                case "GetArticleByBarcode":
                    string barcode = Arg<string>(args, 0);
                    JToken found = _cards.FirstOrDefault(c => c["Barcodes"].Values<string>().Contains(barcode));
                    return found == null ? new object[] { null, null, null }
                        : new object[] { CardBarcodes(found).First(b => (string)b["Barcode"] == barcode), found["Article"], null };
                default:
                    return null;
            }
        }

        private static JObject Order(JToken o) => new JObject
        {
            ["DocID"] = o["Id"], ["CreatedAt"] = o["CreatedAt"], ["ClientID"] = o["ClientID"], ["ClientName"] = o["ClientName"],
            ["SupplyDate"] = o["SupplyDate"] ?? DateTime.MinValue, ["IsFixCauseDivergence"] = o["IsFixCauseDivergence"] ?? false
        };
    }
}
