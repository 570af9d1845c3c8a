namespace Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod
{
	/// <summary>
	/// Hilfsklasse für die Ermittlung von Altersbereichen zum Einstellungsverfahren ISO 11088 Gewichtsmethode.
	/// </summary>
	public static class IWMAge
	{
		#region Untergrenzenwerte

		#region Von 01-09

		/// <summary>
		/// Minimaler Alterswert des Bereiches 01 - 09.
		/// </summary>
		internal static short MinValueFrom01To09
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Anzeigewert für den minimalen Alterswert des Bereiches 01 - 09.
		/// </summary>
		private static string MinValueFormatted01To09
		{
			get
			{
				return $"{MinValueFrom01To09}";
			}
		}

		#endregion

		#region Von 10-49

		/// <summary>
		/// Minimaler Alterswert des Bereiches 10 - 49.
		/// </summary>
		internal static short MinValueFrom10To49
		{
			get
			{
				return 10;
			}
		}

		/// <summary>
		/// Anzeigewert für den minimalen Alterswert des Bereiches 10 - 49.
		/// </summary>
		private static string MinValueFormatted10To49
		{
			get
			{
				return $"{MinValueFrom10To49}";
			}
		}

		#endregion

		#region Von 50-99

		/// <summary>
		/// Minimaler Alterswert des Bereiches 50 - 99.
		/// </summary>
		internal static short MinValueFrom50To99
		{
			get
			{
				return 50;
			}
		}

		/// <summary>
		/// Anzeigewert für den minimalen Alterswert des Bereiches 50 - 99.
		/// </summary>
		private static string MinValueFormatted50To99
		{
			get
			{
				return $"{MinValueFrom50To99}";
			}
		}

		#endregion

		#endregion
		#region Obergrenzenwerte

		#region Von 01-09

		/// <summary>
		/// Maximaler Alterswert des Bereiches 01 - 09.
		/// </summary>
		internal static short MaxValueFrom01To09
		{
			get
			{
				return 9;
			}
		}

		/// <summary>
		/// Anzeigewert für den maximalen Alterswert des Bereiches 01 - 09.
		/// </summary>
		private static string MaxValueFormatted01To09
		{
			get
			{
				return $"{MaxValueFrom01To09}";
			}
		}

		#endregion

		#region Von 10-49

		/// <summary>
		/// Maximaler Alterswert des Bereiches 10 - 49.
		/// </summary>
		internal static short MaxValueFrom10To49
		{
			get
			{
				return 49;
			}
		}

		/// <summary>
		/// Anzeigewert für den maximalen Alterswert des Bereiches 10 - 49.
		/// </summary>
		private static string MaxValueFormatted10To49
		{
			get
			{
				return $"{MaxValueFrom10To49}";
			}
		}

		#endregion

		#region Von 50-99

		/// <summary>
		/// Maximaler Alterswert des Bereiches 50 - 99.
		/// </summary>
		internal static short MaxValueFrom50To99
		{
			get
			{
				return 99;
			}
		}

		/// <summary>
		/// Anzeigewert für den maximalen Alterswert des Bereiches 50 - 99.
		/// </summary>
		private static string MaxValueFormatted50To99
		{
			get
			{
				return $"{MaxValueFrom50To99}";
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Anzeigeformat für die Anzeige des Wertebereiches eines Altersbereiches.
		/// </summary>
		private static string RangeFormat
		{
			get
			{
				return "{0} - {1}";
			}
		}
		/// <summary>
		/// Anzeigetext für den Wert keine Angabe zum Alter.
		/// </summary>
		private static string RangeNone
		{
			get
			{
				return string.Empty;
			}
		}


		/// <summary>
		/// Äquivalentwert für den Altersbereich 01 - 09.
		/// </summary>
		internal static short EquivalentValueFrom01To09
		{
			get
			{
				// Equivalent values are not the band minimums: 01-09 maps to 9 and 10-49 to 49,
				// their upper bounds, while 50-99 maps to 50, its lower bound.
				return 9;
			}
		}

		/// <summary>
		/// Äquivalentwert für den Altersbereich 10 - 49.
		/// </summary>
		internal static short EquivalentValueFrom10To49
		{
			get
			{
				return 49;
			}
		}

		/// <summary>
		/// Äquivalentwert für den Altersbereich 50 - 99.
		/// </summary>
		internal static short EquivalentValueFrom50To99
		{
			get
			{
				// Passing an equivalent value back into GetAgeRange yields the same band: 9 gives
				// From01To09, 49 gives From10To49, 50 gives From50To99, 0 gives None.
				return 50;
			}
		}

		/// <summary>
		/// Äquivalentwert für den Bereich keine Angabe.
		/// </summary>
		internal static short EquivalentValueNone
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Aufsammlmethode zur Ermittlung des Äquivalentwertes zu einem angegebenen Altersbereich.
		/// </summary>
		/// <param name="ageRange">Altersbereichswert.</param>
		/// <returns>Äquivalentwert entsprechend des angegebenen Altersbereiches.</returns>
		[System.Obsolete("Bitte zukünftig die Erweiterungsmethode GetEquivalentValue(this IWMAgeRanges) verwenden.")]
		public static short GetAgeEquivalentValue(IWMAgeRanges ageRange)
		{
			return ageRange.GetEquivalentValue();
		}

		/// <summary>
		/// Aufsammlmethode zur Ermittlung des passenden Altersbereiches zu einem angegebenen Alterswert.
		/// </summary>
		/// <param name="age">Zu ermittelnder Alterswert.</param>
		/// <returns>Der passende Altersbereich entsprechend des angegebenen Alterswertes.</returns>
		public static IWMAgeRanges GetAgeRange(short age)
		{
			// None is checked first because its equivalent 0 lies below the lowest band minimum of
			// 1; reordering would not change results, but 0 must stay outside every band.
			if (age == EquivalentValueNone)
			{
				return IWMAgeRanges.None;
			}
			else if ((age >= MinValueFrom01To09) && (age <= MaxValueFrom01To09))
			{
				return IWMAgeRanges.From01To09;
			}
			else if ((age >= MinValueFrom10To49) && (age <= MaxValueFrom10To49))
			{
				return IWMAgeRanges.From10To49;
			}
			else if ((age >= MinValueFrom50To99) && (age <= MaxValueFrom50To99))
			{
				return IWMAgeRanges.From50To99;
			}
			// Negative ages and ages of 100 or more fall through every band and throw.
			throw new System.ArgumentOutOfRangeException(nameof(age));
		}

		/// <summary>
		/// Aufsammlmethode zur Ermittlung des Anzeigewertes eines angegebenen Altersbereiches.
		/// </summary>
		/// <param name="range">Altersbereich.</param>
		/// <returns>Anzeigewert des angegebenen Altersbereiches.</returns>
		[System.Obsolete("Bitte zukünftig die Erweiterungsmethode GetDescription(this IWMAgeRanges) verwenden.")]
		public static string GetAgeRangeDescription(IWMAgeRanges range)
		{
			// Forwards with the same defaults as the GetDescription extension, so both give
			// identical texts.
			return IWMAge.GetAgeRangeDescription(range, true, false);
		}

		/// <summary>
		/// Aufsammlmethode zur Ermittlung des Anzeigewertes eines angegebenen Altersbereiches.
		/// </summary>
		/// <param name="range">Altersbereich.</param>
		/// <param name="withEllipsis">Indikator, ob für den untersten bzw. obersten Altersbereich eine Auslassung statt des Grenzwertes angezeigt werden soll.</param>
		/// <param name="replaceBlanks">Indikator, ob eventuelle Leerzeichen in den Wertebereichstext entfallen sollen.</param>
		/// <returns>Anzeigewert des angegebenen Altersbereiches.</returns>
		[System.Obsolete("Bitte zukünftig die Erweiterungsmethode GetDescription(this IWMAgeRanges, bool, bool) verwenden.")]
		public static string GetAgeRangeDescription(IWMAgeRanges range, bool withEllipsis, bool replaceBlanks)
		{
			return GetAgeRangeDescription(range, range, withEllipsis, replaceBlanks);
		}

		/// <summary>
		/// Aufsammlmethode zur Ermittlung des Anzeigewertes zwischen einem unteren und einem oberen Altersbereich.
		/// </summary>
		/// <param name="minAgeRange">Unterer Altersbereich.</param>
		/// <param name="maxAgeRange">Oberer Altersbereich.</param>
		/// <param name="withEllipsis">Indikator, ob für den untersten bzw. obersten Altersbereich eine Auslassung statt des Grenzwertes angezeigt werden soll.</param>
		/// <param name="replaceBlanks">Indikator, ob eventuelle Leerzeichen in den Wertebereichstext entfallen sollen.</param>
		/// <returns>Anzeigewert der angegebenen Altersbereiche.</returns>
		public static string GetAgeRangeDescription(IWMAgeRanges minAgeRange, IWMAgeRanges maxAgeRange, bool withEllipsis, bool replaceBlanks)
		{
			// If either end is None the whole text is empty, even when the other end names a real
			// band.
			if ((minAgeRange == IWMAgeRanges.None) || (maxAgeRange == IWMAgeRanges.None))
			{
				return IWMAge.RangeNone;
			}

			string minRange;
			// The ellipsis replaces only the open ends of the scale, the lower bound of the
			// youngest band and the upper bound of the oldest band; inner bounds are always shown
			// as numbers.
			if ((minAgeRange == IWMAgeRanges.From01To09) && withEllipsis)
			{
				minRange = "…";
			}
			else if (minAgeRange == IWMAgeRanges.From01To09)
			{
				minRange = IWMAge.MinValueFormatted01To09;
			}
			else if (minAgeRange == IWMAgeRanges.From10To49)
			{
				minRange = IWMAge.MinValueFormatted10To49;
			}
			else if (minAgeRange == IWMAgeRanges.From50To99)
			{
				minRange = IWMAge.MinValueFormatted50To99;
			}
			else
			{
				// Reached only for enum values that are none of the named bands, since None
				// already returned above.
				throw new System.ArgumentOutOfRangeException(nameof(minAgeRange));
			}

			string maxRange;
			if (maxAgeRange == IWMAgeRanges.From01To09)
			{
				maxRange = IWMAge.MaxValueFormatted01To09;
			}
			else if (maxAgeRange == IWMAgeRanges.From10To49)
			{
				maxRange = IWMAge.MaxValueFormatted10To49;
			}
			else if ((maxAgeRange == IWMAgeRanges.From50To99) && withEllipsis)
			{
				maxRange = "…";
			}
			else if (maxAgeRange == IWMAgeRanges.From50To99)
			{
				maxRange = IWMAge.MaxValueFormatted50To99;
			}
			else
			{
				throw new System.ArgumentOutOfRangeException(nameof(maxAgeRange));
			}

			// Example: From10To49 to From50To99 with ellipsis gives "10 - …"; with replaceBlanks
			// the same becomes "10-…".
			string interimResult = string.Format(IWMAge.RangeFormat, minRange, maxRange);
			if (replaceBlanks)
			{
				// Only plain spaces are removed; the ellipsis character and digits stay unchanged.
				return interimResult.Replace(" ", string.Empty);
			}
			return interimResult;
		}

		/// <summary>
		/// Aufsammlmethode zur Ermittlung des Anzeigewertes zwischen den Altersbereichen eines unteren und eines oberen Alterswertes.
		/// </summary>
		/// <param name="minAge">Unterer Alterswert.</param>
		/// <param name="maxAge">Oberer Alterswert.</param>
		/// <param name="withEllipsis">Indikator, ob für den untersten bzw. obersten Altersbereich eine Auslassung statt des Grenzwertes angezeigt werden soll.</param>
		/// <param name="replaceBlanks">Indikator, ob eventuelle Leerzeichen in den Wertebereichstext entfallen sollen.</param>
		/// <returns>Anzeigewert der ermittelten Altersbereiche.</returns>
		public static string GetAgeRangeDescription(short minAge, short maxAge, bool withEllipsis, bool replaceBlanks)
		{
			// Both ages are first sorted into bands, so an age outside 0 to 99 throws
			// ArgumentOutOfRangeException before any text is built.
			return IWMAge.GetAgeRangeDescription(IWMAge.GetAgeRange(minAge), IWMAge.GetAgeRange(maxAge), withEllipsis, replaceBlanks);
		}

		/// <summary>
		/// Prüfung des angegebenen Alterswertes auf Konformität zum Wertebereich.
		/// </summary>
		/// <param name="age">Zu prüfender neuer Wert.</param>
		/// <returns>Merker, ob angegebener Wert konform zum Wertebereich ist.</returns>
		public static bool IsDefinedAgeValue(short age)
		{
			// Accepts exactly the ages GetAgeRange accepts: 0 and 1 to 99; the bands are
			// contiguous, so the single outer range check covers all three.
			if (age == IWMAge.EquivalentValueNone)
			{
				return true;
			}
			else if ((age >= IWMAge.MinValueFrom01To09) && (age <= IWMAge.MaxValueFrom50To99))
			{
				return true;
			}
			return false;
		}




        /// <summary>
        /// Defaults match the obsolete single-argument GetAgeRangeDescription: ellipsis on, blanks
        /// kept, so "… - 9" for From01To09.
        /// </summary>
        public static string GetDescription(this IWMAgeRanges ageRange)
		{
			return GetDescription(ageRange, true, false);
		}

		/// <summary>
		/// A single band is shown as its own lower to upper bound, e.g. From10To49 gives "10 - 49".
		/// </summary>
		public static string GetDescription(this IWMAgeRanges ageRange, bool withEllipsis, bool replaceBlanks)
		{
			return GetAgeRangeDescription(ageRange, ageRange, withEllipsis, replaceBlanks);
		}

		/// <summary>
		/// Replaces the obsolete GetAgeEquivalentValue; enum values outside the four named members
		/// throw.
		/// </summary>
		public static short GetEquivalentValue(this IWMAgeRanges ageRange)
		{
			if (ageRange == IWMAgeRanges.From01To09)
			{
				return IWMAge.EquivalentValueFrom01To09;
			}
			else if (ageRange == IWMAgeRanges.From10To49)
			{
				return IWMAge.EquivalentValueFrom10To49;
			}
			else if (ageRange == IWMAgeRanges.From50To99)
			{
				return IWMAge.EquivalentValueFrom50To99;
			}
			else if (ageRange == IWMAgeRanges.None)
			{
				return IWMAge.EquivalentValueNone;
			}
			throw new System.ArgumentOutOfRangeException(nameof(ageRange));
		}

	}
}
