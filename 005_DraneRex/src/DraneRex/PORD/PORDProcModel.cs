/*
 * Pre-order model that adds server queries and local SQLite storage to the inherited
 * PROCProcModel. Every server method follows one pattern: it clears MainModel.IsDataReaded and
 * LastException, calls TryConnectServer, and runs a ModalWorker job that calls a "PreOrderBO"
 * method through TerminalNetConnector while reporting progress. The job's completion callback
 * invokes the caller's handler from a finally block. Values written by the worker live in locals
 * captured by both lambdas, which is how they reach the handler. The database methods keep one
 * STSpecPORD row per article and read order totals by joining that table with STCard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Newtonsoft.Json;
using DraneRex.Core;
using DraneRex.Objects;
using DraneRex.Dialogs;
using DraneRex.Server;

namespace DraneRex.PORD
{
    public class PORDProcModel : PROCProcModel
    {
        /// <summary>
        /// Same PORDModel instance that the constructor also hands to the base class.
        /// </summary>
        public PORDModel PORDModel { get; set; }

        public PORDProcModel(PORDModel model) : base(model, null)
        {
            PORDModel = model;
        }

        /// <summary>
        /// Passes the handler a card count for strSearch: 0 when the server is unreachable or
        /// returns no usable value. If RunProgress itself throws, the error is only reported and
        /// the handler is not called.
        /// </summary>
        public void GetCardsCountSRV(string strSearch, EventHandler<int> getDataCompletedHandler)
        {
            string errorMessage = "Ошибка чтения карточек товаров с сервера приложений";
            // Reset first, so after the handler runs the caller can inspect LastException for this
            // request alone.
            MainModel.IsDataReaded = false;
            MainModel.LastException = null;
            int countCards = 0;
            MainModel.TryConnectServer(true, (sndr, isconnected) =>
            {
                if (isconnected)
                {
                    try
                    {
                        ModalWorker.RunProgress<object[], object[]>("Запрос данных о карточках товаров", null, (object sndr, TaskWorkEventArgs<object[], object[], ModalWorkerProgress> ev) =>
                        {
                            ModalWorkerProgress progress = new ModalWorkerProgress("Запрос данных о карточках товаров");
                            progress.Operation = "Запрос количества карточек товаров";
                            progress.CurValue = 0;
                            progress.MaxValue = 1;
                            ev.ReportProgress(progress);
                            ev.Sleep(100);
                            Type[] returnTypes = new Type[] { typeof(int) };
                            object[] results = TerminalNetConnector.ExecuteBO("PreOrderBO", "GetCardsCount", returnTypes, strSearch);
                            // With no usable first element countCards stays 0, but ev.Result is
                            // still a one-element array, so the completion step records no
                            // LastException.
                            if (results != null && results.Length > 0 && results[0] != null)
                            {
                                ev.Interrogate();
                                countCards = Convert.ToInt32(results[0]);
                                progress.CurValue = 1;
                                ev.ReportProgress(progress);
                                ev.Sleep(500);
                            }
                            ev.Result = new object[] { countCards };
                        }, (object sndr, RunWorkerCompletedEventArgs<object[]> ev) =>
                        {
                            try
                            {
                                // LastException is set only when the worker left no result array.
                                if (ev.Result == null || ev.Result.Length == 0)
                                    MainModel.LastException = new Exception(errorMessage);
                            }
                            catch (Exception e)
                            {
                                MainModel.LastException = e;
                                ErrorHandler.Report(e);
                            }                            
                            finally
                            {
                                // In finally so the handler is called even if the check above
                                // throws.
                                getDataCompletedHandler.Invoke(sndr, countCards);
                            }
                        });
                    }
                    catch (Exception e)
                    {
                        ErrorHandler.Report(new Exception(errorMessage, e));
                    }
                }
                else
                {
                    getDataCompletedHandler.Invoke(this, 0);
                }
            });
        }

        /// <summary>
        /// Reads cards in batches. ReadCardsFirst sends the search string, count, start position
        /// and location, and ReadCardsNext repeats until the server reports completion. Every batch
        /// is appended to the captured cards list, which the handler receives. The handler gets
        /// null when there is no connection.
        /// </summary>
        public void GetCardsSRV(string strSearch, int countCards, int startPos, EventHandler<List<CallemexCardRecordPORD>> getDataCompletedHandler)
        {
            string errorMessage = "Ошибка чтения карточек товаров с сервера приложений";
            MainModel.IsDataReaded = false;
            MainModel.LastException = null;
            MainModel.TryConnectServer(true, (sndr, isconnected) =>
            {
                if (isconnected)
                {
                    try
                    {
                        List<CallemexCardRecordPORD> cards = new List<CallemexCardRecordPORD>();
                        ModalWorker.RunProgress<object[], object[]>("Запрос данных о карточках товаров", null, (object sndr, TaskWorkEventArgs<object[], object[], ModalWorkerProgress> ev) =>
                        {
                            ModalWorkerProgress progress = new ModalWorkerProgress("Запрос данных о карточках товаров");
                            progress.Operation = "Запрос карточек товаров";
                            progress.CurValue = 0;
                            // The progress bar is capped at 30. For example, with countCards 100
                            // the maximum is 30, and after two batches of 20 CurValue becomes
                            // Min(30, 40) = 30.
                            progress.MaxValue = Math.Min(countCards, 30);
                            ev.ReportProgress(progress);
                            ev.Sleep(100);
                            Type[] returnTypes = new Type[] { typeof(bool), typeof(CallemexCardRecordPORD[]) };
                            object[] results = TerminalNetConnector.ExecuteBO("PreOrderBO", "ReadCardsFirst", returnTypes, strSearch, countCards, startPos, MainModel.UserData.LocationId);
                            // A null completion flag ends the worker with a BaseException rather
                            // than returning an empty list.
                            if (results[0] != null)
                            {
                                if (results[1] != null)
                                {
                                    CallemexCardRecordPORD[] curCards = results[1] as CallemexCardRecordPORD[];

                                    if (curCards != null && curCards.Length > 0)
                                    {
                                        cards.AddRange(curCards);
                                        progress.CurValue = Math.Min(progress.MaxValue, progress.CurValue + curCards.Length);
                                        ev.ReportProgress(progress);
                                    }
                                }
                            }
                            else
                            {
                                throw new DraneRex.Core.BaseException("Ошибка получения карточек товара с сервера");
                            }
                            // The first element is the completion flag. ReadCardsNext takes no
                            // arguments, so it relies on server state left by ReadCardsFirst and
                            // must only follow it.
                            bool isCompleted = Convert.ToBoolean(results[0]);
                            while (!isCompleted)
                            {
                                results = TerminalNetConnector.ExecuteBO("PreOrderBO", "ReadCardsNext", returnTypes);
                                if (results[0] != null)
                                {
                                    isCompleted = Convert.ToBoolean(results[0]);

                                    if (results[1] != null)
                                    {
                                        CallemexCardRecordPORD[] curCards = results[1] as CallemexCardRecordPORD[];

                                        if (curCards != null && curCards.Length > 0)
                                        {
                                            cards.AddRange(curCards);
                                            progress.CurValue = Math.Min(progress.MaxValue, progress.CurValue + curCards.Length);
                                            ev.ReportProgress(progress);
                                        }
                                    }
                                }
                                else
                                {
                                    throw new DraneRex.Core.BaseException("Ошибка получения карточек товара с сервера");
                                }
                            }
                            // cards is the same list the completion callback passes on, so the
                            // handler sees exactly what the worker added.
                            ev.Result = new object[] { cards };
                        }, (object sndr, RunWorkerCompletedEventArgs<object[]> ev) =>
                        {
                            try
                            {
                                if (ev.Result == null || ev.Result.Length == 0)
                                    MainModel.LastException = new Exception(errorMessage);
                            }
                            catch (Exception e)
                            {
                                MainModel.LastException = e;
                                ErrorHandler.Report(e);
                            }
                            finally
                            {
                                getDataCompletedHandler.Invoke(sndr, cards);
                            }
                        });
                    }
                    catch (Exception e)
                    {
                        ErrorHandler.Report(new Exception(errorMessage, e));
                    }
                }
                else
                {
                    getDataCompletedHandler.Invoke(this, null);
                }
            });
        }

        /// <summary>
        /// Passes the handler a tuple of action date, card properties and stock data. The date
        /// defaults to the time of the call and the other two to null when the server omits them.
        /// The handler gets a null tuple when there is no connection.
        /// </summary>
        public void GetAdditionCardDataSRV(string article, bool isMarketingPrice, EventHandler<Tuple<DateTime, CallemexCardProperties[], CallemexStocks>> getData)
        {
            string errorMessage = "Ошибка чтения данных карточки товара";
            MainModel.IsDataReaded = false;
            MainModel.LastException = null;
            DateTime actionDate = DateTime.Now;
            CallemexCardProperties[] cardProps = null;
            CallemexStocks stockData = null;
            MainModel.TryConnectServer(true, (sndr, isconnected) =>
            {
                if (isconnected)
                {
                    try
                    {
                        ModalWorker.RunProgress<object[], object[]>("Запрос данных карточки товара", null, (object sndr, TaskWorkEventArgs<object[], object[], ModalWorkerProgress> ev) =>
                        {
                            ModalWorkerProgress progress = new ModalWorkerProgress("Запрос данных карточки товара");
                            progress.Operation = "Запрос дополнительных данных карточки товара";
                            progress.CurValue = 0;
                            progress.MaxValue = 1;
                            ev.ReportProgress(progress);
                            ev.Sleep(300);

                            Type[] returnTypes = new Type[] { typeof(DateTime), typeof(CallemexCardProperties[]), typeof(CallemexStocks) };
                            // Sends the article, the user's location, the marketing-price flag and
                            // a null fourth argument.
                            object[] results = TerminalNetConnector.ExecuteBO("PreOrderBO", "GetAdditionCardData", returnTypes, article, MainModel.UserData.LocationId, isMarketingPrice, null);
                            // Only the first element, the date, is required; the properties and
                            // stocks are read only if the array is long enough and the elements
                            // are non-null.
                            if (results != null && results.Count() > 0 && results[0] != null)
                            {
                                actionDate = Convert.ToDateTime(results[0]);
                                if (results.Count() > 1 && results[1] != null)
                                {
                                    // The as cast leaves cardProps null when the element has
                                    // another type.
                                    cardProps = results[1] as CallemexCardProperties[];
                                }
                                if (results.Count() > 2 && results[2] != null)
                                {
                                    stockData = results[2] as CallemexStocks;
                                }
                                progress.CurValue = 1;
                                ev.ReportProgress(progress);
                                // The raw results are returned so the completion step sees a
                                // non-empty array.
                                ev.Result = results;
                            }
                            else
                            {
                                throw new DraneRex.Core.BaseException("Ошибка получения карточек товара с сервера");
                            }
                        }, (object sndr, RunWorkerCompletedEventArgs<object[]> ev) =>
                        {
                            try
                            {
                                if (ev.Result == null || ev.Result.Length == 0)
                                    MainModel.LastException = new Exception(errorMessage);
                            }
                            catch (Exception e)
                            {
                                MainModel.LastException = e;
                                ErrorHandler.Report(e);
                            }
                            finally
                            {
                                getData.Invoke(sndr, new Tuple<DateTime, CallemexCardProperties[], CallemexStocks>(actionDate, cardProps, stockData));
                            }
                        });
                    }
                    catch (Exception e)
                    {
                        ErrorHandler.Report(new Exception(errorMessage, e));
                    }
                }
                else
                {
                    getData.Invoke(this, null);
                }
            });
        }

        /// <summary>
        /// In one transaction, upserts the card into STCard, replaces the article's STSpecPORD row
        /// with the given quantity, upserts its stock parameters into STArticlesPORD, and saves
        /// properties over the same connection. card.Stocks must be non-null because its fields are
        /// read directly. Boolean flags are stored as 1 or 0 via Convert.ToInt32.
        /// </summary>
        public void IsertOrUpdateCardBD(CallemexCardRecordPORD card, decimal quantity)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                try
                {
                    conn.Execute(SqlText.Format("INSERT OR REPLACE INTO STCard (Article, ShortName, Country, Measurement, Price, RemainStart, IsMarketingPrice, MarketingData, IsWeight, IsAlcohol, DataType, DataSubType) " +
                                         "values ({0:S},{1:S},{2:S},{3:S},{4:N},{5:N},{6:U},{7:D},{8:U},{9:U},{10:U},{11:U});",
                                         card.Article, card.ShortName, card.Country, card.Measurement, card.Price, card.Reminder, Convert.ToInt32(card.IsMarketingPrice), 
                                         card.ActionDate, Convert.ToInt32(card.IsWeight), Convert.ToInt32(card.IsAlcohol), card.DataType, card.DataSubType));
                    // Deleting first leaves exactly one spec row for the article after the insert
                    // below.
                    conn.Execute(SqlText.Format("DELETE FROM STSpecPORD WHERE Article = {0:S}", card.Article));
                    conn.Execute(SqlText.Format("INSERT OR REPLACE INTO STArticlesPORD (Article, ShowLevel, MaxLevel, MinLevel, SaleRate, PackSize, MinQuantity) " +
                        "values ({0:S},{1:N},{2:N},{3:N},{4:N},{5:N},{6:N});",
                        card.Article, card.Stocks.ShowLevel, card.Stocks.MaxLevel, card.Stocks.MinLevel, card.Stocks.SaleRate, card.Stocks.PackSize, card.Stocks.MinQuantity));
                    conn.Execute(SqlText.Format("INSERT OR REPLACE INTO STSpecPORD (Article, Quantity) " +

                                         "values ({0:S},{1:N});",
                                         card.Article, quantity));
                    if (card.Properties != null)
                        MainModel.SavePropertiesBD(conn, card.Properties);
                    conn.Commit();
                }
                finally
                {
                    conn.Rollback();
                }
            }
        }

        /// <summary>
        /// Replaces the article's quantity. A quantity of 0 or less only deletes the row; for
        /// example, 2.5 leaves one row with 2.5, and 0 leaves none. The result is always true.
        /// </summary>
        public bool UpdateQuantityDB(string article, string subarticle, decimal quantity)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute(SqlText.Format("DELETE FROM STSpecPORD WHERE Article = {0:S}", article));
                if (quantity > 0)
                {
                    conn.Execute(SqlText.Format("INSERT INTO STSpecPORD (Article, Quantity) " +
                                         " values ({0:S},{1:N});",
                                         article, quantity));
                }
            }
            return true;
        }

        /// <summary>
        /// Removes the article's spec row; returns true whenever the delete does not throw.
        /// </summary>
        public bool DeleteQuantityDB(string article, string subarticle)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute(SqlText.Format("DELETE FROM STSpecPORD WHERE Article = {0:S}", article));
            }
            return true;
        }

        /// <summary>
        /// Sums price times quantity over spec rows that have a matching STCard row; a null price
        /// counts as 0, and an empty spec gives 0. For example, rows at 10.5 × 2 and null × 3 give
        /// 21, which is then formatted by ToPriceStr.
        /// </summary>
        public string GetOrderSum()
        {
            string sRes = "0";
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                sRes = ServiceFunc.ToPriceStr(conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(IFNULL(C.Price,0)*S.Quantity),0) FROM STCard C, STSpecPORD S WHERE C.Article = S.Article"));
            }
            return sRes;
        }

        /// <summary>
        /// Counts spec rows, that is, distinct order lines, not total quantity.
        /// </summary>
        public string GetOrderPos()
        {
            string sRes = "0";
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                sRes = conn.ExecuteScalar<int>("SELECT Count(*) FROM STSpecPORD").ToString();
            }
            return sRes;
        }

        public decimal GetArticleQtyBD(string article)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // MAX yields the article's single quantity, and IFNULL turns "no row" into 0.
                return conn.ExecuteScalar<decimal>(SqlText.Format("SELECT IFNULL(MAX(Quantity),0) FROM STSpecPORD WHERE Article = {0:S}", article));
            }
        }

        /// <summary>
        /// Stamps EndTime on every STJobPORD row, since there is no WHERE clause, and returns that
        /// same timestamp to the caller.
        /// </summary>
        public DateTime CloseProc()
        {
            DateTime dt = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute(SqlText.Format("UPDATE STJobPORD SET EndTime = {0:T}", dt));
            }
            return dt;
        }

        /// <summary>
        /// Delegates to PORDModel, which builds the spec rows.
        /// </summary>
        public List<PORDSpecRow> GetSpec()
        {
            return PORDModel.GetSpec();
        }
    }
}
