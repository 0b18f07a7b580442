/*
 * Parses one product-card line: article, name and unit of measure, plus an optional fourth field
 * for the country.
 */
using System;

namespace DraneRex.DataFile
{
    public class DataFileCard : IGetSplittedData
	{
		public string Article { get; set;}
		public string Name { get; set; }
		public string Country { get; set; }
		public string Measurement{ get; set; }
		#region IGetSplittedData members

		private void ThrowErrorInfo(int rowNum, string mess)
		{
			throw new Exception("Ошибка считывания данных карточки товара. " + String.Format("Строка № {0}. {1}", rowNum, mess));
		}

		void IGetSplittedData.GetData(string rowValue, int rowNum)
		{
			string[] splittedValue = rowValue.Split(DFile.FIELD_SPLITTER);
			// Three fields are the minimum. The fourth field is read only when it is present.
			if (splittedValue.Length < 3)
			{
				ThrowErrorInfo(rowNum, "Недостаточное количество разделителей.");
			}
			Article = splittedValue[0].Trim();
			if (string.IsNullOrEmpty(Article))
			{
				ThrowErrorInfo(rowNum, "Пустая строка артикула");
			}

			if (Article.Length > 50)
			{
				ThrowErrorInfo(rowNum, "Cтрока артикула более 50 символов");
			}

			// The name is trimmed and must be 1–255 characters.
			Name = splittedValue[1].Trim();
			if (string.IsNullOrEmpty(Name))
			{
				ThrowErrorInfo(rowNum, "Пустая строка названия");
			}
			if (Name.Length > 255)
			{
				ThrowErrorInfo(rowNum, "Cтрока названия более 255 символов");
			}

			// Unlike article and name, the measurement may be empty. Only its length, at most 6
			// characters, is checked.
			Measurement = splittedValue[2].Trim();
			if (Measurement.Length > 6)
			{
				ThrowErrorInfo(rowNum, "Cтрока размерности более 6 символов");
			}
			// With only three fields, Country stays null. A "A1;Nut;pcs" row leaves it unset.
			if (splittedValue.Length > 3)
            {
				Country = splittedValue[3].Trim();
				if (Country.Length > 255)
				{
					ThrowErrorInfo(rowNum, "Cтрока \"Страна\" более 255 символов");
				}
			}
		}
		#endregion IGetSplittedData members
	}
}
