using System;
using System.Collections.Generic;
using Xamarin.Forms;
using DraneRex.Dialogs;
using DraneRex.Objects;
using System.Linq;

namespace DraneRex.Controls
{
	
	/// <summary>
	/// Контрол списка строк
	/// </summary>
	public class ComboBoxEx : EditButton
	{
		public static readonly BindableProperty WithDeleteProperty = BindableProperty.Create(
			propertyName: "WithDelete",
			returnType: typeof(bool),
			declaringType: typeof(ComboBoxEx),
			defaultValue: false,
			defaultBindingMode: BindingMode.TwoWay);

		public bool WithDelete
		{
			get { return (bool)GetValue(WithDeleteProperty); }
			set
			{
				SetValue(WithDeleteProperty, value);
				// WithDeleteChanged is raised only by this setter, so changes made through a
				// binding do not raise it.
				WithDeleteChanged?.Invoke(this, value);
			}
		}
		public EventHandler<EventArgs<bool>> WithDeleteChanged;

		// Признак того что выбор в процессе
		private bool _isOnSelect;
		public bool IsOnSelect
        {
            get { return _isOnSelect; }
			set { _isOnSelect = value; }
        }

        // Возможные варианты
        private ListItem[] _items;

		/// <summary>
		/// Возможные варианты выбора
		/// </summary>
		public ListItem[] Items { get { return _items; } }		

		// Заголовок обработчика
		private string _header;

		// Обработчик выбора элемента
		private ListBoxSelectDlg _selDlg;

		/// <summary>
		/// Высота строки в единицах
		/// </summary>
		public double RowHeight { get; set; }

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public ComboBoxEx()
		{
			// Блокируем контрол для ручного ввода
			SetIsEnabled(false);
			// The control starts disabled until SetVariants supplies at least one item.
			_header = string.Empty;

			// По щелчку
			Clicked += OnClick;
			_selDlg = null;
		}

		private void SetIsEnabled(bool isEnabled)
		{
			// Если нет вариантов - блокируем, иначе разрешаем
			IsEnabled = isEnabled;
		}

        // Установка вариантов
        public void SetVariants(ListItem[] items, string header)
        {
            _header = header;
            _items = items;

            if (_items != null && _items.Count() > 0)
                SetIsEnabled(true);
            else
                SetIsEnabled(false);
        }

        /// <summary>
        /// Установка вариантов
        /// </summary>
        /// <param name="items">Массив</param>
        /// <param name="header">Заголовок</param>
        public void SetVariants(string[] items, string header)
        {
			SetVariants(items, header, true);
		}

		public void SetVariants(string[] items, string header, bool isWithSort)
		{
			_header = header;            
            
            if (items != null && items.Count() > 0)
			{
				// Разрешаем активность и грузим варианты
				SetIsEnabled(true);
				if (isWithSort)
				{
					// Array.Sort reorders the array the caller passed in.
					Array.Sort(items);
				}
				
				_items = new ListItem[items.Length];

				for (int indx = 0; indx < items.Length; indx++)
				{
					// Item IDs are positions after sorting, so an ID matches the order shown and
					// not the order of the input.
					_items[indx] = new ListItem(indx, items[indx]);
				}

				return;
			}

			// В противном случае устанавливаем пустым
			SetIsEnabled(false);
		}

		/// <summary>
		/// Сработка клика - надо выбрать значение
		/// </summary>
		private void OnClick(object sender, EventArgs e)
		{
			// Если есть данные для выбора
			if (_items != null && _items.Length > 0 && IsEnabled)
			{
				// Переносим в список
				var lst = new List<ListItem>(_items);

				// A null _selDlg marks that no dialog is open, so repeated taps cannot stack
				// several modal dialogs.
				if (_selDlg == null)
				{
					_selDlg = new ListBoxSelectDlg(_header, string.Empty, lst, true, IsOnSelect, WithDelete, (sndr, ev) =>
					{
						// Вызываем событие выбора
						if (ev != null)
						{
							Value = ev;
						}

						Navigation.PopModalAsync();
						_selDlg = null;
					});
					_selDlg.RowHeight = RowHeight;
					Navigation.PushModalAsync(_selDlg);
				}
			}
		}

		// Установка значения по описанию
		public void SetValueByDescription(string description)
        {
			if (_items != null && _items.Length > 0)
            {
				// If nothing matches, Array.Find returns null and Value is cleared.
				Value = Array.Find(_items, i => i.Description == description);
			}
        }
	}
}
