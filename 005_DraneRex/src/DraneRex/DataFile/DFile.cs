/*
 * Reads and writes lists of records as either JSON or semicolon-separated text lines, chosen per
 * call by UserSettings.GetFileWorkType. In text mode, records parse themselves through
 * IGetSplittedData.GetData, one line at a time, and format themselves through
 * ISetSplittedData.SetData. In JSON mode, the whole list goes through Newtonsoft.Json and those
 * interface methods are not called.
 */
using Newtonsoft.Json;
using DraneRex.Core;
using System;
using System.Collections.Generic;
using System.IO;


namespace DraneRex.DataFile
{
    public interface IGetSplittedData
	{
		void GetData(string rowValue, int rowNum);
	}

	public interface ISetSplittedData
	{
		string SetData(char decDevider);
	}

	public static class DFile
	{
		public const char FIELD_SPLITTER = ';';
		public const char ROW_SPLITTER = '\n';


		/// <summary>
		/// Text mode numbers rows from 1 so record error messages can point at the line in the
		/// file; the first bad line throws and no list is returned.
		/// </summary>
		public static List<T> LoadFromFile<T>(string FilePath) where T : IGetSplittedData, new()
		{
			List<T> ret = new List<T>();
			try
			{
				if (UserSettings.GetFileWorkType() == FileWorkType.JSONFile)
				{
					using (StreamReader r = new StreamReader(File.OpenRead(FilePath)))
					{
						string json = r.ReadToEnd();
						ret = (List<T>)JsonConvert.DeserializeObject<List<T>>(json);
					}
				}
				else
				{
					StreamReader sr = File.OpenText(FilePath);
					int rowNum = 1;
					string rowValue;
					while ((rowValue = sr.ReadLine()) != null)
					{
						T dataT = new T();
						dataT.GetData(rowValue, rowNum);
						ret.Add(dataT);
						rowNum++;
					}
					sr.Close();
				}
			}
			catch (Exception)
			{
				throw;
			}
			return ret;
		}

		public static void SaveToFile<T>(string FilePath, List<T> data, string header, char decDivider) where T : ISetSplittedData
		{
			try
			{
				// A null or empty list writes nothing, so no file is created or changed.
				if (data != null && data.Count > 0)
				{
					if (UserSettings.GetFileWorkType() == FileWorkType.JSONFile)
					{
						string json = JsonConvert.SerializeObject(data);
						// JSON mode replaces the whole file.
						File.WriteAllText(FilePath, json);
					}
					else
					{
						// Text mode appends, so each call adds the header again (if one is given)
						// after any existing content.
						StreamWriter sw = File.AppendText(FilePath);
						if (!String.IsNullOrEmpty(header))
						{
							sw.WriteLine(header);
						}
						foreach (T rowData in data)
						{
							string row = rowData.SetData(decDivider);
							sw.WriteLine(row);
						}
						sw.Close();
					}
				}
			}
			catch (Exception)
            {
                throw;
            }
		}
	}
}
