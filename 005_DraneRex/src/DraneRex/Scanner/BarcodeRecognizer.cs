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
            if (barcode.Length > 3 && barcode[2] == '|')
                return SMBarcodeType.Doc;
            if (barcode.Length == 29 && !digits)
                return SMBarcodeType.TobaccoItem;
            if (barcode.Length > 30 && barcode.StartsWith("01") && barcode.Substring(2, 14).All(char.IsDigit) && barcode.Substring(16, 2) == "21")
                return barcode.Contains("8005") ? SMBarcodeType.TobaccoBlock : SMBarcodeType.GS1;
            if (barcode.Length == 68) return SMBarcodeType.EgaisPdf417;
            if (barcode.Length == 150) return SMBarcodeType.EgaisMarkCode;
            if (digits && barcode.Length == 26) return SMBarcodeType.EgaisBox;
            if (digits && (barcode.Length == 8 || barcode.Length == 12 || barcode.Length == 13) &&
                barcode.Reverse().Select((c, i) => (c - '0') * (i % 2 == 1 ? 3 : 1)).Sum() % 10 == 0)
                return SMBarcodeType.Ean;
            return SMBarcodeType.User;
        }

        /// <summary>
        /// Код, набранный в русской раскладке, переводится в латинскую (сканер в режиме клавиатуры).
        /// </summary>
        public static string GetBarCodeRUS(string code)
        {
            if (string.IsNullOrEmpty(code)) return code;
            return new string(code.Select(c => RusKeys.IndexOf(c) is int i && i >= 0 ? LatKeys[i] : c).ToArray());
        }

        /// <summary>
        /// Штрихкод с ценой пишется "штрихкод*цена[*код цены]"; возвращается сам штрихкод.
        /// </summary>
        public static string IsBarcodeWithPrice(string barcode, out decimal? price, out int? priceCode)
        {
            price = null; priceCode = null;
            string[] parts = (barcode ?? string.Empty).Split('*');
            if (parts.Length < 2) return barcode;
            if (decimal.TryParse(parts[1], System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal p)) price = p;
            if (parts.Length > 2 && int.TryParse(parts[2], out int pc)) priceCode = pc;
            return parts[0];
        }
    }
}
