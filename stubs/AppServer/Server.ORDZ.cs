// Stand-in for the application server: the supplier order (ORDZ, OrderBO) - supply agreements with their expected supplies,
// the card loads of a new order (as price control's, the cards of the chosen agreements for that base), and the orders sent.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _supplies;

        private JArray Supplies => _supplies ??= Load("supplies.json");

        private object[] CallORDZ(Session s, string bo, string method, JArray args)
        {
            if (bo != "OrderBO")
                return null;
            switch (method)
            {
                case "GetDocCQList":
                    return new object[] { new JArray(Supplies.Where(d => (int)d["LocID"] == Arg<int>(args, 0))
                        .Select(d => new JObject { ["ID"] = d["ID"], ["CreatedAt"] = d["CreatedAt"], ["ClientID"] = d["ClientID"], ["ClientName"] = d["ClientName"] })) };
                case "GetSupplyCount":
                    return new object[] { Supplies.Where(d => (int)d["LocID"] == s.LocationId).Sum(d => d["Supplies"].Count()) };
                case "ReadSupplyFirst":
                    JObject filter = Arg<JObject>(args, 0);
                    var articles = Cards(filter).Select(c => (string)c["Article"]).ToHashSet();
                    return First(s, "Supply", Agreements(filter).SelectMany(d => d["Supplies"]).Where(x => articles.Contains((string)x["Article"])));
                case "ReadSupplyNext":
                    return Next(s, "Supply");
                case "GetProcessORDZNum":
                    return new object[] { ProcessNum("ORDZ", Arg<string>(args, 0)) };
                case "CreateProcessORDZ":
                    return new object[] { SaveProcess("ORDZ", Arg<JObject>(args, 0)) };
                default:
                    return CardLoad(s, method, args);
            }
        }

        /// <summary>
        /// The supply agreements of the filter's location; those chosen where the filter names them
        /// </summary>
        private IEnumerable<JToken> Agreements(JObject filter)
        {
            var ids = filter["DocIDs"]?.Type == JTokenType.Array ? filter["DocIDs"].Values<string>().ToHashSet() : null;
            return Supplies.Where(d => (int)d["LocID"] == (int)filter["LocID"] && (ids == null || ids.Contains((string)d["ID"])));
        }

        /// <summary>
        /// The cards of the filter's supply agreements (SmJobBase.ByDocsCQ)
        /// </summary>
        private IEnumerable<JToken> AgreementCards(JObject filter)
        {
            var articles = Agreements(filter).SelectMany(d => d["Articles"].Values<string>()).ToHashSet();
            return _cards.Where(c => articles.Contains((string)c["Article"]));
        }
    }
}
