/*
 * Maps a sole length, given as a number, onto one of nineteen contiguous bands, maps each band
 * back to one stored number, and builds text labels for a band or a span of bands.
 * GetSoleLengthRange turns a number into a band, and GetSoleLengthEquivalentValue turns a band
 * into a number that GetSoleLengthRange maps back to the same band. All label overloads end in the
 * six-argument GetSoleLengthtRangeDescription: the one-band overloads pass the band as both min
 * and max, and the short overload converts both numbers to bands first. The class holds no mutable
 * state; its methods agree only through the constant bound, code and text properties, so those
 * have to be changed together. IsDefinedSoleLengthValue accepts the same numbers that
 * GetSoleLengthRange converts without throwing.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using UI = Ixmetro.SkiBindingAdjustment.Resources.UIStrings;

namespace Ixmetro.SkiBindingAdjustment.ISO11088TibiaMethod
{
    /// <summary>
    /// Provides methods to handle the ISO 11088 Tibia Method required sole length.
    /// </summary>
    public static class ITMSoleLength
    {
        /// <summary>
        /// Each band's stored code is its upper bound, for example 210–219 is stored as 219. The
        /// exception is the last band, which is stored as 380, its lower bound. Each code therefore
        /// lies inside its own band, so GetSoleLengthRange maps it back to the same band.
        /// </summary>
        internal static short EquivalentValueFrom150To209
        {
            // The attribute is on the getter, so only this accessor is left out of coverage
            // reports; the same pattern repeats on the other constant properties.
            [ExcludeFromCodeCoverage]
            get
            {
                // 209 equals MaxValueFrom150To209, so GetSoleLengthRange(209) returns From150To209
                // again; a code outside 150–209 would either map to another band or make that
                // round trip throw.
                return 209;
            }
        }

        /// <summary>
        /// Its code 219 is also its upper bound, so a stored 219 reads back as From210To219 and not
        /// as the next band, which begins at 220.
        /// </summary>
        internal static short EquivalentValueFrom210To219
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 219;
            }
        }

        /// <summary>
        /// The ten-wide codes run 219, 229, 239 up to 379, each one below the next band's lower
        /// bound; for example 229 + 1 = 230, which is MinValueFrom230To239.
        /// </summary>
        internal static short EquivalentValueFrom220To229
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 229;
            }
        }

        internal static short EquivalentValueFrom230To239
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // A length of 231 and this code 239 both fall in 230–239, so turning 231 into a
                // band and then into a code gives 239; the exact length is not kept.
                return 239;
            }
        }

        internal static short EquivalentValueFrom240To249
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 249;
            }
        }

        internal static short EquivalentValueFrom250To259
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // GetSoleLengthEquivalentValue(From250To259) returns 259, and
                // GetSoleLengthRange(259) passes the tests for 150–209 to 240–249 without a match
                // before matching 250–259.
                return 259;
            }
        }

        internal static short EquivalentValueFrom260To269
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 269;
            }
        }

        internal static short EquivalentValueFrom270To279
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 279;
            }
        }

        internal static short EquivalentValueFrom280To289
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 289;
            }
        }

        internal static short EquivalentValueFrom290To299
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // 299 is the last value before 300, so a stored 299 stays in 290–299 while 300
                // would already read back as From300To309.
                return 299;
            }
        }

        internal static short EquivalentValueFrom300To309
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 309;
            }
        }

        internal static short EquivalentValueFrom310To319
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 319;
            }
        }

        internal static short EquivalentValueFrom320To329
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 329;
            }
        }

        internal static short EquivalentValueFrom330To339
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // Any number from 330 to 339 would map back to this band; 339 is used here,
                // keeping the same top-of-band pattern as the other ten-wide bands.
                return 339;
            }
        }

        internal static short EquivalentValueFrom340To349
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 349;
            }
        }

        internal static short EquivalentValueFrom350To359
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 359;
            }
        }

        internal static short EquivalentValueFrom360To369
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 369;
            }
        }

        internal static short EquivalentValueFrom370To379
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // 379 is the top of the last ten-wide band; the next number, 380, starts the wider
                // final band.
                return 379;
            }
        }

        /// <summary>
        /// Stored as 380, not 400. Both values fall in 380–400, so this still maps back to
        /// From380To400.
        /// </summary>
        internal static short EquivalentValueFrom380To400
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 380;
            }
        }

        /// <summary>
        /// The None code comes from the enum. GetSoleLengthRange and IsDefinedSoleLengthValue test
        /// it before the band bounds.
        /// </summary>
        internal static short EquivalentValueNone
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // If the enum's None number lay inside 150–400, GetSoleLengthRange would still
                // return None for it because that test comes first, so that number could never be
                // read back as a length.
                return (short)ITMSoleLengthRanges.None;
            }
        }

        /// <summary>
        /// The display strings repeat the numeric Min and Max values as text. Whenever a bound
        /// changes, both the number and the string have to be changed together, or labels will
        /// disagree with how values are grouped.
        /// </summary>
        private static string MaxValueFormattedFrom150To209
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // Placed after the dash when From150To209 is the max side, for example "150 - 209"
                // for the lowest band alone without ellipsis.
                return "209";
            }
        }

        private static string MaxValueFormattedFrom210To219
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // These texts are literals, not formatted from the short values, so the digits
                // shown do not depend on the current culture.
                return "219";
            }
        }

        private static string MaxValueFormattedFrom220To229
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "229";
            }
        }

        private static string MaxValueFormattedFrom230To239
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "239";
            }
        }

        private static string MaxValueFormattedFrom240To249
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // Paired with "240" this gives the label "240 - 249" for a single From240To249
                // band without unit.
                return "249";
            }
        }

        private static string MaxValueFormattedFrom250To259
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "259";
            }
        }

        private static string MaxValueFormattedFrom260To269
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "269";
            }
        }

        private static string MaxValueFormattedFrom270To279
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // Used as the max text whenever a span ends in From270To279, whatever band the
                // span starts in.
                return "279";
            }
        }

        private static string MaxValueFormattedFrom280To289
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "289";
            }
        }

        private static string MaxValueFormattedFrom290To299
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "299";
            }
        }

        private static string MaxValueFormattedFrom300To309
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "309";
            }
        }

        private static string MaxValueFormattedFrom310To319
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // For a span from From300To309 to From310To319 the label reads "300 - 319", taking
                // this text for the max side.
                return "319";
            }
        }

        private static string MaxValueFormattedFrom320To329
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "329";
            }
        }

        private static string MaxValueFormattedFrom330To339
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "339";
            }
        }

        private static string MaxValueFormattedFrom340To349
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "349";
            }
        }

        private static string MaxValueFormattedFrom350To359
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "359";
            }
        }

        private static string MaxValueFormattedFrom360To369
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "369";
            }
        }

        private static string MaxValueFormattedFrom370To379
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // The max text of one band and the min text of the next differ by one, here "379"
                // and "380" for From380To400, so adjacent labels never share a number.
                return "379";
            }
        }

        /// <summary>
        /// The label ends at "400", the real upper bound, whereas the stored code for this band is
        /// 380.
        /// </summary>
        private static string MaxValueFormattedFrom380To400
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "400";
            }
        }

        /// <summary>
        /// The bands are contiguous and inclusive at both ends: 150–209, then steps of ten from 210
        /// up to 379, then 380–400. The first band is 60 wide and the last is 21 wide.
        /// GetSoleLengthRange and IsDefinedSoleLengthValue rely on there being no gaps.
        /// </summary>
        internal static short MaxValueFrom150To209
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // A length of 209 is in this band and 210 is not; moving this bound without moving
                // MinValueFrom210To219 would open a gap or an overlap, and in an overlap the
                // earlier test in GetSoleLengthRange wins.
                return 209;
            }
        }

        internal static short MaxValueFrom210To219
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // GetSoleLengthRange compares with less-or-equal, so 219 itself still belongs to
                // From210To219.
                return 219;
            }
        }

        internal static short MaxValueFrom220To229
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 229;
            }
        }

        internal static short MaxValueFrom230To239
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 239;
            }
        }

        internal static short MaxValueFrom240To249
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 249;
            }
        }

        internal static short MaxValueFrom250To259
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // With MinValueFrom250To259 at 250 this band holds the ten values 250 to 259, both
                // ends inclusive.
                return 259;
            }
        }

        internal static short MaxValueFrom260To269
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 269;
            }
        }

        internal static short MaxValueFrom270To279
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 279;
            }
        }

        internal static short MaxValueFrom280To289
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 289;
            }
        }

        internal static short MaxValueFrom290To299
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // The last value of 290–299; 300 fails this test and is checked against the next
                // band instead.
                return 299;
            }
        }

        internal static short MaxValueFrom300To309
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 309;
            }
        }

        internal static short MaxValueFrom310To319
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 319;
            }
        }

        internal static short MaxValueFrom320To329
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 329;
            }
        }

        internal static short MaxValueFrom330To339
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 339;
            }
        }

        internal static short MaxValueFrom340To349
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // A length of 349 is still in From340To349; 350 moves to From350To359.
                return 349;
            }
        }

        internal static short MaxValueFrom350To359
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 359;
            }
        }

        internal static short MaxValueFrom360To369
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 369;
            }
        }

        internal static short MaxValueFrom370To379
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // The last ten-wide band stops here; 380 begins the band that ends at
                // MaxValueFrom380To400.
                return 379;
            }
        }

        internal static short MaxValueFrom380To400
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // 400 is the top of the last band and the upper limit in IsDefinedSoleLengthValue,
                // so 400 is accepted and 401 is rejected by both that method and
                // GetSoleLengthRange.
                return 400;
            }
        }

        private static string MinValueFormattedFrom150To209
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // Appears on the min side of From150To209 only when withEllipsis is false; with
                // the flag set, "…" takes its place.
                return "150";
            }
        }

        private static string MinValueFormattedFrom210To219
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // For a span from From210To219 to From230To239 the label becomes "210 - 239", this
                // min text followed by the other band's max text.
                return "210";
            }
        }

        private static string MinValueFormattedFrom220To229
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "220";
            }
        }

        private static string MinValueFormattedFrom230To239
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "230";
            }
        }

        private static string MinValueFormattedFrom240To249
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "240";
            }
        }

        private static string MinValueFormattedFrom250To259
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "250";
            }
        }

        private static string MinValueFormattedFrom260To269
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "260";
            }
        }

        private static string MinValueFormattedFrom270To279
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "270";
            }
        }

        private static string MinValueFormattedFrom280To289
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "280";
            }
        }

        private static string MinValueFormattedFrom290To299
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // A single From290To299 band without unit reads "290 - 299".
                return "290";
            }
        }

        private static string MinValueFormattedFrom300To309
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "300";
            }
        }

        private static string MinValueFormattedFrom310To319
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "310";
            }
        }

        private static string MinValueFormattedFrom320To329
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "320";
            }
        }

        private static string MinValueFormattedFrom330To339
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "330";
            }
        }

        private static string MinValueFormattedFrom340To349
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "340";
            }
        }

        private static string MinValueFormattedFrom350To359
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "350";
            }
        }

        private static string MinValueFormattedFrom360To369
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // Used whenever a span starts in From360To369, for example "360 - …" when the span
                // ends in From380To400 with withEllipsis set.
                return "360";
            }
        }

        private static string MinValueFormattedFrom370To379
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return "370";
            }
        }

        private static string MinValueFormattedFrom380To400
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // This text still appears with withEllipsis set, because the ellipsis for
                // From380To400 is tested only on the max side; a single top band therefore reads
                // "380 - …".
                return "380";
            }
        }

        /// <summary>
        /// The lower bound of the first band. Together with MaxValueFrom380To400 it sets the full
        /// accepted range, 150 to 400, in IsDefinedSoleLengthValue.
        /// </summary>
        internal static short MinValueFrom150To209
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // A length of 149 matches no band, so GetSoleLengthRange throws and
                // IsDefinedSoleLengthValue returns false, unless 149 is the None code.
                return 150;
            }
        }

        internal static short MinValueFrom210To219
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // 210 is one above MaxValueFrom150To209, so the first two bands meet without a
                // gap.
                return 210;
            }
        }

        internal static short MinValueFrom220To229
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 220;
            }
        }

        internal static short MinValueFrom230To239
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 230;
            }
        }

        internal static short MinValueFrom240To249
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 240;
            }
        }

        internal static short MinValueFrom250To259
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 250;
            }
        }

        internal static short MinValueFrom260To269
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 260;
            }
        }

        internal static short MinValueFrom270To279
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 270;
            }
        }

        internal static short MinValueFrom280To289
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 280;
            }
        }

        internal static short MinValueFrom290To299
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 290;
            }
        }

        internal static short MinValueFrom300To309
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // Each ten-wide band starts at a multiple of ten, so for lengths 210 to 379 the
                // band is the length with its last digit set to zero; 305 lands in 300–309.
                return 300;
            }
        }

        internal static short MinValueFrom310To319
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 310;
            }
        }

        internal static short MinValueFrom320To329
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 320;
            }
        }

        internal static short MinValueFrom330To339
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 330;
            }
        }

        internal static short MinValueFrom340To349
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 340;
            }
        }

        internal static short MinValueFrom350To359
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 350;
            }
        }

        internal static short MinValueFrom360To369
        {
            [ExcludeFromCodeCoverage]
            get
            {
                return 360;
            }
        }

        internal static short MinValueFrom370To379
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // The last ten-wide band starts at 370, so 370 to 379 all map to From370To379.
                return 370;
            }
        }

        internal static short MinValueFrom380To400
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // The last band runs from here to 400; lengths such as 380, 395 and 400 all land
                // in From380To400.
                return 380;
            }
        }

        private static string RangeFormat
        {
            get
            {
                // Used when withUnitShortCut is false; "{0}" takes the min text and "{1}" the max
                // text, giving for example "240 - 249".
                return "{0} - {1}";
            }
        }

        /// <summary>
        /// The unit is separated by a space, for example "250 - 259 &lt;unit&gt;". With
        /// replaceBlanks this space is also removed, so the unit is joined directly to the number.
        /// </summary>
        private static string RangeFormatWithUnit
        {
            get
            {
                // The third placeholder receives GetUnitShortCut(unit), so the suffix text comes
                // from TX700006 rather than from this class.
                return "{0} - {1} {2}";
            }
        }

        /// <summary>
        /// Returned as soon as either side is None. Unit and flags are not examined in that case.
        /// </summary>
        private static string RangeNone
        {
            [ExcludeFromCodeCoverage]
            get
            {
                // An empty string rather than null, so the result can be shown or joined without a
                // null check.
                return String.Empty;
            }
        }

        /// <summary>
        /// Returns the <see cref="ITMSoleLengthUnits"/> for a specific equivalent numerical value.
        /// </summary>
        /// <param name="value">The value to convert to the equivalent <see cref="ITMSoleLengthUnits"/>.</param>
        public static ITMSoleLengthUnits ConvertShortToSoleLengthtUnit(short value)
        {
            // Only two numbers are accepted: 100 gives Millimeter and 0 gives None. Any other
            // number, such as 10 or 1000, throws.
            if (value == 100)
            {
                return ITMSoleLengthUnits.Millimeter;
            }
            else if (value == 0)
            {
                // 0 maps to None, which GetUnitShortCut turns into an empty string, while the
                // label methods still throw for a None unit.
                return ITMSoleLengthUnits.None;
            }
            else
            {
                throw new ArgumentOutOfRangeException("value");
            }
        }

        /// <summary>
        /// Returns the equivalent numerical value for a specific <see cref="ITMSoleLengthRanges"/>.
        /// </summary>
        /// <param name="range">The <see cref="ITMSoleLengthRanges"/> whose equivalent numerical value to retrieve.</param>
        public static short GetSoleLengthEquivalentValue(ITMSoleLengthRanges range)
        {
            // Each branch handles one enum member; a member added to the enum without a branch
            // here falls through to the throw at the end.
            if (range == ITMSoleLengthRanges.From150To209)
            {
                // Returns 209, so storing From150To209 through this method and reading it back
                // through GetSoleLengthRange gives From150To209 again.
                return ITMSoleLength.EquivalentValueFrom150To209;
            }
            else if (range == ITMSoleLengthRanges.From210To219)
            {
                return ITMSoleLength.EquivalentValueFrom210To219;
            }
            else if (range == ITMSoleLengthRanges.From220To229)
            {
                return ITMSoleLength.EquivalentValueFrom220To229;
            }
            else if (range == ITMSoleLengthRanges.From230To239)
            {
                return ITMSoleLength.EquivalentValueFrom230To239;
            }
            else if (range == ITMSoleLengthRanges.From240To249)
            {
                return ITMSoleLength.EquivalentValueFrom240To249;
            }
            else if (range == ITMSoleLengthRanges.From250To259)
            {
                return ITMSoleLength.EquivalentValueFrom250To259;
            }
            else if (range == ITMSoleLengthRanges.From260To269)
            {
                return ITMSoleLength.EquivalentValueFrom260To269;
            }
            else if (range == ITMSoleLengthRanges.From270To279)
            {
                return ITMSoleLength.EquivalentValueFrom270To279;
            }
            else if (range == ITMSoleLengthRanges.From280To289)
            {
                return ITMSoleLength.EquivalentValueFrom280To289;
            }
            else if (range == ITMSoleLengthRanges.From290To299)
            {
                return ITMSoleLength.EquivalentValueFrom290To299;
            }
            else if (range == ITMSoleLengthRanges.From300To309)
            {
                // Returns 309 for From300To309; GetSoleLengthRange(309) maps it back to the same
                // band.
                return ITMSoleLength.EquivalentValueFrom300To309;
            }
            else if (range == ITMSoleLengthRanges.From310To319)
            {
                return ITMSoleLength.EquivalentValueFrom310To319;
            }
            else if (range == ITMSoleLengthRanges.From320To329)
            {
                return ITMSoleLength.EquivalentValueFrom320To329;
            }
            else if (range == ITMSoleLengthRanges.From330To339)
            {
                return ITMSoleLength.EquivalentValueFrom330To339;
            }
            else if (range == ITMSoleLengthRanges.From340To349)
            {
                return ITMSoleLength.EquivalentValueFrom340To349;
            }
            else if (range == ITMSoleLengthRanges.From350To359)
            {
                return ITMSoleLength.EquivalentValueFrom350To359;
            }
            else if (range == ITMSoleLengthRanges.From360To369)
            {
                return ITMSoleLength.EquivalentValueFrom360To369;
            }
            else if (range == ITMSoleLengthRanges.From370To379)
            {
                return ITMSoleLength.EquivalentValueFrom370To379;
            }
            else if (range == ITMSoleLengthRanges.From380To400)
            {
                // Returns 380 for the top band; GetSoleLengthRange(380) passes the 380–400 test
                // and gives From380To400 back.
                return ITMSoleLength.EquivalentValueFrom380To400;
            }
            else if (range == ITMSoleLengthRanges.None)
            {
                // None is tested last here; each branch compares one enum member, so the order
                // does not change the result.
                return ITMSoleLength.EquivalentValueNone;
            }
            else
            {
                // Reached only by an enum value outside the declared members, for example an
                // integer cast to ITMSoleLengthRanges.
                throw new ArgumentOutOfRangeException("range");
            }
        }

        /// <summary>
        /// Returns the <see cref="ITMSoleLengthRanges"/> for a specific equivalent numerical value.
        /// </summary>
        /// <param name="value">The value to convert to the equivalent <see cref="ITMSoleLengthRanges"/>.</param>
        public static ITMSoleLengthRanges GetSoleLengthRange(short value)
        {
            // None is checked first, so the None code is never treated as a length.
            if (value == ITMSoleLength.EquivalentValueNone)
            {
                return ITMSoleLengthRanges.None;
            }
            else if (value >= ITMSoleLength.MinValueFrom150To209 && value <= ITMSoleLength.MaxValueFrom150To209)
            {
                // Bands are tested from lowest to highest and the first match wins; with
                // contiguous, non-overlapping bounds at most one test can succeed. For example 215
                // fails 150–209 and matches 210–219.
                return ITMSoleLengthRanges.From150To209;
            }
            else if (value >= ITMSoleLength.MinValueFrom210To219 && value <= ITMSoleLength.MaxValueFrom210To219)
            {
                return ITMSoleLengthRanges.From210To219;
            }
            else if (value >= ITMSoleLength.MinValueFrom220To229 && value <= ITMSoleLength.MaxValueFrom220To229)
            {
                return ITMSoleLengthRanges.From220To229;
            }
            else if (value >= ITMSoleLength.MinValueFrom230To239 && value <= ITMSoleLength.MaxValueFrom230To239)
            {
                return ITMSoleLengthRanges.From230To239;
            }
            else if (value >= ITMSoleLength.MinValueFrom240To249 && value <= ITMSoleLength.MaxValueFrom240To249)
            {
                return ITMSoleLengthRanges.From240To249;
            }
            else if (value >= ITMSoleLength.MinValueFrom250To259 && value <= ITMSoleLength.MaxValueFrom250To259)
            {
                return ITMSoleLengthRanges.From250To259;
            }
            else if (value >= ITMSoleLength.MinValueFrom260To269 && value <= ITMSoleLength.MaxValueFrom260To269)
            {
                return ITMSoleLengthRanges.From260To269;
            }
            else if (value >= ITMSoleLength.MinValueFrom270To279 && value <= ITMSoleLength.MaxValueFrom270To279)
            {
                return ITMSoleLengthRanges.From270To279;
            }
            else if (value >= ITMSoleLength.MinValueFrom280To289 && value <= ITMSoleLength.MaxValueFrom280To289)
            {
                return ITMSoleLengthRanges.From280To289;
            }
            else if (value >= ITMSoleLength.MinValueFrom290To299 && value <= ITMSoleLength.MaxValueFrom290To299)
            {
                return ITMSoleLengthRanges.From290To299;
            }
            else if (value >= ITMSoleLength.MinValueFrom300To309 && value <= ITMSoleLength.MaxValueFrom300To309)
            {
                // A value of 305 reaches this test after ten failed ones and returns From300To309.
                return ITMSoleLengthRanges.From300To309;
            }
            else if (value >= ITMSoleLength.MinValueFrom310To319 && value <= ITMSoleLength.MaxValueFrom310To319)
            {
                return ITMSoleLengthRanges.From310To319;
            }
            else if (value >= ITMSoleLength.MinValueFrom320To329 && value <= ITMSoleLength.MaxValueFrom320To329)
            {
                return ITMSoleLengthRanges.From320To329;
            }
            else if (value >= ITMSoleLength.MinValueFrom330To339 && value <= ITMSoleLength.MaxValueFrom330To339)
            {
                return ITMSoleLengthRanges.From330To339;
            }
            else if (value >= ITMSoleLength.MinValueFrom340To349 && value <= ITMSoleLength.MaxValueFrom340To349)
            {
                return ITMSoleLengthRanges.From340To349;
            }
            else if (value >= ITMSoleLength.MinValueFrom350To359 && value <= ITMSoleLength.MaxValueFrom350To359)
            {
                return ITMSoleLengthRanges.From350To359;
            }
            else if (value >= ITMSoleLength.MinValueFrom360To369 && value <= ITMSoleLength.MaxValueFrom360To369)
            {
                return ITMSoleLengthRanges.From360To369;
            }
            else if (value >= ITMSoleLength.MinValueFrom370To379 && value <= ITMSoleLength.MaxValueFrom370To379)
            {
                return ITMSoleLengthRanges.From370To379;
            }
            else if (value >= ITMSoleLength.MinValueFrom380To400 && value <= ITMSoleLength.MaxValueFrom380To400)
            {
                // Both ends are inclusive, so 380 through 400 all return From380To400.
                return ITMSoleLengthRanges.From380To400;
            }
            else
            {
                // Values below 150 or above 400 that are not the None code end here, including
                // negative values, for example 100 or 401; the short overload of
                // GetSoleLengthtRangeDescription passes this exception on to its caller.
                throw new ArgumentOutOfRangeException("value");
            }
        }

        /// <summary>
        /// Returns the range description of the <see cref="ITMSoleLengthUnits"/>.
        /// </summary>
        /// <param name="range">The <see cref="ITMSoleLengthRanges"/> to retrieve the range description for.</param>
        /// <param name="unit">The <see cref="ITMSoleLengthUnits"/> to attach.</param>
        public static string GetSoleLengthtRangeDescription(ITMSoleLengthRanges range, ITMSoleLengthUnits unit)
        {
            // Defaults to showing the ellipsis for the end bands, adding the unit short cut and
            // keeping blanks; From250To259 in millimetres gives "250 - 259", a space and the
            // TX700006 text.
            return ITMSoleLength.GetSoleLengthtRangeDescription(range, unit, true, true, false);
        }

        /// <summary>
        /// Returns the range description of the <see cref="ITMSoleLengthUnits"/>.
        /// </summary>
        /// <param name="range">The <see cref="ITMSoleLengthRanges"/> to retrieve the range description for.</param>
        /// <param name="unit">The <see cref="ITMSoleLengthUnits"/> to attach.</param>
        /// <param name="withEllipsis">Determines whether an ellipsis should be added instead of the min and max value if the <paramref name="range"/> is <see cref="ITMSoleLengthRanges.From150To209"/> or <see cref="ITMSoleLengthRanges.From380To400"/>.</param>
        /// <param name="withUnitShortCut">Determines whether the unit short cut should be added at the end of the range description.</param>
        /// <param name="replaceBlanks">Determines whether blank spaces within the string should be replaced by nothing (<see cref="String.Empty" />).</param>
        public static string GetSoleLengthtRangeDescription(ITMSoleLengthRanges range, ITMSoleLengthUnits unit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            // Passing the same band as min and max makes a single band come out as its own span,
            // for example From300To309 gives "300 - 309".
            return ITMSoleLength.GetSoleLengthtRangeDescription(range, range, unit, withEllipsis, withUnitShortCut, replaceBlanks);
        }

        /// <summary>
        /// Returns the range description of the <see cref="ITMSoleLengthUnits"/>.
        /// </summary>
        /// <param name="minRange">The minimum <see cref="ITMSoleLengthRanges"/> to retrieve the range description for.</param>
        /// <param name="maxRange">The maximum <see cref="ITMSoleLengthRanges"/> to retrieve the range description for.</param>
        /// <param name="unit">The <see cref="ITMSoleLengthUnits"/> to attach.</param>
        /// <param name="withEllipsis">Determines whether an ellipsis should be added instead of the min and max value if the <paramref name="minRange"/> is <see cref="ITMSoleLengthRanges.From150To209"/> or the <paramref name="maxRange"/> is <see cref="ITMSoleLengthRanges.From380To400"/>.</param>
        /// <param name="withUnitShortCut">Determines whether the unit short cut should be added at the end of the range description.</param>
        /// <param name="replaceBlanks">Determines whether blank spaces within the string should be replaced by nothing (<see cref="String.Empty" />).</param>
        public static string GetSoleLengthtRangeDescription(ITMSoleLengthRanges minRange, ITMSoleLengthRanges maxRange, ITMSoleLengthUnits unit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            // Tested before the unit, so a None band returns an empty label even for a unit that
            // would otherwise throw.
            if (minRange == ITMSoleLengthRanges.None || maxRange == ITMSoleLengthRanges.None)
            {
                return ITMSoleLength.RangeNone;
            }

            // Each is set on every path that does not throw, so String.Format always receives two
            // set strings.
            string minDescription = null;
            string maxDescription = null;
            string description = null;

            // Only millimetres produce a label. Any other unit, including ITMSoleLengthUnits.None,
            // reaches the throw at the end of this block, even though GetUnitShortCut accepts
            // None.
            if (unit == ITMSoleLengthUnits.Millimeter)
            {
                // The ellipsis test must come before the plain From150To209 branch, because the
                // plain branch would otherwise also match. The ellipsis only replaces the lower
                // side, and only for the lowest band.
                if (minRange == ITMSoleLengthRanges.From150To209 & withEllipsis)
                {
                    // The ellipsis is one character, not three dots, and contains no blank, so
                    // blank removal leaves it unchanged.
                    minDescription = "…";
                }
                else if (minRange == ITMSoleLengthRanges.From150To209)
                {
                    // With withEllipsis false the lowest band shows its lower bound, "150".
                    minDescription = ITMSoleLength.MinValueFormattedFrom150To209;
                }
                else if (minRange == ITMSoleLengthRanges.From210To219)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom210To219;
                }
                else if (minRange == ITMSoleLengthRanges.From220To229)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom220To229;
                }
                else if (minRange == ITMSoleLengthRanges.From230To239)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom230To239;
                }
                else if (minRange == ITMSoleLengthRanges.From240To249)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom240To249;
                }
                else if (minRange == ITMSoleLengthRanges.From250To259)
                {
                    // Min and max are looked up separately and the method does not compare them,
                    // so a span from From280To289 to From250To259 reads "280 - 259".
                    minDescription = ITMSoleLength.MinValueFormattedFrom250To259;
                }
                else if (minRange == ITMSoleLengthRanges.From260To269)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom260To269;
                }
                else if (minRange == ITMSoleLengthRanges.From270To279)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom270To279;
                }
                else if (minRange == ITMSoleLengthRanges.From280To289)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom280To289;
                }
                else if (minRange == ITMSoleLengthRanges.From290To299)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom290To299;
                }
                else if (minRange == ITMSoleLengthRanges.From300To309)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom300To309;
                }
                else if (minRange == ITMSoleLengthRanges.From310To319)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom310To319;
                }
                else if (minRange == ITMSoleLengthRanges.From320To329)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom320To329;
                }
                else if (minRange == ITMSoleLengthRanges.From330To339)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom330To339;
                }
                else if (minRange == ITMSoleLengthRanges.From340To349)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom340To349;
                }
                else if (minRange == ITMSoleLengthRanges.From350To359)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom350To359;
                }
                else if (minRange == ITMSoleLengthRanges.From360To369)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom360To369;
                }
                else if (minRange == ITMSoleLengthRanges.From370To379)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom370To379;
                }
                else if (minRange == ITMSoleLengthRanges.From380To400)
                {
                    minDescription = ITMSoleLength.MinValueFormattedFrom380To400;
                }
                else
                {
                    // Reached only by an enum value outside the declared members, since None
                    // already returned at the top.
                    throw new ArgumentOutOfRangeException("minRange");
                }

                // There is no ellipsis on the max side for From150To209, so a single lowest band
                // with ellipsis reads "… - 209".
                if (maxRange == ITMSoleLengthRanges.From150To209)
                {
                    // A max side of From150To209 shows "209" whatever withEllipsis is.
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom150To209;
                }
                else if (maxRange == ITMSoleLengthRanges.From210To219)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom210To219;
                }
                else if (maxRange == ITMSoleLengthRanges.From220To229)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom220To229;
                }
                else if (maxRange == ITMSoleLengthRanges.From230To239)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom230To239;
                }
                else if (maxRange == ITMSoleLengthRanges.From240To249)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom240To249;
                }
                else if (maxRange == ITMSoleLengthRanges.From250To259)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom250To259;
                }
                else if (maxRange == ITMSoleLengthRanges.From260To269)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom260To269;
                }
                else if (maxRange == ITMSoleLengthRanges.From270To279)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom270To279;
                }
                else if (maxRange == ITMSoleLengthRanges.From280To289)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom280To289;
                }
                else if (maxRange == ITMSoleLengthRanges.From290To299)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom290To299;
                }
                else if (maxRange == ITMSoleLengthRanges.From300To309)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom300To309;
                }
                else if (maxRange == ITMSoleLengthRanges.From310To319)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom310To319;
                }
                else if (maxRange == ITMSoleLengthRanges.From320To329)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom320To329;
                }
                else if (maxRange == ITMSoleLengthRanges.From330To339)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom330To339;
                }
                else if (maxRange == ITMSoleLengthRanges.From340To349)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom340To349;
                }
                else if (maxRange == ITMSoleLengthRanges.From350To359)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom350To359;
                }
                else if (maxRange == ITMSoleLengthRanges.From360To369)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom360To369;
                }
                else if (maxRange == ITMSoleLengthRanges.From370To379)
                {
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom370To379;
                }
                else if (maxRange == ITMSoleLengthRanges.From380To400 & withEllipsis)
                {
                    // Tested before the plain From380To400 branch so the ellipsis wins when the
                    // flag is set; a span from From370To379 to the top band reads "370 - …".
                    maxDescription = "…";
                }
                else if (maxRange == ITMSoleLengthRanges.From380To400)
                {
                    // Without the ellipsis the top band ends at "400", its real upper bound.
                    maxDescription = ITMSoleLength.MaxValueFormattedFrom380To400;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("maxRange");
                }
            }
            else
            {
                throw new ArgumentOutOfRangeException("unit");
            }

            // GetUnitShortCut is reached only for millimetres here, because other units have
            // already thrown above.
            if (withUnitShortCut)
            {
                // With both end bands and withEllipsis set, min is "…" and max is "…", so the
                // label is "… - …" followed by a space and the unit text.
                description = String.Format(ITMSoleLength.RangeFormatWithUnit, minDescription, maxDescription, ITMSoleLength.GetUnitShortCut(unit));
            }
            else
            {
                // Without the unit the label holds only the two texts around the dash, for example
                // "210 - 219".
                description = String.Format(ITMSoleLength.RangeFormat, minDescription, maxDescription);
            }
                

            // Removes every space, including those around the dash and before the unit, for
            // example "… - 209 <unit>" becomes "…-209<unit>".
            if (replaceBlanks)
            {
                return description.Replace(" ", String.Empty);
            }
            else
            {
                // Returned as formatted when replaceBlanks is false, keeping the spaces from the
                // format pattern.
                return description;
            }
        }

        /// <summary>
        /// Returns the range description of the <see cref="ITMSoleLengthUnits"/>.
        /// </summary>
        /// <param name="minValue">The minimum <see cref="ITMSoleLengthRanges"/> to retrieve the range description for</param>
        /// <param name="maxValue">The maximum <see cref="ITMSoleLengthRanges"/> to retrieve the range description for</param>
        /// <param name="unit">The <see cref="ITMSoleLengthUnits"/> to attach.</param>
        /// <param name="withEllipsis">Determines whether an ellipsis should be added instead of the min and max value if the the value determines <see cref="ITMSoleLengthRanges.From150To209"/> or <see cref="ITMSoleLengthRanges.From380To400"/>.</param>
        /// <param name="withUnitShortCut">Determines whether the unit short cut should be added at the end of the range description</param>
        /// <param name="replaceBlanks">Determines whether blank spaces within the string should be replaced by nothing (<see cref="String.Empty" />).</param>
        public static string GetSoleLengthtRangeDescription(short minValue, short maxValue, ITMSoleLengthUnits unit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            // Both numbers go through GetSoleLengthRange first, so an unknown value throws before
            // any label is built; 215 and 342 give "210 - 349" in millimetres without unit or
            // ellipsis.
            return GetSoleLengthtRangeDescription(GetSoleLengthRange(minValue), GetSoleLengthRange(maxValue), unit, withEllipsis, withUnitShortCut, replaceBlanks);
        }

        /// <summary>
        /// Returns the unit short cut to a specified sole length unit.
        /// </summary>
        /// <param name="unit">The sole length unit to get the equivalent unit short cut for</param>
        public static string GetUnitShortCut(ITMSoleLengthUnits unit)
        {
            if (unit == ITMSoleLengthUnits.Millimeter)
            {
                // The millimetre short cut is TX700006, returned as it is without trimming.
                return UI.TX700006;
            }
            else if (unit == ITMSoleLengthUnits.None)
            {
                // None gives an empty short cut, but the label method above has already thrown for
                // None before it would call this.
                return String.Empty;
            }
            else
            {
                // Any unit outside the two declared members throws.
                throw new ArgumentOutOfRangeException("unit");
            }
        }

        /// <summary>
        /// Determines whether a value is defined within the <see cref="ITMSoleLengthRanges"/>.
        /// </summary>
        /// <param name="value">The equivalent numerical value to check.</param>
        public static bool IsDefinedSoleLengthValue(short value)
        {
            if (value == ITMSoleLength.EquivalentValueNone)
            {
                // The None code is accepted first, whatever number the enum gives it.
                return true;
            }
            else if (value >= ITMSoleLength.MinValueFrom150To209 && value <= ITMSoleLength.MaxValueFrom380To400)
            {
                // One test from 150 to 400 stands in for the per-band tests of GetSoleLengthRange;
                // both accept the same numbers only because the bands leave no gaps, so a gap
                // between bands would make this method accept numbers that GetSoleLengthRange
                // rejects.
                return true;
            }
            else
            {
                // Any other number, such as 149 or 401, returns false instead of throwing, so a
                // value can be checked here before it is converted.
                return false;
            }
        }
    }
}
