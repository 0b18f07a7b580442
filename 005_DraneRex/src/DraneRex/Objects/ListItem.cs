/*
 * Holds bindable list entries and location records. ListItem keeps a value and description fixed
 * at construction, shows the description through ToString, and reports changes through
 * PropertyChanged so bound views refresh. Toggling Selected announces BackColor, whose getter
 * recomputes the colour from Selected. LoginLocationRecord is an immutable record whose IsContain
 * matches a search text against its name, its numeric id, or both.
 */
using DraneRex.Controls;
using System.ComponentModel;
using Xamarin.Forms;

namespace DraneRex.Objects
{
    public class ListItem : INotifyPropertyChanged
    {
        public double DeleteWidth { get { return MainActivity.BaseControl.MinSizeEdit; } }

        protected object _value;
        protected string _description;
        protected bool _selected;
        protected bool _isChecked;

        public event PropertyChangedEventHandler PropertyChanged;

        public object Value { get { return _value; } }
        public string Description { get { return _description; } }

        /// <summary>
        /// Announces BackColor rather than Selected, so bindings on BackColor re-read the colour
        /// after each change.
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                OnPropertyChanged("BackColor");
            }
        }
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

        public Color BackColor
        {
            get
            {
                if (!Selected)
                {
                    return Color.White;
                }
                else return BaseControl.BackGroundColor;
            }
            // The assigned value is discarded; setting BackColor only raises the notification so
            // bindings re-read the getter.
            set
            {
                OnPropertyChanged("BackColor");
            }
        }

        public void OnPropertyChanged(string prop = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(prop));
            }
        }
        public override string ToString()
        {
            return Description;
        }

        public ListItem(object value, string description)
        {
            _selected = false;
            _value = value;
            _description = description;
            IsChecked = false;
        }

        public ListItem(object value, string description, bool isChecked)
        {
            _selected = false;
            _value = value;
            _description = description;
            IsChecked = isChecked;
        }
    }

    public class LoginLocationRecord
    {
        public readonly string DatabaseName;
        public readonly int LocationId;
        public readonly string LocationName;

        public LoginLocationRecord(string databaseName, int locationId, string locationName)
        {
            DatabaseName = databaseName;
            LocationId = locationId;
            LocationName = locationName;
        }

        /// <summary>
        /// Does a case-insensitive substring match of the trimmed search text against the name, the
        /// decimal id, or both, as the flags allow. With both flags false it returns false, and a
        /// null value throws. Example: " 12 " matches id 3125.
        /// </summary>
        public bool IsContain(bool searchName, bool searchID, string value)
        {
            value = value.Trim().ToLower();
            if (searchName && LocationName.ToLower().Contains(value)) return true;
            if (searchID && LocationId.ToString().ToLower().Contains(value)) return true;
            return false;
        }
    }

   
}
