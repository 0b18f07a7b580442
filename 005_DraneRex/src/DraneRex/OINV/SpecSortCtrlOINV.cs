using DraneRex.Controls;

namespace DraneRex.OINV
{
    /// <summary>
    /// Выбор сортировки спецификации контроля остатков (сортировка хранится для процесса OINV)
    /// </summary>
    public class SpecSortCtrlOINV : SpecSortCtrl
    {
        public OINVProcDlg ParentDlg { get; set; }
    }
}
