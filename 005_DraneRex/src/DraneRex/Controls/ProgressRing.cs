// Stands in for the ProgressRing control of the ProgressRingControl.Forms.Plugin package, which no served registry has.
using Xamarin.Forms;

namespace ProgressRingControl.Forms.Plugin
{
    public class ProgressRing : ProgressBar
    {
    }
}
