using System;
using Android.OS;
using DraneRex.Core;
using DraneRex.DataBase;
using DraneRex.Objects;
using DraneRex.Scanner;

namespace DraneRex
{
    public partial class MainModel
    {
        /// <summary>
        /// File names of app updates start with this part and a separator ("DraneRex_2_5_1_7.apk").
        /// </summary>
        static string fileNameHeaderPart = "DraneRex";

        /// <summary>
        /// The user's rights by CallemexRights; the server grants them at login, so until then there are none.
        /// </summary>
        private readonly bool[] _rights = new bool[(int)CallemexRights.Count];

        private int sendedDocs;

        public RegisterUserData UserData { get; set; }

        public DBase DB { get; }

        public Callemex_Lic Lic { get; set; }

        public bool IsDataReaded { get; set; }

        public Exception LastException { get; set; }

        public MainModel()
        {
            DB = new DBase();
            Lic = License.GetLicData();
            UserData = new RegisterUserData();
        }

        public bool IsRight(CallemexRights right, string code)
        {
            return _rights[(int)right];
        }

        /// <summary>
        /// True when the back office the user logged in to has at least the given version.
        /// </summary>
        public bool IsValidSupermagVersion(string ver, int logIndex = 0)
        {
            return ServiceFunc.IsValidVersion(ver, 0, UserData.SmVersion, UserData.ServPack);
        }

        /// <summary>
        /// The driver of the terminal's own scanner, or null when the terminal has none.
        /// </summary>
        public IScanner GetScanner(EventHandler<string> handler)
        {
            return ScannerDrivers.Create(Build.Manufacturer, handler);
        }

        public bool IsScanner()
        {
            return ScannerDrivers.Create(Build.Manufacturer, null) != null;
        }
    }
}
