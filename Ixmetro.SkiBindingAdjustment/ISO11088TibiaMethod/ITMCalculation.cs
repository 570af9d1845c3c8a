/*
 * Turns a skier's age range, gender, tibia-head-size range, skier type and sole-length range into
 * a decimal presetting value through two chained table lookups. The corrected setting value is the
 * sum of a gender-and-tibia correction and an age-and-skier-type correction, and a sum of exactly
 * zero is lifted to 0.5. The presetting value is then read from a row chosen by that corrected
 * value and a column chosen by sole length. Each stage also has an overload taking raw short
 * codes, which converts them to enums through ITMAge, ITMGender, ITMTibiaHeadSize, ITMSoleLength
 * and ITMTypeOfSkier before calling the enum overload. Any combination the tables do not cover
 * ends in an ArgumentOutOfRangeException.
 */
namespace Ixmetro.SkiBindingAdjustment.ISO11088TibiaMethod
{
  using System;

  /// <summary>
  /// The class has only static methods and no fields, so it keeps no state between calls and each
  /// result depends only on the arguments passed in.
  /// </summary>
  public class ITMCalculation
  {
    /// <summary>
    /// Computes the corrected setting value as two independent lookups added together. Gender picks
    /// one of three tibia-size lists, and the matching range gives a base from 0.5 to 9.0. Age
    /// range and skier type give an adjustment from -2.0 to +1.0. Every entry is a multiple of 0.5,
    /// so the sum always lands on the 0.5 grid between -1.5 and 10.0. Example: Male with
    /// MaleFrom083To085 gives 5.5, and From18To50 with type III adds +1.0, for a result of 6.5.
    /// </summary>
    internal static decimal CalculateCorrectedSettingValue(ITMAgeRanges age, ITMGenders gender, ITMTibiaHeadSizeRanges tibiaHeadSize, ITMSkierTypes typeOfSkier)
    {
      // Every non-throwing branch below assigns this value. C# definite-assignment rules reject
      // the method if a new branch forgets to set it before the addition.
      decimal correctionValueByGenderAndTibiaHeadSize;

      #region correctionValueByGenderAndTibiaHeadSize

      // Gender is tested first, so an unknown gender throws before tibia size or age is examined.
      // Each gender accepts only the ranges carrying its own prefix. Passing FemaleFrom050To073
      // together with ITMGenders.Child, for example, falls through to the tibia-size throw.
      if (gender == ITMGenders.Child)
      {
        // The child list has ten ranges rising in 0.5 steps from 0.5 to 5.0. It has the smallest
        // bases of the three lists and is the only list that can make the final sum zero or
        // negative.
        if (tibiaHeadSize == ITMTibiaHeadSizeRanges.ChildFrom030To052)
        {
          correctionValueByGenderAndTibiaHeadSize = 0.5m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.ChildFrom053To061)
        {
          correctionValueByGenderAndTibiaHeadSize = 1.0m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.ChildFrom062To068)
        {
          correctionValueByGenderAndTibiaHeadSize = 1.5m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.ChildFrom069To073)
        {
          correctionValueByGenderAndTibiaHeadSize = 2.0m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.ChildFrom074To077)
        {
          correctionValueByGenderAndTibiaHeadSize = 2.5m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.ChildFrom078To081)
        {
          correctionValueByGenderAndTibiaHeadSize = 3.0m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.ChildFrom082To085)
        {
          correctionValueByGenderAndTibiaHeadSize = 3.5m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.ChildFrom086To088)
        {
          correctionValueByGenderAndTibiaHeadSize = 4.0m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.ChildFrom089To091)
        {
          correctionValueByGenderAndTibiaHeadSize = 4.5m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.ChildFrom092To100)
        {
          correctionValueByGenderAndTibiaHeadSize = 5.0m;
        }
        else
        {
          // This is reached when a child call carries a female or male range, or an enum value not
          // listed above. ParamName is "tibiaHeadSize".
          throw new ArgumentOutOfRangeException(nameof(tibiaHeadSize));
        }
      }
      else if (gender == ITMGenders.Female)
      {
        // The female list has seven ranges from 3.0 to 6.0 in 0.5 steps. Because the first range
        // maps to 3.0, a female base never drops below 3.0, and even the lowest age adjustment of
        // -2.0 leaves the sum at 1.0 or more.
        if (tibiaHeadSize == ITMTibiaHeadSizeRanges.FemaleFrom050To073)
        {
          correctionValueByGenderAndTibiaHeadSize = 3.0m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.FemaleFrom074To078)
        {
          correctionValueByGenderAndTibiaHeadSize = 3.5m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.FemaleFrom079To083)
        {
          correctionValueByGenderAndTibiaHeadSize = 4.0m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.FemaleFrom084To087)
        {
          correctionValueByGenderAndTibiaHeadSize = 4.5m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.FemaleFrom088To090)
        {
          correctionValueByGenderAndTibiaHeadSize = 5.0m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.FemaleFrom091To094)
        {
          correctionValueByGenderAndTibiaHeadSize = 5.5m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.FemaleFrom095To120)
        {
          correctionValueByGenderAndTibiaHeadSize = 6.0m;
        }
        else
        {
          // A female call carrying a child or male range ends here, before age or skier type is
          // checked.
          throw new ArgumentOutOfRangeException(nameof(tibiaHeadSize));
        }
      }
      else if (gender == ITMGenders.Male)
      {
        // The male list has eleven ranges from 4.0 to 9.0 in 0.5 steps. Adding the largest age
        // adjustment of +1.0 to 9.0 gives 10.0, which is the top row of the presetting table.
        if (tibiaHeadSize == ITMTibiaHeadSizeRanges.MaleFrom050To076)
        {
          correctionValueByGenderAndTibiaHeadSize = 4.0m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.MaleFrom077To079)
        {
          correctionValueByGenderAndTibiaHeadSize = 4.5m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.MaleFrom080To082)
        {
          correctionValueByGenderAndTibiaHeadSize = 5.0m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.MaleFrom083To085)
        {
          correctionValueByGenderAndTibiaHeadSize = 5.5m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.MaleFrom086To088)
        {
          correctionValueByGenderAndTibiaHeadSize = 6.0m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.MaleFrom089To091)
        {
          correctionValueByGenderAndTibiaHeadSize = 6.5m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.MaleFrom092To094)
        {
          correctionValueByGenderAndTibiaHeadSize = 7.0m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.MaleFrom095To096)
        {
          correctionValueByGenderAndTibiaHeadSize = 7.5m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.MaleFrom097To099)
        {
          correctionValueByGenderAndTibiaHeadSize = 8.0m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.MaleFrom100To101)
        {
          correctionValueByGenderAndTibiaHeadSize = 8.5m;
        }
        else if (tibiaHeadSize == ITMTibiaHeadSizeRanges.MaleFrom102To120)
        {
          correctionValueByGenderAndTibiaHeadSize = 9.0m;
        }
        else
        {
          // A male call carrying a child or female range ends here.
          throw new ArgumentOutOfRangeException(nameof(tibiaHeadSize));
        }
      }
      else
      {
        // Any ITMGenders value other than Child, Female or Male, such as an arbitrary integer cast
        // to the enum, is rejected with ParamName "gender".
        throw new ArgumentOutOfRangeException(nameof(gender));
      }

      #endregion

      // This second adjustment ignores gender and tibia size, so a given age range and skier type
      // shift every base by the same amount.
      decimal correctionValueByAge;

      #region correctionValueByAge

      if (age == ITMAgeRanges.From01To15)
      {
        // For the youngest range the three types sit only 0.5 apart (-0.5, 0.0, +0.5). Every older
        // range spaces them 1.0 apart.
        if (typeOfSkier == ITMSkierTypes.I)
        {
          correctionValueByAge = -0.5m;
        }
        else if (typeOfSkier == ITMSkierTypes.II)
        {
          correctionValueByAge = 0.0m;
        }
        else if (typeOfSkier == ITMSkierTypes.III)
        {
          correctionValueByAge = +0.5m;
        }
        else
        {
          // Skier type is checked only inside a matched age branch. So an invalid age is reported
          // as "age" even when the skier type is also invalid, while an invalid type is reported
          // only after the age has matched.
          throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
        }
      }
      else if (age == ITMAgeRanges.From16To17)
      {
        // From16To17 uses the same three adjustments as From51To60: -1.5, -0.5 and +0.5.
        if (typeOfSkier == ITMSkierTypes.I)
        {
          correctionValueByAge = -1.5m;
        }
        else if (typeOfSkier == ITMSkierTypes.II)
        {
          correctionValueByAge = -0.5m;
        }
        else if (typeOfSkier == ITMSkierTypes.III)
        {
          correctionValueByAge = +0.5m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
        }
      }
      else if (age == ITMAgeRanges.From18To50)
      {
        // From18To50 is symmetric around zero, so type II leaves the base unchanged. It is the
        // only age range whose type III adjustment reaches +1.0.
        if (typeOfSkier == ITMSkierTypes.I)
        {
          correctionValueByAge = -1.0m;
        }
        else if (typeOfSkier == ITMSkierTypes.II)
        {
          correctionValueByAge = 0.0m;
        }
        else if (typeOfSkier == ITMSkierTypes.III)
        {
          correctionValueByAge = +1.0m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
        }
      }
      else if (age == ITMAgeRanges.From51To60)
      {
        // This range has the same values as From16To17, so only the branch taken differs, not the
        // result.
        if (typeOfSkier == ITMSkierTypes.I)
        {
          correctionValueByAge = -1.5m;
        }
        else if (typeOfSkier == ITMSkierTypes.II)
        {
          correctionValueByAge = -0.5m;
        }
        else if (typeOfSkier == ITMSkierTypes.III)
        {
          correctionValueByAge = +0.5m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
        }
      }
      else if (age == ITMAgeRanges.From61To99)
      {
        if (typeOfSkier == ITMSkierTypes.I)
        {
          correctionValueByAge = -2.0m;
        }
        else if (typeOfSkier == ITMSkierTypes.II)
        {
          correctionValueByAge = -1.0m;
        }
        else if (typeOfSkier == ITMSkierTypes.III)
        {
          correctionValueByAge = 0.0m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(typeOfSkier));
        }
      }
      else
      {
        // Any age value outside the five listed ranges throws here, after the gender and tibia
        // lookup has already succeeded.
        throw new ArgumentOutOfRangeException(nameof(age));
      }

