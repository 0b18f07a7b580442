/*
 * Model for the screen shown before an inventory run continues. It wraps the inventory model and
 * its process data. It keeps an IsNew flag that switches the info colour to the disabled colour,
 * and Refresh clears that flag.
 */
using DraneRex.Controls;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.INVTF
{
    public class INVTFContinueModel : PROCModelContinue
    {
        public bool IsNew { get; private set; }

        public INVT_FModel INVTFModel => this.PROCModel as INVT_FModel;

        public override Color ColorInfo => this.IsNew ? BaseControl.BtDisableColor : BaseControl.MainColor;

        public INVTFContinueModel(INVT_FModel model, bool isNew)
          : base(model, model.ProcData)
        {
            this.IsNew = isNew;
        }

        public override void Refresh()
        {
            base.Refresh();
            this.IsNew = false;
            // Raised by hand because IsNew has a private auto-setter that sends no notice of its
            // own.
            this.OnPropertyChanged("IsNew");
        }
    }
}
