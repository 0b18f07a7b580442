using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            // ModePage is the first page shown.
            MainPage = new ModePage();
        }
    }
}
