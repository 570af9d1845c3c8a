/*
 * Backs a settings page for weight and height units, expert mode, the signature text and a reset
 * action. Most setters only notify bindings, but four write through to AppData and
 * Xamarin.Essentials Preferences: CurrentWeight and CurrentHeight via SaveSettings, AgbText via
 * SaveAgbText, and IsExpertMode via SaveExpertMode. Units travel as display strings from
 * IWMWeight/IWMHeight.GetDescription and are mapped back to enum values only when saved. Turning
 * expert mode off also clears skier selections in AppData.CurrentUserData and trims the navigation
 * stack, and ResetClick drives all four setters back to their defaults.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod;
using Xamarin.Essentials;
using Ixmetro.Belrebex.ZValue.Common;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.ViewModels
{
    public class SettingsViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Holds the description strings offered for selection; SaveSettings recognizes only
        /// strings equal to one of these descriptions.
        /// </summary>
        private ObservableCollection<string> _WeightSettings;
        public ObservableCollection<string> WeightSettings { get => _WeightSettings; set { if (value != _WeightSettings) { _WeightSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("WeightSettings")); } } }

        private ObservableCollection<string> _HeightSettings;
        public ObservableCollection<string> HeightSettings { get => _HeightSettings; set { if (value != _HeightSettings) { _HeightSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HeightSettings")); } } }

        private string _CurrentWeight;
        public string CurrentWeight
        {
            get => _CurrentWeight;
            set
            {
                if (value != _CurrentWeight)
                {
                    _CurrentWeight = value;
                    // SaveSettings runs only when a PropertyChanged handler is attached. During
                    // construction none is, so the initial assignment from AppData loads the
                    // selection without writing it back. Once a handler exists, each change is
                    // persisted before the notification goes out.
                    if (PropertyChanged != null)
                    {
                        SaveSettings();
                        PropertyChanged(this, new PropertyChangedEventArgs("CurrentWeight"));
                    }
                }
            }
        }

        private string _CurrentHeight;
        public string CurrentHeight
        {
            get => _CurrentHeight;
            set
            {
                if (value != _CurrentHeight)
                {
                    _CurrentHeight = value;
                    // This uses the same handler-gated save as CurrentWeight. SaveSettings stores
                    // both units each time, so a height change also rewrites the weight
                    // preference.
                    if (PropertyChanged != null)
                    {
                        SaveSettings();
                        PropertyChanged(this, new PropertyChangedEventArgs("CurrentHeight"));
                    }
                }
            }
        }

        private string _Title;
        public string Title { get => _Title; set { if (value != _Title) { _Title = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Title")); } } }

        private string _SettingsHeader;
        public string SettingsHeader { get => _SettingsHeader; set { if (value != _SettingsHeader) { _SettingsHeader = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SettingsHeader")); } } }
        private string _HeightHeader;
        public string HeightHeader { get => _HeightHeader; set { if (value != _HeightHeader) { _HeightHeader = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HeightHeader")); } } }
        private string _WeightHeader;
        public string WeightHeader { get => _WeightHeader; set { if (value != _WeightHeader) { _WeightHeader = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("WeightHeader")); } } }

        private string _ExpertModeHeader;
        public string ExpertModeHeader { get => _ExpertModeHeader; set { if (value != _ExpertModeHeader) { _ExpertModeHeader = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ExpertModeHeader")); } } }
        private string _ExpertDescription;
        public string ExpertDescription { get => _ExpertDescription; set { if (value != _ExpertDescription) { _ExpertDescription = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ExpertDescription")); } } }
        private string _EnabledText;
        public string EnabledText { get => _EnabledText; set { if (value != _EnabledText) { _EnabledText = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("EnabledText")); } } }
        private string _DisabledText;
        public string DisabledText { get => _DisabledText; set { if (value != _DisabledText) { _DisabledText = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisabledText")); } } }

        private string _AgbText;
        public string AgbText
        {
            get => _AgbText; set
            {
                // Unlike the unit setters, this save runs whether or not anyone is subscribed. The
                // constructor's assignment from AppData.SignatureText therefore already writes the
                // text back, subject to the exclusion in SaveAgbText.
                if (value != _AgbText) { _AgbText = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AgbText")); SaveAgbText(); }
            }
        }

        private string _AgbLabel;
        public string AgbLabel { get => _AgbLabel; set { if (value != _AgbLabel) { _AgbLabel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AgbLabel")); } } }

        private string _ResetHeader;
        public string ResetHeader { get => _ResetHeader; set { if (value != _ResetHeader) { _ResetHeader = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ResetHeader")); } } }
        private string _ResetBtnText;
        public string ResetBtnText { get => _ResetBtnText; set { if (value != _ResetBtnText) { _ResetBtnText = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ResetBtnText")); } } }

        public System.Windows.Input.ICommand ResetClick { get; protected set; }

        private bool _IsExpertMode;
        /// <summary>
        /// SaveExpertMode runs on every real change, including during construction. If
        /// AppData.InExpertMode is true, the field flips from its default false and the value is
        /// stored again. If it is false, nothing changes, so construction never reaches the
        /// switch-off branch.
        /// </summary>
        public bool IsExpertMode { get => _IsExpertMode; set { if (value != _IsExpertMode) { _IsExpertMode = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsExpertMode")); SaveExpertMode(); } } }

        public SettingsViewModel()
        {
            WeightSettings = new ObservableCollection<string>();
            WeightSettings.Add(IWMWeight.GetDescription(IWMWeightUnits.Kilogram));
            WeightSettings.Add(IWMWeight.GetDescription(IWMWeightUnits.Pound));
            WeightSettings.Add(IWMWeight.GetDescription(IWMWeightUnits.Stone));
            CurrentWeight = IWMWeight.GetDescription(AppData.CurrentWeightUnit);

            HeightSettings = new ObservableCollection<string>();
            HeightSettings.Add(IWMHeight.GetDescription(IWMHeightUnits.Centimeter));
            HeightSettings.Add(IWMHeight.GetDescription(IWMHeightUnits.Foot));
            CurrentHeight = IWMHeight.GetDescription(AppData.CurrentHeightUnit);

            IsExpertMode = AppData.InExpertMode;

            SettingsHeader = Belrebex.ZValue.Resources.UIStrings.TX446061;
            WeightHeader = Belrebex.ZValue.Resources.UIStrings.TX446062;
            HeightHeader = Belrebex.ZValue.Resources.UIStrings.TX446063;
            ExpertModeHeader = Belrebex.ZValue.Resources.UIStrings.TX446069;
            ExpertDescription = Belrebex.ZValue.Resources.UIStrings.TX446072;
            EnabledText = string.Empty;
            DisabledText = string.Empty;
            Title = Belrebex.ZValue.Resources.UIStrings.TX446060;

            AgbLabel = Belrebex.ZValue.Resources.UIStrings.TX446066;
            AgbText = AppData.SignatureText;

            ResetHeader = Belrebex.ZValue.Resources.UIStrings.TX446067;
            ResetBtnText = Belrebex.ZValue.Resources.UIStrings.TX446073;
            // The work is posted to the main thread, so the alert and the setter notifications
            // happen there; the command itself returns before the reset happens.
            ResetClick = new Command(() =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // On UWP the defaults are applied at once without the confirmation alert,
                    // using the same four assignments as the confirmed branch below.
                    if (DeviceInfo.Platform == DevicePlatform.UWP)
                    {
                        CurrentWeight = IWMWeight.GetDescription(IWMWeightUnits.Kilogram);
                        CurrentHeight = IWMHeight.GetDescription(IWMHeightUnits.Centimeter);
                        IsExpertMode = false;
                        AgbText = Belrebex.ZValue.Resources.UIStrings.TX446207;
                        return;
                    }

                    // DisplayAlert(title, message, accept, cancel) resolves true only when the
                    // accept button is chosen; cancelling leaves every setting as it is.
                    if (await Application.Current.MainPage.DisplayAlert(Belrebex.ZValue.Resources.UIStrings.TX446067,
                                                                          Belrebex.ZValue.Resources.UIStrings.TX446074,
                                                                          Belrebex.ZValue.Resources.UIStrings.TX446000,
                                                                          Belrebex.ZValue.Resources.UIStrings.TX446001))
                    {
                        // Each assignment goes through its setter, so the saves run. For example,
                        // starting from Pound and Foot, SaveSettings stores Kilogram/Foot after
                        // this line and Kilogram/Centimeter after the next. Setting IsExpertMode
                        // to false triggers the switch-off reset only if expert mode was on.
                        CurrentWeight = IWMWeight.GetDescription(IWMWeightUnits.Kilogram);
                        CurrentHeight = IWMHeight.GetDescription(IWMHeightUnits.Centimeter);
                        IsExpertMode = false;
                        AgbText = Belrebex.ZValue.Resources.UIStrings.TX446207;
                    }
                });
            });
        }

        /// <summary>
        /// Maps the selected description strings back to enum values by comparing each with a
        /// unit's description; a string that matches none leaves that AppData unit unchanged. Both
        /// units are then stored as ints, so the enums' numeric values are what persists.
        /// </summary>
        private void SaveSettings()
        {
            if (CurrentWeight == IWMWeight.GetDescription(IWMWeightUnits.Kilogram))
            {
                AppData.CurrentWeightUnit = IWMWeightUnits.Kilogram;
            }
            else if (CurrentWeight == IWMWeight.GetDescription(IWMWeightUnits.Pound))
            {
                AppData.CurrentWeightUnit = IWMWeightUnits.Pound;
            }
            else if (CurrentWeight == IWMWeight.GetDescription(IWMWeightUnits.Stone))
            {
                AppData.CurrentWeightUnit = IWMWeightUnits.Stone;
            }

            if (CurrentHeight == IWMHeight.GetDescription(IWMHeightUnits.Centimeter))
            {
                AppData.CurrentHeightUnit = IWMHeightUnits.Centimeter;
            }
            else if (CurrentHeight == IWMHeight.GetDescription(IWMHeightUnits.Foot))
            {
                AppData.CurrentHeightUnit = IWMHeightUnits.Foot;
            }

            Preferences.Set("CurrentWeightUnit", (int)AppData.CurrentWeightUnit);
            Preferences.Set("CurrentHeightUnit", (int)AppData.CurrentHeightUnit);
        }

        private void SaveAgbText()
        {
            // Text equal to resource TX446100 is neither stored in Preferences nor copied to
            // AppData.SignatureText; any other value is saved to both.
            if (AgbText != Belrebex.ZValue.Resources.UIStrings.TX446100)
            {
                Preferences.Set("SignatureText", AgbText);
                AppData.SignatureText = AgbText;
            }
        }

        private void SaveExpertMode()
        {
            // AppData is updated before either branch runs, so code reading InExpertMode sees the
            // new state before the reset below takes place.
            AppData.InExpertMode = IsExpertMode;
            if (IsExpertMode)
            {
                Preferences.Set("InExpertMode", true);
            }
            else
            {
                Preferences.Set("InExpertMode", false);
                // reset current values when coming from Expert Mode
                if (AppData.CurrentUserData.TypeSupplementValue != IWMSkierTypeSupplements.None)
                {
                    AppData.CurrentPageType = AppData.PageTypes.Skill;
                    AppData.CurrentUserData.TypeValue = IWMSkierTypes.None;
                    AppData.CurrentUserData.SoleValue = IWMSoleLengthRanges.None;
                    NavigationService.RemoveViewsFromNavigationStack(AppData.PageTypes.Skill);
                }

                // The supplement is cleared on every switch-off, even when it is already None.
                AppData.CurrentUserData.TypeSupplementValue = IWMSkierTypeSupplements.None;
            }
        }
    }
}
