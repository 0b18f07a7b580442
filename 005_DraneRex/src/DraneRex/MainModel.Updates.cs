/*
 * Finds the downloaded application packages in the license temp folder, reads a four-part version
 * out of each file name and keeps only the newest one, deleting the rest. FindAPKFiles sorts the
 * matches with APKFileComparer, which calls GetVersFile, so the highest version comes first, and
 * GetLocalAPKFileVers relies on that order. The same partial class also builds the version caption
 * shown on screen and runs two server calls, storing the device key and fetching the license, each
 * reporting progress through the caller's modal worker.
 */
using System;
using System.Collections.Generic;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using System.Reflection;
using DraneRex.Server;
using System.IO;

namespace DraneRex
{
    public partial class MainModel
    {
        Version GetLocalAPKFileVers(out string filename)
        {
            filename = string.Empty;
            var fm = FindAPKFiles();
            if (fm == null || fm.Count == 0)
            {
                return new Version(0, 0, 0, 0);
            }
            for (var i = 1; i < fm.Count; i++)
            {
                try
                {
                    File.Delete(fm[i]);
                }
                catch { }
            }
            filename = fm[0];
            return GetVersFile(fm[0]);
        }

        /// <summary>
        /// Returns null rather than an empty list when nothing matches the pattern, so callers must
        /// check for null as well as for an empty count.
        /// </summary>
        public static List<string> FindAPKFiles()
        {
            var fm = Directory.GetFiles(License.GetTempPath(), "DraneRex*.apk");
            if (fm != null && fm.Length > 0)
            {
                var fc = new APKFileComparer();
                // Sorts newest first, so for files ending in 3_1 and 3_2 the 3_2 file ends up at
                // index 0.
                Array.Sort(fm, fc);
                return new List<string>(fm);
            }
            return null;
        }

        static int GetIntFromString(string[] strVers, int index)
        {
            // Missing, non-numeric or negative parts count as 0, so "DraneRex_3_1.apk" becomes
            // 3.1.0.0.
            if (strVers.Length <= index) { return 0; }
            return int.TryParse(strVers[index].Trim(), out var v) && v >= 0 ? v : 0;
        }

        public static Version GetVersFile(string fileName)
        {
            // Skips the prefix held in fileNameHeaderPart plus the one separator character after
            // it; a file name shorter than that makes Substring throw.
            var fmv = Path.GetFileName(fileName).Substring(fileNameHeaderPart.Length + 1);
            // Cuts everything from the first dot onward so the extension is not parsed as part of
            // the version.
            var fv = fmv.IndexOf('.');
            if (fv > 0) { fmv = fmv.Remove(fv, fmv.Length - fv); }
            // Parts beyond the fourth are ignored, so a name ending in 3_2_7_15_9 yields 3.2.7.15.
            var vs = fmv.Split('_');

            var vMajor = GetIntFromString(vs, 0);
            var vMinor = GetIntFromString(vs, 1);
            var vBuild = GetIntFromString(vs, 2);
            var vRevision = GetIntFromString(vs, 3);
            return new Version(vMajor, vMinor, vBuild, vRevision);
        }

        public string GetVersionTxt()
        {
            int ver;

            // In file-work mode the caption shows only the app version; otherwise it is prefixed
            // with UserData.SmVersion when set and the service pack when it is non-zero.
            if (MainActivity.Instance.IsFileWork)
            {
                var cBmv = ServiceFunc.GetVersion(Assembly.GetExecutingAssembly().GetName(), out ver);

                return "СM Мобайл " + cBmv;
            }

            var s = "Супермаг+ ";
            if (!string.IsNullOrEmpty(UserData.SmVersion)) { s += UserData.SmVersion; }
            if (UserData.ServPack != 0) { s = s + " сп " + UserData.ServPack; }

            var ver1 = ServiceFunc.GetVersion(Assembly.GetExecutingAssembly().GetName(), out ver);
            s = s + ";  СM Мобайл " + ver1;

            return s;
        }

        public void SendKeyFileSRV(TaskWorkEventArgs<object, object[], ModalWorkerProgress> ev, ModalWorkerProgress progress)
        {
            progress.Operation = "Сохранение ключа устройства";
            ev.ReportProgress(progress);
            ev.Sleep(300);
            // Sends the device ID, scanner flag and demo flag to the server's SendKey operation,
            // then advances the shared progress to 4.
            var obj = new object[] { License.DeviceID, IsScanner(), Lic.IsDemo, true };
            var types = new Type[] { typeof(Boolean) };
            TerminalNetConnector.ExecuteBO("TerminalBO", "SendKey", types, obj);
            progress.CurValue = 4;
            ev.ReportProgress(progress);
        }

        public void LoadLicFileSRV(TaskWorkEventArgs<object, object[], ModalWorkerProgress> ev, ModalWorkerProgress progress)
        {
            progress.Operation = "Чтение лицензии";
            ev.ReportProgress(progress);
            ev.Sleep(300);
            var obj = new object[] { License.DeviceID, true, "2.4" };
            var types = new Type[] { typeof(Boolean), typeof(String) };
            var arr = TerminalNetConnector.ExecuteBO("TerminalBO", "LoadLicense", types, obj);
            // Only a reply whose first element converts to true and whose second element is a
            // non-empty string replaces the stored license; any other reply leaves Lic unchanged,
            // while progress still moves to 5.
            if (arr != null && arr.Length >= 2 && arr[0] != null && arr[1] != null && Convert.ToBoolean(arr[0]))
            {
                var k = arr[1].ToString();
                if (!string.IsNullOrEmpty(k))
                {
                    License.SaveLicenseIDFile(k);
                    // Reloads Lic from the file just saved so the rest of the model sees the new
                    // license data.
                    Lic = License.GetLicData();
                }
            }

            progress.CurValue = 5;
            ev.ReportProgress(progress);
        }

        /// <summary>
        /// Orders by descending version and, on a tie, by descending name, so the first element
        /// after sorting is the newest; each comparison parses both file names again.
        /// </summary>
        public class APKFileComparer : IComparer<string>
        {
            public int Compare(string x, string y)
            {
                var xv = GetVersFile(x);
                var yv = GetVersFile(y);
                var byVersion = yv.CompareTo(xv);
                if (byVersion != 0) { return byVersion; }
                return y.CompareTo(x);
            }
        }

        private class StoreUnits
        {
            public Decimal Quantity { get; set; }
        }

        public class Callemex_Layout
        {
            public string Description { get; set; }
            public decimal ShowLevel { get; set; }
            public decimal Remain { get; set; }
        }
    }

    public class Callemex_Employe
    {
        public string Employee { get; set; }
        public DateTime MaxMessageTime { get; set; }
        public int CountUnreaded { get; set; }
    }
}