      #endregion

      // Both parts are decimals, so the addition is exact. The result can therefore be compared
      // with == against the 0.5-step rows in CalculatePresettingValue without rounding error. For
      // example, 5.5m + (-0.5m) gives exactly 5.0m.
      decimal correctedSettingValue = correctionValueByGenderAndTibiaHeadSize + correctionValueByAge;

      // Only an exact zero is remapped. Example: ChildFrom030To052 (0.5) with From01To15 and type
      // I (-0.5) sums to 0.0, so the method returns 0.5. Negative sums such as 0.5 + (-2.0) = -1.5
      // leave this method unchanged.
      if (correctedSettingValue == 0)
      {
        // 0.5 is the smallest positive value on the 0.5 grid and matches the first row of the
        // presetting table.
        return 0.5m;
      }
      else
      {
        // Other sums pass through as they are. The largest possible sum is 10.0, from
        // MaleFrom102To120 (9.0) with From18To50 and type III (+1.0).
        return correctedSettingValue;
      }
    }

    /// <summary>
    /// This entry point takes short codes for the corrected value. Each code is converted to its
    /// enum before the enum overload runs, so the tables above only ever compare enum values.
    /// </summary>
    internal static decimal CalculateCorrectedSettingValue(short age, short gender, short tibiaHeadSize, short typeOfSkier)
    {
      // C# evaluates arguments left to right, so the age code is converted first. The gender code
      // is converted twice: once as the gender argument and once as the second argument of
      // GetTibiaHeadSizeRange. If one conversion throws, the conversions to its right never run.
      return CalculateCorrectedSettingValue(ITMAge.GetAgeRange(age), ITMGender.GetGender(gender), ITMTibiaHeadSize.GetTibiaHeadSizeRange(tibiaHeadSize, ITMGender.GetGender(gender)), ITMTypeOfSkier.GetTypeOfSkier(typeOfSkier));
    }

