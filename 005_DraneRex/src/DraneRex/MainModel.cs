/*
 * Exchanges data between the terminal's local SQLite store and a server reached through
 * TerminalNetConnector.ExecuteBO, which takes a server object name, a method name and the expected
 * return types. Most reads run inside a ModalWorker task with a progress dialog, and each follows
 * the same pattern: ask for a count, call a "First" method, then call "Next" until the returned
 * end flag is true. Each batch is written to disk or the database as it arrives. Per-operation
 * state is shared through the IsDataReaded, LastException and sendedDocs members, so one such
 * operation should finish before the next starts. Separate helpers keep the STInsertionDoc table
 * of attached documents in step with the files on disk, and decide whether cached storage
 * locations need to be read again.
 */
using DraneRex.Core;
using DraneRex.DataBase;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Xml.XPath;
using Xamarin.Essentials;
using Xamarin.Forms;
using static DraneRex.Core.ServiceFunc;
using static Xamarin.Forms.MenuItem;
using File = System.IO.File;

namespace DraneRex
{
    public partial class MainModel
    {
        /// <summary>
        /// Checks a mark on the server inside a modal worker and passes the (result, json) pair to
        /// resComplHdr once the worker completes.
        /// </summary>
        public void GetDataMarkCRPTModal(string mark, EventHandler<Tuple<bool, string>> resComplHdr)
        {
            // With no mark URL configured, the check is skipped. The handler is called at once, on
            // the caller's thread, with (true, empty string), the same value used when the check
            // throws.
            if (string.IsNullOrEmpty(UserData.MarkURL))
            {
                resComplHdr(this, new Tuple<bool, string>(true, string.Empty));
                return;
            }
            // UserData.MarkURL is passed as the worker argument; the work delegate uses the mark
            // captured from the outer call.
            ModalWorker.Run<string, Tuple<bool, string>>("Проверка марки ", UserData.MarkURL, (sndr, ev) =>
            {
                try
                {
                    string jsonResult;
                    bool bRes = GetDataMarkCRPT(mark, out jsonResult);
                    ev.Result = new Tuple<bool, string>(bRes, jsonResult);
                }
                catch { ev.Result = new Tuple<bool, string>(true, string.Empty); }
            },
                (sndr, ev) =>
                {
                    // Runs after the work delegate and hands its Tuple straight through; sender is
                    // this model, not the worker.
                    resComplHdr(this, ev.Result);
                });
        }
        #region Работа с файлами изображений

        #region Чтение файлов изображений с сервера

        /// <summary>
        /// Чтение количестива файлов изображений с сервера приложений
        /// </summary>
        /// <param name="typeBO">Имя класса объекта (на сервере), 
        /// который читает изображения</param>
        /// <param name="ev">Параметры события выполнения задачи</param>
        /// <param name="progress">Состояние модального диалога ожидания</param>
        /// <param name="arguments">Передаваемые параметры</param>
        /// <returns>Количество файлов изображений</returns>
        private int GetCountImageSRV<TArgument, TResult>(
            string typeBO,
            TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev,
            ModalWorkerProgress progress,
            params object[] arguments)
        {
            // Reports a two-step progress (0 then 1) around a single server call. The two 500 ms
            // sleeps add about one second so the dialog text can be read.
            progress.Operation = "Чтение количества изображений товаров";
            progress.CurValue = 0;
            ev.ReportProgress(progress);
            ev.Sleep(500);

            int countImg = GetCountImageSRV(typeBO, arguments);
            progress.CurValue = 1;
            ev.ReportProgress(progress);
            ev.Sleep(500);
            return countImg;
        }

        /// <summary>
        /// Чтение количестива файлов изображений с сервера приложений
        /// </summary>
        /// <param name="typeBO">Имя класса объекта (на сервере), 
        /// который читает изображения</param>
        /// <param name="inputValues">Передаваемые параметры</param>
        /// <returns>Количество файлов изображений</returns>
        private int GetCountImageSRV(
            string typeBO,
            object[] inputValues)
        {
            // Throws instead of returning 0 when the server returns no count, so callers can treat
            // 0 as a real "no images" answer.
            int countImage = 0;
            Type[] returnTypes = { typeof(int) };
            // The server method GetCardImageCount receives the caller's arguments unchanged; only
            // the first returned value, typed as int, is read.
            var resvalues = TerminalNetConnector.ExecuteBO(
            typeBO, "GetCardImageCount", returnTypes, inputValues);
            if(resvalues[0] != null)
            {
                countImage = Convert.ToInt32(resvalues[0]);
            }
            else
            {
                throw new BaseException("Ошибка получения количества изображений товаров с сервера");
            }
            return countImage;
        }

