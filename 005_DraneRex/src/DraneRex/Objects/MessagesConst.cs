/*
 * Collects user-facing Russian message texts and builds the confirmation question for filtering
 * documents by a scanned code.
 */
namespace DraneRex.Objects
{
    public class MessagesConst // тексты сообщений
    {
        public const string MESS_ERR_SCAN_UINT_QTY = " Ошибка добавления товара в журнал!\n\rКоличество упаковок/единиц должно быть целым положительным числом!";
        public const string MESS_ERR_SCAN_INPUT = "Введите штрихкод (артикул)!";
        
        
        
        public static string FilterBC(string barcode)
        {
            return string.Format("Найти документы с товаром в спецификации, содержащим \"{0}\"?", barcode);
        }
        /// <summary>
        /// The mark flag takes precedence over the alcohol flag. With neither set, the plain
        /// specification question from the one-argument overload is returned.
        /// </summary>
        public static string FilterBC(string barcode, bool isMark, bool isAlcohol)
        {
            if(isMark)
                return string.Format("Найти документы с поставками, содержащим КИЗ \"{0}\" или товарами с EAN из КИЗ?", barcode);
            else 
            if(isAlcohol)
                return string.Format("Найти документы с товаром в спецификации, содержащим алкогольную марку\"{0}\"?", barcode);
            else
             return FilterBC(barcode);
        }
    }
}
