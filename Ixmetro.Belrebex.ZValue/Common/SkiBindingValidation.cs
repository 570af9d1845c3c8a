/*
 * Builds the option lists for the skier-type and sole-length selection grids, and runs the Z value
 * calculation from the user's current selections. GetValidSkierTypes and GetValidSoleLength return
 * GridItem lists in a fixed order, and each entry's State shows whether the given age, weight and
 * other inputs allow it. TryCalculateZValue reads AppData.CurrentUserData and converts each
 * selected range to its equivalent value. It then validates those values with IWMValidation and
 * computes the result with IWMCalculation. It writes AppData.ZValueCalculated on every path, and
 * on a validation failure it also writes AppData.CurrentPageType.
 */
using System;
using System.Collections.Generic;
using Ixmetro.Belrebex.ZValue.Model;
using Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod;
using Ixmetro.Belrebex.ZValue.Resources;

namespace Ixmetro.Belrebex.ZValue.Common
{
    /// <summary>
    /// Static class that provides several skibinding value checks.
    /// </summary>
    public static class SkiBindingValidation
    {
        /// <summary>
        /// Returns a list of the valid skier types for the given age and weight.
        /// </summary>
        public static List<GridItem> GetValidSkierTypes(IWMAgeRanges age, IWMWeightRanges weight)
        {
            // Entries are added in a fixed order, and the filters below switch them off by index,
            // so the add order and the index numbers must change together.
            List<GridItem> items = new List<GridItem>();

            if (AppData.InExpertMode)
            {
                // The label is the short description and the long description on two lines. The
                // value for a supplemented entry is the type's equivalent value plus the
                // supplement's, cast to short, so one number carries both choices.
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.I, IWMSkierTypeSupplements.Minus) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.I, IWMSkierTypeSupplements.Minus), String.Empty, "SelectSkierType", (short)(IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.I) + IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypeSupplements.Minus)), "DataSelection.SkierType1Minus"));
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.I, IWMSkierTypeSupplements.None) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.I, IWMSkierTypeSupplements.None), String.Empty, "SelectSkierType", IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.I), "DataSelection.SkierType1"));
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.II, IWMSkierTypeSupplements.None) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.II, IWMSkierTypeSupplements.None), String.Empty, "SelectSkierType", IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.II), "DataSelection.SkierType2"));
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.III, IWMSkierTypeSupplements.None) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.III, IWMSkierTypeSupplements.None), String.Empty, "SelectSkierType", IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.III), "DataSelection.SkierType3"));
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.III, IWMSkierTypeSupplements.Plus) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.III, IWMSkierTypeSupplements.Plus), String.Empty, "SelectSkierType", (short)(IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.III) + IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypeSupplements.Plus)), "DataSelection.SkierType3Plus"));

                if(age == IWMAgeRanges.From01To09)
                {
                    items[0].State = GridItem.GridItemStates.Inactive;
                    items[4].State = GridItem.GridItemStates.Inactive;
                }

                switch (weight)
                {
                    case IWMWeightRanges.From010To013:
                    case IWMWeightRanges.From014To017:
                    case IWMWeightRanges.From018To021:
                        items[3].State = GridItem.GridItemStates.Inactive;
                        items[4].State = GridItem.GridItemStates.Inactive;

                        if(weight == IWMWeightRanges.From010To013 || weight == IWMWeightRanges.From014To017)
                        {
                            items[0].State = GridItem.GridItemStates.Inactive;
                        }
                        break;
                }
            }
            else
            {
                // In normal mode index 0 is I, 1 is II and 2 is III, and age is not checked in
                // this branch.
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.I, IWMSkierTypeSupplements.None) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.I, IWMSkierTypeSupplements.None), String.Empty, "SelectSkierType", IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.I), "DataSelection.SkierType1"));
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.II, IWMSkierTypeSupplements.None) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.II, IWMSkierTypeSupplements.None), String.Empty, "SelectSkierType", IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.II), "DataSelection.SkierType2"));
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.III, IWMSkierTypeSupplements.None) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.III, IWMSkierTypeSupplements.None), String.Empty, "SelectSkierType", IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.III), "DataSelection.SkierType3"));

                // Type III sits at index 2 here, so the same three light weight ranges turn off
                // index 2 instead of 3 and 4.
                switch (weight)
                {
                    case IWMWeightRanges.From010To013:
                    case IWMWeightRanges.From014To017:
                    case IWMWeightRanges.From018To021:
                        items[2].State = GridItem.GridItemStates.Inactive;
                        break;
                }

            }

            // A new list is built on each call, and entries the inputs rule out stay in the list
            // marked Inactive.
            return items;
        }

        //----------

        /// <summary>
        /// Returns a list of the valid solelengths for the given height, weight, age, skiertype and skiertypesupplements.
        /// </summary>
        public static List<GridItem> GetValidSoleLength(IWMAgeRanges age, IWMWeightRanges weight, IWMHeightRanges height, IWMSkierTypes type, IWMSkierTypeSupplements typeSupplement)
        {
            // All eight sole-length buckets are always added in ascending order, whether they are
            // valid or not; validity only sets each entry's State.
            List<GridItem> items = new List<GridItem>();
            bool valid = false;
            // The result is a min/max pair from IWMValidation. Each bucket is Active only when its
            // equivalent value lies between Item1 and Item2, with both bounds included.
            var range = IWMValidation.GetValidSoleLengthValueRange(age, height, type, typeSupplement, weight);

            // Both bounds are inclusive, so a bucket whose equivalent value equals range.Item1 or
            // range.Item2 exactly is still Active.
            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From150To230) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From150To230) <= range.Item2;
            // The float argument rises by 3 from one bucket to the next (3, 6, 9 up to 21) and
            // then reaches 25 for the last bucket.
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.From150To230, IWMSoleLengthUnits.Millimeter), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From150To230), "DataSelection.SoleLength", 3F, valid ? GridItem.GridItemStates.Active : GridItem.GridItemStates.Inactive));

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From231To250) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From231To250) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.From231To250, IWMSoleLengthUnits.Millimeter), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From231To250), "DataSelection.SoleLength", 6F, valid ? GridItem.GridItemStates.Active : GridItem.GridItemStates.Inactive));

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From251To270) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From251To270) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.From251To270, IWMSoleLengthUnits.Millimeter), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From251To270), "DataSelection.SoleLength", 9F, valid ? GridItem.GridItemStates.Active : GridItem.GridItemStates.Inactive));

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From271To290) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From271To290) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.From271To290, IWMSoleLengthUnits.Millimeter), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From271To290), "DataSelection.SoleLength", 12F,  valid ? GridItem.GridItemStates.Active : GridItem.GridItemStates.Inactive));

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From291To310) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From291To310) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.From291To310, IWMSoleLengthUnits.Millimeter), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From291To310), "DataSelection.SoleLength", 15F,  valid ? GridItem.GridItemStates.Active : GridItem.GridItemStates.Inactive));

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From311To330) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From311To330) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.From311To330, IWMSoleLengthUnits.Millimeter), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From311To330), "DataSelection.SoleLength", 18F,  valid ? GridItem.GridItemStates.Active : GridItem.GridItemStates.Inactive));

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From331To350) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From331To350) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.From331To350, IWMSoleLengthUnits.Millimeter), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From331To350), "DataSelection.SoleLength", 21F,  valid ? GridItem.GridItemStates.Active : GridItem.GridItemStates.Inactive));

            // The last bucket spans a wider label range than the others, and its float argument
            // steps by 4 instead of 3.
            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From351To400) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From351To400) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.From351To400, IWMSoleLengthUnits.Millimeter), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.From351To400), "DataSelection.SoleLength", 25F,  valid ? GridItem.GridItemStates.Active : GridItem.GridItemStates.Inactive));


            // With the list always holding eight entries in this order, a caller can map positions
            // to buckets without reading the labels.
            return items;
        }

        //----------

        /// <summary>
        /// Gets called if a ZValue calculation should run, checks if all neccessary initial values are set and if so tries to start the calculation - if successfull, the formatted result will be returned
        /// in result and the flag AppData.ZValueCalculated will be set to true. If calculation is not possible, the flag will be set to false.
        /// </summary>
        /// <param name="result">The formatted calculation result, or an error message if an input value is invalid.</param>
        /// <returns>returns an int value, representing the exit code: -1 = not all current user data was set, 0 = no error, any positive number is the index of the erroneus input: 1 = sole length, 2 = skier type, 3 = height, 4 = weight, 5 = age.</returns>
        public static int TryCalculateZValue(out string result)
        {
            // Five selections must be set before anything is computed. TypeSupplementValue is not
            // checked against None, because None is a valid supplement for the plain skier types.
            // This early exit returns -1, leaves result empty and does not change CurrentPageType.
            if (AppData.CurrentUserData.AgeValue == IWMAgeRanges.None || AppData.CurrentUserData.HeightValue == IWMHeightRanges.None || AppData.CurrentUserData.TypeValue == IWMSkierTypes.None ||
                AppData.CurrentUserData.SoleValue == IWMSoleLengthRanges.None || AppData.CurrentUserData.WeightValue == IWMWeightRanges.None)
            {
                result = String.Empty;
                AppData.ZValueCalculated = false;
                return -1;
            }

            // The same six equivalent values are later passed to the calculation. When a value is
            // out of range, the validation reports which input failed and that input's allowed
            // minimum and maximum through the out parameters.
            if (!IWMValidation.ValidateInitialValues(IWMAge.GetEquivalentValue(AppData.CurrentUserData.AgeValue), IWMHeight.GetEquivalentValue(AppData.CurrentUserData.HeightValue),
                IWMSoleLength.GetEquivalentValue(AppData.CurrentUserData.SoleValue), IWMTypeOfSkier.GetEquivalentValue(AppData.CurrentUserData.TypeValue), IWMTypeOfSkier.GetEquivalentValue(AppData.CurrentUserData.TypeSupplementValue),
                IWMWeight.GetEquivalentValue(AppData.CurrentUserData.WeightValue), out IWMInitialValueTypes sourceError, out short errorMinValue, out short errorMaxValue))
            {
                result = String.Empty;
                string initialValueErrorType;
                int returnValue;

                // Each failing input picks a label for the message, the page to send the user back
                // to, and the exit code listed in the summary.
                switch (sourceError)
                {
                    case IWMInitialValueTypes.Age:
                        initialValueErrorType = UIStrings.TX446040;
                        AppData.CurrentPageType = AppData.PageTypes.Age;
                        returnValue = 5;
                        break;

                    case IWMInitialValueTypes.Height:
                        initialValueErrorType = UIStrings.TX446041;
                        AppData.CurrentPageType = AppData.PageTypes.Height;
                        returnValue = 3;
                        break;

                    case IWMInitialValueTypes.SoleLength:
                        initialValueErrorType = UIStrings.TX446043;
                        AppData.CurrentPageType = AppData.PageTypes.SoleLength;
                        returnValue = 1;
                        break;

                    case IWMInitialValueTypes.TypeOfSkier:
                        initialValueErrorType = UIStrings.TX446044;
                        AppData.CurrentPageType = AppData.PageTypes.Skill;
                        returnValue = 2;
                        break;

                    case IWMInitialValueTypes.Weight:
                        initialValueErrorType = UIStrings.TX446042;
                        AppData.CurrentPageType = AppData.PageTypes.Weight;
                        returnValue = 4;
                        break;

                    // A supplement error is reported as a skier-type error, with the same label,
                    // the Skill page and code 2.
                    case IWMInitialValueTypes.TypeOfSkierSupplement:
                        initialValueErrorType = UIStrings.TX446044;
                        AppData.CurrentPageType = AppData.PageTypes.Skill;
                        returnValue = 2;
                        // The bounds shown for a supplement error are replaced with 1 and 2,
                        // whatever the validation returned.
                        errorMinValue = 1;
                        errorMaxValue = 2;
                        break;

                    // An unmatched source gives an empty label and code 0, but ZValueCalculated is
                    // still set to false below, so the flag separates this case from a real
                    // success.
                    default:
                        initialValueErrorType = String.Empty;
                        returnValue = 0;
                        break;
                }

                // The message template gets the label, the minimum and the maximum as format
                // arguments 0, 1 and 2.
                result = String.Format(UIStrings.TX446080, initialValueErrorType, errorMinValue, errorMaxValue);
                AppData.ZValueCalculated = false;
                return returnValue;
            }

            // This runs only after validation has passed, and it uses exactly the inputs that were
            // validated.
            decimal presettingValue = IWMCalculation.CalculatePresettingValue(IWMAge.GetEquivalentValue(AppData.CurrentUserData.AgeValue), IWMHeight.GetEquivalentValue(AppData.CurrentUserData.HeightValue),
                IWMSoleLength.GetEquivalentValue(AppData.CurrentUserData.SoleValue), IWMTypeOfSkier.GetEquivalentValue(AppData.CurrentUserData.TypeValue), IWMTypeOfSkier.GetEquivalentValue(AppData.CurrentUserData.TypeSupplementValue),
                IWMWeight.GetEquivalentValue(AppData.CurrentUserData.WeightValue));

            // The format "0.0#" shows at least one and at most two decimals: 5 becomes "5.0", 5.25
            // stays "5.25" and 5.256 is rounded to "5.26". The decimal separator comes from the
            // current culture.
            result = String.Format("{0:0.0#}", presettingValue);
            // Only this path sets the flag to true, and the return code 0 then means the result
            // holds a number rather than an error message.
            AppData.ZValueCalculated = true;
            return 0;
        }
    }
}
