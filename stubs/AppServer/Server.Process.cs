// Stand-in for the application server: the process methods (requisitions, packing lists, classifiers and planograms, the processes terminals send).
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _requisitions, _packingLists, _classifiers, _matrices, _planograms;

        private object[] CallProcess(Session s, string bo, string method, JArray args)
        {
            switch (method)
            {
                case "GetDocsIWTO":
                    JObject filter = Arg<JObject>(args, 0);
                    string docID = (string)filter["DocID"];
                    return new object[] { new JArray(_requisitions.Where(r => (int)r["LocIDFrom"] == (int)filter["LocID"]
                        && (string.IsNullOrEmpty(docID) || ((string)r["Id"]).Contains(docID, StringComparison.OrdinalIgnoreCase))).Select(r => Requisition(s, r, false))) };
                case "GetDocIWTO":
                    JToken req = _requisitions.FirstOrDefault(r => (string)r["Id"] == Arg<string>(args, 0));
                    if (req == null)
                        return new object[] { null, null };
                    var articles = req["Spec"].Select(x => (string)x["Article"]).ToHashSet();
                    return new object[] { Requisition(s, req, true), new JArray(_cards.Where(c => articles.Contains((string)c["Article"]))
                        .SelectMany(c => BarcodeRows(c))) };
                case "GetDocPK":
                    return new object[] { _packingLists.FirstOrDefault(p => (string)p["ID"] == Arg<string>(args, 0)) };
                case "GetProcessIWTONum":
                    return new object[] { ProcessNum("IWTO", Arg<string>(args, 0)) };
                case "CreateProcessIWTO":
                    return new object[] { SaveProcess("IWTO", Arg<JObject>(args, 0)) };
                case "GetClassifs":
                    return new object[] { _classifiers };
                case "GetMatrixs":
                    return new object[] { _matrices };
                case "GetPGId":
                    return new object[] { (string)_planograms.FirstOrDefault(p => (int)p["LocID"] == Arg<int>(args, 0))?["ID"] };
                case "GetPGUnits":
                    return new object[] { new JArray(Planogram(Arg<string>(args, 0))["Units"].Select(id => new JObject { ["ID"] = id })) };
                case "GetPGInvZones":
                    return new object[] { new JArray(Planogram(Arg<string>(args, 0))["Zones"].Select(id => new JObject { ["ZoneID"] = id })) };
                default:
                    return CallINVT(s, bo, method, args) ?? CallOINV(s, bo, method, args)
                        ?? CallVELRELIA(s, bo, method, args)
                        ?? CallCounting(s, bo, method, args)
                        ?? CallOCPI(s, bo, method, args) ?? CallSWPI(s, bo, method, args) ?? CallORSH(s, bo, method, args)
                        ?? CallPCTR(s, bo, method, args) ?? CallDISC(s, bo, method, args) ?? CallHCTR(s, bo, method, args)
                        ?? CallIWFR(s, bo, method, args)
                        ?? CallORCV(s, bo, method, args) ?? CallORDZ(s, bo, method, args) ?? CallPORD(s, bo, method, args)
                        ?? throw new InvalidOperationException($"Метод {bo}.{method} сервером не поддерживается");
            }
        }

        /// <summary>
        /// A requisition as the terminal reads it: location names from the session's database, and what the processes
        /// sent against it have already shipped
        /// </summary>
        private JObject Requisition(Session s, JToken r, bool withSpec)
        {
            string LocName(JToken id) => (string)Locations(s).FirstOrDefault(l => (int)l["ID"] == (int)id)?["Name"];
            var shipped = Processes("IWTO").Where(p => (string)p["DocID"] == (string)r["Id"]).SelectMany(p => p["Specification"])
                .GroupBy(l => (string)l["Article"]).ToDictionary(g => g.Key ?? string.Empty, g => g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"]));
            return new JObject
            {
                ["Id"] = r["Id"], ["CreatedAt"] = r["CreatedAt"], ["LocID"] = r["LocID"], ["LocName"] = LocName(r["LocID"]),
                ["LocIDFrom"] = r["LocIDFrom"], ["LocNameFrom"] = LocName(r["LocIDFrom"]),
                ["Specification"] = withSpec ? new JArray(r["Spec"].Select((x, i) => new JObject
                {
                    ["Id"] = r["Id"], ["SpecItem"] = i + 1, ["DisplayItem"] = i + 1, ["Article"] = x["Article"], ["Quantity"] = x["Quantity"],
                    ["QtyTransmited"] = shipped.TryGetValue((string)x["Article"], out decimal q) ? q : 0
                })) : null
            };
        }

        private JToken Planogram(string id) =>
            _planograms.FirstOrDefault(p => (string)p["ID"] == id) ?? throw new InvalidOperationException($"Планограмма {id} не найдена");

        private JObject[] Processes(string procType)
        {
            string dir = Path.Combine(_dataDir, "processes", procType);
            return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.json").OrderBy(f => f).Select(f => JObject.Parse(File.ReadAllText(f))).ToArray() : new JObject[0];
        }

        /// <summary>
        /// The number of the process a terminal sent under this GUID (null when none was)
        /// </summary>
        private JToken ProcessNum(string procType, string guid) =>
            Processes(procType).FirstOrDefault(p => (string)p["Guid"] == guid)?["Number"];

        /// <summary>
        /// What a terminal sends is kept under data/processes/TYPE/NUMBER.json; the reply is its number
        /// </summary>
        private string SaveProcess(string procType, JObject process)
        {
            string dir = Directory.CreateDirectory(Path.Combine(_dataDir, "processes", procType)).FullName;
            string number = $"{procType}-{Directory.GetFiles(dir, "*.json").Length + 1:D6}";
            process["Number"] = number;
            File.WriteAllText(Path.Combine(dir, number + ".json"), process.ToString(Formatting.Indented));
            return number;
        }
    }
}
