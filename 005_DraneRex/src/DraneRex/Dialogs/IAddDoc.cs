/*
 * Finds a document by ID, exactly or not, and passes string results to a handler.
 */
using System;

namespace DraneRex.Dialogs
{
    public interface IAddDoc
    {
        void FindAndGetDoc(string docID, bool isExactlyName, EventHandler<string[]> onFindHandler);

    }
}
