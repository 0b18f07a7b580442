/*
 * Serves as the base model for scanning processes: it shows the item currently held in
 * `_bcData.CurData` as label texts, colours and flags for a scan page, and builds formatted
 * article and log texts as Spans. It also classifies and validates scanned barcodes, and reads
 * barcodes, pack quantities and price categories from the local SQLite database. Most properties
 * read `_bcData.CurData` directly, so `_bcData` and its `CurData` must be set before the scan page
 * binds to them. Several virtual methods throw in this class, and a process that uses them has to
 * override them.
 */
using System;
using System.Collections.Generic;
using DraneRex.Core;
using DraneRex.Controls;
using DraneRex.DataBase;
using DraneRex.Dialogs;
using DraneRex.Scanner;
using Xamarin.Forms;

namespace DraneRex.Objects
{
    /// <summary>
    /// Базовый класс PROCProcModel (PastingsProc, Quality, Arrival, Coming, MoveProc & etc.)
    /// </summary>
    public class PROCProcModel
    {
        /// <summary>
        /// Supplies the database, the main model and the quantity-change flag that several
        /// properties below delegate to.
        /// </summary>
        public PROCModel PROCModel { get; set; }
        public ContentPage LogPageDlg { get; set; }
        public Element ParentDlg { get { return LogPageDlg.Parent; } }
        public DBase DB { get { return PROCModel.DB; } }
        /// <summary>
        /// Reads the static control on MainActivity, the source of the colours and text height used
        /// by every Span built here.
        /// </summary>
        public BaseControl BaseControl { get { return MainActivity.BaseControl; } }
        public List<CallemexBCParam> BarcodeWeigthPrefixs { get { return PROCModel.MainModel.BarcodeWeigthPrefixs; } }
        public bool[] AdditionalTypesWeightBC { get { return PROCModel.MainModel.AdditionalTypesWeightBC; } }
  
        /// <summary>
        /// Tells whether the scan page currently shows a scanned item; the barcode label, the
        /// No-button text and the clearing of `_bcData` depend on it.
        /// </summary>
        protected bool _isFillScanPage;
        protected PROCBCData _bcData;
        public bool IsFillScanPage
        {
            get { return _isFillScanPage; }
            set
            {
                // Setting false clears the current barcode data through `Empty`, so leaving the
                // scan page drops the item. Setting true changes only the flag.
                _isFillScanPage = value;
                if (_isFillScanPage == false)
                {
                    _bcData.Empty();
                }
            }
        }

        public virtual string BarcodeLBText
        {
            get
            {
                // Before an item is on the page, a prompt asking for a barcode or article is
                // shown. Afterwards the label reads "article" when barcode and article match
                // ignoring case, which means the article itself was entered. For example, Barcode
                // "ab12" and Article "AB12" give "Артикул:"; Barcode "4600" and Article "AB12"
                // give "Штриховой код:".
                if (!_isFillScanPage) return "Введите штриховой код (артикул)";
                return ((_bcData != null) && (_bcData.CurData != null) && (_bcData.CurData.Barcode != null) && (_bcData.CurData.Article != null) && (_bcData.CurData.Barcode.ToUpper() == _bcData.CurData.Article.ToUpper())) ? "Артикул:" : "Штриховой код:";
            }
        }
        public string BarCodeEBText { get { return _bcData.CurData.Barcode; } }
        /// <summary>
        /// `Convert.ToInt32` on a decimal rounds to the nearest integer with ties to even, so a
        /// fractional reading such as 2.5 shows as 2.
        /// </summary>
        public int ScanningEBQty { get { return Convert.ToInt32(_bcData.CurData.QuantityReading); } }
        public string QtyInPackLBText { get { return Convert.ToString(_bcData.CurData.QuantityBarcode); } }
        /// <summary>
        /// The total is pieces per barcode times times read; a pack of 6 scanned 3 times shows
        /// "18".
        /// </summary>
        public string QtyLBText { get { return Convert.ToString(_bcData.CurData.QuantityBarcode * _bcData.CurData.QuantityReading); } }
        public string SumQtyLBText { get { return Convert.ToString(QtyScaned); } }
        /// <summary>
        /// Starts at -1, the same value the base `GetQtyScanned` returns, which marks the scanned
        /// amount as not yet known.
        /// </summary>
        public Decimal QtyScaned { get; set; } = Decimal.MinusOne;//Первоначальное количество

