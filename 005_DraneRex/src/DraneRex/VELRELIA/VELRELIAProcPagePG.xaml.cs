/*
 * An empty page; SetModel accepts a model and does nothing with it.
 */
using DraneRex.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.VELRELIA
{
  [XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class VELRELIAProcPagePG : ContentPage
	{  
    public VELRELIAProcPagePG ()
		{ 
			InitializeComponent ();
		}

    public void SetModel(VELRELIAProcModel model)
    { 
    }
	}
}
