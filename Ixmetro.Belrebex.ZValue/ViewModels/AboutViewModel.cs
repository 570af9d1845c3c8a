/*
 * Supplies the text and a link command for an about screen through data binding. The constructor
 * fills each text property from localized resource strings and from the app's version. Each
 * property setter raises PropertyChanged only when the new value differs from the old one, so
 * bound views refresh only on real changes. The WebsiteLinkClick command opens a fixed web address
 * in the system's default handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using Ixmetro.Belrebex.ZValue.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.ViewModels
{
    public class AboutViewModel : INotifyPropertyChanged
    {
        private string _Title;
        private string _IxmetroLabel;
        private string _Version;
        private string _InfoText;

        private string _About;
        private string _CopyrightLabel;
        private string _IxmetroZValueLabel;
        private string _RightsLabel;
        private string _WebsiteLink;

        /// <summary>
        /// Stays null until a view subscribes, so every setter invokes it through ?. and a setter
        /// called with no subscribers raises nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        public string Title
        {
            get => _Title;
            set
            {
                // String != compares contents, not references, so assigning an equal string from
                // another instance raises no event; going from null to null is also silent.
                if (value != _Title)
                {
                    _Title = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Title)));
                }
            }
        }

        public string IxmetroLabel
        {
            get => _IxmetroLabel;
            set
            {
                if (value != _IxmetroLabel)
                {
                    _IxmetroLabel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IxmetroLabel)));
                }
            }
        }

        public string Version
        {
            get => _Version;
            set
            {
                if (value != _Version)
                {
                    _Version = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Version)));
                }
            }
        }
        
        public string InfoText
        {
            get => _InfoText;
            set
            {
                if (value != _InfoText)
                {
                    _InfoText = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(InfoText)));
                }
            }
        }

        public string About
        {
            get => _About;
            set
            {
                if (value != _About)
                {
                    _About = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(About)));
                }
            }
        }

        public string CopyrightLabel
        {
            get => _CopyrightLabel;
            set
            {
                if (value != _CopyrightLabel)
                {
                    _CopyrightLabel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CopyrightLabel)));
                }
            }
        }

        public string IxmetroZValueLabel
        {
            get => _IxmetroZValueLabel;
            set
            {
                if (value != _IxmetroZValueLabel)
                {
                    _IxmetroZValueLabel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IxmetroZValueLabel)));
                }
            }
        }

        public string RightsLabel
        {
            get => _RightsLabel;
            set
            {
                if (value != _RightsLabel)
                {
                    _RightsLabel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(RightsLabel)));
                }
            }
        }

        public string WebsiteLink
        {
            get => _WebsiteLink;
            set
            {
                if (value != _WebsiteLink)
                {
                    _WebsiteLink = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(WebsiteLink)));
                }
            }
        }
        
        /// <summary>
        /// The protected setter limits replacement of the command to this class and its subclasses;
        /// the constructor assigns it once.
        /// </summary>
        public ICommand WebsiteLinkClick { get; protected set; }

        /// <summary>
        /// Every backing field starts null, so each assignment here passes the inequality check. A
        /// handler cannot be attached yet during construction, so the values are simply in place
        /// when a view binds.
        /// </summary>
        public AboutViewModel()
        {
            // Joins the resource prefix, one space and the platform version string; a prefix P and
            // version 1.2.0 give "P 1.2.0".
            Version = $"{UIStrings.TX446102} {AppInfo.VersionString}";
            IxmetroLabel = UIStrings.TX446002;
            Title = UIStrings.TX446101;
            InfoText = UIStrings.TX446100;
            About = UIStrings.TX446101;
            // The resource string is a format template, and its {0} placeholder is filled with the
            // literal passed here.
            CopyrightLabel = string.Format(UIStrings.TX446104, "2024");
            IxmetroLabel = UIStrings.TX446105;
            IxmetroZValueLabel = UIStrings.TX446107;
            RightsLabel = UIStrings.TX446103;
            WebsiteLink = UIStrings.TX446106;
            
            // No CanExecute delegate is given, so the command always reports itself executable.
            WebsiteLinkClick = new Command(() => OpenUri());
        }

        void OpenUri()
        {
            // The returned task is discarded, so the command returns without waiting for the
            // launch to complete.
            _ = Launcher.OpenAsync(new Uri("https://www.vendor-site.example"));
        }
    }
}
