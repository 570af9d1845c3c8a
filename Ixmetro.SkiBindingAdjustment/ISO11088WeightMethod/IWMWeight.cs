/*
 * Classifies a weight given as a whole number into one of thirteen IWMWeightRanges bands and turns
 * a band into an equivalent number or into display text in kilogram, pound or stone. A weight
 * usually goes through GetWeightRange to get its band; GetEquivalentValue turns that band into a
 * short, and GetWeightRangeDescription or the GetDescription extensions turn it into text such as
 * "42 - 48" plus a unit abbreviation. Every bound is a fixed expression-bodied constant, so the
 * class holds no state that changes and its methods can be called in any order. The methods marked
 * Obsolete only forward to the extension methods with fixed arguments.
 */
using System;

namespace Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod
{
	/// <summary>
	/// Statische Klasse, welche Methoden, Parameterdefinitionen und Parameterprüfungen zur Ermittlung der
	/// IWM-Bindungseinstellung mittels des Gewichtes des Skifahrers bereitstellt.
	/// </summary>
	public static class IWMWeight
	{
		#region Eigenschaften: Aequivalente Werte, Maximalwerte, Minimalwerte

		/// <summary>
		/// Each band's equivalent value is its upper kilogram bound, e.g. the band 10 to 13 yields
		/// 13. GetEquivalentValue returns these values.
		/// </summary>
		internal static short EquivalentValueFrom010To013 => 13;
		internal static short EquivalentValueFrom014To017 => 17;
		internal static short EquivalentValueFrom018To021 => 21;
		internal static short EquivalentValueFrom022To025 => 25;
		internal static short EquivalentValueFrom026To030 => 30;
		internal static short EquivalentValueFrom031To035 => 35;
		internal static short EquivalentValueFrom036To041 => 41;
		internal static short EquivalentValueFrom042To048 => 48;
		internal static short EquivalentValueFrom049To057 => 57;
		internal static short EquivalentValueFrom058To066 => 66;
		internal static short EquivalentValueFrom067To078 => 78;
		internal static short EquivalentValueFrom079To094 => 94;
		/// <summary>
		/// The top band yields 95, its lower bound, while every other band yields its upper bound.
		/// </summary>
		internal static short EquivalentValueFrom095To150 => 95;
		/// <summary>
		/// Zero means "no weight". GetWeightRange maps 0 to IWMWeightRanges.None,
		/// IsDefinedWeightValue accepts it, and GetEquivalentValue maps None back to 0.
		/// </summary>
		internal static short EquivalentValueNone => 0;

		/// <summary>
		/// Fixed display text for each kilogram band's upper bound. It matches the numeric MaxValue
		/// properties, but it is kept as text so the formatting code can insert it without
		/// conversion.
		/// </summary>
		private static string MaxValueFormattedKilogramFrom010To013 => "13";
		private static string MaxValueFormattedKilogramFrom014To017 => "17";
		private static string MaxValueFormattedKilogramFrom018To021 => "21";
		private static string MaxValueFormattedKilogramFrom022To025 => "25";
		private static string MaxValueFormattedKilogramFrom026To030 => "30";
		private static string MaxValueFormattedKilogramFrom031To035 => "35";
		private static string MaxValueFormattedKilogramFrom036To041 => "41";
		private static string MaxValueFormattedKilogramFrom042To048 => "48";
		private static string MaxValueFormattedKilogramFrom049To057 => "57";
		private static string MaxValueFormattedKilogramFrom058To066 => "66";
		private static string MaxValueFormattedKilogramFrom067To078 => "78";
		private static string MaxValueFormattedKilogramFrom079To094 => "94";
		private static string MaxValueFormattedKilogramFrom095To150 => "150";

		/// <summary>
		/// Pound upper bounds, one per kilogram band in the same order. The kilogram band 42 to 48
		/// is shown in pounds as 92 to 107, so these names carry pound numbers while being selected
		/// by the kilogram band enum.
		/// </summary>
		private static string MaxValueFormattedPoundFrom022To029 => "29";
		private static string MaxValueFormattedPoundFrom030To038 => "38";
		private static string MaxValueFormattedPoundFrom039To047 => "47";
		private static string MaxValueFormattedPoundFrom048To056 => "56";
		private static string MaxValueFormattedPoundFrom057To066 => "66";
		private static string MaxValueFormattedPoundFrom067To078 => "78";
		private static string MaxValueFormattedPoundFrom079To091 => "91";
		private static string MaxValueFormattedPoundFrom092To107 => "107";
		private static string MaxValueFormattedPoundFrom108To125 => "125";
		private static string MaxValueFormattedPoundFrom126To147 => "147";
		private static string MaxValueFormattedPoundFrom148To174 => "174";
		private static string MaxValueFormattedPoundFrom175To209 => "209";
		private static string MaxValueFormattedPoundFrom210To330 => "330";

