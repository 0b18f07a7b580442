using System;

namespace DraneRex.Controls
{
    /// <summary>
    /// Type of control content for Row
    ///  Toggle - circle at the leftside of cell
    ///  Arrow - arrow at left side
    /// </summary>
    [Flags]
    public enum TypeViewCtrlInf
    {
        None,
        Toggle,
        Arrow,
        Command
    }
}