        /// <summary>
        /// Чтение файлов изображений с сервера приложений
        /// выполняется в отложенном режиме после установления диалога модального ожидания
        /// </summary>
        /// <param name="ev">Параметры события выполнения задачи</param>
        /// <param name="progress">Состояние модального диалога ожидания</param>
        public void GetCardImageSRV<TArgument, TResult>(
            string typeBO,
            TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev,
            ModalWorkerProgress progress,
            params object[] arguments)
        {
            // Works in two passes. First it pages through ReadCardsImageFirst/ReadCardsImageNext
            // to collect the article list. Then it requests each image with GetArticleImage and
            // saves it. Nothing is downloaded when the server reports zero images.
            int countImg = GetCountImageSRV(typeBO, ev, progress, arguments);
            // Collects every article returned by the paging calls; the second pass walks this list
            // in the same order.
            List<string> anotherArticles = new List<string>();

            if (countImg > 0)
            {
                progress.Operation = "Подготовка к загрузке изображений";
                progress.MaxValue = countImg;
                progress.CurValue = 0;
                ev.ReportProgress(progress);
                // Each paging call is expected to return an end flag and a batch of
                // ImageArticleData1; the same type array is reused for every Next call.
                Type[] returnTypes = { typeof(bool), typeof(ImageArticleData1[]) };
                var resvalues = TerminalNetConnector.ExecuteBO(typeBO, "ReadCardsImageFirst",
                    returnTypes, arguments);
                bool end;
                if (resvalues[0] != null)
                {
                    // ev.Interrogate is called after each server round trip and before the batch
                    // is processed.
                    ev.Interrogate();
                    ImageArticleData1[] imgarr = resvalues[1] as ImageArticleData1[];
                    foreach (ImageArticleData1 img in imgarr)
                    {
                        anotherArticles.Add(img.Article);
                    }
                    // Progress is clamped to the count from the server. For example, with countImg
                    // 10 and batches of 4, 4 and 4, CurValue goes 4, 8, then Min(10, 12) = 10.
                    progress.CurValue = Math.Min(
                        progress.MaxValue, imgarr.Length);

                    ev.ReportProgress(progress);
                }
                else
                {
                    throw new BaseException("Ошибка подготовки к загрузке изображений");
                }

                // The end flag from the first call decides whether any Next calls are made; true
                // means the first batch was the last.
                end = Convert.ToBoolean(resvalues[0]);

                while (!end)
                {
                    resvalues = TerminalNetConnector.ExecuteBO(typeBO, "ReadCardsImageNext",
                        returnTypes, new object[] { });
                    ev.Interrogate();
                    if (resvalues[0] != null)
                    {
                        end = Convert.ToBoolean(resvalues[0]);
                        ImageArticleData1[] imgarr = resvalues[1] as ImageArticleData1[];
                        foreach (ImageArticleData1 img in imgarr)
                        {
                            anotherArticles.Add(img.Article);
                        }

                        progress.CurValue = Math.Min(
                            progress.MaxValue,
                            progress.CurValue + imgarr.Length);

                        ev.ReportProgress(progress);
                    }
                    else
                    {
                        // A missing flag from any Next call aborts the whole read, including
                        // images not yet fetched.
                        throw new BaseException("Ошибка подготовки к загрузке изображений");
                    }
                }

                progress.Operation = "Загрузка изображений";
                // Progress restarts from 0 for the download pass, measured against the same server
                // count rather than the length of the collected list.
                progress.MaxValue = countImg;
                progress.CurValue = 0;
                ev.ReportProgress(progress);
                foreach (string article in anotherArticles)
                {
                    progress.Operation = string.Format("Загрузка изображения артикула \"{0}\"", article);
                    ev.ReportProgress(progress);
                    Type[] typeImage = { typeof(ImageArticleData) };
                    resvalues = TerminalNetConnector.ExecuteBO(typeBO, "GetArticleImage",
                        typeImage, new object[] { article });
                    // An article with no image data is skipped without error, but still advances
                    // the progress counter below.
                    if (resvalues != null && resvalues[0] != null)
                    {
                        ImageArticleData imageArticleData = resvalues[0] as ImageArticleData;
                        // Writes over any earlier file for the same article, so the local cache
                        // keeps only the latest download.
                        SaveImageFile(imageArticleData, article);
                    }
                    progress.CurValue = progress.CurValue + 1;
                    ev.ReportProgress(progress);
                }
            }
        }

        /// <summary>
        /// Сохранение файла изображения из файла данных в поток байтов
        /// </summary>
        /// <param name="filedata">Данные файла в ввиде потока байтов</param>
        /// <param name="article">Артикул</param>
        private void SaveImageFile(ImageArticleData filedata, string article)
        {
            // Null data, a null byte array or an empty array leave any existing file untouched.
            if (filedata == null || filedata.Image == null || filedata.Image.Length == 0)
            {
                return;
            }
            string filePath = GetImagePath(article);
            if (File.Exists(filePath))
            {
                File.Delete(filePath);  // Пересоздаем файл, иначе изображение не обновляется
                                        // из-за особенностей класса Image
            }
            // Writes only if the delete above removed the old file; FileMode.Create with
            // FileShare.None keeps other handles out while the bytes are written.
            if (!File.Exists(filePath))
            {
                using (FileStream fs = new FileStream(
                    filePath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    fs.Write(filedata.Image, 0, filedata.Image.Length);
                }
            }
        }

        /// <summary>
        /// Функция возвращает полный путь к файлу изображения
        /// </summary>
        /// <param name="article">Артикул</param>
        /// <returns>Полный путь к файлу изображения</returns>
        public string GetImagePath(string article)
        {
            // Image files live in an Images subfolder of the license temp path; the folder is
            // created on first use, so callers can write to the returned path directly.
            string imgPath = Path.Combine(License.GetTempPath(), @"Images");
            DirectoryInfo imgDir = new DirectoryInfo(imgPath);
            if (!imgDir.Exists)
            {
                imgDir.Create();
            }
            // The article is used verbatim as the file name. For example, article "A1" maps to
            // Images/A1.jpg under the temp path.
            return Path.Combine(imgPath, string.Format("{0}.jpg", article));
        }
        #endregion

        /// <summary>
        /// Удаление изображений
        /// </summary>
        public void DeleteImages()
        {
            // Clears the image cache used by GetImagePath and SaveImageFile.
            string imgPath = Path.Combine(License.GetTempPath(), @"Images");
            DirectoryInfo imgDir = new DirectoryInfo(imgPath);
            if (Directory.Exists(imgPath))
            {
                // Only files directly in the folder are deleted. Directory.Delete without the
                // recursive flag throws if the folder still holds a subfolder.
                string[] files = Directory.GetFiles(imgPath, "*");
                if (files.Length > 0)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        File.Delete(files[i]);
                    }
                }
                Directory.Delete(imgPath);

            }
        }