		/// <summary>
		/// Stone bounds are fixed strings with a dot as the decimal separator. Since they are not
		/// produced by number formatting, the current culture never changes how they look.
		/// </summary>
		private static string MaxValueFormattedStoneFrom016To021 => "2.1";
		private static string MaxValueFormattedStoneFrom022To027 => "2.7";
		private static string MaxValueFormattedStoneFrom028To033 => "3.3";
		private static string MaxValueFormattedStoneFrom034To040 => "4.0";
		private static string MaxValueFormattedStoneFrom041To048 => "4.8";
		private static string MaxValueFormattedStoneFrom049To056 => "5.6";
		private static string MaxValueFormattedStoneFrom057To065 => "6.5";
		private static string MaxValueFormattedStoneFrom066To076 => "7.6";
		private static string MaxValueFormattedStoneFrom077To090 => "9.0";
		private static string MaxValueFormattedStoneFrom091To105 => "10.5";
		private static string MaxValueFormattedStoneFrom106To123 => "12.3";
		private static string MaxValueFormattedStoneFrom124To149 => "14.9";
		private static string MaxValueFormattedStoneFrom150To236 => "23.6";

		/// <summary>
		/// Numeric upper bounds used for the range tests in GetWeightRange and
		/// IsDefinedWeightValue. Each band's maximum is one less than the next band's minimum (13
		/// and 14, 94 and 95), so every whole number from 10 to 150 falls into exactly one band.
		/// </summary>
		internal static short MaxValueFrom010To013 => 13;
		internal static short MaxValueFrom014To017 => 17;
		internal static short MaxValueFrom018To021 => 21;
		internal static short MaxValueFrom022To025 => 25;
		internal static short MaxValueFrom026To030 => 30;
		internal static short MaxValueFrom031To035 => 35;
		internal static short MaxValueFrom036To041 => 41;
		internal static short MaxValueFrom042To048 => 48;
		internal static short MaxValueFrom049To057 => 57;
		internal static short MaxValueFrom058To066 => 66;
		internal static short MaxValueFrom067To078 => 78;
		internal static short MaxValueFrom079To094 => 94;
		internal static short MaxValueFrom095To150 => 150;

		/// <summary>
		/// Kilogram lower bounds as display text, matching the numeric MinValue properties.
		/// </summary>
		private static string MinValueFormattedKilogramFrom010To013 => "10";
		private static string MinValueFormattedKilogramFrom014To017 => "14";
		private static string MinValueFormattedKilogramFrom018To021 => "18";
		private static string MinValueFormattedKilogramFrom022To025 => "22";
		private static string MinValueFormattedKilogramFrom026To030 => "26";
		private static string MinValueFormattedKilogramFrom031To035 => "31";
		private static string MinValueFormattedKilogramFrom036To041 => "36";
		private static string MinValueFormattedKilogramFrom042To048 => "42";
		private static string MinValueFormattedKilogramFrom049To057 => "49";
		private static string MinValueFormattedKilogramFrom058To066 => "58";
		private static string MinValueFormattedKilogramFrom067To078 => "67";
		private static string MinValueFormattedKilogramFrom079To094 => "79";
		private static string MinValueFormattedKilogramFrom095To150 => "95";

		/// <summary>
		/// Pound lower bounds, selected by the kilogram band enum in the same order as the pound
		/// maximums above.
		/// </summary>
		private static string MinValueFormattedPoundFrom022To029 => "22";
		private static string MinValueFormattedPoundFrom030To038 => "30";
		private static string MinValueFormattedPoundFrom039To047 => "39";
		private static string MinValueFormattedPoundFrom048To056 => "48";
		private static string MinValueFormattedPoundFrom057To066 => "57";
		private static string MinValueFormattedPoundFrom067To078 => "67";
		private static string MinValueFormattedPoundFrom079To091 => "79";
		private static string MinValueFormattedPoundFrom092To107 => "92";
		private static string MinValueFormattedPoundFrom108To125 => "108";
		private static string MinValueFormattedPoundFrom126To147 => "126";
		private static string MinValueFormattedPoundFrom148To174 => "148";
		private static string MinValueFormattedPoundFrom175To209 => "175";
		private static string MinValueFormattedPoundFrom210To330 => "210";

		/// <summary>
		/// Stone lower bounds as fixed text. Like the maximums, they are never formatted from
		/// numbers.
		/// </summary>
		private static string MinValueFormattedStoneFrom016To021 => "1.6";
		private static string MinValueFormattedStoneFrom022To027 => "2.2";
		private static string MinValueFormattedStoneFrom028To033 => "2.8";
		private static string MinValueFormattedStoneFrom034To040 => "3.4";
		private static string MinValueFormattedStoneFrom041To048 => "4.1";
		private static string MinValueFormattedStoneFrom049To056 => "4.9";
		private static string MinValueFormattedStoneFrom057To065 => "5.7";
		private static string MinValueFormattedStoneFrom066To076 => "6.6";
		private static string MinValueFormattedStoneFrom077To090 => "7.7";
		private static string MinValueFormattedStoneFrom091To105 => "9.1";
		private static string MinValueFormattedStoneFrom106To123 => "10.6";
		private static string MinValueFormattedStoneFrom124To149 => "12.4";
		private static string MinValueFormattedStoneFrom150To236 => "15.0";

