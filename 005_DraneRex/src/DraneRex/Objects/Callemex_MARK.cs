using System;
using System.ComponentModel;

namespace DraneRex.Objects
{
    /// <summary>
    /// Документ поставки для выбора: накладная поставщика (WE) или УПД (UI)
    /// </summary>
    [Serializable]
    public class Callemex_MARK : INotifyPropertyChanged
    {
        private bool _isChecked;
        private bool _isEnabled = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public string ID { get; set; }

        /// <summary>
        /// Тип документа: WE, UI
        /// </summary>
        public string DocType { get; set; }

        /// <summary>
        /// Номер документа поставщика
        /// </summary>
        public string DocSupplID { get; set; }

        /// <summary>
        /// Дата документа
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Поставщик (для накладной на перемещение - место хранения-источник)
        /// </summary>
        public string ClientName { get; set; }

        public bool IsChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked))); }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsEnabled))); }
        }
    }
}
