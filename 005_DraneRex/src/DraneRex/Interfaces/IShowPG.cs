/*
 * Gives a view the main model, its observable rows and the current zone; GetZoneInfo also returns
 * a selected flag and a title through out parameters.
 */
using System.Collections.ObjectModel;
using DraneRex.Objects;


namespace DraneRex.Interfaces
{
    public interface IShowPG
    {
        MainModel GetModel();
        ObservableCollection<Callemex_PGZone> GetPropRows();
        Callemex_PGZone GetPGZone();
        int GetZoneInfo(CallemexPlanogrammaZone zone, out bool isSelected, out string title);
    }
}
