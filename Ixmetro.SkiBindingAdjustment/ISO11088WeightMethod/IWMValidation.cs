namespace Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod
{
    /// <summary>
    /// Checks the initial values of the weight method, where None marks an input not yet given.
    /// </summary>
    public class IWMValidation
    {
        /// <summary>
        /// The supplement is not part of this check, because its None value is the plain skier
        /// type.
        /// </summary>
        public static bool IsInitialValuesDeclarationComplete(IWMAgeRanges ageRange, IWMHeightRanges heightRange, IWMSoleLengthRanges soleLengthRange, IWMSkierTypes typeOfSkier, IWMWeightRanges weightRange)
        {
            if (ageRange == IWMAgeRanges.None) return false;
            if (heightRange == IWMHeightRanges.None) return false;
            if (soleLengthRange == IWMSoleLengthRanges.None) return false;
            if (typeOfSkier == IWMSkierTypes.None) return false;
            if (weightRange == IWMWeightRanges.None) return false;

            return true;
        }

        /// <summary>
        /// This is the same check on equivalent values, comparing each with its
        /// EquivalentValueNone.
        /// </summary>
        public static bool IsInitialValuesDeclarationComplete(short age, short height, short soleLength, short typeOfSkier, short weight)
        {
            if (age == IWMAge.EquivalentValueNone) return false;
            if (height == IWMHeight.EquivalentValueNone) return false;
            if (soleLength == IWMSoleLength.EquivalentValueNone) return false;
            if (typeOfSkier == IWMTypeOfSkier.EquivalentValueNone) return false;
            if (weight == IWMWeight.EquivalentValueNone) return false;

            return true;
        }

        /// <summary>
        /// Returns true only if all five are None, so a partly filled set is neither empty nor
        /// complete.
        /// </summary>
        public static bool IsInitialValuesDeclarationEmpty(IWMAgeRanges ageRange, IWMHeightRanges heightRange, IWMSoleLengthRanges soleLengthRange, IWMSkierTypes typeOfSkier, IWMWeightRanges weightRange)
        {
            if (ageRange != IWMAgeRanges.None) return false;
            if (heightRange != IWMHeightRanges.None) return false;
            if (soleLengthRange != IWMSoleLengthRanges.None) return false;
            if (typeOfSkier != IWMSkierTypes.None) return false;
            if (weightRange != IWMWeightRanges.None) return false;

            return true;
        }

        public static bool IsInitialValuesDeclarationEmpty(short age, short height, short soleLength, short typeOfSkier, short weight)
        {
            if (age != IWMAge.EquivalentValueNone) return false;
            if (height != IWMHeight.EquivalentValueNone) return false;
            if (soleLength != IWMSoleLength.EquivalentValueNone) return false;
            if (typeOfSkier != IWMTypeOfSkier.EquivalentValueNone) return false;
            if (weight != IWMWeight.EquivalentValueNone) return false;

            return true;
        }

        /// <summary>
        /// Converts the enum ranges to equivalent values and delegates to the overload that takes
        /// shorts.
        /// </summary>
        public static bool ValidateInitialValues(IWMAgeRanges ageRange, IWMHeightRanges heightRange, IWMSoleLengthRanges soleLengthRange, IWMSkierTypes typeOfSkier, IWMSkierTypeSupplements typeOfSkierSupplement, IWMWeightRanges weightRange, out IWMInitialValueTypes invalidValueType, out short validMinValue, out short validMaxValue)
        {
            short age = IWMAge.GetEquivalentValue(ageRange);
            short height = IWMHeight.GetEquivalentValue(heightRange);
            short soleLength = IWMSoleLength.GetEquivalentValue(soleLengthRange);
            short typeOfSkierValue = IWMTypeOfSkier.GetEquivalentValue(typeOfSkier);
            short typeOfSkierSupplementValue = IWMTypeOfSkier.GetEquivalentValue(typeOfSkierSupplement);
            short weight = IWMWeight.GetEquivalentValue(weightRange);

            return ValidateInitialValues(age, height, soleLength, typeOfSkierValue, typeOfSkierSupplementValue, weight, out invalidValueType, out validMinValue, out validMaxValue);
        }

        /// <summary>
        /// Checks run in this order: general ranges and combinations, then the overall sole length
        /// span, then the span for the skier code. Only the first failure is reported. On success
        /// the out values are Age, 0 and 0, so callers must test the return value, not
        /// invalidValueType.
        /// </summary>
        public static bool ValidateInitialValues(short age, short height, short soleLength, short typeOfSkier, short typeOfSkierSupplement, short weight, out IWMInitialValueTypes invalidValueType, out short validMinValue, out short validMaxValue)
        {
            if (!ValidateInitialValueRanges(age, height, typeOfSkier, typeOfSkierSupplement, weight, out invalidValueType, out validMinValue, out validMaxValue)) return false;

            // The overall span needs its own check, because skier codes outside A to P get no
            // code-specific sole check below.
            if (soleLength < IWMSoleLength.MinValueFrom150To230 || soleLength > IWMSoleLength.MaxValueFrom351To400)
            {
                invalidValueType = IWMInitialValueTypes.SoleLength;
                validMinValue = IWMSoleLength.MinValueFrom150To230;
                validMaxValue = IWMSoleLength.MaxValueFrom351To400;
                return false;
            }


            // The code depends on every input except sole length, and it is computed only after
            // the general checks have passed.
            IWMSkierCodes skierCode = IWMCalculation.CalculateSkierCode(age, height, typeOfSkier, typeOfSkierSupplement, weight);

            //Kóder A

            if (skierCode == IWMSkierCodes.A)
            {
                // The per-code sole spans here must stay equal to those in
                // GetValidSoleLengthValueRange, which repeats this table to grey out sole buttons.
                if (soleLength < IWMSoleLength.MinValueFrom150To230 || soleLength > IWMSoleLength.MaxValueFrom251To270)
                {
                    invalidValueType = IWMInitialValueTypes.SoleLength;
                    validMinValue = IWMSoleLength.MinValueFrom150To230;
                    validMaxValue = IWMSoleLength.MaxValueFrom251To270;
                    return false;
                }
            }

            //Kóder B

            if (skierCode == IWMSkierCodes.B || skierCode == IWMSkierCodes.C)
            {
                if (soleLength < IWMSoleLength.MinValueFrom150To230 || soleLength > IWMSoleLength.MaxValueFrom271To290)
                {
                    invalidValueType = IWMInitialValueTypes.SoleLength;
                    validMinValue = IWMSoleLength.MinValueFrom150To230;
                    validMaxValue = IWMSoleLength.MaxValueFrom271To290;
                    return false;
                }
            }

            //Kóder D

            if (skierCode == IWMSkierCodes.D)
            {
                if (soleLength < IWMSoleLength.MinValueFrom150To230 || soleLength > IWMSoleLength.MaxValueFrom291To310)
                {
                    invalidValueType = IWMInitialValueTypes.SoleLength;
                    validMinValue = IWMSoleLength.MinValueFrom150To230;
                    validMaxValue = IWMSoleLength.MaxValueFrom291To310;
                    return false;
                }
            }

            //Kóder E

            if (skierCode == IWMSkierCodes.E)
            {
                if (soleLength < IWMSoleLength.MinValueFrom150To230 || soleLength > IWMSoleLength.MaxValueFrom311To330)
                {
                    invalidValueType = IWMInitialValueTypes.SoleLength;
                    validMinValue = IWMSoleLength.MinValueFrom150To230;
                    validMaxValue = IWMSoleLength.MaxValueFrom311To330;
                    return false;
                }
            }

            //Kóder F

            if (skierCode == IWMSkierCodes.F)
            {
                if (soleLength < IWMSoleLength.MinValueFrom150To230 || soleLength > IWMSoleLength.MaxValueFrom331To350)
                {
                    invalidValueType = IWMInitialValueTypes.SoleLength;
                    validMinValue = IWMSoleLength.MinValueFrom150To230;
                    validMaxValue = IWMSoleLength.MaxValueFrom331To350;
                    return false;
                }
            }

            //Kóder G

            if (skierCode == IWMSkierCodes.G)
            {
                // From G onwards the lower bound also rises above the first bucket, so the
                // shortest soles fail.
                if (soleLength < IWMSoleLength.MinValueFrom231To250 || soleLength > IWMSoleLength.MaxValueFrom331To350)
                {
                    invalidValueType = IWMInitialValueTypes.SoleLength;
                    validMinValue = IWMSoleLength.MinValueFrom231To250;
                    validMaxValue = IWMSoleLength.MaxValueFrom331To350;
                    return false;
                }
            }

            //Kóder H

            if (skierCode == IWMSkierCodes.H || skierCode == IWMSkierCodes.I)
            {
                if (soleLength < IWMSoleLength.MinValueFrom251To270 || soleLength > IWMSoleLength.MaxValueFrom331To350)
                {
                    invalidValueType = IWMInitialValueTypes.SoleLength;
                    validMinValue = IWMSoleLength.MinValueFrom251To270;
                    validMaxValue = IWMSoleLength.MaxValueFrom331To350;
                    return false;
                }
            }

            //Kódřík J alebo L

            switch (skierCode)
            {
                case IWMSkierCodes.J:
                case IWMSkierCodes.K:
                case IWMSkierCodes.L:
                    // J, K and L share one span.
                    if (soleLength < IWMSoleLength.MinValueFrom251To270 || soleLength > IWMSoleLength.MaxValueFrom351To400)
                    {
                        invalidValueType = IWMInitialValueTypes.SoleLength;
                        validMinValue = IWMSoleLength.MinValueFrom251To270;
                        validMaxValue = IWMSoleLength.MaxValueFrom351To400;
                        return false;
                    }
                    break;
            }

            //Kóder M alebo O

            switch (skierCode)
            {
                case IWMSkierCodes.M:
                case IWMSkierCodes.N:
                case IWMSkierCodes.O:
                    // M, N and O share one span.
                    if (soleLength < IWMSoleLength.MinValueFrom271To290 || soleLength > IWMSoleLength.MaxValueFrom351To400)
                    {
                        invalidValueType = IWMInitialValueTypes.SoleLength;
                        validMinValue = IWMSoleLength.MinValueFrom271To290;
                        validMaxValue = IWMSoleLength.MaxValueFrom351To400;
                        return false;
                    }
                    break;
            }

            //Kóder P

            if(skierCode == IWMSkierCodes.P)
            {
                if (soleLength < IWMSoleLength.MinValueFrom311To330 || soleLength > IWMSoleLength.MaxValueFrom351To400)
                {
                    invalidValueType = IWMInitialValueTypes.SoleLength;
                    validMinValue = IWMSoleLength.MinValueFrom311To330;
                    validMaxValue = IWMSoleLength.MaxValueFrom351To400;
                    return false;
                }
            }

            // Success still fills the out values; Age, 0 and 0 are placeholders, not an error.
            invalidValueType = IWMInitialValueTypes.Age;
            validMinValue = 0;
            validMaxValue = 0;

            return true;
        }

        /// <summary>
        /// Converts the enum ranges to equivalent values and delegates to the overload that takes
        /// shorts.
        /// </summary>
        public static System.Tuple<short, short> GetValidSoleLengthValueRange(IWMAgeRanges age, IWMHeightRanges height, IWMSkierTypes typeOfSkier, IWMSkierTypeSupplements typeOfSkierSupplement, IWMWeightRanges weight)
        {
            return GetValidSoleLengthValueRange(IWMAge.GetEquivalentValue(age), IWMHeight.GetEquivalentValue(height), IWMTypeOfSkier.GetEquivalentValue(typeOfSkier), IWMTypeOfSkier.GetEquivalentValue(typeOfSkierSupplement), IWMWeight.GetEquivalentValue(weight));
        }

        /// <summary>
        /// Returns an inclusive (min, max), or (0, 0) when the general checks fail or the skier
        /// code is none of A to P. The out values of the range check are discarded.
        /// </summary>
        public static System.Tuple<short, short> GetValidSoleLengthValueRange(short age, short height, short typeOfSkier, short typeOfSkierSupplement, short weight)
        {
            short min = 0;
            short max = 0;

            if (ValidateInitialValueRanges(age, height, typeOfSkier, typeOfSkierSupplement, weight, out IWMInitialValueTypes invalidValueType, out short validMinValue, out short validMaxValue)) 
            {
                IWMSkierCodes skierCode = IWMCalculation.CalculateSkierCode(age, height, typeOfSkier, typeOfSkierSupplement, weight);

                //Kóder A

                if (skierCode == IWMSkierCodes.A)
                {
                    min = IWMSoleLength.MinValueFrom150To230;
                    max = IWMSoleLength.MaxValueFrom251To270;
                }

                //Kóder B

                if (skierCode == IWMSkierCodes.B || skierCode == IWMSkierCodes.C)
                {
                    min = IWMSoleLength.MinValueFrom150To230;
                    max = IWMSoleLength.MaxValueFrom271To290;
                }

                //Kóder D

                if (skierCode == IWMSkierCodes.D)
                {
                    min = IWMSoleLength.MinValueFrom150To230;
                    max = IWMSoleLength.MaxValueFrom291To310;
                }

                //Kóder E

                if (skierCode == IWMSkierCodes.E)
                {
                    min = IWMSoleLength.MinValueFrom150To230;
                    max = IWMSoleLength.MaxValueFrom311To330;
                }

                //Kóder F

                if (skierCode == IWMSkierCodes.F)
                {
                    min = IWMSoleLength.MinValueFrom150To230;
                    max = IWMSoleLength.MaxValueFrom331To350;
                }

                //Kóder G

                if (skierCode == IWMSkierCodes.G)
                {
                    min = IWMSoleLength.MinValueFrom231To250;
                    max = IWMSoleLength.MaxValueFrom331To350;
                }

                //Kóder H

                if (skierCode == IWMSkierCodes.H || skierCode == IWMSkierCodes.I)
                {
                    min = IWMSoleLength.MinValueFrom251To270;
                    max = IWMSoleLength.MaxValueFrom331To350;
                }

                //Kódřík J alebo L

                switch (skierCode)
                {
                    case IWMSkierCodes.J:
                    case IWMSkierCodes.K:
                    case IWMSkierCodes.L:
                        min = IWMSoleLength.MinValueFrom251To270;
                        max = IWMSoleLength.MaxValueFrom351To400;
                        break;
                }

                //Kóder M alebo O

                switch (skierCode)
                {
                    case IWMSkierCodes.M:
                    case IWMSkierCodes.N:
                    case IWMSkierCodes.O:
                        min = IWMSoleLength.MinValueFrom271To290;
                        max = IWMSoleLength.MaxValueFrom351To400;
                        break;
                }

                //Kóder P

                if (skierCode == IWMSkierCodes.P)
                {
                    min = IWMSoleLength.MinValueFrom311To330;
                    max = IWMSoleLength.MaxValueFrom351To400;
                }
            }

            return new System.Tuple<short, short>(min, max);
        }

        /// <summary>
        /// The order matters: weight, height, age, type, supplement, then the combination rules.
        /// With several bad inputs only the first is reported, so a bad weight hides a bad age.
        /// </summary>
        private static bool ValidateInitialValueRanges(short age, short height, short typeOfSkier, short typeOfSkierSupplement, short weight, out IWMInitialValueTypes invalidValueType, out short validMinValue, out short validMaxValue)
        {
            //Weight

            if (weight < IWMWeight.MinValueFrom010To013 || weight > IWMWeight.MaxValueFrom095To150)
            {
                invalidValueType = IWMInitialValueTypes.Weight;
                validMinValue = IWMWeight.MinValueFrom010To013;
                validMaxValue = IWMWeight.MaxValueFrom095To150;
                return false;
            }

            //Height

            if (height < IWMHeight.MinValueFrom050To089 || height > IWMHeight.MaxValueFrom195To250)
            {
                invalidValueType = IWMInitialValueTypes.Height;
                validMinValue = IWMHeight.MinValueFrom050To148;
                validMaxValue = IWMHeight.MaxValueFrom195To250;
                return false;
            }

            //Age

            if (age < IWMAge.MinValueFrom01To09 || age > IWMAge.MaxValueFrom50To99)
            {
                invalidValueType = IWMInitialValueTypes.Age;
                validMinValue = IWMAge.MinValueFrom01To09;
                validMaxValue = IWMAge.MaxValueFrom50To99;
                return false;
            }

            //Type of Skier

            if (typeOfSkier != IWMTypeOfSkier.EquivalentValueI && typeOfSkier != IWMTypeOfSkier.EquivalentValueII && typeOfSkier != IWMTypeOfSkier.EquivalentValueIII)
            {
                invalidValueType = IWMInitialValueTypes.TypeOfSkier;
                validMinValue = IWMTypeOfSkier.EquivalentValueI;
                validMaxValue = IWMTypeOfSkier.EquivalentValueIII;
                return false;
            }

            //Type of Skier Suppleent

            if (typeOfSkierSupplement != IWMTypeOfSkier.EquivalentValueSupplementMinus && typeOfSkierSupplement != IWMTypeOfSkier.EquivalentValueSupplementNone && typeOfSkierSupplement != IWMTypeOfSkier.EquivalentValueSupplementPlus)
            {
                invalidValueType = IWMInitialValueTypes.TypeOfSkierSupplement;
                validMinValue = IWMTypeOfSkier.EquivalentValueSupplementMinus;
                validMaxValue = IWMTypeOfSkier.EquivalentValueSupplementPlus;
                return false;
            }

            // In the youngest age range no supplement is allowed, so the reported range is None to
            // None.
            if (age <= IWMAge.MaxValueFrom01To09 && typeOfSkierSupplement != IWMTypeOfSkier.EquivalentValueSupplementNone)
            {
                invalidValueType = IWMInitialValueTypes.TypeOfSkierSupplement;
                validMinValue = IWMTypeOfSkier.EquivalentValueSupplementNone;
                validMaxValue = IWMTypeOfSkier.EquivalentValueSupplementNone;
                return false;
            }

            if (weight <= IWMWeight.MaxValueFrom014To017 && typeOfSkier == IWMTypeOfSkier.EquivalentValueI && typeOfSkierSupplement == IWMTypeOfSkier.EquivalentValueSupplementMinus)
            {
                invalidValueType = IWMInitialValueTypes.TypeOfSkierSupplement;
                validMinValue = IWMTypeOfSkier.EquivalentValueSupplementNone;
                validMaxValue = IWMTypeOfSkier.EquivalentValueSupplementPlus;
                return false;
            }

            if (weight <= IWMWeight.MaxValueFrom018To021 && typeOfSkier == IWMTypeOfSkier.EquivalentValueIII)
            {
                invalidValueType = IWMInitialValueTypes.TypeOfSkier;
                validMinValue = IWMTypeOfSkier.EquivalentValueI;
                validMaxValue = IWMTypeOfSkier.EquivalentValueII;
                return false;
            }

            // These are placeholders on success; callers go by the return value.
            invalidValueType = IWMInitialValueTypes.Age;
            validMinValue = 0;
            validMaxValue = 0;

            return true;
        }
    }
}