    /// <summary>
    /// This public entry point finds the corrected setting value, then uses it to pick a row and
    /// the sole-length range to pick a column. Rows exist for every 0.5 step from 0.5 to 10.0. Each
    /// row accepts only a contiguous window of sole-length ranges, and that window shifts toward
    /// longer ranges as the corrected value rises. Within every row, the presetting value never
    /// increases as the sole range gets longer.
    /// </summary>
    public static decimal CalculatePresettingValue(ITMAgeRanges age, ITMGenders gender, ITMSoleLengthRanges soleLength, ITMTibiaHeadSizeRanges tibiaHeadSize, ITMSkierTypes typeOfSkier)
    {
      // This call runs first, so an invalid age, gender, tibia range or skier type throws before
      // sole length is looked at. Sole length is validated only inside the row that the corrected
      // value selects.
      decimal correctedSettingValue = CalculateCorrectedSettingValue(age, gender, tibiaHeadSize, typeOfSkier);

      // Every non-throwing branch of the row-and-column chain below assigns this value.
      decimal presettingValue;

      // Rows are matched by decimal equality, which compares values and ignores trailing zeros. So
      // a corrected 1.0 produced by 1.5m + (-0.5m) still matches 1.0m. A negative corrected value
      // matches no row.
      if (correctedSettingValue == 0.5m)
      {
        // Row 0.5 also receives zero sums that CalculateCorrectedSettingValue lifted to 0.5. All
        // six accepted ranges, From150To209 through From250To259, give 0.5. Sole length does not
        // change the result here, but it must still fall in this window.
        if (soleLength == ITMSoleLengthRanges.From150To209)
        {
          presettingValue = 0.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From210To219)
        {
          presettingValue = 0.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From220To229)
        {
          presettingValue = 0.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From230To239)
        {
          presettingValue = 0.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From240To249)
        {
          presettingValue = 0.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From250To259)
        {
          presettingValue = 0.5m;
        }
        else
        {
          // Any sole-length range not listed in this row, such as From260To269, throws with
          // ParamName "soleLength". The same applies to each row's final else below.
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 1.0m)
      {
        // Row 1.0 accepts the same six ranges as row 0.5 but varies across them. The shortest
        // range raises the value to 1.25, From250To259 lowers it to 0.75, and the four middle
        // ranges keep 1.0.
        if (soleLength == ITMSoleLengthRanges.From150To209)
        {
          presettingValue = 1.25m;
        }
        else if (soleLength == ITMSoleLengthRanges.From210To219)
        {
          presettingValue = 1.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From220To229)
        {
          presettingValue = 1.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From230To239)
        {
          presettingValue = 1.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From240To249)
        {
          presettingValue = 1.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From250To259)
        {
          presettingValue = 0.75m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 1.5m)
      {
        // Row 1.5 starts at From220To229, so the two shortest ranges accepted by rows 0.5 and 1.0
        // are rejected here. The window runs to From300To309, and the value falls from 1.75 to
        // 1.0.
        if (soleLength == ITMSoleLengthRanges.From220To229)
        {
          presettingValue = 1.75m;
        }
        else if (soleLength == ITMSoleLengthRanges.From230To239)
        {
          presettingValue = 1.75m;
        }
        else if (soleLength == ITMSoleLengthRanges.From240To249)
        {
          presettingValue = 1.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From250To259)
        {
          presettingValue = 1.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 1.25m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 1.25m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 1.25m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 1.25m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 1.0m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 2.0m)
      {
        // Row 2.0 covers the same nine ranges as row 1.5, falling from 2.5 at From220To229 to 1.5
        // at From300To309.
        if (soleLength == ITMSoleLengthRanges.From220To229)
        {
          presettingValue = 2.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From230To239)
        {
          presettingValue = 2.25m;
        }
        else if (soleLength == ITMSoleLengthRanges.From240To249)
        {
          presettingValue = 2.25m;
        }
        else if (soleLength == ITMSoleLengthRanges.From250To259)
        {
          presettingValue = 2.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 2.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 1.75m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 1.75m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 1.75m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 1.5m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 2.5m)
      {
        // Row 2.5 extends the window by one range, to From310To319. Values fall from 3.5 to 2.0,
        // so the shortest range gives 1.0 above the corrected value and the longest gives 0.5
        // below it.
        if (soleLength == ITMSoleLengthRanges.From220To229)
        {
          presettingValue = 3.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From230To239)
        {
          presettingValue = 3.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From240To249)
        {
          presettingValue = 3.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From250To259)
        {
          presettingValue = 2.75m;
        }
        else if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 2.75m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 2.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 2.25m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 2.25m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 2.25m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 2.0m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 3.0m)
      {
        // Row 3.0 is the last row that still accepts From220To229. It reaches From330To339 across
        // twelve ranges, with values from 4.5 down to 2.25.
        if (soleLength == ITMSoleLengthRanges.From220To229)
        {
          presettingValue = 4.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From230To239)
        {
          presettingValue = 4.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From240To249)
        {
          presettingValue = 4.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From250To259)
        {
          presettingValue = 3.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 3.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 3.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 3.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 2.75m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 2.75m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 2.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 2.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 2.25m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 3.5m)
      {
        // From row 3.5 on, From220To229 is rejected. This row spans From230To239 to From340To349,
        // with values from 5.0 down to 2.75.
        if (soleLength == ITMSoleLengthRanges.From230To239)
        {
          presettingValue = 5.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From240To249)
        {
          presettingValue = 4.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From250To259)
        {
          presettingValue = 4.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 4.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 4.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 3.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 3.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 3.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 3.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 3.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 3.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 2.75m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 4.0m)
      {
        // Row 4.0 spans thirteen ranges, From230To239 to From350To359. Example: a corrected 4.0
        // with From270To279 gives 4.5, while the same corrected value with From350To359 gives 3.0.
        if (soleLength == ITMSoleLengthRanges.From230To239)
        {
          presettingValue = 6.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From240To249)
        {
          presettingValue = 5.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From250To259)
        {
          presettingValue = 5.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 5.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 4.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 4.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 4.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 4.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 4.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 3.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 3.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 3.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From350To359)
        {
          presettingValue = 3.0m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 4.5m)
      {
        // Row 4.5 uses the same window as row 4.0. Its values fall from 7.0 to 3.5, and each entry
        // is 0.5 or 1.0 above the matching entry in row 4.0.
        if (soleLength == ITMSoleLengthRanges.From230To239)
        {
          presettingValue = 7.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From240To249)
        {
          presettingValue = 6.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From250To259)
        {
          presettingValue = 6.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 5.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 5.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 5.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 5.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 4.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 4.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 4.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 4.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 4.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From350To359)
        {
          presettingValue = 3.5m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 5.0m)
      {
        // Row 5.0 drops From230To239 and adds From360To369 at the long end. Values run from 7.5
        // down to 4.0.
        if (soleLength == ITMSoleLengthRanges.From240To249)
        {
          presettingValue = 7.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From250To259)
        {
          presettingValue = 7.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 6.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 6.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 6.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 5.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 5.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 5.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 5.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 4.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 4.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From350To359)
        {
          presettingValue = 4.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From360To369)
        {
          presettingValue = 4.0m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 5.5m)
      {
        // Row 5.5 starts at From250To259 and ends at From360To369, with values from 8.0 down to
        // 4.5.
        if (soleLength == ITMSoleLengthRanges.From250To259)
        {
          presettingValue = 8.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 7.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 7.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 6.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 6.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 6.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 6.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 5.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 5.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 5.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From350To359)
        {
          presettingValue = 5.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From360To369)
        {
          presettingValue = 4.5m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 6.0m)
      {
        // Row 6.0 starts at From260To269, the shortest range that rows 6.0 through 8.0 accept. It
        // still ends at From360To369, with values from 8.5 down to 5.0.
        if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 8.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 8.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 7.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 7.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 7.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 6.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 6.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 6.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 5.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From350To359)
        {
          presettingValue = 5.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From360To369)
        {
          presettingValue = 5.0m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 6.5m)
      {
        // Row 6.5 adds From370To379. Worked example: a male with MaleFrom083To085 (5.5),
        // From18To50 and type III (+1.0) has a corrected value of 6.5, and a From300To309 sole
        // range then yields 7.5.
        if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 9.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 9.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 8.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 8.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 7.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 7.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 7.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 6.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 6.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From350To359)
        {
          presettingValue = 6.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From360To369)
        {
          presettingValue = 6.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From370To379)
        {
          presettingValue = 5.5m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 7.0m)
      {
        // Row 7.0 covers the same twelve ranges as row 6.5, with values from 10.5 down to 6.0.
        // Each entry is 0.5 or 1.0 above the matching entry in row 6.5.
        if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 10.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 10.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 9.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 9.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 8.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 8.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 7.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 7.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 7.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From350To359)
        {
          presettingValue = 6.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From360To369)
        {
          presettingValue = 6.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From370To379)
        {
          presettingValue = 6.0m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 7.5m)
      {
        // Row 7.5 is the first row to accept From380To400, the last sole-length range in the
        // table. Values run from 11.0 down to 6.5.
        if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 11.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 10.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 10.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 9.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 9.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 9.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 8.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 8.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 7.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From350To359)
        {
          presettingValue = 7.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From360To369)
        {
          presettingValue = 7.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From370To379)
        {
          presettingValue = 7.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From380To400)
        {
          presettingValue = 6.5m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 8.0m)
      {
        // Row 8.0 spans thirteen ranges and gives 7.5 for each of the last three. So From360To369,
        // From370To379 and From380To400 all produce the same result.
        if (soleLength == ITMSoleLengthRanges.From260To269)
        {
          presettingValue = 12.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From270To279)
        {
          presettingValue = 11.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 11.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 10.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 10.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 9.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 9.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 9.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 8.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From350To359)
        {
          presettingValue = 8.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From360To369)
        {
          presettingValue = 7.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From370To379)
        {
          presettingValue = 7.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From380To400)
        {
          presettingValue = 7.5m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 8.5m)
      {
        // From row 8.5 on, the window begins at From280To289, so a corrected value of 8.5 or more
        // with a shorter sole range throws. Values run from 11.5 down to 7.5.
        if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 11.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 11.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 10.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 10.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 10.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 9.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 9.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From350To359)
        {
          presettingValue = 8.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From360To369)
        {
          presettingValue = 8.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From370To379)
        {
          presettingValue = 8.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From380To400)
        {
          presettingValue = 7.5m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 9.0m)
      {
        // Row 9.0 keeps row 8.5's window, with values from 12.0 down to 8.5.
        if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 12.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 11.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 11.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 11.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 10.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 10.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 10.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From350To359)
        {
          presettingValue = 9.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From360To369)
        {
          presettingValue = 9.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From370To379)
        {
          presettingValue = 8.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From380To400)
        {
          presettingValue = 8.5m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 9.5m)
      {
        // Row 9.5 holds the largest value in the table, 13.0, for From280To289. It falls to 9.0 at
        // From380To400.
        if (soleLength == ITMSoleLengthRanges.From280To289)
        {
          presettingValue = 13.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 12.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 12.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 11.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 11.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 10.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 10.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From350To359)
        {
          presettingValue = 10.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From360To369)
        {
          presettingValue = 9.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From370To379)
        {
          presettingValue = 9.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From380To400)
        {
          presettingValue = 9.0m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else if (correctedSettingValue == 10.0m)
      {
        // Row 10.0 is the highest corrected value the sum can reach. It starts one range later, at
        // From290To299, and also gives 13.0 at its shortest range.
        if (soleLength == ITMSoleLengthRanges.From290To299)
        {
          presettingValue = 13.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From300To309)
        {
          presettingValue = 12.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From310To319)
        {
          presettingValue = 12.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From320To329)
        {
          presettingValue = 11.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From330To339)
        {
          presettingValue = 11.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From340To349)
        {
          presettingValue = 11.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From350To359)
        {
          presettingValue = 10.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From360To369)
        {
          presettingValue = 10.5m;
        }
        else if (soleLength == ITMSoleLengthRanges.From370To379)
        {
          presettingValue = 10.0m;
        }
        else if (soleLength == ITMSoleLengthRanges.From380To400)
        {
          presettingValue = 9.5m;
        }
        else
        {
          throw new ArgumentOutOfRangeException(nameof(soleLength));
        }
      }
      else
      {
        // This catches every corrected value without a row, which means the negative sums -1.5,
        // -1.0 and -0.5 that a small child base with a large negative age adjustment can produce.
        // ParamName here is the name of the local value, not a parameter of this method.
        throw new ArgumentOutOfRangeException(nameof(correctedSettingValue));
      }

      // The returned value is a multiple of 0.25 between 0.5 and 13.0, as read straight from the
      // selected row and column.
      return presettingValue;
    }

    /// <summary>
    /// This public overload takes short codes. It converts each code to its enum form and
    /// delegates, so callers holding raw numeric inputs reach the same table lookup and the same
    /// table exceptions as the enum overload.
    /// </summary>
    public static decimal CalculatePresettingValue(short age, short gender, short soleLength, short tibiaHeadSize, short typeOfSkier)
    {
      // Conversions run left to right: age, gender, sole length, gender again for the tibia
      // conversion, then skier type. The converted gender is also handed to GetTibiaHeadSizeRange.
      // The range it returns must come from that same gender's list, or
      // CalculateCorrectedSettingValue throws for tibiaHeadSize.
      return CalculatePresettingValue(ITMAge.GetAgeRange(age), ITMGender.GetGender(gender), ITMSoleLength.GetSoleLengthRange(soleLength), ITMTibiaHeadSize.GetTibiaHeadSizeRange(tibiaHeadSize, ITMGender.GetGender(gender)), ITMTypeOfSkier.GetTypeOfSkier(typeOfSkier));
    }
  }
}
