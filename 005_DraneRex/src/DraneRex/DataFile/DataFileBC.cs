/*
 * Parses one barcode line from a text import into a barcode, an article and an optional quantity,
 * throwing with the row number on the first rule it breaks.
 */
using DraneRex.Core;
using System;

namespace DraneRex.DataFile
{
    public class DataFileBC : IGetSplittedData
	{
		public string Barcode { get; set; }
		public string Article { get; set; }
		public decimal? Quantity { get; set; }

		/// <summary>
		/// Gives 0 when no quantity is set, so callers can do arithmetic without null checks.
		/// </summary>
		public decimal QuantityDec
		{
			get
			{
				if (!Quantity.HasValue)
				{
					return 0;
				}
				else
				{
					return Convert.ToDecimal(Quantity);
				}
			}
		}

		#region IGetSplittedData members
		private void ThrowErrorInfo(int rowNum, string mess)
		{
			throw new Exception("Ошибка считывания данных штрихкода. " + String.Format("Строка № {0}. {1}", rowNum, mess));
		}

		void IGetSplittedData.GetData(string rowValue, int rowNum)
		{
			string[] splittedValue = rowValue.Split(DFile.FIELD_SPLITTER);
			// At least three fields are required. Fields after the third are ignored.
			if (splittedValue.Length < 3)
			{
				ThrowErrorInfo(rowNum, "Недостаточное количество разделителей.");
			}

			// Barcode and article are trimmed and must each be 1–50 characters.
			Barcode = splittedValue[0].Trim();
			if (string.IsNullOrEmpty(Barcode))
			{
				ThrowErrorInfo(rowNum, "Пустая строка штрихкода");
			}
			if (Barcode.Length > 50)
			{
				ThrowErrorInfo(rowNum, "Cтрока штрихкода более 50 символов");
			}

			Article = splittedValue[1].Trim();
			if (string.IsNullOrEmpty(Article))
			{
				ThrowErrorInfo(rowNum, "Пустая строка артикула");
			}
			if (Article.Length > 50)
			{
				ThrowErrorInfo(rowNum, "Cтрока артикула более 50 символов");
			}

			string quantityStr = splittedValue[2].Trim();
			// A blank third field means 0: "4600001;ART-1;" splits into three fields, and the last
			// one is empty.
			if (string.IsNullOrEmpty(quantityStr))
			{
				Quantity = 0;
			}
			else
			{
				decimal quantity;
				if (!ServiceFunc.TryParseDecimal(quantityStr, true, true, out quantity))
				{
					ThrowErrorInfo(rowNum, "Ошибка чтения количества");
				}
				Quantity = quantity;
			}
		}
		#endregion IGetSplittedData members
	}
}
