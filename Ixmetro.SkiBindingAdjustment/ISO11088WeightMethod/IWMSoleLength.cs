using Ixmetro.SkiBindingAdjustment.Resources;
using System;

namespace Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod
{
    /// <summary>
    /// Definiert die möglichen Einheiten für den Sohlenlängenwert.
    /// </summary>
    public static class IWMSoleLength
    {
        /// <summary>
        /// Gibt den Wert des Symbols für äquivalente Sohlenlänge im Bereich genau 150 mm - 230 mm zurück.
        /// </summary>
        internal static short EquivalentValueFrom150To230
        {
            // The eight EquivalentValue properties are the values GetEquivalentValue hands out for
            // each sole length range, and EquivalentValueNone (0) is the value for an undetermined
            // range. If one is changed, GetEquivalentValue changes with it.
            get
            {
                return 230;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für äquivalente Sohlenlänge im Bereich 231 mm - 250 mm zurück.
        /// </summary>
        internal static short EquivalentValueFrom231To250
        {
            get
            {
                return 250;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für äquivalente Sohlenlänge im Bereich 251 mm - 270 mm zurück.
        /// </summary>
        internal static short EquivalentValueFrom251To270
        {
            get
            {
                return 270;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für äquivalente Sohlenlänge im Bereich 271 mm - 290 mm zurück.
        /// </summary>
        internal static short EquivalentValueFrom271To290
        {
            get
            {
                return 290;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für äquivalente Sohlenlänge im Bereich 291 - 310 mm zurück.
        /// </summary>
        internal static short EquivalentValueFrom291To310
        {
            get
            {
                return 310;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für äquivalente Sohlenlänge im Bereich 311 mm - 330 mm zurück.
        /// </summary>
        internal static short EquivalentValueFrom311To330
        {
            get
            {
                return 330;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für äquivalente Sohlenlänge im Bereich 331 - 350 mm zurück.
        /// </summary>
        internal static short EquivalentValueFrom331To350
        {
            get
            {
                return 350;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für äquivalente Sohlenlänge im Bereich größer-gleich 351 mm zurück.
        /// </summary>
        internal static short EquivalentValueFrom351To400
        {
            get
            {
                return 351;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für äquivalente Sohlenlänge, wenn dieser noch nicht bestimmt wurde, zurück.
        /// </summary>
        internal static short EquivalentValueNone
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gibt den Wert des maximal definierten Sohlenlänge für den Bereich genau 150 mm - 230 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MaxValueFormattedFrom150To230
        {
            // The MaxValueFormatted and MinValueFormatted texts must match the numeric MaxValue
            // and MinValue properties. GetSoleLengthRange classifies with the numbers, while
            // GetSoleLengthtRangeDescription prints these texts, so a mismatch would print bounds
            // that differ from the classification.
            get
            {
                return "230";
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich 231 mm - 250 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MaxValueFormattedFrom231To250
        {
            get
            {
                return "250";
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich 251 mm - 270 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MaxValueFormattedFrom251To270
        {
            get
            {
                return "270";
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich 271 mm - 290 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MaxValueFormattedFrom271To290
        {
            get
            {
                return "290";
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich 291 - 310 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MaxValueFormattedFrom291To310
        {
            get
            {
                return "310";
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich 311 mm - 330 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MaxValueFormattedFrom311To330
        {
            get
            {
                return "330";
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich 331 - 350 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MaxValueFormattedFrom331To350
        {
            get
            {
                return "350";
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich größer-gleich 351 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MaxValueFormattedFrom351To400
        {
            get
            {
                return "400";
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich genau 150 mm - 230 mm zurück.
        /// </summary>
        internal static short MaxValueFrom150To230
        {
            // MinValue and MaxValue pairs form contiguous, non-overlapping buckets from 150 to 400
            // inclusive (150–230, 231–250, … 351–400). GetSoleLengthRange and
            // IsDefinedSoleLengthValue both rely on there being no gap and no overlap.
            get
            {
                return 230;
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich 231 mm - 250 mm zurück.
        /// </summary>
        internal static short MaxValueFrom231To250
        {
            get
            {
                return 250;
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich 251 mm - 270 mm zurück.
        /// </summary>
        internal static short MaxValueFrom251To270
        {
            get
            {
                return 270;
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich 271 mm - 290 mm zurück.
        /// </summary>
        internal static short MaxValueFrom271To290
        {
            get
            {
                return 290;
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich 291 - 310 mm zurück.
        /// </summary>
        internal static short MaxValueFrom291To310
        {
            get
            {
                return 310;
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich 311 mm - 330 mm zurück.
        /// </summary>
        internal static short MaxValueFrom311To330
        {
            get
            {
                return 330;
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich 331 - 350 mm zurück.
        /// </summary>
        internal static short MaxValueFrom331To350
        {
            get
            {
                return 350;
            }
        }

        /// <summary>
        /// Gibt den Wert der maximal definierten Sohlenlänge für den Bereich größer-gleich 351 mm zurück.
        /// </summary>
        internal static short MaxValueFrom351To400
        {
            get
            {
                return 400;
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich genau 150 mm - 230 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MinValueFormattedFrom150To230
        {
            get
            {
                return "150";
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich 231 mm - 250 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MinValueFormattedFrom231To250
        {
            get
            {
                return "231";
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich 251 mm - 270 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MinValueFormattedFrom251To270
        {
            get
            {
                return "251";
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich 271 mm - 290 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MinValueFormattedFrom271To290
        {
            get
            {
                return "271";
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich 291 - 310 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MinValueFormattedFrom291To310
        {
            get
            {
                return "291";
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich 311 mm - 330 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MinValueFormattedFrom311To330
        {
            get
            {
                return "311";
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich 331 - 350 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MinValueFormattedFrom331To350
        {
            get
            {
                return "331";
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich größer-gleich 351 mm zurück. Formatiert als Zeichenkette.
        /// </summary>
        private static string MinValueFormattedFrom351To400
        {
            get
            {
                return "351";
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich genau 150 mm - 230 mm zurück.
        /// </summary>
        internal static short MinValueFrom150To230
        {
            // MinValueFrom150To230 is also the lowest accepted sole length in
            // IsDefinedSoleLengthValue, so changing it moves the lower bound of validation as
            // well.
            get
            {
                return 150;
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich 231 mm - 250 mm zurück.
        /// </summary>
        internal static short MinValueFrom231To250
        {
            get
            {
                return 231;
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich 251 mm - 270 mm zurück.
        /// </summary>
        internal static short MinValueFrom251To270
        {
            get
            {
                return 251;
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich 271 mm - 290 mm zurück.
        /// </summary>
        internal static short MinValueFrom271To290
        {
            get
            {
                return 271;
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich 291 - 310 mm zurück.
        /// </summary>
        internal static short MinValueFrom291To310
        {
            get
            {
                return 291;
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich 311 mm - 330 mm zurück.
        /// </summary>
        internal static short MinValueFrom311To330
        {
            get
            {
                return 311;
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich 331 - 350 mm zurück.
        /// </summary>
        internal static short MinValueFrom331To350
        {
            get
            {
                return 331;
            }
        }

        /// <summary>
        /// Gibt den Wert der minimal definierten Sohlenlänge für den Bereich größer-gleich 351 mm zurück.
        /// </summary>
        internal static short MinValueFrom351To400
        {
            get
            {
                return 351;
            }
        }

        /// <summary>
        /// Gibt Zeichenkettenvorlage für die Darstellung eines Von-Bis Bereichs zurück.
        /// </summary>
        private static string RangeFormat
        {
            // Both placeholders are separated by " - ". The replaceBlanks option removes exactly
            // these blanks, turning "231 - 250" into "231-250".
            get
            {
                return "{0} - {1}";
            }
        }

        /// <summary>
        /// Gibt das Symbol für undefinierte Bereichswerte als Zeichenkette zurück.
        /// </summary>
        private static string RangeNone
        {
            // Returned in place of a range text whenever either end of the range is None, so
            // callers receive an empty string rather than an exception for undetermined values.
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Konvertiert einen ganzen Zahlenwert 'Ganze Zahl' in den Aufzählungswert vom Typ 'IWMSoleLengthUnits'.
        /// </summary>
        /// <param name="soleLengthUnit">Der zu konvertierende ganzzahlige Zahlenwert.</param>
        /// <returns>Der konvertierte Aufzählungswert vom Typ 'IWMSoleLengthUnits'.</returns>
        public static IWMSoleLengthUnits ConvertIntegerToIWMSoleLengthUnit(int soleLengthUnit)
        {
            // Only named members of IWMSoleLengthUnits pass. Any other integer raises
            // ArgumentOutOfRangeException instead of being cast to an unnamed enum value.
            if (Enum.IsDefined(typeof(IWMSoleLengthUnits), soleLengthUnit))
            {
                return (IWMSoleLengthUnits)soleLengthUnit;
            }
            else
            {
                throw new ArgumentOutOfRangeException(nameof(soleLengthUnit));
            }
        }

        /// <summary>
        /// Konvertiert einen Aufzählungswert vom Typ 'IWMSoleLengthUnits' in den ganzen Zahlenwert.
        /// </summary>
        /// <param name="soleLengthUnit">Der Aufzählungswert vom Typ 'IWMSoleLengthUnits'.</param>
        /// <returns>Der konvertierte ganzzahlige Zahlenwert.</returns>
        public static int ConvertIWMSoleLengthUnitToInteger(IWMSoleLengthUnits soleLengthUnit)
        {
            // Repeats the defined-member check in this direction too, so an enum value produced by
            // an unchecked cast elsewhere is rejected rather than converted.
            if (Enum.IsDefined(typeof(IWMSoleLengthUnits), soleLengthUnit))
            {
                return (int)soleLengthUnit;
            }
            else
            {
                throw new ArgumentOutOfRangeException(nameof(soleLengthUnit));
            }
        }

        /// <summary>
        /// Konvertiert einen ganzen Zahlenwert 'Kurz' in den Aufzählungswert vom Typ 'IWMSoleLengthUnits'.
        /// </summary>
        /// <param name="value">Der zu konvertierende ganzzahlige Zahlenwert.</param>
        /// <returns>Der konvertierte Aufzählungswert vom Typ 'IWMSoleLengthUnits'.</returns>
        [Obsolete("Bitte zukünftig die Funktion ConvertIntegerToIWMSoleLengthUnit(int) verwenden.")]
        public static IWMSoleLengthUnits ConvertShortToSoleLengthtUnit(short value)
        {
            // Only the value 100 is accepted and maps to Millimeter. Every other short, including
            // 0, throws.
            if (value == 100)
            {
                return IWMSoleLengthUnits.Millimeter;
            }
            else
            {
                throw new ArgumentOutOfRangeException(nameof(value));
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für äquivalente Sohlenlänge zurück.
        /// </summary>
        /// <param name="soleLengthRange">Der Bereich der Sohlenlänge.</param>
        /// <returns>Äquivalenter Wert der Sohlenlänge für den ISO11088-Skiträger-Wert.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode GetEquivalentValue(this IWMSkierTypeSupplements) verwenden.")]
        public static short GetSoleLengthEquivalentValue(IWMSoleLengthRanges soleLengthRange)
        {
            return soleLengthRange.GetEquivalentValue();
        }

        /// <summary>
        /// Gibt den Bereich des Sohlenlängenwertes nach ISO11088-Standard zurück.
        /// </summary>
        /// <param name="soleLength">Der einzustufende Sohlenlänge-Wert.</param>
        /// <returns>An angegebene Sohlenlängenwert ermittelter Bereich.</returns>
        public static IWMSoleLengthRanges GetSoleLengthRange(short soleLength)
        {
            // Zero is checked first and means "not yet determined", returning None. Values from 1
            // to 149, values above 400 and negative values fall through every branch and throw.
            if (soleLength == EquivalentValueNone)
            {
                return IWMSoleLengthRanges.None;
            }
            else if (soleLength >= MinValueFrom150To230 && soleLength <= MaxValueFrom150To230)
            {
                return IWMSoleLengthRanges.From150To230;
            }
            else if (soleLength >= MinValueFrom231To250 && soleLength <= MaxValueFrom231To250)
            {
                return IWMSoleLengthRanges.From231To250;
            }
            else if (soleLength >= MinValueFrom251To270 && soleLength <= MaxValueFrom251To270)
            {
                return IWMSoleLengthRanges.From251To270;
            }
            else if (soleLength >= MinValueFrom271To290 && soleLength <= MaxValueFrom271To290)
            {
                return IWMSoleLengthRanges.From271To290;
            }
            else if (soleLength >= MinValueFrom291To310 && soleLength <= MaxValueFrom291To310)
            {
                return IWMSoleLengthRanges.From291To310;
            }
            else if (soleLength >= MinValueFrom311To330 && soleLength <= MaxValueFrom311To330)
            {
                return IWMSoleLengthRanges.From311To330;
            }
            else if (soleLength >= MinValueFrom331To350 && soleLength <= MaxValueFrom331To350)
            {
                return IWMSoleLengthRanges.From331To350;
            }
            else if (soleLength >= MinValueFrom351To400 && soleLength <= MaxValueFrom351To400)
            {
                return IWMSoleLengthRanges.From351To400;
            }

            // Reached only for lengths outside 0 and 150–400. IsDefinedSoleLengthValue returns
            // false for exactly these values, so callers can test with it first to avoid the
            // exception.
            throw new ArgumentOutOfRangeException(nameof(soleLength));
        }

        /// <summary>
        /// Gibt den als Bereich definierten Wert der Sohlenlänge als Zeichenkette nach ISO11088-Standard zurück.
        /// </summary>
        /// <param name="range">Der als Bereich definierte Wert der Sohlenlänge.</param>
        /// <param name="unit">Die Einheit der Sohlenlänge.</param>
        /// <returns>Der als Bereich definierte Wert der Sohlenlänge als Zeichenkette unter der ISO11088-Standard-Bezeichnung und -Formatierung.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode GetDescription(this IWMSoleLengthRanges, IWMSoleLengthUnits) verwenden.")]
        public static string GetSoleLengthtRangeDescription(IWMSoleLengthRanges range, IWMSoleLengthUnits unit)
        {
            // Defaults are ellipsis on, unit abbreviation on and blanks kept. For From231To250
            // this yields "231 - 250" followed by a space and the unit abbreviation.
            return GetSoleLengthtRangeDescription(range, unit, true, true, false);
        }

        /// <summary>
        /// Gibt den als Bereich definierten Wert der Sohlenlänge als Zeichenkette nach ISO11088-Standard zurück.
        /// </summary>
        /// <param name="range">Der als Bereich definierte Wert der Sohlenlänge.</param>
        /// <param name="unit">Die Einheit der Sohlenlänge.</param>
        /// <param name="withEllipsis">Legt fest, ob der obere Wertebereich als Ellipsis zurückgegeben wird.
        /// <para> - <c>true</c> wenn erweiterter Wertebereich als Ellipsis zurückgeliefert wird.</para>
        /// <para> - <c>false</c> wenn erweiterter Wertebereich als Zahlenwert zurückgeliefert wird.</para></param>
        /// <param name="withUnitShortCut">Legt fest, ob die Einheiten der Sohlenlänge mit deren abgekürzten Bezeichnung angehängt werden.
        /// <para> - <c>true</c> wenn die Einheiten mit zurückgeliefert werden sollen.</para>
        /// <para> - <c>false</c> wenn die Einheiten nicht zurückgeliefert werden sollen.</para></param>
        /// <param name="replaceBlanks">Legt fest, ob die Blanks innerhalb des abgeleiteten Wertes ersetzt werden sollen.
        /// <para> - <c>true</c> wenn Blanks automatisch entfernt werden sollen.</para>
        /// <para> - <c>false</c> wenn Blanks nicht entfernt werden sollen.</para></param>
        /// <returns>Der als Bereich definierte Wert der Sohlenlänge als Zeichenkette unter der ISO11088-Standard-Bezeichnung und -Formatierung.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode GetDescription(this IWMSoleLengthRanges, IWMSoleLengthUnits, bool, bool, bool) verwenden.")]
        public static string GetSoleLengthtRangeDescription(IWMSoleLengthRanges range, IWMSoleLengthUnits unit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            // Passing the same range as both lower and upper end describes a single bucket. The
            // ellipsis can then only appear for From150To230 (start) or From351To400 (end).
            return GetSoleLengthtRangeDescription(range, range, unit, withEllipsis, withUnitShortCut, replaceBlanks);
        }

        /// <summary>
        /// Gibt den als Von-Bis Bereich definierten Wert der Sohlenlänge als Zeichenkette nach ISO11088-Standard zurück.
        /// </summary>
        /// <param name="minSoleLengthRange">Der untere als Bereich definierte Wert der Sohlenlänge.</param>
        /// <param name="maxSoleLengthRange">Der obere als Bereich definierte Wert der Sohlenlänge.</param>
        /// <param name="soleLengthUnit">Die Einheit der Sohlenlänge.</param>
        /// <param name="withEllipsis">Legt fest, ob der obere Wertebereich als Ellipsis zurückgegeben wird.
        /// <para> - <c>true</c> wenn erweiterter Wertebereich als Ellipsis zurückgeliefert wird.</para>
        /// <para> - <c>false</c> wenn erweiterter Wertebereich als Zahlenwert zurückgeliefert wird.</para></param>
        /// <param name="withUnitShortCut">Legt fest, ob die Einheiten der Sohlenlänge mit deren abgekürzten Bezeichnung angehängt werden.
        /// <para> - <c>true</c> wenn die Einheiten mit zurückgeliefert werden sollen.</para>
        /// <para> - <c>false</c> wenn die Einheiten nicht zurückgeliefert werden sollen.</para></param>
        /// <param name="replaceBlanks">Legt fest, ob die Blanks innerhalb des abgeleiteten Wertes ersetzt werden sollen.
        /// <para> - <c>true</c> wenn Blanks automatisch entfernt werden sollen.</para>
        /// <para> - <c>false</c> wenn Blanks nicht entfernt werden sollen.</para></param>
        /// <returns>Der als Von-Bis Bereich definierte Wert der Sohlenlänge als Zeichenkette unter der ISO11088-Standard-Bezeichnung und -Formatierung.</returns>
        public static string GetSoleLengthtRangeDescription(IWMSoleLengthRanges minSoleLengthRange, IWMSoleLengthRanges maxSoleLengthRange, IWMSoleLengthUnits soleLengthUnit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            // None on either end returns the empty text before the unit is checked, so an
            // unsupported unit is not reported in that case.
            if (minSoleLengthRange == IWMSoleLengthRanges.None || maxSoleLengthRange == IWMSoleLengthRanges.None)
            {
                return RangeNone;
            }

            string endRange;
            string startRange;

            // Millimeter is the only unit with formatting rules. Every other unit value ends in
            // ArgumentOutOfRangeException.
            if (soleLengthUnit == IWMSoleLengthUnits.Millimeter)
            {
                // The ellipsis replaces the start only for the lowest bucket, and further down the
                // end only for the highest bucket. All inner bounds are always printed as numbers.
                if (minSoleLengthRange == IWMSoleLengthRanges.From150To230 && withEllipsis == true)
                {
                    startRange = "…";                            //Ellipsis
                }
                else if (minSoleLengthRange == IWMSoleLengthRanges.From150To230 && withEllipsis == false)
                {
                    startRange = MinValueFormattedFrom150To230;
                }
                else if (minSoleLengthRange == IWMSoleLengthRanges.From231To250)
                {
                    startRange = MinValueFormattedFrom231To250;
                }
                else if (minSoleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    startRange = MinValueFormattedFrom251To270;
                }
                else if (minSoleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    startRange = MinValueFormattedFrom271To290;
                }
                else if (minSoleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    startRange = MinValueFormattedFrom291To310;
                }
                else if (minSoleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    startRange = MinValueFormattedFrom311To330;
                }
                else if (minSoleLengthRange == IWMSoleLengthRanges.From331To350)
                {
                    startRange = MinValueFormattedFrom331To350;
                }
                else if (minSoleLengthRange == IWMSoleLengthRanges.From351To400)
                {
                    startRange = MinValueFormattedFrom351To400;
                }
                else
                {
                    // Reached for enum values outside the named ranges, for example an integer
                    // cast to IWMSoleLengthRanges without validation.
                    throw new ArgumentOutOfRangeException(nameof(minSoleLengthRange));
                }

                // The upper end is resolved independently of the lower one. Nothing checks that
                // the lower range lies below the upper range, so swapped arguments produce
                // reversed text such as "331 - 250".
                if (maxSoleLengthRange == IWMSoleLengthRanges.From150To230)
                {
                    endRange = MaxValueFormattedFrom150To230;
                }
                else if (maxSoleLengthRange == IWMSoleLengthRanges.From231To250)
                {
                    endRange = MaxValueFormattedFrom231To250;
                }
                else if (maxSoleLengthRange == IWMSoleLengthRanges.From251To270)
                {
                    endRange = MaxValueFormattedFrom251To270;
                }
                else if (maxSoleLengthRange == IWMSoleLengthRanges.From271To290)
                {
                    endRange = MaxValueFormattedFrom271To290;
                }
                else if (maxSoleLengthRange == IWMSoleLengthRanges.From291To310)
                {
                    endRange = MaxValueFormattedFrom291To310;
                }
                else if (maxSoleLengthRange == IWMSoleLengthRanges.From311To330)
                {
                    endRange = MaxValueFormattedFrom311To330;
                }
                else if (maxSoleLengthRange == IWMSoleLengthRanges.From331To350)
                {
                    endRange = MaxValueFormattedFrom331To350;
                }
                else if (maxSoleLengthRange == IWMSoleLengthRanges.From351To400 && withEllipsis == true)
                {
                    endRange = "…";                                 //Ellipsis
                }
                else if (maxSoleLengthRange == IWMSoleLengthRanges.From351To400 && withEllipsis == false)
                {
                    endRange = MaxValueFormattedFrom351To400;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(maxSoleLengthRange));
                }
            }
            else
            {
                throw new ArgumentOutOfRangeException(nameof(soleLengthUnit));
            }

            // Worked example: From231To250 to From271To290 gives "231 - 290".
            var soleLength = string.Format(RangeFormat, startRange, endRange);
            // Blanks are removed before the unit is appended, so "231 - 290" becomes "231-290"
            // while the single space in front of the unit survives. Swapping the two steps would
            // also strip that space.
            if (replaceBlanks == true)
            {
                soleLength = soleLength.Replace(" ", string.Empty);
            }

            if (withUnitShortCut == true)
            {
                // The unit abbreviation is always separated from the numbers by one space,
                // whatever replaceBlanks was set to.
                soleLength = string.Format("{0} {1}", soleLength, GetShortCut(soleLengthUnit));
            }

            return soleLength;
        }

        /// <summary>
        /// Gibt den als Von-Bis Bereich definierten Wert der Sohlenlänge als Zeichenkette nach ISO11088-Standard zurück.
        /// </summary>
        /// <param name="minSoleLength">Der untere als Sohlenlänge definierte Wert.</param>
        /// <param name="maxSoleLength">Der obere als Sohlenlänge definierte Wert.</param>
        /// <param name="soleLengthUnit">Die Einheit der Sohlenlänge.</param>
        /// <param name="withEllipsis">Legt fest, ob der obere Wertebereich als Ellipsis zurückgegeben wird.
        /// <para> - <c>true</c> wenn erweiterter Wertebereich als Ellipsis zurückgeliefert wird.</para>
        /// <para> - <c>false</c> wenn erweiterter Wertebereich als Zahlenwert zurückgeliefert wird.</para></param>
        /// <param name="withUnitShortCut">Legt fest, ob die Einheiten der Sohlenlänge mit deren abgekürzten Bezeichnung angehängt werden.
        /// <para> - <c>true</c> wenn die Einheiten mit zurückgeliefert werden sollen.</para>
        /// <para> - <c>false</c> wenn die Einheiten nicht zurückgeliefert werden sollen.</para></param>
        /// <param name="replaceBlanks">Legt fest, ob die Blanks innerhalb des abgeleiteten Wertes ersetzt werden sollen.
        /// <para> - <c>true</c> wenn Blanks automatisch entfernt werden sollen.</para>
        /// <para> - <c>false</c> wenn Blanks nicht entfernt werden sollen.</para></param>
        /// <returns>Der als Von-Bis Bereich definierte Wert der Sohlenlänge als Zeichenkette unter der ISO11088-Standard-Bezeichnung und -Formatierung.</returns>
        public static string GetSoleLengthtRangeDescription(short minSoleLength, short maxSoleLength, IWMSoleLengthUnits soleLengthUnit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            // Each length is first classified into its bucket, so 240 and 300 print as "231 - 310"
            // rather than as the raw numbers. A length of 0 yields the empty text, and a length
            // outside 0 and 150–400 throws from GetSoleLengthRange before any formatting happens.
            return GetSoleLengthtRangeDescription(IWMSoleLength.GetSoleLengthRange(minSoleLength), IWMSoleLength.GetSoleLengthRange(maxSoleLength), soleLengthUnit, withEllipsis, withUnitShortCut, replaceBlanks);
        }

        /// <summary>
        /// Gibt die Abkürzung der Einheit des Sohlenlängenwertes als Zeichenkette zurück.
        /// </summary>
        /// <param name="unit">Die Einheit der Sohlenlänge.</param>
        /// <returns>Die Abkürzung als Zeichenkette nach ISO11088-Standard-Bezeichnung und -Formatierung.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode GetShortCut(this IWMSoleLengthUnits) verwenden.")]
        public static string GetUnitShortCut(IWMSoleLengthUnits unit)
        {
            return GetShortCut(unit);
        }

        /// <summary>
        /// Gibt zurück, ob der angegebene ganzzahlige Zahlenwert einen definierten Aufzählungswert vom Typ 'IWMSoleLengthUnits' reprätsentiert.
        /// </summary>
        /// <param name="soleLength">Der ganzzahlige Zahlenwert.</param>
        /// <returns>
        /// <para> - <c>true</c> wenn der angegebene ganzzahlige Zahlenwert ein definierten Aufzählungswert vom Typ 'IWMSoleLengthUnits' reprätsentiert.</para>
        /// <para> - <c>false</c> wenn der angegebene ganzzahlige Zahlenwert kein definierten Aufzählungswert vom Typ 'IWMSoleLengthUnits' reprätsentiert.</para></returns>
        public static bool IsDefinedSoleLengthValue(short soleLength)
        {
            // Accepts 0 (undetermined) and every value from 150 to 400 inclusive. This is exactly
            // the set for which GetSoleLengthRange returns without throwing.
            if (soleLength == EquivalentValueNone)
            {
                return true;
            }
            else if (soleLength >= MinValueFrom150To230 && soleLength <= MaxValueFrom351To400)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Ruft eine Erklärung ab.
        /// </summary>
        /// <param name="soleLengthRange">Die Sohlenlänge.</param>
        /// <param name="soleLengthUnit">Die Einheit der Sohlenlänge.</param>
        /// <returns>Erklärung als Zeichenkette.</returns>
        public static string GetDescription(this IWMSoleLengthRanges soleLengthRange, IWMSoleLengthUnits soleLengthUnit)
        {
            // Uses the same defaults as the obsolete two-argument description: ellipsis on, unit
            // abbreviation on and blanks kept.
            return soleLengthRange.GetDescription(soleLengthUnit, true, true, false);
        }

        /// <summary>
        /// Ruft eine Erklärung ab.
        /// </summary>
        /// <param name="soleLengthRange">Die Sohlenlänge.</param>
        /// <param name="soleLengthUnit">Die Einheit der Sohlenlänge.</param>
        /// <param name="withEllipsis">Legt fest, ob der obere Wertebereich als Ellipsis zurückgegeben wird.
        /// <para> - <c>true</c> wenn erweiterter Wertebereich als Ellipsis zurückgeliefert wird.</para>
        /// <para> - <c>false</c> wenn erweiterter Wertebereich als Zahlenwert zurückgeliefert wird.</para></param>
        /// <param name="withUnitShortCut">Legt fest, ob die Einheiten der Sohlenlänge mit deren abgekürzten Bezeichnung angehängt werden.
        /// <para> - <c>true</c> wenn die Einheiten mit zurückgeliefert werden sollen.</para>
        /// <para> - <c>false</c> wenn die Einheiten nicht zurückgeliefert werden sollen.</para></param>
        /// <param name="replaceBlanks">Legt fest, ob die Blanks innerhalb des abgeleiteten Wertes ersetzt werden sollen.
        /// <para> - <c>true</c> wenn Blanks automatisch entfernt werden sollen.</para>
        /// <para> - <c>false</c> wenn Blanks nicht entfernt werden sollen.</para></param>
        /// <returns>Erklärung als Zeichenkette.</returns>
        public static string GetDescription(this IWMSoleLengthRanges soleLengthRange, IWMSoleLengthUnits soleLengthUnit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            // Delegates with the range as both ends, so the output rules of the six-argument
            // overload, including the empty text for None, apply unchanged.
            return IWMSoleLength.GetSoleLengthtRangeDescription(soleLengthRange, soleLengthRange, soleLengthUnit, withEllipsis, withUnitShortCut, replaceBlanks);
        }

        /// <summary>
        /// Ruft eine Erklärung ab.
        /// </summary>
        /// <param name="soleLengthUnit">Die Einheit der Sohlenlänge.</param>
        /// <returns>Erklärung als Zeichenkette.</returns>
        public static string GetDescription(this IWMSoleLengthUnits soleLengthUnit)
        {
            // Only Millimeter has a display text. Every other unit value throws.
            if(soleLengthUnit == IWMSoleLengthUnits.Millimeter )
            {
                return UIStrings.TX700015;
            }

            throw new ArgumentOutOfRangeException(nameof(soleLengthUnit));
        }

        /// <summary>
        /// Ruft einen äquivalenten Wert ab.
        /// </summary>
        /// <param name="soleLengthRange">Die Sohlenlänge.</param>
        /// <returns>Ergebnis als 16-Bit Ganzzahl mit Vorzeichen.</returns>
        public static short GetEquivalentValue(this IWMSoleLengthRanges soleLengthRange)
        {
            // Each range maps to its EquivalentValue property. None maps to 0 and is tested last,
            // and any unnamed enum value throws.
            if(soleLengthRange == IWMSoleLengthRanges.From150To230)
            {
                return IWMSoleLength.EquivalentValueFrom150To230;
            }
            else if (soleLengthRange == IWMSoleLengthRanges.From231To250)
            {
                return IWMSoleLength.EquivalentValueFrom231To250;
            }
            else if (soleLengthRange == IWMSoleLengthRanges.From251To270)
            {
                return IWMSoleLength.EquivalentValueFrom251To270;
            }
            else if (soleLengthRange == IWMSoleLengthRanges.From271To290)
            {
                return IWMSoleLength.EquivalentValueFrom271To290;
            }
            else if (soleLengthRange == IWMSoleLengthRanges.From291To310)
            {
                return IWMSoleLength.EquivalentValueFrom291To310;
            }
            else if (soleLengthRange == IWMSoleLengthRanges.From311To330)
            {
                return IWMSoleLength.EquivalentValueFrom311To330;
            }
            else if (soleLengthRange == IWMSoleLengthRanges.From331To350)
            {
                return IWMSoleLength.EquivalentValueFrom331To350;
            }
            else if (soleLengthRange == IWMSoleLengthRanges.From351To400)
            {
                return IWMSoleLength.EquivalentValueFrom351To400;
            }
            else if (soleLengthRange == IWMSoleLengthRanges.None)
            {
                return IWMSoleLength.EquivalentValueNone;
            }

            // Reached only for values not named in IWMSoleLengthRanges.
            throw new ArgumentOutOfRangeException(nameof(soleLengthRange));
        }

        /// <summary>
        /// Ruft die Kurzbezeichnung "Kurzform" für die angegebene Sohlenlänge ab.
        /// </summary>
        /// <returns>Die Kurzbezeichnung f&#252;r die angegebene Sohlenlänge.</returns>
        public static string GetShortCut(this IWMSoleLengthUnits soleLengthUnit)
        {
            // The abbreviation comes from the UI resources, so its text follows whatever resource
            // set is loaded at run time.
            if (soleLengthUnit == IWMSoleLengthUnits.Millimeter)
            {
                return UIStrings.TX700006;
            }

            throw new ArgumentOutOfRangeException(nameof(soleLengthUnit));
        }
    }
}
