// Stand-in for the application server: one terminal's log-in and its open First/Next reads.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    /// <summary>
    /// What the server keeps for one terminal between its calls
    /// </summary>
    public sealed class Session
    {
        public JObject Database;
        public int LocationId;
        public readonly Dictionary<string, Queue<JToken>> Cursors = new Dictionary<string, Queue<JToken>>();
    }
}
