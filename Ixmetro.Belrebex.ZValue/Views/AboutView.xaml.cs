/*
 * Code-behind for the About page: loads the XAML layout, then binds it to a new AboutViewModel.
 */
using Ixmetro.Belrebex.ZValue.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Ixmetro.Belrebex.ZValue.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutView : ContentPage
    {
        public AboutView()
        {
            InitializeComponent();
            BindingContext = new AboutViewModel();
        }
    }
}
