// Stand-in for the application server: the supplier order (ORDZ) - supply agreements with their expected supplies, the goods a
// process loads by its card filter (weight-barcode prefixes, barcodes, cards; the bases from cardbases.json), and the orders terminals send.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _supplies, _weightPrefixes;

        private object[] CallORDZ(Session s, string bo, string method, JArray args)
        {
            _supplies ??= Load("supplies.json");
            _cardBases ??= Load("cardbases.json");
            _weightPrefixes ??= Load("weightprefixes.json");
            switch (method)
            {
                case "GetDocCQList":
                    return new object[] { new JArray(_supplies.Where(d => (int)d["LocID"] == Arg<int>(args, 0))
                        .Select(d => new JObject { ["ID"] = d["ID"], ["CreatedAt"] = d["CreatedAt"], ["ClientID"] = d["ClientID"], ["ClientName"] = d["ClientName"] })) };
                case "GetSupplyCount":
                    return new object[] { _supplies.Where(d => (int)d["LocID"] == s.LocationId).Sum(d => d["Supplies"].Count()) };
                case "ReadSupplyFirst":
                    JObject filter = Arg<JObject>(args, 0);
                    var articles = FilterCards(filter).Select(c => (string)c["Article"]).ToHashSet();
                    return First(s, "Supply", Agreements(filter).SelectMany(d => d["Supplies"]).Where(x => articles.Contains((string)x["Article"])));
                case "ReadSupplyNext":
                    return Next(s, "Supply");
                case "GetWeightBarCode":
                    return new object[] { _weightPrefixes };
                case "GetBarCodesCount":
                    return new object[] { FilterCards(Arg<JObject>(args, 0)).Sum(c => c["Barcodes"].Count()) };
                case "ReadBarCodesFirst":
                    return First(s, "BarCodes", FilterCards(Arg<JObject>(args, 0)).SelectMany(c => c["Barcodes"]
                        .Select(b => new JObject { ["Barcode"] = b, ["Article"] = c["Article"], ["Quantity"] = 1 })));
                case "ReadBarCodesNext":
                    return Next(s, "BarCodes");
                case "GetCardsCount" when bo != "PreOrderBO":
                    return new object[] { FilterCards(Arg<JObject>(args, 0)).Count() };
                case "ReadCardsFirst" when bo != "PreOrderBO":
                    return First(s, "Cards", FilterCards(Arg<JObject>(args, 0))
                        .Select(c => new JObject { ["Article"] = c["Article"], ["ShortName"] = c["Name"], ["Price"] = c["Price"] }));
                case "ReadCardsNext" when bo != "PreOrderBO":
                    return Next(s, "Cards");
                case "GetProcessORDZNum":
                    return new object[] { Processes("ORDZ").FirstOrDefault(p => (string)p["Guid"] == Arg<string>(args, 0))?["Number"] };
                case "CreateProcessORDZ":
                    return new object[] { SaveProcess("ORDZ", Arg<JObject>(args, 0)) };
                default:
                    return null;
            }
        }

        /// <summary>
        /// The supply agreements of the filter's location; by agreements (SmJobBase.ByDocsCQ) only those chosen
        /// </summary>
        private IEnumerable<JToken> Agreements(JObject filter)
        {
            var ids = filter["DocIDs"]?.Type == JTokenType.Array ? filter["DocIDs"].Values<string>().ToHashSet() : null;
            return _supplies.Where(d => (int)d["LocID"] == (int)filter["LocID"] && (ids == null || ids.Contains((string)d["ID"])));
        }

        /// <summary>
        /// The cards a CallemexCardFilter2 chooses by its base (SmJobBase): those of the chosen supply agreements, else as
        /// an inventory's base (CardsOfBase)
        /// </summary>
        private IEnumerable<JToken> FilterCards(JObject filter)
        {
            int jobBase = (int)filter["JobBase"];
            if (jobBase == 9)
            {
                var articles = Agreements(filter).SelectMany(d => d["Articles"].Values<string>()).ToHashSet();
                return _cards.Where(c => articles.Contains((string)c["Article"]));
            }
            return jobBase >= 0 && jobBase <= 3 ? CardsOfBase(jobBase, filter["IDs"]?.ToObject<int[]>() ?? new int[0]) : _cards;
        }
    }
}
