/*
 * Receives one string row value together with its row number.
 */
namespace DraneRex.DataFile
{
    public interface IGetSplittedData
    {
        void GetData(string rowValue, int rowNum);

    }
}
