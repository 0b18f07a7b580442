// Stand-in for the application server: the client pre-order (PORD, PreOrderBO) - the card search by text at the terminal's store,
// a card's stocks and properties (cards.json with cardinfo.json), and the pre-orders terminals send.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {

        private object[] CallPORD(Session s, string bo, string method, JArray args)
        {
            if (bo != "PreOrderBO")
                return null;
            _cardInfo ??= Load("cardinfo.json");
            switch (method)
            {
                case "GetCardsCount":
                    return new object[] { SearchCards(Arg<string>(args, 0), s.LocationId).Count() };
                case "ReadCardsFirst":
                    int locId = Arg<int>(args, 3);
                    return First(s, "CardsPORD", SearchCards(Arg<string>(args, 0), locId).Skip(Arg<int>(args, 2)).Take(Arg<int>(args, 1))
                        .Select(c => CardPORD(c, locId)));
                case "ReadCardsNext":
                    return Next(s, "CardsPORD");
                case "GetAdditionCardData":
                    JToken card = _cards.FirstOrDefault(c => (string)c["Article"] == Arg<string>(args, 0))
                        ?? throw new InvalidOperationException($"Товар с артикулом \"{Arg<string>(args, 0)}\" не найден");
                    JObject rec = CardPORD(card, Arg<int>(args, 1));
                    return new object[] { Arg<bool>(args, 2) ? rec["ActionDate"] : DateTime.Today, rec["Properties"], rec["Stocks"] };
                case "GetProcessPORDNum":
                    return new object[] { ProcessNum("PORD", Arg<string>(args, 0)) };
                case "CreateProcessPORD":
                    return new object[] { SaveProcess("PORD", Arg<JObject>(args, 0)) };
                default:
                    return null;
            }
        }

        /// <summary>
        /// The cards kept at the store whose article, name or a barcode holds the text
        /// </summary>
        private IEnumerable<JToken> SearchCards(string text, int locId) =>
            _cards.Where(c => c["Stocks"]?[locId.ToString()] != null && (((string)c["Article"]).Contains(text, StringComparison.OrdinalIgnoreCase)
                || ((string)c["Name"]).Contains(text, StringComparison.OrdinalIgnoreCase) || c["Barcodes"].Values<string>().Contains(text)));

        private JObject CardPORD(JToken card, int locId)
        {
            string article = (string)card["Article"];
            JToken info = _cardInfo.FirstOrDefault(i => (string)i["Article"] == article) ?? new JObject();
            bool marketing = (bool?)info["MarketingPrice"] ?? false;
            return new JObject
            {
                ["Article"] = article, ["ShortName"] = card["Name"], ["Country"] = info["Country"], ["Measurement"] = info["Measurement"],
                ["Price"] = card["Price"], ["Reminder"] = card["Stocks"]?[locId.ToString()] ?? 0, ["IsMarketingPrice"] = marketing, ["IsWeight"] = info["IsWeight"] ?? false,
                ["ActionDate"] = marketing ? info["ActionDate"] : DateTime.Today, ["Stocks"] = info["Levels"]?[locId.ToString()] ?? new JObject(),
                ["Properties"] = new JArray((info["Properties"] ?? new JArray()).Select(p => new JObject { ["Article"] = article, ["Name"] = p["Name"], ["Value"] = p["Value"] }))
            };
        }
    }
}
