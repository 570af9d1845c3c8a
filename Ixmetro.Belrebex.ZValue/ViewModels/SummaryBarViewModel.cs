/*
 * Keeps the display state of a summary bar with five entries: weight, height, age, sole length and
 * skier type. Each entry has four notifying properties: Selected, Highlighted, the text to show
 * and a has-value flag. The constructor marks the entry for the given page as selected and
 * highlighted, then fills the texts from the shared static AppData through UpdateValues. It also
 * wires SummaryBarClick, which only moves backward to an earlier page. UpdateViewModel re-reads
 * AppData when the shared user data or units change.
 */
using Ixmetro.Belrebex.ZValue.Common;
using Ixmetro.Belrebex.ZValue.Resources;
using Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod;
using System.ComponentModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using static Ixmetro.Belrebex.ZValue.AppData;

namespace Ixmetro.Belrebex.ZValue.ViewModels
{
    public class SummaryBarViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Four fields per entry: selected, highlighted, display text and has-value flag.
        /// </summary>
        private bool _WeightSelected;
        private bool _WeightHighlighted;
        private string _WeightValue;
        private bool _WeightHasValue;
        private bool _HeightSelected;
        private bool _HeightHighlighted;
        private string _HeightValue;
        private bool _HeightHasValue;
        private bool _AgeSelected;
        private bool _AgeHighlighted;
        private string _AgeValue;
        private bool _AgeHasValue;
        private bool _SoleSelected;
        private bool _SoleHighlighted;
        private string _SoleValue;
        private bool _SoleHasValue;
        private bool _SkierTypeSelected;
        private bool _SkierTypeHighlighted;
        private string _SkierTypeValue;
        private bool _SkierTypeHasValue;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Selected is set only by the constructor for the entry matching its page type and is
        /// never cleared in this class.
        /// </summary>
        public bool WeightSelected
        {
            get { return _WeightSelected; }
            set
            {
                if (value != _WeightSelected)
                {
                    _WeightSelected = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("WeightSelected"));
                }
            }
        }

        /// <summary>
        /// Highlighted becomes true for the constructor's page and for every entry that gains a
        /// value in UpdateValues; nothing here sets it back to false.
        /// </summary>
        public bool WeightHighlighted
        {
            get { return _WeightHighlighted; }
            set
            {
                if (value != _WeightHighlighted)
                {
                    _WeightHighlighted = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("WeightHighlighted"));
                }
            }
        }

        /// <summary>
        /// Holds either the placeholder resource text or the formatted value built in UpdateValues.
        /// </summary>
        public string WeightValue
        {
            get { return _WeightValue; }
            set
            {
                if (value != _WeightValue)
                {
                    _WeightValue = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("WeightValue"));
                }
            }
        }

        /// <summary>
        /// Reset to false at the start of every UpdateValues call and set to true again only if the
        /// matching user value is not None.
        /// </summary>
        public bool WeightHasValue
        {
            get { return _WeightHasValue; }
            set
            {
                if (value != _WeightHasValue)
                {
                    _WeightHasValue = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("WeightHasValue"));
                }
            }
        }

        public bool HeightSelected
        {
            get { return _HeightSelected; }
            set
            {
                if (value != _HeightSelected)
                {
                    _HeightSelected = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HeightSelected"));
                }
            }
        }

        public bool HeightHighlighted
        {
            get { return _HeightHighlighted; }
            set
            {
                if (value != _HeightHighlighted)
                {
                    _HeightHighlighted = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HeightHighlighted"));
                }
            }
        }

        public string HeightValue
        {
            get { return _HeightValue; }
            set
            {
                if (value != _HeightValue)
                {
                    _HeightValue = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HeightValue"));
                }
            }
        }

        public bool HeightHasValue
        {
            get { return _HeightHasValue; }
            set
            {
                if (value != _HeightHasValue)
                {
                    _HeightHasValue = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HeightHasValue"));
                }
            }
        }

        public bool AgeSelected
        {
            get { return _AgeSelected; }
            set
            {
                if (value != _AgeSelected)
                {
                    _AgeSelected = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AgeSelected"));
                }
            }
        }

        public bool AgeHighlighted
        {
            get { return _AgeHighlighted; }
            set
            {
                if (value != _AgeHighlighted)
                {
                    _AgeHighlighted = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AgeHighlighted"));
                }
            }
        }


        public string AgeValue
        {
            get { return _AgeValue; }
            set
            {
                if (value != _AgeValue)
                {
                    _AgeValue = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AgeValue"));
                }
            }
        }

        public bool AgeHasValue
        {
            get { return _AgeHasValue; }
            set
            {
                if (value != _AgeHasValue)
                {
                    _AgeHasValue = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AgeHasValue"));
                }
            }
        }

        public bool SoleSelected
        {
            get { return _SoleSelected; }
            set
            {
                if (value != _SoleSelected)
                {
                    _SoleSelected = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SoleSelected"));
                }
            }
        }

        public bool SoleHighlighted
        {
            get { return _SoleHighlighted; }
            set
            {
                if (value != _SoleHighlighted)
                {
                    _SoleHighlighted = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SoleHighlighted"));
                }
            }
        }

        /// <summary>
        /// Always formatted in millimetres, whatever unit is chosen for weight or height.
        /// </summary>
        public string SoleValue
        {
            get { return _SoleValue; }
            set
            {
                if (value != _SoleValue)
                {
                    _SoleValue = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SoleValue"));
                }
            }
        }

        public bool SoleHasValue
        {
            get { return _SoleHasValue; }
            set
            {
                if (value != _SoleHasValue)
                {
                    _SoleHasValue = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SoleHasValue"));
                }
            }
        }

        public bool SkierTypeSelected
        {
            get { return _SkierTypeSelected; }
            set
            {
                if (value != _SkierTypeSelected)
                {
                    _SkierTypeSelected = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SkierTypeSelected"));
                }
            }
        }

        public bool SkierTypeHighlighted
        {
            get { return _SkierTypeHighlighted; }
            set
            {
                if (value != _SkierTypeHighlighted)
                {
                    _SkierTypeHighlighted = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SkierTypeHighlighted"));
                }
            }
        }

        /// <summary>
        /// Unlike the other entries, this text has no separator, so SummaryWordWrap does not change
        /// its layout.
        /// </summary>
        public string SkierTypeValue
        {
            get { return _SkierTypeValue; }
            set
            {
                if (value != _SkierTypeValue)
                {
                    _SkierTypeValue = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SkierTypeValue"));
                }
            }
        }

        public bool SkierTypeHasValue
        {
            get { return _SkierTypeHasValue; }
            set
            {
                if (value != _SkierTypeHasValue)
                {
                    _SkierTypeHasValue = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SkierTypeHasValue"));
                }
            }
        }

        /// <summary>
        /// The command parameter is expected to be a string holding the integer value of a
        /// PageTypes member.
        /// </summary>
        public Command SummaryBarClick { get; set; }

        public SummaryBarViewModel(PageTypes pageType)
        {
            // Page types not listed here leave every Selected and Highlighted flag false.
            switch (pageType)
            {
                case PageTypes.Age: AgeSelected = true; AgeHighlighted = true; break;
                case PageTypes.Weight: WeightSelected = true; WeightHighlighted = true; break;
                case PageTypes.Height: HeightSelected = true; HeightHighlighted = true; break;
                case PageTypes.Skill: SkierTypeSelected = true; SkierTypeHighlighted = true; break;
                case PageTypes.SoleLength: SoleSelected = true; SoleHighlighted = true; break;
            }

            // Runs after the switch, so Highlighted ends up true for the current page and also for
            // every entry that already has a value.
            UpdateValues();

            // A parameter that is not a string throws InvalidCastException at the cast, and a
            // non-numeric string throws FormatException from int.Parse.
            SummaryBarClick = new Command((value) =>
            {
                // Only backward navigation is allowed. If the current page's number is 3 and the
                // parameter is "1", then 3 > 1 and it navigates. A parameter of "3" or higher does
                // nothing.
                if ((int)AppData.CurrentPageType > int.Parse((string)value))
                {
                    // Only the five listed types update CurrentPageType; any other number that
                    // passes the check leaves it unchanged, and PopToView is then called with the
                    // current page.
                    switch ((PageTypes)int.Parse((string)value))
                    {
                        case PageTypes.Age: AppData.CurrentPageType = PageTypes.Age; break;
                        case PageTypes.Height: AppData.CurrentPageType = PageTypes.Height; break;
                        case PageTypes.Weight: AppData.CurrentPageType = PageTypes.Weight; break;
                        case PageTypes.Skill: AppData.CurrentPageType = PageTypes.Skill; break;
                        case PageTypes.SoleLength: AppData.CurrentPageType = PageTypes.SoleLength; break;
                    }

                    // Pops the navigation stack back to the view for the newly set page type.
                    NavigationService.PopToView(AppData.CurrentPageType);
                }
            });
        }

        /// <summary>
        /// Public refresh entry for callers after the shared user data changes; it recomputes
        /// texts, HasValue and Highlighted but never changes Selected.
        /// </summary>
        public void UpdateViewModel()
        {
            UpdateValues();
        }

        /// <summary>
        /// Rebuilds every entry from AppData.CurrentUserData. All entries are first reset to "no
        /// value" with their placeholder text, then each value that is not None replaces
        /// them. A value removed since the last call therefore falls back to its placeholder.
        /// Highlighted is only ever set, never cleared.
        /// </summary>
        private void UpdateValues()
        {
            // Joins a value and its unit: a description D and unit shortcut S become "D\nS" when
            // word wrap is on and "D S" otherwise.
            string separatorStr = AppData.SummaryWordWrap ? "\n" : " ";

            // Resetting first makes a value cleared since the last call fall back to not having a
            // value.
            WeightHasValue = false;
            HeightHasValue = false;
            SoleHasValue = false;
            SkierTypeHasValue = false;
            AgeHasValue = false;

            AgeValue = UIStrings.TX446040;
            WeightValue = UIStrings.TX446042;
            HeightValue = UIStrings.TX446041;
            SkierTypeValue = UIStrings.TX446044;
            SoleValue = UIStrings.TX446043;

            if (AppData.CurrentUserData.AgeValue != IWMAgeRanges.None)
            {
                // The age text is followed by a fixed resource text instead of a unit shortcut.
                AgeValue = IWMAge.GetDescription(AppData.CurrentUserData.AgeValue) + separatorStr + UIStrings.TX446048;
                AgeHighlighted = true;
                AgeHasValue = true;                         
            }

            if (AppData.CurrentUserData.WeightValue != IWMWeightRanges.None)
            {
                // Formatted in the current weight unit, so after a unit change the text is only
                // updated when UpdateViewModel runs again.
                WeightValue = IWMWeight.GetDescription(AppData.CurrentUserData.WeightValue, AppData.CurrentWeightUnit) + separatorStr + IWMWeight.GetShortCut(AppData.CurrentWeightUnit);
                WeightHasValue = true;
                WeightHighlighted = true;
            }

            if (AppData.CurrentUserData.HeightValue != IWMHeightRanges.None)
            {
                // Uses the current height unit for both the description and its shortcut.
                HeightValue = IWMHeight.GetDescription(AppData.CurrentUserData.HeightValue, AppData.CurrentHeightUnit) + separatorStr + IWMHeight.GetShortCut(AppData.CurrentHeightUnit);
                HeightHasValue = true;
                HeightHighlighted = true;
            }

            if (AppData.CurrentUserData.TypeValue != IWMSkierTypes.None)
            {
                // The short skill description and the supplement description are concatenated
                // directly, with no separator between them.
                SkierTypeValue = LocalisationExtension.GetSkillDescriptionShort(AppData.CurrentUserData.TypeValue) + IWMTypeOfSkier.GetDescription(AppData.CurrentUserData.TypeSupplementValue);
                SkierTypeHasValue = true;
                SkierTypeHighlighted = true;
            }

            if (AppData.CurrentUserData.SoleValue != IWMSoleLengthRanges.None)
            {
                SoleValue = IWMSoleLength.GetDescription(AppData.CurrentUserData.SoleValue, IWMSoleLengthUnits.Millimeter) + separatorStr + IWMSoleLength.GetShortCut(IWMSoleLengthUnits.Millimeter);
                SoleHasValue = true;
                SoleHighlighted = true;
            }
        }
    }
}
