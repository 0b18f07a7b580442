// Stand-in for the application server: markdown (MarkdownBO): reasons, markdown articles, label printing and the
// processes terminals send.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _markdown;

        private JArray Markdown => _markdown ??= Load("markdown.json");

        /// <summary>
        /// The markdown articles of the given cards
        /// </summary>
        private IEnumerable<JToken> DiscArticles(IEnumerable<JToken> cards)
        {
            var articles = cards.Select(c => (string)c["Article"]).ToHashSet();
            return Markdown.Where(x => (string)x["Kind"] == "DiscArticle" && articles.Contains((string)x["Article"]))
                .Select(x => new JObject { ["Article"] = x["Article"], ["DiscArticle"] = x["DiscArticle"], ["DiscName"] = x["DiscName"],
                    ["DiscPrice"] = x["DiscPrice"], ["DiscBarcode"] = x["DiscBarcode"] });
        }
    }
}
