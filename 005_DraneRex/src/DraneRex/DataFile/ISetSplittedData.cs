/*
 * Returns a string built with the given decimal separator character.
 */
namespace DraneRex.DataFile
{
    public interface ISetSplittedData
    {
        string SetData(char decDevider);
    }
}
