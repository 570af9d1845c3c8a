/*
 * A Xamarin.Forms page that gives its summary bar and itself view models built from the current
 * page type, then refreshes both whenever the page appears.
 */
using Ixmetro.Belrebex.ZValue.Controls;
using Ixmetro.Belrebex.ZValue.Views;
using Ixmetro.Belrebex.ZValue.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Ixmetro.Belrebex.ZValue.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataSelectionView : MenuBarPage
    {
        public DataSelectionView() : base(true, true)
        {
            InitializeComponent();

            // The page type is read only once, at construction, so both view models keep it even
            // if it changes later.
            Summary.BindingContext = new SummaryBarViewModel(AppData.CurrentPageType);
            BindingContext = new DataSelectionViewModel(AppData.CurrentPageType);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ((DataSelectionViewModel)BindingContext).UpdateViewModel();
            ((SummaryBarViewModel)Summary.BindingContext).UpdateViewModel();
        }
    }
}
