/*
 * Calls the binding adjustment library directly, without the app. For the weight method it checks
 * the Z value from raw numbers and from ranges, the validation that names the first bad input with
 * its valid range, and the range lookups and unit descriptions. For the tibia method it checks the
 * calculation and the validation. For the method codes it checks that they map to methods and
 * back.
 */
using System;
using Ixmetro.SkiBindingAdjustment;
using Ixmetro.SkiBindingAdjustment.ISO11088TibiaMethod;
using Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod;
using Xunit;

namespace Ixmetro.SkiBindingAdjustment.Tests
{
	public class WeightMethodTests
	{
		// Expected values read from the IWMCalculation table: weight 10-13 kg is code A (0.75 up to 270 mm);
		// 79-94 kg at 179-194 cm is code L, which type II moves to M and type III+ to O (10-49 years).
		[Theory]
		[InlineData(30, 12, 100, 1, 0, 220, "0.75")]
		[InlineData(30, 85, 180, 2, 0, 300, "8")]
		[InlineData(30, 85, 180, 3, 1, 300, "11")]
		[InlineData(30, 85, 180, 1, 0, 340, "5.5")]
		public void CalculatesPresettingValueFromRawValuesAndRanges(short age, short weight, short height, short type, short supplement, short sole, string expected)
		{
			// The raw overload takes age, height, sole, type, supplement, weight, an order unlike
			// the data rows. For example, row two runs as 30, 180, 300, 2, 0, 85 and gives 8.
			// Expected values are strings because decimal cannot be an attribute argument.
			Assert.Equal(decimal.Parse(expected, System.Globalization.CultureInfo.InvariantCulture), IWMCalculation.CalculatePresettingValue(age, height, sole, type, supplement, weight));
			// The same inputs, first mapped to ranges, must give the same value as the raw path.
			Assert.Equal(decimal.Parse(expected, System.Globalization.CultureInfo.InvariantCulture), IWMCalculation.CalculatePresettingValue(IWMAge.GetAgeRange(age),
				IWMHeight.GetHeightRange(height, IWMHeightRangesSpecificities.HighDetailedFrom090To194), IWMSoleLength.GetSoleLengthRange(sole),
				IWMTypeOfSkier.GetTypeOfSkier(type), IWMTypeOfSkier.GetTypeOfSkierSupplement(supplement), IWMWeight.GetWeightRange(weight)));
		}

		[Fact]
		public void ValidationNamesTheSoleTooLongForTheSkierCodeAndItsRange()
		{
			Assert.False(IWMValidation.ValidateInitialValues(30, 100, 300, 1, 0, 12, out IWMInitialValueTypes invalid, out short min, out short max));
			Assert.Equal((IWMInitialValueTypes.SoleLength, 150, 270), (invalid, (int)min, (int)max));
			Assert.True(IWMValidation.ValidateInitialValues(30, 180, 300, 2, 0, 85, out invalid, out _, out _));
			Assert.Equal(Tuple.Create((short)150, (short)270), IWMValidation.GetValidSoleLengthValueRange(IWMAgeRanges.From10To49, IWMHeightRanges.From090To099, IWMSkierTypes.I, IWMSkierTypeSupplements.None, IWMWeightRanges.From010To013));
			// The heavier type II skier may use 271 to 400 mm, so the 300 mm sole at 343 passes.
			Assert.Equal(Tuple.Create((short)271, (short)400), IWMValidation.GetValidSoleLengthValueRange(IWMAgeRanges.From10To49, IWMHeightRanges.From179To194, IWMSkierTypes.II, IWMSkierTypeSupplements.None, IWMWeightRanges.From079To094));
		}

		[Fact]
		public void ValidationRefusesTypeIIIForTheLightestAndValuesOutsideTheTable()
		{
			Assert.False(IWMValidation.ValidateInitialValues(IWMAgeRanges.From10To49, IWMHeightRanges.From110To119, IWMSoleLengthRanges.From150To230, IWMSkierTypes.III, IWMSkierTypeSupplements.None, IWMWeightRanges.From018To021, out IWMInitialValueTypes invalid, out _, out _));
			Assert.Equal(IWMInitialValueTypes.TypeOfSkier, invalid);
			// A weight of 5 lies below the table, so validation names Weight and its range of 10
			// to 150.
			Assert.False(IWMValidation.ValidateInitialValues(30, 115, 220, 2, 0, 5, out invalid, out short min, out short max));
			Assert.Equal((IWMInitialValueTypes.Weight, 10, 150), (invalid, (int)min, (int)max));
			// The supplement rules: none under ten years, no minus for type I at 17 kg or less.
			Assert.False(IWMValidation.ValidateInitialValues(5, 115, 220, 3, 1, 25, out invalid, out _, out _));
			Assert.Equal(IWMInitialValueTypes.TypeOfSkierSupplement, invalid);
			Assert.False(IWMValidation.ValidateInitialValues(30, 100, 220, 1, -1, 15, out invalid, out _, out _));
			Assert.Equal(IWMInitialValueTypes.TypeOfSkierSupplement, invalid);
			// A combination that is refused has no valid sole range and gives 0 to 0.
			Assert.Equal(Tuple.Create((short)0, (short)0), IWMValidation.GetValidSoleLengthValueRange(IWMAgeRanges.From01To09, IWMHeightRanges.From110To119, IWMSkierTypes.III, IWMSkierTypeSupplements.Plus, IWMWeightRanges.From022To025));
		}

