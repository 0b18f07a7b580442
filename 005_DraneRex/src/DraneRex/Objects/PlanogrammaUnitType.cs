/*
 * Unit kinds are numbered from 1, with Invalid at 0 and Count at 7, one past HooksRack.
 */
namespace DraneRex.Objects
{
    public enum PlanogrammaUnitType
    {
        Invalid = 0,

        CoolingRack = 1,

        Freezer = 2,

        Rack = 3,

        Pallet = 4,

        Wall = 5,

        HooksRack = 6,

        Count = 7
    }
}
