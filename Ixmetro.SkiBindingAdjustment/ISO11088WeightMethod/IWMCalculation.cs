/*
 * Turns a skier's age, height, weight, sole length, skier type and type supplement into a decimal
 * presetting value in two stages, all in static methods with no shared state. The short overloads
 * first turn each raw number into a range or enum value through the IWMAge, IWMHeight,
 * IWMSoleLength, IWMTypeOfSkier and IWMWeight helpers, then call the range-based overloads.
 * CalculateSkierCode picks a code from A to M using whichever weight or height test matches first.
 * It then moves that code up or down by skier type, supplement and age range, as high as P.
 * CalculatePresettingValue looks up that code against the sole length range, and a case it does
 * not handle ends in an ArgumentOutOfRangeException.
 */
using System;
using System.Diagnostics.CodeAnalysis;


namespace Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod
{
    /// <summary>
    /// Class for calculating the ISO 11088 (Weight Method) presetting value.
    /// </summary>
    public class IWMCalculation
    {
        #region Public functions           

        /// <summary>
        /// Calculates the presetting value (in accordance with the ISO 11088 Weight Method).
        /// </summary>
        public static decimal CalculatePresettingValue(IWMAgeRanges ageRange, IWMHeightRanges heightRange, IWMSoleLengthRanges soleLengthRange,
                                                       IWMSkierTypes typeOfSkier, IWMSkierTypeSupplements typeOfSkierSupplement, IWMWeightRanges weightRange)
        {
            // The skier code is worked out before the sole length is looked at. An input that
            // CalculateSkierCode rejects throws from there, even when the sole range would also be
            // refused.
            var skierCode = CalculateSkierCode(ageRange, heightRange, typeOfSkier, typeOfSkierSupplement, weightRange);
            
            // The lookup is a table of skier code against sole length range. Each code accepts
            // only a contiguous band of sole ranges, and any range outside that band throws with
            // soleLengthRange as the parameter name. Within one code the value never rises as the
            // sole range grows. Within one sole range it never falls as the code rises. Edits to
            // the numbers should keep both orders.
            if (skierCode == IWMSkierCodes.A)
            {
                // Code A returns 0.75 for all three sole ranges it accepts, so for an A skier the
                // sole length decides only whether a value or an exception comes back. Each test
                // compares the enum for equality with one range, so the order of the tests inside
                // a code block does not change which value is returned.
                if (soleLengthRange == IWMSoleLengthRanges.From150To230)
                {
                    return 0.75m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From231To250)
                {
                    // 0.75 is the smallest value anywhere in the table, and only A and B return
                    // it, so no lower value can come out of this method.
                    return 0.75m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    return 0.75m;
                }
                else
                {
                    // A accepts soles only up to the 251 to 270 range. A longer sole throws here.
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.B)
            {
                // For B the shortest sole range gives 1, and every longer range it accepts drops
                // to 0.75, the value A gives. So A and B differ in value only for soles in 150 to
                // 230, and otherwise only in that B also accepts 271 to 290.
                if (soleLengthRange == IWMSoleLengthRanges.From150To230)
                {
                    // Fractional values need the m suffix because a double literal does not
                    // convert implicitly to decimal. Whole values such as 1 convert from int
                    // without it.
                    return 1;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From231To250)
                {
                    // Weight range 14 to 17 with type I, age 10 to 49 and Minus matches no shift
                    // branch. The code stays B, and a sole in 231 to 250 returns 0.75 here.
                    return 0.75m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    return 0.75m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    return 0.75m;
                }
                else
                {
                    // B and C add the 271 to 290 range, so only soles above that throw for them.
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.C)
            {
                if (soleLengthRange == IWMSoleLengthRanges.From150To230)
                {
                    return 1.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From231To250)
                {
                    return 1.25m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    // C gives 1.25 for both 231 to 250 and 251 to 270, so moving a C skier's sole
                    // across that boundary does not change the value.
                    return 1.25m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    // 271 to 290 is the longest range C accepts. Its value 1 equals what B gives
                    // for 150 to 230, so the same result can come from different code and sole
                    // pairs, and the returned value alone does not show the skier code.
                    return 1;
                }
                else
                {
                    // Weight range 18 to 21 with a sole in 291 to 310 throws here unless the shift
                    // stage raised C to D or higher, as type II with age 10 to 49 and None does.
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.D)
            {
                // Weight range 22 to 25 with type I, age 10 to 49 and None keeps D, so a sole in
                // 150 to 230 returns 2. The same D also follows from a first-stage C with type II,
                // age 10 to 49 and None.
                if (soleLengthRange == IWMSoleLengthRanges.From150To230)
                {
                    return 2;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From231To250)
                {
                    // In the D row the value falls by 0.25 for each of the first two longer sole
                    // ranges, from 2 to 1.75 to 1.5. It holds at 1.5 for 271 to 290 and ends at
                    // 1.25.
                    return 1.75m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    return 1.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    return 1.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    // D is the first code that accepts 291 to 310. Longer soles still throw for D.
                    return 1.25m;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.E)
            {
                // One upward step from D lands on this row. Weight range 22 to 25 with type II,
                // age 10 to 49 and None gives E, and a sole in 150 to 230 then returns 2.5 rather
                // than D's 2.
                if (soleLengthRange == IWMSoleLengthRanges.From150To230)
                {
                    return 2.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From231To250)
                {
                    // Weight range 26 to 30 with type I, age 50 to 99 and Minus falls two steps to
                    // C, which returns 1.25 for this sole range instead of 2.25.
                    return 2.25m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    return 2;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    return 1.75m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    return 1.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    // E extends the band to 311 to 330.
                    return 1.5m;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.F)
            {
                if (soleLengthRange == IWMSoleLengthRanges.From150To230)
                {
                    // F is the highest code that still accepts the 150 to 230 range, and it
                    // extends the band to 331 to 350.
                    return 3;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From231To250)
                {
                    // Weight range 31 to 35 with type II, age 50 to 99 and None sums to zero and
                    // has no shift branch. F stays, and a sole in 231 to 250 returns 2.75.
                    return 2.75m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    // Weight range 31 to 35 with type III, age 1 to 9 and None rises one step to
                    // G, which returns 3 for this range instead of 2.5.
                    return 2.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    return 2.25m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    return 2;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    // F gives 1.75 for both 311 to 330 and 331 to 350. E, one step down, has no
                    // entry for 331 to 350, so an F skier shifted down to E throws for that range.
                    return 1.75m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From331To350)
                {
                    return 1.75m;
                }
                else
                {
                    // No shift from F reaches J, the first code that accepts 351 to 400, because
                    // the largest rise from F, three steps, ends at I. So weight range 31 to 35
                    // with a sole in 351 to 400 throws for every type, age and supplement.
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.G)
            {
                // From G upward the 150 to 230 sole range is not accepted, and G starts at 231 to
                // 250. A skier on G with a sole in 150 to 230 gets an exception, not a value.
                if (soleLengthRange == IWMSoleLengthRanges.From231To250)
                {
                    // Weight range 36 to 41 with type II, age 50 to 99 and None has no shift
                    // branch. G stays, and a sole in 231 to 250 returns 3.5.
                    return 3.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    return 3;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    return 2.75m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    return 2.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    return 2.25m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From331To350)
                {
                    return 2;
                }
                else
                {
                    // A skier who starts at G reaches this throw with a sole in 351 to 400 unless
                    // type III with age 10 to 49 and Plus lifts G to J. A sole in 150 to 230 also
                    // ends here unless a downward shift brings G to F or lower.
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.H)
            {
                if (soleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    return 3.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    // Weight range 42 to 48 with type I, age 10 to 49 and None stays at H and
                    // returns 3 for a sole in 271 to 290. Any heavier weight range with a height
                    // below 149 starts from the same H.
                    return 3;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    return 3;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    return 2.75m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From331To350)
                {
                    return 2.5m;
                }
                else
                {
                    // A skier whose code stays H throws for a sole in 351 to 400. From H only a
                    // rise of two or more steps reaches J: type II with age 10 to 49 and Plus,
                    // type III with age 10 to 49 and None or Plus, or type III with age 50 to 99
                    // and Plus.
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.I)
            {
                if (soleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    // Weight range 49 to 57 with a height in 149 to 153 gives I. With a height
                    // below 149 the earlier height tests give H instead, and the same skier with a
                    // sole in 251 to 270 gets 3.5 rather than 4.5.
                    return 4.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    return 4;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    return 3.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    return 3.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From331To350)
                {
                    return 3;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.J)
            {
                if (soleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    return 5.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    return 5;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    return 4.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    return 4;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From331To350)
                {
                    return 3.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From351To400)
                {
                    // J is the first code that accepts 351 to 400. J, K and L all span from 251 to
                    // 270 up to 351 to 400.
                    return 3;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.K)
            {
                if (soleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    // Weight range 67 to 78 with a height in 167 to 172, type I, age 10 to 49 and
                    // None stays at K and returns 6.5 for a sole in 251 to 270.
                    return 6.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    return 6;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    return 5.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    // Weight range 67 to 78 with type II, age 50 to 99 and Plus rises to L, which
                    // returns 6 for 311 to 330 instead of K's 5.
                    return 5;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From331To350)
                {
                    return 4.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From351To400)
                {
                    return 4;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.L)
            {
                if (soleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    return 7.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    return 7;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    // Weight 70 and height 175 give K. Type II at age 30 with None shifts it one
                    // step to L. A sole in 291 to 310 then returns 6.5.
                    return 6.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    return 6;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From331To350)
                {
                    return 5.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From351To400)
                {
                    return 5;
                }
                else
                {
                    // A skier whose first stage gives L always throws for a sole below 251. The
                    // largest fall from L, two steps, ends at J, and J starts at 251 to 270.
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.M)
            {
                // M, N and O start at 271 to 290, so from M upward a sole in 251 to 270 throws.
                if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    return 8.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    return 8;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    // M, N and O each fall by a full 1 between 291 to 310 and 311 to 330. At that
                    // boundary the lower codes fall by 0.5 or less.
                    return 7;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From331To350)
                {
                    return 6.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From351To400)
                {
                    return 6;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.N)
            {
                if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    // N is reached only by shifting up: from K with type III, age 10 to 49 and
                    // Plus; from L with type II, age 10 to 49 and Plus, or type III with age 10 to
                    // 49 and None or with age 50 to 99 and Plus; and from M in six cases.
                    return 10;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    return 9.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    return 8.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From331To350)
                {
                    return 8;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From351To400)
                {
                    return 7.5m;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.O)
            {
                if (soleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    // Weight range 95 to 150 with height range 195 to 250, type II, age 10 to 49
                    // and Plus goes from M to O, and a sole in 271 to 290 then returns 11.5.
                    return 11.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    return 11;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    return 10;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From331To350)
                {
                    return 9.5m;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From351To400)
                {
                    return 9;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else if (skierCode == IWMSkierCodes.P)
            {
                // P accepts only the three longest sole ranges. A P skier with a sole below 311
                // throws.
                if (soleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    // 12 is the largest value in the table. Weight range 95 to 150 with height
                    // range 195 to 250, type III, age 10 to 49 and Plus gives P, so a sole in 311
                    // to 330 returns 12.
                    return 12;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From331To350)
                {
                    return 11;
                }
                else if (soleLengthRange == IWMSoleLengthRanges.From351To400)
                {
                    return 10.5m;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
                }
            }
            else
            {
                throw new ArgumentOutOfRangeException(nameof(skierCode));
            }
        }
        

        /// <summary>
        /// Calculates the presetting value (in accordance with the ISO 11088 Weight Method).
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// When method has been called with an argument whose value is outsides the allowable range.
        /// </exception>
        public static decimal CalculatePresettingValue(short age, short height, short soleLength, 
                                                       short typeOfSkier, short typeOfSkierSupplement, short weight)
        {
            // Determine the respective range values
            var ageRange                 = IWMAge.GetAgeRange(age);
            // The same height specificity is passed in the short overload of CalculateSkierCode.
            // Keep the two in step so that both entry points classify a height the same way.
            var heightRange              = IWMHeight.GetHeightRange(height, IWMHeightRangesSpecificities.HighDetailedFrom090To194);
            // Only this overload reads a sole length. The skier code does not depend on it, which
            // is why CalculateSkierCode takes none.
            var soleLengthRange          = IWMSoleLength.GetSoleLengthRange(soleLength);
            // The short type and supplement numbers become the enum values the shift stage
            // compares. Which number maps to I, II or III, or to Minus, None or Plus, is decided
            // inside IWMTypeOfSkier, not here.
            var ts                       = IWMTypeOfSkier.GetTypeOfSkier(typeOfSkier);
            var tss                      = IWMTypeOfSkier.GetTypeOfSkierSupplement(typeOfSkierSupplement);
            // All six conversions run before the range-based overload is called, so that overload
            // and CalculateSkierCode work only with range and enum values, never raw numbers.
            var weightRange              = IWMWeight.GetWeightRange(weight);

            // Calculate the presetting value
            return CalculatePresettingValue(ageRange, heightRange, soleLengthRange, ts, tss, weightRange);
        }
        #endregion


        #region Internal functions
        /// <summary>
        /// Calculates the skier code (in accordance with the ISO Weight Method).
        /// </summary>
        internal static IWMSkierCodes CalculateSkierCode(IWMAgeRanges ageRange, IWMHeightRanges heightRange,
                                                         IWMSkierTypes typeOfSkier, IWMSkierTypeSupplements typeOfSkierSupplement, IWMWeightRanges weightRange)
        {
            // Every branch of the first chain either assigns a code or throws. That is what lets
            // the compiler accept the reads below. A new branch that neither assigns nor throws
            // will not compile.
            IWMSkierCodes skierCode;

            // First, the skier code is determined by the weight
            if (weightRange == IWMWeightRanges.From010To013)
            {
                // The weight ranges from 10 to 48 decide the code on their own. They are tested
                // before any height range, so height is never read for them. With weight 40 and
                // height 180, the result is G.
                skierCode                                               = IWMSkierCodes.A;
            }
            else if (weightRange == IWMWeightRanges.From014To017)
            {
                // Weight range 14 to 17 gives B whatever the height. A tall, light skier in this
                // weight range with a height in 189 to 194 still starts at B, because no height
                // test is reached.
                skierCode                                               = IWMSkierCodes.B;
            }
            else if (weightRange == IWMWeightRanges.From018To021)
            {
                skierCode                                               = IWMSkierCodes.C;
            }
            else if (weightRange == IWMWeightRanges.From022To025)
            {
                // D is the lowest first-stage code at which type III is accepted. With weight
                // range 18 to 21 or any lighter range, a type III skier throws in the shift stage
                // below.
                skierCode                                               = IWMSkierCodes.D;
            }
            else if (weightRange == IWMWeightRanges.From026To030)
            {
                skierCode                                               = IWMSkierCodes.E;
            }
            else if (weightRange == IWMWeightRanges.From031To035)
            {
                // F is the heaviest weight-only code that still accepts a sole in 150 to 230. From
                // weight range 36 to 41 up, such a sole throws unless a downward shift brings the
                // code to F or lower.
                skierCode                                               = IWMSkierCodes.F;
            }
            else if (weightRange == IWMWeightRanges.From036To041)
            {
                skierCode                                               = IWMSkierCodes.G;
            }
            else if (weightRange == IWMWeightRanges.From042To048)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From050To089)
            {
                // Once the weight is above 48, every height below 149 lands on H, so short skiers
                // never get more than H from this stage. With weight 60 and height 140, the result
                // is H, not the J their weight alone would give.
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From050To148)
            {
                // Both the wide ranges such as From050To148 and their finer splits are listed,
                // each with the same code. So the result does not depend on which granularity the
                // height was classified with.
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From090To094)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From090To099)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From095To099)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From100To104)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From100To109)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From105To109)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From110To114)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From110To119)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From115To119)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From120To124)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From120To129)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From125To129)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From130To134)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From130To139)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From135To139)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From140To144)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From140To148)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (heightRange == IWMHeightRanges.From145To148)
            {
                skierCode                                               = IWMSkierCodes.H;
            }
            else if (weightRange == IWMWeightRanges.From049To057)
            {
                // Weight and height tests alternate code by code from H upward, and the first
                // match wins, so the skier gets the lower of the weight code and the height code.
                // With weight range 67 to 78 (K) and height range 158 to 166 (J), the J height
                // test matches before the K weight test is reached, so the result is J. Reordering
                // these branches, or moving all weight tests ahead of all height tests, would
                // change the results.
                skierCode                                               = IWMSkierCodes.I;
            }
            else if (heightRange == IWMHeightRanges.From149To153)
            {
                skierCode                                               = IWMSkierCodes.I;
            }
            else if (heightRange == IWMHeightRanges.From149To157)
            {
                skierCode                                               = IWMSkierCodes.I;
            }
            else if (heightRange == IWMHeightRanges.From154To157)
            {
                skierCode                                               = IWMSkierCodes.I;
            }
            else if (weightRange == IWMWeightRanges.From058To066)
            {
                skierCode                                               = IWMSkierCodes.J;
            }
            else if (heightRange == IWMHeightRanges.From158To162)
            {
                // With weight range 95 to 150 and a height in 158 to 162, this test gives J, and
                // the weight test for M is never reached.
                skierCode                                               = IWMSkierCodes.J;
            }
            else if (heightRange == IWMHeightRanges.From158To166)
            {
                skierCode                                               = IWMSkierCodes.J;
            }
            else if (heightRange == IWMHeightRanges.From163To166)
            {
                skierCode                                               = IWMSkierCodes.J;
            }
            else if (weightRange == IWMWeightRanges.From067To078)
            {
                // Weight range 67 to 78 with a height in 189 to 194 gives K, not L, because this
                // weight test comes before every L height test.
                skierCode                                               = IWMSkierCodes.K;
            }
            else if (heightRange == IWMHeightRanges.From167To172)
            {
                // Weight range 79 to 94 with a height in 167 to 172 ends here at K.
                skierCode                                               = IWMSkierCodes.K;
            }
            else if (heightRange == IWMHeightRanges.From167To178)
            {
                skierCode                                               = IWMSkierCodes.K;
            }
            else if (heightRange == IWMHeightRanges.From173To178)
            {
                skierCode                                               = IWMSkierCodes.K;
            }
            else if (weightRange == IWMWeightRanges.From079To094)
            {
                // Weight range 79 to 94 with a height in 184 to 188 ends here at L. The L height
                // tests below are then not reached, but they would give the same code.
                skierCode                                               = IWMSkierCodes.L;
            }
            else if (heightRange == IWMHeightRanges.From179To183)
            {
                skierCode                                               = IWMSkierCodes.L;
            }
            else if (heightRange == IWMHeightRanges.From179To194)
            {
                // From179To194 is the wide form of the three finer ranges around it. All four give
                // L, so their order among themselves does not change the result.
                skierCode                                               = IWMSkierCodes.L;
            }
            else if (heightRange == IWMHeightRanges.From184To188)
            {
                skierCode                                               = IWMSkierCodes.L;
            }
            else if (heightRange == IWMHeightRanges.From189To194)
            {
                skierCode                                               = IWMSkierCodes.L;
            }
            else if (weightRange == IWMWeightRanges.From095To150)
            {
                // The weight range 95 to 150 gives M only when no height test above has matched.
                // With weight 100 and height 180, the result is L.
                skierCode                                               = IWMSkierCodes.M;
            }
            else if (heightRange == IWMHeightRanges.From195To250)
            {
                // The weight ranges covering 10 to 150 are all tested above, so this height test
                // decides only when the weight range is none of them. In that case a height of 195
                // to 250 still yields M.
                skierCode                                               = IWMSkierCodes.M;
            }
            else
            {
                // Neither a listed weight range nor a listed height range matched. The
                // single-string constructor sets ParamName, so callers see weightRange/heightRange
                // as the parameter name.
                throw new ArgumentOutOfRangeException($"{nameof(weightRange)}/{nameof(heightRange)}");
            }


            // Afterwards, the skier code is modified by the skier type (inkl. supplement) and the age
            if (skierCode == IWMSkierCodes.A)
            {
                if (typeOfSkier == IWMSkierTypes.I)
                {
                    skierCode                                           = IWMSkierCodes.A;
                }
                else if (typeOfSkier == IWMSkierTypes.II)
                {
                    // Type II lifts A to B only for age 10 to 49, and it does so for every
                    // supplement. Minus, None and Plus all end on B. Ages 1 to 9 and 50 to 99 keep
                    // A.
                    if (ageRange == IWMAgeRanges.From10To49)
                    {
                        skierCode                                       = IWMSkierCodes.B;
                    }
                }
                else
                {
                    // A, B and C have no type III branch. A type III skier whose first stage gives
                    // A, for example from weight range 10 to 13, throws here with typeOfSkier as
                    // the parameter name.
                    throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
                }
            }
            else if (skierCode == IWMSkierCodes.B)
            {
                if (typeOfSkier == IWMSkierTypes.I)
                {
                    // Only three combinations move B under type I. Age 1 to 9 with None and age 50
                    // to 99 with None go down to A, and age 10 to 49 with Plus goes up to C. Every
                    // other combination keeps B, including both Minus cases.
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.A;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.C;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99                            && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.A;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.II)
                {
                    // Under type II, B rises to C for age 10 to 49 with None, to D for age 10 to
                    // 49 with Plus, and to C for age 50 to 99 with Plus. Every other combination
                    // keeps B, including age 50 to 99 with Minus.
                    if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        // Weight range 14 to 17 with type II, age 10 to 49 and None moves to C, so
                        // a sole in 271 to 290 returns 1 rather than B's 0.75.
                        skierCode                                       = IWMSkierCodes.C;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        // B to D is two steps, the largest rise from B, and it widens the accepted
                        // soles to 291 to 310.
                        skierCode                                       = IWMSkierCodes.D;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.C;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
                }
            }
            else if (skierCode == IWMSkierCodes.C)
            {
                if (typeOfSkier == IWMSkierTypes.I)
                {
                    if (ageRange == IWMAgeRanges.From01To09                                    && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.B;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.B;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.D;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        // This is two steps down, the largest fall from C. A sole in 271 to 290,
                        // which C accepts, then throws, because A stops at 251 to 270.
                        skierCode                                       = IWMSkierCodes.A;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99                            && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.B;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.II)
                {
                    if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.D;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        // Weight range 18 to 21 with type II, age 10 to 49 and Plus ends at E,
                        // which accepts soles up to 311 to 330, where C stops at 271 to 290.
                        skierCode                                       = IWMSkierCodes.E;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.B;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.D;
                    }
                }
                else
                {
                    // A type III skier in weight range 18 to 21 throws here. One weight range
                    // heavier, 22 to 25, gives D, where type III is accepted.
                    throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
                }
            }
            else if (skierCode == IWMSkierCodes.D)
            {
                // D is the first code that accepts type III. For type III with age 10 to 49 and
                // Plus, the shift is 2 + 1 = 3 steps, taking D to G. Age 50 to 99 with Minus sums
                // to 2 - 1 - 1 = 0, so it has no branch and keeps D.
                if (typeOfSkier == IWMSkierTypes.I)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.C;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.C;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.E;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        // D to B: a sole in 291 to 310, which D accepts, throws once the code is
                        // B, because B stops at 271 to 290.
                        skierCode                                       = IWMSkierCodes.B;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.C;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.II)
                {
                    // Type II has no branch for age 1 to 9. A child of type II keeps the code the
                    // first stage gave, whatever the supplement.
                    if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.E;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.F;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        // Type II with age 50 to 99 and Minus sums to 1 - 1 - 1 = -1, so even type
                        // II can lower the code, here from D to C.
                        skierCode                                       = IWMSkierCodes.C;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.E;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.III)
                {
                    // Under type III, age 1 to 9 is handled only with None, which shifts 2 - 1 = 1
                    // step, from D to E. With Minus or Plus there is no branch, so the code stays
                    // D.
                    if (ageRange == IWMAgeRanges.From01To09                                    && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.E;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.E;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.F;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99                            && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.E;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.F;
                    }
                }
                else
                {
                    // From D upward, types other than I, II and III throw with typeOfSkier as the
                    // parameter name.
                    throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
                }
            }
            else if (skierCode == IWMSkierCodes.E)
            {
                if (typeOfSkier == IWMSkierTypes.I)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.D;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.D;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        // E to F with type I, age 10 to 49 and Plus. Weight range 26 to 30 then
                        // accepts a sole in 331 to 350 and returns 1.75 for it.
                        skierCode                                       = IWMSkierCodes.F;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99                            && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.C;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.D;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.II)
                {
                    if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.F;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.D;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.F;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.III)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.F;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.F;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        // From weight range 26 to 30 this reaches H. A sole in 150 to 230 or 231
                        // to 250, which E accepted, then throws in the presetting lookup, because
                        // H starts at 251 to 270.
                        skierCode                                       = IWMSkierCodes.H;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.F;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
                }
            }
            else if (skierCode == IWMSkierCodes.F)
            {
                if (typeOfSkier == IWMSkierTypes.I)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.E;
                    }

                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.E;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        // F to D: a sole in 311 to 330, accepted by F, throws for D, which stops
                        // at 291 to 310.
                        skierCode                                       = IWMSkierCodes.D;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.E;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.II)
                {
                    if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        // Weight range 31 to 35 with type II, age 10 to 49 and None moves into G,
                        // so a sole in 150 to 230 that F accepted now throws.
                        skierCode                                       = IWMSkierCodes.G;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.H;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.E;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.III)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.H;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        // F under type III with age 10 to 49 and Plus climbs three steps to I, the
                        // largest upward shift in the table.
                        skierCode                                       = IWMSkierCodes.I;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.H;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
                }
            }
            else if (skierCode == IWMSkierCodes.G)
            {
                if (typeOfSkier == IWMSkierTypes.I)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.F;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.F;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.H;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.E;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.F;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.II)
                {
                    if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        // With a sole in 231 to 250 G gives 3.5, but after this step to H the same
                        // sole throws.
                        skierCode                                       = IWMSkierCodes.H;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.I;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.F;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.H;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.III)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.H;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.H;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.I;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        // Weight range 36 to 41 with type III, age 10 to 49 and Plus ends at J,
                        // the lowest code that accepts soles in 351 to 400.
                        skierCode                                       = IWMSkierCodes.J;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.H;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.I;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
                }
            }
            else if (skierCode == IWMSkierCodes.H)
            {
                // Every skier whose weight range is above 42 to 48 and whose height is below 149
                // enters this block. For such a skier the final code is at most K, reached with
                // type III, age 10 to 49 and Plus. It is at least F, reached with type I, age 50
                // to 99 and Minus.
                if (typeOfSkier == IWMSkierTypes.I)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.I;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.F;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.II)
                {
                    if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.I;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.I;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.III)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.I;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.I;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.I;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
                }
            }
            else if (skierCode == IWMSkierCodes.I)
            {
                if (typeOfSkier == IWMSkierTypes.I)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.H;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.H;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.G;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.H;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.II)
                {
                    if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.H;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.III)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.L;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
                }
            }
            else if (skierCode == IWMSkierCodes.J)
            {
                if (typeOfSkier == IWMSkierTypes.I)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.I;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.I;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        // J to H: a sole in 351 to 400 then throws, because H stops at 331 to 350.
                        skierCode                                       = IWMSkierCodes.H;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.I;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.II)
                {
                    if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        // J to L with type II, age 10 to 49 and Plus. Weight range 58 to 66 with a
                        // height in 158 to 162 then returns 6.5 for a sole in 291 to 310 instead
                        // of J's 4.5.
                        skierCode                                       = IWMSkierCodes.L;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.I;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.III)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.L;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        // J to M: a sole in 251 to 270, which J accepts, throws after this step,
                        // because M starts at 271 to 290.
                        skierCode                                       = IWMSkierCodes.M;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99                            && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.L;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
                }
            }
            else if (skierCode == IWMSkierCodes.K)
            {
                if (typeOfSkier == IWMSkierTypes.I)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.L;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        // K to I, two steps down: a sole in 291 to 310 then returns 3.5 instead of
                        // K's 5.5.
                        skierCode                                       = IWMSkierCodes.I;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.II)
                {
                    if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.L;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.M;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.L;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.III)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.L;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.L;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.M;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        // N first appears here, three steps above K. N, O and P exist only as
                        // results of these upward shifts.
                        skierCode                                       = IWMSkierCodes.N;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.L;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.M;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
                }
            }
            else if (skierCode == IWMSkierCodes.L)
            {
                if (typeOfSkier == IWMSkierTypes.I)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.M;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.J;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.II)
                {
                    if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        // Weight range 79 to 94 with a height in 184 to 188 becomes M here. In the
                        // first stage, M comes from weight range 95 to 150 or from height range
                        // 195 to 250.
                        skierCode                                       = IWMSkierCodes.M;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.N;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.M;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.III)
                {
                    if (ageRange == IWMAgeRanges.From01To09              && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.M;
                    }

                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.M;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.N;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        // L under type III with age 10 to 49 and Plus reaches O. M under type II
                        // with Plus, or under type III with None, reaches it as well.
                        skierCode                                       = IWMSkierCodes.O;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.M;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.N;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
                }
            }
            else if (skierCode == IWMSkierCodes.M)
            {
                if (typeOfSkier == IWMSkierTypes.I)
                {
                    if (ageRange == IWMAgeRanges.From01To09              && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.L;
                    }

                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.L;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.N;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.K;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99                            && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.L;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.II)
                {
                    if (ageRange == IWMAgeRanges.From10To49              && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.N;
                    }

                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.O;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.L;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        skierCode                                       = IWMSkierCodes.N;
                    }
                }
                else if (typeOfSkier == IWMSkierTypes.III)
                {
                    if (ageRange == IWMAgeRanges.From01To09 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.N;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Minus)
                    {
                        skierCode                                       = IWMSkierCodes.N;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.O;
                    }
                    else if (ageRange == IWMAgeRanges.From10To49 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        // M with type III, age 10 to 49 and Plus is the only path to P: three
                        // steps above the highest code the first stage yields. So the presetting
                        // table has to carry N, O and P even though the first stage never produces
                        // them.
                        skierCode                                       = IWMSkierCodes.P;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.None)
                    {
                        skierCode                                       = IWMSkierCodes.N;
                    }
                    else if (ageRange == IWMAgeRanges.From50To99 && typeOfSkierSupplement == IWMSkierTypeSupplements.Plus)
                    {
                        // M under type III with age 50 to 99 and Plus also reaches O, two steps
                        // up. With a sole in 351 to 400 that returns 9 instead of M's 6.
                        skierCode                                       = IWMSkierCodes.O;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
                }
            }
            else
            {
                // The first stage assigns only A to M, so N to P have no shift rows. Any of them
                // arriving here throws instead of being returned unchanged.
                throw new ArgumentOutOfRangeException(nameof(skierCode));
            }


            // Return result
            return skierCode;
        }

        
        /// <summary>
        /// Calculates the skier code (in accordance with the ISO Weight Method).
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// When method has been called with an argument whose value is outsides the allowable range.
        /// </exception>
        internal static IWMSkierCodes CalculateSkierCode(short age, short height,
                                                         short typeOfSkier, short typeOfSkierSupplement, short weight)
        {
            // Determine the respective range values
            var ageRange                 = IWMAge.GetAgeRange(age);
            // This must match the specificity used by the short CalculatePresettingValue. Then the
            // code returned here is the one the presetting lookup starts from.
            var heightRange              = IWMHeight.GetHeightRange(height, IWMHeightRangesSpecificities.HighDetailedFrom090To194);
            var ts                       = IWMTypeOfSkier.GetTypeOfSkier(typeOfSkier);
            var tss                      = IWMTypeOfSkier.GetTypeOfSkierSupplement(typeOfSkierSupplement);
            var weightRange              = IWMWeight.GetWeightRange(weight);

            // Calculate the skier code
            return CalculateSkierCode(ageRange, heightRange, ts, tss, weightRange);
        }
        #endregion
    }
}