        /// <summary>
        /// Fetches and caches one article image in a modal worker. The handler then receives the
        /// raw server result array, or a server error is shown through ShowSrvError.
        /// </summary>
        public void GetArticleImage(string typeBO, string article, EventHandler<object[]> getImageHandler)
        {
            // IsDataReaded and LastException are model-wide flags; they are reset here and read in
            // the completion delegate to decide whether the read succeeded.
            IsDataReaded = false;
            // res is captured by both delegates, so the completion handler sees whatever the work
            // delegate stored, or null if the call threw before assigning it.
            object[] res = null;
            string errorMessage = "Ошибка чтения изображения товара";
            LastException = null;
            try
            {
                ModalWorker.Run<string, object[]>(
                    string.Format("Чтение изображения товара по артикулу \"{0}\"", article),
                    article,
                    (sndr, ev) =>
                    {
                        Type[] typeImage = { typeof(ImageArticleData) };
                        res = TerminalNetConnector.ExecuteBO(typeBO, "GetArticleImage",
                            typeImage, new object[] { article });
                        ev.Result = res;

                        if (res != null && res.Length > 0 && res[0] != null)
                        {
                            ImageArticleData imageArticleData = res[0] as ImageArticleData;
                            SaveImageFile(imageArticleData, article);
                        }
                        // Set only after the server call and file save succeed; an exception
                        // before this line leaves it false.
                        IsDataReaded = true;
                    },
                    (sndr, ev) =>
                    {
                        try
                        {
                            if (!IsDataReaded)
                            {
                                // The generic message is recorded only when the work did not reach
                                // its end.
                                LastException = new Exception(errorMessage);
                            }
                        }
                        catch(Exception e)
                        {
                            LastException = e;
                        }
                        finally
                        {
                            // A worker error with a message goes to ShowSrvError; otherwise the
                            // caller's handler gets res. That array can still hold a null image
                            // when the server had none.
                            if (ev.Error != null && !String.IsNullOrEmpty(ev.Error.Message))
                            {
                                ShowSrvError(ev, getImageHandler);
                            }
                            else
                            {
                                getImageHandler(sndr, res);
                            }
                        }
                    });
            }
            catch (Exception e)
            {
                // Catches only failures raised while starting the worker; errors inside the task
                // arrive through ev.Error.
                ErrorHandler.Report(new Exception(errorMessage, e));
            }
        }
        #endregion



        #region Передача вложенных документов

        /// <summary>
        /// Передача вложенных документов на сервер
        /// </summary>
        /// <param name="job">Структура данных по заданию</param>
        /// <param name="procId">ИД процедуры</param>
        /// <param name="shortProcName">Аббревиатура наименования процедуры по ИД</param>
        /// <param name="guid">Признак конкретного объекта по ин. номеру</param>
        /// <param name="model">Основная модель</param>
        /// <param name="onfinish">Обработка события окончания передачи документов</param>
        public void SendInsertedDocs(Callemex_Job job, string procId, string shortProcName,
            string guid, MainModel model, EventHandler<bool> onfinish)
        {
            // sendedDocs is reset on every call and incremented by SendFileSRV, so the completion
            // handler can compare it with the number of documents to send.
            sendedDocs = 0;
            // Does nothing, and never calls onfinish, when the job has no attached documents or
            // all of them are checked.
            if (job.InsertedDocs != null && job.InsertedDocs.Count > 0)
            {
                // Documents whose IsChecked is false are the ones sent.
                var notSendedDocs = job.InsertedDocs.Where(x => !x.IsChecked);
                if (notSendedDocs != null && notSendedDocs.Count() > 0)
                {
                    List<ListItem> notSended = notSendedDocs.ToList();
                    ModalWorker.RunProgress<List<ListItem>, object[]>(
                        "Передача вложенных документов",
                        notSended,
                        (sndr, ev) => {
                            // Starts the chain at index 0; SendFileSRV moves through the list by
                            // calling itself.
                            SendFileSRV(notSended, 0, procId, shortProcName, guid, model, ev);
                        },
                        (sndr, ev) =>
                        {
                            // Success means every pending document was sent. For example, with 3
                            // pending and a failure on the second, sendedDocs is 1 and onfinish
                            // gets false.
                            onfinish(sndr, sendedDocs ==
                                notSendedDocs.Count());
                        }
                        );
                }
            }
        }

