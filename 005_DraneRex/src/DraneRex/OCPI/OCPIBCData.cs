/*
 * Holds the previous and current log rows used while a barcode is processed for an OCPI job,
 * reaching the main and OCPI models through the owning process model. Empty resets both rows in
 * place.
 */
using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.OCPI
{
    public class OCPIBCData
    {
        private OCPILogRow _prevData;
        private OCPILogRow _curData;
        private OCPIProcModel _model;

        private MainModel MainModel => OCPIModel.MainModel;

        private OCPIModel OCPIModel => _model.OCPIModel;

        public OCPILogRow Data => _curData;

        public OCPIBCData(OCPIProcModel model)
        {
            _model = model;
            _prevData = new OCPILogRow();
            _curData = new OCPILogRow();
        }

        public void Empty()
        {
            _prevData.Empty();
            _curData.Empty();
        }

        /// <summary>
        /// Turns the current row into a placeholder for an unmatched barcode: article data is
        /// cleared, the quantity per barcode becomes 1, the row is marked not persistent, and the
        /// barcode is recorded in the model's Unknowns list.
        /// </summary>
        private void UnknownBCData()
        {
            _curData.Article = string.Empty;
            _curData.SubArticle = string.Empty;
            _curData.QuantityBarcode = 1M;
            _curData.ShortName = string.Empty;
            _curData.IsPersist = false;
            OCPIModel.Unknowns.Add(new SmUnknownArticle(_curData.Barcode));
        }

        private bool IsWeight(string barcode) => MainModel.IsWeight(barcode);
    }
}
