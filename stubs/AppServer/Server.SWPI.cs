// Stand-in for the application server: the picking methods by a warehouse requisition or a client order (SWPI).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private object[] CallSWPI(Session s, string bo, string method, JArray args)
        {
            switch (method)
            {
                case "GetDocsSWPI":
                    // the documents of the store still to pick, created in the last DeltaDays days (0: all)
                    JObject filter = Arg<JObject>(args, 0);
                    int days = (int)filter["DeltaDays"];
                    return new object[] { new JArray(PickingDocs(s, (int)filter["LocID"]).Where(d => days == 0 || (DateTime)d["CreatedAt"] >= DateTime.Today.AddDays(-days))
                        .Where(d => d["Specification"].Any(x => (decimal)x["RequestedQuantity"] > 0))) };
                case "FindDocSWPI":
                    JObject find = Arg<JObject>(args, 0);
                    string docID = (string)find["DocID"] ?? string.Empty;
                    bool exact = Arg<bool>(args, 1);
                    return new object[] { new JArray(PickingDocs(s, (int)find["LocID"])
                        .Where(d => exact ? (string)d["Id"] == docID : ((string)d["Id"]).Contains(docID, StringComparison.OrdinalIgnoreCase))
                        .Select(d => new JObject { ["Item1"] = d["Id"], ["Item2"] = d["Type"] })) };
                case "GetDocSWPI":
                    JObject doc = PickingDocs(s, s.LocationId).FirstOrDefault(d => (string)d["Id"] == Arg<string>(args, 0) && (string)d["Type"] == Arg<string>(args, 1));
                    if (doc == null)
                        return new object[] { null, null };
                    return new object[] { doc, new JArray(_cards.SelectMany(c => BarcodeRows(c, new JObject { ["IsMarked"] = c["IsMarked"] ?? false }))) };
                case "GetProcessSWPINum":
                    return new object[] { ProcessNum("SWPI", Arg<string>(args, 0)) };
                case "CreateProcessSWPI":
                    return new object[] { SaveProcess("SWPI", Arg<JObject>(args, 0)) };
                default:
                    return null;
            }
        }

        /// <summary>
        /// The store's warehouse requisitions (SO) and client orders (OC), each line requested less what sent picks of the
        /// document hold
        /// </summary>
        private IEnumerable<JObject> PickingDocs(Session s, int locID)
        {
            string LocName(JToken id) => (string)Locations(s).FirstOrDefault(l => (int)l["ID"] == (int)id)?["Name"];
            JObject Doc(JToken d, string type, int locIDTo, string locNameTo, JToken selectDate)
            {
                var picked = Processes("SWPI").Where(p => (string)p["DocID"] == (string)d["Id"]).SelectMany(p => p["Specification"])
                    .GroupBy(l => (string)l["Article"] ?? string.Empty).ToDictionary(g => g.Key, g => g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"]));
                return new JObject
                {
                    ["Id"] = d["Id"], ["Type"] = type, ["CreatedAt"] = d["CreatedAt"], ["SelectDate"] = selectDate, ["Commentary"] = null, ["OpCode"] = 0,
                    ["LocID"] = locID, ["LocName"] = LocName(locID), ["LocIDTo"] = locIDTo, ["LocNameTo"] = locNameTo, ["DocState"] = 0,
                    ["Specification"] = new JArray(d["Spec"].Select((x, i) => new JObject
                    {
                        ["Id"] = d["Id"], ["SpecItem"] = i + 1, ["DisplayItem"] = i + 1, ["Article"] = x["Article"], ["Quantity"] = x["Quantity"],
                        ["RequestedQuantity"] = (decimal)x["Quantity"] - (picked.TryGetValue((string)x["Article"], out decimal q) ? q : 0)
                    }))
                };
            }
            return _requisitions.Where(r => (int)r["LocIDFrom"] == locID).Select(r => Doc(r, "SO", (int)r["LocID"], LocName(r["LocID"]), r["CreatedAt"]))
                .Concat(ClientOrders.Where(o => (int)o["LocID"] == locID).Select(o => Doc(o, "OC", 0, (string)o["ClientName"], o["SupplyDate"])));
        }
    }
}
