/*
 * Builds the settings page, binds it to a new SettingsViewModel, and blanks the reset section's
 * title on every platform except Android.
 */
using Ixmetro.Belrebex.ZValue.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.Views
{
    public partial class SettingsView : ContentPage
    {
        public SettingsView()
        {
            InitializeComponent();
            BindingContext = new SettingsViewModel();

            // Must follow InitializeComponent, which creates the named ResetTableSection.
            if (DeviceInfo.Platform != DevicePlatform.Android)
            {
                ResetTableSection.Title = string.Empty;
            }
        }
    }
}
