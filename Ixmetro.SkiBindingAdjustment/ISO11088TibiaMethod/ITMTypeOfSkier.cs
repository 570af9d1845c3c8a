using System;

namespace Ixmetro.SkiBindingAdjustment.ISO11088TibiaMethod
{
    /// <summary>
    /// ISO 11088 Tibia Method utilities for working with type of skier
    /// </summary>
    public static class ITMTypeOfSkier
    {
        #region fields

        /// <summary>
        /// The stored numbers 1 to 3 differ from the enum values 100 to 300, so always convert
        /// through this class and never cast the enum.
        /// </summary>
        internal static short EquivalentValueI => 1;

        internal static short EquivalentValueII => 2;

        internal static short EquivalentValueIII => 3;

        /// <summary>
        /// Zero stands for None, so an unset number field reads as "no type of skier".
        /// </summary>
        internal static short EquivalentValueNone => 0;

        #endregion

        #region properties

        private static string DescriptionI => "1";

        private static string DescriptionII => "2";

        private static string DescriptionIII => "3";

        private static string DescriptionNone => string.Empty;

        private static string RangeFormat => "{0} - {1}";

        private static string RangeNone => string.Empty;

        #endregion

        #region methods

        /// <summary>
        /// gets type of skier
        /// </summary>
        /// <param name="value">integer number</param>
        /// <returns>type of skier</returns>
        public static ITMSkierTypes GetTypeOfSkier(short value)
        {
            // Accepts only 0 to 3; any other number throws rather than falling back to None.
            if (value == EquivalentValueI)
                return ITMSkierTypes.I;
            else if (value == EquivalentValueII)
                return ITMSkierTypes.II;
            else if (value == EquivalentValueIII)
                return ITMSkierTypes.III;
            else if (value == EquivalentValueNone)
                return ITMSkierTypes.None;
            else
                throw new ArgumentOutOfRangeException(nameof(value));
        }

        /// <summary>
        /// gets the equivalent integer number for a type of skier
        /// </summary>
        /// <param name="type">type of skier</param>
        /// <returns>integer number</returns>
        public static short GetTypeOfSkierEquivalentValue(ITMSkierTypes type)
        {
            if (type == ITMSkierTypes.I)
                return EquivalentValueI;
            else if (type == ITMSkierTypes.II)
                return EquivalentValueII;
            else if (type == ITMSkierTypes.III)
                return EquivalentValueIII;
            else if (type == ITMSkierTypes.None)
                return EquivalentValueNone;
            else
                throw new ArgumentOutOfRangeException(nameof(type));
        }

        /// <summary>
        /// gets the description for a type of skier
        /// </summary>
        /// <param name="type">type of skier</param>
        /// <returns>description of the type of skier</returns>
        public static string GetTypeOfSkierDescription(ITMSkierTypes type)
        {
            return GetTypeOfSkierDescription(type, false);
        }

        /// <summary>
        /// gets the description for a type of skier
        /// </summary>
        /// <param name="type">type of skier</param>
        /// <param name="replaceBlanks">for true, blanks are removed</param>
        /// <returns>description of the type of skier</returns>
        public static string GetTypeOfSkierDescription(ITMSkierTypes type, bool replaceBlanks)
        {
            var description = string.Empty;

            if (type == ITMSkierTypes.I)
                description = DescriptionI;
            else if (type == ITMSkierTypes.II)
                description = DescriptionII;
            else if (type == ITMSkierTypes.III)
                description = DescriptionIII;
            else if (type == ITMSkierTypes.None)
                description = DescriptionNone;
            else
                throw new ArgumentOutOfRangeException(nameof(type));

            // The single descriptions contain no blanks, so replaceBlanks changes nothing here;
            // the flag is kept so the call matches the range overload.
            return replaceBlanks
                ? description.Replace(" ", string.Empty)
                : description;
        }

        /// <summary>
        /// gets a description for a range of types of skier
        /// </summary>
        /// <param name="minType">minimum value of the range</param>
        /// <param name="maxType">maximum value of the range</param>
        /// <param name="replaceBlanks">for true, blanks are removed</param>
        /// <returns>description of the range of types of skier</returns>
        public static string GetTypeOfSkierRangeDescription(ITMSkierTypes minType, ITMSkierTypes maxType, bool replaceBlanks)
        {
            // None on either end returns an empty string before the other end is checked, so an
            // undefined enum value paired with None does not throw.
            if (minType == ITMSkierTypes.None || maxType == ITMSkierTypes.None)
                return RangeNone;

            string minDescription;
            if (minType == ITMSkierTypes.I)
                minDescription = DescriptionI;
            else if (minType == ITMSkierTypes.II)
                minDescription = DescriptionII;
            else if (minType == ITMSkierTypes.III)
                minDescription = DescriptionIII;
            else
                throw new ArgumentOutOfRangeException(nameof(minType));

            string maxDescription;
            if (maxType == ITMSkierTypes.I)
                maxDescription = DescriptionI;
            else if (maxType == ITMSkierTypes.II)
                maxDescription = DescriptionII;
            else if (maxType == ITMSkierTypes.III)
                maxDescription = DescriptionIII;
            else
                throw new ArgumentOutOfRangeException(nameof(maxType));

            // For example II to III gives "2 - 3", or "2-3" when replaceBlanks is true.
            var description = string.Format(RangeFormat, minDescription, maxDescription);
            return replaceBlanks
                ? description.Replace(" ", string.Empty)
                : description;
        }

        /// <summary>
        /// gets a description for a range of types of skier
        /// </summary>
        /// <param name="minValue">integer number for the minimum value</param>
        /// <param name="maxValue">integer number for the maximum value</param>
        /// <param name="replaceBlanks">for true, blanks are removed</param>
        /// <returns>description of the range of types of skier</returns>
        public static string GetTypeOfSkierRangeDescription(short minValue, short maxValue, bool replaceBlanks)
        {
            // Both values are converted first, so any number other than 0 to 3 throws
            // ArgumentOutOfRangeException before the None rule applies; 0 on either end gives an
            // empty string.
            return GetTypeOfSkierRangeDescription(
                GetTypeOfSkier(minValue),
                GetTypeOfSkier(maxValue),
                replaceBlanks);
        }

        /// <summary>
        /// determines with an integer number for a type of skier whether a corresponding type of skier is defined
        /// </summary>
        /// <param name="value">integer number</param>
        /// <returns>true for a defined type of skier</returns>
        public static bool IsDefinedTypeOfSkierValue(short value)
        {
            // Same value set as GetTypeOfSkier, so a true result means that method will not throw
            // for this value.
            if (value == EquivalentValueI)
                return true;
            else if (value == EquivalentValueII)
                return true;
            else if (value == EquivalentValueIII)
                return true;
            else if (value == EquivalentValueNone)
                return true;
            else
                return false;
        }

        #endregion
    }
}
