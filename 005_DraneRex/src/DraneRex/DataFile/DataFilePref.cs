/*
 * Parses one line that pairs a barcode prefix with the full barcode length it implies, throwing
 * with the row number on the first invalid field.
 */
using DraneRex.Core;
using System;

namespace DraneRex.DataFile
{
    public class DataFilePref : IGetSplittedData
	{
		public string Prefix { get; set; }
		public int Length { get; set; }

		#region IGetSplittedData members
		private void ThrowErrorInfo(int rowNum, string mess)
		{
			throw new Exception("Ошибка считывания данных префиксов. " + String.Format("Строка № {0}. {1}", rowNum, mess));
		}

		void IGetSplittedData.GetData(string rowValue, int rowNum)
		{
			string[] splittedValue = rowValue.Split(DFile.FIELD_SPLITTER);
			if (splittedValue.Length < 2)
			{
				ThrowErrorInfo(rowNum, "Недостаточное количество разделителей.");
			}

			// The prefix is trimmed and must be 1–50 characters.
			Prefix = splittedValue[0].Trim();
			if (string.IsNullOrEmpty(Prefix))
			{
				ThrowErrorInfo(rowNum, "Пустая строка префикса");
			}
			if (Prefix.Length > 50)
			{
				ThrowErrorInfo(rowNum, "Длина префикса более 50 символов");
			}

			// The length must be present, parse as an integer and be nonzero.
			string lengthStr = splittedValue[1].Trim();
			if (string.IsNullOrEmpty(lengthStr))
			{
				ThrowErrorInfo(rowNum, "Пустая строка длины штрихкода");
			}
			int length;
			if (!ServiceFunc.TryParseInt(lengthStr, out length))
			{
				ThrowErrorInfo(rowNum, "Ошибка чтения длины штрихкода");
			}
			if (length == 0)
			{
				ThrowErrorInfo(rowNum, "Длина штрихкода = 0");
			}
			// A length shorter than the prefix is rejected: prefix "460" with length 2 throws.
			// Since the prefix is never empty, this also rejects negative lengths.
			if (length < Prefix.Length)
			{
				ThrowErrorInfo(rowNum, "Длина префикса меньше длины штрихкода");
			}
			Length = length;
		}
		#endregion IGetSplittedData members
	}
}
