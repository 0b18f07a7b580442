using System;

namespace DraneRex.ALCC
{
    /// <summary>
    /// ТТН ЕГАИС на приход, как её передаёт сервер (заголовок; со спецификацией - при чтении одной ТТН)
    /// </summary>
    [Serializable]
    public class CallemexDocTTN
    {
        public string BornInTTN { get; set; }
        public int GlidTTN { get; set; }
        public string WbRegID { get; set; }
        public DateTime ShippingDate { get; set; }
        public string Number { get; set; }
        public string ShipperName { get; set; }
        public CallemexSpecTTN[] Specification { get; set; }
    }
}