        public void SendInsertedDocs(Callemex_Job job, string procId, string shortProcName,
            string guid, MainModel model)
        {
            // Same transfer with an empty completion handler, for callers that do not need the
            // result.
            SendInsertedDocs(job, procId, shortProcName, guid, model, (sndr, ev) => { });
        }

        /// <summary>
        /// Передача вложенного документа на сервер рекурсивно
        /// </summary>
        /// <param name="docs">Список документов, который необходимо передать</param>
        /// <param name="idxDoc">Индекс передаваемого документа</param>
        /// <param name="procId">ИД процедуры</param>
        /// <param name="shortProcName">Аббревиатура наименования процедуры по ИД</param>
        /// <param name="guid">Признак конкретного объекта по ин. номеру</param>
        /// <param name="model">Основная модель</param>
        /// <param name="ev">Параметры события выполнения задачи</param>
        private void SendFileSRV(List<ListItem> docs, int idxDoc,
            string procId, string shortProcName, string guid, 
            MainModel model, TaskWorkEventArgs<List<ListItem>, object[], ModalWorkerProgress> ev)
        {
            try
            {
                // Recursion ends when the index passes the last document; an empty list sends
                // nothing.
                if (idxDoc < docs.Count)
                {
                    // The list item's Value holds the local file path; Description is used only
                    // for progress and error text.
                    string filePath = docs[idxDoc].Value as string;
                    string description = docs[idxDoc].Description;

                    // Each document gets a fresh one-step progress object, so the dialog shows one
                    // bar per file rather than overall progress.
                    ModalWorkerProgress progress = new ModalWorkerProgress(
                        string.Format("Передача вложенного документа \"{0}\"", description));
                    progress.MaxValue = 1;
                    progress.CurValue = 0;
                    ev.ReportProgress(progress);
                    // The five-argument overload does the actual transfer; if it throws, the steps
                    // below are skipped for this document.
                    SendFileSRV(ev, progress, shortProcName, procId, filePath);

                    sendedDocs++;
                    // The row is marked as sent only after a successful transfer. The comment from
                    // GetInsDocComment must equal the one the document was stored with, or no row
                    // is updated.
                    model.SetSendedInsertion(filePath, GetInsDocComment(shortProcName, guid));
                    idxDoc++;
                    // Each successful send recurses to the next index, so the call depth grows
                    // with the number of documents.
                    SendFileSRV(docs, idxDoc, procId, shortProcName, guid, model, ev);
                }
            }
            catch (Exception ex)
            {
                // A failure is reported and stops the chain. Documents after the failed one are
                // not attempted, and callers higher in the recursion simply return.
                ErrorHandler.Report(new BaseException(
                    string.Format("Ошибка передачи документа\"{0}\"", 
                    docs[idxDoc].Description)));
                ErrorHandler.Report(ex);
            }
        }
        #endregion

        #region Работа с командировочными документами по процедурам

