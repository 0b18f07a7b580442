using System.Collections.Generic;

namespace DraneRex.Objects
{
    /// <summary>
    /// Неизвестные штрихкоды задания.
    /// </summary>
    public class SmUnknownArticles : List<SmUnknownArticle>
    {
        public SmUnknownArticle Find(string barcode)
        {
            // Exact, case-sensitive match; the first hit, or null when none.
            return Find(x => x.Barcode == barcode);
        }
    }
}
