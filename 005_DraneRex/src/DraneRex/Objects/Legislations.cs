/*
 * Legislation codes as int constants: Russia is 0, Byelorussia is 1.
 */
namespace DraneRex.Objects
{
    public static class Legislations
    {
        public const int Russia = 0;
        public const int Byelorussia = 1;
    }
}
