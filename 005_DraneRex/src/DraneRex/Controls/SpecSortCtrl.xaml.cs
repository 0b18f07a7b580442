/*
 * Shows the saved sort string for a process type in a label and lets the user choose a new one
 * through a sort picker dialog. Setting ProcessType loads the label from user settings, keyed by
 * the enum's integer value. In OnSort, the dialog's callback writes the picked value back only
 * when it is non-empty and differs from the text shown when the dialog opened. It then stores the
 * value under the same key and raises SortChanged.
 */
using DraneRex.Core;
using DraneRex.Dialogs;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpecSortCtrl : ContentView
    {
        public event EventHandler<string> SortChanged;
        public string SortString { get { return lSort.Text; } }
        protected ProcessTypes _processType = ProcessTypes.UNKNOWN;
        public virtual ProcessTypes ProcessType { get { return _processType; }
                                          set { _processType = value;
                                                lSort.Text = UserSettings.GetSpecSort(Convert.ToInt32(value));
                                              } }
        /// <summary>
        /// An empty or null label reads as 0, and other text must parse as an integer or
        /// Convert.ToInt32 throws.
        /// </summary>
        public int Positions {  get { return string.IsNullOrEmpty(lPosCountVal.Text) ? 0 : Convert.ToInt32(lPosCountVal.Text); }
                                set { lPosCountVal.Text = value.ToString(); } }
        protected LabelEx LSort { get { return lSort; } }

        public SpecSortCtrl()
        {
            InitializeComponent();
        }

        protected virtual void OnSort(object sender, EventArgs e)
        {
            // The old text is captured before the dialog opens, so the callback compares against
            // the sort shown at that moment.
            string sOldSort = lSort.Text;
            PickerSpecSortDlg specDlg = new((sndr, val) =>
            {
                if (!string.IsNullOrEmpty(val) && val != sOldSort)
                {
                    lSort.Text = val;
                    UserSettings.SetSpecSort(val, Convert.ToInt32(ProcessType));
                    InvokeSortChanged(val);
                }
            });
        }

        protected void InvokeSortChanged(string val)
        {
            SortChanged?.Invoke(this, val);
        }
    }

}
