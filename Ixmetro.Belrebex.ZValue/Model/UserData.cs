using Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod;

namespace Ixmetro.Belrebex.ZValue.Model
{
    /// <summary>
    /// The skier's choices of one calculation, each the library's range; None until chosen.
    /// </summary>
    public class UserData
    {
        public IWMAgeRanges AgeValue { get; set; }
        public IWMWeightRanges WeightValue { get; set; }
        public IWMHeightRanges HeightValue { get; set; }
        public IWMSoleLengthRanges SoleValue { get; set; }
        public IWMSkierTypes TypeValue { get; set; }
        public IWMSkierTypeSupplements TypeSupplementValue { get; set; }

        /// <summary>
        /// True when all five values are chosen (type is then Summary); otherwise type is the first step
        /// of the workflow without a value.
        /// </summary>
        public bool HasRequiredValues(out AppData.PageTypes type)
        {
            if (AgeValue == IWMAgeRanges.None) type = AppData.PageTypes.Age;
            else if (WeightValue == IWMWeightRanges.None) type = AppData.PageTypes.Weight;
            else if (HeightValue == IWMHeightRanges.None) type = AppData.PageTypes.Height;
            else if (TypeValue == IWMSkierTypes.None) type = AppData.PageTypes.Skill;
            else if (SoleValue == IWMSoleLengthRanges.None) type = AppData.PageTypes.SoleLength;
            else
            {
                type = AppData.PageTypes.Summary;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The tag of the skier type tile: the equivalent of the type plus that of its supplement.
        /// </summary>
        public short GetEquivalentTypeValue()
        {
            return (short)(IWMTypeOfSkier.GetEquivalentValue(TypeValue) + IWMTypeOfSkier.GetEquivalentValue(TypeSupplementValue));
        }
    }
}
