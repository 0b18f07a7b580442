/*
 * Formats an article and its quantity as "article;quantity;" for export, using the caller's
 * decimal separator.
 */
using DraneRex.Core;


namespace DraneRex.DataFile
{
    public class DataFileSpecINVTF : ISetSplittedData
	{
		public string Article { get; set; }
		public decimal Quantity { get; set; }
		#region ISetSplittedData members
		string ISetSplittedData.SetData(char decDevider)
		{
			return Article + DFile.FIELD_SPLITTER + ServiceFunc.StrFromDecimal(Quantity, decDevider)
				+ DFile.FIELD_SPLITTER;
		}
		#endregion ISetSplittedData members
	}
}
