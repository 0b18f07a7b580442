using System;
using DraneRex.Objects;

namespace DraneRex.OINV
{
    public class OINVContinueModel : PROCModelContinue
    {
        /// <summary>
        /// Контроль начат, когда прочитаны остатки (задано время начала)
        /// </summary>
        public new bool IsStarted => ProcData.StartTime != DateTime.MinValue;

        public OINVContinueModel(OINVModel model) : base(model, model.ProcData) { }

        public override void Refresh()
        {
            base.Refresh();
            OnPropertyChanged(nameof(IsStarted));
        }
    }
}
