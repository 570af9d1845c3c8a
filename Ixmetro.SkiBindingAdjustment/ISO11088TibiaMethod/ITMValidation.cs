/*
 * Checks the initial values for the ISO 11088 tibia method before any calculation is run. Each
 * check comes in two overloads, one taking the enums and one taking the short equivalent values.
 * The enum version of ValidateInitialValues converts its enums to shorts and hands them to the
 * short version, so all range rules live in one place. The completeness and emptiness checks only
 * compare each input with its "none" value. ValidateInitialValues tests the inputs in a fixed
 * order and stops at the first failure. It reports which input failed and the window that input
 * must lie in, and the sole length window depends on the corrected setting value from
 * ITMCalculation.
 */
using System;

namespace Ixmetro.SkiBindingAdjustment.ISO11088TibiaMethod
{
    /// <summary>
    /// ISO 11088 Tibia Method validation
    /// </summary>
    public class ITMValidation
    {
        #region methods

        /// <summary>
        /// determines whether initial values are defined
        /// not allowed are any undefined values
        /// if all values are defined, method does not mean that values are valid for calculation
        /// </summary>
        /// <param name="age">age</param>
        /// <param name="gender">gender</param>
        /// <param name="soleLength">sole length</param>
        /// <param name="tibiaHeadSize">tibia head size</param>
        /// <param name="typeOfSkier">type of skier</param>
        /// <returns>true for a complete initial values declaration</returns>
        public static bool IsInitialValuesDeclarationComplete(
            ITMAgeRanges age,
            ITMGenders gender,
            ITMSoleLengthRanges soleLength,
            ITMTibiaHeadSizeRanges tibiaHeadSize,
            ITMSkierTypes typeOfSkier)
        {
            // Returns false as soon as any input is None. An enum cast from an undefined integer,
            // such as (ITMAgeRanges)7, is not equal to None, so this method counts it as defined.
            if (age == ITMAgeRanges.None)
                return false;
            else if (gender == ITMGenders.None)
                return false;
            else if (soleLength == ITMSoleLengthRanges.None)
                return false;
            else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.None)
                return false;
            else if (typeOfSkier == ITMSkierTypes.None)
                return false;
            else
                return true;
        }

        /// <summary>
        /// determines whether initial values are defined
        /// not allowed are any undefined values
        /// if all values are defined, method does not mean that values are valid for calculation
        /// </summary>
        /// <param name="age">age</param>
        /// <param name="gender">gender</param>
        /// <param name="soleLength">sole length</param>
        /// <param name="tibiaHeadSize">tibia head size</param>
        /// <param name="typeOfSkier">type of skier</param>
        /// <returns>true for a complete initial values declaration</returns>
        public static bool IsInitialValuesDeclarationComplete(
            short age,
            short gender,
            short soleLength,
            short tibiaHeadSize,
            short typeOfSkier)
        {
            if (age == ITMAge.EquivalentValueNone)
                return false;
            else if (gender == ITMGender.EquivalentValueNone)
                return false;
            else if (soleLength == ITMSoleLength.EquivalentValueNone)
                return false;
            else if (tibiaHeadSize == ITMTibiaHeadSize.EquivalentValueNone)
                return false;
            else if (typeOfSkier == ITMTypeOfSkier.EquivalentValueNone)
                return false;
            else
                return true;
        }

        /// <summary>
        /// determines whether initial values are undefined
        /// </summary>
        /// <param name="age">age</param>
        /// <param name="gender">gender</param>
        /// <param name="soleLength">sole length</param>
        /// <param name="tibiaHeadSize">tibia head size</param>
        /// <param name="typeOfSkier">type of skier</param>
        /// <returns>true for an empty initial values declaration</returns>
        public static bool IsInitialValuesDeclarationEmpty(
            ITMAgeRanges age,
            ITMGenders gender,
            ITMSoleLengthRanges soleLength,
            ITMTibiaHeadSizeRanges tibiaHeadSize,
            ITMSkierTypes typeOfSkier)
        {
            // Empty is not the opposite of complete: if only some inputs are set, both this method
            // and IsInitialValuesDeclarationComplete return false.
            if (age != ITMAgeRanges.None)
                return false;
            else if (gender != ITMGenders.None)
                return false;
            else if (soleLength != ITMSoleLengthRanges.None)
                return false;
            else if (tibiaHeadSize != ITMTibiaHeadSizeRanges.None)
                return false;
            else if (typeOfSkier != ITMSkierTypes.None)
                return false;
            else
                return true;
        }

