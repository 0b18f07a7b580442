// Stand-in for the application server: sales-floor control (HallControlBO): an article's remain and show levels,
// price labels and the processes terminals send.
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _hallControl;

        private JArray HallControl => _hallControl ??= Load("hallcontrol.json");

        private object[] CallHCTR(Session s, string bo, string method, JArray args)
        {
            if (bo != "HallControlBO")
                return null;
            switch (method)
            {
                case "GetRemainHCTR":
                    return new object[] { RemainHCTR(Arg<string>(args, 0), Arg<int>(args, 1)) };
                case "GetProcessHCTRNum":
                    return new object[] { ProcessNum("HCTR", Arg<string>(args, 0)) };
                case "CreateProcessHCTR":
                    return new object[] { SaveProcess("HCTR", Arg<JObject>(args, 0)) };
                case "PrintLabels":
                    return PrintLabels(Arg<string>(args, 0), Arg<JArray>(args, 1));
                default:
                    return CardLoad(s, method, args);
            }
        }

        /// <summary>
        /// The article's remain at the location with its show levels; the order offered tops the remain up to the
        /// maximum plus the show level when it has fallen below the minimum plus the show level
        /// </summary>
        private JObject RemainHCTR(string article, int locId)
        {
            JToken card = _cards.FirstOrDefault(c => (string)c["Article"] == article);
            if (card == null)
                return null;
            JToken h = HallControl.FirstOrDefault(x => (string)x["Article"] == article) ?? new JObject();
            decimal remain = (decimal?)card["Stocks"]?[locId.ToString()] ?? 0, show = (decimal?)h["ShowLevel"] ?? 0;
            decimal min = (decimal?)h["MinLevel"] ?? 0, max = (decimal?)h["MaxLevel"] ?? 0;
            return new JObject
            {
                ["Remain"] = remain, ["ShowLevel"] = show, ["MinLevel"] = min, ["MaxLevel"] = max, ["SaleRate"] = h["SaleRate"] ?? 0,
                ["SaleYesterday"] = h["SaleYesterday"] ?? 0, ["SupplyDate"] = h["SupplyDate"], ["PackSize"] = h["PackSize"] ?? 0,
                ["MinQuantity"] = h["MinQuantity"] ?? 0, ["SupplRemain"] = h["SupplRemain"] ?? -1, ["IsInMatrix"] = h["IsInMatrix"] ?? false,
                ["OrderOffer"] = min + show > remain ? max + show - remain : 0
            };
        }
    }
}
