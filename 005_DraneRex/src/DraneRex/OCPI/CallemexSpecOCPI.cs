using System;

namespace DraneRex.OCPI
{
    /// <summary>
    /// Строка заказа клиента: заказано с сервера, собрано и марки - обратно на сервер
    /// </summary>
    [Serializable]
    public class CallemexSpecOCPI
    {
        public int SpecItem { get; set; }
        public int DisplayItem { get; set; }
        public string Article { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal RealQuantity { get; set; }
        public bool IsAvaliable { get; set; }
        public string[] Marks { get; set; }
        public string[] AlcoMarks { get; set; }
    }
}
