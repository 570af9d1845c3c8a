/*
 * Builds a semi-transparent side menu as a grid. Each entry fills one row: an icon in the narrow
 * first column, a white label in the second, and a transparent button laid over both columns so
 * that a tap anywhere in the row reaches the button. Each button's Command is bound by name
 * (NewsClick, FairsClick, SettingsClick, AboutClick) to whatever BindingContext applies. The News
 * and Fairs buttons also pass their clicks to the LinkClicked event through Button_Clicked, and
 * OnRemoved detaches those two handlers again.
 */
using System;
using Ixmetro.Belrebex.ZValue.Resources;
using Ixmetro.Belrebex.ZValue.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.Controls
{
    public class MenuBar : Grid
    {
        #region Public Delegates
        /// <summary>
        /// Has the same shape as EventHandler, so any handler written for a plain click can
        /// subscribe.
        /// </summary>
        public delegate void LinkClickedEventHandler(object sender, EventArgs e);
        #endregion

        #region Public Events
        /// <summary>
        /// Raised only from Button_Clicked, with the MenuBar as sender and the button's EventArgs
        /// passed through unchanged.
        /// </summary>
        public event LinkClickedEventHandler LinkClicked;
        #endregion

        #region Public Fields
        /// <summary>
        /// Both constructors assign BtnNews, BtnFairs, BtnSettings and BtnAbout.
        /// </summary>
        public Button BtnNews;
        public Button BtnFairs;
        public Button BtnSettings;
        public Button BtnLocations;
        public Button BtnAbout;
        public Button BtnProfiles;
        #endregion

        #region Public Constructors
        /// <summary>
        /// Sets the given view model as BindingContext before creating the four buttons with their
        /// command bindings. None of the buttons is placed in the grid here, and no click handler
        /// is attached.
        /// </summary>
        public MenuBar(ViewModelBase bindingContext)
        {
            BindingContext = bindingContext;

            BtnNews = new Button();
            // The binding path is looked up by name on the binding context at run time; a
            // misspelled name does not throw and leaves Command null.
            BtnNews.SetBinding(Button.CommandProperty, new Binding("NewsClick"));

            BtnFairs = new Button();
            BtnFairs.SetBinding(Button.CommandProperty, new Binding("FairsClick"));

            BtnSettings = new Button();
            BtnSettings.SetBinding(Button.CommandProperty, new Binding("SettingsClick"));

            BtnAbout = new Button();
            BtnAbout.SetBinding(Button.CommandProperty, new Binding("AboutClick"));
        }
        #endregion

        #region Public Constructors

        /// <summary>
        /// No BindingContext is set here, so the command bindings resolve against the context the
        /// grid inherits from its parent.
        /// </summary>
        public MenuBar(int width)
        {
            // Browsing up and down the rows
            int layoutRow = 0;
            // Each character is estimated at 8 units, so a 12-character label counts as 96.
            double maxStringLength = 0;

            // Padding and height
            Padding = 10;
            MinimumWidthRequest = 150;

            // The display's height in device-independent units, like every other size here.
            HeightRequest = GetDeviceHeight();
            RowSpacing = 13;

            // Setting the row count
            this.RowDefinitions.Add(new RowDefinition() { Height = 35 });
            this.RowDefinitions.Add(new RowDefinition() { Height = 35 });
            this.RowDefinitions.Add(new RowDefinition() { Height = 35 });
            this.RowDefinitions.Add(new RowDefinition() { Height = 35 });
            this.RowDefinitions.Add(new RowDefinition() { Height = 35 });
            this.RowDefinitions.Add(new RowDefinition() { Height = 35 });
            this.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });

            // Setting the column count
            this.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(35) });
            this.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });


            // Images for the menu buttons
            var newsImg = new SvgIconView()
            {
                Source = "Menu.News",
                WidthRequest = 22,
                HeightRequest = 22,
                Margin = new Thickness(5)
            };
            // The arguments are column, then row.
            this.Children.Add(newsImg, 0, layoutRow);
            var newsLabel = new Label() { Text = UIStrings.TX446024, TextColor = Color.White };
            newsLabel.HorizontalOptions = LayoutOptions.Start;
            newsLabel.LineBreakMode = LineBreakMode.TailTruncation;
            newsLabel.FontSize = 16;
            newsLabel.VerticalTextAlignment = TextAlignment.Center;
            this.Children.Add(newsLabel, 1, layoutRow);

            // The Label with the longest text
            maxStringLength = newsLabel.Text.Length * 8;

            // Menu buttons
            BtnNews = new Button()
            {
                BackgroundColor = Color.Transparent
            };

            BtnNews.SetBinding(Button.CommandProperty, new Binding("NewsClick"));
            // A click both runs the bound command and raises LinkClicked.
            BtnNews.Clicked      += this.Button_Clicked;
            BtnNews.WidthRequest =  100;
            this.Children.Add(BtnNews, 0, layoutRow);
            // Spanning both columns makes the whole row, icon and text, one tap target.
            Grid.SetColumnSpan(BtnNews, 2);
            // The row must advance after each entry, or the next entry would stack on this one.
            layoutRow++;

            var eventsImg = new SvgIconView()
            {
                WidthRequest  = 22,
                HeightRequest = 22,
                Source        = "Menu.Dates",
                Margin        = new Thickness(5)
            };

            this.Children.Add(eventsImg, 0, layoutRow);
            var eventsLabel = new Label() { Text = UIStrings.TX446025, TextColor = Color.White, FontSize = 16, };
            eventsLabel.WidthRequest = 200;

            eventsLabel.VerticalTextAlignment = TextAlignment.Center;
            eventsLabel.LineBreakMode = LineBreakMode.TailTruncation;
            eventsLabel.HorizontalOptions = LayoutOptions.Fill;
            this.Children.Add(eventsLabel, 1, layoutRow);
            // The same 8-per-character estimate as for the News label.
            if (eventsLabel.Text.Length * 8 > maxStringLength)
            {
                maxStringLength = eventsLabel.Text.Length * 8;
            }

            BtnFairs = new Button();
            BtnFairs.SetBinding(Button.CommandProperty, new Binding("FairsClick"));

            BtnFairs.TextColor       = Color.White;
            BtnFairs.BackgroundColor = Color.Transparent;
            BtnFairs.Clicked += this.Button_Clicked;
            this.Children.Add(BtnFairs, 0, layoutRow);
            Grid.SetColumnSpan(BtnFairs, 2);
            layoutRow++;

            // Images for the menu buttons
            var settingsImg = new SvgIconView()
            {
                Source        = "Menu.Settings",
                WidthRequest  = 22,
                HeightRequest = 22,
                Margin        = new Thickness(5)
            };
            this.Children.Add(settingsImg, 0, layoutRow);
            var settingsLabel = new Label() { Text = UIStrings.TX446060, TextColor = Color.White, FontSize = 16, VerticalTextAlignment = TextAlignment.Center };
            settingsLabel.HorizontalOptions = LayoutOptions.Start;
            settingsLabel.LineBreakMode = LineBreakMode.TailTruncation;
            this.Children.Add(settingsLabel, 1, layoutRow);
            if (settingsLabel.Text.Length * 8 > maxStringLength)
            {
                maxStringLength = settingsLabel.Text.Length * 8;
            }

            // Unlike News and Fairs, no Clicked handler is attached here, so a tap runs only
            // SettingsClick and does not raise LinkClicked.
            BtnSettings = new Button() { TextColor = Color.White };
            BtnSettings.SetBinding(Button.CommandProperty, new Binding("SettingsClick"));
            BtnSettings.BackgroundColor = Color.Transparent;

            this.Children.Add(BtnSettings, 0, layoutRow);
            Grid.SetColumnSpan(BtnSettings, 2);

            // The about row: its label (TX446101, the About page's title) with the icon and button below.
            layoutRow++;
            var aboutLabel = new Label() { Text = UIStrings.TX446101, TextColor = Color.White, FontSize = 16, VerticalTextAlignment = TextAlignment.Center };
            aboutLabel.HorizontalOptions = LayoutOptions.Fill;
            aboutLabel.LineBreakMode = LineBreakMode.TailTruncation;
            this.Children.Add(aboutLabel, 1, layoutRow);
            if (aboutLabel.Text.Length * 8 > maxStringLength)
            {
                maxStringLength = aboutLabel.Text.Length * 8;
            }

            // The about icon and button share the row of that label, so the row runs AboutClick.
            var aboutImg = new SvgIconView()
            {
                Source        = "Menu.About",
                WidthRequest  = 22,
                HeightRequest = 22,
                Margin        = new Thickness(5)
            };
            this.Children.Add(aboutImg, 0, layoutRow);
            // As with Settings, a tap runs only the AboutClick command.
            BtnAbout = new Button() { TextColor = Color.White };
            BtnAbout.SetBinding(Button.CommandProperty, new Binding("AboutClick"));

            BtnAbout.BackgroundColor = Color.Transparent;
            this.Children.Add(BtnAbout, 0, layoutRow);
            Grid.SetColumnSpan(BtnAbout, 2);

            // Visibility and opacity of the menu bar
            Margin              = new Thickness(5, 15, 15, 15);
            VerticalOptions     = LayoutOptions.FillAndExpand;
            HorizontalOptions   = LayoutOptions.Start;
            // Black has full alpha, so multiplying by 0.8 gives 80% opacity.
            this.BackgroundColor = Color.Black.MultiplyAlpha(0.8);
        }
        #endregion



        #region Public Methods

        /// <summary>
        /// Replaces the button with the MenuBar as sender, so subscribers see the menu rather than
        /// the button that was tapped.
        /// </summary>
        private void Button_Clicked(object sender, EventArgs e)
        {
            LinkClicked?.Invoke(this, e);
        }

        /// <summary>
        /// The grid calls this each time any child view is removed, and each call detaches the News
        /// and Fairs click handlers.
        /// </summary>
        protected override void OnRemoved(View view)
        {
            base.OnRemoved(view);
            this.BtnNews.Clicked  -= this.Button_Clicked;
            BtnFairs.Clicked -= this.Button_Clicked;
        }

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        protected override void OnAdded(View view)
        {
            base.OnAdded(view);
        }

        /// <summary>
        /// For example, a display 2400 pixels tall at density 3 gives 800.
        /// </summary>
        private int GetDeviceHeight()
        {
            // DeviceDisplay reports physical pixels; dividing by the density gives device units,
            // truncated to an int.
            return  (int) (DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density);

        }
        #endregion

    }
}