		[Fact]
		public void RangesAndDescriptionsInEachUnit()
		{
			Assert.Equal(IWMWeightRanges.From067To078, IWMWeight.GetWeightRange(70));
			// With the DetailedFrom090To148 specificity, 170 cm still maps to 167 - 178.
			Assert.Equal(IWMHeightRanges.From167To178, IWMHeight.GetHeightRange(170, IWMHeightRangesSpecificities.DetailedFrom090To148));
			Assert.Equal(IWMSoleLengthRanges.From291To310, IWMSoleLength.GetSoleLengthRange(300));
			Assert.Equal(IWMAgeRanges.From10To49, IWMAge.GetAgeRange(30));
			Assert.Equal("67 - 78 kg", IWMWeightRanges.From067To078.GetDescription(IWMWeightUnits.Kilogram));
			Assert.Equal("148 - 174 lb", IWMWeightRanges.From067To078.GetDescription(IWMWeightUnits.Pound));
			// The same range is described in each unit; stone is given with one decimal place.
			Assert.Equal("10.6 - 12.3 st", IWMWeightRanges.From067To078.GetDescription(IWMWeightUnits.Stone));
			Assert.Equal("167 - 178 cm", IWMHeightRanges.From167To178.GetDescription(IWMHeightUnits.Centimeter));
			Assert.Equal("5′6″ - 5′10″ ft", IWMHeightRanges.From167To178.GetDescription(IWMHeightUnits.Foot));
			Assert.Equal("291 - 310 mm", IWMSoleLengthRanges.From291To310.GetDescription(IWMSoleLengthUnits.Millimeter));
			// Unit names use the spellings "Centimetre" and "Millimetre", which the app's pickers
			// show.
			Assert.Equal(("Kilogram", "Pound", "Stone", "Centimetre", "Feet", "Millimetre"), (IWMWeightUnits.Kilogram.GetDescription(), IWMWeightUnits.Pound.GetDescription(),
				IWMWeightUnits.Stone.GetDescription(), IWMHeightUnits.Centimeter.GetDescription(), IWMHeightUnits.Foot.GetDescription(), IWMSoleLengthUnits.Millimeter.GetDescription()));
			Assert.Throws<ArgumentOutOfRangeException>(() => IWMWeight.GetDescription((IWMWeightUnits)999));
		}
	}

	public class TibiaMethodTests
	{
		// From the ITMCalculation tables: male 86-88 mm gives 6.0, age 18-50 with type II adds 0.0; row 6.0 at 300-309 mm is 7.0.
		[Fact]
		public void CalculatesPresettingValueAfterValidation()
		{
			short male = ITMGender.GetGenderEquivalentValue(ITMGenders.Male);
			Assert.True(ITMValidation.ValidateInitialValues(30, male, 305, 87, 2, out _, out _, out _));
			Assert.Equal(7.0m, ITMCalculation.CalculatePresettingValue(30, male, 305, 87, 2));
			// The shorter 265 mm sole raises the value from 7.0 to 8.5, with all other inputs
			// unchanged.
			Assert.Equal(8.5m, ITMCalculation.CalculatePresettingValue(30, male, 265, 87, 2));
		}

		[Fact]
		public void ValidationNamesTheTibiaHeadSizeOutsideTheChildRange()
		{
			// A child's tibia head of 200 mm lies outside the valid range of 30 to 100.
			Assert.False(ITMValidation.ValidateInitialValues(10, ITMGender.GetGenderEquivalentValue(ITMGenders.Child), 250, 200, 2, out ITMInitialValueTypes invalid, out short min, out short max));
			Assert.Equal((ITMInitialValueTypes.TibiaHeadSize, 30, 100), (invalid, (int)min, (int)max));
			Assert.Equal("Child", ITMGender.GetGenderDescription(ITMGenders.Child));
			Assert.Equal("mm", ITMSoleLength.GetUnitShortCut(ITMSoleLengthUnits.Millimeter));
		}
	}

	public class SkiBindingAdjustmentManagerTests
	{
		[Fact]
		public void MapsMethodsToCodesBothWaysAndRefusesUnknownCodes()
		{
			// Every method must survive a round trip through its code.
			foreach (SkiBindingAdjustmentMethods method in Enum.GetValues(typeof(SkiBindingAdjustmentMethods)))
			{
				Assert.Equal(method, SkiBindingAdjustmentManager.GetSkiBindingAdjustmentMethod(SkiBindingAdjustmentManager.GetSkiBindingAdjustmentMethodEquivalentValue(method)));
			}
			Assert.Equal(200, SkiBindingAdjustmentManager.GetSkiBindingAdjustmentMethodEquivalentValue(SkiBindingAdjustmentMethods.ISO11088Weight));
			// An unknown code and an undefined enum value both throw instead of being mapped.
			Assert.Throws<ArgumentOutOfRangeException>(() => SkiBindingAdjustmentManager.GetSkiBindingAdjustmentMethod(150));
			Assert.Throws<ArgumentOutOfRangeException>(() => SkiBindingAdjustmentManager.GetSkiBindingAdjustmentMethodEquivalentValue((SkiBindingAdjustmentMethods)1));
		}
	}
}
