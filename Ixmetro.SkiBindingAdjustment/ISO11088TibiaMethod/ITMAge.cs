using System;


namespace Ixmetro.SkiBindingAdjustment.ISO11088TibiaMethod
{
    /// <summary>
    /// Project:    Ski Binding Adjustment
    /// <para>
    /// Implements the "AGE" table from ISO11088:2008.
    /// </para>
    /// <para>
    /// Note that only the "Age" category and the equivalent value is used in ISO11088:2008
    /// </para>
    /// </summary>
    public static class ITMAge
    {
        #region Equivalent Value properties

        /// <summary>
        /// The <see cref="ITMAge"/> equivalent value for ages from 1 to 15.
        /// </summary>
        internal static short EquivalentValueFrom01To15 => 15;


        /// <summary>
        /// The <see cref="ITMAge"/> equivalent value for ages from 16 to 17.
        /// </summary>
        internal static short EquivalentValueFrom16To17 => 17;


        /// <summary>
        /// The <see cref="ITMAge"/> equivalent value for ages from 18 to 50.
        /// </summary>
        internal static short EquivalentValueFrom18To50 => 50;


        /// <summary>
        /// The <see cref="ITMAge"/> equivalent value for ages from 51 to 60.
        /// </summary>
        internal static short EquivalentValueFrom51To60 => 60;


        /// <summary>
        /// The <see cref="ITMAge"/> equivalent value for ages from 61 to 99.
        /// </summary>
        internal static short EquivalentValueFrom61To99 => 61;


        /// <summary>
        /// The <see cref="ITMAge"/> equivalent value for an undefined age.
        /// </summary>
        internal static short EquivalentValueNone => 0;

        #endregion


        #region Description Properties

        /// <summary>
        /// The description for ages from 1 to 15 as a string useful for range descriptions.
        /// </summary>
        private static string MaxValueFormatted01To15 => "15";


        /// <summary>
        /// The description for ages from 16 to 17 as a string useful for range descriptions.
        /// </summary>
        private static string MaxValueFormatted16To17 => "17";


        /// <summary>
        /// The description for ages from 18 to 50 as a string useful for range descriptions.
        /// </summary>
        private static string MaxValueFormatted18To50 => "50";


        /// <summary>
        /// The description for ages from 51 to 60 as a string useful for range descriptions.
        /// </summary>
        private static string MaxValueFormatted51To60 => "60";


        /// <summary>
        /// The description for ages from 61 to 99 as a string useful for range descriptions.
        /// </summary>
        private static string MaxValueFormatted61To99 => "99";


        /// <summary>
        /// The maximum age for ages from 01 to 15.
        /// </summary>
        internal static short MaxValueFrom01To15 => 15;


        /// <summary>
        /// The maximum age for ages from 16 to 17.
        /// </summary>
        internal static short MaxValueFrom16To17 => 17;


        /// <summary>
        /// The maximum age for ages from 18 to 50.
        /// </summary>
        internal static short MaxValueFrom18To50 => 50;


        /// <summary>
        /// The maximum age for ages from 51 to 60.
        /// </summary>
        internal static short MaxValueFrom51To60 => 60;


        /// <summary>
        /// The maximum age for ages from 61 to 99.
        /// </summary>
        internal static short MaxValueFrom61To99 => 99;

        
        /// <summary>
        /// The description for ages from 1 to 15 as a string useful for range descriptions.
        /// </summary>
        private static string MinValueFormatted01To15 => "1";


        /// <summary>
        /// The description for ages from 16 to 17 as a string useful for range descriptions.
        /// </summary>
        private static string MinValueFormatted16To17 => "16";


        /// <summary>
        /// The description for ages from 18 to 50 as a string useful for range descriptions.
        /// </summary>
        private static string MinValueFormatted18To50 => "18";


        /// <summary>
        /// The description for ages from 51 to 60 as a string useful for range descriptions.
        /// </summary>
        private static string MinValueFormatted51To60 => "51";
        

