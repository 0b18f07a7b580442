using System;

namespace DraneRex.Objects
{
    /// <summary>
    /// Место хранения, как его передаёт сервер
    /// </summary>
    [Serializable]
    public class CallemexLocation
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int ClassifId { get; set; }
        public int LocType { get; set; }
        public int ParentLoc { get; set; }
    }
}
