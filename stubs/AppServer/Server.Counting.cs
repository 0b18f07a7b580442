// Stand-in for the application server: the counting processes WIWO (free count), ALCC (alcohol by EGAIS marks) and MARK (marking codes).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private object[] CallCounting(Session s, string bo, string method, JArray args)
        {
            switch (method)
            {
                case "GetCardsWIWO":
                    return new object[] { BarCodeData(_cards) };
                case "GetProcessWIWONum":
                case "GetProcessALCCNum":
                case "GetProcessMARKNum":
                    return new object[] { Processes(method.Substring(10, 4)).FirstOrDefault(p => (string)p["Guid"] == Arg<string>(args, 0))?["Number"] };
                case "CreateProcessWIWO":
                case "CreateProcessALCC":
                case "CreateProcessMARK":
                    return new object[] { SaveProcess(method.Substring(13, 4), Arg<JObject>(args, 0)) };
                default:
                    return null;
            }
        }

        /// <summary>
        /// Each barcode of the cards as the terminal keeps it (CallemexBarCodeData)
        /// </summary>
        private static JArray BarCodeData(IEnumerable<JToken> cards) =>
            new JArray(cards.SelectMany(c => c["Barcodes"].Select(b => new JObject
            {
                ["Barcode"] = b, ["Article"] = c["Article"], ["ShortName"] = c["Name"], ["QuantityBarcode"] = 1, ["Price"] = c["Price"],
                ["IsMarked"] = c["IsMarked"] ?? false
            })));
    }
}
