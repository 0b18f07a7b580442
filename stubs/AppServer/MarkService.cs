// Stand-in for the marking service (the national product-marking system) that MainModel.GetDataMarkCRPT asks about a mark: POST {"codes":[...]} (data: marks.json).
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public static class MarkService
    {
        /// <summary>
        /// Each code asked about is looked up in marks.json by its GTIN and serial (the part before the crypto tail):
        /// found or not, in circulation or withdrawn from sale
        /// </summary>
        public static MiniHttp Start(int port, string dataDir)
        {
            JArray marks = JArray.Parse(File.ReadAllText(Path.Combine(dataDir, "marks.json")));
            return new MiniHttp(port, (method, path, body) =>
            {
                if (method != "POST")
                    return (405, "text/plain", "POST only");
                JObject request;
                try { request = JObject.Parse(body); }
                catch (JsonException) { return (400, "application/json", "{\"code\":400,\"description\":\"bad request\"}"); }
                var codes = (request["codes"] as JArray ?? new JArray()).Select(c => (string)c).Select(code =>
                {
                    JToken m = marks.FirstOrDefault(x => code.StartsWith((string)x["Cis"], StringComparison.Ordinal));
                    return m == null
                        ? new JObject { ["cis"] = code, ["found"] = false, ["valid"] = false, ["realizable"] = false }
                        : new JObject
                        {
                            ["cis"] = m["Cis"], ["found"] = true, ["valid"] = true, ["gtin"] = ((string)m["Cis"]).Substring(2, 14), ["productName"] = m["ProductName"],
                            ["status"] = m["Status"], ["realizable"] = (string)m["Status"] == "INTRODUCED", ["sold"] = (string)m["Status"] == "RETIRED"
                        };
                });
                return (200, "application/json", new JObject { ["code"] = 0, ["codes"] = new JArray(codes) }.ToString(Formatting.None));
            });
        }
    }
}
