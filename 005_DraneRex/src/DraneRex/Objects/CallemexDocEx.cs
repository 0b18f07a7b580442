using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Документ, как его передаёт сервер.
    /// </summary>
    [Serializable]
    public class CallemexDocEx
    {
        public string ID { get; set; }
        public string DocType { get; set; }

        public static Callemex_Doc ConvertTo(CallemexDocEx doc)
        {
            // Only ID and DocType are copied; a null doc throws.
            return new Callemex_Doc() { ID = doc.ID, DocType = doc.DocType };
        }
    }
}
