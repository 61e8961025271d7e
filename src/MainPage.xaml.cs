/*
 * Builds the main page from compiled XAML and binds it to a view model given this page's
 * navigation.
 */
using LottoNumbers.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LottoNumbers.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
            // Set after InitializeComponent, so the XAML bindings resolve against this view model.
            BindingContext = new MainPageViewModel(Navigation);
        }
    }
}