        public virtual Color ArticleLBColor
        {
            get
            {
                // An item found in the catalogue and persisted gets `BtDisableColor`; an unknown
                // or unpersisted one gets `ErrorColor`.
                if (!IsArticleEmpty && IsPersist)
                    return BaseControl.BtDisableColor;
                return BaseControl.ErrorColor;
            }
        }

        public string ArticleLBText1 { get { return _bcData.CurData.Article + " "; } }
        public string ArticleLBText2
        {
            // An empty article means the barcode matched no item, so a fixed "unknown barcode"
            // text replaces the name.
            get { return IsArticleEmpty ? "Неизвестный штрихкод" : _bcData.CurData.ShortName; }
        }

        public FormattedString ArticleLBText { get; set; }

        public bool IsArticleEmpty { get { return string.IsNullOrEmpty(_bcData.CurData.Article); } }
        public bool IsPersist { get { return _bcData.CurData.IsPersist; } }

        public string PriceLBText { get { return ServiceFunc.ToPriceStr(_bcData.CurData.Price); } }

        public string Article { get { return _bcData.CurData.Article; } }
        public string SubArticle { get { return _bcData.CurData.SubArticle; } }
        public bool IsWeight { get { return _bcData.CurData.IsWeight; } }
        public bool IsMarketingPrice { get { return _bcData.CurData.IsMarketingPrice; } }

        public MainModel MainModel { get { return PROCModel.MainModel; } }

        public virtual bool IsMarked { get { return _bcData.CurData.IsMarked; } }
        public virtual bool IsAlcohol { get { return false; } }
        public virtual bool IsOSU { get { return _bcData.CurData.IsOSU; } }//Признак определения является ли товар - ОСУ-СЯС

        public virtual bool IsNonMarkRemain { get { return _bcData.CurData.IsNonMarkRemain; } }//Признак определения остатка ассортимента не присутствующий в руководстве РКМ
        public string Mark { get { return _bcData.CurData.Mark; } }
        public string AlcoMark { get { return _bcData.CurData.AlcoMark; } }
        public DateTime ValidDate { get { return _bcData.CurData.TimeFitness; } }
        /// <summary>
        /// Uses the same condition that picks the article label colour.
        /// </summary>
        public bool IsValidArticle { get { return !IsArticleEmpty && IsPersist; } }

        public string BtNoText { get { return _isFillScanPage ? "Отмена" : "Выход"; } }

        /// <summary>
        /// The card type is stored as an int, so the Packing enum value is converted before
        /// comparing.
        /// </summary>
        public bool IsPacking { get { return _bcData.CurData.CardType == Convert.ToInt32(CallemexCardType.Packing); } }
        public bool IsCanChangeQuantity { get { return PROCModel.IsCanChangeQuantity; } }

        /// <summary>
        /// Starts true so that the list of items added earlier is loaded the first time the log
        /// page shows.
        /// </summary>
        public bool IsReloadLog { get; set; } = true;//Требуется перезагрузка списка добавленных ранее товаров
        public bool IsUnknown { get { return string.IsNullOrEmpty(_bcData.CurData.Article); } }//Неизвестный штрихкод
        public virtual bool IsMove { get { return false; } }//Это перемещение

        #region Fill Logs

        /// <summary>
        /// Overload that shows no alcohol mark and no comment.
        /// </summary>
        public static FormattedString CreateLogArticleInfoText(PROCLogRow logRow, bool isMark)
        {
            return CreateLogArticleInfoText(logRow, isMark, false);
        }

        /// <summary>
        /// Overload that keeps `isComment` and turns the alcohol mark off.
        /// </summary>
        public static FormattedString CreateLogArticleInfoText(PROCLogRow logRow, bool isMark, bool isComment)
        {
            return CreateLogArticleInfoText(logRow, isMark, false, isComment);
        }

