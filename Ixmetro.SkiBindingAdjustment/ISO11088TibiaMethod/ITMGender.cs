using System;
using System.Diagnostics.CodeAnalysis;

using UI = Ixmetro.SkiBindingAdjustment.Resources.UIStrings;

namespace Ixmetro.SkiBindingAdjustment.ISO11088TibiaMethod
{
    /// <summary>
    /// Provides methods to handle the ISO 11088 Tibia Method required test person's gender.
    /// </summary>
    public static class ITMGender
    {
        /// <summary>
        /// Resource text shown for the child category. It is also used on both sides of a range
        /// label, so any blanks in it are removed when replaceBlanks is set.
        /// </summary>
        private static string DescriptionChild
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return UI.TX700007;
            }
        }

        private static string DescriptionFemale
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return UI.TX700008;
            }
        }

        private static string DescriptionMale
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return UI.TX700009;
            }
        }

        /// <summary>
        /// The None category has no text. GetGenderRangeDescription never reads this value; it
        /// returns RangeNone before any description is looked up.
        /// </summary>
        private static string DescriptionNone
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// The stored codes are Child = 1, Male = 2 and Female = 3. They do not follow the order of
        /// the Description properties. Changing a code changes how stored values are read back by
        /// GetGender and checked by IsDefinedGenderValue.
        /// </summary>
        internal static short EquivalentValueChild
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 1;
            }
        }

        internal static short EquivalentValueFemale
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 3;
            }
        }

        internal static short EquivalentValueMale
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// The code for None comes from the enum itself, while the other codes are fixed here.
        /// GetGender tests Child, Female and Male before None, so an earlier match wins if the
        /// codes ever overlap.
        /// </summary>
        internal static short EquivalentValueNone
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return (short)ITMGenders.None;
            }
        }

        /// <summary>
        /// Same pattern as ITMSoleLength.RangeFormat. The spaces around the dash are removed along
        /// with any blanks in the descriptions when replaceBlanks is true, for example "A - B"
        /// becomes "A-B".
        /// </summary>
        private static string RangeFormat
        {
            get
            {
                return "{0} - {1}";
            }
        }

        private static string RangeNone
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Returns the <see cref="ITMGenders"/> for a specific equivalent numerical value.
        /// </summary>
        /// <param name="value">The value to convert to the equivalent <see cref="ITMGenders"/>.</param>
        public static ITMGenders GetGender(short value)
        {
            if (value == ITMGender.EquivalentValueChild)
            {
                return ITMGenders.Child;
            }
            else if (value == ITMGender.EquivalentValueFemale)
            {
                return ITMGenders.Female;
            }
            else if (value == ITMGender.EquivalentValueMale)
            {
                return ITMGenders.Male;
            }
            else if (value == ITMGender.EquivalentValueNone)
            {
                return ITMGenders.None;
            }
            else
            {
                throw new ArgumentOutOfRangeException("value");
            }
        }

        /// <summary>
        /// Returns a description of the <see cref="ITMGenders"/>.
        /// </summary>
        /// <param name="gender">The <see cref="ITMGenders"/> to retrieve the description for.</param>
        public static string GetGenderDescription(ITMGenders gender)
        {
            return ITMGender.GetGenderDescription(gender, false);
        }

        /// <summary>
        /// Returns a description of the <see cref="ITMGenders"/>.
        /// </summary>
        /// <param name="gender">The <see cref="ITMGenders"/> to retrieve the description for.</param>
        /// <param name="replaceBlanks">Determines whether blank spaces within the string should be replaced by nothing (<see cref="String.Empty"/>).</param>
        public static string GetGenderDescription(ITMGenders gender, bool replaceBlanks)
        {
            string description = null;

            if (gender == ITMGenders.Child)
            {
                description = ITMGender.DescriptionChild;
            }
            else if (gender == ITMGenders.Female)
            {
                description = ITMGender.DescriptionFemale;
            }
            else if (gender == ITMGenders.Male)
            {
                description = ITMGender.DescriptionMale;
            }
            else if (gender == ITMGenders.None)
            {
                description = ITMGender.DescriptionNone;
            }
            else
            {
                throw new ArgumentOutOfRangeException("gender");
            }

            // Replace removes every space in the resource text, not just leading or trailing ones.
            if (replaceBlanks)
            {
                return description.Replace(" ", String.Empty);
            }
            else
            {
                return description;
            }
        }

        /// <summary>
        /// Returns the equivalent numerical value for a specific <see cref="ITMGenders"/>.
        /// </summary>
        /// <param name="gender">The <see cref="ITMGenders"/> whose equivalent numerical value to retrieve.</param>
        public static short GetGenderEquivalentValue(ITMGenders gender)
        {
            if (gender == ITMGenders.Child)
            {
                return ITMGender.EquivalentValueChild;
            }
            else if (gender == ITMGenders.Female)
            {
                return ITMGender.EquivalentValueFemale;
            }
            else if (gender == ITMGenders.Male)
            {
                return ITMGender.EquivalentValueMale;
            }
            else if (gender == ITMGenders.None)
            {
                return ITMGender.EquivalentValueNone;
            }
            else
            {
                throw new ArgumentOutOfRangeException("gender");
            }
        }

        /// <summary>
        /// Returns the range description of the <see cref="ITMGenders"/>.
        /// </summary>
        /// <param name="minGender">The minimum <see cref="ITMGenders"/> to retrieve the range description for.</param>
        /// <param name="maxGender">The maximum <see cref="ITMGenders"/> to retrieve the range description for.</param>
        /// <param name="replaceBlanks">Determines whether blank spaces within the string should be replaced by nothing (<see cref="String.Empty"/>).</param>
        public static string GetGenderRangeDescription(ITMGenders minGender, ITMGenders maxGender, bool replaceBlanks)
        {
            if (minGender == ITMGenders.None || maxGender == ITMGenders.None)
            {
                return ITMGender.RangeNone;
            }

            string minDescription = null;
            string maxDescription = null;
            string description = null;

            // There is no ordering check between min and max. Equal categories give a label such
            // as "A - A", and the categories are formatted in the order they are passed.
            if (minGender == ITMGenders.Child)
            {
                minDescription = ITMGender.DescriptionChild;
            }
            else if (minGender == ITMGenders.Female)
            {
                minDescription = ITMGender.DescriptionFemale;
            }
            else if (minGender == ITMGenders.Male)
            {
                minDescription = ITMGender.DescriptionMale;
            }
            else
            {
                throw new ArgumentOutOfRangeException("minGender");
            }

            if (maxGender == ITMGenders.Child)
            {
                maxDescription = ITMGender.DescriptionChild;
            }
            else if (maxGender == ITMGenders.Female)
            {
                maxDescription = ITMGender.DescriptionFemale;
            }
            else if (maxGender == ITMGenders.Male)
            {
                maxDescription = ITMGender.DescriptionMale;
            }
            else
            {
                throw new ArgumentOutOfRangeException("maxGender");
            }

            description = String.Format(ITMGender.RangeFormat, minDescription, maxDescription);

            if (replaceBlanks)
            {
                return description.Replace(" ", String.Empty);
            }
            else
            {
                return description;
            }
        }

        /// <summary>
        /// Returns the range description of the <see cref="ITMGenders"/>.
        /// </summary>
        /// <param name="minValue">The minimum <see cref="ITMGenders"/> to retrieve the range description for.</param>
        /// <param name="maxValue">The maximum <see cref="ITMGenders"/> to retrieve the range description for.</param>
        /// <param name="replaceBlanks">Determines whether blank spaces within the string should be replaced by nothing (<see cref="String.Empty"/>).</param>
        public static string GetGenderRangeDescription(short minValue, short maxValue, bool replaceBlanks)
        {
            return ITMGender.GetGenderRangeDescription(ITMGender.GetGender(minValue), ITMGender.GetGender(maxValue), replaceBlanks);
        }

        /// <summary>
        /// Determines whether a value is defined within the <see cref="ITMGenders"/>.
        /// </summary>
        /// <param name="value">The equivalent numerical value to check.</param>
        public static bool IsDefinedGenderValue(short value)
        {
            if (value == ITMGender.EquivalentValueChild)
            {
                return true;
            }
            else if (value == ITMGender.EquivalentValueFemale)
            {
                return true;
            }
            else if (value == ITMGender.EquivalentValueMale)
            {
                return true;
            }
            else if (value == ITMGender.EquivalentValueNone)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
