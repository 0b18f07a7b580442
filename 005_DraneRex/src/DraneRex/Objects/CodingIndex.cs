/*
 * Encoding option indexes from 0: Win, Utf8, Dos.
 */
namespace DraneRex.Objects
{
    public enum CodingIndex
    {
        Win = 0,
        Utf8,
        Dos
    }

}
