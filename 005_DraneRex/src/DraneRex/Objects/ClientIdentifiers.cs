/*
 * Reserved negative client IDs: -2 marks an invalid client and -3 is RetailByerId.
 */
namespace DraneRex.Objects
{
    public static class ClientIdentifiers
    {
        public const int InvalidClientId = -2;
        public const int RetailByerId = -3;
    }
}
