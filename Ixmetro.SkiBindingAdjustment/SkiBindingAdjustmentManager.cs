namespace Ixmetro.SkiBindingAdjustment
{
	/// <summary>
	/// Hilfsklasse zur Zuordnung von Skibindungseinstellungsverfahren und ihren Äquivalentwerten.
	/// </summary>
	public static class SkiBindingAdjustmentManager
	{
		#region Konstanten

		/// <summary>
		/// Äquivalentwert für das Einstellungsverfahren ISO11088Tibia im Vergleich zu Einstellungswerten anderer Verfahren.
		/// </summary>
		internal static short EquivalentValueISO11088Tibia
		{
			get
			{
				// Tibia and Weight codes are 100 apart, and None is 0, so the three codes never
				// collide.
				return 100;
			}
		}

		/// <summary>
		/// Äquivalentwert für das Einstellungsverfahren ISO11088Weight im Vergleich zu Einstellungswerten anderer Verfahren.
		/// </summary>
		internal static short EquivalentValueISO11088Weight
		{
			get
			{
				return 200;
			}
		}

		/// <summary>
		/// Äquivalentwert für das Einstellungsverfahren None im Vergleich zu Einstellungswerten anderer Verfahren.
		/// </summary>
		internal static short EquivalentValueNone
		{
			get
			{
				return 0;
			}
		}

		#endregion

		/// <summary>
		/// Aufsammlmethode zur Ermittlung des/der passenden Verfahren zu einem angegebenen Äquivalentwert zu anderen vorhandenen Einstellungswerten.
		/// </summary>
		/// <param name="value">Äquivalentwert des zu ermittelnden Einstellungsverfahrens.</param>
		/// <returns>Das passende Einstellungsverfahren entsprechend seines angegebenen Äquivalentwertes.</returns>
		public static SkiBindingAdjustmentMethods GetSkiBindingAdjustmentMethod(short value)
		{
			if (value == EquivalentValueISO11088Tibia)
			{
				return SkiBindingAdjustmentMethods.ISO11088Tibia;
			}
			else if (value == EquivalentValueISO11088Weight)
			{
				return SkiBindingAdjustmentMethods.ISO11088Weight;
			}
			else if (value == EquivalentValueNone)
			{
				return SkiBindingAdjustmentMethods.None;
			}
			// Any value other than 100, 200 or 0 has no method and throws, so stored codes must be
			// one of these three exactly.
			throw new System.ArgumentOutOfRangeException(nameof(value));
		}

		/// <summary>
		/// Inverse of GetSkiBindingAdjustmentMethod: each method maps to one code and back, so a
		/// new method needs a new code in both directions.
		/// </summary>
		public static short GetSkiBindingAdjustmentMethodEquivalentValue(SkiBindingAdjustmentMethods method)
		{
			if (method == SkiBindingAdjustmentMethods.ISO11088Tibia)
			{
				return EquivalentValueISO11088Tibia;
			}
			else if (method == SkiBindingAdjustmentMethods.ISO11088Weight)
			{
				return EquivalentValueISO11088Weight;
			}
			else if (method == SkiBindingAdjustmentMethods.None)
			{
				return EquivalentValueNone;
			}
			// Reached for enum values outside the three handled members, for example a cast
			// integer with no named member.
			throw new System.ArgumentOutOfRangeException(nameof(method));
		}
	}
}