        /// <summary>
        /// Добавление документов к процедуре в новой БД.
        /// </summary>
        /// <param name="path">Путь к файлу добавляемого документа</param>
        /// <param name="comment">Комментарий к документу</param>
        public bool InsertionDocNew(string path, string comment)
        {
            // A missing file produces a warning box and false; no row is inserted.
            if (!File.Exists(path))
            {
                MessageBox.Show(
                    string.Format("Файл \"{0}\" не найден и не будет добавлен", path),
                    "Предупреждение",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return false;
            }
            // A null comment is stored as is. Others are trimmed and cut to 255 characters, so a
            // 300-character comment keeps its first 255.
            if (comment != null)
            {
                comment = comment.Trim();
                if (comment.Length > 255)
                {
                    comment = comment.Substring(0, 255);
                }
            }
            using (var conn = new SQLiteConn(DB.DBPath))
            {
                // New rows start with IsSended set to 0 (Convert.ToInt32(false));
                // SetSendedInsertion later sets it to 1.
                string sql = SqlText.Format(
                    "INSERT INTO STInsertionDoc (Path, Comment, IsSended) values(" +
                    "{0:S},{1:S},{2:U})",
                    path, comment, Convert.ToInt32(false));
                conn.Execute(sql);
            }
            return true;
        }

        /// <summary>
        /// Получение списка документов, прикрепленных к процедуре.
        /// </summary>
        /// <param name="comment">Комментарий, по которому выбираются документы</param>
        /// <param name="conn">Подключение к БД SQLite</param>
        public List<Callemex_Insertions> InsertionDocGet(string comment, SQLiteConn conn)
        {
            // The comment is the grouping key, so all documents added under the same comment come
            // back together, ordered by path in descending order.
            string sql = SqlText.Format(
                "SELECT Path, IsSended " +
                "FROM STInsertionDoc " +
                "WHERE comment = {0:S} " +
                "ORDER BY Path DESC", comment);
            // conn may be null, in which case GetInsertionDocBySQL opens its own connection.
            return GetInsertionDocBySQL(conn, sql);
        }

        /// <summary>
        /// Runs a query on the caller's connection or, when conn is null, on a connection opened
        /// for this one query.
        /// </summary>
        private List<Callemex_Insertions> GetInsertionDocBySQL(SQLiteConn conn, string sql)
        {
            if(conn == null)
            {
                // The temporary connection is disposed right after the query; a connection passed
                // in by the caller is left open for the caller to close.
                using (conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_Insertions>(sql);
            }
            return conn.Query<Callemex_Insertions>(sql);
        }

        /// <summary>
        /// Удаление документа, добавленного к процедуре в БД и на диске.
        /// </summary>
        /// <param name="path">Путь к файлу документа</param>
        /// <param name="comment">Комментарий, по которому выбираются документы</param>
        public void InsertionDocDelete(string path, string comment)
        {
            // The file is removed first; the row is deleted even when the file no longer exists.
            if ((File.Exists(path)))
            {
                ServiceFunc.DeleteFileByPath(path);
            }
            using (var conn = new SQLiteConn(DB.DBPath))
            {
                // Only the row matching both comment and path is removed; other documents with the
                // same comment stay.
                string sql = SqlText.Format(
                    "DELETE FROM STInsertionDoc " +
                    "WHERE comment = {0:S} " +
                    "AND path = {1:S}", comment, path);
                conn.Execute(sql);
            }
        }

        /// <summary>
        /// Удаление документов, добавленных к процедуре в БД и на диске.
        /// </summary>
        /// <param name="comment">Комментарий, по которому выбираются документы</param>
        public void InsertionDocsDelete(string comment)
        {
            // Reads the rows first so their files can be deleted before the rows that point to
            // them are removed.
            List<Callemex_Insertions> docs = InsertionDocGet(comment, null);
            // With no rows for the comment, neither files nor rows are touched.
            if (docs.Count > 0)
            {
                foreach (var doc in docs)
                {
                    if ((File.Exists(doc.Path)))
                    {
                        ServiceFunc.DeleteFileByPath(doc.Path);
                    }
                }
                using (var conn = new SQLiteConn(DB.DBPath))
                {
                    string sql = SqlText.Format(
                        "DELETE FROM STInsertionDoc " +
                        "WHERE comment = {0:S}", comment);
                    conn.Execute(sql);
                }
            }
        }

        /// <summary>
        /// Удаление всех документов, добавленных к процедуре в БД и на диске.
        /// </summary>
        public void InsertionDocDeleteAll()
        {
            // Same order as InsertionDocsDelete but over the whole table: files are removed first,
            // then every row.
            List<Callemex_Insertions> docs = GetInsertionDocBySQL(null, "SELECT Path FROM STInsertionDoc");
            if (docs.Count > 0)
            {
                foreach (var doc in docs)
                {
                    if ((File.Exists(doc.Path)))
                    {
                        ServiceFunc.DeleteFileByPath(doc.Path);
                    }
                }

                using (var conn = new SQLiteConn(DB.DBPath))
                {
                    conn.Execute("DELETE FROM STInsertionDoc");
                }

            }
        }

        /// <summary>
        /// Сохранение отметки о том, что документ был передан на сервер
        /// </summary>
        /// <param name="path">Путь к файлу</param>
        /// <param name="comment">Комментарий</param>
        public void SetSendedInsertion(string path, string comment)
        {
            // Only rows matching both path and comment are updated; with no match the statement
            // changes nothing and raises no error.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                string sql = SqlText.Format(
                    "UPDATE STInsertionDoc SET IsSended = 1 WHERE Path = {0:S} AND Comment = {1:S};",
                    path, comment);
                conn.Execute(sql, new object[] { });
            }
        }
        #endregion


        #region Чтение выкладки товаров

        /// <summary>
        /// Чтение количестива выкладок с сервера приложений
        /// </summary>
        /// <param name="typeBO">Имя класса объекта (на сервере), который читает выкладку</param>
        /// <param name="ev">Параметры события выполнения задачи</param>
        /// <param name="progress">Состояние модального диалога ожидания</param>
        /// <param name="arguments">Передаваемые параметры</param>
        /// <returns>Количество документов</returns>
        private int GetCountLayoutSRV<TArgument, TResult>(
            string typeBO,
            TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev,
            ModalWorkerProgress progress,
            params object[] arguments)
        {
            // Same two-step progress and one-second delay as the image count, for the layout
            // count.
            progress.Operation = "Чтение количества данных выкладки товаров";
            progress.CurValue = 0;
            progress.MaxValue = 0;
            ev.ReportProgress(progress);
            ev.Sleep(500);

            int countLayout = GetCountLayoutSRV(typeBO, arguments);
            progress.CurValue = 1;
            ev.ReportProgress(progress);
            ev.Sleep(500);
            return countLayout;
        }

        /// <summary>
        /// Чтение количестива записей данных выкладки с сервера приложений
        /// </summary>
        /// <param name="typeBO">Имя класса объекта (на сервере), который читает выкладку</param>
        /// <param name="inputValues">Передаваемые параметры</param>
        /// <returns>Количество строк данных</returns>
        private int GetCountLayoutSRV(
            string typeBO,
            object[] inputValues)
        {
            int countLayouts = 0;
            Type[] returnTypes = { typeof(int) };
            // The caller's arguments are passed on unchanged to GetLayoutCount; the first returned
            // value is read as the count.
            var resvalues = TerminalNetConnector.ExecuteBO(typeBO, "GetLayoutCount",
                returnTypes, inputValues);
            if (resvalues[0] != null)
            {
                countLayouts = Convert.ToInt32(resvalues[0]);
            }
            else
            {
                throw new BaseException("Ошибка получения количества свойств данных выкладки с сервера");
            }
            return countLayouts;
        }

