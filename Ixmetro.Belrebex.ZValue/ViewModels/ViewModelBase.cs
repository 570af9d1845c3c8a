/*
 * Base view model for pages. It provides a change-notifying Title and four toolbar commands.
 * Settings and About push a new view through NavigationService. News and Fairs open an external
 * web page through the Xamarin.Essentials Launcher, choosing the German page when the current
 * culture's two-letter language is "de" and the English page otherwise. UpdateViewModel is an
 * empty virtual hook that derived view models override to refresh themselves.
 */
using Ixmetro.Belrebex.ZValue.Common;
using Ixmetro.Belrebex.ZValue.Views;
using System.ComponentModel;
using System.Globalization;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.ViewModels
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        private string _Title;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Derived classes call this with the property name; when there are no subscribers it does
        /// nothing.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Protected setters let derived view models replace these commands after the base
        /// constructor has assigned them.
        /// </summary>
        public Command SettingsClick { get; protected set; }
        public Command AboutClick { get; protected set; }
        public Command NewsClick { get; protected set; }
        public Command FairsClick { get; protected set; }

        public string Title
        {
            get { return _Title; }
            set
            {
                // Returning early on an equal value avoids raising a change event when nothing
                // changed.
                if (value == _Title) { return; }

                _Title = value;
                OnPropertyChanged("Title");
            }
        }

        public ViewModelBase()
        {
            // Each tap creates a new view instance instead of reusing one.
            SettingsClick = new Command(() => { NavigationService.PushView(new SettingsView()); });
            AboutClick = new Command(() => { NavigationService.PushView(new AboutView()); });
            NewsClick = new Command(() =>
            {
                // Only the "de" language selects the German page; any other language, including
                // invariant culture, gets the English page.
                if (CultureInfo.CurrentCulture.TwoLetterISOLanguageName != "de")
                {
                    // The task returned by OpenAsync is not awaited, so the command returns at
                    // once and the page opens in the system browser.
                    Launcher.OpenAsync(new System.Uri("https://binding-vendor.example/index.php/en_news.html"));
                }
                else
                {
                    Launcher.OpenAsync(new System.Uri("http://binding-vendor.example/index.php/news.html"));
                }
            });
            
            FairsClick = new Command(() =>
            {
                if (CultureInfo.CurrentCulture.TwoLetterISOLanguageName != "de")
                {
                    Launcher.OpenAsync(new System.Uri("https://binding-vendor.example/index.php/trade_fair_dates.html"));
                }
                else
                {
                    Launcher.OpenAsync(new System.Uri("http://binding-vendor.example/index.php/messetermine.html"));
                }
            });
        }

        /// <summary>
        /// Empty by default; derived view models override it to reload their state.
        /// </summary>
        public virtual void UpdateViewModel()
        {
        }
    }
}
