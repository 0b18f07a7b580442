/*
 * Four TCP port numbers for the app server terminal, set 20000 apart: 63405, 43405, 23405 and
 * 3405.
 */
namespace DraneRex.Objects
{
    public static class ServerDescription
    {
        public const int AppServerTerminalTcpPort = 63405;
        public const int AppServerTerminalTcpPort1 = 43405;
        public const int AppServerTerminalTcpPort2 = 23405;
        public const int AppServerTerminalTcpPort3 = 3405;
    }
}