        /// <summary>
        /// The description for ages from 61 to 99 as a string useful for range descriptions.
        /// </summary>
        private static string MinValueFormatted61To99 => "61";


        /// <summary>
        /// The minimum age for ages from 01 to 15.
        /// </summary>
        internal static short MinValueFrom01To15 => 1;


        /// <summary>
        /// The minimum age for ages from 16 to 17.
        /// </summary>
        internal static short MinValueFrom16To17 => 16;


        /// <summary>
        /// The minimum age for ages from 18 to 50.
        /// </summary>
        internal static short MinValueFrom18To50 => 18;


        /// <summary>
        /// The minimum age for ages from 51 to 60.
        /// </summary>
        internal static short MinValueFrom51To60 => 51;


        /// <summary>
        /// The minimum age for ages from 61 to 99.
        /// </summary>
        internal static short MinValueFrom61To99 => 61;


        /// <summary>
        /// The format used when describing a <see cref="ITMAge"/> range.
        /// </summary>
        private static string RangeFormat => "{0} - {1}";


        /// <summary>
        /// The description for an empty string.
        /// </summary>
        /// <remarks>
        /// WARNING:  Should not be confused with ITMAgeRanges.None.
        /// </remarks>
        private static string RangeNone => string.Empty;
        #endregion
        

        #region Public operations

        /// <summary>
        /// Returns the <see cref="ITMAge"/> equivalent value for the given 
        /// enumeration value.
        /// </summary>
        /// <param name="range">The <see cref="ITMAgeRanges"/> enumerator</param>
        /// <returns>The <see cref="ITMAge"/> equivalent value for the given 
        /// enumeration value as a <see cref="short"/></returns>
        public static short GetAgeEquivalentValue(ITMAgeRanges range)
        {
            // The equivalent value for each group equals its upper age, except for the oldest
            // group, which returns 61 rather than 99. The calculation relies on these exact
            // numbers.
            if (range == ITMAgeRanges.From01To15)
                return EquivalentValueFrom01To15;

            if (range == ITMAgeRanges.From16To17)
                return EquivalentValueFrom16To17;

            if (range == ITMAgeRanges.From18To50)
                return EquivalentValueFrom18To50;

            if (range == ITMAgeRanges.From51To60)
                return EquivalentValueFrom51To60;

            if (range == ITMAgeRanges.From61To99)
                return EquivalentValueFrom61To99;

            // None returns 0, which GetAgeRange maps back to None, so the two methods round-trip
            // for every defined group value: 15, 17, 50, 60, 61 and 0.
            if (range == ITMAgeRanges.None)
                return EquivalentValueNone;

            // Reached only for enumeration values outside the defined members, for example a value
            // cast from an integer.
            throw new ArgumentOutOfRangeException(nameof(range));
        }


        /// <summary>
        /// Returns the <see cref="ITMAge"/> enumeration value that corresponds to the 
        /// given <see cref="ITMAge"/> equivalent value.
        /// </summary>
        /// <param name="value">A <see cref="short"/> representing a valid 
        /// <see cref="ITMAge"/> equivalent value</param>
        /// <returns>A corresponding <see cref="ITMAgeRanges"/> enumeration</returns>
        public static ITMAgeRanges GetAgeRange(short value)
        {
            // Zero is checked first because it is the equivalent value for no age, so it maps to
            // None rather than falling through to the range checks. Any value below zero, or above
            // 99, ends at the exception.
            if (value == EquivalentValueNone)
                return ITMAgeRanges.None;
            // The groups are contiguous and do not overlap (1-15, 16-17, 18-50, 51-60, 61-99), so
            // the order of these checks does not change the result. For example, 16 matches only
            // the second check and returns From16To17, while 99 returns From61To99.
            if ((value >= MinValueFrom01To15) && (value <= MaxValueFrom01To15))
                return ITMAgeRanges.From01To15;
            if ((value >= MinValueFrom16To17) && (value <= MaxValueFrom16To17))
                return ITMAgeRanges.From16To17;
            if ((value >= MinValueFrom18To50) && (value <= MaxValueFrom18To50))
                return ITMAgeRanges.From18To50;
            if ((value >= MinValueFrom51To60) && (value <= MaxValueFrom51To60))
                return ITMAgeRanges.From51To60;
            if ((value >= MinValueFrom61To99) && (value <= MaxValueFrom61To99))
                return ITMAgeRanges.From61To99;
            // Reached for negative values and for values above 99. IsDefinedAgeValue accepts
            // exactly the values that do not reach this line.
            throw new ArgumentOutOfRangeException(nameof(value));
        }


