/*
 * Provides a SQLite database file in the user profile folder, copied from the bundled asset of the
 * same name. The copy is made when the application version differs from the version stored in
 * UserSettings, or when the file is missing. The constructor stores the name, resolves the path
 * (which may trigger the copy) and then runs VACUUM. DBPath and GetDatabasePath share the cached
 * _dbPath field.
 */
using System;
using System.IO;
using System.Reflection;
using Android.App;
using DraneRex.Core;

namespace DraneRex.DataBase
{
    /// <summary>
    /// Базовый класс для взаимодействия с БД
    /// </summary>
    public class BaseDBase
    {
        private string _dbPath = string.Empty;
        private string _dbName = string.Empty;

        /// <summary>
        /// Путь к БД
        /// </summary>
        public string DBPath
        {
            get
            {
                // The constructor normally fills _dbPath already, so this branch only runs if the
                // path is still empty.
                if (string.IsNullOrEmpty(_dbPath))
                {
                    _dbPath = GetDatabasePath();                    
                }
                return _dbPath;
            }
        }

        public BaseDBase(string dbName)
        {
            _dbName = dbName;
            // This must follow the assignment of _dbName, because GetDatabasePath combines that
            // name into the path.
            _dbPath = GetDatabasePath();
            ////Уплотняем БД
            Vacuum();
        }

        /// <summary>
        /// Получить путь к личной папке (DRIVE:/HOMEPATH)        
        /// </summary>
		public static string GetPersonalFolder()
		{
            return Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
		}

        /// <summary>
        /// Возвращает путь к файлу БД; при смене версии приложения или отсутствии файла БД перезаписывает его.
        /// </summary>
        public string GetDatabasePath()
        {
            // Only the first call does the version check and possible copy. Once _dbPath is set,
            // even by a copy that threw, later calls return it unchecked.
            if (string.IsNullOrEmpty(_dbPath))
            {
                string dataDir = GetPersonalFolder();
                bool folderExist = Directory.Exists(dataDir);
                //Полный путь к БД
                _dbPath = Path.Combine(dataDir, _dbName);

                int versionInt;
                string version = ServiceFunc.GetVersion(Assembly.GetExecutingAssembly().GetName(), out versionInt);
                string savedVersion = UserSettings.GetVersion();
                // For example, with a saved version of 1.2 and an assembly version of 1.3, the
                // asset overwrites the existing file and any local data in it is lost. SetVersion
                // runs after the copy, so a failed copy leaves the old version saved.
                if ((version != savedVersion) || !File.Exists(_dbPath))
                {
                    //Перезаписать файл БД
                    ReWriteDB();
                    //Запоминаем выпущенную версию
                    UserSettings.SetVersion(version);
                }
            }
            return _dbPath;
        }

        /// <summary>
        /// Перезаписать БД
        /// </summary>
        private void ReWriteDB()
        {
            using (BinaryReader input = new BinaryReader(Application.Context.Assets.Open(_dbName)))
            {
                // FileMode.Create truncates an existing database file before the asset bytes are
                // written.
                using (FileStream output = new FileStream(_dbPath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    using (BinaryWriter writer = new BinaryWriter(output))
                    {
                        byte[] buffer = new byte[2048];
                        int length = 0;
                        // The file is copied in 2048-byte chunks until Read returns 0 at the end
                        // of the asset stream.
                        while ((length = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            writer.Write(buffer, 0, length);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Уплотняем БД без изменения содержимого
        /// </summary>
        public void Vacuum()
        {
            try
            {
                // DBPath resolves the path lazily if it is still empty. VACUUM rebuilds the file
                // and needs free space for a temporary copy.
                using (var db = new SQLiteConn(this.DBPath))
                {
                    db.CreateCommand("VACUUM;").ExecuteNonQuery();
                }
            }
            catch (Exception exc)
            {
                // Failures are reported rather than thrown, so construction still completes when
                // VACUUM fails.
                ErrorHandler.Report(new BaseException($"Невозможно выполнить операцию сжатия БД \"{_dbName}\".\nПроверьте, достаточно ли места на основном диске.\n{exc.Message}",
                    exc));
            }
        }
    }
}
