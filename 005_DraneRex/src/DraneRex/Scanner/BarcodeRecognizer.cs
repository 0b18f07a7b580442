using System.Collections.Generic;
using System.Linq;
using DraneRex.Objects;

namespace DraneRex.Scanner
{
    /// <summary>
    /// Распознавание вида кода: штрихкод/артикул, документ Супермага, коды маркировки табака, GS1 и ЕГАИС.
    /// </summary>
    public class BarcodeRecognizer
    {
        private const string RusKeys = "йцукенгшщзхъфывапролджэячсмитьбюЙЦУКЕНГШЩЗХЪФЫВАПРОЛДЖЭЯЧСМИТЬБЮ";
        private const string LatKeys = "qwertyuiop[]asdfghjkl;'zxcvbnm,.QWERTYUIOP{}ASDFGHJKL:\"ZXCVBNM<>";

        public SMBarcodeType ClassifyBarcode(string barcode, List<CallemexBCParam> weightPrefixs, bool[] additionalTypesWeight)
        {
            if (string.IsNullOrWhiteSpace(barcode))
                return SMBarcodeType.Invalid;
            bool digits = barcode.All(char.IsDigit);
            // Checks run in order. The document prefix wins over every length rule, and a
            // 29-character code counts as tobacco only if it is not all digits.
            if (barcode.Length > 3 && barcode[2] == '|')
                return SMBarcodeType.Doc;
            if (barcode.Length == 29 && !digits)
                return SMBarcodeType.TobaccoItem;
            // Layout is "01", a 14-digit GTIN, then "21" at index 16. "8005" anywhere in the code
            // makes it a block rather than plain GS1.
            if (barcode.Length > 30 && barcode.StartsWith("01") && barcode.Substring(2, 14).All(char.IsDigit) && barcode.Substring(16, 2) == "21")
                return barcode.Contains("8005") ? SMBarcodeType.TobaccoBlock : SMBarcodeType.GS1;
            if (barcode.Length == 68) return SMBarcodeType.EgaisPdf417;
            if (barcode.Length == 150) return SMBarcodeType.EgaisMarkCode;
            if (digits && barcode.Length == 26) return SMBarcodeType.EgaisBox;
            // EAN check: digits from the right are weighted 1,3,1,3… and the sum must be divisible
            // by 10. For "96385074": 4+21+0+15+8+9+6+27 = 90.
            if (digits && (barcode.Length == 8 || barcode.Length == 12 || barcode.Length == 13) &&
                barcode.Reverse().Select((c, i) => (c - '0') * (i % 2 == 1 ? 3 : 1)).Sum() % 10 == 0)
                return SMBarcodeType.Ean;
            // Everything not recognised above is treated as a user code.
            return SMBarcodeType.User;
        }

        /// <summary>
        /// Код, набранный в русской раскладке, переводится в латинскую (сканер в режиме клавиатуры).
        /// </summary>
        public static string GetBarCodeRUS(string code)
        {
            if (string.IsNullOrEmpty(code)) return code;
            // Characters are mapped by position, so the two key strings must keep the same length
            // and order. Characters not in RusKeys pass through unchanged.
            return new string(code.Select(c => RusKeys.IndexOf(c) is int i && i >= 0 ? LatKeys[i] : c).ToArray());
        }

        /// <summary>
        /// Штрихкод с ценой пишется "штрихкод*цена[*код цены]"; возвращается сам штрихкод.
        /// </summary>
        public static string IsBarcodeWithPrice(string barcode, out decimal? price, out int? priceCode)
        {
            price = null; priceCode = null;
            string[] parts = (barcode ?? string.Empty).Split('*');
            // Without '*' the input is returned as is, null included. "4601234567890*12.50*2"
            // gives price 12.50 and code 2.
            if (parts.Length < 2) return barcode;
            // The price is parsed with the invariant culture, so the separator is '.'. An
            // unparsable price stays null.
            if (decimal.TryParse(parts[1], System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal p)) price = p;
            if (parts.Length > 2 && int.TryParse(parts[2], out int pc)) priceCode = pc;
            return parts[0];
        }

        /// <summary>
        /// GTIN и серийный номер кода маркировки GS1 (01 GTIN 21 серийный номер); withAI - с идентификаторами 01 и 21
        /// </summary>
        public static string CutCIS_GTINSerial(string code, bool withAI)
        {
            // Too short, or not in the "01…21" layout, and the code is returned unchanged.
            if (string.IsNullOrEmpty(code) || code.Length < 18 || !code.StartsWith("01") || code.Substring(16, 2) != "21")
                return code;
            string gtin = code.Substring(2, 14);
            // The serial ends at the group separator (ASCII 29) or at the end of the string.
            int end = code.IndexOf('\u001d', 18);
            string serial = end < 0 ? code.Substring(18) : code.Substring(18, end - 18);
            return withAI ? "01" + gtin + "21" + serial : gtin + serial;
        }

        /// <summary>
        /// Количество в коде GS1 (идентификатор 30 или 37 после разделителя); 0 - не указано
        /// </summary>
        public decimal GetGS1Quantity(string code)
        {
            // AI 30 is checked before 37; the first one found wins.
            foreach (string ai in new[] { "\u001d30", "\u001d37" })
            {
                int i = code?.IndexOf(ai) ?? -1;
                if (i >= 0 && decimal.TryParse(new string(code.Skip(i + 3).TakeWhile(char.IsDigit).ToArray()), out decimal qty))
                    return qty;
            }
            return decimal.Zero;
        }
    }
}