		/// <summary>
		/// Numeric lower bounds. MinValueFrom010To013 (10) is the smallest accepted nonzero weight,
		/// and MaxValueFrom095To150 (150) is the largest.
		/// </summary>
		internal static short MinValueFrom010To013 => 10;
		internal static short MinValueFrom014To017 => 14;
		internal static short MinValueFrom018To021 => 18;
		internal static short MinValueFrom022To025 => 22;
		internal static short MinValueFrom026To030 => 26;
		internal static short MinValueFrom031To035 => 31;
		internal static short MinValueFrom036To041 => 36;
		internal static short MinValueFrom042To048 => 42;
		internal static short MinValueFrom049To057 => 49;
		internal static short MinValueFrom058To066 => 58;
		internal static short MinValueFrom067To078 => 67;
		internal static short MinValueFrom079To094 => 79;
		internal static short MinValueFrom095To150 => 95;

		#endregion

		#region Properties: IWM-Werte nach Maßeinheit

		/// <summary>
		/// Composite format joining the lower and upper text with " - ". When blanks are replaced,
		/// the spaces around the dash are removed.
		/// </summary>
		private static string RangeFormat => "{0} - {1}";

		/// <summary>
		/// Returned instead of a range whenever either band is None, so callers get an empty string
		/// rather than an exception.
		/// </summary>
		private static string RangeNone => string.Empty;

		#endregion

		#region Methoden: Conversion Weight-Units

		/// <summary>
		/// Accepts only integers that are defined members of IWMWeightUnits and casts them. Any
		/// other integer throws ArgumentOutOfRangeException instead of producing an undefined enum
		/// value.
		/// </summary>
		public static IWMWeightUnits ConvertIntegerToIWMWeightUnit(int weightUnit)
		{
			if (Enum.IsDefined(typeof(IWMWeightUnits), weightUnit))
			{
				return (IWMWeightUnits)weightUnit;
			}
			throw new ArgumentOutOfRangeException(nameof(weightUnit));
		}

		/// <summary>
		/// The reverse of ConvertIntegerToIWMWeightUnit. A value cast into IWMWeightUnits that is
		/// not a declared member fails the IsDefined check and throws.
		/// </summary>
		public static int ConvertIWMWeightUnitToInteger(IWMWeightUnits weightUnit)
		{
			if (Enum.IsDefined(typeof(IWMWeightUnits), weightUnit))
			{
				return (int)weightUnit;
			}
			throw new ArgumentOutOfRangeException(nameof(weightUnit));
		}

		/// <summary>
		/// Maps the fixed codes 100, 200 and 300 to Kilogram, Pound and Stone by direct comparison,
		/// not through the enum's own values. Any other short throws.
		/// </summary>
		[Obsolete("Bitte zukünftig die Funktion ConvertIntegerToIWMWeightUnit(int) verwenden.")]
		public static IWMWeightUnits ConvertShortToWeightUnit(short value)
		{
			if (value == 100)
			{
				return IWMWeightUnits.Kilogram;
			}
			if (value == 200)
			{
				return IWMWeightUnits.Pound;
			}
			if (value == 300)
			{
				return IWMWeightUnits.Stone;
			}
			throw new ArgumentOutOfRangeException(nameof(value));
		}

		#endregion

		#region Methoden: Getter-Methoden nach Maßeinheit

		/// <summary>
		/// Forwards unchanged to the GetShortCut extension method.
		/// </summary>
		[Obsolete("Bitte zukünftig die Erweiterungsmethode GetShortCut(this IWMWeightUnits) verwenden.")]
		public static string GetUnitShortCut(IWMWeightUnits unit)
		{
			return GetShortCut(unit);
		}

		/// <summary>
		/// Forwards unchanged to the GetEquivalentValue extension method, so it also throws for
		/// undefined bands.
		/// </summary>
		[Obsolete("Bitte zukünftig die Erweiterungsmethode GetEquivalentValue(this IWMWeightRanges) verwenden.")]
		public static short GetWeightEquivalentValue(IWMWeightRanges weightRange)
		{
			return GetEquivalentValue(weightRange);
		}

