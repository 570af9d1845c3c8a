/*
 * Shows a Z value result page that rebuilds its layout when its size changes. Each size allocation
 * compares width with height to pick portrait or landscape. Only when that orientation differs
 * from the last one laid out (or on the first pass off UWP) does it move the result grid, buttons
 * and toe, heel and label elements between rows and columns, and reset margins and rotations. Wide
 * tablet or desktop screens also get fixed 500-unit columns plus a trailing star column. The page
 * and its Summary bar each get their own view model, and both are refreshed whenever the page
 * appears.
 */
using System;
using System.Linq;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Ixmetro.Belrebex.ZValue.Controls;
using Ixmetro.Belrebex.ZValue.ViewModels;

namespace Ixmetro.Belrebex.ZValue.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : MenuBarPage
    {
        /// <summary>
        /// Holds the orientation last laid out, so repeated size allocations with an unchanged
        /// orientation skip the whole relayout.
        /// </summary>
        private DisplayOrientation _CurrentOrientation;

        public MainView() : base(true, false)
        {
            InitializeComponent();

            BindingContext = new MainViewModel();
            // Summary gets a separate binding context built from the current page type, so it does
            // not inherit the page's MainViewModel.
            Summary.BindingContext = new SummaryBarViewModel(AppData.CurrentPageType);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Check the orientation
            var newOrientation = width > height ? DisplayOrientation.Landscape : DisplayOrientation.Portrait;
            // The new orientation is only Landscape or Portrait; a square size counts as Portrait.
            // For example, 400x800 lays out portrait, and a later 800x400 reruns as landscape,
            // while a further 820x400 does nothing.
            if ((DeviceInfo.Platform != DevicePlatform.UWP && _CurrentOrientation == DisplayOrientation.Unknown) || newOrientation != _CurrentOrientation)
            {
                // Remember the current orientation
                _CurrentOrientation = newOrientation;
                if (_CurrentOrientation == DisplayOrientation.Portrait)
                {
                    // Layout the grid for the phone
                    MainGrid.ColumnDefinitions[1].Width = GridLength.Auto;
                    // The result grid sits in row 1, column 0 in both orientations; only the
                    // buttons move.
                    Grid.SetRow(ZValueGrid, 1);
                    Grid.SetColumn(ZValueGrid, 0);
                    ButtonsStackLayout.Margin = new Thickness(50, 0, 50, 40);
                    ButtonsStackLayout.WidthRequest = 400;
                    // Portrait puts the buttons in row 2, below the result grid, in the single
                    // stretched column.
                    Grid.SetRow(ButtonsStackLayout, 2);
                    Grid.SetColumn(ButtonsStackLayout, 0);

                    ZValueResultGrid.Padding = new Thickness(30, 20, 20, 20);
                    ZValueResultGrid.HeightRequest = 500;
                    // Star, Auto, Star rows hold toe image, label and heel image in one column,
                    // centering the label vertically between them.
                    ZValueResultGrid.RowDefinitions[0].Height = GridLength.Star;
                    ZValueResultGrid.RowDefinitions[1].Height = GridLength.Auto;
                    ZValueResultGrid.RowDefinitions[2].Height = GridLength.Star;
                    ZValueResultGrid.ColumnDefinitions[0].Width = GridLength.Star;
                    ZValueResultGrid.ColumnDefinitions[1].Width = GridLength.Auto;
                    ZValueResultGrid.ColumnDefinitions[2].Width = GridLength.Auto;

                    ToePieceImage.Rotation = 0;
                    ToePieceImage.Margin = new Thickness(20, 10);
                    HeelPieceImage.Rotation = 0;
                    ZValueLabel.Margin = new Thickness(0, 0, 0, 10);
                    Grid.SetRow(ToePieceImage, 0);
                    Grid.SetColumn(ToePieceImage, 0);
                    Grid.SetRow(ZValueLabel, 1);
                    Grid.SetColumn(ZValueLabel, 0);
                    Grid.SetRow(HeelPieceImage, 2);
                    Grid.SetColumn(HeelPieceImage, 0);
                }
                else
                {
                    // Layout the grid for the tablet
                    MainGrid.ColumnDefinitions[1].Width = GridLength.Star;
                    Grid.SetRow(ZValueGrid, 1);
                    Grid.SetColumn(ZValueGrid, 0);
                    ButtonsStackLayout.Margin = new Thickness(20, 20, 20, 20);
                    ButtonsStackLayout.WidthRequest = 300;
                    // Landscape puts the buttons in column 1, beside the result grid, instead of
                    // below it.
                    Grid.SetRow(ButtonsStackLayout, 1);
                    Grid.SetColumn(ButtonsStackLayout, 1);

                    ZValueResultGrid.Padding = new Thickness(20, 20, 20, 10);
                    ZValueResultGrid.HeightRequest = 300;
                    ZValueResultGrid.ColumnDefinitions[0].Width = GridLength.Star;
                    ZValueResultGrid.ColumnDefinitions[1].Width = GridLength.Auto;
                    // Star, Auto, Star columns hold the toe, label and heel across row 0 with the
                    // label centered horizontally.
                    ZValueResultGrid.ColumnDefinitions[2].Width = GridLength.Star;
                    ZValueResultGrid.RowDefinitions[0].Height = GridLength.Star;
                    ZValueResultGrid.RowDefinitions[1].Height = GridLength.Auto;
                    ZValueResultGrid.RowDefinitions[2].Height = GridLength.Auto;

                    // Both piece images are turned a quarter turn so they lie along the horizontal
                    // row.
                    ToePieceImage.Rotation = -90;
                    ToePieceImage.Margin = new Thickness(10, 0, 0, 0);
                    HeelPieceImage.Rotation = -90;
                    ZValueLabel.Margin = new Thickness(0, 0, 10, 0);
                    Grid.SetRow(ToePieceImage, 0);
                    Grid.SetColumn(ToePieceImage, 0);
                    Grid.SetRow(ZValueLabel, 0);
                    Grid.SetColumn(ZValueLabel, 1);
                    Grid.SetRow(HeelPieceImage, 0);
                    Grid.SetColumn(HeelPieceImage, 2);
                }

                // Check if we are on a tablet or desktop device
                if (width > 700)
                {
                    // Check the device type
                    if (DeviceInfo.Idiom == DeviceIdiom.Desktop || DeviceInfo.Idiom == DeviceIdiom.Tablet)
                    {
                        // Layout for the tablet or desktop device
                        MainGrid.ColumnDefinitions[0].Width = 500;
                        MainGrid.ColumnDefinitions[1].Width = 500;
                        // This handler reruns on every orientation change, so the count check
                        // keeps the third star column from being added more than once. The Summary
                        // span is set only alongside that first addition.
                        if (MainGrid.ColumnDefinitions.Count < 3)
                        {
                            MainGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });
                            Grid.SetColumnSpan(Summary, 3);
                        }
                        // Start alignment keeps the buttons and result grid at their own size in
                        // the top-left of the fixed 500-unit columns.
                        ButtonsStackLayout.HorizontalOptions = LayoutOptions.Start;
                        ButtonsStackLayout.VerticalOptions = LayoutOptions.Start;
                        ZValueGrid.HorizontalOptions = LayoutOptions.Start;
                        ZValueGrid.VerticalOptions = LayoutOptions.Start;
                    }
                }
            }
        }

        protected override void OnAppearing()
        {
            // Both view models are refreshed on every appearance, including a return to this page
            // from another one, not only at construction.
            base.OnAppearing();

            (BindingContext as MainViewModel).UpdateViewModel();
            (Summary.BindingContext as SummaryBarViewModel).UpdateViewModel();
        }
    }
}
