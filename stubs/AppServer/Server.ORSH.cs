// Stand-in for the application server: the shipment methods against client orders and supplier orders (ORSH).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _supplierOrders;

        private JArray SupplierOrders => _supplierOrders ??= Load("supplierorders.json");

        private object[] CallORSH(Session s, string bo, string method, JArray args)
        {
            switch (method)
            {
                case "GetDocsORSH":
                    // the store's orders with goods still to ship, found by a part of their number
                    string docID = Arg<string>(args, 0);
                    return new object[] { new JArray(ShipmentDocs(Arg<int>(args, 1))
                        .Where(d => string.IsNullOrEmpty(docID) || ((string)d["Id"]).Contains(docID, StringComparison.OrdinalIgnoreCase))
                        .Where(d => d["Specification"].Any(x => (decimal)x["QuantityShipped"] < (decimal)x["Quantity"]))) };
                case "GetDocORSH":
                    JObject doc = ShipmentDocs(s.LocationId).FirstOrDefault(d => (string)d["Id"] == Arg<string>(args, 0) && (string)d["DocType"] == Arg<string>(args, 1));
                    if (doc == null)
                        return new object[] { null, null };
                    var spec = doc["Specification"].ToDictionary(x => (string)x["Article"]);
                    return new object[] { doc, new JArray(_cards.SelectMany(c => c["Barcodes"].Select(b => new JObject
                    {
                        ["BarCode"] = b, ["Article"] = c["Article"], ["ShortName"] = c["Name"], ["Quantity"] = 1, ["IsMarked"] = c["IsMarked"] ?? false,
                        ["QuantityOC"] = spec.TryGetValue((string)c["Article"], out JToken line) ? line["Quantity"] : 0, ["QuantityShipped"] = line?["QuantityShipped"] ?? 0
                    }))) };
                case "GetProcessORSHNum":
                    return new object[] { ProcessNum("ORSH", Arg<string>(args, 0)) };
                case "CreateProcessORSH":
                    return new object[] { SaveProcess("ORSH", Arg<JObject>(args, 0)) };
                default:
                    return null;
            }
        }

        /// <summary>
        /// The store's client orders (OC) and supplier orders (OR), each line with what sent shipments of the order hold
        /// </summary>
        private IEnumerable<JObject> ShipmentDocs(int locID)
        {
            JObject Doc(JToken d, string type, JToken clientName, JToken deliveryTime)
            {
                var shipped = Processes("ORSH").Where(p => (string)p["DocID"] == (string)d["Id"]).SelectMany(p => p["Specification"])
                    .GroupBy(l => (string)l["Article"] ?? string.Empty).ToDictionary(g => g.Key, g => g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"]));
                return new JObject
                {
                    ["Id"] = d["Id"], ["DocType"] = type, ["CreatedAt"] = d["CreatedAt"], ["ClientName"] = clientName, ["DeliveryTime"] = deliveryTime,
                    ["IsOCAccepted"] = d["IsOCAccepted"] ?? false,
                    ["Specification"] = new JArray(d["Spec"].Select((x, i) => new JObject
                    {
                        ["SpecItem"] = i + 1, ["DisplayItem"] = i + 1, ["Article"] = x["Article"], ["Quantity"] = x["Quantity"],
                        ["QuantityShipped"] = shipped.TryGetValue((string)x["Article"], out decimal q) ? q : 0
                    }))
                };
            }
            return ClientOrders.Where(o => (int)o["LocID"] == locID).Select(o => Doc(o, "OC", o["ClientName"], o["SupplyDate"]))
                .Concat(SupplierOrders.Where(o => (int)o["LocID"] == locID).Select(o => Doc(o, "OR", o["Supplier"], o["DeliveryTime"])));
        }
    }
}
