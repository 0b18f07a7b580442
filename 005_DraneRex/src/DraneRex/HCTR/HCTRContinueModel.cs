/*
 * Continuation model that hands the HCTR model and its process data to the base and reads two
 * flags from that data on each access.
 */
using System;

using DraneRex.Objects;

namespace DraneRex.HCTR
{
    public class HCTRContinueModel : PROCModelContinue
    {
        public HCTRModel HCTRModel { get; }

        public Boolean IsWithImage => HCTRModel.ProcData.IsLoadImage;
        public Boolean IsByPG => HCTRModel.ProcData.IsPlaceControl;

        public HCTRContinueModel(HCTRModel model) : base(model, model.ProcData)
        {
            HCTRModel = model;
        }
    }
}
