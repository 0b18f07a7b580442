using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Scanner;
using DraneRex.Server;
using Newtonsoft.Json.Linq;

namespace DraneRex
{
    /// <summary>
    /// Process members: local cards and barcodes, weight barcodes, packing lists.
    /// </summary>
    public partial class MainModel
    {
        /// <summary>
        /// A LEFT JOIN keeps cards that have no barcode, and a missing pack quantity reads as 1.
        /// Callers append a WHERE clause, hence the trailing space.
        /// </summary>
        private const string BCDataSql = "SELECT U.Barcode, C.Article, C.SubArticle, C.ShortName, IFNULL(U.Quantity, 1) AS QuantityBarcode, C.Price, " +
            "C.MeasurementId, C.IsWeight, C.IsMarked, C.CardType FROM STCard C LEFT OUTER JOIN STStoreUnits U ON U.Article = C.Article ";

        public List<CallemexBCParam> BarcodeWeigthPrefixs { get; private set; } = new List<CallemexBCParam>();

        public bool[] AdditionalTypesWeightBC { get; } = new bool[0];

        /// <summary>
        /// Until this runs, BarcodeWeigthPrefixs is empty and no code counts as a weight barcode.
        /// </summary>
        public void GetWeightBCPrefsBD()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                BarcodeWeigthPrefixs = conn.Query<CallemexBCParam>("SELECT Prefix, CodeLength, WeightLength FROM STWeightBCPrefix");
        }

        private CallemexBCParam GetWeightPrefix(string barcode)
        {
            // Only 13-character, all-digit codes can match. The first matching prefix in table
            // order wins, and a null barcode gives null.
            return BarcodeWeigthPrefixs.FirstOrDefault(p => barcode != null && barcode.Length == 13 && barcode.All(char.IsDigit) && barcode.StartsWith(p.Prefix));
        }

        /// <summary>
        /// A weight barcode by its prefix; with isKey, a barcode (key) of a weight card.
        /// </summary>
        public bool IsWeight(string barcode, bool isKey = false)
        {
            if (!isKey)
                return GetWeightPrefix(barcode) != null;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STCard C JOIN STStoreUnits U ON U.Article = C.Article WHERE U.Barcode = ? AND C.IsWeight = 1", barcode) > 0;
        }

