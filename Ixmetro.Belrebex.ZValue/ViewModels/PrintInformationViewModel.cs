/*
 * Backs a form where the user enters contact and address details for a printout, exposing each
 * value and its localized caption as bindable properties. The constructor fills the captions from
 * UIStrings, seeds the entered values from AppData.CurrentPrintInformation through
 * LoadPrintInformation, and wires PrintClick. On print, GetPrintInformation snapshots the current
 * values into a PrintInformation, writes it back to AppData.CurrentPrintInformation, and hands it
 * with AppData.CurrentUserData to PrintingService.PrintDocumentAsync. Because of that write-back,
 * the next instance created loads whatever last passed through GetPrintInformation.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;
using Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod;

namespace Ixmetro.Belrebex.ZValue.ViewModels
{
    /// <summary>
    /// Each setter below compares with != (string value equality, so null and empty count as
    /// different) and raises PropertyChanged only on a real change. The literal name passed must
    /// match the property name, or bindings will not refresh.
    /// </summary>
    public class PrintInformationViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private string _Title;
        public string Title { get => _Title; set { if (value != _Title) { _Title = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Title")); } } }

        private string _NameLabel;
        public string NameLabel { get => _NameLabel; set { if (value != _NameLabel) { _NameLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("NameLabel")); } } }
        private string _FirstName;
        public string FirstName { get => _FirstName; set { if (_FirstName != value) { _FirstName = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FirstName")); } } }
        private string _FirstNameLabel;
        public string FirstNameLabel { get => _FirstNameLabel; set { if (value != _FirstNameLabel) { _FirstNameLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FirstNameLabel")); } } }
        private string _LastName;
        public string LastName { get => _LastName; set { if (value != _LastName) { _LastName = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LastName")); } } }
        private string _LastNameLabel;
        public string LastNameLabel { get => _LastNameLabel; set { if (value != _LastNameLabel) { _LastNameLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LastNameLabel")); } } }

        private string _AddressLabel;
        public string AddressLabel { get => _AddressLabel; set { if (value != _AddressLabel) { _AddressLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AddressLabel")); } } }
        /// <summary>
        /// Street, Zip, Place, Country and Comment start as empty strings here and are set to empty
        /// again in the constructor; the other value fields get their empty start only there.
        /// </summary>
        private string _Street = string.Empty;
        public string Street { get => _Street; set { if (value != _Street) { _Street = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Street")); } } }
        private string _StreetLabel;
        public string StreetLabel { get => _StreetLabel; set { if (value != _StreetLabel) { _StreetLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("StreetLabel")); } } }
        private string _Zip = string.Empty;
        public string Zip { get => _Zip; set { if (value != _Zip) { _Zip = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Zip")); } } }
        private string _ZipLabel;
        public string ZipLabel { get => _ZipLabel; set { if (value != _ZipLabel) { _ZipLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ZipLabel")); } } }
        private string _Place = string.Empty;
        public string Place { get => _Place; set { if (value != _Place) { _Place = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Place")); } } }
        private string _PlaceLabel;
        public string PlaceLabel { get => _PlaceLabel; set { if (value != _PlaceLabel) { _PlaceLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PlaceLabel")); } } }
        private string _Country = string.Empty;
        public string Country { get => _Country; set { if (value != _Country) { _Country = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Country")); } } }
        private string _CountryLabel;
        public string CountryLabel { get => _CountryLabel; set { if (value != _CountryLabel) { _CountryLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CountryLabel")); } } }

        private string _EMail;
        public string EMail { get => _EMail; set { if (value != _EMail) { _EMail = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("EMail")); } } }
        private string _EMailLabel;
        public string EMailLabel { get => _EMailLabel; set { if (value != _EMailLabel) { _EMailLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("EMailLabel")); } } }

        private string _Phone;
        public string Phone { get => _Phone; set { if (value != _Phone) { _Phone = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Phone")); } } }
        private string _PhoneLabel;
        public string PhoneLabel { get => _PhoneLabel; set { if (value != _PhoneLabel) { _PhoneLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PhoneLabel")); } } }

        private string _CommunicationLabel;
        /// <summary>
        /// Unlike the other setters, this one raises PropertyChanged on every assignment, even when
        /// the value is unchanged.
        /// </summary>
        public string CommunicationLabel { get => _CommunicationLabel; set { _CommunicationLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CommunicationLabel")); } }
        private string _Comment = string.Empty;
        public string Comment { get => _Comment; set { if (value != _Comment) { _Comment = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Comment")); } } }
        private string _CommentLabel;
        public string CommentLabel { get => _CommentLabel; set { if (value != _CommentLabel) { _CommentLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CommentLabel")); } } }

        private string _BtnPrintLabel;
        public string BtnPrintLabel { get => _BtnPrintLabel; set { if (value != _BtnPrintLabel) { _BtnPrintLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BtnPrintLabel")); } } }
        private string _BtnShareLabel;
        public string BtnShareLabel { get => _BtnShareLabel; set { if (value != _BtnShareLabel) { _BtnShareLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BtnShareLabel")); } } }

        /// <summary>
        /// Only this class or a subclass can replace the command; the constructor assigns it once.
        /// </summary>
        public System.Windows.Input.ICommand PrintClick { get; protected set; }

        public PrintInformationViewModel()
        {
            // Captions are read once here, and nothing in this class rereads them, so each keeps
            // the text read at construction.
            NameLabel = Belrebex.ZValue.Resources.UIStrings.TX446216;
            FirstNameLabel = Belrebex.ZValue.Resources.UIStrings.TX446201;
            LastNameLabel = Belrebex.ZValue.Resources.UIStrings.TX446202;
            StreetLabel = Belrebex.ZValue.Resources.UIStrings.TX446203;
            ZipLabel = Belrebex.ZValue.Resources.UIStrings.TX446204;
            CountryLabel = Belrebex.ZValue.Resources.UIStrings.TX446206;
            CommentLabel = Belrebex.ZValue.Resources.UIStrings.TX446214;
            PlaceLabel = Belrebex.ZValue.Resources.UIStrings.TX446205;
            Title = Belrebex.ZValue.Resources.UIStrings.TX446215;
            AddressLabel = Belrebex.ZValue.Resources.UIStrings.TX446217;
            BtnShareLabel = Belrebex.ZValue.Resources.UIStrings.TX446224;
            BtnPrintLabel = Belrebex.ZValue.Resources.UIStrings.TX446023;
            EMailLabel = Belrebex.ZValue.Resources.UIStrings.TX446225;
            PhoneLabel = Belrebex.ZValue.Resources.UIStrings.TX446226;
            CommunicationLabel = Belrebex.ZValue.Resources.UIStrings.TX446227;

            // Assigning the backing fields directly skips PropertyChanged, and no handler can be
            // attached yet anyway. These defaults last only until LoadPrintInformation below
            // overwrites each one.
            _FirstName = string.Empty;
            _LastName = string.Empty;
            _Street = string.Empty;
            _Zip = string.Empty;
            _Place = string.Empty;
            _Country = string.Empty;
            _Comment = string.Empty;
            _EMail = string.Empty;
            _Phone = string.Empty;
            // AppData.CurrentPrintInformation must be non-null here. Otherwise the member reads in
            // LoadPrintInformation throw NullReferenceException and construction fails.
            LoadPrintInformation();

            // GetPrintInformation is called when the command runs, not when it is created. The
            // printout therefore uses whatever the user has typed by the time of the tap rather
            // than the values loaded at construction.
            PrintClick = new Command(async () =>
            {
                await Ixmetro.Belrebex.ZValue.Common.PrintingService.PrintDocumentAsync(GetPrintInformation(), AppData.CurrentUserData);
            });
        }

        /// <summary>
        /// Builds a new PrintInformation from the current field values; Place is the one renamed
        /// mapping and goes to City. Calling it also replaces AppData.CurrentPrintInformation, so
        /// it is more than a read.
        /// </summary>
        public Belrebex.ZValue.Model.PrintInformation GetPrintInformation()
        {
            var printInformation = new Belrebex.ZValue.Model.PrintInformation
            {
                FirstName = FirstName,
                LastName = LastName,
                Street = Street,
                Zip = Zip,
                City = Place,
                Country = Country,
                EMail = EMail,
                Comment = Comment,
                Phone = Phone
            };

            // Storing the snapshot lets LoadPrintInformation restore these entries the next time
            // the form's view model is constructed.
            AppData.CurrentPrintInformation = printInformation;
            return printInformation;
        }

        /// <summary>
        /// Copies each value through the property setters, so PropertyChanged fires for every field
        /// that differs from its current value, and a null source value replaces the empty default
        /// with null. It is the inverse of GetPrintInformation, with City coming back into Place.
        /// </summary>
        public void LoadPrintInformation()
        {
            FirstName = AppData.CurrentPrintInformation.FirstName;
            LastName = AppData.CurrentPrintInformation.LastName;
            Street = AppData.CurrentPrintInformation.Street;
            Zip = AppData.CurrentPrintInformation.Zip;
            Place = AppData.CurrentPrintInformation.City;
            Country = AppData.CurrentPrintInformation.Country;
            EMail = AppData.CurrentPrintInformation.EMail;
            Comment = AppData.CurrentPrintInformation.Comment;
            Phone = AppData.CurrentPrintInformation.Phone;
        }
    }
}
