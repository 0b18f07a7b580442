/*
 * Pins the database base class to the fixed file name defined here.
 */
using Newtonsoft.Json;
using DraneRex.Core;
using DraneRex.DataFile;
using SQLite;
using Xamarin.Forms;

namespace DraneRex.DataBase
{
	public class DBase : BaseDBase
	{
		public const string DB_FILE_NAME = "callemex.dat";

		public DBase() : base(DB_FILE_NAME)
		{
		}
	}
}
