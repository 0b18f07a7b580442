// Stand-in for the application server: the product reference's methods (goods of a classifier group, a card by its barcode, the planogram plan and its zones).
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _cardInfo;

        private object[] CallVELRELIA(Session s, string bo, string method, JArray args)
        {
            _cardInfo ??= Load("cardinfo.json");
            switch (method)
            {
                case "GetClassifGoods":
                    string tree = (string)_classifiers.FirstOrDefault(c => (int)c["ID"] == Arg<int>(args, 0))?["Tree"]
                        ?? throw new InvalidOperationException($"Группа классификатора {Arg<int>(args, 0)} не найдена");
                    bool withSubgroups = Arg<bool>(args, 2);
                    return new object[] { new JArray(_cards.Select(c => Card(c, Arg<int>(args, 1), Arg<bool>(args, 3)))
                        .Where(c => ClassTree((int)c["IdClass"]) is string t && (t == tree || withSubgroups && t.StartsWith(tree)))) };
                case "GetCardByBarcode":
                    string code = Arg<string>(args, 0);
                    JToken card = _cards.FirstOrDefault(c => (string)c["Article"] == code || c["Barcodes"].Values<string>().Contains(code));
                    return new object[] { card == null ? null : Card(card, Arg<int>(args, 1), true) };
                case "GetPGInfo":
                    JToken pg = Planogram(Arg<string>(args, 0));
                    return new object[] { new JObject { ["DimX"] = pg["DimX"], ["DimY"] = pg["DimY"], ["Units"] = pg["Plan"] } };
                case "GetPGZones":
                    return new object[] { Planogram(Arg<string>(args, 0))["Goods"] };
                default:
                    return null;
            }
        }

        private string ClassTree(int id) => (string)_classifiers.FirstOrDefault(c => (int)c["ID"] == id)?["Tree"];

        /// <summary>
        /// A card as the reference shows it: the remain at the location, the card's class, country, unit and properties;
        /// with its place and show level when asked
        /// </summary>
        private JObject Card(JToken c, int locationId, bool withLayout)
        {
            JToken info = _cardInfo.FirstOrDefault(i => (string)i["Article"] == (string)c["Article"]) ?? new JObject();
            JToken layout = withLayout ? _layouts.FirstOrDefault(l => (string)l["Article"] == (string)c["Article"]) : null;
            return new JObject
            {
                ["Article"] = c["Article"], ["ShortName"] = c["Name"], ["Price"] = c["Price"],
                ["Remain"] = c["Stocks"]?[locationId.ToString()] ?? 0, ["Barcodes"] = c["Barcodes"],
                ["IdClass"] = info["IdClass"] ?? 0, ["Country"] = info["Country"], ["Measurement"] = info["Measurement"],
                ["IsWeight"] = info["IsWeight"] ?? false, ["Properties"] = info["Properties"],
                ["Layout"] = layout?["Description"], ["ShowLevel"] = layout?["ShowLevel"] ?? 0
            };
        }
    }
}