        /// <summary>
        /// Returns a description of the given <see cref="ITMAge"/> range.
        /// </summary>
        /// <param name="range">The <see cref="ITMAgeRanges"/> enumerator</param>
        /// <returns>A <see cref="string"/> describing the given range</returns>
        /// <remarks>
        /// The <see cref="ITMAge"/> range is shown with an ellipsis and with 
        /// blanks, e.g. "…"
        /// </remarks>
        public static string GetAgeRangeDescription(ITMAgeRanges range)
        {
            // The default label for a single group uses the ellipsis and keeps the spaces. For
            // example, From16To17 gives "16 - 17", and From61To99 gives "61 - …".
            return GetAgeRangeDescription(range, true, false);
        }
        

        /// <summary>
        /// Returns a description of the given <see cref="ITMAge"/> range.
        /// </summary>
        /// <param name="range">The <see cref="ITMAgeRanges"/> enumerator</param>
        /// <param name="withEllipsis">A <see cref="bool"/> to control whether 
        /// an ellipsis will be added to the description when the range is 
        /// open on one side, e.g. "…"</param>
        /// <param name="replaceBlanks">A <see cref="bool"/> to control whether 
        /// the spaces in the description will be removed, e.g "1-2"</param>
        /// <returns>A <see cref="string"/> describing the given range</returns>
        public static string GetAgeRangeDescription(ITMAgeRanges range, 
            bool withEllipsis, bool replaceBlanks)
        {
            // Passing the same group as both bounds produces the label for that one group.
            return GetAgeRangeDescription(range, range, withEllipsis, replaceBlanks);
        }
        

