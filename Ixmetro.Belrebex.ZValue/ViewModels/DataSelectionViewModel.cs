/*
 * Drives one step of a wizard in which the user picks an age, weight, height, skier type or sole
 * length range from a grid of options. The constructor fixes the page type, fills Items through
 * LoadItems and sets the title. LoadItems builds fixed ISO11088WeightMethod ranges for age, weight
 * and height, and asks SkiBindingValidation which skier types and sole lengths are still valid for
 * the earlier answers. A tap runs ItemSelected, which marks the option, stores its Tag through
 * AppData, clears skier type or sole length when AppData reports that no Z value can be computed,
 * and pushes either another DataSelectionView or the MainView summary. All answers live in the
 * shared AppData.CurrentUserData, so each page reads the choices made on earlier pages.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Ixmetro.Belrebex.ZValue.Common;
using Ixmetro.Belrebex.ZValue.Model;
using Ixmetro.Belrebex.ZValue.Resources;
using Ixmetro.Belrebex.ZValue.Views;
using Ixmetro.SkiBindingAdjustment;
using ISO11088WeightMethod = Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod;
using Xamarin.Forms;
using System.Collections.ObjectModel;

namespace Ixmetro.Belrebex.ZValue.ViewModels
{
	public class DataSelectionViewModel : ViewModelBase
	{
		private ObservableCollection<GridItem> _Items;
		/// <summary>
		/// Hides the base class event of the same name; the Items setter raises this one, not the
		/// base event.
		/// </summary>
		public new event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fixed at construction; it decides which options LoadItems builds, which title is shown
		/// and under which page the tapped value is stored.
		/// </summary>
		public AppData.PageTypes PageType { get; }

		public ObservableCollection<GridItem> Items
        {
			set
            {
                // A notification is raised only when a different collection instance is assigned.
                // LoadItems clears and refills the existing collection instead, so the
                // collection's own change events report those updates.
                if (value != _Items)
                {
					_Items = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Items"));
                }
            }
            get => _Items;
        }

		public ICommand ItemSelected { get; protected set; }
        public ICommand BackClick { get; protected set; }

        public DataSelectionViewModel(AppData.PageTypes pageType)
        {
            // PageType must be set before LoadItems, which switches on it. Items must exist before
            // LoadItems, which starts with Items.Clear and would throw a NullReferenceException on
            // a null collection.
            PageType = pageType;
            Items = new ObservableCollection<GridItem>();
            LoadItems();

            // Page types not listed here, such as Summary, leave Title unchanged.
            switch (PageType)
            {
                case AppData.PageTypes.Age:
		            Title = UIStrings.TX446040;
                    break;
                case AppData.PageTypes.Height:
		            Title = UIStrings.TX446041;
                    break;
                case AppData.PageTypes.Weight:
		            Title = UIStrings.TX446042;
                    break;
                case AppData.PageTypes.Skill:
		            Title = UIStrings.TX446044;
                    break;
                case AppData.PageTypes.SoleLength:
		            Title = UIStrings.TX446043;
                    break;
            }

            // Runs on each option tap with the tapped GridItem as parameter; any other parameter
            // type makes the cast throw InvalidCastException.
            ItemSelected = new Command(item =>
            {
                // Demotes every previously Selected option to Active, so at most one option stays
                // Selected. For example, with option B Selected and C tapped, B becomes Active and
                // C Selected.
                if (Items.Any(x => x.State == GridItem.GridItemStates.Selected))
                    foreach (var dp in Items.Where(x => x.State == GridItem.GridItemStates.Selected))
                        dp.State = GridItem.GridItemStates.Active;

                // Items.First throws InvalidOperationException if the tapped item is not in the
                // current Items collection.
                Items.First(x => x == (GridItem) item).State = GridItem.GridItemStates.Selected;

                // The option's Tag, not its label, is stored, so the stored value does not depend
                // on the weight or height unit used for display.
                AppData.SelectValue(PageType, ((GridItem) item).Tag);
                // The next page is asked of AppData only after the choice is stored, so the value
                // just picked is in place when the page sequence and the checks below are
                // evaluated.
                var nextPage = AppData.NextPage(PageType);
                // Next page types other than the five data pages and Summary match no case, so
                // nothing is pushed.
                switch (nextPage)
                {
                    case AppData.PageTypes.Age:
                    case AppData.PageTypes.Weight:
                    case AppData.PageTypes.Height:
                    case AppData.PageTypes.Skill:
                    case AppData.PageTypes.SoleLength:
                        // Answers are cleared only when all required values are present yet
                        // AppData reports that no Z value can be computed; stepBackTo names the
                        // page to return to. Clearing happens before the next page is pushed. A
                        // skier type or sole length list rebuilt by LoadItems then does not try to
                        // mark a stored value that the newly filtered options may lack, which
                        // would make Items.First throw.
                        if (AppData.CurrentUserData.HasRequiredValues(out var requiredPageType) &&
                            !AppData.CanCalculateZValue(out var stepBackTo))
                        {
                            // Stepping back to Skill clears the skier type, its supplement and the
                            // sole length, because LoadItems filters sole lengths by type and
                            // supplement. Stepping back to SoleLength clears only the sole length,
                            // and any other stepBackTo clears nothing.
                            if (stepBackTo == AppData.PageTypes.Skill)
                            {
                                AppData.CurrentUserData.TypeValue = ISO11088WeightMethod.IWMSkierTypes.None;
                                AppData.CurrentUserData.TypeSupplementValue = ISO11088WeightMethod.IWMSkierTypeSupplements.None;
                                AppData.CurrentUserData.SoleValue = ISO11088WeightMethod.IWMSoleLengthRanges.None;
                            }
                            else if (stepBackTo == AppData.PageTypes.SoleLength)
                            {
                                AppData.CurrentUserData.SoleValue = ISO11088WeightMethod.IWMSoleLengthRanges.None;
                            }
                        }
                        // A new DataSelectionView is pushed for every data page type, whether or
                        // not the check above cleared answers.
                        NavigationService.PushView(new DataSelectionView());
                        break;
                    // Summary ends the sequence with the MainView result screen.
                    case AppData.PageTypes.Summary:
                        NavigationService.PushView(new MainView());
                        break;
                }
            });
        }

        /// <summary>
        /// Rebuilds the options for the current page from AppData and marks the stored value as
        /// Selected. A stored value that is not None must match one of the listed tags, or
        /// Items.First throws.
        /// </summary>
        private void LoadItems()
        {
            // Clearing first keeps repeated calls from UpdateViewModel from appending a second
            // copy of the options.
            Items.Clear();
            switch (PageType)
            {
                // Age offers three fixed ranges. Each label is the range description, a space and
                // the UIStrings.TX446048 text, and each Tag is the range's equivalent value; the
                // stored choice is matched against that Tag below.
                case AppData.PageTypes.Age:
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMAge.GetDescription(ISO11088WeightMethod.IWMAgeRanges.From01To09, true, false) + " " + UIStrings.TX446048, string.Empty, "AgeSelected", ISO11088WeightMethod.IWMAge.GetEquivalentValue(ISO11088WeightMethod.IWMAgeRanges.From01To09), "DataSelection.Age1"));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMAge.GetDescription(ISO11088WeightMethod.IWMAgeRanges.From10To49, true, false) + " " + UIStrings.TX446048, string.Empty, "AgeSelected", ISO11088WeightMethod.IWMAge.GetEquivalentValue(ISO11088WeightMethod.IWMAgeRanges.From10To49), "DataSelection.Age2"));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMAge.GetDescription(ISO11088WeightMethod.IWMAgeRanges.From50To99, true, false) + " " + UIStrings.TX446048, string.Empty, "AgeSelected", ISO11088WeightMethod.IWMAge.GetEquivalentValue(ISO11088WeightMethod.IWMAgeRanges.From50To99), "DataSelection.Age3"));

                    // None means nothing has been chosen yet, so no option is marked.
                    if (AppData.CurrentUserData.AgeValue != ISO11088WeightMethod.IWMAgeRanges.None)
                        Items.First(x =>
                            x.Tag == ISO11088WeightMethod.IWMAge.GetEquivalentValue(AppData.CurrentUserData.AgeValue)).State = GridItem.GridItemStates.Selected;

                    break;
                // Weight offers thirteen fixed ranges whose labels are rendered in
                // AppData.CurrentWeightUnit, while each Tag comes from the range alone.
                case AppData.PageTypes.Weight:
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMWeight.GetDescription(ISO11088WeightMethod.IWMWeightRanges.From010To013, AppData.CurrentWeightUnit), string.Empty, "WeightSelected", ISO11088WeightMethod.IWMWeight.GetEquivalentValue(ISO11088WeightMethod.IWMWeightRanges.From010To013), "DataSelection.Weight", 1));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMWeight.GetDescription(ISO11088WeightMethod.IWMWeightRanges.From014To017, AppData.CurrentWeightUnit), string.Empty, "WeightSelected", ISO11088WeightMethod.IWMWeight.GetEquivalentValue(ISO11088WeightMethod.IWMWeightRanges.From014To017), "DataSelection.Weight", 3));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMWeight.GetDescription(ISO11088WeightMethod.IWMWeightRanges.From018To021, AppData.CurrentWeightUnit), string.Empty, "WeightSelected", ISO11088WeightMethod.IWMWeight.GetEquivalentValue(ISO11088WeightMethod.IWMWeightRanges.From018To021), "DataSelection.Weight", 5));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMWeight.GetDescription(ISO11088WeightMethod.IWMWeightRanges.From022To025, AppData.CurrentWeightUnit), string.Empty, "WeightSelected", ISO11088WeightMethod.IWMWeight.GetEquivalentValue(ISO11088WeightMethod.IWMWeightRanges.From022To025), "DataSelection.Weight", 7));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMWeight.GetDescription(ISO11088WeightMethod.IWMWeightRanges.From026To030, AppData.CurrentWeightUnit), string.Empty, "WeightSelected", ISO11088WeightMethod.IWMWeight.GetEquivalentValue(ISO11088WeightMethod.IWMWeightRanges.From026To030), "DataSelection.Weight", 9));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMWeight.GetDescription(ISO11088WeightMethod.IWMWeightRanges.From031To035, AppData.CurrentWeightUnit), string.Empty, "WeightSelected", ISO11088WeightMethod.IWMWeight.GetEquivalentValue(ISO11088WeightMethod.IWMWeightRanges.From031To035), "DataSelection.Weight", 11));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMWeight.GetDescription(ISO11088WeightMethod.IWMWeightRanges.From036To041, AppData.CurrentWeightUnit), string.Empty, "WeightSelected", ISO11088WeightMethod.IWMWeight.GetEquivalentValue(ISO11088WeightMethod.IWMWeightRanges.From036To041), "DataSelection.Weight", 13));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMWeight.GetDescription(ISO11088WeightMethod.IWMWeightRanges.From042To048, AppData.CurrentWeightUnit), string.Empty, "WeightSelected", ISO11088WeightMethod.IWMWeight.GetEquivalentValue(ISO11088WeightMethod.IWMWeightRanges.From042To048), "DataSelection.Weight", 15));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMWeight.GetDescription(ISO11088WeightMethod.IWMWeightRanges.From049To057, AppData.CurrentWeightUnit), string.Empty, "WeightSelected", ISO11088WeightMethod.IWMWeight.GetEquivalentValue(ISO11088WeightMethod.IWMWeightRanges.From049To057), "DataSelection.Weight", 17));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMWeight.GetDescription(ISO11088WeightMethod.IWMWeightRanges.From058To066, AppData.CurrentWeightUnit), string.Empty, "WeightSelected", ISO11088WeightMethod.IWMWeight.GetEquivalentValue(ISO11088WeightMethod.IWMWeightRanges.From058To066), "DataSelection.Weight", 19));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMWeight.GetDescription(ISO11088WeightMethod.IWMWeightRanges.From067To078, AppData.CurrentWeightUnit), string.Empty, "WeightSelected", ISO11088WeightMethod.IWMWeight.GetEquivalentValue(ISO11088WeightMethod.IWMWeightRanges.From067To078), "DataSelection.Weight", 21));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMWeight.GetDescription(ISO11088WeightMethod.IWMWeightRanges.From079To094, AppData.CurrentWeightUnit), string.Empty, "WeightSelected", ISO11088WeightMethod.IWMWeight.GetEquivalentValue(ISO11088WeightMethod.IWMWeightRanges.From079To094), "DataSelection.Weight", 23));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMWeight.GetDescription(ISO11088WeightMethod.IWMWeightRanges.From095To150, AppData.CurrentWeightUnit), string.Empty, "WeightSelected", ISO11088WeightMethod.IWMWeight.GetEquivalentValue(ISO11088WeightMethod.IWMWeightRanges.From095To150), "DataSelection.Weight", 25));

                    // The stored range is turned into its equivalent value and compared with each
                    // Tag; the unit-dependent label plays no part in the match.
                    if (AppData.CurrentUserData.WeightValue != ISO11088WeightMethod.IWMWeightRanges.None)
                        Items.First(x =>
                            x.Tag == ISO11088WeightMethod.IWMWeight.GetEquivalentValue(AppData.CurrentUserData.WeightValue))
                                .State = GridItem.GridItemStates.Selected;
                    break;
                // Height offers twelve fixed ranges labelled in AppData.CurrentHeightUnit, with
                // the same Tag-based matching as weight.
                case AppData.PageTypes.Height:
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMHeight.GetDescription(ISO11088WeightMethod.IWMHeightRanges.From050To089, AppData.CurrentHeightUnit, true, true, false), string.Empty, "HeightSelected", ISO11088WeightMethod.IWMHeight.GetEquivalentValue(ISO11088WeightMethod.IWMHeightRanges.From050To089), "DataSelection.Height", 2));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMHeight.GetDescription(ISO11088WeightMethod.IWMHeightRanges.From090To099, AppData.CurrentHeightUnit, true, true, false), string.Empty, "HeightSelected", ISO11088WeightMethod.IWMHeight.GetEquivalentValue(ISO11088WeightMethod.IWMHeightRanges.From090To099), "DataSelection.Height", 4));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMHeight.GetDescription(ISO11088WeightMethod.IWMHeightRanges.From100To109, AppData.CurrentHeightUnit, true, true, false), string.Empty, "HeightSelected", ISO11088WeightMethod.IWMHeight.GetEquivalentValue(ISO11088WeightMethod.IWMHeightRanges.From100To109), "DataSelection.Height", 6));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMHeight.GetDescription(ISO11088WeightMethod.IWMHeightRanges.From110To119, AppData.CurrentHeightUnit, true, true, false), string.Empty, "HeightSelected", ISO11088WeightMethod.IWMHeight.GetEquivalentValue(ISO11088WeightMethod.IWMHeightRanges.From110To119), "DataSelection.Height", 8));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMHeight.GetDescription(ISO11088WeightMethod.IWMHeightRanges.From120To129, AppData.CurrentHeightUnit, true, true, false), string.Empty, "HeightSelected", ISO11088WeightMethod.IWMHeight.GetEquivalentValue(ISO11088WeightMethod.IWMHeightRanges.From120To129), "DataSelection.Height", 10));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMHeight.GetDescription(ISO11088WeightMethod.IWMHeightRanges.From130To139, AppData.CurrentHeightUnit, true, true, false), string.Empty, "HeightSelected", ISO11088WeightMethod.IWMHeight.GetEquivalentValue(ISO11088WeightMethod.IWMHeightRanges.From130To139), "DataSelection.Height", 12));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMHeight.GetDescription(ISO11088WeightMethod.IWMHeightRanges.From140To148, AppData.CurrentHeightUnit, true, true, false), string.Empty, "HeightSelected", ISO11088WeightMethod.IWMHeight.GetEquivalentValue(ISO11088WeightMethod.IWMHeightRanges.From140To148), "DataSelection.Height", 14));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMHeight.GetDescription(ISO11088WeightMethod.IWMHeightRanges.From149To157, AppData.CurrentHeightUnit, true, true, false), string.Empty, "HeightSelected", ISO11088WeightMethod.IWMHeight.GetEquivalentValue(ISO11088WeightMethod.IWMHeightRanges.From149To157), "DataSelection.Height", 16));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMHeight.GetDescription(ISO11088WeightMethod.IWMHeightRanges.From158To166, AppData.CurrentHeightUnit, true, true, false), string.Empty, "HeightSelected", ISO11088WeightMethod.IWMHeight.GetEquivalentValue(ISO11088WeightMethod.IWMHeightRanges.From158To166), "DataSelection.Height", 18));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMHeight.GetDescription(ISO11088WeightMethod.IWMHeightRanges.From167To178, AppData.CurrentHeightUnit, true, true, false), string.Empty, "HeightSelected", ISO11088WeightMethod.IWMHeight.GetEquivalentValue(ISO11088WeightMethod.IWMHeightRanges.From167To178), "DataSelection.Height", 20));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMHeight.GetDescription(ISO11088WeightMethod.IWMHeightRanges.From179To194, AppData.CurrentHeightUnit, true, true, false), string.Empty, "HeightSelected", ISO11088WeightMethod.IWMHeight.GetEquivalentValue(ISO11088WeightMethod.IWMHeightRanges.From179To194), "DataSelection.Height", 22));
                    Items.Add(new GridItem(ISO11088WeightMethod.IWMHeight.GetDescription(ISO11088WeightMethod.IWMHeightRanges.From195To250, AppData.CurrentHeightUnit, true, true, false), string.Empty, "HeightSelected", ISO11088WeightMethod.IWMHeight.GetEquivalentValue(ISO11088WeightMethod.IWMHeightRanges.From195To250), "DataSelection.Height", 25));

                    if (AppData.CurrentUserData.HeightValue != ISO11088WeightMethod.IWMHeightRanges.None)
                        Items.First(x =>
                            x.Tag == ISO11088WeightMethod.IWMHeight.GetEquivalentValue(AppData.CurrentUserData.HeightValue))
                                .State = GridItem.GridItemStates.Selected;
                    break;
                // Skier type options are not fixed. SkiBindingValidation returns ready-made
                // GridItems for the chosen age and weight, so the list depends on those two
                // answers.
                case AppData.PageTypes.Skill:
                    foreach (var gridItem in SkiBindingValidation.GetValidSkierTypes(AppData.CurrentUserData.AgeValue, AppData.CurrentUserData.WeightValue))
                    {
                        Items.Add(gridItem);
                    }

                    // The stored type is matched through CurrentUserData.GetEquivalentTypeValue;
                    // if that value is not among the filtered options, First throws.
                    if (AppData.CurrentUserData.TypeValue != ISO11088WeightMethod.IWMSkierTypes.None)
                        Items.First(x => x.Tag == AppData.CurrentUserData.GetEquivalentTypeValue())
                                .State = GridItem.GridItemStates.Selected;
                    break;
                // Sole length options depend on age, weight, height, skier type and type
                // supplement, so a change to any of them can change this list and its matching.
                case AppData.PageTypes.SoleLength:
                    foreach (var gridItem in SkiBindingValidation.GetValidSoleLength(AppData.CurrentUserData.AgeValue, AppData.CurrentUserData.WeightValue, AppData.CurrentUserData.HeightValue, AppData.CurrentUserData.TypeValue, AppData.CurrentUserData.TypeSupplementValue))
                    {
                        Items.Add(gridItem);
                    }

                    if (AppData.CurrentUserData.SoleValue != ISO11088WeightMethod.IWMSoleLengthRanges.None)
                        Items.First(x => x.Tag == ISO11088WeightMethod.IWMSoleLength.GetEquivalentValue(AppData.CurrentUserData.SoleValue))
                            .State = GridItem.GridItemStates.Selected;
                    break;
            }
        }

        /// <summary>
        /// Rebuilding here refreshes labels from the current weight or height unit and refreshes
        /// the filtered lists from the current answers; Title, set only in the constructor, stays
        /// as it was.
        /// </summary>
        public override void UpdateViewModel()
        {
            base.UpdateViewModel();
            LoadItems();
        }
    }
}
