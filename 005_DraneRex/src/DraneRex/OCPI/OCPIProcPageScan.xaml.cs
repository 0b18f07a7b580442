using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Scanner;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OCPI
{
    /// <summary>
    /// Сканирование товара заказа: количество (и код маркировки) вводится в OCPIAddQuantityMarkDlg, марка алкоголя проверяется по остаткам ЕГАИС
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OCPIProcPageScan : ContentPage
    {
        private OCPIProcModel _model;
        private OCPIAddQuantityMarkDlg _quantityDlg;

        private OCPIProcDlg ParentDlg => (OCPIProcDlg)Parent;
        private MainModel MainModel => _model.MainModel;
        private Callemex_OCPIJob ProcData => _model.ProcData;

        public OCPIProcPageScan()
        {
            InitializeComponent();
        }

        public void SetModel(OCPIProcModel model)
        {
            _model = model;
            HeaderLB.Text = ProcData.DocID + " " + ProcData.ClientName;
            BarcodeLB.Text = _model.BarcodeLBText;
            btNo.Text = _model.BtNoText;
        }

        private void OnInput(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(BarCodeEB.Text))
                OnScan(BarCodeEB.Text.Trim());
        }

        private void OnExit(object sender, EventArgs e) => ParentDlg.Exit();

        public void OnScan(string barcode)
        {
            // Scans are ignored while a quantity dialog is open or after the pick has ended.
            if (_quantityDlg != null || ProcData.IsEnded)
                return;
            // The scanned text is shown even when it turns out to be invalid.
            BarCodeEB.Text = barcode;
            if (!_model.IsValidBarcode(barcode, out bool isMark, out bool isAlco, out string barcodePart, out decimal quantity, out SMBarcodeType typeBC))
                return;
            // A mark already in the pick is refused, so one mark cannot be counted twice.
            if ((isMark && _model.IsMarkInProc(barcode)) || (isAlco && _model.IsAlcoInProc(barcode)))
            {
                MessageBox.Show($"Марка «{barcode}» уже есть в комплектации", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (isAlco)
            {
                // The article of an alcohol mark is known from the EGAIS remains of the store
                _model.GetEgaisRestSRV(barcode, barcodePart, string.Empty, (sndr, rest) =>
                {
                    // When the mark is found, Item2 takes the place of barcodePart for the card
                    // lookup.
                    if (rest.Item1)
                        Resolve(barcode, rest.Item2, quantity, isMark, isAlco);
                    else
                        MessageBox.Show($"Марка «{barcode}» отсутствует в остатках ЕГАИС", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                });
                return;
            }
            // A plain barcode is resolved to its article, and quantity is replaced by the one
            // stored for that barcode. A marking code keeps the part parsed from it.
            if (!isMark)
                barcodePart = MainModel.GetArticleByBarcodeDB(barcode, out quantity);
            Resolve(barcode, barcodePart, quantity, isMark, isAlco);
        }

        private void Resolve(string barcode, string barcodePart, decimal quantity, bool isMark, bool isAlco)
        {
            CallemexBarCodeData card = MainModel.GetBCDataDB(barcodePart);
            if (card == null)
            {
                // The unknown barcode is kept in the model's list and nothing is picked.
                _model.OCPIModel.Unknowns.Add(new SmUnknownArticle(barcode));
                ArticleLB.Text = "Неизвестный штрихкод";
                MessageBox.Show($"Неизвестный штрихкод «{barcode}»", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Matched by article; the first row with that article receives the pick.
            OCPISpecRow row = _model.GetSpec().FirstOrDefault(x => x.Article == card.Article);
            if (row != null)
            {
                Pick(row, false, barcode, barcodePart, quantity, isMark, isAlco);
                return;
            }
            MessageBox.Show($"Товара {card.Article} {card.ShortName} нет в заказе. Добавить?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
            {
                // The new row takes the scan's flags, so the kind check in Pick passes for it.
                if (ev == DialogResult.Yes)
                    Pick(new OCPISpecRow { Article = card.Article, ShortName = card.ShortName, Price = card.Price, IsMarked = isMark, IsAlcohol = isAlco, IsAvaliable = true },
                        true, barcode, barcodePart, quantity, isMark, isAlco);
            });
        }

        /// <summary>
        /// Товар с маркировкой собирается только по коду маркировки, алкоголь - по марке
        /// </summary>
        private void Pick(OCPISpecRow row, bool isNew, string barcode, string barcodePart, decimal quantity, bool isMark, bool isAlco)
        {
            // The scanned kind must match the row's kind: a marked row takes marking codes, an
            // alcohol row takes alcohol marks, and a plain row takes neither.
            if (row.IsMarked != isMark || row.IsAlcohol != isAlco)
            {
                MessageBox.Show(row.IsMarked ? $"Сканируйте код маркировки товара {row.ShortName}" : row.IsAlcohol ? $"Сканируйте марку алкоголя {row.ShortName}"
                    : $"Товар {row.ShortName} не маркируется", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (isAlco)
            {
                // Only a new row gets its mark list here; for an existing row the mark goes
                // through UpdateSpecBD.
                if (isNew)
                    row.AlcoMarks = new List<OCPISpecAlcoRow> { new OCPISpecAlcoRow { Mark = barcode, Barcode = barcodePart } };
                // Each alcohol mark counts as one unit.
                Save(row, isNew, barcode, 1, true);
                return;
            }
            _quantityDlg = new OCPIAddQuantityMarkDlg(_model, row, quantity, (sndr, qty) =>
            {
                Navigation.PopModalAsync();
                _quantityDlg = null;
                // Zero or less cancels: no row is added and nothing is saved.
                if (qty <= 0)
                    return;
                if (isNew && isMark)
                    row.Marks = new List<OCPISpecMarkRow> { new OCPISpecMarkRow { Mark = barcode, Quantity = qty, Barcode = barcodePart } };
                // Goods without marking pass an empty mark.
                Save(row, isNew, isMark ? barcode : string.Empty, qty, false);
            });
            Navigation.PushModalAsync(_quantityDlg);
        }

        private void Save(OCPISpecRow row, bool isNew, string mark, decimal qty, bool isAlcohol)
        {
            row.IsAvaliable = true;
            if (isNew)
            {
                row.RealQuantity = qty;
                _model.AddSpecBD(row);
            }
            else
            {
                // Collected quantity grows by the scanned amount, e.g. 3 collected plus a scan of
                // 2 gives 5.
                row.RealQuantity = row.RealQuantityEx + qty;
                _model.UpdateSpecBD(row, mark, qty, isAlcohol);
            }
            // Shows collected against ordered for the row just picked.
            ArticleLB.Text = $"{row.ShortName}: {ServiceFunc.ToQuantityStr(row.RealQuantity)} из {row.QuantityStr}";
        }
    }
}
