using System;
using System.Collections.Generic;
using System.IO;
using DraneRex.DataBase;
using DraneRex.Objects;

namespace DraneRex.Core
{
    /// <summary>
    /// Идентификатор терминала, файл ключа лицензии и рабочие папки в хранилище терминала
    /// </summary>
    public static class License
    {
        internal static string LicenseIDFile => Path.Combine(BaseDBase.GetPersonalFolder(), "license.id");

        /// <summary>
        /// Идентификатор устройства, который терминал сообщает серверу
        /// </summary>
        public static string DeviceID => new DeviceID().ID;

        public static string GetTempPath()
        {
            return Directory.CreateDirectory(Path.Combine(BaseDBase.GetPersonalFolder(), "Temp")).FullName;
        }

        public static string GetInsertionsPath()
        {
            return Directory.CreateDirectory(Path.Combine(GetTempPath(), "Insertions")).FullName;
        }

        public static void SaveLicenseIDFile(string key)
        {
            File.WriteAllText(LicenseIDFile, key);
        }

        /// <summary>
        /// Данные лицензии по сохранённому ключу. Подпись ключа проверяют процессы
        /// (PCTRModel.CheckLicense), поэтому здесь лицензия всегда демонстрационная.
        /// </summary>
        public static Callemex_Lic GetLicData()
        {
            return new Callemex_Lic(false, string.IsNullOrEmpty(UserSettings.GetLicKey()), DateTime.MinValue, false,
                string.Empty, new List<string>(), "2.4");
        }
    }
}
