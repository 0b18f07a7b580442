/*
 * Row type for inventory specs that adds nothing to its base row.
 */
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.INVTF
{
    public class INVTSpecRow : PROCSpecRow
    {
        public INVTSpecRow()
        {
        }
    }
}
