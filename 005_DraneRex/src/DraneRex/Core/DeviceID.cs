/*
 * Exposes device details for sending to the server, read on each access from the Android Build
 * class, the secure settings provider and system properties. GetSytemSoftVerion reads a vendor
 * system property through Java reflection, and Is6603 classifies the device by that value.
 * GetIDByADB obtains the serial number by running the getprop shell command. None of the members
 * keep state between calls.
 */
using System;
using System.Linq;
using System.Text;
using Android.OS;
using Android.Provider;
using Android.App;
using Java.Lang;
using Java.IO;
using DraneRex.Core;

namespace DraneRex.Core
{
    /// <summary>
    /// Параметры устройства для передачи в сервер
    /// </summary>
    public class DeviceID
    {
        //Имя (марка) устройства
        public string DeviceName
        {
            get
            {
                return Build.Model;
            }
        }

        //Версия Android
        public string AndroidVersStr
        {
            get
            {
                return Build.VERSION.Release;
            }
        }

        /// <summary>
        /// Уникальный идентификатор устройства (Android ID)
        /// </summary>
        public string ID
        {
            get
            {
                // The value is looked up again on every access through the application context's
                // content resolver, so the application context must already be available.
                return Settings.Secure.GetString(Application.Context.ContentResolver, Settings.Secure.AndroidId);
            }
        }

        //Производитель устройства
        public string Manufacturer
        {
            get
            {
                return Build.Manufacturer;
            }
        }

        public DeviceID()
        {
            string t=
                "VERSION.RELEASE : " + Build.VERSION.Release +
                "\nVERSION.INCREMENTAL : " + Build.VERSION.Incremental +
                "\nVERSION.SDK.NUMBER : " + Build.VERSION.SdkInt +
                "\nBOARD : " + Build.Board +
                "\nBOOTLOADER : " + Build.Bootloader +
                "\nBRAND : " + Build.Brand +
                "\nDISPLAY : " + Build.Display +
                "\nFINGERPRINT : " + Build.Fingerprint +
                "\nHARDWARE : " + Build.Hardware +
                "\nHOST : " + Build.Host +
                "\nID : " + Build.Id +
                "\nMANUFACTURER : " + Build.Manufacturer +
                "\nMODEL : " + Build.Model +
                "\nPRODUCT : " + Build.Product +
                "\nTAGS : " + Build.Tags +
                "\nTIME : " + Build.Time +
                "\nTYPE : " + Build.Type +
                "\nUNKNOWN : unknown" +
                "\nUSER : " + Build.User;
        }

        /// <summary>
        /// Получить версию системного ПО устройства
        /// </summary>
        public static string GetSytemSoftVerion()
        {
            // Class.ForName resolves the hidden android.os.SystemProperties class by name. The
            // Lazy wrappers are local, so the class and method are resolved again on every call.
            Lazy<Java.Lang.Class> _class = new Lazy<Java.Lang.Class>(() => Java.Lang.Class.ForName("android.os.SystemProperties"));
            // Selects the overload of get that takes a single String key.
            Lazy<Java.Lang.Reflect.Method> method = new Lazy<Java.Lang.Reflect.Method>(() =>
                _class.Value.GetDeclaredMethod("get", Java.Lang.Class.FromType(typeof(Java.Lang.String))));

            // The target passed to Invoke is null because get is static. Reflection exceptions are
            // not caught here and reach the caller.
            return method.Value.Invoke(null, new Java.Lang.String("ro.jiebao.version")).ToString();            
        }

        /// <summary>
        /// Проверка аппарата, является пссл08р или нет. СТарый вариант
        /// </summary>
        public static bool Is6603()
        {
            // The check is ordinal and case-sensitive, so "soft" in lower case gives false. Any
            // exception from GetSytemSoftVerion also propagates from here.
            if (GetSytemSoftVerion().Contains("SOFT"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Получить серийный номер устройства через getprop
        /// </summary>
        private string  GetIDByADB()
        {
            string serialno = string.Empty;
            // Any exception while starting the process or reading its output is swallowed. The
            // result is then whatever was read so far, which is empty if nothing was read.
            try
            {
                // The output lines of getprop are appended one after another with no separator.
                BufferedReader input = new BufferedReader(new InputStreamReader(Runtime.GetRuntime().Exec("getprop ro.serialno").InputStream));
                string lne;
                while ((lne = input.ReadLine()) != null)
                {
                    serialno += lne;
                }
            }
            catch (System.Exception)
            {
            }
            return serialno;
        }
    }
}
