/*
 * Formats one scan log record as a text line for export.
 */
using DraneRex.Core;
using System;
using System.Globalization;

namespace DraneRex.DataFile
{
    public class DataFileLogINVTF : ISetSplittedData
	{
		public string Barcode { get; set; }
		public string Article { get; set; }
		public DateTime DateScan { get; set; }
		public decimal Quantity { get; set; }

		#region ISetSplittedData members
		string ISetSplittedData.SetData(char decDevider)
		{
			// The output reads "2024-01-02 10:05:00;barcode;article;quantity;". The timestamp uses
			// the invariant culture, the decimal separator is supplied by the caller, and the line
			// ends with a trailing splitter.
			return DateScan.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
				+ DFile.FIELD_SPLITTER + Barcode+ DFile.FIELD_SPLITTER + Article + DFile.FIELD_SPLITTER
				+ ServiceFunc.StrFromDecimal(Quantity, decDevider) + DFile.FIELD_SPLITTER;
		}
		#endregion ISetSplittedData members
	}
}