        /// <summary>
        /// Чтение "выкладки" с сервера приложений
        /// выполняется в отложенном режиме после установления диалога модального ожидания
        /// </summary>
        /// <param name="typeBO">Имя класса объекта (на сервере), который читает данные выкладки</param>
        /// <param name="ev">Параметры события выполнения задачи</param>
        /// <param name="progress">Состояние модального диалога ожидания</param>
        /// <param name="arguments">Параметры для передачи на сервер</param>
        public int GetLayoutsSRV<TArgument, TResult>(
            string typeBO,
            TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev,
            ModalWorkerProgress progress,
            params object[] arguments)
        {
            // Returns the server count. When that count is 0, no layout data is requested or
            // saved.
            int countLayout = GetCountLayoutSRV(typeBO, ev, progress, arguments);
            if (countLayout > 0)
            {
                progress.Operation = "Чтение данных выкладки товаров";
                progress.CurValue = 0;
                progress.MaxValue = countLayout;
                ev.ReportProgress(progress);
                // Receiving objects talk to a server that passes the version check and return
                // layouts as CallemexLayoutRemain[]. All other objects return CallemexLayout[]. This same
                // test is repeated in SaveLayoutsToDB, and both places must stay in step or the
                // array cast there yields null.
                bool isOldVersRemains = (typeBO == "OrderReceiveBO" || typeBO == "ReceiveIWFRBO") && IsValidSupermagVersion("1.55");
                Type[] returnTypes = { typeof(bool), isOldVersRemains ? typeof(CallemexLayoutRemain[]) : typeof(CallemexLayout[]) };
                object[] resvalues = TerminalNetConnector.ExecuteBO(typeBO, "ReadLayoutFirst",
                    returnTypes, arguments);
                // Both the end flag and the data batch must be present; a missing batch aborts the
                // read instead of being treated as empty.
                if (resvalues != null && resvalues.Length > 1 && resvalues[0] != null && resvalues[1] != null)
                {
                    SaveLayoutsToDB(typeBO, ev, progress, resvalues[1]);
                }
                else
                {
                    throw new BaseException("Ошибка получения данных выкладки товаров с сервера");
                }
                // Read only after the check above, so the flag is known to be non-null here.
                bool end = Convert.ToBoolean(resvalues[0]);
                while (!end)
                {
                    resvalues = TerminalNetConnector.ExecuteBO(typeBO, "ReadLayoutNext",
                        returnTypes, new object[] { });
                    if (resvalues != null && resvalues.Length > 1 && resvalues[0] != null && resvalues[1] != null)
                    {
                        end = Convert.ToBoolean(resvalues[0]);
                        // Each batch is stored as soon as it arrives, so an exception on a later
                        // page leaves the earlier pages in the database.
                        SaveLayoutsToDB(typeBO, ev, progress, resvalues[1]);
                        
                    }
                    else
                    {
                        throw new BaseException("Ошибка получения данных выкладки товаров с сервера");
                    }
                }

            }
            return countLayout;
        }

        /// <summary>
        /// Сохрание данных выкладки в БД приложения.
        /// </summary>
        /// <param name="ev">Параметры события выполнения задачи</param>
        private void SaveLayoutsToDB<TArgument, TResult>(
            string typeBO,
            TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev,
            ModalWorkerProgress progress,
            object arguments)
        {
            // Called once per batch, before the rows are written.
            ev.Interrogate();
            int curval = 0;
            // Must pick the same type as the return type chosen in GetLayoutsSRV, since the cast
            // below depends on it.
            bool isOldVersRemains = (typeBO == "OrderReceiveBO" || typeBO == "ReceiveIWFRBO") && IsValidSupermagVersion("1.55");
            if (isOldVersRemains)
            {
                CallemexLayoutRemain[] layouts = arguments as CallemexLayoutRemain[];
                // Progress adds the batch size and is clamped below. For example, with MaxValue 50
                // and CurValue 40, a batch of 15 gives Min(50, 55) = 50.
                curval = progress.CurValue + layouts.Length;
                SaveLayoutRemainsBD(layouts);
            }
            else
            {
                CallemexLayout[] layouts = arguments as CallemexLayout[];
                curval = progress.CurValue + layouts.Length;
                SaveLayoutsBD(layouts);
            }
            
            progress.CurValue = Math.Min(progress.MaxValue, curval);


            ev.ReportProgress(progress);
        }

