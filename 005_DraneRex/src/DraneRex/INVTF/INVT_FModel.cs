using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraneRex.Core;
using DraneRex.DataBase;
using DraneRex.DataFile;
using DraneRex.Dialogs;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.INVTF
{
    /// <summary>
    /// Инвентаризация по файлам: товары читаются из файлов каталога загрузки, журнал и спецификация
    /// выгружаются в файлы каталога выгрузки (TXT или JSON по настройке), без сервера
    /// </summary>
    public class INVT_FModel : PROCModel
    {
        private INVT_FContinueDlg _continueDlg;

        public override string SHORT_PROCNAME => "INVTF";
        public override string PROCNAME => "Инвентаризация по файлам";

        public Callemex_INVTFJob ProcData { get; set; }

        /// <summary>
        /// Каталоги обмена: Download\DraneRex\FilesIN и FilesOut хранилища терминала
        /// </summary>
        public static string DirIn => Path.Combine(BaseDBase.GetPersonalFolder(), "Download", "DraneRex", FileSettingsDlg.DIR_DATAIN);
        public static string DirOut => Path.Combine(BaseDBase.GetPersonalFolder(), "Download", "DraneRex", FileSettingsDlg.DIR_DATAOUT);

        public INVT_FModel(MainModel model, ContentPage parent) : base(model, parent) { }

        public void Start()
        {
            ProcStarted = true;
            GetDataBD(out List<Callemex_INVTFJob> jobs);
            // Jobs are ordered by JobID, so the highest one is continued and any others are not
            // opened.
            ProcData = jobs.LastOrDefault();
            if (ProcData != null)
                ContinueINVTF(false);
            else
                NewJob();
        }

        public void GetDataBD(out List<Callemex_INVTFJob> jobs)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                jobs = conn.Query<Callemex_INVTFJob>("SELECT * FROM STJobINVTF ORDER BY JobID");
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            GetDataBD(out List<Callemex_INVTFJob> jobs);
            return jobs.ToList<Callemex_Job>();
        }

        /// <summary>
        /// Новое задание: файлы префиксов (необязателен), штрихкодов и карточек читаются в локальную базу товаров
        /// </summary>
        private void NewJob()
        {
            // If the files cannot be read, no job is created and the process is marked as not
            // started.
            try
            {
                ReadFilesDB();
            }
            catch (Exception e)
            {
                ProcStarted = false;
                MessageBox.Show(e.Message, "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            var job = new Callemex_INVTFJob();
            PROCModelCreate.InitJob(job, MainModel);
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute("INSERT INTO STJobINVTF (GUID, LocID, LocName, DataBase, User, StartTime) VALUES (?, ?, ?, ?, ?, ?)",
                    job.GUID, job.LocID, job.LocName, job.DataBase, job.User, job.StartTime);
                // Read on the same connection as the INSERT, so it returns that row's JobID.
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
            }
            ProcData = job;
            ContinueINVTF(true);
        }

        private static string InFile(string name, bool isRequired)
        {
            string path = Path.Combine(DirIn, FileSettingsDlg.CreateFileNameExt(name));
            if (isRequired && !File.Exists(path))
                throw new BaseException($"Не найден файл \"{path}\"");
            // A missing optional file yields null. A missing required one has already thrown.
            return File.Exists(path) ? path : null;
        }

        private void ReadFilesDB()
        {
            string prefFile = InFile(FileSettingsDlg.FILE_IN_PREFIX, false);
            // Without a prefix file no weight prefixes are loaded.
            List<DataFilePref> prefs = prefFile == null ? new List<DataFilePref>() : DFile.LoadFromFile<DataFilePref>(prefFile);
            List<DataFileBC> barcodes = DFile.LoadFromFile<DataFileBC>(InFile(FileSettingsDlg.FILE_IN_BARCODES, true));
            List<DataFileCard> cards = DFile.LoadFromFile<DataFileCard>(InFile(FileSettingsDlg.FILE_IN_CARDS, true));
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // All three product tables are cleared and refilled within one transaction.
                conn.BeginTransaction();
                conn.Execute("DELETE FROM STWeightBCPrefix");
                conn.Execute("DELETE FROM STStoreUnits");
                conn.Execute("DELETE FROM STCard");
                // Весовой штрихкод: префикс, код товара, вес (5 знаков) и контрольная цифра
                foreach (DataFilePref p in prefs)
                    conn.Execute("INSERT INTO STWeightBCPrefix (Prefix, CodeLength, WeightLength) VALUES (?, ?, 5)", p.Prefix, p.Length - p.Prefix.Length - 6);
                foreach (DataFileCard c in cards)
                    conn.Execute("INSERT OR REPLACE INTO STCard (Article, ShortName, IsWeight) VALUES (?, ?, ?)", c.Article, c.Name, c.Measurement == "кг");
                foreach (DataFileBC b in barcodes)
                    conn.Execute("INSERT INTO STStoreUnits (Article, Barcode, Quantity) VALUES (?, ?, ?)", b.Article, b.Barcode, b.QuantityDec > 0 ? b.QuantityDec : 1);
                conn.Commit();
            }
        }

        private void ContinueINVTF(bool isNew)
        {
            // Only one continue dialog can be open at a time.
            if (_continueDlg != null) return;
            _continueDlg = new INVT_FContinueDlg(this, isNew, (sndr, isDelete) =>
            {
                CloseCurActiveDlg(isDelete);
                if (isDelete)
                {
                    // Deleting clears every job, then a new job is created from the files.
                    foreach (Callemex_Job job in GetJobsDB())
                        DeleteProcDB(job.JobID);
                    ProcStarted = true;
                    NewJob();
                }
            });
            ParentDlg.Navigation.PushModalAsync(_continueDlg);
        }

        public void CloseCurActiveDlg(bool isDeleted)
        {
            if (_continueDlg == null) return;
            _continueDlg.CloseProcDlg();
            ParentDlg.Navigation.PopModalAsync();
            _continueDlg = null;
            ProcStarted = false;
        }

        public override DateTime SendProcDB(int jobID)
        {
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobINVTF SET SendTime = ?, IsSended = 1 WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Log rows are removed before their job row.
                conn.Execute("DELETE FROM STLogINVTF WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STJobINVTF WHERE JobID = ?", jobID);
            }
        }

        /// <summary>
        /// Выгрузка: файл журнала (строки сканирования) и файл спецификации (суммы по артикулу или штрихкоду неизвестного товара)
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            try
            {
                List<DataFileLogINVTF> log;
                using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                    log = conn.Query<DataFileLogINVTF>("SELECT Barcode, IFNULL(Article, '') AS Article, TimeScan AS DateScan, QuantityBarcode * QuantityReading AS Quantity " +
                        "FROM STLogINVTF WHERE JobID = ? ORDER BY TimeScan", job.JobID);
                // An item without an article is grouped by its barcode. Spec rows follow the order
                // in which each key first appears in the log.
                List<DataFileSpecINVTF> spec = log.GroupBy(l => string.IsNullOrEmpty(l.Article) ? l.Barcode : l.Article)
                    .Select(g => new DataFileSpecINVTF { Article = g.Key, Quantity = g.Sum(l => l.Quantity) }).ToList();
                Directory.CreateDirectory(DirOut);
                // File names carry the job end time down to seconds.
                string stamp = "INVT_" + job.EndTime.ToString("dd.MM.yyyy_HH.mm.ss");
                DFile.SaveToFile(Path.Combine(DirOut, FileSettingsDlg.CreateFileNameExt(FileSettingsDlg.FILE_OUT_LOG + stamp)), log, null, ',');
                DFile.SaveToFile(Path.Combine(DirOut, FileSettingsDlg.CreateFileNameExt(FileSettingsDlg.FILE_OUT_SPEC + stamp)), spec, null, ',');
            }
            catch (Exception e)
            {
                // On failure the job is neither marked sent nor deleted, but onDone still runs
                // once the error is reported.
                ErrorHandler.Report(e, (sndr, ev) => onDone(this, EventArgs.Empty));
                return;
            }
            // The job is marked sent, and optionally deleted, only after both files are written.
            job.SendTime = SendProcDB(job.JobID);
            job.IsSended = true;
            if (withDel)
                DeleteProcDB(job.JobID);
            onDone(this, EventArgs.Empty);
        }
    }
}