		/// <summary>
		/// Finds a weight's band by testing the bands from lowest to highest. For example, 45 fails
		/// the tests up to 41 and matches 42 to 48.
		/// </summary>
		public static IWMWeightRanges GetWeightRange(short weight)
		{
			// Zero is checked first, because it lies below every band and would otherwise throw.
			if (weight == EquivalentValueNone)
			{
				return IWMWeightRanges.None;
			}
			// Both bounds are inclusive, so 13 belongs to the first band and 14 to the second.
			if (weight >= MinValueFrom010To013 && weight <= MaxValueFrom010To013)
			{
				return IWMWeightRanges.From010To013;
			}
			if (weight >= MinValueFrom014To017 && weight <= MaxValueFrom014To017)
			{
				return IWMWeightRanges.From014To017;
			}
			if (weight >= MinValueFrom018To021 && weight <= MaxValueFrom018To021)
			{
				return IWMWeightRanges.From018To021;
			}
			if (weight >= MinValueFrom022To025 && weight <= MaxValueFrom022To025)
			{
				return IWMWeightRanges.From022To025;
			}
			if (weight >= MinValueFrom026To030 && weight <= MaxValueFrom026To030)
			{
				return IWMWeightRanges.From026To030;
			}
			if (weight >= MinValueFrom031To035 && weight <= MaxValueFrom031To035)
			{
				return IWMWeightRanges.From031To035;
			}
			if (weight >= MinValueFrom036To041 && weight <= MaxValueFrom036To041)
			{
				return IWMWeightRanges.From036To041;
			}
			if (weight >= MinValueFrom042To048 && weight <= MaxValueFrom042To048)
			{
				return IWMWeightRanges.From042To048;
			}
			if (weight >= MinValueFrom049To057 && weight <= MaxValueFrom049To057)
			{
				return IWMWeightRanges.From049To057;
			}
			if (weight >= MinValueFrom058To066 && weight <= MaxValueFrom058To066)
			{
				return IWMWeightRanges.From058To066;
			}
			if (weight >= MinValueFrom067To078 && weight <= MaxValueFrom067To078)
			{
				return IWMWeightRanges.From067To078;
			}
			if (weight >= MinValueFrom079To094 && weight <= MaxValueFrom079To094)
			{
				return IWMWeightRanges.From079To094;
			}
			if (weight >= MinValueFrom095To150 && weight <= MaxValueFrom095To150)
			{
				return IWMWeightRanges.From095To150;
			}
			// Negative weights, 1 to 9, and anything above 150 end here.
			throw new ArgumentOutOfRangeException(nameof(weight));
		}

		/// <summary>
		/// Uses the defaults of GetDescription(range, unit): ellipsis on, unit abbreviation on,
		/// blanks kept.
		/// </summary>
		[Obsolete("Bitte zukünftig die Erweiterungsmethode GetDescription(this IWMWeightRanges, IWMWeightUnits) verwenden.")]
		public static string GetWeightRangeDescription(IWMWeightRanges weightRange, IWMWeightUnits weightUnit)
		{
			return GetWeightRangeDescription(weightRange, weightUnit, true, true, false);
		}

