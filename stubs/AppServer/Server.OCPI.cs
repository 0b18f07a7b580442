// Stand-in for the application server: the client-order picking methods (OCPI) and the EGAIS remains of alcohol marks.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _clientOrders, _egaisRests;

        private JArray ClientOrders => _clientOrders ??= Load("clientorders.json");
        private JArray EgaisRests => _egaisRests ??= Load("egais.json");

        private object[] CallOCPI(Session s, string bo, string method, JArray args)
        {
            switch (method)
            {
                case "GetDocsOCPI":
                    // the store's client orders that no sent pick holds yet, found by a part of their number
                    string docID = Arg<string>(args, 0);
                    var picked = Processes("OCPI").Select(p => (string)p["DocID"]).ToHashSet();
                    return new object[] { new JArray(ClientOrders.Where(o => (int)o["LocID"] == Arg<int>(args, 1) && !picked.Contains((string)o["Id"])
                        && (string.IsNullOrEmpty(docID) || ((string)o["Id"]).Contains(docID, StringComparison.OrdinalIgnoreCase))).Select(o => ClientOrder(o, false))) };
                case "GetDocOCPI":
                    JToken order = ClientOrders.FirstOrDefault(o => (string)o["Id"] == Arg<string>(args, 0) && (int)o["LocID"] == Arg<int>(args, 1));
                    if (order == null)
                        return new object[] { null, null };
                    // the cards of the order and of the goods that may be added to it
                    string loc = Arg<int>(args, 1).ToString();
                    return new object[] { ClientOrder(order, true), new JArray(_cards.SelectMany(c => BarcodeRows(c,
                            new JObject { ["IsMarked"] = c["IsMarked"] ?? false, ["IsAlcohol"] = c["IsAlcohol"] ?? false, ["Remain"] = c["Stocks"]?[loc] ?? 0 }))) };
                case "GetEgaisRest":
                    // a mark is in the store's remains until a sent pick takes it out
                    string mark = Arg<string>(args, 0);
                    var shipped = Processes("OCPI").SelectMany(p => p["Specification"]).SelectMany(l => l["AlcoMarks"] ?? new JArray()).Select(m => (string)m).ToHashSet();
                    JToken rest = EgaisRests.FirstOrDefault(r => (string)r["Mark"] == mark && (int)r["LocID"] == Arg<int>(args, 3) && !shipped.Contains(mark));
                    return rest == null ? new object[] { false, null, new JArray() } : new object[] { true, rest["Barcode"], new JArray(rest["Article"]) };
                case "GetProcessOCPINum":
                    return new object[] { ProcessNum("OCPI", Arg<string>(args, 0)) };
                case "CreateProcessOCPI":
                    return new object[] { SaveProcess("OCPI", Arg<JObject>(args, 0)) };
                default:
                    return null;
            }
        }

        private static JObject ClientOrder(JToken o, bool withSpec) => new JObject
        {
            ["Id"] = o["Id"], ["CreatedAt"] = o["CreatedAt"], ["ClientName"] = o["ClientName"], ["DeliveryAddress"] = o["DeliveryAddress"],
            ["SupplyDate"] = o["SupplyDate"], ["SupplyTime"] = o["SupplyTime"], ["Phone"] = o["Phone"], ["Email"] = o["Email"], ["FullName"] = o["FullName"],
            ["DeliveryTimeComment"] = o["DeliveryTimeComment"],
            ["Specification"] = withSpec ? new JArray(o["Spec"].Select((x, i) => new JObject
            {
                ["SpecItem"] = i + 1, ["DisplayItem"] = i + 1, ["Article"] = x["Article"], ["Quantity"] = x["Quantity"], ["Price"] = x["Price"]
            })) : null
        };
    }
}
