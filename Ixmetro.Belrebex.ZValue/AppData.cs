using System;
using System.Drawing;
using System.Linq;
using Ixmetro.Belrebex.ZValue.Common;
using Ixmetro.Belrebex.ZValue.Model;
using Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod;
using Xamarin.Essentials;

namespace Ixmetro.Belrebex.ZValue
{
	public static class AppData
	{
		#region Declarations

		/// <summary>
		/// Enum PageTypes - used to identify the active page when a new page is launched.  The backing value can then be used to launch the actual page linked to the enum.
		/// </summary>
		public enum PageTypes : int
		{
			Age = 100,
			Weight = 200,
			Height = 300,
			Skill = 400,
			SoleLength = 500,
			Summary = 600,
			Settings = 700,
			Print = 800
		}

		public static Model.UserData CurrentUserData;
		internal static Model.PrintInformation CurrentPrintInformation = new Model.PrintInformation();
		public static string SignatureText;
		internal static PageTypes CurrentPageType;
		internal static bool ZValueCalculated = false;
        public static bool DisablePageTransition = false;
		internal static bool IsChild = false;
		public static IWMHeightUnits CurrentHeightUnit;
		public static IWMWeightUnits CurrentWeightUnit;
		internal static bool InExpertMode;
        internal static bool SummaryWordWrap = true;
		  public static Rectangle ShareButtonPosition;
		#endregion
		#region Functions
		/// <summary>
		/// Takes a PageTypes enum value, and sets the current page to match the value requested (eg if 'Age' is the current value, returns enum that represents 'Weight'.  At summary page sets up the app to return to the beginning of the workflow (Age).
		/// </summary>
		/// <param name="pageType"></param>
		/// <returns></returns>
		internal static PageTypes NextPage(PageTypes pageType)
		{
			switch (pageType)
			{
				// Leaving the summary restarts the workflow and clears all entered values and the
				// print information.
				case PageTypes.Summary:
					CurrentPageType = PageTypes.Age;
					ResetValues();
					break;
				case PageTypes.Age:
					CurrentPageType = PageTypes.Weight;
					break;
				case PageTypes.Weight:
					CurrentPageType = PageTypes.Height;
					break;
				case PageTypes.Height:
					CurrentPageType = PageTypes.Skill;
					break;
				case PageTypes.Skill:
					CurrentPageType = PageTypes.SoleLength;
					break;
				case PageTypes.SoleLength:
					CurrentPageType = PageTypes.Summary;
					break;
			}
			// Settings and Print have no case, so CurrentPageType stays unchanged and is returned
			// as is.
			return CurrentPageType;
		}

		/// <summary>
		/// Resets all data in UserData model to default values.
		/// </summary>
		internal static void ResetValues()
		{
			// Print information is replaced as well so a new customer starts without the previous
			// printout data.
			CurrentPrintInformation = new PrintInformation();
			CurrentUserData = new UserData
			{
				AgeValue = IWMAgeRanges.None,
				HeightValue = IWMHeightRanges.None,
				WeightValue = IWMWeightRanges.None,
				SoleValue = IWMSoleLengthRanges.None,
				TypeValue = IWMSkierTypes.None,
				TypeSupplementValue = IWMSkierTypeSupplements.None
			};
			ZValueCalculated = false;
		}

