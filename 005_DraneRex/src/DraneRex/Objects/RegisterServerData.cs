namespace DraneRex.Objects
{
    /// <summary>
    /// Объект ServerData, используемый для регистрации на сервере и соединения с этим сервером
    /// </summary>
    public class RegisterServerData
    {
        private string _host;      // IP
        private ushort _port;      // port

        /// <summary>
        /// No check is made on the host or port values here. Port is a ushort, so it stays within 0
        /// to 65535.
        /// </summary>
        public RegisterServerData(string host, ushort port)
        {
            _host = host;
            _port = port;
        }

        public string Host
        {
            get
            {
                return _host;
            }
            set
            {
                _host = value;
            }
        }

        public ushort Port
        {
            get
            {
                return _port;
            }
            set
            {
                _port = value;
            }
        }
    }
}