        /// <summary>
        /// determines whether initial values are undefined
        /// </summary>
        /// <param name="age">age</param>
        /// <param name="gender">gender</param>
        /// <param name="soleLength">sole length</param>
        /// <param name="tibiaHeadSize">tibia head size</param>
        /// <param name="typeOfSkier">type of skier</param>
        /// <returns>true for an empty initial values declaration</returns>
        public static bool IsInitialValuesDeclarationEmpty(
            short age,
            short gender,
            short soleLength,
            short tibiaHeadSize,
            short typeOfSkier)
        {
            // Returns true only when all five shorts equal their "none" values. For the type of
            // skier this means it must be 0.
            if (age != ITMAge.EquivalentValueNone)
                return false;
            else if (gender != ITMGender.EquivalentValueNone)
                return false;
            else if (soleLength != ITMSoleLength.EquivalentValueNone)
                return false;
            else if (tibiaHeadSize != ITMTibiaHeadSize.EquivalentValueNone)
                return false;
            else if (typeOfSkier != ITMTypeOfSkier.EquivalentValueNone)
                return false;
            else
                return true;
        }

        /// <summary>
        /// validates initial values for ISO 11088 as they are declared in the standard with enums
        /// gets invalid value type and valid min / max values
        /// </summary>
        /// <param name="age">age</param>
        /// <param name="gender">gender</param>
        /// <param name="soleLength">sole length</param>
        /// <param name="tibiaHeadSize">tibia head size</param>
        /// <param name="typeOfSkier">type of skier</param>
        /// <param name="invalidValueType">invalid value type</param>
        /// <param name="validMinValue">valid min value</param>
        /// <param name="validMaxValue">valid max value</param>
        /// <returns>true for valid input values for the ISO 11088 Tibia Method</returns>
        public static bool ValidateInitialValues(
            ITMAgeRanges age,
            ITMGenders gender,
            ITMSoleLengthRanges soleLength,
            ITMTibiaHeadSizeRanges tibiaHeadSize,
            ITMSkierTypes typeOfSkier,
            out ITMInitialValueTypes invalidValueType,
            out short validMinValue,
            out short validMaxValue)
        {
            // The enums are converted before any check runs. GetTypeOfSkierEquivalentValue throws
            // ArgumentOutOfRangeException for a type outside I, II, III and None, so that input
            // throws here instead of producing false. A None type converts to 0 and is rejected
            // later by the type of skier check.
            return ValidateInitialValues(
                ITMAge.GetAgeEquivalentValue(age),
                ITMGender.GetGenderEquivalentValue(gender),
                ITMSoleLength.GetSoleLengthEquivalentValue(soleLength),
                ITMTibiaHeadSize.GetTibiaHeadSizeEquivalentValue(tibiaHeadSize),
                ITMTypeOfSkier.GetTypeOfSkierEquivalentValue(typeOfSkier),
                out invalidValueType,
                out validMinValue,
                out validMaxValue);
        }

