/*
 * Code-behind for a print information page: it binds a new PrintInformationViewModel, gives the
 * print toolbar item a platform-specific icon, and passes state to AppData. On resize it records a
 * share button rectangle, on back it calls AppData.GoBack, and on disappearing it stores the view
 * model's print information.
 */
using Ixmetro.Belrebex.ZValue.Common;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Ixmetro.Belrebex.ZValue.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrintInformationView : ContentPage
    {
        public PrintInformationView()
        {
            InitializeComponent();
            BindingContext = new ViewModels.PrintInformationViewModel();

            // Only Android and UWP set the icon here; other platforms leave IconImageSource
            // untouched.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {                
                PrintToolbarItem.IconImageSource = SvgIconCache.GetImageSource("Menu.ShareAndroid", SvgIconCache.ToolBarIconSize);
            }
            else if (DeviceInfo.Platform == DevicePlatform.UWP)
            {                
                var fontImageSource = new FontImageSource
                {
                    Glyph = "\uE72D",
                    Color = Color.White,
                    FontFamily = "Segoe MDL2 Assets",
                    Size = 14
                };

                PrintToolbarItem.IconImageSource = fontImageSource;

            }
        }
        
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);            
            
            var parent = (VisualElement)PrintToolbarItem.Parent;
            // The rectangle is 20 by 20, with x taken 40 from the parent's right edge: a width of
            // 400 gives x = 360, y = 40.
            AppData.ShareButtonPosition = new System.Drawing.Rectangle((int)parent.Bounds.Width - 40, 40, 20, 20);
        }

        protected override bool OnBackButtonPressed()
        {
            AppData.GoBack();
            return base.OnBackButtonPressed();
        }

        protected override void OnDisappearing()
        {
            // Saving here captures the view model's values whenever the page is left, not only
            // through the back button.
            AppData.CurrentPrintInformation = ((ViewModels.PrintInformationViewModel)BindingContext).GetPrintInformation();
            base.OnDisappearing();
        }

        private void ViewCell_Tapped(object sender, EventArgs e)
        {
            // Tapping anywhere in the row moves focus to the Grid's second child.
            var v = (Grid)((ViewCell)sender).View;
            v.Children[1].Focus();
        }
    }
}
