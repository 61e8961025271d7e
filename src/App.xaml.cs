/*
 * Shows the main page inside a navigation page, onto which other pages are pushed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LottoNumbers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            MainPage = new NavigationPage(new Views.MainPage());
        }
    }
}
