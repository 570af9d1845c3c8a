/*
 * Turns a skier type and optional supplement into display text built from localized UI strings.
 * GetLongSkillDescription joins the short label, the supplement's description and the long text
 * into one line.
 */
using Ixmetro.Belrebex.ZValue.Common;
using Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod;

namespace Ixmetro.Belrebex.ZValue
{
	internal static class LocalisationExtension
	{
		/// <summary>
		/// Types or supplements not listed return an empty string; for example, type None with no
		/// supplement gives empty text.
		/// </summary>
		internal static string GetSkillDescription(this IWMSkierTypes type, IWMSkierTypeSupplements typeSupplement = IWMSkierTypeSupplements.None)
		{
			string value = string.Empty;
			// The supplement takes priority over the skier type: Plus and Minus reuse the III and
			// I texts regardless of type.
			switch (typeSupplement)
			{
				case IWMSkierTypeSupplements.Plus:
					value = Resources.UIStrings.TX446045;
					break;
				case IWMSkierTypeSupplements.Minus:
					value = Resources.UIStrings.TX446047;
					break;
				case IWMSkierTypeSupplements.None:
					switch (type)
					{
						case IWMSkierTypes.III:
							value = Resources.UIStrings.TX446045;
							break;
						case IWMSkierTypes.II:
							value = Resources.UIStrings.TX446046;
							break;
						case IWMSkierTypes.I:
							value = Resources.UIStrings.TX446047;
							break;
					}
					break;
			}
			return value;
		}

		/// <summary>
		/// Appends the supplement description in its short form, with true passed, only when a
		/// supplement is set. An unlisted type leaves just that suffix.
		/// </summary>
		internal static string GetSkillDescriptionShort(this IWMSkierTypes type, IWMSkierTypeSupplements typeSupplement = IWMSkierTypeSupplements.None)
		{
			string value = string.Empty;
			switch (type)
			{
				case IWMSkierTypes.III:
					value = Resources.UIStrings.TX446051;
					break;
				case IWMSkierTypes.II:
					value = Resources.UIStrings.TX446052;
					break;
				case IWMSkierTypes.I:
					value = Resources.UIStrings.TX446053;
					break;
			}
			if (typeSupplement != IWMSkierTypeSupplements.None)
			{
				value += IWMTypeOfSkier.GetDescription(typeSupplement, true);
			}
			return value;
		}

		internal static string GetLongSkillDescription(this IWMSkierTypes type, IWMSkierTypeSupplements typeSupplement = IWMSkierTypeSupplements.None)
		{
			// Calls the short form without the supplement, so the supplement text comes only from
			// the middle term. For example, III with Plus gives TX446051, then Plus's description,
			// a space, then TX446045.
			return type.GetSkillDescriptionShort() + IWMTypeOfSkier.GetDescription(typeSupplement) + " " + type.GetSkillDescription(typeSupplement);
		}
	}
}
