// Stand-in for the application server: the stock-remains control BO (RemainsOINVBO) - the remains at a store of the cards
// in a base, and the controls terminals send.
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private object[] CallOINV(Session s, string bo, string method, JArray args)
        {
            if (bo != "RemainsOINVBO")
                return null;
            _cardBases ??= Load("cardbases.json");
            switch (method)
            {
                case "GetRemainsOINV":
                    string loc = Arg<int>(args, 0).ToString();
                    return new object[] { new JArray(CardsOfBase(Arg<int>(args, 1), Arg<int[]>(args, 2))
                        .SelectMany(c => CardBarcodes(c).Select(b => { b["Remain"] = c["Stocks"]?[loc] ?? 0; return b; }))) };
                case "GetProcessOINVNum":
                    return new object[] { ProcessNum("OINV", Arg<string>(args, 0)) };
                case "CreateProcessOINV":
                    return new object[] { SaveProcess("OINV", Arg<JObject>(args, 0)) };
                default:
                    return null;
            }
        }
    }
}
