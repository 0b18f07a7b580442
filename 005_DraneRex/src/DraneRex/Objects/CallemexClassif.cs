using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Классификатор (или матрица классификаторов): Tree - коды от корня, каждый с точкой ("1.12.")
    /// </summary>
    [Serializable]
    public class CallemexClassif
    {
        public int ID { get; set; }
        public string Tree { get; set; }
        public string Name { get; set; }
    }
}