        /// <summary>
        /// validates initial values for ISO 11088 with equivalent short values as used in database tables
        /// gets invalid value type and valid min / max values
        /// </summary>
        /// <param name="age">age</param>
        /// <param name="gender">gender</param>
        /// <param name="soleLength">sole length</param>
        /// <param name="tibiaHeadSize">tibia head size</param>
        /// <param name="typeOfSkier">type of skier</param>
        /// <param name="invalidValueType">invalid value type</param>
        /// <param name="validMinValue">valid min value</param>
        /// <param name="validMaxValue">valid max value</param>
        /// <returns>true for valid input values for the ISO 11088 Tibia Method</returns>
        public static bool ValidateInitialValues(
            short age,
            short gender,
            short soleLength,
            short tibiaHeadSize,
            short typeOfSkier,
            out ITMInitialValueTypes invalidValueType,
            out short validMinValue,
            out short validMaxValue)
        {
            // Gender decides both the allowed tibia head size window and the allowed age window.
            // Tibia head size is checked before age, so if both are out of range, only
            // TibiaHeadSize is reported.
            if (gender == ITMGender.EquivalentValueChild)
            {
                // A child's tibia head size may span every child band, from the lower bound of the
                // first band to the upper bound of the last. A value in the female or male bands
                // that falls outside this span fails here.
                if (tibiaHeadSize < ITMTibiaHeadSize.MinValueChildFrom030To052
                    || tibiaHeadSize > ITMTibiaHeadSize.MaxValueChildFrom092To100)
                {
                    // C# requires all three out parameters to be assigned on every return path.
                    // Each failure branch therefore sets the failing input type and the window
                    // that would have passed.
                    invalidValueType = ITMInitialValueTypes.TibiaHeadSize;
                    validMinValue = ITMTibiaHeadSize.MinValueChildFrom030To052;
                    validMaxValue = ITMTibiaHeadSize.MaxValueChildFrom092To100;
                    return false;
                }
                else if (age < ITMAge.MinValueFrom01To15
                    || age > ITMAge.MaxValueFrom01To15)
                {
                    // Children are limited to the first age range only. An age that falls in the
                    // 16 to 17 range or higher fails here when the gender is child.
                    invalidValueType = ITMInitialValueTypes.Age;
                    validMinValue = ITMAge.MinValueFrom01To15;
                    validMaxValue = ITMAge.MaxValueFrom01To15;
                    return false;
                }
            }
            else if (gender == ITMGender.EquivalentValueFemale)
            {
                // Female tibia head sizes are checked against the span of the female bands, from
                // the 050 to 073 band up to the 095 and more band.
                if (tibiaHeadSize < ITMTibiaHeadSize.MinValueFemaleFrom050To073
                    || tibiaHeadSize > ITMTibiaHeadSize.MaxValueFemaleFrom095To120)
                {
                    invalidValueType = ITMInitialValueTypes.TibiaHeadSize;
                    validMinValue = ITMTibiaHeadSize.MinValueFemaleFrom050To073;
                    validMaxValue = ITMTibiaHeadSize.MaxValueFemaleFrom095To120;
                    return false;
                }
                else if (age < ITMAge.MinValueFrom16To17
                    || age > ITMAge.MaxValueFrom61To99)
                {
                    // Females and males share the same age window, from the lower bound of the 16
                    // to 17 range to the upper bound of the 61 to 99 range. This covers every
                    // adult age range but excludes the child range.
                    invalidValueType = ITMInitialValueTypes.Age;
                    validMinValue = ITMAge.MinValueFrom16To17;
                    validMaxValue = ITMAge.MaxValueFrom61To99;
                    return false;
                }
            }
            else if (gender == ITMGender.EquivalentValueMale)
            {
                // Male tibia head sizes are checked against the span of the male bands, from the
                // 050 to 076 band up to the 102 and more band.
                if (tibiaHeadSize < ITMTibiaHeadSize.MinValueMaleFrom050To076
                    || tibiaHeadSize > ITMTibiaHeadSize.MaxValueMaleFrom102To120)
                {
                    invalidValueType = ITMInitialValueTypes.TibiaHeadSize;
                    validMinValue = ITMTibiaHeadSize.MinValueMaleFrom050To076;
                    validMaxValue = ITMTibiaHeadSize.MaxValueMaleFrom102To120;
                    return false;
                }
                else if (age < ITMAge.MinValueFrom16To17
                    || age > ITMAge.MaxValueFrom61To99)
                {
                    invalidValueType = ITMInitialValueTypes.Age;
                    validMinValue = ITMAge.MinValueFrom16To17;
                    validMaxValue = ITMAge.MaxValueFrom61To99;
                    return false;
                }
            }
            else
            {
                // Any gender value other than child, female or male ends up here, including the
                // "none" value. The reported window is the child equivalent value as minimum and
                // the female equivalent value as maximum.
                invalidValueType = ITMInitialValueTypes.Gender;
                validMinValue = ITMGender.EquivalentValueChild;
                validMaxValue = ITMGender.EquivalentValueFemale;
                return false;
            }

            // Only types I, II and III (1, 2, 3) are accepted here. A value of 0 ("none") passed
            // the gender checks above but is rejected here, with the window reported as 1 to 3.
            if (typeOfSkier != ITMTypeOfSkier.EquivalentValueI
                && typeOfSkier != ITMTypeOfSkier.EquivalentValueII
                && typeOfSkier != ITMTypeOfSkier.EquivalentValueIII)
            {
                invalidValueType = ITMInitialValueTypes.TypeOfSkier;
                validMinValue = ITMTypeOfSkier.EquivalentValueI;
                validMaxValue = ITMTypeOfSkier.EquivalentValueIII;
                return false;
            }

            // Rejects a sole length outside the whole table and reports the full span. This
            // happens before the setting value is computed, so later failures report only the
            // narrower window for that setting value.
            if (soleLength < ITMSoleLength.MinValueFrom150To209
                || soleLength > ITMSoleLength.MaxValueFrom380To400)
            {
                invalidValueType = ITMInitialValueTypes.SoleLength;
                validMinValue = ITMSoleLength.MinValueFrom150To209;
                validMaxValue = ITMSoleLength.MaxValueFrom380To400;
                return false;
            }

            // The calculation uses age, gender, tibia head size and type of skier, but not sole
            // length. It is reached only after gender and type of skier have been confirmed, and
            // its result decides which sole length window applies below.
            var correctedSettingValue = ITMCalculation.CalculateCorrectedSettingValue(age, gender, tibiaHeadSize, typeOfSkier);

            // Each corrected setting value from 0.5 to 10.0, in steps of 0.5, maps to its own sole
            // length window. Higher values raise the lower bound and mostly the upper bound too.
            // For example, 3.0 allows soles from the 220 to 229 band to the 330 to 339 band, so a
            // sole in the 340 to 349 band fails with SoleLength.
            if (correctedSettingValue == 0.5M || correctedSettingValue == 1.0M)
            {
                if (soleLength < ITMSoleLength.MinValueFrom150To209
                    || soleLength > ITMSoleLength.MaxValueFrom250To259)
                {
                    invalidValueType = ITMInitialValueTypes.SoleLength;
                    validMinValue = ITMSoleLength.MinValueFrom150To209;
                    validMaxValue = ITMSoleLength.MaxValueFrom250To259;
                    return false;
                }
            }
            else if (correctedSettingValue == 1.5M || correctedSettingValue == 2.0M)
            {
                if (soleLength < ITMSoleLength.MinValueFrom220To229
                    || soleLength > ITMSoleLength.MaxValueFrom300To309)
                {
                    invalidValueType = ITMInitialValueTypes.SoleLength;
                    validMinValue = ITMSoleLength.MinValueFrom220To229;
                    validMaxValue = ITMSoleLength.MaxValueFrom300To309;
                    return false;
                }
            }
            else if (correctedSettingValue == 2.5M)
            {
                if (soleLength < ITMSoleLength.MinValueFrom220To229
                    || soleLength > ITMSoleLength.MaxValueFrom310To319)
                {
                    invalidValueType = ITMInitialValueTypes.SoleLength;
                    validMinValue = ITMSoleLength.MinValueFrom220To229;
                    validMaxValue = ITMSoleLength.MaxValueFrom310To319;
                    return false;
                }
            }
            else if (correctedSettingValue == 3.0M)
            {
                if (soleLength < ITMSoleLength.MinValueFrom220To229
                    || soleLength > ITMSoleLength.MaxValueFrom330To339)
                {
                    invalidValueType = ITMInitialValueTypes.SoleLength;
                    validMinValue = ITMSoleLength.MinValueFrom220To229;
                    validMaxValue = ITMSoleLength.MaxValueFrom330To339;
                    return false;
                }
            }
            else if (correctedSettingValue == 3.5M)
            {
                if (soleLength < ITMSoleLength.MinValueFrom230To239
                    || soleLength > ITMSoleLength.MaxValueFrom340To349)
                {
                    invalidValueType = ITMInitialValueTypes.SoleLength;
                    validMinValue = ITMSoleLength.MinValueFrom230To239;
                    validMaxValue = ITMSoleLength.MaxValueFrom340To349;
                    return false;
                }
            }
            else if (correctedSettingValue == 4.0M || correctedSettingValue == 4.5M)
            {
                if (soleLength < ITMSoleLength.MinValueFrom230To239
                    || soleLength > ITMSoleLength.MaxValueFrom350To359)
                {
                    invalidValueType = ITMInitialValueTypes.SoleLength;
                    validMinValue = ITMSoleLength.MinValueFrom230To239;
                    validMaxValue = ITMSoleLength.MaxValueFrom350To359;
                    return false;
                }
            }
            else if (correctedSettingValue == 5.0M)
            {
                if (soleLength < ITMSoleLength.MinValueFrom240To249
                    || soleLength > ITMSoleLength.MaxValueFrom360To369)
                {
                    invalidValueType = ITMInitialValueTypes.SoleLength;
                    validMinValue = ITMSoleLength.MinValueFrom240To249;
                    validMaxValue = ITMSoleLength.MaxValueFrom360To369;
                    return false;
                }
            }
            else if (correctedSettingValue == 5.5M)
            {
                // From 5.0 to 6.0 the upper bound stays at the 360 to 369 band while the lower
                // bound rises by one band per step. This narrows the window, for example to 250 to
                // 259 through 360 to 369 at 5.5.
                if (soleLength < ITMSoleLength.MinValueFrom250To259
                    || soleLength > ITMSoleLength.MaxValueFrom360To369)
                {
                    invalidValueType = ITMInitialValueTypes.SoleLength;
                    validMinValue = ITMSoleLength.MinValueFrom250To259;
                    validMaxValue = ITMSoleLength.MaxValueFrom360To369;
                    return false;
                }
            }
            else if (correctedSettingValue == 6.0M)
            {
                if (soleLength < ITMSoleLength.MinValueFrom260To269
                    || soleLength > ITMSoleLength.MaxValueFrom360To369)
                {
                    invalidValueType = ITMInitialValueTypes.SoleLength;
                    validMinValue = ITMSoleLength.MinValueFrom260To269;
                    validMaxValue = ITMSoleLength.MaxValueFrom360To369;
                    return false;
                }
            }
            else if (correctedSettingValue == 6.5M || correctedSettingValue == 7.0M)
            {
                if (soleLength < ITMSoleLength.MinValueFrom260To269
                    || soleLength > ITMSoleLength.MaxValueFrom370To379)
                {
                    invalidValueType = ITMInitialValueTypes.SoleLength;
                    validMinValue = ITMSoleLength.MinValueFrom260To269;
                    validMaxValue = ITMSoleLength.MaxValueFrom370To379;
                    return false;
                }
            }
            else if (correctedSettingValue == 7.5M || correctedSettingValue == 8.0M)
            {
                if (soleLength < ITMSoleLength.MinValueFrom260To269
                    || soleLength > ITMSoleLength.MaxValueFrom380To400)
                {
                    invalidValueType = ITMInitialValueTypes.SoleLength;
                    validMinValue = ITMSoleLength.MinValueFrom260To269;
                    validMaxValue = ITMSoleLength.MaxValueFrom380To400;
                    return false;
                }
            }
            else if (correctedSettingValue == 8.5M || correctedSettingValue == 9.0M || correctedSettingValue == 9.5M)
            {
                if (soleLength < ITMSoleLength.MinValueFrom280To289
                    || soleLength > ITMSoleLength.MaxValueFrom380To400)
                {
                    invalidValueType = ITMInitialValueTypes.SoleLength;
                    validMinValue = ITMSoleLength.MinValueFrom280To289;
                    validMaxValue = ITMSoleLength.MaxValueFrom380To400;
                    return false;
                }
            }
            else if (correctedSettingValue == 10.0M)
            {
                if (soleLength < ITMSoleLength.MinValueFrom290To299
                    || soleLength > ITMSoleLength.MaxValueFrom380To400)
                {
                    invalidValueType = ITMInitialValueTypes.SoleLength;
                    validMinValue = ITMSoleLength.MinValueFrom290To299;
                    validMaxValue = ITMSoleLength.MaxValueFrom380To400;
                    return false;
                }
            }
            else
            {
                // Any other corrected setting value throws instead of returning false. This
                // includes zero, values above 10.0, and values that are not a multiple of 0.5.
                // Callers must be ready for an exception as well as for a false result.
                throw new ArgumentOutOfRangeException(nameof(correctedSettingValue));
            }

            // On success the out values are None, 0 and 0, which are not a real window. Callers
            // must check the return value before they use the outputs.
            invalidValueType = ITMInitialValueTypes.None;
            validMinValue = 0;
            validMaxValue = 0;

            return true;
        }

        #endregion
    }
}