        public static FormattedString CreateLogArticleInfoText(PROCLogRow logRow, bool isMark, bool isAlco, bool isComment)
        {
            // Always builds a bold article span and a name span; a mark span and an alcohol span
            // follow only when their flags are set.
            FormattedString spanText = new FormattedString();
            string strUnknown = "Неизвестный штрихкод ";
            // The comment is added only to the unknown-barcode text, so it appears only for rows
            // with an empty article.
            if (isComment) strUnknown += logRow.Comment;

            spanText.Spans.Add(new Span
            {
                Text = logRow.Article + " ",
                FontAttributes = FontAttributes.Bold,
                ForegroundColor = BaseControl.EditColor,
                FontSize = MainActivity.BaseControl.TextHeight
            });
            spanText.Spans.Add(new Span
            {
                Text = string.IsNullOrEmpty(logRow.Article) ? strUnknown : logRow.ShortName,
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.TextHeight
            });
            if (isMark)
            {
                // The span is added even when the mark is empty, with empty text, so the number of
                // spans depends only on the flags.
                spanText.Spans.Add(new Span
                {
                    Text = string.IsNullOrEmpty(logRow.Mark) ? "" : "\n\n КИЗ:   " + logRow.Mark,
                    ForegroundColor = Color.Maroon,
                    FontSize = MainActivity.BaseControl.TextHeight * 0.8
                });
            }
            if (isAlco)
            {
                spanText.Spans.Add(new Span
                {
                    Text = string.IsNullOrEmpty(logRow.AlcoMark) ? "" : "\n\n Марка:   " + logRow.AlcoMark,
                    ForegroundColor = Color.Maroon,
                    FontSize = MainActivity.BaseControl.TextHeight * 0.8
                });
            }

            return spanText;
        }
        #endregion

        public PROCProcModel(PROCModel model, ContentPage logPage)
        {
            // Starts with an empty formatted text so that `AddArticleData` can append to it before
            // `CreateArticleInfoText` is ever called.
            ArticleLBText = new FormattedString();
            _isFillScanPage = false;
            PROCModel = model;
            LogPageDlg = logPage;
            // The main model loads weight-barcode prefixes from the database here, before this
            // object can classify any barcode.
            model.MainModel.GetWeightBCPrefsBD();
            IsReloadLog = true;//Требуется перезагрузка списка добавленных ранее товаров

        }

        public virtual void CreateArticleInfoText()
        {
            // A new `FormattedString` replaces the old one, so repeated calls do not pile up spans
            // from earlier items.
            ArticleLBText = new FormattedString();
            AddArticleData();
        }

        #region  Barcode Classify and Validate
        /// <summary>
        /// Created on first use of the property and reused for later classifications.
        /// </summary>
        private BarcodeRecognizer _barcodeRecognizer;
        public BarcodeRecognizer BarcodeRecognizer
        {
            get
            {
                if (_barcodeRecognizer == null)
                    _barcodeRecognizer = new BarcodeRecognizer();
                return _barcodeRecognizer;
            }
        }

        public SMBarcodeType ClassifyBarcode(string barcode)
        {
            // Classification depends on the weight-barcode prefixes and the additional weight type
            // flags from the main model.
            return BarcodeRecognizer.ClassifyBarcode(barcode, BarcodeWeigthPrefixs, AdditionalTypesWeightBC);
        }

