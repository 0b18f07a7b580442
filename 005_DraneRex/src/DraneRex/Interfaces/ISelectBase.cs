/*
 * Lets a selection view get the main model and parent page, then return the chosen classifier
 * nodes with a matrix flag, or unit or zone arrays tagged with a pgID string.
 */
using System.Collections.Generic;
using Xamarin.Forms;

using DraneRex.Objects;
using DraneRex.Controls;

namespace DraneRex.Interfaces
{
    public interface ISelectBase
    {
        MainModel GetModel();
        ContentPage GetParent();
        void OnClassifSelect(List<ClassifierTreeNode> selectedClassifs, bool isMatrix);
        void OnPGUnitsSelect(CallemexPlanogrammaUnit[] selItems, string pgID);
        void OnPGInvZonesSelect(CallemexInventoryZone[] selItems, string pgID);
    }
}