        /// <summary>
        /// Чтение остатков по одному артикулу с сервера
        /// </summary>
        /// <param name="typeBO">Имя класса объекта (на сервере), который читает остатки</param>
        /// <param name="getArtCompletedHandler">Обработка события окончания чтения данных</param>
        public void GetArticleLayoutRemain(string typeBO, string article, int locId, EventHandler<CallemexLayoutRemain> getArtCompletedHandler)
        {
            // The read starts only after TryConnectServer reports a connection; when it does not,
            // no worker runs and the handler is never called.
            TryConnectServer(true, true, (sndr11, isconnected) =>
            {
                if (isconnected)
                {
                    IsDataReaded = false;
                    object[] res = null;
                    string errorMessage = "Ошибка чтения остатка артикула";
                    LastException = null;
                    ModalWorker.Run<string, CallemexLayoutRemain>(
                        "Чтение остатка",
                        article, (sndr, ev) =>
                        {
                            Type[] returnTypes = { typeof(CallemexLayoutRemain) };
                            // The server receives the article and the location id in that order,
                            // and one CallemexLayoutRemain is expected back.
                            res = TerminalNetConnector.ExecuteBO(typeBO, "GetArticleLayoutRemain",
                                returnTypes, new object[] { article, locId });
                            if (res != null && res.Length > 0 && res[0] != null)
                            {
                                // A successful result is also saved locally as a one-element
                                // batch, so the local remains table is updated for this article.
                                ev.Result = res[0] as CallemexLayoutRemain;
                                if (ev.Result != null)
                                    SaveLayoutRemainsBD(new CallemexLayoutRemain[] { ev.Result });
                            }
                            else
                            {
                                // Null marks "no remain found"; the handler gets null both in this
                                // case and when the call fails.
                                ev.Result = null;
                            }
                            IsDataReaded = true;
                        },
                        (sndr, ev) =>
                        {
                            try
                            {
                                if (!IsDataReaded)
                                {
                                    LastException = new Exception(errorMessage);
                                }
                            }
                            catch (Exception e)
                            {
                                LastException = e;
                            }
                            finally
                            {
                                // The handler is always called, with ev.Result, which may be null;
                                // callers check LastException to tell a failure from an empty
                                // result.
                                getArtCompletedHandler(sndr, ev.Result);
                            }
                        }

                    );
                }
            });
        }
        #endregion

        #region Места хранения товаров

