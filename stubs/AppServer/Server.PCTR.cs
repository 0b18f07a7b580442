// Stand-in for the application server: price control (PriceControlBO) and the card loads that price control, markdown
// and sales-floor control read when they create a job.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _priceControl;

        private JArray PriceControl => _priceControl ??= Load("pricecontrol.json");

        private object[] CallPCTR(Session s, string bo, string method, JArray args)
        {
            if (bo != "PriceControlBO")
                return null;
            switch (method)
            {
                case "GetProcessPCTRNum":
                    return new object[] { ProcessNum("PCTR", Arg<string>(args, 0)) };
                case "CreateProcessPCTR":
                    JObject result = Arg<JObject>(args, 0);
                    result["IsPrinted"] = args.Count > 1 ? args[1] : null;
                    return new object[] { SaveProcess("PCTR", result) };
                default:
                    return CardLoad(s, method, args);
            }
        }

        /// <summary>
        /// The card data a job is created from, read as Get&lt;X&gt;Count / Read&lt;X&gt;First / Read&lt;X&gt;Next
        /// (X: WeightBarCode, PriceCategoryes, Measurements, BarCodes, Cards, Properties, Manufacturers, PriceDateSets, CardRemains,
        /// DiscArticles, DiscReasons), the cards chosen by the filter of the request
        /// </summary>
        private object[] CardLoad(Session s, string method, JArray args)
        {
            string name = method.StartsWith("Get") && method.EndsWith("Count") ? method.Substring(3, method.Length - 8)
                : method.StartsWith("Read") && method.EndsWith("First") ? method.Substring(4, method.Length - 9) : null;
            if (method.StartsWith("Read") && method.EndsWith("Next") && s.Cursors.ContainsKey(method.Substring(4, method.Length - 8)))
                return Next(s, method.Substring(4, method.Length - 8));
            IEnumerable<JToken> rows = name == null ? null : CardRows(s, name, args.Count > 0 ? args[0] as JObject : null);
            if (rows == null)
                return null;
            return method.StartsWith("Get") ? new object[] { rows.Count() } : First(s, name, rows);
        }

        private IEnumerable<JToken> CardRows(Session s, string name, JObject filter)
        {
            int loc = (int?)filter?["LocID"] ?? s.LocationId;
            IEnumerable<JToken> cards = Cards(filter);
            JToken Info(JToken c) => PriceControl.FirstOrDefault(x => (string)x["Kind"] == "Card" && (string)x["Article"] == (string)c["Article"]);
            switch (name)
            {
                case "WeightBarCode":
                    return PriceControl.Where(x => (string)x["Kind"] == "WeightPrefix")
                        .Select(x => new JObject { ["Prefix"] = x["Prefix"], ["CodeLength"] = x["CodeLength"], ["WeightLength"] = x["WeightLength"] });
                case "PriceCategoryes":
                    return PriceControl.Where(x => (string)x["Kind"] == "PriceCategory")
                        .Select(x => new JObject { ["ID"] = x["ID"], ["Category"] = x["Category"], ["IsMobile"] = x["IsMobile"] });
                case "BarCodes":
                    return cards.SelectMany(c => c["Barcodes"].Select(b => new JObject { ["Article"] = c["Article"], ["SubArticle"] = "", ["Barcode"] = b, ["Quantity"] = 1 }));
                case "Cards":
                    return cards.Select(c => new JObject
                    {
                        ["Article"] = c["Article"], ["SubArticle"] = "", ["ShortName"] = c["Name"], ["Price"] = c["Price"],
                        ["MeasurementId"] = ((string)c["Name"]).EndsWith(", кг") ? 2 : 1, ["IsWeight"] = ((string)c["Name"]).EndsWith(", кг"),
                        ["IsMarked"] = false, ["CardType"] = 0
                    });
                case "Properties":
                    return cards.SelectMany(c => (Info(c)?["Properties"] as JObject ?? new JObject()).Properties()
                        .Select(p => new JObject { ["Article"] = c["Article"], ["Name"] = p.Name, ["Value"] = p.Value }));
                case "Manufacturers":
                    return cards.Where(c => Info(c)?["Producer"] != null).Select(c => new JObject { ["Article"] = c["Article"], ["Producer"] = Info(c)["Producer"] });
                case "PriceDateSets":
                    return cards.Where(c => Info(c)?["PriceDate"] != null).Select(c => new JObject { ["Article"] = c["Article"], ["PriceDate"] = Info(c)["PriceDate"] });
                case "CardRemains":
                    return cards.Select(c => new JObject { ["Article"] = c["Article"], ["Remain"] = c["Stocks"]?[loc.ToString()] ?? 0 });
                case "DiscArticles":
                    return DiscArticles(cards);
                case "Measurements":
                    return PriceControl.Where(x => (string)x["Kind"] == "Measurement").Select(x => new JObject { ["ID"] = x["ID"], ["Name"] = x["Name"], ["Prec"] = x["Prec"] });
                case "DiscReasons":
                    return Markdown.Where(x => (string)x["Kind"] == "Reason").Select(x => new JObject { ["Id"] = x["Id"], ["Reason"] = x["Reason"] });
                default:
                    return null;
            }
        }

        /// <summary>
        /// Cards by the filter's base: those of the chosen classifiers, matrices, zones or planogram units (CardsOfBase),
        /// or supply agreements (9, AgreementCards), all otherwise; with OnlyPositiveRemain only those with a remain at the location
        /// </summary>
        private IEnumerable<JToken> Cards(JObject filter)
        {
            if ((bool?)filter?["OnlyPositiveRemain"] == true)
                return CardsByBase(filter).Where(c => (decimal?)c["Stocks"]?[((int)filter["LocID"]).ToString()] > 0);
            return CardsByBase(filter);
        }

        private IEnumerable<JToken> CardsByBase(JObject filter)
        {
            int jobBase = (int?)filter?["JobBase"] ?? 4;
            int[] ids = filter?["JobBaseIDs"]?.Type == JTokenType.Array ? filter["JobBaseIDs"].ToObject<int[]>() : new int[0];
            _cardBases ??= Load("cardbases.json");
            return jobBase >= 0 && jobBase <= 4 ? CardsOfBase(jobBase, ids) : jobBase == 9 ? AgreementCards(filter) : _cards;
        }
    }
}
