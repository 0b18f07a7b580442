/*
 * Declares a single operation that deletes a file named by a source string.
 */
namespace DraneRex.Core
{
    public interface IDelFile
    {
        void DeleteFile(string source);
    }
}
