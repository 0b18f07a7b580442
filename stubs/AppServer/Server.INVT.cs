// Stand-in for the application server: the inventory BO (InventoryINVTBO) - the cards of an inventory's base, the lookup of a
// barcode the terminal does not know, and the inventories terminals send.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    public sealed partial class Server
    {
        private JArray _cardBases;

        private object[] CallINVT(Session s, string bo, string method, JArray args)
        {
            if (bo != "InventoryINVTBO")
                return null;
            _cardBases ??= Load("cardbases.json");
            switch (method)
            {
                case "GetCardsINVT":
                    return new object[] { new JArray(CardsOfBase(Arg<int>(args, 1), Arg<int[]>(args, 2)).SelectMany(CardBarcodes)) };
                case "GetArticleByBarcode":
                    string barcode = Arg<string>(args, 0);
                    JToken card = _cards.FirstOrDefault(c => c["Barcodes"].Values<string>().Contains(barcode) || (string)c["Article"] == barcode);
                    if (card != null)
                        return new object[] { CardBarcodes(card).First(b => (string)b["Barcode"] == barcode || (string)card["Article"] == barcode), card["Article"], null };
                    // A packing list's own number read without its prefix
                    bool isPK = Arg<bool>(args, 2) && _packingLists.Any(p => (string)p["ID"] == "PK|" + barcode);
                    return new object[] { null, null, isPK ? barcode : null };
                case "GetProcessINVTNum":
                    return new object[] { ProcessNum("INVT", Arg<string>(args, 0)) };
                case "CreateProcessINVT":
                    return new object[] { SaveProcess("INVT", Arg<JObject>(args, 0)) };
                default:
                    return null;
            }
        }

        /// <summary>
        /// Cards in the base: all (base 4), or those under the chosen classifiers (their tree), matrices, inventory zones
        /// or planogram units (bases 0-3)
        /// </summary>
        private IEnumerable<JToken> CardsOfBase(int jobBase, int[] ids)
        {
            if (jobBase == 4)
                return _cards;
            string[] trees = _classifiers.Where(c => ids.Contains((int)c["ID"])).Select(c => (string)c["Tree"]).ToArray();
            string[] field = { "Classif", "Matrices", "Zones", "Units" };
            var articles = _cardBases.Where(b => jobBase == 0
                    ? trees.Any(t => ((string)_classifiers.First(c => (int)c["ID"] == (int)b["Classif"])["Tree"]).StartsWith(t))
                    : b[field[jobBase]].Values<int>().Any(ids.Contains))
                .Select(b => (string)b["Article"]).ToHashSet();
            return _cards.Where(c => articles.Contains((string)c["Article"]));
        }

        private static IEnumerable<JObject> CardBarcodes(JToken c) =>
            BarcodeRows(c, new JObject { ["IsWeight"] = ((string)c["Name"]).EndsWith(", кг") });
    }
}
