using System;
using System.Collections.Generic;
using DraneRex.Core;
using DraneRex.DataBase;
using Xamarin.Forms;

namespace DraneRex.Objects
{
    /// <summary>
    /// Базовая модель процесса: главная модель, страница-владелец, БД и обмен с сервером.
    /// </summary>
    public class PROCModel
    {
        /// <summary>
        /// The base class returns empty names; derived processes override them.
        /// </summary>
        public virtual string BO => string.Empty;
        public virtual string SHORT_PROCNAME => string.Empty;
        public virtual string PROCNAME => string.Empty;

        public MainModel MainModel { get; }
        public ContentPage ParentDlg { get; }
        public DBase DB => MainModel.DB;

        public bool ProcStarted { get; set; }
        public bool IsPersistGoods { get; set; }
        public virtual bool IsCanChangeQuantity => true;

        /// <summary>
        /// Штрихкоды, не найденные за время задания
        /// </summary>
        public SmUnknownArticles Unknowns { get; } = new SmUnknownArticles();

        public PROCModel(MainModel model, ContentPage parent)
        {
            MainModel = model;
            ParentDlg = parent;
        }

        public virtual List<Callemex_Job> GetJobsDB()
        {
            return new List<Callemex_Job>();
        }

        /// <summary>
        /// The base class throws for sending, deleting and server transfer; every process that uses
        /// them must override them.
        /// </summary>
        public virtual DateTime SendProcDB(int jobID)
        {
            throw new Exception("Не переопределён метод PROCModel.SendProcDB");
        }

        public virtual void DeleteProcDB(int jobID)
        {
            throw new Exception("Не переопределён метод PROCModel.DeleteProcDB");
        }

        public virtual void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            throw new Exception("Не переопределён метод PROCModel.SendProcessDataSRV");
        }

        /// <summary>
        /// Передача на сервер задания с данным GUID (списки завершённых процессов)
        /// </summary>
        public void SendProcessDataSRV(string guid, bool withDel, EventHandler onDone)
        {
            // The base GetJobsDB is empty, so nothing is found there. When no job has the GUID,
            // nothing is sent and onDone is not called.
            Callemex_Job job = GetJobsDB().Find(x => x.GUID == guid);
            if (job != null)
                SendProcessDataSRV(job, withDel, onDone);
        }

        protected virtual void DeleteLog(SQLiteConn conn) { }

        /// <summary>
        /// Карточки и штрихкоды товаров задания в локальную БД
        /// </summary>
        protected static void SaveCardsDB(SQLiteConn conn, IEnumerable<CallemexBarCodeData> cards)
        {
            foreach (CallemexBarCodeData c in cards)
            {
                // A card already stored under the same key is replaced.
                conn.Execute("INSERT OR REPLACE INTO STCard (Article, SubArticle, ShortName, Price, MeasurementId, IsWeight, IsMarked, CardType) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                    c.Article, c.SubArticle, c.ShortName, c.Price, c.MeasurementId, c.IsWeight, c.IsMarked, c.CardType);
                // Deleting first leaves exactly one STStoreUnits row per barcode, pointing at the
                // latest card.
                conn.Execute("DELETE FROM STStoreUnits WHERE Barcode = ?", c.Barcode);
                conn.Execute("INSERT INTO STStoreUnits (Article, SubArticle, Barcode, Quantity) VALUES (?, ?, ?, ?)", c.Article, c.SubArticle, c.Barcode, c.QuantityBarcode);
            }
        }
    }
}