        /// <summary>
        /// The key barcode a scanned code is kept under: weight barcodes lose their weight (the quantity, in kg),
        /// marks give their GTIN; otherwise the code itself with its pack quantity.
        /// </summary>
        public string GetArticleByBarcodeDB(string barcode, out decimal quantity)
        {
            quantity = decimal.One;
            CallemexBCParam weight = GetWeightPrefix(barcode);
            if (weight != null)
            {
                // Requires Prefix length + CodeLength + WeightLength ≤ 13, or Substring throws.
                // Prefix "22", CodeLength 5, WeightLength 5 and code "2212345012507" give key
                // "2212345" and weight "01250" = 1.25 kg.
                int len = weight.Prefix.Length + weight.CodeLength;
                quantity = decimal.Parse(barcode.Substring(len, weight.WeightLength)) / 1000m;
                return barcode.Substring(0, len);
            }
            SMBarcodeType type = new BarcodeRecognizer().ClassifyBarcode(barcode, BarcodeWeigthPrefixs, AdditionalTypesWeightBC);
            // Takes the 14 characters after the first two and drops their leading zeros. "01" +
            // "04600000000017" + ... gives "4600000000017".
            if (type == SMBarcodeType.GS1 || type == SMBarcodeType.TobaccoBlock)
                return barcode.Substring(2, 14).TrimStart('0');
            if (type == SMBarcodeType.TobaccoItem)
                return barcode.Substring(0, 14).TrimStart('0');
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // MAX picks one quantity when a barcode has several units. An unknown barcode
                // gives 1, and a zero or negative pack quantity is also read as 1.
                decimal qty = conn.ExecuteScalar<decimal>("SELECT IFNULL(MAX(Quantity), 1) FROM STStoreUnits WHERE Barcode = ?", barcode);
                quantity = qty > decimal.Zero ? qty : decimal.One;
            }
            return barcode;
        }

        public string GetBCArticleKey(string barcode)
        {
            return GetArticleByBarcodeDB(barcode, out _);
        }

        public string GetArticleByBarcodeBD(string barcode)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<string>("SELECT IFNULL(MAX(Article), '') FROM STStoreUnits WHERE Barcode = ?", barcode);
        }

        /// <summary>
        /// Card data by a key barcode or by the article itself; null when the local cards do not know it.
        /// </summary>
        public CallemexBarCodeData GetBCDataDB(string barcode)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Looks up the barcode first, then the code as an article, taking its smallest
                // pack quantity.
                CallemexBarCodeData data = conn.Query<CallemexBarCodeData>(BCDataSql + "WHERE U.Barcode = ? LIMIT 1", barcode).FirstOrDefault()
                    ?? conn.Query<CallemexBarCodeData>(BCDataSql + "WHERE C.Article = ? ORDER BY U.Quantity LIMIT 1", barcode).FirstOrDefault();
                // A card found by article with no unit row has no barcode, so it gets the code it
                // was asked for.
                if (data != null && data.Barcode == null)
                    data.Barcode = barcode;
                return data;
            }
        }

        public List<Callemex_Barcode> GetArticleBarcodesBD(string article, string subArticle, bool withArticle)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // An empty or null subArticle matches every unit of the article. Otherwise a null
                // SubArticle compares as empty.
                List<Callemex_Barcode> list = conn.Query<Callemex_Barcode>("SELECT U.Barcode, IFNULL(U.Quantity, 1) AS Quantity, C.IsWeight FROM STStoreUnits U " +
                    "JOIN STCard C ON C.Article = U.Article WHERE U.Article = ? AND (? = '' OR IFNULL(U.SubArticle, '') = ?) ORDER BY U.Barcode",
                    article, SafeString.AvoidNull(subArticle), SafeString.AvoidNull(subArticle));
                // The article itself is listed first, as a code of quantity 1.
                if (withArticle)
                    list.Insert(0, new Callemex_Barcode { Type = 0, Barcode = article, Quantity = decimal.One });
                return list;
            }
        }

        #region Packing lists

        /// <summary>
        /// Packing-list barcodes: "PK|number".
        /// </summary>
        public bool IsBarcodePK(string barcode)
        {
            // "pk|" matches as well, since the check ignores case.
            return barcode != null && barcode.StartsWith("PK|", StringComparison.OrdinalIgnoreCase);
        }

        public List<Callemex_DocPK> GetProcPK(string procID, string procType)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_DocPK>("SELECT * FROM STDocPK WHERE ProcID = ? AND ProcType = ? ORDER BY CreatedAt", procID, procType);
        }

        public bool IsPersistPKInProc(string procID, string procType)
        {
            return GetProcPK(procID, procType).Count > 0;
        }

        public List<Callemex_SpecPK> GetSpecPKDB(string docID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_SpecPK>("SELECT * FROM STSpecPK WHERE DocID = ? ORDER BY SpecItem", docID);
        }

        public List<Callemex_MarkPK> GetMarkPKDB(string docID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_MarkPK>("SELECT * FROM STMarkPK WHERE DocID = ? ORDER BY SpecItem", docID);
        }

        public Callemex_DocPK ToDocPK(CallemexDocPK doc, string procID, string procType)
        {
            return new Callemex_DocPK
            {
                ID = doc.ID, ProcID = procID, ProcType = procType, DocState = doc.DocState, CreatedAt = doc.CreatedAt,
                LocationName = doc.LocationName, LocationFirstDestToName = doc.LocationFirstDestToName
            };
        }

        public void SavePKDB(CallemexDocPK doc, string procID, string procType)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The document, its specification and its marks are committed together. A null
                // Specification or Marks adds no rows.
                conn.BeginTransaction();
                Callemex_DocPK pk = ToDocPK(doc, procID, procType);
                conn.Execute("INSERT INTO STDocPK (ID, ProcID, ProcType, DocState, CreatedAt, LocationName, LocationFirstDestToName) VALUES (?, ?, ?, ?, ?, ?, ?)",
                    pk.ID, pk.ProcID, pk.ProcType, pk.DocState, pk.CreatedAt, pk.LocationName, pk.LocationFirstDestToName);
                foreach (Callemex_SpecPK s in doc.Specification ?? new Callemex_SpecPK[0])
                    conn.Execute("INSERT INTO STSpecPK (DocID, SpecItem, Barcode, Article, ShortName, Quantity, IsMarked, IsAlcohol) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                        doc.ID, s.SpecItem, s.Barcode, s.Article, s.ShortName, s.Quantity, s.IsMarked, s.IsAlcohol);
                foreach (Callemex_MarkPK m in doc.Marks ?? new Callemex_MarkPK[0])
                    conn.Execute("INSERT INTO STMarkPK (DocID, SpecItem, Mark) VALUES (?, ?, ?)", doc.ID, m.SpecItem, m.Mark);
                conn.Commit();
            }
        }

        public void DeletePKDB(SQLiteConn conn, string docID)
        {
            // Marks and specification go before the document. The caller's connection is used, and
            // no transaction is opened here.
            conn.Execute("DELETE FROM STMarkPK WHERE DocID = ?", docID);
            conn.Execute("DELETE FROM STSpecPK WHERE DocID = ?", docID);
            conn.Execute("DELETE FROM STDocPK WHERE ID = ?", docID);
        }

        #endregion

        #region Process bases: classifiers, matrices, planogram

        /// <summary>
        /// Reads from the server in a modal worker; the handler learns the outcome from IsDataReaded and LastException
        /// (a cancel leaves both unset)
        /// </summary>
        private void ReadSRV<T>(string operation, Func<T> read, EventHandler<T> onDone)
        {
            // Reset before the run so the handler never sees the values of an earlier read.
            IsDataReaded = false;
            LastException = null;
            ModalWorker.Run<object, T>(operation, null, (sndr, ev) => ev.Result = read(), (sndr, ev) =>
            {
                LastException = ev.Error;
                IsDataReaded = ev.Error == null && !ev.Cancelled;
                // On an error or a cancel the handler gets default(T), which is null for the
                // arrays and strings read here.
                onDone(this, IsDataReaded ? ev.Result : default(T));
            });
        }

        private void GetClassifsSRV(string typeBO, string method, string table, EventHandler onDone)
        {
            ReadSRV("Чтение классификаторов", () =>
            {
                // A null array from the server leaves the table empty.
                CallemexClassif[] rows = (CallemexClassif[])TerminalNetConnector.ExecuteBO(typeBO, method, new[] { typeof(CallemexClassif[]) })[0];
                using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                {
                    conn.BeginTransaction();
                    // The table is one of the fixed names passed by the two public wrappers below.
                    conn.Execute("DELETE FROM " + table);
                    foreach (CallemexClassif c in rows ?? new CallemexClassif[0])
                        conn.Execute("INSERT INTO " + table + " (ID, Tree, Name) VALUES (?, ?, ?)", c.ID, c.Tree, c.Name);
                    conn.Commit();
                }
                return true;
            }, (sndr, ok) => onDone(sndr, EventArgs.Empty));
        }

        public void GetClassifsSRV(string typeBO, EventHandler onDone) => GetClassifsSRV(typeBO, "GetClassifs", "STCardClass", onDone);

        public void GetMatrixsSRV(string typeBO, EventHandler onDone) => GetClassifsSRV(typeBO, "GetMatrixs", "STMatrixClass", onDone);

        /// <summary>
        /// The planogram in force at the user's location; empty when there is none
        /// </summary>
        public void GetPGIdSRV(string typeBO, EventHandler<string> onDone)
        {
            ReadSRV("Чтение планограммы", () => (string)TerminalNetConnector.ExecuteBO(typeBO, "GetPGId", new[] { typeof(string) }, UserData.LocationId)[0], onDone);
        }

        public void GetPGUnitsSRV(string typeBO, string pgID, EventHandler<CallemexPlanogrammaUnit[]> onDone)
        {
            ReadSRV("Чтение элементов планограммы", () => (CallemexPlanogrammaUnit[])TerminalNetConnector.ExecuteBO(typeBO, "GetPGUnits", new[] { typeof(CallemexPlanogrammaUnit[]) }, pgID)[0], onDone);
        }

        public void GetPGInvZSRV(string typeBO, string pgID, EventHandler<CallemexInventoryZone[]> onDone)
        {
            ReadSRV("Чтение зон инвентаризации", () => (CallemexInventoryZone[])TerminalNetConnector.ExecuteBO(typeBO, "GetPGInvZones", new[] { typeof(CallemexInventoryZone[]) }, pgID)[0], onDone);
        }

        private List<ClassifierTreeNode> GetClassifsDB(bool isMatrix, bool onlyProc)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<CallemexClassif>("SELECT C.ID, C.Tree, C.Name FROM " + (isMatrix ? "STMatrixClass" : "STCardClass") + " C" +
                    (onlyProc ? " JOIN STProcessClassif P ON P.ID = C.ID" : "") + " ORDER BY C.Tree")
                    .Select(c => new ClassifierTreeNode(c.ID, c.Name, c.Tree, false)).ToList();
        }

        /// <summary>
        /// The classifiers (or matrices) last read from the server
        /// </summary>
        public List<ClassifierTreeNode> GetClassifsDB(bool isMatrix) => GetClassifsDB(isMatrix, false);

        /// <summary>
        /// The classifiers (isClassif) or matrices the current process was chosen by
        /// </summary>
        public List<ClassifierTreeNode> GetProcClassifOrMatrixs(bool isClassif) => GetClassifsDB(!isClassif, true);

        public CallemexPlanogrammaUnit[] GetPGUnits()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<CallemexPlanogrammaUnit>("SELECT ID FROM STProcessPGUnit").ToArray();
        }

        public CallemexInventoryZone[] GetPGInvZones()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<CallemexInventoryZone>("SELECT ZoneID FROM STProcessInvZone").ToArray();
        }

        /// <summary>
        /// Replaces the chosen IDs of the current process in the table; null leaves it empty
        /// </summary>
        private void InsertProcIDs(string table, string column, IEnumerable<int> ids)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                conn.Execute("DELETE FROM " + table);
                // A null list empties the table.
                foreach (int id in ids ?? Enumerable.Empty<int>())
                    conn.Execute("INSERT INTO " + table + " (" + column + ") VALUES (?)", id);
                conn.Commit();
            }
        }

        public void InsertProcClassifOrMatrixs(List<ClassifierTreeNode> nodes) => InsertProcIDs("STProcessClassif", "ID", nodes?.Select(n => n.ID));

        public void InsertPGUnits(CallemexPlanogrammaUnit[] units) => InsertProcIDs("STProcessPGUnit", "ID", units?.Select(u => u.ID));

        public void InsertPGInvZones(CallemexInventoryZone[] zones) => InsertProcIDs("STProcessInvZone", "ZoneID", zones?.Select(z => z.ZoneID));

        #endregion

        #region Card properties and the terminal log of the ordering processes

        public void SavePropertiesBD(SQLiteConn conn, CallemexCardProperties[] properties)
        {
            // Each article in the batch loses all its old properties once, then gets exactly the
            // new set. Articles not in the batch keep theirs.
            foreach (string article in properties.Select(p => p.Article).Distinct())
                conn.Execute("DELETE FROM STCardProperties WHERE Article = ?", article);
            foreach (CallemexCardProperties p in properties)
                conn.Execute("INSERT INTO STCardProperties (Article, Name, Value) VALUES (?, ?, ?)", p.Article, p.Name, p.Value);
        }

        public void SaveToTerminalLog(int recordType, string info) => SaveToTerminalLog((Callemex_EventType)recordType, info);

        #endregion

        #region Article by barcode (inventory)

        public string GetArticleByBarcode(string barcode, out decimal quantity, out DateTime date) => GetArticleByBarcode(barcode, out quantity, out date, out _);

        /// <summary>
        /// The key barcode of a scanned code (as GetArticleByBarcodeDB), with the code's type; no fitness date is read from it
        /// </summary>
        public string GetArticleByBarcode(string barcode, out decimal quantity, out DateTime date, out SMBarcodeType barcodeType)
        {
            // The date is always MinValue, since no date is taken from the code.
            date = DateTime.MinValue;
            barcodeType = new BarcodeRecognizer().ClassifyBarcode(barcode, BarcodeWeigthPrefixs, AdditionalTypesWeightBC);
            return GetArticleByBarcodeDB(barcode, out quantity);
        }

        /// <summary>
        /// With isByArticle, a code not known as a barcode is also looked up as an article typed in lower case
        /// </summary>
        public CallemexBarCodeData GetBCDataDB(string barcode, bool isByArticle) =>
            GetBCDataDB(barcode) ?? (isByArticle && !string.IsNullOrEmpty(barcode) ? GetBCDataDB(barcode.ToUpper()) : null);

        /// <summary>
        /// The server's lookup of a barcode the terminal does not know: (card data, its article, the packing list the
        /// barcode belongs to when isFindPK); the handler gets null when the lookup failed
        /// </summary>
        public void GetArticleByBarcodeSRV(string barcode, string typeBO, bool isFindPK, EventHandler<object[]> onDone)
        {
            ReadSRV("Поиск товара на сервере", () => TerminalNetConnector.ExecuteBO(typeBO, "GetArticleByBarcode",
                new[] { typeof(CallemexBarCodeData), typeof(string), typeof(string) }, barcode, UserData.LocationId, isFindPK), onDone);
        }

        #endregion

        #region Card data loads of the process creators (weight prefixes, price categories, barcodes, cards ...)

        /// <summary>
        /// Reads one kind of row from the server in batches (Get&lt;name&gt;Count, Read&lt;name&gt;First, Read&lt;name&gt;Next)
        /// into a local table, replacing what it held; returns the count the server gave
        /// </summary>
        private int ReadRowsSRV<TArgument, TResult>(string typeBO, string name, string operation, string table, string[] columns,
            TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress, object[] arguments)
        {
            progress.Operation = operation;
            progress.CurValue = 0;
            ev.ReportProgress(progress);
            // A null count is an error. A count of 0 still empties the table but reads no batch.
            object[] res = TerminalNetConnector.ExecuteBO(typeBO, "Get" + name + "Count", new[] { typeof(int) }, arguments);
            if (res == null || res[0] == null)
                throw new BaseException("Ошибка получения данных с сервера: " + operation);
            int count = Convert.ToInt32(res[0]);
            progress.MaxValue = count;
            Type[] returnTypes = { typeof(bool), typeof(JObject[]) };
            // For the columns Article and Remain this gives "INSERT OR REPLACE INTO STCardRemain
            // (Article, Remain) VALUES (?, ?)". A row sent twice on a key keeps its last values.
            string sql = "INSERT OR REPLACE INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", columns.Select(c => "?")) + ")";
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                // The delete shares the transaction of the load, so the old rows go only when the
                // load commits.
                conn.Execute("DELETE FROM " + table);
                // Only the first read gets the arguments. The Next calls carry none and go on from
                // where the server stopped.
                res = count > 0 ? TerminalNetConnector.ExecuteBO(typeBO, "Read" + name + "First", returnTypes, arguments) : null;
                while (res != null)
                {
                    if (res[0] == null || res[1] == null)
                        throw new BaseException("Ошибка получения данных с сервера: " + operation);
                    ev.Interrogate();
                    foreach (JObject row in (JObject[])res[1])
                        conn.Execute(sql, columns.Select(c => (row[c] as JValue)?.Value).ToArray());
                    // Capped at MaxValue in case the server sends more rows than it counted. A
                    // count of 1000 in batches of 400 shows 400, 800 and 1000.
                    progress.CurValue = Math.Min(progress.MaxValue, progress.CurValue + ((JObject[])res[1]).Length);
                    ev.ReportProgress(progress);
                    // res[0] true marks the last batch.
                    res = Convert.ToBoolean(res[0]) ? null : TerminalNetConnector.ExecuteBO(typeBO, "Read" + name + "Next", returnTypes);
                }
                conn.Commit();
            }
            // Returns the server's count, not the number of rows written.
            return count;
        }

        public void GetWeightBarCodeSRV<TArgument, TResult>(string typeBO, TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress)
        {
            ReadRowsSRV(typeBO, "WeightBarCode", "Чтение префиксов весового штрихкода", "STWeightBCPrefix", new[] { "Prefix", "CodeLength", "WeightLength" }, ev, progress, new object[0]);
        }

        public void GetPriceCategoryesSRV<TArgument, TResult>(string typeBO, TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress)
        {
            ReadRowsSRV(typeBO, "PriceCategoryes", "Чтение категорий цен", "STPriceListCategory", new[] { "ID", "Category", "IsMobile" }, ev, progress, new object[0]);
        }

        public void GetBarCodesSRV<TArgument, TResult>(string typeBO, TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress, params object[] arguments)
        {
            ReadRowsSRV(typeBO, "BarCodes", "Чтение штрихкодов", "STStoreUnits", new[] { "Article", "SubArticle", "Barcode", "Quantity" }, ev, progress, arguments);
        }

        public int GetCardsSRV<TArgument, TResult>(string typeBO, TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress, params object[] arguments)
        {
            return ReadRowsSRV(typeBO, "Cards", "Чтение карточек товаров", "STCard",
                new[] { "Article", "SubArticle", "ShortName", "Price", "MeasurementId", "IsWeight", "IsMarked", "CardType" }, ev, progress, arguments);
        }

        public void GetPropertiesSRV<TArgument, TResult>(string typeBO, TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress, params object[] arguments)
        {
            ReadRowsSRV(typeBO, "Properties", "Чтение свойств товаров", "STCardProperties", new[] { "Article", "Name", "Value" }, ev, progress, arguments);
        }

        public void GetManufacturersSRV<TArgument, TResult>(string typeBO, TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress, params object[] arguments)
        {
            ReadRowsSRV(typeBO, "Manufacturers", "Чтение производителей", "STCardProducer", new[] { "Article", "Producer" }, ev, progress, arguments);
        }

        public void GetPriceDateSetsSRV<TArgument, TResult>(string typeBO, TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress, params object[] arguments)
        {
            ReadRowsSRV(typeBO, "PriceDateSets", "Чтение дат изменения цен", "STLastPriceDate", new[] { "Article", "PriceDate" }, ev, progress, arguments);
        }

        /// <summary>
        /// Remains of the cards read before (cardsCount of them)
        /// </summary>
        public void GetCardRemainsSRV<TArgument, TResult>(string typeBO, int cardsCount, TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress, params object[] arguments)
        {
            // With no cards there are no remains to read, and STCardRemain keeps what it held.
            if (cardsCount > 0)
                ReadRowsSRV(typeBO, "CardRemains", "Чтение остатков товаров", "STCardRemain", new[] { "Article", "Remain" }, ev, progress, arguments);
        }

        public void GetDiscArticlesSRV<TArgument, TResult>(string typeBO, TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress, params object[] arguments)
        {
            ReadRowsSRV(typeBO, "DiscArticles", "Чтение артикулов уценки", "STDiscArticle", new[] { "Article", "DiscArticle", "DiscName", "DiscPrice", "DiscBarcode" }, ev, progress, arguments);
        }

        public void GetDiscReasonsSRV<TArgument, TResult>(string typeBO, TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress)
        {
            ReadRowsSRV(typeBO, "DiscReasons", "Чтение причин уценки", "STDiscReason", new[] { "Id", "Reason" }, ev, progress, new object[0]);
        }

        public void GetMeasurementsSRV<TArgument, TResult>(string typeBO, TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress> ev, ModalWorkerProgress progress)
        {
            ReadRowsSRV(typeBO, "Measurements", "Чтение единиц измерения", "STMeasurement", new[] { "ID", "Name", "Prec" }, ev, progress, new object[0]);
        }

        /// <summary>
        /// Whether a unit of measurement takes fractions: its precision (digits after the point) and its name
        /// </summary>
        public bool IsMeaseFract(int measurementId, out int precision, out string measName)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // MAX turns an unknown unit into precision 0, so it counts as whole, with an empty
                // name.
                precision = conn.ExecuteScalar<int>("SELECT IFNULL(MAX(Prec), 0) FROM STMeasurement WHERE ID = ?", measurementId);
                measName = conn.ExecuteScalar<string>("SELECT Name FROM STMeasurement WHERE ID = ?", measurementId) ?? string.Empty;
            }
            return precision > 0;
        }

        /// <summary>
        /// The network printer price labels go to: the one chosen last, else the server's default
        /// </summary>
        public string GetPricePrinter()
        {
            string printer = UserSettings.PCTR.GetDefaultNetPrinter();
            if (!string.IsNullOrEmpty(printer))
                return printer;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<string>("SELECT Printer FROM STNetPrinters ORDER BY IsDefault DESC, Printer LIMIT 1");
        }

        /// <summary>
        /// End of a data load: IsDataReaded and LastException tell the handler how it went
        /// </summary>
        public void FinalGetDataSRV(object sender, RunWorkerCompletedEventArgs<object[]> ev, EventHandler handler, string errorMessage)
        {
            // The error is wrapped with the caller's message. A cancel leaves LastException null.
            LastException = ev.Error != null ? new BaseException(errorMessage, ev.Error) : null;
            IsDataReaded = ev.Error == null && !ev.Cancelled;
            // A cancel does not call the handler.
            if (!ev.Cancelled)
                handler?.Invoke(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Clears the cards and what was loaded with them
        /// </summary>
        public void DeleteBaseBD(SQLiteConn conn)
        {
            // Weight prefixes, measurements, price categories and layouts are not cleared here.
            foreach (string table in new[] { "STCard", "STStoreUnits", "STCardProperties", "STCardRemain", "STDiscArticle" })
                conn.Execute("DELETE FROM " + table);
        }

        public bool IsCanLongBO() => true;

        /// <summary>
        /// A line in the terminal's event log
        /// </summary>
        public void SaveToTerminalLog(Callemex_EventType type, string text)
        {
            // One line per call: the time, the event type name and the text.
            File.AppendAllText(LogFile.FormatLogFileName(License.GetTempPath(), "SmTerminalLog"),
                $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {type}: {text}{Environment.NewLine}");
        }

        #endregion

        #region Article reference: properties, layouts, classifier, planogram zones

        public List<Callemex_Props> GetProps(string article)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_Props>("SELECT Article, Name, Value FROM STCardProperties WHERE Article = ? ORDER BY Name", article);
        }

        /// <summary>
        /// The places of the article, one a line; empty when it has none
        /// </summary>
        public string GetLayout(string article) => GetLayout(article, out _, out _);

        /// <summary>
        /// The classifier path (Tree) of the article's group
        /// </summary>
        public string GetArticleClassifTree(string article)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<string>("SELECT MAX(CC.Tree) FROM STGoodsVELRELIA G JOIN STCardClass CC ON CC.ID = G.IDClass WHERE G.Article = ?", article);
        }

        /// <summary>
        /// Keeps the planogram of the location (its plan and the zones of its units with their goods)
        /// </summary>
        public void SavePGDataDB(CallemexPlanogrammaInfo info, CallemexPlanogrammaZone[] zones)
        {
            // The plan goes to STSysInfo before the zones transaction and outside it.
            ToSysInfo("PGInfo", Newtonsoft.Json.JsonConvert.SerializeObject(info));
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                conn.Execute("DELETE FROM STPGZones");
                foreach (CallemexPlanogrammaZone z in zones ?? new CallemexPlanogrammaZone[0])
                    conn.Execute("INSERT INTO STPGZones (UnitId, ShelfID, Article, IdClass, PosX, PosY, Title) VALUES (?, ?, ?, ?, ?, ?, ?)",
                        z.UnitId, z.ShelfId, z.Article, z.IdClass, z.PosX, z.PosY, z.Title);
                conn.Commit();
            }
        }

        public CallemexPlanogrammaInfo GetPGInfoDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                string json = conn.ExecuteScalar<string>("SELECT MAX(ParamValue) FROM STSysInfo WHERE ParamName = 'PGInfo'");
                // Null when no plan was saved.
                return string.IsNullOrEmpty(json) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<CallemexPlanogrammaInfo>(json);
            }
        }

        /// <summary>
        /// The zones of the planogram that hold the article
        /// </summary>
        public List<Callemex_PGZone> GetZones(string article)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_PGZone>("SELECT * FROM STPGZones WHERE Article = ? ORDER BY UnitId, ShelfID", article);
        }

        /// <summary>
        /// The zones of one unit of the planogram, with the goods on them
        /// </summary>
        public CallemexPlanogrammaZone[] GetUnitZones(int unitId)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<CallemexPlanogrammaZone>("SELECT UnitId, ShelfID AS ShelfId, Article, IdClass, PosX, PosY, Title FROM STPGZones WHERE UnitId = ? ORDER BY ShelfID, PosX", unitId).ToArray();
        }

        #endregion

        #region EGAIS remains

        /// <summary>
        /// Whether an alcohol mark is in the EGAIS remains of the user's store: [bool in remains, string barcode, string[] articles]
        /// </summary>
        public void GetEgaisRestSRV(string typeBO, string markCode, string barcode, string article, EventHandler<object[]> onDone)
        {
            ReadSRV("Проверка марки по остаткам ЕГАИС", () => TerminalNetConnector.ExecuteBO(typeBO, "GetEgaisRest",
                new[] { typeof(bool), typeof(string), typeof(string[]) }, markCode, barcode, article, UserData.LocationId), (sndr, res) =>
                {
                    // A failure is reported here, and the handler then gets null.
                    if (LastException != null)
                        ErrorHandler.Report(LastException);
                    onDone(sndr, res);
                });
        }

        #endregion
    }
}