        /// <summary>
        /// Проверка штриходового кода или кода марок
        /// </summary>
        /// <param name="barCode">X: Штриходовый код или код маркировки</param>
        /// <param name="isMark">X: Признак того, что переедвался код маркировки</param>
        /// <param name="isAlcohol">X: Код маркировки алкогольной продукции</param>
        /// <param name="barcodePart">Y: ШК товара</param>
        /// <param name="quantity">Y: Кол-во штрихкоде для коробов</param>
        /// <param name="typeBC">X: Тип штрихкода</param>
        /// <returns>Признак удачного выполнения функции</returns>
        public bool IsValidBarcode(string barCode, out bool isMark, out bool isAlcohol, out string barcodePart, out decimal quantity, out SMBarcodeType typeBC)
        {
            // Every out value gets a default before the try block, so callers see defined values
            // on each return, including after an exception.
            isMark = false;
            isAlcohol = false;
            barcodePart = barCode;
            quantity = decimal.One;
            typeBC = SMBarcodeType.Invalid;
            try
            {
                typeBC = ClassifyBarcode(barCode);
                if (typeBC == SMBarcodeType.Invalid)
                {
                    MessageBox.Show(string.Format("Неизвестный тип штрихкода", barCode),
                        "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // Barcodes classified as documents are rejected unless `IsBarcodePK` accepts them.
                if ((typeBC == SMBarcodeType.Doc) && (!MainModel.IsBarcodePK(barCode)))
                {
                    MessageBox.Show(string.Format("{0} «{1}» является штрихкодом документа Супермага", isMark ? "Марка" : "Штрихкод", barCode),
                        "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // Tobacco and GS1 codes count as marks. `barcodePart` becomes the article found
                // for the code, and `quantity` comes from that lookup.
                if ((typeBC == SMBarcodeType.TobaccoItem) || (typeBC == SMBarcodeType.GS1) || (typeBC == SMBarcodeType.TobaccoBlock))
                {
                    isMark = true;
                    barcodePart = MainModel.GetArticleByBarcodeDB(barCode, out quantity);
                }
                else if ((typeBC == SMBarcodeType.EgaisPdf417) || (typeBC == SMBarcodeType.EgaisMarkCode) || (typeBC == SMBarcodeType.EgaisBox) || (typeBC == SMBarcodeType.EgaisMarkSer))
                {
                    isAlcohol = true;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from classification or lookup is shown to the user, and the
                // barcode counts as invalid.
                MessageBox.Show(ex.Message, "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
        #endregion

        public virtual bool IsMarkAlredyPersist(string mark)
        {
            // A process that handles marks must override this; the base has no store of marks to
            // check.
            throw new Exception("Метод IsMarkAlredyPersist для данного процесса не переопределен!");
        }
        public virtual bool IsAlcoAlredyPersist(string mark)
        {
            // In the base, an alcohol mark never counts as already added.
            return false;
        }
        protected void AddArticleData()
        {
            // Appends to the current `ArticleLBText`; callers reset it first through
            // `CreateArticleInfoText`.
            ArticleLBText.Spans.Add
               (new Span()
               {
                   Text = ArticleLBText1,
                   FontAttributes = FontAttributes.Bold,
                   ForegroundColor = BaseControl.EditColor,
                   FontSize = BaseControl.TextHeight

               });
            ArticleLBText.Spans.Add
                (new Span()
                {
                    Text = ArticleLBText2,
                    ForegroundColor = Color.Maroon,
                    FontSize = BaseControl.TextHeight
                });
        }

        protected void AddMarkData()
        {
            // Only marked goods get a mark line, and an empty mark adds a span with empty text.
            if (_bcData.CurData.IsMarked)
            {
                ArticleLBText.Spans.Add
                    (new Span()
                        {
                            Text = string.IsNullOrEmpty(_bcData.CurData.Mark) ? "" : "\n  КИЗ: " + _bcData.CurData.Mark,
                            ForegroundColor = Color.Maroon,
                            FontSize = BaseControl.TextHeight
                        });
            }
        }

        protected void AddMarkDataEx()
        {
            // When the activity's `IsMark` is off, the mark is shown as usual. When it is on, only
            // a hint is added, and only for a marked item whose mark is known but whose article is
            // empty.
            if (!MainActivity.Instance.IsMark)
            {
                AddMarkData();
            }
            else
            {
                if (_bcData.CurData.IsMarked && !string.IsNullOrEmpty(_bcData.CurData.Mark) && MainActivity.Instance.IsMark && string.IsNullOrEmpty(_bcData.CurData.Article))
                {
                    ArticleLBText.Spans.Add
                        (new Span()
                        {
                            Text = "\nДля добавления неидентифицируемой марки введите вначале штрихкод(артикул) товара, а затем марку.",
                            ForegroundColor = Color.Maroon,
                            FontSize = BaseControl.TextHeight
                        });
                }
            }
        }

        public virtual void AddPKLogDB(CallemexDocPK doc)
        {
            // These PK handlers throw unless the process overrides them.
            throw new Exception("Не переопределён метод PROCProcModel.AddPKLogDB");
        }

        public virtual void CheckPK(CallemexDocPK docPK, EventHandler<bool> onCheckPK)
        {
            throw new Exception("Не переопределён метод PROCProcModel.CheckPK");
        }

        public virtual void DeletePKDB(string docPK)
        {
            throw new Exception("Не переопределён метод PROCProcModel.DeletePKDB");
        }
        /// <summary>
        /// Получить штриходовый код для добавления в лог элемента
        /// </summary>
        /// <param name="article">Штриходовый код для добавления в лог элемента</param>
        /// <param name="barcode">Сканируемый штриходовый код</param>
        /// <param name="quantity">Количество для добавления в лог</param>
        /// <returns>Штриходовый код для добавления в лог элемента</returns>
        protected string GetRealBC(string article, string barcode, out decimal quantity)
        {
            string strBarcode;
            quantity = Decimal.One;
            // Equal article and barcode mean the article was typed. The lookup then takes the
            // largest barcode of a single-unit item that does not start with '2', or "" when none
            // matches, and the quantity stays 1.
            if (article == barcode)
            {
                using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                {
                    strBarcode = conn.ExecuteScalar<string>(
                                "select IfNull(Max(BarCode),'') as Barcode FROM STStoreUnits where article = ? and Quantity = 1 " +
                                 " and Barcode not Like '2%'", article);
                }
            }
            else
            {
                using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                {
                    // Otherwise the scanned barcode is kept and its pack quantity is read. A zero
                    // or negative result falls back to 1, so a quantity of 0 gives 1 and 12 stays
                    // 12.
                    quantity = conn.ExecuteScalar<decimal>(
                        "select IfNull(Quantity,1) as Quantity FROM STStoreUnits where article = ? and Barcode = ?", article, barcode);
                    if (quantity <= Decimal.Zero)
                        quantity = Decimal.One;
                }
                return barcode;
            }
            return strBarcode;
        }

        /// <summary>
        /// Получить все штрихкоды по артиклу (для регистрации)
        /// </summary>
        /// <param name="article">Артикул</param>
        /// <param name="subarticle">Субартикул</param>
        /// <returns>Штриходовый код - Список штриходов</returns>
        public CallemexBarCodeRecord1[] GetArticleBarcodes(string article, string subarticle)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                string strSQL = SqlText.Format("SELECT barcode, IFNULL(quantity, -1) as quantity FROM STStoreUnits where article = {0:S}", article);

                // Если для артикула заполнен Субартикул
                if (!string.IsNullOrEmpty(subarticle))
                    strSQL += SqlText.Format(" and subarticle = {0:S}", subarticle);

                strSQL += " order by barcode";
                List<Callemex_Barcode> barcodeList = conn.Query<Callemex_Barcode>(strSQL);
                if ((barcodeList != null) && (barcodeList.Count > 0))
                {
                    CallemexBarCodeRecord1[] records = new CallemexBarCodeRecord1[barcodeList.Count];
                    for (int i = 0; i < barcodeList.Count; i++)
                        records[i] = new CallemexBarCodeRecord1(barcodeList[i].Barcode, article, subarticle,
                            barcodeList[i].Quantity < Decimal.Zero ? (Decimal?)null : barcodeList[i].Quantity);

                    return records;
                }

                // When no rows match, the result is null rather than an empty array, so callers
                // must check for null.
                return null;
            }
        }

        /// <summary>
        /// Получить количество уже отсканированного
        /// </summary>
        public virtual Decimal GetQtyScanned(string barcode, string article, string subArticle)
        {
            // -1 means the scanned amount is not known; processes that track it override this.
            return Decimal.MinusOne;
        }

        /// <summary>
        /// Получить список категорий товарных предложений  
        /// </summary>
        public List<Callemex_PriceCategory> GetPriceCategoryesBD()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Rows with `IsMobile` equal to 1 are left out, and the result is ordered by ID.
                return conn.Query<Callemex_PriceCategory>("SELECT * FROM STPriceListCategory WHERE IsMobile <> 1 ORDER BY ID");
            }
        }

        /// <summary>
        /// Список категорий товарных предложений 
        /// </summary>
        public List<Callemex_PriceCategory> PriceCategoryes { get; set; }

        /// <summary>
        /// Выбранная по умолчанию категория товарных предложений  
        /// </summary>
        public Callemex_PriceCategory CurrentCategory { get; set; }

        /// <summary>
        /// Получить признак и учетну цену разметки по артиклу
        /// </summary>
        /// <param name="article">Артикул</param>
        /// <returns>Данные по номенклатуре</returns>
        public CallemexLayout GetLayout(string article)
        {
            // Only the description of the first layout returned is used; with no layouts the
            // result is null.
            List<MainModel.Callemex_Layout> layouts = MainModel.GetLayouts(article);
            if ((layouts != null) && (layouts.Count > 0))
            {
                return new CallemexLayout(article, layouts[0].Description);
            }
            return null;
        }

        /// <summary>
        /// Количество по документу, сверх которого товар добавляется только с согласия пользователя (0 - без контроля);
        /// по умолчанию - переданное процессом
        /// </summary>
        public virtual decimal GetTopQty(PROCLogRow row, decimal topQty)
        {
            // The base keeps the limit the process passed in; overrides may derive it per row.
            return topQty;
        }
    }
}