		/// <summary>
		/// Passes the same band as both the lower and the upper end, so the text shows that band's
		/// own bounds.
		/// </summary>
		[Obsolete("Bitte zukünftig die Erweiterungsmethode GetDescription(this IWMWeightRanges, IWMWeightUnits, bool, bool, bool) verwenden.")]
		public static string GetWeightRangeDescription(IWMWeightRanges weightRange, IWMWeightUnits weightUnit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
		{
			// e.g. From042To048 in kilograms with ellipsis and abbreviation gives "42 - 48"
			// followed by the kilogram abbreviation.
			return GetWeightRangeDescription(weightRange, weightRange, weightUnit, withEllipsis, withUnitShortCut, replaceBlanks);
		}

		/// <summary>
		/// Builds the range text from the lower bound of minWeightRange and the upper bound of
		/// maxWeightRange, taken from the tables of the chosen unit. The two bands are not
		/// compared, so a lower band passed as max simply produces its own, smaller number on the
		/// right. Undefined bands or units throw ArgumentOutOfRangeException.
		/// </summary>
		public static string GetWeightRangeDescription(IWMWeightRanges minWeightRange, IWMWeightRanges maxWeightRange, IWMWeightUnits weightUnit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
		{
			// None on either side short-circuits to the empty string before the unit is checked,
			// so even an undefined unit does not throw in that case.
			if (minWeightRange == IWMWeightRanges.None || maxWeightRange == IWMWeightRanges.None)
			{
				return RangeNone;
			}
			// Both strings are assigned on every path that does not throw, which is why the
			// compiler accepts their use after the unit branches.
			string minRangeValue, maxRangeValue;
			// In kilograms the lower bound is always a number. Only the open upper end of the top
			// band can become an ellipsis.
			if (weightUnit == IWMWeightUnits.Kilogram)
			{
				if (minWeightRange == IWMWeightRanges.From010To013)
				{
					minRangeValue = MinValueFormattedKilogramFrom010To013;
				}
				else if (minWeightRange == IWMWeightRanges.From014To017)
				{
					minRangeValue = MinValueFormattedKilogramFrom014To017;
				}
				else if (minWeightRange == IWMWeightRanges.From018To021)
				{
					minRangeValue = MinValueFormattedKilogramFrom018To021;
				}
				else if (minWeightRange == IWMWeightRanges.From022To025)
				{
					minRangeValue = MinValueFormattedKilogramFrom022To025;
				}
				else if (minWeightRange == IWMWeightRanges.From026To030)
				{
					minRangeValue = MinValueFormattedKilogramFrom026To030;
				}
				else if (minWeightRange == IWMWeightRanges.From031To035)
				{
					minRangeValue = MinValueFormattedKilogramFrom031To035;
				}
				else if (minWeightRange == IWMWeightRanges.From036To041)
				{
					minRangeValue = MinValueFormattedKilogramFrom036To041;
				}
				else if (minWeightRange == IWMWeightRanges.From042To048)
				{
					minRangeValue = MinValueFormattedKilogramFrom042To048;
				}
				else if (minWeightRange == IWMWeightRanges.From049To057)
				{
					minRangeValue = MinValueFormattedKilogramFrom049To057;
				}
				else if (minWeightRange == IWMWeightRanges.From058To066)
				{
					minRangeValue = MinValueFormattedKilogramFrom058To066;
				}
				else if (minWeightRange == IWMWeightRanges.From067To078)
				{
					minRangeValue = MinValueFormattedKilogramFrom067To078;
				}
				else if (minWeightRange == IWMWeightRanges.From079To094)
				{
					minRangeValue = MinValueFormattedKilogramFrom079To094;
				}
				else if (minWeightRange == IWMWeightRanges.From095To150)
				{
					minRangeValue = MinValueFormattedKilogramFrom095To150;
				}
				else
				{
					throw new ArgumentOutOfRangeException(nameof(minWeightRange));
				}
				// The ellipsis test for the top band comes before its plain test. Reversing the
				// two would leave the ellipsis branch unreachable.
				if (maxWeightRange == IWMWeightRanges.From010To013)
				{
					maxRangeValue = MaxValueFormattedKilogramFrom010To013;
				}
				else if (maxWeightRange == IWMWeightRanges.From014To017)
				{
					maxRangeValue = MaxValueFormattedKilogramFrom014To017;
				}
				else if (maxWeightRange == IWMWeightRanges.From018To021)
				{
					maxRangeValue = MaxValueFormattedKilogramFrom018To021;
				}
				else if (maxWeightRange == IWMWeightRanges.From022To025)
				{
					maxRangeValue = MaxValueFormattedKilogramFrom022To025;
				}
				else if (maxWeightRange == IWMWeightRanges.From026To030)
				{
					maxRangeValue = MaxValueFormattedKilogramFrom026To030;
				}
				else if (maxWeightRange == IWMWeightRanges.From031To035)
				{
					maxRangeValue = MaxValueFormattedKilogramFrom031To035;
				}
				else if (maxWeightRange == IWMWeightRanges.From036To041)
				{
					maxRangeValue = MaxValueFormattedKilogramFrom036To041;
				}
				else if (maxWeightRange == IWMWeightRanges.From042To048)
				{
					maxRangeValue = MaxValueFormattedKilogramFrom042To048;
				}
				else if (maxWeightRange == IWMWeightRanges.From049To057)
				{
					maxRangeValue = MaxValueFormattedKilogramFrom049To057;
				}
				else if (maxWeightRange == IWMWeightRanges.From058To066)
				{
					maxRangeValue = MaxValueFormattedKilogramFrom058To066;
				}
				else if (maxWeightRange == IWMWeightRanges.From067To078)
				{
					maxRangeValue = MaxValueFormattedKilogramFrom067To078;
				}
				else if (maxWeightRange == IWMWeightRanges.From079To094)
				{
					maxRangeValue = MaxValueFormattedKilogramFrom079To094;
				}
				else if (maxWeightRange == IWMWeightRanges.From095To150 && withEllipsis == true)
				{
					// The top band with withEllipsis shows an open end, e.g. "95 - …" instead of
					// "95 - 150".
					maxRangeValue = "…";
				}
				else if (maxWeightRange == IWMWeightRanges.From095To150)
				{
					maxRangeValue = MaxValueFormattedKilogramFrom095To150;
				}
				else
				{
					throw new ArgumentOutOfRangeException(nameof(maxWeightRange));
				}
			}
			else if (weightUnit == IWMWeightUnits.Pound)
			{
				// Unlike kilograms, pounds and stone also open the lower end of the lowest band
				// when withEllipsis is set. With withEllipsis, From010To013 to From010To013 in
				// pounds gives "… - 29".
				if (minWeightRange == IWMWeightRanges.From010To013 && withEllipsis == true)
				{
					minRangeValue = "…";
				}
				else if (minWeightRange == IWMWeightRanges.From010To013)
				{
					// Without the ellipsis, the lowest kilogram band starts at 22 pounds.
					minRangeValue = MinValueFormattedPoundFrom022To029;
				}
				else if (minWeightRange == IWMWeightRanges.From014To017)
				{
					minRangeValue = MinValueFormattedPoundFrom030To038;
				}
				else if (minWeightRange == IWMWeightRanges.From018To021)
				{
					minRangeValue = MinValueFormattedPoundFrom039To047;
				}
				else if (minWeightRange == IWMWeightRanges.From022To025)
				{
					minRangeValue = MinValueFormattedPoundFrom048To056;
				}
				else if (minWeightRange == IWMWeightRanges.From026To030)
				{
					minRangeValue = MinValueFormattedPoundFrom057To066;
				}
				else if (minWeightRange == IWMWeightRanges.From031To035)
				{
					minRangeValue = MinValueFormattedPoundFrom067To078;
				}
				else if (minWeightRange == IWMWeightRanges.From036To041)
				{
					minRangeValue = MinValueFormattedPoundFrom079To091;
				}
				else if (minWeightRange == IWMWeightRanges.From042To048)
				{
					minRangeValue = MinValueFormattedPoundFrom092To107;
				}
				else if (minWeightRange == IWMWeightRanges.From049To057)
				{
					minRangeValue = MinValueFormattedPoundFrom108To125;
				}
				else if (minWeightRange == IWMWeightRanges.From058To066)
				{
					minRangeValue = MinValueFormattedPoundFrom126To147;
				}
				else if (minWeightRange == IWMWeightRanges.From067To078)
				{
					minRangeValue = MinValueFormattedPoundFrom148To174;
				}
				else if (minWeightRange == IWMWeightRanges.From079To094)
				{
					minRangeValue = MinValueFormattedPoundFrom175To209;
				}
				else if (minWeightRange == IWMWeightRanges.From095To150)
				{
					minRangeValue = MinValueFormattedPoundFrom210To330;
				}
				else
				{
					throw new ArgumentOutOfRangeException(nameof(minWeightRange));
				}
				// Upper bounds in pounds follow the same order as the lower bounds above.
				// From095To150 ends at 330, or at an ellipsis when withEllipsis is set.
				if (maxWeightRange == IWMWeightRanges.From010To013)
				{
					maxRangeValue = MaxValueFormattedPoundFrom022To029;
				}
				else if (maxWeightRange == IWMWeightRanges.From014To017)
				{
					maxRangeValue = MaxValueFormattedPoundFrom030To038;
				}
				else if (maxWeightRange == IWMWeightRanges.From018To021)
				{
					maxRangeValue = MaxValueFormattedPoundFrom039To047;
				}
				else if (maxWeightRange == IWMWeightRanges.From022To025)
				{
					maxRangeValue = MaxValueFormattedPoundFrom048To056;
				}
				else if (maxWeightRange == IWMWeightRanges.From026To030)
				{
					maxRangeValue = MaxValueFormattedPoundFrom057To066;
				}
				else if (maxWeightRange == IWMWeightRanges.From031To035)
				{
					maxRangeValue = MaxValueFormattedPoundFrom067To078;
				}
				else if (maxWeightRange == IWMWeightRanges.From036To041)
				{
					maxRangeValue = MaxValueFormattedPoundFrom079To091;
				}
				else if (maxWeightRange == IWMWeightRanges.From042To048)
				{
					maxRangeValue = MaxValueFormattedPoundFrom092To107;
				}
				else if (maxWeightRange == IWMWeightRanges.From049To057)
				{
					maxRangeValue = MaxValueFormattedPoundFrom108To125;
				}
				else if (maxWeightRange == IWMWeightRanges.From058To066)
				{
					maxRangeValue = MaxValueFormattedPoundFrom126To147;
				}
				else if (maxWeightRange == IWMWeightRanges.From067To078)
				{
					maxRangeValue = MaxValueFormattedPoundFrom148To174;
				}
				else if (maxWeightRange == IWMWeightRanges.From079To094)
				{
					maxRangeValue = MaxValueFormattedPoundFrom175To209;
				}
				else if (maxWeightRange == IWMWeightRanges.From095To150 && withEllipsis == true)
				{
					// Open upper end for the top band in pounds, e.g. "210 - …".
					maxRangeValue = "…";
				}
				else if (maxWeightRange == IWMWeightRanges.From095To150)
				{
					maxRangeValue = MaxValueFormattedPoundFrom210To330;
				}
				else
				{
					throw new ArgumentOutOfRangeException(nameof(maxWeightRange));
				}
			}
			else if (weightUnit == IWMWeightUnits.Stone)
			{
				// Stone follows the same pattern as pounds: an ellipsis can replace the lowest
				// band's lower bound and the top band's upper bound.
				if (minWeightRange == IWMWeightRanges.From010To013 && withEllipsis == true)
				{
					minRangeValue = "…";
				}
				else if (minWeightRange == IWMWeightRanges.From010To013)
				{
					// Without the ellipsis, the lowest band starts at "1.6" stone.
					minRangeValue = MinValueFormattedStoneFrom016To021;
				}
				else if (minWeightRange == IWMWeightRanges.From014To017)
				{
					minRangeValue = MinValueFormattedStoneFrom022To027;
				}
				else if (minWeightRange == IWMWeightRanges.From018To021)
				{
					minRangeValue = MinValueFormattedStoneFrom028To033;
				}
				else if (minWeightRange == IWMWeightRanges.From022To025)
				{
					minRangeValue = MinValueFormattedStoneFrom034To040;
				}
				else if (minWeightRange == IWMWeightRanges.From026To030)
				{
					minRangeValue = MinValueFormattedStoneFrom041To048;
				}
				else if (minWeightRange == IWMWeightRanges.From031To035)
				{
					minRangeValue = MinValueFormattedStoneFrom049To056;
				}
				else if (minWeightRange == IWMWeightRanges.From036To041)
				{
					minRangeValue = MinValueFormattedStoneFrom057To065;
				}
				else if (minWeightRange == IWMWeightRanges.From042To048)
				{
					minRangeValue = MinValueFormattedStoneFrom066To076;
				}
				else if (minWeightRange == IWMWeightRanges.From049To057)
				{
					minRangeValue = MinValueFormattedStoneFrom077To090;
				}
				else if (minWeightRange == IWMWeightRanges.From058To066)
				{
					minRangeValue = MinValueFormattedStoneFrom091To105;
				}
				else if (minWeightRange == IWMWeightRanges.From067To078)
				{
					minRangeValue = MinValueFormattedStoneFrom106To123;
				}
				else if (minWeightRange == IWMWeightRanges.From079To094)
				{
					minRangeValue = MinValueFormattedStoneFrom124To149;
				}
				else if (minWeightRange == IWMWeightRanges.From095To150)
				{
					minRangeValue = MinValueFormattedStoneFrom150To236;
				}
				else
				{
					throw new ArgumentOutOfRangeException(nameof(minWeightRange));
				}
				// e.g. From042To048 to From058To066 in stone gives "6.6 - 10.5".
				if (maxWeightRange == IWMWeightRanges.From010To013)
				{
					maxRangeValue = MaxValueFormattedStoneFrom016To021;
				}
				else if (maxWeightRange == IWMWeightRanges.From014To017)
				{
					maxRangeValue = MaxValueFormattedStoneFrom022To027;
				}
				else if (maxWeightRange == IWMWeightRanges.From018To021)
				{
					maxRangeValue = MaxValueFormattedStoneFrom028To033;
				}
				else if (maxWeightRange == IWMWeightRanges.From022To025)
				{
					maxRangeValue = MaxValueFormattedStoneFrom034To040;
				}
				else if (maxWeightRange == IWMWeightRanges.From026To030)
				{
					maxRangeValue = MaxValueFormattedStoneFrom041To048;
				}
				else if (maxWeightRange == IWMWeightRanges.From031To035)
				{
					maxRangeValue = MaxValueFormattedStoneFrom049To056;
				}
				else if (maxWeightRange == IWMWeightRanges.From036To041)
				{
					maxRangeValue = MaxValueFormattedStoneFrom057To065;
				}
				else if (maxWeightRange == IWMWeightRanges.From042To048)
				{
					maxRangeValue = MaxValueFormattedStoneFrom066To076;
				}
				else if (maxWeightRange == IWMWeightRanges.From049To057)
				{
					maxRangeValue = MaxValueFormattedStoneFrom077To090;
				}
				else if (maxWeightRange == IWMWeightRanges.From058To066)
				{
					maxRangeValue = MaxValueFormattedStoneFrom091To105;
				}
				else if (maxWeightRange == IWMWeightRanges.From067To078)
				{
					maxRangeValue = MaxValueFormattedStoneFrom106To123;
				}
				else if (maxWeightRange == IWMWeightRanges.From079To094)
				{
					maxRangeValue = MaxValueFormattedStoneFrom124To149;
				}
				else if (maxWeightRange == IWMWeightRanges.From095To150 && withEllipsis == true)
				{
					maxRangeValue = "…";
				}
				else if (maxWeightRange == IWMWeightRanges.From095To150)
				{
					// Without the ellipsis the top band ends at "23.6" stone.
					maxRangeValue = MaxValueFormattedStoneFrom150To236;
				}
				else
				{
					throw new ArgumentOutOfRangeException(nameof(maxWeightRange));
				}
			}
			else
			{
				// Reached only for a unit value that is not Kilogram, Pound or Stone.
				throw new ArgumentOutOfRangeException(nameof(weightUnit));
			}
			// For example, minRangeValue "42" and maxRangeValue "66" give "42 - 66".
			string result = string.Format(RangeFormat, minRangeValue, maxRangeValue);
			if (replaceBlanks == true)
			{
				// Removes every space, turning "42 - 66" into "42-66". This happens before the
				// abbreviation is added, so the space in front of the abbreviation stays.
				result = result.Replace(" ", string.Empty);
			}
			if (withUnitShortCut == true)
			{
				// Appends a single space and the unit abbreviation from GetShortCut, which throws
				// only for an undefined unit and that case has already been rejected above.
				result = string.Format("{0} {1}", result, GetShortCut(weightUnit));
			}
			return result;
		}

		/// <summary>
		/// Classifies both weights with GetWeightRange first, so a weight of 0 yields the empty
		/// string and a weight outside 10 to 150 throws. For example, 45 and 60 kg become
		/// From042To048 and From058To066, giving "42 - 66".
		/// </summary>
		public static string GetWeightRangeDescription(short minWeight, short maxWeight, IWMWeightUnits weightUnit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
		{
			return GetWeightRangeDescription(GetWeightRange(minWeight), GetWeightRange(maxWeight), weightUnit, withEllipsis, withUnitShortCut, replaceBlanks);
		}

		#endregion

		#region Methoden: Validation Weight

		/// <summary>
		/// True for 0 and for every whole number from 10 to 150. These are exactly the inputs for
		/// which GetWeightRange returns instead of throwing, because the bands have no gaps.
		/// </summary>
		public static bool IsDefinedWeightValue(short weight)
		{
			if (weight == EquivalentValueNone)
			{
				return true;
			}
			// A single test against the outer bounds is enough, because the bands cover 10 to 150
			// without gaps.
			if (weight >= MinValueFrom010To013 & weight <= MaxValueFrom095To150)
			{
				return true;
			}
			return false;
		}
		#endregion

		#region Methoden: List Weight Ranges and Units

		/// <summary>
		/// Defaults: ellipsis on, unit abbreviation on, blanks kept. For the top kilogram band this
		/// gives "95 - …" followed by the kilogram abbreviation.
		/// </summary>
		public static string GetDescription(this IWMWeightRanges weightRange, IWMWeightUnits weightUnit)
		{
			return GetDescription(weightRange, weightUnit, true, true, false);
		}

		/// <summary>
		/// Extension form of the single-band description. It passes the band as both ends to the
		/// six-argument GetWeightRangeDescription.
		/// </summary>
		public static string GetDescription(this IWMWeightRanges weightRange, IWMWeightUnits weightUnit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
		{
			return GetWeightRangeDescription(weightRange, weightRange, weightUnit, withEllipsis, withUnitShortCut, replaceBlanks);
		}

		/// <summary>
		/// Returns the localized unit name from the UIStrings resources. An undefined unit throws.
		/// </summary>
		public static string GetDescription(this IWMWeightUnits weightUnit)
		{
			if (weightUnit == IWMWeightUnits.Kilogram)
			{
				return Resources.UIStrings.TX700012;
			}
			if (weightUnit == IWMWeightUnits.Pound)
			{
				return Resources.UIStrings.TX700013;
			}
			if (weightUnit == IWMWeightUnits.Stone)
			{
				return Resources.UIStrings.TX700014;
			}
			throw new ArgumentOutOfRangeException(nameof(weightUnit));
		}

		/// <summary>
		/// Maps a band to its equivalent value, e.g. From026To030 gives 30. None gives 0, and
		/// undefined values throw.
		/// </summary>
		public static short GetEquivalentValue(this IWMWeightRanges weightRange)
		{
			if (weightRange == IWMWeightRanges.From010To013)
			{
				return EquivalentValueFrom010To013;
			}
			if (weightRange == IWMWeightRanges.From014To017)
			{
				return EquivalentValueFrom014To017;
			}
			if (weightRange == IWMWeightRanges.From018To021)
			{
				return EquivalentValueFrom018To021;
			}
			if (weightRange == IWMWeightRanges.From022To025)
			{
				return EquivalentValueFrom022To025;
			}
			if (weightRange == IWMWeightRanges.From026To030)
			{
				return EquivalentValueFrom026To030;
			}
			if (weightRange == IWMWeightRanges.From031To035)
			{
				return EquivalentValueFrom031To035;
			}
			if (weightRange == IWMWeightRanges.From036To041)
			{
				return EquivalentValueFrom036To041;
			}
			if (weightRange == IWMWeightRanges.From042To048)
			{
				return EquivalentValueFrom042To048;
			}
			if (weightRange == IWMWeightRanges.From049To057)
			{
				return EquivalentValueFrom049To057;
			}
			if (weightRange == IWMWeightRanges.From058To066)
			{
				return EquivalentValueFrom058To066;
			}
			if (weightRange == IWMWeightRanges.From067To078)
			{
				return EquivalentValueFrom067To078;
			}
			if (weightRange == IWMWeightRanges.From079To094)
			{
				return EquivalentValueFrom079To094;
			}
			// The top band returns 95 rather than its upper bound 150.
			if (weightRange == IWMWeightRanges.From095To150)
			{
				return EquivalentValueFrom095To150;
			}
			// None is tested after all the real bands but still maps to 0 instead of throwing.
			if (weightRange == IWMWeightRanges.None)
			{
				return EquivalentValueNone;
			}
			throw new ArgumentOutOfRangeException(nameof(weightRange));
		}

		/// <summary>
		/// Returns the unit abbreviation from the UIStrings resources. GetWeightRangeDescription
		/// appends this text when withUnitShortCut is set.
		/// </summary>
		public static string GetShortCut(this IWMWeightUnits weightUnit)
		{
			if (weightUnit == IWMWeightUnits.Kilogram)
			{
				return Resources.UIStrings.TX700003;
			}
			if (weightUnit == IWMWeightUnits.Pound)
			{
				return Resources.UIStrings.TX700004;
			}
			if (weightUnit == IWMWeightUnits.Stone)
			{
				return Resources.UIStrings.TX700005;
			}
			throw new ArgumentOutOfRangeException(nameof(weightUnit));
		}
		#endregion
	}
}
