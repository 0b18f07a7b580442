// Stand-in for the EGAIS transport module (UTM) of a store: its diagnosis page tells the store's FSRAR ID (data: utm.json).
using System.IO;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public static class UtmService
    {
        /// <summary>
        /// GET /diagnosis answers with the UTM's certificate data, whose CN is the store's FSRAR ID
        /// </summary>
        public static MiniHttp Start(int port, string dataDir)
        {
            JObject utm = JObject.Parse(File.ReadAllText(Path.Combine(dataDir, "utm.json")));
            return new MiniHttp(port, (method, path, body) => method == "GET" && path.TrimEnd('/') == "/diagnosis"
                ? (200, "text/xml", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><A><CN>{utm["FsrarId"]}</CN><OwnerId>{utm["Name"]}</OwnerId></A>")
                : (404, "text/plain", "not found"));
        }
    }
}
