// Stand-in for the application server: the counting processes WIWO (free count), ALCC (alcohol by EGAIS marks) and MARK (marking codes).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _alcCodes, _waybills, _markDocs;

        private object[] CallCounting(Session s, string bo, string method, JArray args)
        {
            _alcCodes ??= Load("alccodes.json");
            _waybills ??= Load("waybills.json");
            _markDocs ??= Load("markdocs.json");
            if (bo == "MarkCountMARKBO")
                switch (method)
                {
                    case "ReadWEList":
                    case "ReadIWList":
                    case "ReadUIList":
                        return new object[] { new JArray(MarkDocs(method.Substring(4, 2), Arg<int>(args, 0))
                            .Where(d => (int)d["DaysAgo"] <= Arg<int>(args, 2) && ((string)d["ID"]).Contains(Arg<string>(args, 1) ?? string.Empty, StringComparison.OrdinalIgnoreCase))
                            .Select(MarkDoc)) };
                    case "ReadWE":
                    case "ReadIW":
                    case "ReadUI":
                        JToken doc = MarkDocs(method.Substring(4, 2), Arg<int>(args, 0)).FirstOrDefault(d => (string)d["ID"] == Arg<string>(args, 1));
                        return new object[] { doc == null ? null : MarkDoc(doc) };
                    case "ReadDocSpec":
                        JToken spec = _markDocs.FirstOrDefault(d => (string)d["DocType"] == Arg<string>(args, 0) && (string)d["ID"] == Arg<string>(args, 1))
                            ?? throw new InvalidOperationException($"Документ {Arg<string>(args, 1)} не найден");
                        var specArticles = spec["Spec"].Select(x => (string)x["Article"]).ToHashSet();
                        return new object[] { new JArray(spec["Spec"].Select((x, i) => new JObject { ["SpecItem"] = i + 1, ["Article"] = x["Article"], ["Quantity"] = x["Quantity"] })),
                            spec["Marks"], BarCodeData(_cards.Where(c => specArticles.Contains((string)c["Article"]))) };
                    case "ReadCards":
                        JObject filter = Arg<JObject>(args, 0);
                        string loc = (string)filter["LocID"];
                        return new object[] { BarCodeData(_cards.Where(c => (bool)filter["OnlyPositiveRemain"] != true || (decimal?)c["Stocks"]?[loc] > 0)) };
                    case "ReadSuppliers":
                        return new object[] { new JArray(MarkDocs("UI", Arg<int>(args, 0)).Concat(MarkDocs("WE", Arg<int>(args, 0)))
                            .GroupBy(d => (int)d["ClientID"]).Select(g => new JObject { ["ID"] = g.Key, ["Name"] = g.First()["ClientName"] })) };
                }
            switch (method)
            {
                case "GetCardsALCC":
                    var alcArticles = _alcCodes.Select(a => (string)a["Article"]).ToHashSet();
                    return new object[] { BarCodeData(_cards.Where(c => alcArticles.Contains((string)c["Article"]))), _alcCodes };
                case "GetTTNHeaders":
                    return new object[] { new JArray(Waybills(Arg<string>(args, 0)).Where(w => (int)w["ShippingDaysAgo"] <= Arg<int>(args, 1)).Select(w => Waybill(w, false))) };
                case "GetTTN":
                    JToken ttn = Waybills(Arg<string>(args, 0)).FirstOrDefault(w => (int)w["Glid"] == Arg<int>(args, 1) && (string)w["BornIn"] == Arg<string>(args, 2));
                    return ttn == null ? new object[] { null, $"ТТН ЕГАИС {Arg<int>(args, 1)} для ФСРАР ИД {Arg<string>(args, 0)} не найдена" } : new object[] { Waybill(ttn, true), null };
                case "GetOrderALCC":
                    JToken order = Waybills(Arg<string>(args, 0)).FirstOrDefault(w => (string)w["WbRegID"] == Arg<string>(args, 1))?["Order"]
                        ?? throw new InvalidOperationException($"Заказ поставщика по ТТН {Arg<string>(args, 1)} не найден");
                    // Поступило - марки, посчитанные по этой ТТН в отправленных ранее подсчётах
                    var received = Processes("ALCC").Where(p => (string)p["WbRegID"] == Arg<string>(args, 1)).SelectMany(p => p["Log"])
                        .GroupBy(l => (string)l["Article"] ?? string.Empty).ToDictionary(g => g.Key, g => g.Count());
                    return new object[] { order["ID"], new JArray(order["Spec"].Select(x => new JObject
                    {
                        ["Article"] = x["Article"], ["QuantityOR"] = x["Quantity"], ["QuantityDeviation"] = x["Deviation"],
                        ["QuantityReceived"] = (decimal)x["Received"] + (received.TryGetValue((string)x["Article"], out int r) ? r : 0)
                    })) };
                case "GetCardsWIWO":
                    return new object[] { BarCodeData(_cards) };
                case "GetProcessWIWONum":
                case "GetProcessALCCNum":
                case "GetProcessMARKNum":
                    return new object[] { ProcessNum(method.Substring(10, 4), Arg<string>(args, 0)) };
                case "CreateProcessWIWO":
                    return new object[] { SaveProcess("WIWO", Arg<JObject>(args, 0)) };
                case "CreateProcessMARK":
                    JObject mark = Arg<JObject>(args, 0);
                    mark["DocType"] = args.Count > 1 ? args[1] : null;
                    mark["DocID"] = args.Count > 2 ? args[2] : null;
                    mark["Comment"] = args.Count > 3 ? args[3] : null;
                    return new object[] { SaveProcess("MARK", mark) };
                case "CreateProcessALCC":
                    JObject alcc = Arg<JObject>(args, 0);
                    alcc["WbRegID"] = args.Count > 1 ? args[1] : null;
                    return new object[] { SaveProcess("ALCC", alcc) };
                default:
                    return null;
            }
        }

        /// <summary>
        /// MARK's documents of one type received at the location
        /// </summary>
        private IEnumerable<JToken> MarkDocs(string docType, int locId) => _markDocs.Where(d => (string)d["DocType"] == docType && (int)d["LocID"] == locId);

        private static JObject MarkDoc(JToken d) => new JObject
        {
            ["ID"] = d["ID"], ["DocSupplID"] = d["DocSupplID"], ["CreatedAt"] = DateTime.Today.AddDays(-(int)d["DaysAgo"]),
            ["ClientID"] = d["ClientID"], ["ClientName"] = d["ClientName"], ["LocIDFrom"] = d["LocIDFrom"], ["LocNameFrom"] = d["LocNameFrom"]
        };

        /// <summary>
        /// The waybills whose consignee is the store with this FSRAR ID
        /// </summary>
        private IEnumerable<JToken> Waybills(string fsrarId) => _waybills.Where(w => (string)w["ConsigneeFsrarId"] == fsrarId);

        private static JObject Waybill(JToken w, bool withSpec) => new JObject
        {
            ["BornInTTN"] = w["BornIn"], ["GlidTTN"] = w["Glid"], ["WbRegID"] = w["WbRegID"], ["Number"] = w["Number"], ["ShipperName"] = w["ShipperName"],
            ["ShippingDate"] = DateTime.Today.AddDays(-(int)w["ShippingDaysAgo"]),
            ["Specification"] = withSpec ? new JArray(w["Spec"].Select(x => new JObject
            {
                ["Identity"] = x["Identity"], ["AlcCode"] = x["AlcCode"], ["Quantity"] = x["Quantity"],
                ["Items"] = new JArray(x["Marks"].Select((m, i) => new JObject { ["Item"] = i + 1, ["MarkCode"] = m, ["BoxNumber"] = x["Box"] }))
            })) : null
        };

        /// <summary>
        /// Each barcode of the cards as the terminal keeps it (CallemexBarCodeData)
        /// </summary>
        private static JArray BarCodeData(IEnumerable<JToken> cards) =>
            new JArray(cards.SelectMany(c => BarcodeRows(c, new JObject { ["IsMarked"] = c["IsMarked"] ?? false })));
    }
}
