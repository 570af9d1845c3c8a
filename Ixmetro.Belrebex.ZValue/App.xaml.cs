/*
 * Starts the app: loads its XAML, initializes settings, then shows a DataSelectionView as the root
 * of a TransitionNavigationPage with transition animation off. The start, sleep and resume hooks
 * do nothing.
 */
using Ixmetro.Belrebex.ZValue.Controls;
using Ixmetro.Belrebex.ZValue.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Ixmetro.Belrebex.ZValue
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            // Runs before MainPage is set, so the first view is built after settings are
            // initialized.
            AppData.InitializeSettings();

            MainPage = new TransitionNavigationPage(new DataSelectionView() { }) { AnimatePageTransition = false};
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
