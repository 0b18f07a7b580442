// Stand-in for the application server: ReceiveIWFRBO, receiving a transfer against a transfer waybill (data/transferwaybills.json).
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _transferWaybills;

        /// <summary>
        /// Waybills to the session's store whose receiving process is not closed yet; a waybill with its goods; the
        /// receiving processes terminals send, and their closing
        /// </summary>
        private object[] CallIWFR(Session s, string bo, string method, JArray args)
        {
            _transferWaybills ??= Load("transferwaybills.json");
            switch (method)
            {
                case "GetDocsIWFR":
                    JObject filter = Arg<JObject>(args, 0);
                    string docID = (string)filter["DocID"];
                    var closed = Processes("IWFR").Where(p => (bool?)p["IsClosed"] == true).Select(p => (string)p["DocID"]).ToHashSet();
                    return new object[] { new JArray(_transferWaybills.Where(w => (int)w["LocID"] == (int)filter["LocID"] && !closed.Contains((string)w["Id"])
                        && (string.IsNullOrEmpty(docID) || ((string)w["Id"]).Contains(docID, StringComparison.OrdinalIgnoreCase))).Select(w => Waybill(s, w, false))) };
                case "GetDocIWFR":
                    JToken waybill = _transferWaybills.FirstOrDefault(w => (string)w["Id"] == Arg<string>(args, 0));
                    if (waybill == null)
                        return new object[] { null, null };
                    var articles = waybill["Spec"].Select(x => (string)x["Article"]).ToHashSet();
                    return new object[] { Waybill(s, waybill, true), new JArray(_cards.Where(c => articles.Contains((string)c["Article"]))
                        .SelectMany(c => BarcodeRows(c))) };
                case "GetProcessIWFRNum":
                    return new object[] { ProcessNum("IWFR", Arg<string>(args, 0)) };
                case "CreateProcessIWFR":
                    return new object[] { SaveProcess("IWFR", Arg<JObject>(args, 0)) };
                case "CloseProcessIWFR":
                    string file = Path.Combine(_dataDir, "processes", "IWFR", Path.GetFileName(Arg<string>(args, 0)) + ".json");
                    if (!File.Exists(file))
                        throw new InvalidOperationException($"Процесс приёма перемещения {Arg<string>(args, 0)} не найден");
                    JObject process = JObject.Parse(File.ReadAllText(file));
                    process["IsClosed"] = true;
                    File.WriteAllText(file, process.ToString(Formatting.Indented));
                    return new object[] { true };
                default:
                    return null;
            }
        }

        /// <summary>
        /// A waybill as the terminal reads it, with location names from the session's database
        /// </summary>
        private JObject Waybill(Session s, JToken w, bool withSpec)
        {
            string LocName(JToken id) => (string)Locations(s).FirstOrDefault(l => (int)l["ID"] == (int)id)?["Name"];
            return new JObject
            {
                ["Id"] = w["Id"], ["CreatedAt"] = w["CreatedAt"], ["LocID"] = w["LocID"], ["LocName"] = LocName(w["LocID"]),
                ["LocIDFrom"] = w["LocIDFrom"], ["LocNameFrom"] = LocName(w["LocIDFrom"]),
                ["Specification"] = withSpec ? new JArray(w["Spec"].Select((x, i) => new JObject
                {
                    ["Id"] = w["Id"], ["SpecItem"] = i + 1, ["DisplayItem"] = i + 1, ["Article"] = x["Article"], ["Quantity"] = x["Quantity"]
                })) : null,
                ["Marks"] = withSpec ? w["Marks"] ?? new JArray() : null
            };
        }
    }
}
