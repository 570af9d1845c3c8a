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
            List<GridItem> items = new List<GridItem>();

            if (AppData.InExpertMode)
            {
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.Four, IWMSkierTypeSupplements.Minus) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.Four, IWMSkierTypeSupplements.Minus), String.Empty, "SelectSkierType", IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypeSupplements.Minus), "DataSelection.SkierType1Minus"));
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.Four, IWMSkierTypeSupplements.Standard) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.Four, IWMSkierTypeSupplements.Standard), String.Empty, "SelectSkierType", IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.Four), "DataSelection.SkierType1"));
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.Five, IWMSkierTypeSupplements.Standard) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.Five, IWMSkierTypeSupplements.Standard), String.Empty, "SelectSkierType", IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.Five), "DataSelection.SkierType2"));
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.Six, IWMSkierTypeSupplements.Standard) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.Six, IWMSkierTypeSupplements.Standard), String.Empty, "SelectSkierType", IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.Six), "DataSelection.SkierType3"));
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.Six, IWMSkierTypeSupplements.Plus) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.Six, IWMSkierTypeSupplements.Plus), String.Empty, "SelectSkierType", (short)(IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.Six) + IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypeSupplements.Plus)), "DataSelection.SkierType3Plus"));

                if(age == IWMAgeRanges.AgeUnder16)
                {
                    items[0].State = GridItem.GridItemStates.Inactive;
                    items[4].State = GridItem.GridItemStates.Inactive;
                }

                switch (weight)
                {
                    case IWMWeightRanges.UpTo49:
                    case IWMWeightRanges.To59:
                    case IWMWeightRanges.To69:
                        items[3].State = GridItem.GridItemStates.Inactive;
                        items[4].State = GridItem.GridItemStates.Inactive;

                        if(weight == IWMWeightRanges.UpTo49 || weight == IWMWeightRanges.To59)
                        {
                            items[0].State = GridItem.GridItemStates.Inactive;
                        }
                        break;
                }
            }
            else
            {
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.Four, IWMSkierTypeSupplements.Standard) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.Four, IWMSkierTypeSupplements.Standard), String.Empty, "SelectSkierType", IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.Four), "DataSelection.SkierType1"));
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.Five, IWMSkierTypeSupplements.Standard) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.Five, IWMSkierTypeSupplements.Standard), String.Empty, "SelectSkierType", IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.Five), "DataSelection.SkierType2"));
                items.Add(new GridItem(LocalisationExtension.GetSkillDescriptionShort(IWMSkierTypes.Six, IWMSkierTypeSupplements.Standard) + "\n" + LocalisationExtension.GetSkillDescription(IWMSkierTypes.Six, IWMSkierTypeSupplements.Standard), String.Empty, "SelectSkierType", IWMTypeOfSkier.GetEquivalentValue(IWMSkierTypes.Six), "DataSelection.SkierType3"));

                switch (weight)
                {
                    case IWMWeightRanges.UpTo49:
                    case IWMWeightRanges.To59:
                    case IWMWeightRanges.To69:
                        items[2].State = GridItem.GridItemStates.Inactive;
                        break;
                }

            }

            return items;
        }

        //----------

        /// <summary>
        /// Returns a list of the valid solelengths for the given height, weight, age, skiertype and skiertypesupplements.
        /// </summary>
        public static List<GridItem> GetValidSoleLength(IWMAgeRanges age, IWMWeightRanges weight, IWMHeightRanges height, IWMSkierTypes type, IWMSkierTypeSupplements typeSupplement)
        {
            List<GridItem> items = new List<GridItem>();
            bool valid = false;
            var range = IWMValidation.GetValidSoleLengthValueRange(age, height, type, typeSupplement, weight);

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Five) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Five) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.Five, IWMSoleLengthUnits.Centimeters), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Five), "DataSelection.SoleLength", 3F, valid ? GridItem.GridItemStates.Default : GridItem.GridItemStates.Inactive));

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Ten) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Ten) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.Ten, IWMSoleLengthUnits.Centimeters), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Ten), "DataSelection.SoleLength", 6F, valid ? GridItem.GridItemStates.Default : GridItem.GridItemStates.Inactive));

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Twenty) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Twenty) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.Twenty, IWMSoleLengthUnits.Centimeters), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Twenty), "DataSelection.SoleLength", 9F, valid ? GridItem.GridItemStates.Default : GridItem.GridItemStates.Inactive));

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Thirty) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Thirty) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.Thirty, IWMSoleLengthUnits.Centimeters), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Thirty), "DataSelection.SoleLength", 12F,  valid ? GridItem.GridItemStates.Default : GridItem.GridItemStates.Inactive));

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Fourty) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Fourty) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.Fourty, IWMSoleLengthUnits.Centimeters), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Fourty), "DataSelection.SoleLength", 15F,  valid ? GridItem.GridItemStates.Default : GridItem.GridItemStates.Inactive));

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Fifty) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Fifty) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.Fifty, IWMSoleLengthUnits.Centimeters), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Fifty), "DataSelection.SoleLength", 18F,  valid ? GridItem.GridItemStates.Default : GridItem.GridItemStates.Inactive));

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Sixty) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Sixty) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.Sixty, IWMSoleLengthUnits.Centimeters), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Sixty), "DataSelection.SoleLength", 21F,  valid ? GridItem.GridItemStates.Default : GridItem.GridItemStates.Inactive));

            valid = IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Seventy) >= range.Item1 && IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Seventy) <= range.Item2;
            items.Add(new GridItem(IWMSoleLength.GetDescription(IWMSoleLengthRanges.Seventy, IWMSoleLengthUnits.Centimeters), String.Empty, "SelectSoleLength", IWMSoleLength.GetEquivalentValue(IWMSoleLengthRanges.Seventy), "DataSelection.SoleLength", 25F,  valid ? GridItem.GridItemStates.Default : GridItem.GridItemStates.Inactive));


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
            if (AppData.CurrentUserData.AgeValue == IWMAgeRanges.None || AppData.CurrentUserData.HeightValue == IWMHeightRanges.None || AppData.CurrentUserData.TypeValue == IWMSkierTypes.None ||
                AppData.CurrentUserData.SoleValue == IWMSoleLengthRanges.None || AppData.CurrentUserData.WeightValue == IWMWeightRanges.None)
            {
                result = String.Empty;
                AppData.ZValueCalculated = false;
                return -1;
            }

            if (!IWMValidation.ValidateInitialValues(IWMAge.GetEquivalentValue(AppData.CurrentUserData.AgeValue), IWMHeight.GetEquivalentValue(AppData.CurrentUserData.HeightValue),
                IWMSoleLength.GetEquivalentValue(AppData.CurrentUserData.SoleValue), IWMTypeOfSkier.GetEquivalentValue(AppData.CurrentUserData.TypeValue), IWMTypeOfSkier.GetEquivalentValue(AppData.CurrentUserData.TypeSupplementValue),
                IWMWeight.GetEquivalentValue(AppData.CurrentUserData.WeightValue), out IWMInitialValueTypes sourceError, out short errorMinValue, out short errorMaxValue))
            {
                result = String.Empty;
                string initialValueErrorType;
                int returnValue;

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

                    case IWMInitialValueTypes.Skiertype:
                        initialValueErrorType = UIStrings.TX446044;
                        AppData.CurrentPageType = AppData.PageTypes.Skill;
                        returnValue = 2;
                        break;

                    case IWMInitialValueTypes.Weight:
                        initialValueErrorType = UIStrings.TX446042;
                        AppData.CurrentPageType = AppData.PageTypes.Weight;
                        returnValue = 4;
                        break;

                    case IWMInitialValueTypes.SkieTypeSuppliment:
                        initialValueErrorType = UIStrings.TX446044;
                        AppData.CurrentPageType = AppData.PageTypes.Skill;
                        returnValue = 2;
                        errorMinValue = 1;
                        errorMaxValue = 2;
                        break;

                    default:
                        initialValueErrorType = String.Empty;
                        returnValue = 0;
                        break;
                }

                result = String.Format(UIStrings.TX446080, initialValueErrorType, errorMinValue, errorMaxValue);
                AppData.ZValueCalculated = false;
                return returnValue;
            }

            decimal presettingValue = IWMCalculation.CalculatePresettingValue(IWMAge.GetEquivalentValue(AppData.CurrentUserData.AgeValue), IWMHeight.GetEquivalentValue(AppData.CurrentUserData.HeightValue),
                IWMSoleLength.GetEquivalentValue(AppData.CurrentUserData.SoleValue), IWMTypeOfSkier.GetEquivalentValue(AppData.CurrentUserData.TypeValue), IWMTypeOfSkier.GetEquivalentValue(AppData.CurrentUserData.TypeSupplementValue),
                IWMWeight.GetEquivalentValue(AppData.CurrentUserData.WeightValue));

            result = String.Format("{0:0.0#}", presettingValue);
            AppData.ZValueCalculated = true;
            return 0;
        }
    }
}