		/// <summary>
		/// When a new page is launched, pageType will be the name of the new page, and value will be the actual value on the page (this works because the newly launched page becomes the active page).  This sets the CurrentUserData according to the value relevant to the page name.
		/// </summary>
		/// <param name="pageType">Name of new page</param>
		/// <param name="value">Value on new page</param>
		internal static void SelectValue(PageTypes pageType, short value)
		{
			switch (pageType)
			{
				case PageTypes.Age:
					CurrentUserData.AgeValue = IWMAge.GetAgeRange(value);
					// Only when all required values are present is a calculation attempted; a
					// non-zero result clears skill and sole length so they must be chosen again.
					if (CurrentUserData.HasRequiredValues(out var _) && TryCalculateZValue() != 0)
					{ // The value just selected conflicts with the values already chosen; reset skill and sole length to unspecified.
						CurrentUserData.TypeValue = IWMSkierTypes.None;
						CurrentUserData.TypeSupplementValue = IWMSkierTypeSupplements.None;
						CurrentUserData.SoleValue = IWMSoleLengthRanges.None;
					}
					// IsChild is recomputed on every age selection, so moving away from the
					// youngest range clears it.
					if (CurrentUserData.AgeValue == IWMAgeRanges.From01To09)
					{
						IsChild = true;
					}
					else
					{
						IsChild = false;
					}
					break;
				case PageTypes.Weight:
					CurrentUserData.WeightValue = IWMWeight.GetWeightRange(value);
					// Same rule as for age: a weight that rejects the current combination clears
					// skill and sole length.
					if (CurrentUserData.HasRequiredValues(out var _) && TryCalculateZValue() != 0)
					{
						CurrentUserData.TypeValue = IWMSkierTypes.None;
						CurrentUserData.TypeSupplementValue = IWMSkierTypeSupplements.None;
						CurrentUserData.SoleValue = IWMSoleLengthRanges.None;
					}
					break;
				case PageTypes.Height:
					CurrentUserData.HeightValue = IWMHeight.GetHeightRange(value, IWMHeightRangesSpecificities.DetailedFrom090To148);
					break;
				case PageTypes.Skill:
					// The III+ tile's tag is the equivalent of III plus the Plus supplement, like the
					// I- tag below.
					if (value == IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.III) + IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypeSupplements.Plus)) // For the III+ value reset data to 'III' + 'Plus'
					{
						CurrentUserData.TypeValue = IWMSkierTypes.III;
						CurrentUserData.TypeSupplementValue = IWMSkierTypeSupplements.Plus;
					}
					else if (value == IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.I) + IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypeSupplements.Minus)) // For the I- value reset data to 'I' + 'Minus'
					{
						CurrentUserData.TypeValue = IWMSkierTypes.I;
						CurrentUserData.TypeSupplementValue = IWMSkierTypeSupplements.Minus;
					}
					else
					{
						// Any other value clears the supplement first so a previous III+ or I-
						// choice does not carry over.
						CurrentUserData.TypeSupplementValue = IWMSkierTypeSupplements.None;
						CurrentUserData.TypeValue = IWMTypeOfSkier.GetTypeOfSkier(value);
					}
					break;
				case PageTypes.SoleLength:
					CurrentUserData.SoleValue = IWMSoleLength.GetSoleLengthRange(value);
					break;
			}
		}

		/// <summary>
		/// Takes the current page and returns to the appropriate previous page (eg if current page is Weight it will return to Age.
		/// </summary>
		internal static void GoBack()
		{
			// Age, Settings and Print-free pages without a case leave CurrentPageType unchanged;
			// Age is the start of the workflow.
			switch (CurrentPageType)
			{
				case PageTypes.Summary:
					CurrentPageType = PageTypes.SoleLength;
					break;
				case PageTypes.Weight:
					CurrentPageType = PageTypes.Age;
					break;
				case PageTypes.Height:
					CurrentPageType = PageTypes.Weight;
					break;
				case PageTypes.Skill:
					CurrentPageType = PageTypes.Height;
					break;
				case PageTypes.SoleLength:
					CurrentPageType = PageTypes.Skill;
					break;
				case PageTypes.Print:
					CurrentPageType = PageTypes.Summary;
					break;
			}
		}

		/// <summary>
		/// Checks whether CurrentUserData has enough data to be able to try calculating Z value.
		/// </summary>
		/// <param name="type">The item that hasn't been selected (and result prevents calculation of Z value)</param>
		/// <returns>True if CurrentUserData has enough data to try calculating Z value</returns>
		internal static bool CanCalculateZValue(out PageTypes type)
		{
			return CurrentUserData.HasRequiredValues(out type);
		}

		/// <summary>
		/// Try to calculate the Z Value (Common.SkiBindingValidation.TryCalculateZValue method).  Handles situations when CurrentUserData has mutually exclusive values by resetting some of the values to None.  Returns the result of the TryCalculateZValue method.
		/// </summary>
		/// <returns>Output from Ixmetro.Belrebex.ZValue.Common.SkiBindingValidation.TryCalculateZValue method</returns>
		internal static int TryCalculateZValue() // Does not handle the business of chaining with empty fields - it is only expected to return a value if all other validations are met - call CanCalculateZValue before using this method
		{
			// The current page is saved and restored around the validation call so the workflow
			// position is unchanged when this method returns.
			var currentPage = CurrentPageType;
			int result = Common.SkiBindingValidation.TryCalculateZValue(out var _);
			// A non-zero result means the combination is rejected; the later choices are cleared
			// depending on the page, so the page being edited keeps its own value.
			if (result != 0)
			{
				if (CurrentPageType == PageTypes.Skill)
				{
					CurrentUserData.TypeValue = IWMSkierTypes.None;
					CurrentUserData.TypeSupplementValue = IWMSkierTypeSupplements.None;
					CurrentUserData.SoleValue = IWMSoleLengthRanges.None;
				}
				else if (CurrentPageType == PageTypes.SoleLength)
				{
					CurrentUserData.SoleValue = IWMSoleLengthRanges.None;
				}
			}
			CurrentPageType = currentPage;
			return result;
		}

		/// <summary>
		/// Reads previously stored preferences for Height and Weight Units
		/// </summary>
		internal static void InitializeSettings()
		{
			int heightUnit = 0;
			// A failing preference read is ignored and leaves zero, which then falls back to the
			// default.
			try { heightUnit = Preferences.Get("CurrentHeightUnit", (int)IWMHeightUnits.Centimeter); }
			catch (Exception) { }
			// A stored zero is treated as unset and falls back to Centimeter; any other unknown value
			// leaves CurrentHeightUnit at its previous value.
			if (heightUnit == 0)
			{
				heightUnit = (int)IWMHeightUnits.Centimeter;
			}

			if (heightUnit == (int)IWMHeightUnits.Centimeter)
			{
				CurrentHeightUnit = IWMHeightUnits.Centimeter;
			}
			else if (heightUnit == (int)IWMHeightUnits.Foot)
			{
				CurrentHeightUnit = IWMHeightUnits.Foot;
			}
			int weightUnit = 0;
			try { weightUnit = Preferences.Get("CurrentWeightUnit", (int)IWMWeightUnits.Kilogram); }
			catch (Exception) { }
			// Zero falls back to kilogrammes; an unrecognised stored value leaves
			// CurrentWeightUnit unchanged.
			if(weightUnit == 0)
			{
				weightUnit = (int) IWMWeightUnits.Kilogram;
			}

			if (weightUnit == (int)IWMWeightUnits.Kilogram)
			{
				CurrentWeightUnit = IWMWeightUnits.Kilogram;
			}
			else if (weightUnit == (int)IWMWeightUnits.Pound)
			{
				CurrentWeightUnit = IWMWeightUnits.Pound;
			}
			else if (weightUnit == (int)IWMWeightUnits.Stone)
			{
				CurrentWeightUnit = IWMWeightUnits.Stone;
			}
			InExpertMode = Preferences.Get("InExpertMode", false);
			SignatureText = Preferences.Get("SignatureText", Resources.UIStrings.TX446207);

			// ASSIGN INITIAL VALUES
			CurrentUserData = new UserData();
			CurrentPageType = PageTypes.Age;
		}
		#endregion
	}
}
