/*
 * Sorts a tibia head size value into one of a fixed set of contiguous bands chosen per gender
 * (Child, Female, Male), maps each band back to a single representative value, and renders a band
 * or a span of bands as text such as "83 - 85" followed by a unit shortcut. All band bounds live
 * in read-only static properties. GetTibiaHeadSizeRange, GetTibiaHeadSizeEquivalentValue, the
 * description methods and IsDefinedTibiaHeadSizeValue all read the same Min and Max properties, so
 * editing a bound changes classification, text and validation together. Value 0 and the None enum
 * members act as "no value": they map to the None band, the None band describes as an empty
 * string, and 0 always passes the validity check. No method keeps state between calls.
 */
using System;
using System.Globalization;

namespace Ixmetro.SkiBindingAdjustment.ISO11088TibiaMethod
{
    public static class ITMTibiaHeadSize
    {
        /// <summary>
        /// Representative value per band, returned by GetTibiaHeadSizeEquivalentValue. For every
        /// closed band it is the upper bound, so ChildFrom053To061 gives 61. Each value lies inside
        /// its own band, which lets GetTibiaHeadSizeRange(equivalent, same gender) return the
        /// original band again.
        /// </summary>
        internal static short EquivalentValueChildFrom030To052 { get { return 52; } }
        internal static short EquivalentValueChildFrom053To061 { get { return 61; } }
        internal static short EquivalentValueChildFrom062To068 { get { return 68; } }
        internal static short EquivalentValueChildFrom069To073 { get { return 73; } }
        internal static short EquivalentValueChildFrom074To077 { get { return 77; } }
        internal static short EquivalentValueChildFrom078To081 { get { return 81; } }
        internal static short EquivalentValueChildFrom082To085 { get { return 85; } }
        internal static short EquivalentValueChildFrom086To088 { get { return 88; } }
        internal static short EquivalentValueChildFrom089To091 { get { return 91; } }
        /// <summary>
        /// The top child band takes its lower bound, 92, rather than its upper bound 100. The same
        /// holds for the top female band (95) and the top male band (102). Each of these still lies
        /// inside its band, so the round trip through GetTibiaHeadSizeRange keeps working.
        /// </summary>
        internal static short EquivalentValueChildFrom092To100 { get { return 92; } }
        internal static short EquivalentValueFemaleFrom050To073 { get { return 73; } }
        internal static short EquivalentValueFemaleFrom074To078 { get { return 78; } }
        internal static short EquivalentValueFemaleFrom079To083 { get { return 83; } }
        internal static short EquivalentValueFemaleFrom084To087 { get { return 87; } }
        internal static short EquivalentValueFemaleFrom088To090 { get { return 90; } }
        internal static short EquivalentValueFemaleFrom091To094 { get { return 94; } }
        internal static short EquivalentValueFemaleFrom095To120 { get { return 95; } }
        internal static short EquivalentValueMaleFrom050To076 { get { return 76; } }
        internal static short EquivalentValueMaleFrom077To079 { get { return 79; } }
        internal static short EquivalentValueMaleFrom080To082 { get { return 82; } }
        internal static short EquivalentValueMaleFrom083To085 { get { return 85; } }
        internal static short EquivalentValueMaleFrom086To088 { get { return 88; } }
        internal static short EquivalentValueMaleFrom089To091 { get { return 91; } }
        internal static short EquivalentValueMaleFrom092To094 { get { return 94; } }
        internal static short EquivalentValueMaleFrom095To096 { get { return 96; } }
        internal static short EquivalentValueMaleFrom097To099 { get { return 99; } }
        internal static short EquivalentValueMaleFrom100To101 { get { return 101; } }
        internal static short EquivalentValueMaleFrom102To120 { get { return 102; } }
        /// <summary>
        /// Zero is the "no value" marker. GetTibiaHeadSizeRange checks for it before any band test
        /// and maps it to ITMTibiaHeadSizeRanges.None, IsDefinedTibiaHeadSizeValue accepts it for
        /// every gender, and the None band maps back to it.
        /// </summary>
        internal static short EquivalentValueNone { get { return 0; } }
        /// <summary>
        /// Inclusive upper bounds. Within each gender the bands are contiguous on whole numbers
        /// (child 30–52, 53–61 … 92–100; female 50–73 … 95–120; male 50–76 … 102–120), so every
        /// whole number between a gender's lowest and highest bound falls into exactly one band.
        /// When editing, keep each Max exactly one below the next band's Min. Otherwise values drop
        /// through to the exception in GetTibiaHeadSizeRange, or are claimed by whichever band is
        /// tested first.
        /// </summary>
        internal static short MaxValueChildFrom030To052 { get { return 52; } }
        internal static short MaxValueChildFrom053To061 { get { return 61; } }
        internal static short MaxValueChildFrom062To068 { get { return 68; } }
        internal static short MaxValueChildFrom069To073 { get { return 73; } }
        internal static short MaxValueChildFrom074To077 { get { return 77; } }
        internal static short MaxValueChildFrom078To081 { get { return 81; } }
        internal static short MaxValueChildFrom082To085 { get { return 85; } }
        internal static short MaxValueChildFrom086To088 { get { return 88; } }
        internal static short MaxValueChildFrom089To091 { get { return 91; } }
        /// <summary>
        /// This upper bound, 100, is also the child ceiling checked by IsDefinedTibiaHeadSizeValue.
        /// </summary>
        internal static short MaxValueChildFrom092To100 { get { return 100; } }
        internal static short MaxValueFemaleFrom050To073 { get { return 73; } }
        internal static short MaxValueFemaleFrom074To078 { get { return 78; } }
        internal static short MaxValueFemaleFrom079To083 { get { return 83; } }
        internal static short MaxValueFemaleFrom084To087 { get { return 87; } }
        internal static short MaxValueFemaleFrom088To090 { get { return 90; } }
        internal static short MaxValueFemaleFrom091To094 { get { return 94; } }
        /// <summary>
        /// This upper bound, 120, is also the female ceiling checked by
        /// IsDefinedTibiaHeadSizeValue.
        /// </summary>
        internal static short MaxValueFemaleFrom095To120 { get { return 120; } }
        /// <summary>
        /// Text forms of the bounds, used only by the description method. Formatting with the
        /// invariant culture makes the digits independent of the current culture, so a band renders
        /// the same wherever the code runs.
        /// </summary>
        private static string MaxValueFormattedChildMillimeterFrom030To052 { get { return MaxValueChildFrom030To052.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedChildMillimeterFrom053To061 { get { return MaxValueChildFrom053To061.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedChildMillimeterFrom062To068 { get { return MaxValueChildFrom062To068.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedChildMillimeterFrom069To073 { get { return MaxValueChildFrom069To073.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedChildMillimeterFrom074To077 { get { return MaxValueChildFrom074To077.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedChildMillimeterFrom078To081 { get { return MaxValueChildFrom078To081.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedChildMillimeterFrom082To085 { get { return MaxValueChildFrom082To085.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedChildMillimeterFrom086To088 { get { return MaxValueChildFrom086To088.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedChildMillimeterFrom089To091 { get { return MaxValueChildFrom089To091.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedChildMillimeterFrom092To100 { get { return MaxValueChildFrom092To100.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedFemaleMillimeterFrom050To073 { get { return MaxValueFemaleFrom050To073.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedFemaleMillimeterFrom074To078 { get { return MaxValueFemaleFrom074To078.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedFemaleMillimeterFrom079To083 { get { return MaxValueFemaleFrom079To083.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedFemaleMillimeterFrom084To087 { get { return MaxValueFemaleFrom084To087.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedFemaleMillimeterFrom088To090 { get { return MaxValueFemaleFrom088To090.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedFemaleMillimeterFrom091To094 { get { return MaxValueFemaleFrom091To094.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedFemaleMillimeterFrom095To120 { get { return MaxValueFemaleFrom095To120.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedMaleMillimeterFrom050To076 { get { return MaxValueMaleFrom050To076.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedMaleMillimeterFrom077To079 { get { return MaxValueMaleFrom077To079.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedMaleMillimeterFrom080To082 { get { return MaxValueMaleFrom080To082.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedMaleMillimeterFrom083To085 { get { return MaxValueMaleFrom083To085.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedMaleMillimeterFrom086To088 { get { return MaxValueMaleFrom086To088.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedMaleMillimeterFrom089To091 { get { return MaxValueMaleFrom089To091.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedMaleMillimeterFrom092To094 { get { return MaxValueMaleFrom092To094.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedMaleMillimeterFrom095To096 { get { return MaxValueMaleFrom095To096.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedMaleMillimeterFrom097To099 { get { return MaxValueMaleFrom097To099.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedMaleMillimeterFrom100To101 { get { return MaxValueMaleFrom100To101.ToString(CultureInfo.InvariantCulture); } }
        private static string MaxValueFormattedMaleMillimeterFrom102To120 { get { return MaxValueMaleFrom102To120.ToString(CultureInfo.InvariantCulture); } }
        /// <summary>
        /// Upper bounds for the male bands. The last one, 120, is the male ceiling used by
        /// IsDefinedTibiaHeadSizeValue.
        /// </summary>
        internal static short MaxValueMaleFrom050To076 { get { return 76; } }
        internal static short MaxValueMaleFrom077To079 { get { return 79; } }
        internal static short MaxValueMaleFrom080To082 { get { return 82; } }
        internal static short MaxValueMaleFrom083To085 { get { return 85; } }
        internal static short MaxValueMaleFrom086To088 { get { return 88; } }
        internal static short MaxValueMaleFrom089To091 { get { return 91; } }
        internal static short MaxValueMaleFrom092To094 { get { return 94; } }
        internal static short MaxValueMaleFrom095To096 { get { return 96; } }
        internal static short MaxValueMaleFrom097To099 { get { return 99; } }
        internal static short MaxValueMaleFrom100To101 { get { return 101; } }
        internal static short MaxValueMaleFrom102To120 { get { return 120; } }
        /// <summary>
        /// Inclusive lower bounds, each one above the previous band's Max. The lowest bound per
        /// gender (30 child, 50 female, 50 male) is the floor used by IsDefinedTibiaHeadSizeValue.
        /// Values between 0 and that floor, and any negative value, are neither the zero marker nor
        /// inside a band.
        /// </summary>
        internal static short MinValueChildFrom030To052 { get { return 30; } }
        internal static short MinValueChildFrom053To061 { get { return 53; } }
        internal static short MinValueChildFrom062To068 { get { return 62; } }
        internal static short MinValueChildFrom069To073 { get { return 69; } }
        internal static short MinValueChildFrom074To077 { get { return 74; } }
        internal static short MinValueChildFrom078To081 { get { return 78; } }
        internal static short MinValueChildFrom082To085 { get { return 82; } }
        internal static short MinValueChildFrom086To088 { get { return 86; } }
        internal static short MinValueChildFrom089To091 { get { return 89; } }
        internal static short MinValueChildFrom092To100 { get { return 92; } }
        internal static short MinValueFemaleFrom050To073 { get { return 50; } }
        internal static short MinValueFemaleFrom074To078 { get { return 74; } }
        internal static short MinValueFemaleFrom079To083 { get { return 79; } }
        internal static short MinValueFemaleFrom084To087 { get { return 84; } }
        internal static short MinValueFemaleFrom088To090 { get { return 88; } }
        internal static short MinValueFemaleFrom091To094 { get { return 91; } }
        internal static short MinValueFemaleFrom095To120 { get { return 95; } }
        private static string MinValueFormattedChildMillimeterFrom030To052 { get { return MinValueChildFrom030To052.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedChildMillimeterFrom053To061 { get { return MinValueChildFrom053To061.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedChildMillimeterFrom062To068 { get { return MinValueChildFrom062To068.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedChildMillimeterFrom069To073 { get { return MinValueChildFrom069To073.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedChildMillimeterFrom074To077 { get { return MinValueChildFrom074To077.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedChildMillimeterFrom078To081 { get { return MinValueChildFrom078To081.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedChildMillimeterFrom082To085 { get { return MinValueChildFrom082To085.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedChildMillimeterFrom086To088 { get { return MinValueChildFrom086To088.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedChildMillimeterFrom089To091 { get { return MinValueChildFrom089To091.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedChildMillimeterFrom092To100 { get { return MinValueChildFrom092To100.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedFemaleMillimeterFrom050To073 { get { return MinValueFemaleFrom050To073.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedFemaleMillimeterFrom074To078 { get { return MinValueFemaleFrom074To078.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedFemaleMillimeterFrom079To083 { get { return MinValueFemaleFrom079To083.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedFemaleMillimeterFrom084To087 { get { return MinValueFemaleFrom084To087.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedFemaleMillimeterFrom088To090 { get { return MinValueFemaleFrom088To090.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedFemaleMillimeterFrom091To094 { get { return MinValueFemaleFrom091To094.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedFemaleMillimeterFrom095To120 { get { return MinValueFemaleFrom095To120.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedMaleMillimeterFrom050To076 { get { return MinValueMaleFrom050To076.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedMaleMillimeterFrom077To079 { get { return MinValueMaleFrom077To079.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedMaleMillimeterFrom080To082 { get { return MinValueMaleFrom080To082.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedMaleMillimeterFrom083To085 { get { return MinValueMaleFrom083To085.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedMaleMillimeterFrom086To088 { get { return MinValueMaleFrom086To088.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedMaleMillimeterFrom089To091 { get { return MinValueMaleFrom089To091.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedMaleMillimeterFrom092To094 { get { return MinValueMaleFrom092To094.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedMaleMillimeterFrom095To096 { get { return MinValueMaleFrom095To096.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedMaleMillimeterFrom097To099 { get { return MinValueMaleFrom097To099.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedMaleMillimeterFrom100To101 { get { return MinValueMaleFrom100To101.ToString(CultureInfo.InvariantCulture); } }
        private static string MinValueFormattedMaleMillimeterFrom102To120 { get { return MinValueMaleFrom102To120.ToString(CultureInfo.InvariantCulture); } }
        internal static short MinValueMaleFrom050To076 { get { return 50; } }
        internal static short MinValueMaleFrom077To079 { get { return 77; } }
        internal static short MinValueMaleFrom080To082 { get { return 80; } }
        internal static short MinValueMaleFrom083To085 { get { return 83; } }
        internal static short MinValueMaleFrom086To088 { get { return 86; } }
        internal static short MinValueMaleFrom089To091 { get { return 89; } }
        internal static short MinValueMaleFrom092To094 { get { return 92; } }
        internal static short MinValueMaleFrom095To096 { get { return 95; } }
        internal static short MinValueMaleFrom097To099 { get { return 97; } }
        internal static short MinValueMaleFrom100To101 { get { return 100; } }
        internal static short MinValueMaleFrom102To120 { get { return 102; } }
        /// <summary>
        /// Composite format for a span without a unit: minimum text, space, hyphen, space, maximum
        /// text.
        /// </summary>
        private static string RangeFormat { get { return "{0} - {1}"; } }
        /// <summary>
        /// Same layout as RangeFormat, with a space and the unit shortcut appended as argument {2}.
        /// </summary>
        private static string RangeFormatWithUnit { get { return "{0} - {1} {2}"; } }
        /// <summary>
        /// Returned when either end of a requested span is the None band.
        /// </summary>
        private static string RangeNone { get { return string.Empty; } }

        /// <summary>
        /// Maps a stored numeric unit code to the unit enum: 100 gives Millimeter and 0 gives None.
        /// Any other number throws ArgumentOutOfRangeException naming the parameter, so callers
        /// must validate stored codes before converting them.
        /// </summary>
        public static ITMTibiaHeadSizeUnits ConvertShortToSoleLengthtUnit(short value)
        {
            switch (value)
            {
                case 100: return ITMTibiaHeadSizeUnits.Millimeter;
                case 0: return ITMTibiaHeadSizeUnits.None;
                default: throw new ArgumentOutOfRangeException(nameof(value));
            }
        }

        /// <summary>
        /// Returns the representative value of a band through a direct switch. For example,
        /// MaleFrom083To085 gives 85 and FemaleFrom095To120 gives 95. An enum value outside the
        /// listed members, such as an arbitrary integer cast to the enum, reaches the default
        /// branch and throws rather than returning 0.
        /// </summary>
        public static short GetTibiaHeadSizeEquivalentValue(ITMTibiaHeadSizeRanges range)
        {
            switch (range)
            {
                case ITMTibiaHeadSizeRanges.ChildFrom030To052: return EquivalentValueChildFrom030To052;
                case ITMTibiaHeadSizeRanges.ChildFrom053To061: return EquivalentValueChildFrom053To061;
                case ITMTibiaHeadSizeRanges.ChildFrom062To068: return EquivalentValueChildFrom062To068;
                case ITMTibiaHeadSizeRanges.ChildFrom069To073: return EquivalentValueChildFrom069To073;
                case ITMTibiaHeadSizeRanges.ChildFrom074To077: return EquivalentValueChildFrom074To077;
                case ITMTibiaHeadSizeRanges.ChildFrom078To081: return EquivalentValueChildFrom078To081;
                case ITMTibiaHeadSizeRanges.ChildFrom082To085: return EquivalentValueChildFrom082To085;
                case ITMTibiaHeadSizeRanges.ChildFrom086To088: return EquivalentValueChildFrom086To088;
                case ITMTibiaHeadSizeRanges.ChildFrom089To091: return EquivalentValueChildFrom089To091;
                case ITMTibiaHeadSizeRanges.ChildFrom092To100: return EquivalentValueChildFrom092To100;
                case ITMTibiaHeadSizeRanges.FemaleFrom050To073: return EquivalentValueFemaleFrom050To073;
                case ITMTibiaHeadSizeRanges.FemaleFrom074To078: return EquivalentValueFemaleFrom074To078;
                case ITMTibiaHeadSizeRanges.FemaleFrom079To083: return EquivalentValueFemaleFrom079To083;
                case ITMTibiaHeadSizeRanges.FemaleFrom084To087: return EquivalentValueFemaleFrom084To087;
                case ITMTibiaHeadSizeRanges.FemaleFrom088To090: return EquivalentValueFemaleFrom088To090;
                case ITMTibiaHeadSizeRanges.FemaleFrom091To094: return EquivalentValueFemaleFrom091To094;
                case ITMTibiaHeadSizeRanges.FemaleFrom095To120: return EquivalentValueFemaleFrom095To120;
                case ITMTibiaHeadSizeRanges.MaleFrom050To076: return EquivalentValueMaleFrom050To076;
                case ITMTibiaHeadSizeRanges.MaleFrom077To079: return EquivalentValueMaleFrom077To079;
                case ITMTibiaHeadSizeRanges.MaleFrom080To082: return EquivalentValueMaleFrom080To082;
                case ITMTibiaHeadSizeRanges.MaleFrom083To085: return EquivalentValueMaleFrom083To085;
                case ITMTibiaHeadSizeRanges.MaleFrom086To088: return EquivalentValueMaleFrom086To088;
                case ITMTibiaHeadSizeRanges.MaleFrom089To091: return EquivalentValueMaleFrom089To091;
                case ITMTibiaHeadSizeRanges.MaleFrom092To094: return EquivalentValueMaleFrom092To094;
                case ITMTibiaHeadSizeRanges.MaleFrom095To096: return EquivalentValueMaleFrom095To096;
                case ITMTibiaHeadSizeRanges.MaleFrom097To099: return EquivalentValueMaleFrom097To099;
                case ITMTibiaHeadSizeRanges.MaleFrom100To101: return EquivalentValueMaleFrom100To101;
                case ITMTibiaHeadSizeRanges.MaleFrom102To120: return EquivalentValueMaleFrom102To120;
                // None maps to 0, the same marker that GetTibiaHeadSizeRange turns back into None.
                case ITMTibiaHeadSizeRanges.None: return EquivalentValueNone;
                default: throw new ArgumentOutOfRangeException(nameof(range));
            }
        }

        /// <summary>
        /// Finds the band that holds a value for the given gender. The gender switch picks one
        /// table, then the bands are tested from lowest to highest and the first inclusive match
        /// wins. Example: male 84 passes 83 &lt;= 84 &lt;= 85 and returns MaleFrom083To085, while
        /// female 84 returns FemaleFrom084To087. The same number therefore lands in differently
        /// named bands depending on gender.
        /// </summary>
        public static ITMTibiaHeadSizeRanges GetTibiaHeadSizeRange(short value, ITMGenders gender)
        {
            switch (gender)
            {
                case ITMGenders.Child:
                {
                    // Zero has to be tested first: it lies below every band floor and would
                    // otherwise fall through to the exception.
                    if (value == EquivalentValueNone) return ITMTibiaHeadSizeRanges.None;
                    if (value >= MinValueChildFrom030To052 && value <= MaxValueChildFrom030To052) return ITMTibiaHeadSizeRanges.ChildFrom030To052;
                    if (value >= MinValueChildFrom053To061 && value <= MaxValueChildFrom053To061) return ITMTibiaHeadSizeRanges.ChildFrom053To061;
                    if (value >= MinValueChildFrom062To068 && value <= MaxValueChildFrom062To068) return ITMTibiaHeadSizeRanges.ChildFrom062To068;
                    if (value >= MinValueChildFrom069To073 && value <= MaxValueChildFrom069To073) return ITMTibiaHeadSizeRanges.ChildFrom069To073;
                    if (value >= MinValueChildFrom074To077 && value <= MaxValueChildFrom074To077) return ITMTibiaHeadSizeRanges.ChildFrom074To077;
                    if (value >= MinValueChildFrom078To081 && value <= MaxValueChildFrom078To081) return ITMTibiaHeadSizeRanges.ChildFrom078To081;
                    if (value >= MinValueChildFrom082To085 && value <= MaxValueChildFrom082To085) return ITMTibiaHeadSizeRanges.ChildFrom082To085;
                    if (value >= MinValueChildFrom086To088 && value <= MaxValueChildFrom086To088) return ITMTibiaHeadSizeRanges.ChildFrom086To088;
                    if (value >= MinValueChildFrom089To091 && value <= MaxValueChildFrom089To091) return ITMTibiaHeadSizeRanges.ChildFrom089To091;
                    if (value >= MinValueChildFrom092To100 && value <= MaxValueChildFrom092To100) return ITMTibiaHeadSizeRanges.ChildFrom092To100;
                    // Reached for any nonzero value outside 30–100, such as 29, 101 or a negative
                    // number. Calling IsDefinedTibiaHeadSizeValue with the same gender tells
                    // beforehand whether this throw can happen.
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
                case ITMGenders.Female:
                {
                    if (value == EquivalentValueNone) return ITMTibiaHeadSizeRanges.None;
                    if (value >= MinValueFemaleFrom050To073 && value <= MaxValueFemaleFrom050To073) return ITMTibiaHeadSizeRanges.FemaleFrom050To073;
                    if (value >= MinValueFemaleFrom074To078 && value <= MaxValueFemaleFrom074To078) return ITMTibiaHeadSizeRanges.FemaleFrom074To078;
                    if (value >= MinValueFemaleFrom079To083 && value <= MaxValueFemaleFrom079To083) return ITMTibiaHeadSizeRanges.FemaleFrom079To083;
                    if (value >= MinValueFemaleFrom084To087 && value <= MaxValueFemaleFrom084To087) return ITMTibiaHeadSizeRanges.FemaleFrom084To087;
                    if (value >= MinValueFemaleFrom088To090 && value <= MaxValueFemaleFrom088To090) return ITMTibiaHeadSizeRanges.FemaleFrom088To090;
                    if (value >= MinValueFemaleFrom091To094 && value <= MaxValueFemaleFrom091To094) return ITMTibiaHeadSizeRanges.FemaleFrom091To094;
                    if (value >= MinValueFemaleFrom095To120 && value <= MaxValueFemaleFrom095To120) return ITMTibiaHeadSizeRanges.FemaleFrom095To120;
                    // Reached for any nonzero value outside the female span of 50–120.
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
                case ITMGenders.Male:
                {
                    if (value == EquivalentValueNone) return ITMTibiaHeadSizeRanges.None;
                    if (value >= MinValueMaleFrom050To076 && value <= MaxValueMaleFrom050To076) return ITMTibiaHeadSizeRanges.MaleFrom050To076;
                    if (value >= MinValueMaleFrom077To079 && value <= MaxValueMaleFrom077To079) return ITMTibiaHeadSizeRanges.MaleFrom077To079;
                    if (value >= MinValueMaleFrom080To082 && value <= MaxValueMaleFrom080To082) return ITMTibiaHeadSizeRanges.MaleFrom080To082;
                    if (value >= MinValueMaleFrom083To085 && value <= MaxValueMaleFrom083To085) return ITMTibiaHeadSizeRanges.MaleFrom083To085;
                    if (value >= MinValueMaleFrom086To088 && value <= MaxValueMaleFrom086To088) return ITMTibiaHeadSizeRanges.MaleFrom086To088;
                    if (value >= MinValueMaleFrom089To091 && value <= MaxValueMaleFrom089To091) return ITMTibiaHeadSizeRanges.MaleFrom089To091;
                    if (value >= MinValueMaleFrom092To094 && value <= MaxValueMaleFrom092To094) return ITMTibiaHeadSizeRanges.MaleFrom092To094;
                    if (value >= MinValueMaleFrom095To096 && value <= MaxValueMaleFrom095To096) return ITMTibiaHeadSizeRanges.MaleFrom095To096;
                    if (value >= MinValueMaleFrom097To099 && value <= MaxValueMaleFrom097To099) return ITMTibiaHeadSizeRanges.MaleFrom097To099;
                    if (value >= MinValueMaleFrom100To101 && value <= MaxValueMaleFrom100To101) return ITMTibiaHeadSizeRanges.MaleFrom100To101;
                    if (value >= MinValueMaleFrom102To120 && value <= MaxValueMaleFrom102To120) return ITMTibiaHeadSizeRanges.MaleFrom102To120;
                    // Reached for any nonzero value outside the male span of 50–120.
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
                // With gender None the value is not examined at all. Even an out-of-table number
                // such as 500 yields the None band rather than an exception.
                case ITMGenders.None: return ITMTibiaHeadSizeRanges.None;
                // Gender values outside the four listed members throw.
                default: throw new ArgumentOutOfRangeException(nameof(gender));
            }
        }

        /// <summary>
        /// Describes one band with the default options: ellipsis on open ends, unit shortcut
        /// appended, blanks kept. Example: MaleFrom083To085 in Millimeter gives "83 - 85 " followed
        /// by the Millimeter shortcut from GetUnitShortCut.
        /// </summary>
        public static string GetTibiaHeadSizeRangeDescription(ITMTibiaHeadSizeRanges range, ITMTibiaHeadSizeUnits unit)
        {
            return GetTibiaHeadSizeRangeDescription(range, unit, true, true, false);
        }

        /// <summary>
        /// Passes the same band as both ends, so the text runs from that band's own lower bound to
        /// its own upper bound.
        /// </summary>
        public static string GetTibiaHeadSizeRangeDescription(ITMTibiaHeadSizeRanges range, ITMTibiaHeadSizeUnits unit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            return GetTibiaHeadSizeRangeDescription(range, range, unit, withEllipsis, withUnitShortCut, replaceBlanks);
        }

        /// <summary>
        /// Builds the text for a span running from the lower bound of minRange to the upper bound
        /// of maxRange. The two ends are looked up independently inside the unit switch. The pieces
        /// are then inserted into RangeFormat or RangeFormatWithUnit, and blanks are optionally
        /// stripped. Example: ChildFrom053To061 to ChildFrom074To077, with no ellipsis and no
        /// shortcut, gives "53 - 77"; with replaceBlanks it gives "53-77".
        /// </summary>
        public static string GetTibiaHeadSizeRangeDescription(ITMTibiaHeadSizeRanges minRange, ITMTibiaHeadSizeRanges maxRange, ITMTibiaHeadSizeUnits unit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            // This check runs before the unit switch, so a None band returns the empty string even
            // for a unit that would otherwise throw.
            if (minRange == ITMTibiaHeadSizeRanges.None || maxRange == ITMTibiaHeadSizeRanges.None) return RangeNone;

            // Both strings are assigned on every path that does not throw, which the compiler's
            // definite-assignment rule requires before the Format call.
            string maxValue, minValue;

            // Only Millimeter has bound texts. Any other unit, including None, reaches the default
            // branch and throws. GetUnitShortCut does accept None, but this switch runs first.
            switch (unit)
            {
                case ITMTibiaHeadSizeUnits.Millimeter:
                {
                    // Lower end of the span. When withEllipsis is set, the lowest band of each
                    // gender is shown as open at the bottom, with "…" in place of its number.
                    switch (minRange)
                    {
                        // The guarded case must stay above the unguarded case for the same band.
                        // Switch cases are tried in order, and with the plain case first the
                        // guarded one could never match. When withEllipsis is false the guard
                        // fails and the next case supplies "30".
                        case ITMTibiaHeadSizeRanges.ChildFrom030To052 when withEllipsis: minValue = "…"; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom030To052: minValue = MinValueFormattedChildMillimeterFrom030To052; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom053To061: minValue = MinValueFormattedChildMillimeterFrom053To061; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom062To068: minValue = MinValueFormattedChildMillimeterFrom062To068; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom069To073: minValue = MinValueFormattedChildMillimeterFrom069To073; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom074To077: minValue = MinValueFormattedChildMillimeterFrom074To077; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom078To081: minValue = MinValueFormattedChildMillimeterFrom078To081; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom082To085: minValue = MinValueFormattedChildMillimeterFrom082To085; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom086To088: minValue = MinValueFormattedChildMillimeterFrom086To088; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom089To091: minValue = MinValueFormattedChildMillimeterFrom089To091; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom092To100: minValue = MinValueFormattedChildMillimeterFrom092To100; break;
                        // For the lowest female band given as both ends, the default options
                        // render "… - 73" followed by the unit.
                        case ITMTibiaHeadSizeRanges.FemaleFrom050To073 when withEllipsis: minValue = "…"; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom050To073: minValue = MinValueFormattedFemaleMillimeterFrom050To073; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom074To078: minValue = MinValueFormattedFemaleMillimeterFrom074To078; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom079To083: minValue = MinValueFormattedFemaleMillimeterFrom079To083; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom084To087: minValue = MinValueFormattedFemaleMillimeterFrom084To087; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom088To090: minValue = MinValueFormattedFemaleMillimeterFrom088To090; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom091To094: minValue = MinValueFormattedFemaleMillimeterFrom091To094; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom095To120: minValue = MinValueFormattedFemaleMillimeterFrom095To120; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom050To076 when withEllipsis: minValue = "…"; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom050To076: minValue = MinValueFormattedMaleMillimeterFrom050To076; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom077To079: minValue = MinValueFormattedMaleMillimeterFrom077To079; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom080To082: minValue = MinValueFormattedMaleMillimeterFrom080To082; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom083To085: minValue = MinValueFormattedMaleMillimeterFrom083To085; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom086To088: minValue = MinValueFormattedMaleMillimeterFrom086To088; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom089To091: minValue = MinValueFormattedMaleMillimeterFrom089To091; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom092To094: minValue = MinValueFormattedMaleMillimeterFrom092To094; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom095To096: minValue = MinValueFormattedMaleMillimeterFrom095To096; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom097To099: minValue = MinValueFormattedMaleMillimeterFrom097To099; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom100To101: minValue = MinValueFormattedMaleMillimeterFrom100To101; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom102To120: minValue = MinValueFormattedMaleMillimeterFrom102To120; break;
                        // None cannot arrive here because of the early return, so this throws only
                        // for enum values outside the listed members.
                        default: throw new ArgumentOutOfRangeException(nameof(minRange));
                    }
                    // Upper end of the span, mirroring the lower end. When withEllipsis is set,
                    // the highest band of each gender shows "…" instead of its upper bound. So
                    // FemaleFrom095To120 alone renders as "95 - …" plus the unit, and
                    // ChildFrom092To100 alone as "92 - …".
                    switch (maxRange)
                    {
                        case ITMTibiaHeadSizeRanges.ChildFrom030To052: maxValue = MaxValueFormattedChildMillimeterFrom030To052; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom053To061: maxValue = MaxValueFormattedChildMillimeterFrom053To061; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom062To068: maxValue = MaxValueFormattedChildMillimeterFrom062To068; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom069To073: maxValue = MaxValueFormattedChildMillimeterFrom069To073; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom074To077: maxValue = MaxValueFormattedChildMillimeterFrom074To077; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom078To081: maxValue = MaxValueFormattedChildMillimeterFrom078To081; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom082To085: maxValue = MaxValueFormattedChildMillimeterFrom082To085; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom086To088: maxValue = MaxValueFormattedChildMillimeterFrom086To088; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom089To091: maxValue = MaxValueFormattedChildMillimeterFrom089To091; break;
                        // Guard order matters here just as for the lower end. Without
                        // withEllipsis, this band shows "100".
                        case ITMTibiaHeadSizeRanges.ChildFrom092To100 when withEllipsis: maxValue = "…"; break;
                        case ITMTibiaHeadSizeRanges.ChildFrom092To100: maxValue = MaxValueFormattedChildMillimeterFrom092To100; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom050To073: maxValue = MaxValueFormattedFemaleMillimeterFrom050To073; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom074To078: maxValue = MaxValueFormattedFemaleMillimeterFrom074To078; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom079To083: maxValue = MaxValueFormattedFemaleMillimeterFrom079To083; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom084To087: maxValue = MaxValueFormattedFemaleMillimeterFrom084To087; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom088To090: maxValue = MaxValueFormattedFemaleMillimeterFrom088To090; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom091To094: maxValue = MaxValueFormattedFemaleMillimeterFrom091To094; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom095To120 when withEllipsis: maxValue = "…"; break;
                        case ITMTibiaHeadSizeRanges.FemaleFrom095To120: maxValue = MaxValueFormattedFemaleMillimeterFrom095To120; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom050To076: maxValue = MaxValueFormattedMaleMillimeterFrom050To076; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom077To079: maxValue = MaxValueFormattedMaleMillimeterFrom077To079; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom080To082: maxValue = MaxValueFormattedMaleMillimeterFrom080To082; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom083To085: maxValue = MaxValueFormattedMaleMillimeterFrom083To085; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom086To088: maxValue = MaxValueFormattedMaleMillimeterFrom086To088; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom089To091: maxValue = MaxValueFormattedMaleMillimeterFrom089To091; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom092To094: maxValue = MaxValueFormattedMaleMillimeterFrom092To094; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom095To096: maxValue = MaxValueFormattedMaleMillimeterFrom095To096; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom097To099: maxValue = MaxValueFormattedMaleMillimeterFrom097To099; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom100To101: maxValue = MaxValueFormattedMaleMillimeterFrom100To101; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom102To120 when withEllipsis: maxValue = "…"; break;
                        case ITMTibiaHeadSizeRanges.MaleFrom102To120: maxValue = MaxValueFormattedMaleMillimeterFrom102To120; break;
                        default: throw new ArgumentOutOfRangeException(nameof(maxRange));
                    }
                } break;
                default: throw new ArgumentOutOfRangeException(nameof(unit));
            }

            string description;

            // The unit shortcut is fetched only when requested and is placed after a space
            // following the maximum text. A span from the lowest to the highest male band with
            // ellipsis therefore reads "… - …", then a space and the shortcut.
            if (withUnitShortCut) description = string.Format(RangeFormatWithUnit, minValue, maxValue, GetUnitShortCut(unit));
            else description = string.Format(RangeFormat, minValue, maxValue);

            // replaceBlanks removes every space, including those in RangeFormat and any inside the
            // shortcut text. So "83 - 85 " plus the shortcut becomes "83-85" directly followed by
            // the shortcut.
            if (replaceBlanks) return description.Replace(" ", string.Empty); else return description;
        }

        /// <summary>
        /// Classifies both raw values with GetTibiaHeadSizeRange for the given gender, then
        /// describes the resulting span; the text shows band bounds, not the raw values. Example:
        /// male 84 and 98 become MaleFrom083To085 and MaleFrom097To099, giving "83 - 99" with the
        /// chosen options. A value of 0, or gender None, turns an end into the None band and yields
        /// the empty string. A nonzero value outside the gender's table throws from
        /// GetTibiaHeadSizeRange before any text is built.
        /// </summary>
        public static string GetTibiaHeadSizeRangeDescription(short minValue, short maxValue, ITMGenders gender, ITMTibiaHeadSizeUnits unit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            return GetTibiaHeadSizeRangeDescription(GetTibiaHeadSizeRange(minValue, gender), GetTibiaHeadSizeRange(maxValue, gender), unit, withEllipsis, withUnitShortCut, replaceBlanks);
        }

        /// <summary>
        /// Returns the short unit label for display. None gives an empty string, and values outside
        /// the enum throw.
        /// </summary>
        public static string GetUnitShortCut(ITMTibiaHeadSizeUnits unit)
        {
            switch (unit)
            {
                // The Millimeter label is read from the UI resources under the key TX700006, so
                // changing the label text needs no change here.
                case ITMTibiaHeadSizeUnits.Millimeter: return Ixmetro.SkiBindingAdjustment.Resources.UIStrings.TX700006;
                case ITMTibiaHeadSizeUnits.None: return string.Empty;
                default: throw new ArgumentOutOfRangeException(nameof(unit));
            }
        }

        /// <summary>
        /// Checks a value without a gender. This accepts 0 and any value covered by at least one
        /// gender's bands, that is 30 to 120 inclusive.
        /// </summary>
        public static bool IsDefinedTibiaHeadSizeValue(short value)
        {
            return IsDefinedTibiaHeadSizeValue(value, ITMGenders.None);
        }

        /// <summary>
        /// Tells whether a value is 0 or lies between the lowest and highest bound of the gender's
        /// bands. Because each gender's bands are contiguous, a true result for Child, Female or
        /// Male means GetTibiaHeadSizeRange with that gender returns a band instead of throwing.
        /// Example: child 101 is false, female 101 is true.
        /// </summary>
        public static bool IsDefinedTibiaHeadSizeValue(short value, ITMGenders gender)
        {
            switch (gender)
            {
                case ITMGenders.Child:
                {
                    if (value == EquivalentValueNone) return true;
                    // The non-short-circuit & evaluates both comparisons; since neither side has
                    // effects, the result matches &&. Child values from 30 to 100 pass.
                    if (value >= MinValueChildFrom030To052 & value <= MaxValueChildFrom092To100) return true;
                    return false;
                }
                case ITMGenders.Female:
                {
                    if (value == EquivalentValueNone) return true;
                    if (value >= MinValueFemaleFrom050To073 & value <= MaxValueFemaleFrom095To120) return true;
                    return false;
                }
                case ITMGenders.Male:
                {
                    if (value == EquivalentValueNone) return true;
                    if (value >= MinValueMaleFrom050To076 & value <= MaxValueMaleFrom102To120) return true;
                    return false;
                }
                // Without a gender, the three spans are tried in turn: child 30–100, female
                // 50–120, male 50–120, whose union is 30–120. A true result here does not mean
                // GetTibiaHeadSizeRange accepts the value for a particular gender: child 110
                // passes this check but throws for Child.
                case ITMGenders.None:
                {
                    if (value == EquivalentValueNone) return true;
                    if (value >= MinValueChildFrom030To052 & value <= MaxValueChildFrom092To100) return true;
                    if (value >= MinValueFemaleFrom050To073 & value <= MaxValueFemaleFrom095To120) return true;
                    if (value >= MinValueMaleFrom050To076 & value <= MaxValueMaleFrom102To120) return true;
                    return false;
                }
                // Gender values outside the four listed members throw rather than return false.
                default: throw new ArgumentOutOfRangeException(nameof(gender));
            }
        }
    }
}
