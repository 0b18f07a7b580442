using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace DraneRex.Objects
{
    /// <summary>
    /// Строка списка документов для подсчёта/приёма: накладная поставщика (WE), накладная на
    /// перемещение (IW) или УПД (UI).
    /// </summary>
    public class Callemex_MARK : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public string ID { get; set; }
        public string DocType { get; set; }
        public string DocSupplID { get; set; }
        public DateTime CreatedAt { get; set; }
        public int ClientID { get; set; }
        public string ClientName { get; set; }

        /// <summary>
        /// УПД, которого ещё нет на сервере: создаётся по дате и поставщику
        /// </summary>
        public bool IsCreateBeforeUPD { get; set; }

        private bool _isChecked;
        public bool IsChecked
        {
            get { return _isChecked; }
            // Setters notify on every assignment, even when the value is unchanged.
            set { _isChecked = value; OnPropertyChanged(nameof(IsChecked)); }
        }

        /// <summary>
        /// Rows start enabled and with the default color.
        /// </summary>
        private bool _isEnabled = true;
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; OnPropertyChanged(nameof(IsEnabled)); }
        }

        private Color _backColor = Color.Default;
        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; OnPropertyChanged(nameof(BackColor)); }
        }

        public static Callemex_MARK Fill(CallemexDocWE doc)
        {
            // DocType is fixed per source type: WE, IW or UI.
            return new Callemex_MARK { ID = doc.ID, DocType = "WE", DocSupplID = doc.DocSupplID, CreatedAt = doc.CreatedAt, ClientID = doc.ClientID, ClientName = doc.ClientName };
        }

        public static Callemex_MARK Fill(CallemexDocIW doc)
        {
            // Here the document's own ID fills DocSupplID, and the sending location takes the
            // place of the client.
            return new Callemex_MARK { ID = doc.ID, DocType = "IW", DocSupplID = doc.ID, CreatedAt = doc.CreatedAt, ClientID = doc.LocIDFrom, ClientName = doc.LocNameFrom };
        }

        public static Callemex_MARK Fill(CallemexDocUI doc)
        {
            return new Callemex_MARK { ID = doc.ID, DocType = "UI", DocSupplID = doc.DocSupplID, CreatedAt = doc.CreatedAt, ClientID = doc.ClientID, ClientName = doc.ClientName };
        }

        public void OnPropertyChanged(string prop = "")
        {
            // An empty name tells bindings that every property may have changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }
    }
}
