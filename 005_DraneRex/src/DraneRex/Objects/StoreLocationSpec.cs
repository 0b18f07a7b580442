/*
 * Special location IDs: CentralOffice and MinLocation share -1, InvalidLocation is -2 and
 * AllStoreLocations is -3.
 */
namespace DraneRex.Objects
{
    public static class StoreLocationSpec
    {
        public const int MinLocation = -1;
        public const int CentralOffice = -1;
        public const int AllStoreLocations = -3;
        public const int InvalidLocation = -2;
    }
}
