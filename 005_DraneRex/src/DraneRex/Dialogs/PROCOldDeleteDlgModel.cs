/*
 * Builds the deletion options for the delete dialog: option 0 deletes the current job, 1 deletes
 * jobs whose IsSended is true, and 2 deletes all rows. Option 0 is flagged available only when a
 * current job is given, option 1 only when at least one sent job exists, and option 2 is always
 * flagged true. The initial selection is the first available option in that order. Property
 * setters raise PropertyChanged so bound controls refresh.
 */
using System.Collections.Generic;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using System.ComponentModel;

namespace DraneRex.Dialogs;

public class PROCOldDeleteDlgModel : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    private Dictionary<int, RadioButtonData> _optionsList;
    public Dictionary<int, RadioButtonData> OptionsList
    {
        get { return _optionsList; }
        set
        {
            _optionsList = value;
            NotifyPropertyChanged("OptionsList");
        }
    }

    private int _selectedIndex;
    public int SelectedIndex {
        get { return _selectedIndex;}
        set
        {
            // Setting an equal value raises no notification.
            if(value == _selectedIndex)
                return;
            _selectedIndex = value;
            NotifyPropertyChanged("SelectedIndex");
        }
    }


    private MainModel MainModel { get; set; }

    public PROCOldDeleteDlgModel(MainModel model, Callemex_Job current, IEnumerable<Callemex_Job> allRows )
    {
        this.MainModel = model;
        // The dictionary is created before LoadData because LoadData adds entries through the
        // OptionsList getter.
        _optionsList = new Dictionary<int, RadioButtonData>();
        _selectedIndex = -1;

        LoadData(current, allRows);
    }

    public void NotifyPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public IEnumerable<Callemex_Job> GetSendedJobs(IEnumerable<Callemex_Job> allJobs)
    {
        // A null sequence yields null rather than an empty sequence; LoadData checks for that.
        return allJobs?.Where(x => x.IsSended == true);
    }

    private void LoadData(Callemex_Job current, IEnumerable<Callemex_Job> allRows)
    {
        _selectedIndex = -1;
        //---элемент списка "Удалить текущую запись"
        bool currJobRow = (current != null);

        string currDelText = "Удалить текущую запись";
        if (currJobRow)
        {
            currDelText += string.Format(" № {0} от {1}", current.JobID, ServiceFunc.DateTimeToStr(current.StartTime));
            // Once 0 is chosen, the later `_selectedIndex == -1` checks keep it.
            SelectedIndex = 0;
        }

        //---элемент списка "Удалить все переданные данные"
        var sendedRows = GetSendedJobs(allRows);
        int cntSended = 0;
        if (sendedRows != null)
            cntSended = sendedRows.Count();

        // For example, with 5 rows, 2 of them sent and no current job, option 1 gets "(2 шт.)"
        // appended and becomes selected.
        bool sendedJobRow = ((sendedRows!=null) && (cntSended > 0));

        string sendDelText = "Удалить все переданные данные";
        if (sendedJobRow)
        {
            sendDelText += " (" + cntSended.ToString() + " шт.)";
            if (_selectedIndex == -1)
                SelectedIndex = 1;
        }

        int cnt = allRows.Count();
        string allDelText = "Удалить все записи (" + cnt.ToString() + " шт.)";
        // This is reached as the default only when neither earlier option applied.
        if (_selectedIndex == -1)
            SelectedIndex = 2;

        // Entries are added directly to the existing dictionary, so no OptionsList notification is
        // raised.
        OptionsList.Add(0, new RadioButtonData(currDelText, currJobRow, MainActivity.BaseControl.MinSizeButton));
        OptionsList.Add(1, new RadioButtonData(sendDelText, sendedJobRow, MainActivity.BaseControl.MinSizeButton));
        OptionsList.Add(2, new RadioButtonData(allDelText, true, MainActivity.BaseControl.MinSizeButton));
    }
}
