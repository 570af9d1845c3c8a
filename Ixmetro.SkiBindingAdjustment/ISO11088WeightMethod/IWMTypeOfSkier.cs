using System;
using System.Globalization;

namespace Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod
{
    /// <summary>
    /// Definiert die möglichen Äquivalenten für die Skiträger 'ISO11088'.
    /// </summary>
    public static class IWMTypeOfSkier
    {
        /// <summary>
        /// Gibt den Wert des Symbols für Skiträger 'I' zurück.
        /// </summary>
        internal static short EquivalentValueI
        {
            get
            {
                // The numeric codes I=1, II=2 and III=3, with 0 for an undetermined skier type,
                // are what GetTypeOfSkier accepts and GetEquivalentValue returns. Changing one
                // changes both directions of the mapping.
                return 1;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für Skiträger 'II' zurück.
        /// </summary>
        internal static short EquivalentValueII
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für Skiträger 'III' zurück.
        /// </summary>
        internal static short EquivalentValueIII
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für Skiträger, falls dieser noch nicht bestimmt wurde, zurück.
        /// </summary>
        internal static short EquivalentValueNone
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für die Ergänzung des Skiträgers '-' zurück.
        /// </summary>
        internal static short EquivalentValueSupplementMinus
        {
            // The supplement codes are -1 for minus, 0 for none and +1 for plus. They are kept
            // apart from the skier type codes and are only interpreted by the supplement methods.
            get
            {
                return -1;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für die Ergänzung des Skiträgers, falls dieser noch nicht bestimmt wurde, zurück.
        /// </summary>
        internal static short EquivalentValueSupplementNone
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gibt den Wert des Symbols für die Ergänzung des Skiträgers '+' zurück.
        /// </summary>
        internal static short EquivalentValueSupplementPlus
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gibt die Beschreibung des Skiträgers 'I' als Zeichenkette zurück.
        /// </summary>
        private static string DescriptionI
        {
            get
            {
                // The descriptions are digits, not Roman numerals, so II prints as "2".
                return "1";
            }
        }

        /// <summary>
        /// Gibt die Beschreibung des Skiträgers 'II' als Zeichenkette zurück.
        /// </summary>
        private static string DescriptionII
        {
            get
            {
                return "2";
            }
        }

        /// <summary>
        /// Gibt die Beschreibung des Skiträgers 'III' als Zeichenkette zurück.
        /// </summary>
        private static string DescriptionIII
        {
            get
            {
                return "3";
            }
        }

        /// <summary>
        /// Gibt die Beschreibung des Skiträgers, falls dieser noch nicht bestimmt wurde, als Zeichenkette zurück.
        /// </summary>
        private static string DescriptionNone
        {
            get
            {
                // An undetermined skier type prints as empty text. Combined with a supplement,
                // only the supplement symbol remains.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gibt die Beschreibung der Ergänzung des Skiträgers '-' als Zeichenkette zurück.
        /// </summary>
        private static string DescriptionSupplementMinus
        {
            get
            {
                return "-";
            }
        }

        /// <summary>
        /// Gibt die Beschreibung der Ergänzung des Skiträgers, falls dieser noch nicht bestimmt wurde, als Zeichenkette zurück.
        /// </summary>
        private static string DescriptionSupplementNone
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gibt die Beschreibung der Ergänzung des Skiträgers '+' als Zeichenkette zurück.
        /// </summary>
        private static string DescriptionSupplementPlus
        {
            get
            {
                return "+";
            }
        }

        /// <summary>
        /// Gibt Zeichenkettenvorlage für die Darstellung eines Von-Bis Bereichs zurück.
        /// </summary>
        private static string RangeFormat
        {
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
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gibt Zeichenkettenvorlage für die Darstellung eines Skiträgers mit Ergänzungssymbol zurück.
        /// </summary>
        private static string TypeSupplementFormat
        {
            get
            {
                // No separator is placed between type and supplement, so II with Plus prints as
                // "2+".
                return "{0}{1}";
            }
        }

        /// <summary>
        /// Ermittelt den Skiträgerwert als Aufzählungswert vom Typ <see cref="IWMSkierTypes"/>.
        /// </summary>
        /// <param name="skierType">Der ganzzahlige Zahlenwert des Skiträgers.</param>
        /// <returns>Der Aufzählungswert vom Typ <see cref="IWMSkierTypes"/>.</returns>
        public static IWMSkierTypes GetTypeOfSkier(short skierType)
        {
            // Only 0 to 3 are accepted. Any other short, including negative values, throws
            // ArgumentOutOfRangeException.
            if (skierType == EquivalentValueI)
            {
                return IWMSkierTypes.I;
            }
            else if (skierType == EquivalentValueII)
            {
                return IWMSkierTypes.II;
            }
            else if (skierType == EquivalentValueIII)
            {
                return IWMSkierTypes.III;
            }
            else if (skierType == EquivalentValueNone)
            {
                return IWMSkierTypes.None;
            }

            throw new ArgumentOutOfRangeException(nameof(skierType));
        }

        /// <summary>
        /// Gibt den Wert des reprätsentierenden Symbols für den Aufzählungswert <see cref="IWMSkierTypes"/> zurück.
        /// </summary>
        /// <param name="type">Der Skiträger.</param>
        /// <returns>Der reprätsentierenden Symbol für den Aufzählungswert <see cref="IWMSkierTypes"/>.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode GetEquivalentValue(this IWMSkierTypes) verwenden.")]
        public static short GetTypeOfSkierEquivalentValue(IWMSkierTypes type)
        {
            return type.GetEquivalentValue();
        }

        /// <summary>
        /// Ermittelt den Skiträgerergänzungswert als Aufzählungswert vom Typ <see cref="IWMSkierTypeSupplements"/>.
        /// </summary>
        /// <param name="skierTypeSupplement">Der ganzzahlige Zahlenwert des Skiträgerergänzung.</param>
        /// <returns>Der Aufzählungswert vom Typ <see cref="IWMSkierTypeSupplements"/>.</returns>
        public static IWMSkierTypeSupplements GetTypeOfSkierSupplement(short skierTypeSupplement)
        {
            // Only -1, 0 and 1 are accepted. Other values throw instead of being clamped.
            if (skierTypeSupplement == EquivalentValueSupplementMinus)
            {
                return IWMSkierTypeSupplements.Minus;
            }
            else if (skierTypeSupplement == EquivalentValueSupplementNone)
            {
                return IWMSkierTypeSupplements.None;
            }
            else if (skierTypeSupplement == EquivalentValueSupplementPlus)
            {
                return IWMSkierTypeSupplements.Plus;
            }

            throw new ArgumentOutOfRangeException(nameof(skierTypeSupplement));
        }

        /// <summary>
        /// Gibt den Wert des reprätsentierenden Symbols für den Aufzählungswert <see cref="IWMSkierTypeSupplements"/> zurück.
        /// </summary>
        /// <param name="type">Der Skiträger.</param>
        /// <returns>Der reprätsentierenden Symbol für den Aufzählungswert <see cref="IWMSkierTypeSupplements"/>.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode GetEquivalentValue(this IWMSkierTypeSupplements) verwenden.")]
        public static short GetTypeOfSkierSupplementEquivalentValue(IWMSkierTypeSupplements type)
        {
            return type.GetEquivalentValue();
        }

        /// <summary>
        /// Gibt die Beschreibung des Skiträgers als Zeichenkette zurück.
        /// </summary>
        /// <param name="type">Der Skiträger.</param>
        /// <returns>Die Beschreibung als Zeichenkette.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode GetDescription(this IWMSkierTypes) verwenden.")]
        public static string GetTypeOfSkierDescription(IWMSkierTypes type)
        {
            return type.GetDescription();
        }

        /// <summary>
        /// Gibt die Beschreibung des Skiträgers als Zeichenkette zurück.
        /// </summary>
        /// <param name="type">Der Skiträger.</param>
        /// <param name="replaceBlanks">Legt fest, ob die Blanks innerhalb des abgeleiteten Wertes ersetzt werden sollen.
        /// <para> - <c>true</c> wenn Blanks automatisch entfernt werden sollen.</para>
        /// <para> - <c>false</c> wenn Blanks nicht entfernt werden sollen.</para></param>
        /// <returns>Die Beschreibung als Zeichenkette.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode GetDescription(this IWMSkierTypes, bool) verwenden.")]
        public static string GetTypeOfSkierDescription(IWMSkierTypes type, bool replaceBlanks)
        {
            return type.GetDescription(replaceBlanks);
        }

        /// <summary>
        /// Gibt die Beschreibung des Skiträgers mit Ergänzungssymbol als Zeichenkette zurück.
        /// </summary>
        /// <param name="type">Der Skiträger.</param>
        /// <param name="supplement">Die Ergänzung des Skiträgers.</param>
        /// <returns>Die Beschreibung des Skiträgers mit Ergänzungssymbol als Zeichenkette.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode GetDescription(this IWMSkierTypes, IWMSkierTypeSupplements) verwenden.")]
        public static string GetTypeOfSkierDescription(IWMSkierTypes type, IWMSkierTypeSupplements supplement)
        {
            return type.GetDescription(supplement);
        }

        /// <summary>
        /// Gibt die Beschreibung des Skiträgers mit Ergänzungssymbol als Zeichenkette zurück.
        /// </summary>
        /// <param name="type">Der Skiträger.</param>
        /// <param name="supplement">Die Ergänzung des Skiträgers.</param>
        /// <param name="replaceBlanks">Legt fest, ob die Blanks innerhalb des abgeleiteten Wertes ersetzt werden sollen.
        /// <para> - <c>true</c> wenn Blanks automatisch entfernt werden sollen.</para>
        /// <para> - <c>false</c> wenn Blanks nicht entfernt werden sollen.</para></param>
        /// <returns>Die Beschreibung des Skiträgers mit Ergänzungssymbol als Zeichenkette.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode GetDescription(this IWMSkierTypes, IWMSkierTypeSupplements, bool) verwenden.")]
        public static string GetTypeOfSkierDescription(IWMSkierTypes type, IWMSkierTypeSupplements supplement, bool replaceBlanks)
        {
            return type.GetDescription(supplement, replaceBlanks);
        }

        /// <summary>
        /// Gibt den als Von-Bis Bereich definierten Wert des Skiträgers als Zeichenkette zurück.
        /// </summary>
        /// <param name="minSkierType">Der untere als Skiträger</param>
        /// <param name="maxSkierType">Der obere als Skiträger</param>
        /// <param name="replaceBlanks">Legt fest, ob die Blanks innerhalb des abgeleiteten Wertes ersetzt werden sollen.
        /// <para> - <c>true</c> wenn Blanks automatisch entfernt werden sollen.</para>
        /// <para> - <c>false</c> wenn Blanks nicht entfernt werden sollen.</para></param>
        /// <returns>De als Von-Bis Bereich definierte Wert des Skiträgers als Zeichenkette nach ISO11088-Standard Bezeichnung und Formatierung.</returns>
        public static string GetTypeOfSkierRangeDescription(IWMSkierTypes minSkierType, IWMSkierTypes maxSkierType, bool replaceBlanks)
        {
            // None on either end returns the empty text instead of a half-filled range such as "1
            // - ".
            if (minSkierType == IWMSkierTypes.None || maxSkierType == IWMSkierTypes.None)
            {
                return RangeNone;
            }

            var skierType = string.Format(RangeFormat, minSkierType.GetDescription(), maxSkierType.GetDescription());
            // With replaceBlanks, "1 - 3" becomes "1-3".
            if (replaceBlanks == true)
            {
                skierType = skierType.Replace(" ", string.Empty);
            }

            return skierType;
        }

        /// <summary>
        /// Gibt den als Von-Bis Bereich definierten Wert des Skiträgers als Zeichenkette zurück.
        /// </summary>
        /// <param name="minSkierType">Der untere als angegebene Skiträgerwert</param>
        /// <param name="maxSkierType">Der obere als angegebene Skiträgerwert</param>
        /// <param name="replaceBlanks">Legt fest, ob die Blanks innerhalb des abgeleiteten Wertes ersetzt werden sollen.
        /// <para> - <c>true</c> wenn Blanks automatisch entfernt werden sollen.</para>
        /// <para> - <c>false</c> wenn Blanks nicht entfernt werden sollen.</para></param>
        /// <returns>De als Von-Bis Bereich definierte Wert des Skiträgers als Zeichenkette nach ISO11088-Standard Bezeichnung und Formatierung.</returns>
        public static string GetTypeOfSkierRangeDescription(short minSkierType, short maxSkierType, bool replaceBlanks)
        {
            // Invalid codes throw from GetTypeOfSkier before any text is built. A 0 on either side
            // yields the empty text.
            return IWMTypeOfSkier.GetTypeOfSkierRangeDescription(IWMTypeOfSkier.GetTypeOfSkier(minSkierType), IWMTypeOfSkier.GetTypeOfSkier(maxSkierType), replaceBlanks);
        }

        /// <summary>
        /// Gibt die Beschreibung der Ergänzung des Skiträgers als Zeichenkette zurück.
        /// </summary>
        /// <param name="supplement">Die Ergänzung des Skiträgers.</param>
        /// <returns>Die Beschreibung der Ergänzung des Skiträgers als Zeichenkette.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode GetDescription(this IWMSkierTypeSupplements) verwenden.")]
        public static string GetTypeOfSkierSupplementDescription(IWMSkierTypeSupplements supplement)
        {
            return supplement.GetDescription();
        }

        /// <summary>
        /// Gibt die Beschreibung der Ergänzung des Skiträgers als Zeichenkette zurück.
        /// </summary>
        /// <param name="supplement">Die Ergänzung des Skiträgers.</param>
        /// <param name="replaceBlanks">Legt fest, ob die Blanks innerhalb des abgeleiteten Wertes ersetzt werden sollen.
        /// <para> - <c>true</c> wenn Blanks automatisch entfernt werden sollen.</para>
        /// <para> - <c>false</c> wenn Blanks nicht entfernt werden sollen.</para></param>
        /// <returns>Die Beschreibung der Ergänzung des Skiträgers als Zeichenkette.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode GetDescription(this IWMSkierTypeSupplements, bool) verwenden.")]
        public static string GetTypeOfSkierSupplementDescription(IWMSkierTypeSupplements supplement, bool replaceBlanks)
        {
            return supplement.GetDescription(replaceBlanks);
        }

        /// <summary>
        /// Gibt zurück, ob der angegebene ganzzahlige Zahlenwert einen definierten Aufzählungswert vom Typ <see cref="IWMSkierTypes"/> reprätsentiert.
        /// </summary>
        /// <param name="value">Der ganzzahlige Zahlenwert.</param>
        /// <returns>
        /// <para> - <c>true</c> wenn der angegebene ganzzahlige Zahlenwert ein definierten Aufzählungswert vom Typ <see cref="IWMSkierTypes"/> reprätsentiert.</para>
        /// <para> - <c>false</c> wenn der angegebene ganzzahlige Zahlenwert kein definierten Aufzählungswert vom Typ <see cref="IWMSkierTypes"/> reprätsentiert.</para></returns>
        public static bool IsDefinedTypeOfSkierValue(short value)
        {
            // Accepts exactly the values GetTypeOfSkier maps without throwing: 1, 2, 3 and 0.
            if (value == EquivalentValueI)
            {
                return true;
            }
            else if (value == EquivalentValueII)
            {
                return true;
            }
            else if (value == EquivalentValueIII)
            {
                return true;
            }
            else if (value == EquivalentValueNone)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gibt zurück, ob der angegebene ganzzahlige Zahlenwert einen definierten Aufzählungswert vom Typ <see cref="IWMSkierTypeSupplements"/> reprätsentiert.
        /// </summary>
        /// <param name="value">Der ganzzahlige Zahlenwert.</param>
        /// <returns>
        /// <para> - <c>true</c> wenn der angegebene ganzzahlige Zahlenwert ein definierten Aufzählungswert vom Typ <see cref="IWMSkierTypeSupplements"/> reprätsentiert.</para>
        /// <para> - <c>false</c> wenn der angegebene ganzzahlige Zahlenwert kein definierten Aufzählungswert vom Typ <see cref="IWMSkierTypeSupplements"/> reprätsentiert.</para></returns>
        public static bool IsDefinedTypeOfSkierSupplementValue(short value)
        {
            // Accepts exactly the values GetTypeOfSkierSupplement maps without throwing: -1, 0 and
            // 1.
            if (value == EquivalentValueSupplementMinus)
            {
                return true;
            }
            else if (value == EquivalentValueSupplementNone)
            {
                return true;
            }
            else if (value == EquivalentValueSupplementPlus)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Ruft eine Erklärung ab.
        /// </summary>
        /// <param name="skierType">Der Skiträger.</param>
        /// <returns>Erklärung als Zeichenkette.</returns>
        public static string GetDescription(this IWMSkierTypes skierType)
        {
            // Blanks are kept by default.
            return skierType.GetDescription(false);
        }

        /// <summary>
        /// Ruft eine Erklärung ab.
        /// </summary>
        /// <param name="skierType">Der Skiträger.</param>
        /// <param name="replaceBlanks">Legt fest, ob die Blanks innerhalb des abgeleiteten Wertes ersetzt werden sollen.
        /// <para> - <c>true</c> wenn Blanks automatisch entfernt werden sollen.</para>
        /// <para> - <c>false</c> wenn Blanks nicht entfernt werden sollen.</para></param>
        /// <returns>Erklärung als Zeichenkette.</returns>
        public static string GetDescription(this IWMSkierTypes skierType, bool replaceBlanks)
        {
            string skierDescription;
            // Unnamed enum values reach the final else branch and throw, while None yields the
            // empty text.
            if (skierType == IWMSkierTypes.I)
            {
                skierDescription = IWMTypeOfSkier.DescriptionI;
            }
            else if (skierType == IWMSkierTypes.II)
            {
                skierDescription = IWMTypeOfSkier.DescriptionII;
            }
            else if (skierType == IWMSkierTypes.III)
            {
                skierDescription = IWMTypeOfSkier.DescriptionIII;
            }
            else if (skierType == IWMSkierTypes.None)
            {
                skierDescription = IWMTypeOfSkier.DescriptionNone;
            }
            else
            {
                throw new ArgumentOutOfRangeException(nameof(skierType));
            }

            // None of the current description texts contains a blank, so this step changes nothing
            // for the values defined here.
            if (replaceBlanks == true)
            {
                skierDescription = skierDescription.Replace(" ", string.Empty);
            }

            return skierDescription;
        }

        /// <summary>
        /// Ruft die Beschreibung des Skiträgers mit Ergänzungssymbol als Zeichenkette zurück.
        /// </summary>
        /// <param name="skierType">Der Skiträger.</param>
        /// <param name="skierTypeSupplement">Die Ergänzung des Skiträgers.</param>
        /// <returns>Die Beschreibung des Skiträgers mit Ergänzungssymbol als Zeichenkette.</returns>
        public static string GetDescription(this IWMSkierTypes skierType, IWMSkierTypeSupplements skierTypeSupplement)
        {
            return skierType.GetDescription(skierTypeSupplement, false);
        }

        /// <summary>
        /// Ruft die Beschreibung des Skiträgers mit Ergänzungssymbol als Zeichenkette zurück.
        /// </summary>
        /// <param name="skierType">Der Skiträger.</param>
        /// <param name="skierTypeSupplement">Die Ergänzung des Skiträgers.</param>
        /// <param name="replaceBlanks">Legt fest, ob die Blanks innerhalb des abgeleiteten Wertes ersetzt werden sollen.
        /// <para> - <c>true</c> wenn Blanks automatisch entfernt werden sollen.</para>
        /// <para> - <c>false</c> wenn Blanks nicht entfernt werden sollen.</para></param>
        /// <returns>Die Beschreibung des Skiträgers mit Ergänzungssymbol als Zeichenkette.</returns>
        public static string GetDescription(this IWMSkierTypes skierType, IWMSkierTypeSupplements skierTypeSupplement, bool replaceBlanks)
        {
            // The combined text is built from the unchanged type and supplement texts. Worked
            // examples: III with Minus gives "3-", None with Plus gives "+", and None with None
            // gives the empty string. Each part throws on its own if its enum value is unnamed.
            var skierDescription = string.Format(CultureInfo.CurrentCulture, IWMTypeOfSkier.TypeSupplementFormat, skierType.GetDescription(), skierTypeSupplement.GetDescription());
            // Blanks are removed after combining, so blanks from either part would be dropped
            // together.
            if (replaceBlanks == true)
            {
                skierDescription = skierDescription.Replace(" ", string.Empty);
            }

            return skierDescription;
        }

        /// <summary>
        /// Ruft eine Erklärung ab.
        /// </summary>
        /// <param name="skierTypeSupplement">Die Ergänzung des Skiträgers</param>
        /// <returns>Erklärung als Zeichenkette.</returns>
        public static string GetDescription(this IWMSkierTypeSupplements skierTypeSupplement)
        {
            // Blanks are kept by default.
            return skierTypeSupplement.GetDescription(false);
        }

        /// <summary>
        /// Ruft eine Erklärung ab.
        /// </summary>
        /// <param name="skierTypeSupplement">Die Ergänzung des Skiträgers</param>
        /// <param name="replaceBlanks">Legt fest, ob die Blanks innerhalb des abgeleiteten Wertes ersetzt werden sollen.
        /// <para> - <c>true</c> wenn Blanks automatisch entfernt werden sollen.</para>
        /// <para> - <c>false</c> wenn Blanks nicht entfernt werden sollen.</para></param>
        /// <returns>Erklärung als Zeichenkette.</returns>
        public static string GetDescription(this IWMSkierTypeSupplements skierTypeSupplement, bool replaceBlanks)
        {
            string skierSupplementDescription;
            // None yields the empty text, so a skier type without a supplement prints as the bare
            // digit.
            if (skierTypeSupplement == IWMSkierTypeSupplements.Minus)
            {
                skierSupplementDescription = IWMTypeOfSkier.DescriptionSupplementMinus;
            }
            else if (skierTypeSupplement == IWMSkierTypeSupplements.None)
            {
                skierSupplementDescription = IWMTypeOfSkier.DescriptionSupplementNone;
            }
            else if (skierTypeSupplement == IWMSkierTypeSupplements.Plus)
            {
                skierSupplementDescription = IWMTypeOfSkier.DescriptionSupplementPlus;
            }
            else
            {
                throw new ArgumentOutOfRangeException(nameof(skierTypeSupplement));
            }

            if (replaceBlanks == true)
            {
                skierSupplementDescription = skierSupplementDescription.Replace(" ", string.Empty);
            }

            return skierSupplementDescription;
        }

        /// <summary>
        /// Ruft einen äquivalenten Wert ab.
        /// </summary>
        /// <param name="skierType">Der Skiträger.</param>
        /// <returns>Ergebnis als 16-Bit Ganzzahl mit Vorzeichen.</returns>
        public static short GetEquivalentValue(this IWMSkierTypes skierType)
        {
            // Mirrors GetTypeOfSkier: I, II, III and None map back to 1, 2, 3 and 0, so a code
            // converts to the enum and back unchanged.
            if (skierType == IWMSkierTypes.I)
            {
                return IWMTypeOfSkier.EquivalentValueI;
            }
            else if (skierType == IWMSkierTypes.II)
            {
                return IWMTypeOfSkier.EquivalentValueII;
            }
            else if (skierType == IWMSkierTypes.III)
            {
                return IWMTypeOfSkier.EquivalentValueIII;
            }
            else if (skierType == IWMSkierTypes.None)
            {
                return IWMTypeOfSkier.EquivalentValueNone;
            }

            throw new ArgumentOutOfRangeException(nameof(skierType));
        }

        /// <summary>
        /// Ruft die Äquivalentenwert für den Skiträgerergänzung ab.
        /// </summary>
        /// <param name="skierTypeSupplement">Die Ergänzung des Skiträgers.</param>
        /// <returns>Die Äquivalentenwert für den Skiträgerergänzung.</returns>
        public static short GetEquivalentValue(this IWMSkierTypeSupplements skierTypeSupplement)
        {
            // Mirrors GetTypeOfSkierSupplement: Minus, None and Plus map back to -1, 0 and 1.
            if (skierTypeSupplement == IWMSkierTypeSupplements.Minus)
            {
                return IWMTypeOfSkier.EquivalentValueSupplementMinus;
            }
            else if (skierTypeSupplement == IWMSkierTypeSupplements.None)
            {
                return IWMTypeOfSkier.EquivalentValueSupplementNone;
            }
            else if (skierTypeSupplement == IWMSkierTypeSupplements.Plus)
            {
                return IWMTypeOfSkier.EquivalentValueSupplementPlus;
            }

            throw new ArgumentOutOfRangeException(nameof(skierTypeSupplement));
        }
    }
}