        /// <summary>
        /// Returns a description of a range between the two given <see cref="ITMAgeRanges"/>
        /// </summary>
        /// <param name="minRange">The lower limit</param>
        /// <param name="maxRange">The upper limit</param>
        /// <param name="withEllipsis">A <see cref="bool"/> to control whether an ellipsis 
        /// will be added to the description when the range is open on one side, e.g. "…"</param>
        /// <param name="replaceBlanks">A <see cref="bool"/> to control whether the spaces 
        /// in the description will be removed, e.g "1-2"</param>
        /// <returns>A <see cref="string"/> describing a range from the 
        /// given minimum and maximum ranges</returns>
        public static string GetAgeRangeDescription(ITMAgeRanges minRange, ITMAgeRanges maxRange,
            bool withEllipsis, bool replaceBlanks)
        {
            // A None on either side returns an empty string before any formatting, so no exception
            // is thrown for None here, unlike for unknown enumeration values.
            if ((minRange == ITMAgeRanges.None) || (maxRange == ITMAgeRanges.None))
                return RangeNone;

            string minRangeString;

            // With the ellipsis, the youngest group is shown as open at the bottom. From01To15 to
            // From18To50 with an ellipsis gives "… - 50", and without it gives "1 - 50".
            if ((minRange == ITMAgeRanges.From01To15) && (withEllipsis))
                minRangeString = "…";
            else if (minRange == ITMAgeRanges.From01To15)
                minRangeString = MinValueFormatted01To15;
            else if (minRange == ITMAgeRanges.From16To17)
                minRangeString = MinValueFormatted16To17;
            else if (minRange == ITMAgeRanges.From18To50)
                minRangeString = MinValueFormatted18To50;
            else if (minRange == ITMAgeRanges.From51To60)
                minRangeString = MinValueFormatted51To60;
            else if (minRange == ITMAgeRanges.From61To99)
                minRangeString = MinValueFormatted61To99;
            else
                throw new ArgumentOutOfRangeException(nameof(minRange));

            string maxRangeString;

            // The ellipsis applies to the upper bound only when the range ends in the oldest
            // group, so From18To50 to From61To99 with an ellipsis gives "18 - …". A single-group
            // call for From01To15 with an ellipsis gives "… - 15".
            if (maxRange == ITMAgeRanges.From01To15)
                maxRangeString = MaxValueFormatted01To15;
            else if (maxRange == ITMAgeRanges.From16To17)
                maxRangeString = MaxValueFormatted16To17;
            else if (maxRange == ITMAgeRanges.From18To50)
                maxRangeString = MaxValueFormatted18To50;
            else if (maxRange == ITMAgeRanges.From51To60)
                maxRangeString = MaxValueFormatted51To60;
            else if ((maxRange == ITMAgeRanges.From61To99) && (withEllipsis))
                maxRangeString = "…";
            else if (maxRange == ITMAgeRanges.From61To99)
                maxRangeString = MaxValueFormatted61To99;
            else
                throw new ArgumentOutOfRangeException(nameof(maxRange));

            // The minimum is always placed first. Nothing checks that minRange is not above
            // maxRange, so reversed groups still format, as in "51 - 17".
            string rangeString = string.Format(RangeFormat, minRangeString, maxRangeString);

            // Only spaces are removed. For example, "16 - 17" becomes "16-17", and "… - 15"
            // becomes "…-15".
            return replaceBlanks ? rangeString.Replace(" ", string.Empty) : rangeString;
        }


        /// <summary>
        /// Returns a description of a range between the two given <see cref="short"/> values
        /// </summary>
        /// <param name="minValue">The lower limit</param>
        /// <param name="maxValue">The upper limit</param>
        /// <param name="withEllipsis">A <see cref="bool"/> to control whether an ellipsis 
        /// will be added to the description when the range is open on one side, e.g. "…"</param>
        /// <param name="replaceBlanks">A <see cref="bool"/> to control whether the spaces 
        /// in the description will be removed, e.g "1-2"</param>
        /// <returns>A <see cref="string"/> describing a range from the given minimum and 
        /// maximum ranges</returns>
        public static string GetAgeRangeDescription(short minValue, short maxValue,
            bool withEllipsis, bool replaceBlanks)
        {
            // Each value is converted to its group before formatting, so the label shows the group
            // bounds rather than the given numbers. For example, (20, 55, false, false) gives "18
            // - 60". A zero on either side gives an empty string, and a value outside 0-99 throws
            // from GetAgeRange.
            return GetAgeRangeDescription(GetAgeRange(minValue), GetAgeRange(maxValue), 
                withEllipsis, replaceBlanks);
        }


        /// <summary>
        /// Returns a <see cref="bool"/> indicating whether the given value
        /// falls within the <see cref="ITMAgeRanges"/> age limits.
        /// </summary>
        /// <param name="value">The <see cref="ITMAgeRanges"/> age (value)</param>
        /// <returns><c>true</c> if the given value falls within 
        /// the <see cref="ITMAgeRanges"/> age limits</returns>
        public static bool IsDefinedAgeValue(short value)
        {
            // Zero counts as defined because it stands for no age, which matches how GetAgeRange
            // treats it.
            if (value == EquivalentValueNone)
                return true;
            
            // One span check is enough because the groups cover 1 to 99 without gaps. Any value
            // that passes here maps to a group in GetAgeRange.
            if ((value >= MinValueFrom01To15) && (value <= MaxValueFrom61To99))
                return true;

            // Negative values and values above 99 are rejected. These are the values for which
            // GetAgeRange would throw.
            return false;
        }
        #endregion
    }
}
