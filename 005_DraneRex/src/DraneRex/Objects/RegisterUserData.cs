namespace DraneRex.Objects
{
    /// <summary>
    /// Выбранные сервер, база данных и место хранения
    /// </summary>
    public class RegisterUserData
    {
        public string Host { get; set; }
        /// <summary>
        /// Unsigned 16-bit, so 0 to 65535.
        /// </summary>
        public ushort Port { get; set; }
        public string Database { get; set; }
        public int LocationId { get; set; }
        public string LocName { get; set; }
        public string Login { get; set; }
        public string SmVersion { get; set; }
        public int ServPack { get; set; }
        public string MarkURL { get; set; }
    }
}