        /// <summary>
        /// Вставка в БД данных о местах хранения
        /// </summary>
        /// <param name="locs">Места хранения</param>
        public void InsertLocationsBD(CallemexLocation[] locs, bool isClear)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The clearing delete runs before the transaction starts, so it is not undone if
                // an insert fails.
                if (isClear)
                {
                    conn.Execute("DELETE FROM STStoreLocations;");
                }
                conn.BeginTransaction();
                try
                {
                    foreach (CallemexLocation loc in locs)
                    {
                        // INSERT OR REPLACE keyed on the location ID makes a repeated ID overwrite
                        // the earlier row rather than fail.
                        conn.Execute(SqlText.Format(
                            "INSERT OR REPLACE INTO STStoreLocations (ID, Name, IDClass, LocType, ParentLoc) " +
                            "values ({0:U},{1:S},{2:U},{3:U},{4:U});",
                            loc.ID, loc.Name, loc.ClassifId, loc.LocType, loc.ParentLoc));
                    }
                    conn.Commit();
                }
                finally
                {
                    conn.Rollback();
                }
            }
        }

        public void InsertLocationsBD(CallemexLocation[] locs)
        {
            // Appends without clearing; used for the Next batches after the first batch has
            // cleared the table.
            InsertLocationsBD(locs, false);
        }

        /// <summary>
        /// Чтение мест хранения с сервера приложений
        /// </summary>
        /// <param name="typeBO">Имя класса объекта (на сервере), который читает информацию о местах хранения</param>
        /// <param name="getLocationsCompletedHandler">Обработка события окончания чтения данных</param>
        public void GetLocationsSRV(string typeBO, EventHandler getLocationsCompletedHandler)
        {
            // Reads all storage locations in a progress dialog. The read is skipped when
            // GetCountLocsSRV finds that the local copy already matches the server.
            IsDataReaded = false;
            string errorMessage = "Ошибка чтения мест хранения с сервера приложений";
            LastException = null;
            try
            {
                ModalWorker.RunProgress<object, object[]>(
                    "Чтение мест хранения",
                    null,
                    (sndr, ev) =>
                    {
                        // Local flag returned through ev.Result; the completion delegate copies it
                        // into the IsDataReaded member.
                        bool isDataReaded = false;
                        ModalWorkerProgress progress = new ModalWorkerProgress("Чтение количества мест хранения");
                        progress.Operation = "Чтение информации о местах хранения";
                        progress.CurValue = 0;
                        progress.MaxValue = 1;
                        ev.ReportProgress(progress);
                        ev.Sleep(100);
                        int countLocs;
                        string controlValue;
                        // Returns whether a read is needed, together with the server count and its
                        // control value.
                        bool needToRead = GetCountLocsSRV(typeBO, out controlValue, out countLocs);
                        progress.CurValue = 1;
                        ev.ReportProgress(progress);
                        ev.Sleep(100);
                        // A count of 0 still goes through the read, so the table is cleared and
                        // refilled with whatever the server returns.
                        if (countLocs == 0 || needToRead)
                        {
                            progress.Operation = "Чтение мест хранения";
                            progress.CurValue = 0;
                            progress.MaxValue = countLocs;
                            ev.ReportProgress(progress);
                            Type[] returnTypes = { typeof(bool), typeof(CallemexLocation[]) };
                            // ReadLocationsFirst takes no arguments, unlike the image and layout
                            // reads.
                            object[] resvalues = TerminalNetConnector.ExecuteBO(typeBO, "ReadLocationsFirst",
                                returnTypes, Array.Empty<object>());
                            if (resvalues != null && resvalues.Length > 0 && resvalues[0] != null)
                            {
                                ev.Interrogate();
                                CallemexLocation[] locs = resvalues[1] as CallemexLocation[];
                                // Only the first batch clears STStoreLocations; later batches are
                                // appended, so the table ends up holding exactly the server's
                                // current set.
                                InsertLocationsBD(locs, true);

                                // Progress is clamped to countLocs. For example, 300 locations in
                                // batches of 100 show 100, 200 and 300.
                                progress.CurValue = Math.Min(progress.MaxValue, locs.Length);

                                ev.ReportProgress(progress);
                            }
                            bool end = Convert.ToBoolean(resvalues[0]);
                            while (!end)
                            {
                                resvalues = TerminalNetConnector.ExecuteBO(typeBO, "ReadLocationsNext",
                                    returnTypes, new object[] { });
                                // A Next call that returns a null flag is treated as a server
                                // error and ends the read.
                                if (resvalues[0] != null)
                                {
                                    end = Convert.ToBoolean(resvalues[0]);
                                    ev.Interrogate();
                                    CallemexLocation[] locs = resvalues[1] as CallemexLocation[];
                                    InsertLocationsBD(locs);
                                    progress.CurValue = Math.Min(progress.MaxValue,
                                        progress.CurValue + locs.Length);
                                    ev.ReportProgress(progress);
                                }
                                else
                                {
                                    throw new BaseException(errorMessage);
                                }
                            }
                            // The control value is stored only after all batches are saved, so an
                            // interrupted read leaves the old value. The next count check then
                            // fails to match and the read runs again.
                            if (!string.IsNullOrEmpty(controlValue))
                            {
                                ToSysInfo("LocationsCtrValue", controlValue);
                            }
                            isDataReaded = true;
                        }
                        else
                        {
                            isDataReaded = true;
                        }
                        // A one-element result signals that the work finished; a missing result
                        // tells the completion delegate that the work threw.
                        ev.Result = new object[1];
                        ev.Result[0] = isDataReaded;
                    },
                    (sndr, ev) =>
                    {
                        try
                        {
                            // An empty result means the work delegate did not finish, so the
                            // generic error is recorded.
                            if (ev.Result == null || ev.Result.Length == 0)
                            {
                                LastException = new Exception(errorMessage);
                            }
                            else
                            {
                                IsDataReaded = Convert.ToBoolean(ev.Result[0]);
                                if (!IsDataReaded)
                                {
                                    LastException = new Exception(errorMessage);
                                }
                            }
                        }
                        catch(Exception e)
                        {
                            LastException = e;
                        }
                        finally
                        {
                            // The handler is always called, with the worker event args as its
                            // EventArgs; success is shown by IsDataReaded and LastException.
                            getLocationsCompletedHandler(sndr, ev);
                        }
                    }
                );
            }
            catch (Exception e)
            {
                // Catches only exceptions raised while starting the worker, and wraps them with
                // the generic message.
                ErrorHandler.Report(new Exception(errorMessage, e));
            }
        }

        /// <summary>
        /// Получение контрольного значения и количества мест хранения с сервера
        /// </summary>
        /// <param name="typeBO">Имя класса объекта (на сервере), который читает информацию о местах хранения</param>
        /// <param name="controlValue">Контрольное значение</param>
        /// <param name="countLocs">Количество мест хранения</param>
        /// <returns>Признак необходимости чтения мест хранения</returns>
        private bool GetCountLocsSRV(string typeBO, out string controlValue, out int countLocs)
        {
            controlValue = string.Empty;
            countLocs = 0;
            // GetLocationsCount is expected to return the count first and the control value
            // second.
            Type[] returnTypes = { typeof(int), typeof(string) };
            object[] resvalues = TerminalNetConnector.ExecuteBO(typeBO, "GetLocationsCount",
                returnTypes, Array.Empty<object>());
            if (resvalues[0] != null)
            {
                countLocs = Convert.ToInt32(resvalues[0]);
            }
            else
            {
                // A missing count aborts the whole location read through the worker.
                throw new BaseException("Ошибка получения количества мест хранения с сервера");
            }
            // Without a control value the method always returns true, so locations are read every
            // time.
            if (resvalues[1] != null)
            {
                controlValue = Convert.ToString(resvalues[1]);

                // Compares the server state with the local table and the value saved in STSysInfo
                // under LocationsCtrValue by the last full read.
                using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                {
                    int countLocsBD = conn.ExecuteScalar<int>(
                        "SELECT COUNT(*) AS countRows FROM STStoreLocations;");
                    string storesCtrValue = SafeString.AvoidNull((conn.ExecuteScalar<string>(
                        "SELECT MAX(ParamValue) FROM STSysInfo WHERE ParamName = 'LocationsCtrValue'")));
                    // The read is skipped only when all four conditions hold. For example, a
                    // server count of 120 with a matching non-empty control value returns false if
                    // the table has 120 rows, and true if it has 119.
                    if (countLocsBD == countLocs && countLocs > 0 && controlValue == storesCtrValue && 
                        !string.IsNullOrEmpty(controlValue))
                        return false;
                }
            }
            // Any mismatch, a zero count or a missing control value leads to a full re-read.
            return true;
        }
        #endregion
    }
}
