/*
 * Fills a summary page for an alcohol control job once, in the constructor. The data comes from
 * the parent end page's job data and from the order rows held by the parent dialog's order page.
 * The job's order flag picks either the order section or the log-summary section. The
 * supplier-document line and the waybill section are shown or hidden by their own flags. The back
 * button calls the exit handler that was passed in and reports the press as handled.
 */
using DraneRex.Core;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.ObjectModel;

namespace DraneRex.ALCC
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ALCCInfoDlg : ContentPage
	{
        private ALCCProcPageEnd _parent;
        private System.EventHandler _onExitHandler;
		

        /// <summary>
        /// Each property reads through _parent on every access, so it reflects the parent's state
        /// at the moment of reading.
        /// </summary>
        private ALCCProcModel ProcModel
        {
            get { return _parent.ALCCProcModel; }
        }
        private Callemex_ALCCJob ProcData
        {
            get { return _parent.ProcData; }
        }
        private ObservableCollection<ALCCLogRow> LogRows
        {
            get { return _parent.ParentDlg.LogPage.LogRows; }
        }
        private ObservableCollection<ALCCORRow> ORRows
        {
            get { return _parent.ParentDlg.ORPage.SpecRows; }
        }
        public ALCCInfoDlg(ALCCProcPageEnd parent, System.EventHandler onExitHandler)
        {
            // _parent must be assigned before anything below reads ProcData, ProcModel or ORRows,
            // because those properties dereference it.
            _parent = parent;
            _onExitHandler = onExitHandler;
            InitializeComponent();
            if (ProcData.IsByOR)
            {
                OrderLB.Text = string.Format("Контроль по заказу № \"{0}\"", ProcData.ORID.ToString());
                StatusImage.Source = ServiceFunc.GetImageSource(ProcData.State);
                StatusName.Text =  ServiceFunc.GetStatusName(ProcData.State);
                // With no order rows, the quantity labels keep whatever text the XAML gives them.
                if((ORRows != null) && (ORRows.Count > 0))
                {
                    QtyArtLB.Text = ORRows.Count().ToString();
                    decimal qtyDoc = 0;
                    decimal qtyReal = 0;
                    decimal qtyReceived = 0;
                    decimal qtyNotReceived = 0;
                    foreach (ALCCORRow orRow in ORRows)
                    {
                        qtyDoc += orRow.Quantity;
                        qtyReal += orRow.QuantityScan;
                        qtyReceived += orRow.QuantityReceived;
                        // Not-received adds ordered minus scanned minus received for each row. For
                        // example, 10 ordered, 4 scanned and 3 received adds 3. This sum is not
                        // clamped, so it can go negative.
                        qtyNotReceived = qtyNotReceived + orRow.Quantity - orRow.QuantityScan - orRow.QuantityReceived ;
                    }
                    QtyDocLB.Text = qtyDoc.ToString();
                    QtyRealLB.Text = qtyReal.ToString();
                    QtyReceivedLB.Text = qtyReceived.ToString();
                    QtyNotReceivedLB.Text = qtyNotReceived.ToString();
                }

            }
            else
            {
                int QtyAlc;
                int QtyUnk;
                // Returns the total and fills the alcohol and unknown counts through the out
                // parameters.
                int QtyAll = ProcModel.GetAllLogArticles(out QtyAlc, out QtyUnk);
                QtySumAllLB.Text = QtyAll.ToString();
                QtySumAlcLB.Text = QtyAlc.ToString();
                QtySumUnkLB.Text = QtyUnk.ToString();
            }

            SumData.IsVisible = !ProcData.IsByOR;
            OrderData.IsVisible = ProcData.IsByOR;

            if (ProcData.IsByWE)
            {
                WEIDLB.Text = string.Format("Документ поставщика № \"{0}\"", ProcData.WEID.ToString());
            }
            

            WEIDLB.IsVisible = ProcData.IsByWE;

            if (ProcData.IsByTTN)
            {
                TTNIDLB.Text = string.Format("ТТН {0}", ProcData.TTNHeader.WbRegID);

                TTNDataLB.Text = string.Format("№ \"{0}\"\n\r" +
                    "отгрузка: {1}\n\r" +
                    "грузоотпр: {2} ",
                    ProcData.TTNHeader.Number,
                    ServiceFunc.DateToStr(ProcData.TTNHeader.ShippingDate),
                    ProcData.TTNHeader.ShipperName);

                int QtyTTN = 0;
                int QtyTTNFact = 0;
                if (ProcData.TTNSpec != null)
                {
                    foreach (Callemex_SpecTTN specrow in ProcData.TTNSpec)
                    {
                        QtyTTN += System.Convert.ToInt32(specrow.Quantity);
                        // Each mark on a spec row counts as one unit actually found.
                        QtyTTNFact += specrow.Marks.Count;
                    }
                }
                QtyTTNAllLB.Text = QtyTTN.ToString();
                // Shows the number of spec rows, not the summed quantity.
                QtyTTNAlcLB.Text = ProcData.TTNSpec==null?"0":ProcData.TTNSpec.Count.ToString();
                // Clamped at zero, so 12 expected units against 15 marks shows 0 rather than -3.
                QtyTTNUnkLB.Text = System.Math.Max(0,(QtyTTN - QtyTTNFact)).ToString();
            }
            TTNData.IsVisible = ProcData.IsByTTN;



        }
        protected override bool OnBackButtonPressed()
        {
            // The handler gets null for both sender and arguments. Returning true stops the
            // platform's default back navigation.
            _onExitHandler(null,null);
            return true;
        }
    }
}
