using Xamarin.Forms;
using DraneRex.Objects;

namespace DraneRex.Controls
{
    /// <summary>
    /// Shows why a marked article still lacks its marking code.
    /// </summary>
    public class MarkErrControl : ContentView
    {
        private readonly LabelEx _errorLB = new LabelEx { TextColor = BaseControl.ErrorColor };

        public PROCProcModel Model { get; set; }

        public MarkErrControl()
        {
            Content = _errorLB;
        }

        public void CheckMark()
        {
            // Without a model the control stays hidden.
            bool isErr = Model != null && Model.IsFillScanPage && Model.IsMarked && string.IsNullOrEmpty(Model.Mark);
            _errorLB.Text = isErr ? "Отсканируйте код маркировки товара" : string.Empty;
            IsVisible = isErr;
        }
    }
}
