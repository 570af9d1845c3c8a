namespace Ixmetro.SkiBindingAdjustment
{
    /// <summary>
    /// ski binding adjustment methods
    /// </summary>
    public enum SkiBindingAdjustmentMethods
    {
        /// <summary>
        /// none
        /// </summary>
        None = 0,

        /// <summary>
        /// ISO '11088 Tibia Method
        /// </summary>
        ISO11088Tibia = 100,

        /// <summary>
        /// ISO 11088 Weight Method
        /// </summary>
        ISO11088Weight = 200,
    }
}

namespace Ixmetro.SkiBindingAdjustment.ISO11088TibiaMethod
{
    /// <summary>
    /// age ranges
    /// </summary>
    public enum ITMAgeRanges
    {
        /// <summary>
        /// none / not defined
        /// </summary>
        None,

        /// <summary>
        /// 01 - 15 years
        /// </summary>
        From01To15 = 100,

        /// <summary>
        /// 16 - 17 years
        /// </summary>
        From16To17 = 200,

        /// <summary>
        /// 18 - 50 years
        /// </summary>
        From18To50 = 300,

        /// <summary>
        /// 51 - 60 years
        /// </summary>
        From51To60 = 400,

        /// <summary>
        /// 61 - 99 years
        /// </summary>
        From61To99 = 500,
    }

    /// <summary>
    /// gender
    /// </summary>
    public enum ITMGenders
    {
        /// <summary>
        /// none / not defined
        /// </summary>
        None,

        /// <summary>
        /// child
        /// </summary>
        Child = 100,

        /// <summary>
        /// male
        /// </summary>
        Male = 200,

        /// <summary>
        /// female
        /// </summary>
        Female = 300,
    }

    /// <summary>
    /// defines initial value types for the ISO '11088 tibia method
    /// </summary>
    public enum ITMInitialValueTypes
    {
        /// <summary>
        /// undefined initial value type - something went wrong
        /// </summary>
        None,

        /// <summary>
        /// age
        /// </summary>
        Age = 100,

        /// <summary>
        /// gender
        /// </summary>
        Gender = 200,

        /// <summary>
        /// sole length
        /// </summary>
        SoleLength = 300,

        /// <summary>
        /// tibia head size
        /// </summary>
        TibiaHeadSize = 400,

        /// <summary>
        /// type of skier
        /// </summary>
        TypeOfSkier = 500,
    }

    /// <summary>
    /// type of skier
    /// </summary>
    public enum ITMSkierTypes
    {
        /// <summary>
        /// none / undefined
        /// </summary>
        None,

        /// <summary>
        /// I - low (passive)
        /// </summary>
        I = 100,

        /// <summary>
        /// II - normal (average)
        /// </summary>
        II = 200,

        /// <summary>
        /// III - high (aggressive)
        /// </summary>
        III = 300,
    }

    /// <summary>
    /// sole length ranges
    /// </summary>
    public enum ITMSoleLengthRanges
    {
        /// <summary>
        /// undefined / not defined
        /// </summary>
        None,

        /// <summary>
        /// 150 - 209 mm
        /// </summary>
        From150To209 = 100,

        /// <summary>
        /// 210 - 219 mm
        /// </summary>
        From210To219 = 200,

        /// <summary>
        /// 220 - 229 mm
        /// </summary>
        From220To229 = 300,

        /// <summary>
        /// 230 - 239 mm
        /// </summary>
        From230To239 = 400,

        /// <summary>
        /// 240 - 249 mm
        /// </summary>
        From240To249 = 500,

        /// <summary>
        /// 250 - 259 mm
        /// </summary>
        From250To259 = 600,

        /// <summary>
        /// 260 - 269 mm
        /// </summary>
        From260To269 = 700,

        /// <summary>
        /// 270 - 279 mm
        /// </summary>
        From270To279 = 800,

        /// <summary>
        /// 280 - 289 mm
        /// </summary>
        From280To289 = 900,

        /// <summary>
        /// 290 - 299 mm
        /// </summary>
        From290To299 = 1000,

        /// <summary>
        /// 300 - 309 mm
        /// </summary>
        From300To309 = 1100,

        /// <summary>
        /// 310 - 319 mm
        /// </summary>
        From310To319 = 1200,

        /// <summary>
        /// 320 - 329 mm
        /// </summary>
        From320To329 = 1300,

        /// <summary>
        /// 330 - 339 mm
        /// </summary>
        From330To339 = 1400,

        /// <summary>
        /// 340 - 349 mm
        /// </summary>
        From340To349 = 1500,

        /// <summary>
        /// 350 - 359 mm
        /// </summary>
        From350To359 = 1600,

        /// <summary>
        /// 360 - 369 mm
        /// </summary>
        From360To369 = 1700,

        /// <summary>
        /// 370 - 379 mm
        /// </summary>
        From370To379 = 1800,

        /// <summary>
        /// 380 and more
        /// </summary>
        From380To400 = 1900,
    }

    /// <summary>
    /// sole length unit
    /// </summary>
    public enum ITMSoleLengthUnits
    {
        /// <summary>
        /// undefined / not defined
        /// </summary>
        None,

        /// <summary>
        /// millimeter [mm]
        /// </summary>
        Millimeter = 100,
    }

    /// <summary>
    /// tibia head size ranges
    /// </summary>
    public enum ITMTibiaHeadSizeRanges
    {
        /// <summary>
        /// none / not defined
        /// </summary>
        None,

        /// <summary>
        /// child 030 - 052 mm
        /// </summary>
        ChildFrom030To052 = 100,

        /// <summary>
        /// child 053 - 061 mm
        /// </summary>
        ChildFrom053To061 = 200,

        /// <summary>
        /// child 062 - 068 mm
        /// </summary>
        ChildFrom062To068 = 300,

        /// <summary>
        /// child 069 - 073 mm
        /// </summary>
        ChildFrom069To073 = 400,

        /// <summary>
        /// child 074 - 077 mm
        /// </summary>
        ChildFrom074To077 = 500,

        /// <summary>
        /// child 078 - 081 mm
        /// </summary>
        ChildFrom078To081 = 600,

        /// <summary>
        /// child 082 - 085 mm
        /// </summary>
        ChildFrom082To085 = 700,

        /// <summary>
        /// child 086 - 088 mm
        /// </summary>
        ChildFrom086To088 = 800,

        /// <summary>
        /// child 089 - 091 mm
        /// </summary>
        ChildFrom089To091 = 900,

        /// <summary>
        /// child 092 and more
        /// </summary>
        ChildFrom092To100 = 1000,

        /// <summary>
        /// female 050 - 073 mm
        /// </summary>
        FemaleFrom050To073 = 1100,

        /// <summary>
        /// female 074 - 078 mm
        /// </summary>
        FemaleFrom074To078 = 1200,

        /// <summary>
        /// female 079 - 083 mm
        /// </summary>
        FemaleFrom079To083 = 1300,

        /// <summary>
        /// female 084 - 087 mm
        /// </summary>
        FemaleFrom084To087 = 1400,

        /// <summary>
        /// female 088 - 090 mm
        /// </summary>
        FemaleFrom088To090 = 1500,

        /// <summary>
        /// female 091 - 094 mm
        /// </summary>
        FemaleFrom091To094 = 1600,

        /// <summary>
        /// female 095 and more
        /// </summary>
        FemaleFrom095To120 = 1700,

        /// <summary>
        /// male 050 - 076 mm
        /// </summary>
        MaleFrom050To076 = 1800,

        /// <summary>
        /// male 077 - 079 mm
        /// </summary>
        MaleFrom077To079 = 1900,

        /// <summary>
        /// male 080 - 082 mm
        /// </summary>
        MaleFrom080To082 = 2000,

        /// <summary>
        /// male 083 - 085 mm
        /// </summary>
        MaleFrom083To085 = 2100,

        /// <summary>
        /// male 086 - 088 mm
        /// </summary>
        MaleFrom086To088 = 2200,

        /// <summary>
        /// male 089 - 091 mm
        /// </summary>
        MaleFrom089To091 = 2300,

        /// <summary>
        /// male 092 - 094 mm
        /// </summary>
        MaleFrom092To094 = 2400,

        /// <summary>
        /// male 095 - 096 mm
        /// </summary>
        MaleFrom095To096 = 2500,

        /// <summary>
        /// male 097 - 099 mm
        /// </summary>
        MaleFrom097To099 = 2600,

        /// <summary>
        /// male 100 - 101 mm
        /// </summary>
        MaleFrom100To101 = 2700,

        /// <summary>
        /// male 102 and more
        /// </summary>
        MaleFrom102To120 = 2800,
    }

    /// <summary>
    /// tibia head size unit
    /// </summary>
    public enum ITMTibiaHeadSizeUnits
    {
        /// <summary>
        /// undefined / not defined
        /// </summary>
        None,

        /// <summary>
        /// millimeter [mm]
        /// </summary>
        Millimeter = 100,
    }
}

namespace Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod
{
    /// <summary>
    /// age ranges
    /// </summary>
    public enum IWMAgeRanges
    {
        /// <summary>
        /// none / not defined
        /// </summary>
        None,

        /// <summary>
        /// 01 - 09 years
        /// </summary>
        From01To09 = 100,

        /// <summary>
        /// 10 - 49 years
        /// </summary>
        From10To49 = 200,

        /// <summary>
        /// 50 - 99 years
        /// </summary>
        From50To99 = 300,
    }

    /// <summary>
    /// height ranges
    /// </summary>
    public enum IWMHeightRanges
    {
        /// <summary>
        /// none / not defined
        /// </summary>
        None,

        /// <summary>
        /// 050 - 089 cm, 1′ 8.6″ - 2′ 11.2″
        /// </summary>
        From050To089 = 100,

        /// <summary>
        /// 090 - 099 cm, 2′ 11.4″ - 3′ 3.1″
        /// </summary>
        From090To099 = 200,

        /// <summary>
        /// 100 - 109 cm, 3′ 3.3″ - 3′ 6.9″
        /// </summary>
        From100To109 = 300,

        /// <summary>
        /// 110 - 119 cm, 3′ 7.1″ - 3′ 10.7″
        /// </summary>
        From110To119 = 400,

        /// <summary>
        /// 120 - 129 cm, 3′ 10.9″ - 4′ 2.5″
        /// </summary>
        From120To129 = 500,

        /// <summary>
        /// 130 - 139 cm, 4′ 2.7″ - 4′ 6.2″
        /// </summary>
        From130To139 = 600,

        /// <summary>
        /// 140 - 148 cm, 4′ 6.4″ - 4′ 10.1″
        /// </summary>
        From140To148 = 700,

        /// <summary>
        /// 050 - 148 cm, 1′ 8.6″ - 4′ 10.1″
        /// </summary>
        From050To148 = 800,

        /// <summary>
        /// 149 - 157 cm, 4′ 10.3″ - 5′ 1.8″
        /// </summary>
        From149To157 = 900,

        /// <summary>
        /// 158 - 166 cm, 5′ 2″ - 5′ 5.4″
        /// </summary>
        From158To166 = 1000,

        /// <summary>
        /// 167 - 178 cm, 5′ 5.6″ - 5′ 10.6″
        /// </summary>
        From167To178 = 1100,

        /// <summary>
        /// 179 - 194 cm, 5′ 10.8″ - 6′ 4.3″
        /// </summary>
        From179To194 = 1200,

        /// <summary>
        /// 195 and more cm, 6′ 4.5″
        /// </summary>
        From195To250 = 1300,

        /// <summary>
        /// 090 - 094 cm, 2′ 11.4″ - 3′ 2.3″
        /// </summary>
        From090To094 = 1400,

        /// <summary>
        /// 095 - 099 cm, 3′ 2.4″ - 3′ 3.1″
        /// </summary>
        From095To099 = 1500,

        /// <summary>
        /// 100 - 104 cm, 3′ 3.3″ - 3′ 5.1″
        /// </summary>
        From100To104 = 1600,

        /// <summary>
        /// 105 - 109 cm, 3′ 5.3″ - 3′ 6.9″
        /// </summary>
        From105To109 = 1700,

        /// <summary>
        /// 110 - 114 cm, 3′ 7.1″ - 3′ 8.9″
        /// </summary>
        From110To114 = 1800,

        /// <summary>
        /// 115 - 119 cm, 3′ 9.1″ - 3′ 10.7″
        /// </summary>
        From115To119 = 1900,

        /// <summary>
        /// 120 - 124 cm, 3′ 10.9″ - 4′ 0.7″
        /// </summary>
        From120To124 = 2000,

        /// <summary>
        /// 125 - 129 cm, 4′ 0.9″ - 4′ 2.5″
        /// </summary>
        From125To129 = 2100,

        /// <summary>
        /// 130 - 134 cm, 4′ 2.7″ - 4′ 4.5″
        /// </summary>
        From130To134 = 2200,

        /// <summary>
        /// 135 - 139 cm, 4′ 4.7″ - 4′ 6.2″
        /// </summary>
        From135To139 = 2300,

        /// <summary>
        /// 140 - 144 cm, 4′ 6.4″ - 4′ 8.2″
        /// </summary>
        From140To144 = 2400,

        /// <summary>
        /// 145 - 148 cm, 4′ 8.4″ - 4′ 10.1″
        /// </summary>
        From145To148 = 2500,

        /// <summary>
        /// 149 - 153 cm, 4′ 10.3″ - 5′ 0″
        /// </summary>
        From149To153 = 2600,

        /// <summary>
        /// 154 - 157 cm, 5′ 0.2″ - 5′ 1.8″
        /// </summary>
        From154To157 = 2700,

        /// <summary>
        /// 158 - 162 cm, 5′ 2″ - 5′ 3.7″
        /// </summary>
        From158To162 = 2800,

        /// <summary>
        /// 163 - 166 cm, 5′ 3.9″ - 5′ 5.4″
        /// </summary>
        From163To166 = 2900,

        /// <summary>
        /// 167 - 172 cm, 5′ 5.6″ - 5′ 8.1″
        /// </summary>
        From167To172 = 3000,

        /// <summary>
        /// 173 - 178 cm, 5′ 8.3″ - 5′ 10.6″
        /// </summary>
        From173To178 = 3100,

        /// <summary>
        /// 179 - 183 cm, 5′ 10.8″ - 6′ 0.6″
        /// </summary>
        From179To183 = 3200,

        /// <summary>
        /// 184 - 188 cm, 6′ 0.8″ - 6′ 2.5″
        /// </summary>
        From184To188 = 3300,

        /// <summary>
        /// 189 - 194 cm, 6′ 2.7″ - 6′ 4.3″
        /// </summary>
        From189To194 = 3400,
    }

    /// <summary>
    /// height ranges specificities
    /// </summary>
    public enum IWMHeightRangesSpecificities
    {
        /// <summary>
        /// standard
        /// </summary>
        Standard = 100,

        /// <summary>
        /// detailed from 090 cm, 2′ 11.4″ to 148 cm, 4′ 10.1″
        /// </summary>
        DetailedFrom090To148 = 200,

        /// <summary>
        /// high detailed from 090 cm, 2′ 11.4″ to 194 cm, 6′ 4.3″
        /// </summary>
        HighDetailedFrom090To194 = 300,
    }

    /// <summary>
    /// height units
    /// </summary>
    public enum IWMHeightUnits
    {
        /// <summary>
        /// centimeter [cm]
        /// </summary>
        Centimeter = 100,

        /// <summary>
        /// foot [′ ″]
        /// </summary>
        Foot = 200
    }

    /// <summary>
    /// defines initial value types for the ISO '11088 weight method
    /// </summary>
    public enum IWMInitialValueTypes
    {
        /// <summary>
        /// age
        /// </summary>
        Age = 100,

        /// <summary>
        /// height
        /// </summary>
        Height = 200,

        /// <summary>
        /// sole length
        /// </summary>
        SoleLength = 300,

        /// <summary>
        /// type of skier
        /// </summary>
        TypeOfSkier = 400,

        /// <summary>
        /// type of skier supplement (+ / -)
        /// </summary>
        TypeOfSkierSupplement = 500,

        /// <summary>
        /// weight
        /// </summary>
        Weight = 600,
    }

    /// <summary>
    /// skier codes
    /// </summary>
    internal enum IWMSkierCodes
    {
        /// <summary>
        /// A (type I - minus)
        /// </summary>
        A = 100,

        /// <summary>
        /// B (type I)
        /// </summary>
        B = 200,

        /// <summary>
        /// C (type I - plus)
        /// </summary>
        C = 300,

        /// <summary>
        /// D (type II - minus)
        /// </summary>
        D = 400,

        /// <summary>
        /// E (type II)
        /// </summary>
        E = 500,

        /// <summary>
        /// F (type II - plus)
        /// </summary>
        F = 600,

        /// <summary>
        /// G (type III - minus)
        /// </summary>
        G = 700,

        /// <summary>
        /// H (type III)
        /// </summary>
        H = 800,

        /// <summary>
        /// I (type III - plus)
        /// </summary>
        I = 900,

        /// <summary>
        /// J (off piste - light, type I)
        /// </summary>
        J = 1000,

        /// <summary>
        /// K (off piste - medium, type II)
        /// </summary>
        K = 1100,

        /// <summary>
        /// L (off piste - heavy, type III)
        /// </summary>
        L = 1200,

        /// <summary>
        /// M (cross country alpine downhill skiing - light, type I)
        /// </summary>
        M = 1300,

        /// <summary>
        /// N (cross country alpine downhill skiing - medium, type II)
        /// </summary>
        N = 1400,

        /// <summary>
        /// O (cross country alpine downhill skiing - heavy, type III)
        /// </summary>
        O = 1500,

        /// <summary>
        /// P (cross country downhill skiing, type II)
        /// </summary>
        P = 1600,
    }

    /// <summary>
    /// type of skier supplements (+ - ) codes
    /// </summary>
    public enum IWMSkierTypeSupplements
    {
        /// <summary>
        /// none / not defined
        /// </summary>
        None,

        /// <summary>
        /// minus (-) means type down
        /// </summary>
        Minus = 100,

        /// <summary>
        /// plus (+) means type up
        /// </summary>
        Plus = 200,
    }

    /// <summary>
    /// type of skier codes list
    /// </summary>
    public enum IWMSkierTypes
    {
        /// <summary>
        /// none / not defined
        /// </summary>
        None,

        /// <summary>
        /// I - low (passive)
        /// </summary>
        I = 100,

        /// <summary>
        /// II - normal (average)
        /// </summary>
        II = 200,

        /// <summary>
        /// III - high (aggressive)
        /// </summary>
        III = 300,
    }

    /// <summary>
    /// sole length ranges
    /// </summary>
    public enum IWMSoleLengthRanges
    {
        /// <summary>
        /// undefined / not defined
        /// </summary>
        None,

        /// <summary>
        /// 150 - 230 mm
        /// </summary>
        From150To230 = 50,

        /// <summary>
        /// 231 - 250 mm
        /// </summary>
        From231To250 = 100,

        /// <summary>
        /// 251 - 270 mm
        /// </summary>
        From251To270 = 200,

        /// <summary>
        /// 271 - 290 mm
        /// </summary>
        From271To290 = 300,

        /// <summary>
        /// 291 - 310 mm
        /// </summary>
        From291To310 = 400,

        /// <summary>
        /// 311 - 330 mm
        /// </summary>
        From311To330 = 500,

        /// <summary>
        /// 331 - 350 mm
        /// </summary>
        From331To350 = 600,

        /// <summary>
        /// 351 - 400 mm
        /// </summary>
        From351To400 = 700,
    }

    /// <summary>
    /// sole length unit
    /// </summary>
    public enum IWMSoleLengthUnits
    {
        /// <summary>
        /// millimeter [mm]
        /// </summary>
        Millimeter = 100,
    }

    /// <summary>
    /// weight ranges
    /// </summary>
    public enum IWMWeightRanges
    {
        /// <summary>
        /// none / not defined
        /// </summary>
        None,

        /// <summary>
        /// 010 - 013 kg, 22.0 - 28.7 lb, 1.6 - 2.0 stone
        /// </summary>
        From010To013 = 100,

        /// <summary>
        /// 014 - 017 kg, 30.9 - 37.5 lb, 2.2 - 2.7 stone
        /// </summary>
        From014To017 = 200,

        /// <summary>
        /// 018 - 021 kg, 39.7 - 46.3 lb, 2.8 - 3.3 stone
        /// </summary>
        From018To021 = 300,

        /// <summary>
        /// 022 - 025 kg, 48.5 - 55.1 lb, 3.4 - 3.9 stone
        /// </summary>
        From022To025 = 400,

        /// <summary>
        /// 026 - 030 kg, 57.3 - 66.1 lb, 4.0 - 4.7 stone
        /// </summary>
        From026To030 = 500,

        /// <summary>
        /// 031 - 035 kg, 68.3 - 77.1 lb, 4.8 - 5.5 stone
        /// </summary>
        From031To035 = 600,

        /// <summary>
        /// 036 - 041 kg, 79.3 - 90.4 lb, 5.6 - 6.4 stone
        /// </summary>
        From036To041 = 700,

        /// <summary>
        /// 042 - 048 kg, 92.6 - 105.8 lb, 6.5 - 7.5 stone
        /// </summary>
        From042To048 = 800,

        /// <summary>
        /// 049 - 057 kg, 108.2 - 125.7 lb, 7.7 - 8.9 stone
        /// </summary>
        From049To057 = 900,

        /// <summary>
        /// 058 - 066 kg, 127.9 - 145.5 lb, 9.0 - 10.2 stone
        /// </summary>
        From058To066 = 1000,

        /// <summary>
        /// 067 - 078 kg, 147.7 - 171.8 lb, 10.4 - 12.1 stone
        /// </summary>
        From067To078 = 1100,

        /// <summary>
        /// 079 - 094 kg, 174.0 - 207.3 lb, 12.2 - 14.6 stone
        /// </summary>
        From079To094 = 1200,

        /// <summary>
        /// 095 and more kg, 209.5 lb and more, 15.0 stone and more
        /// </summary>
        From095To150 = 1300,
    }

    /// <summary>
    /// weight units
    /// </summary>
    public enum IWMWeightUnits
    {
        /// <summary>
        /// kilogram [kg]
        /// </summary>
        Kilogram = 100,

        /// <summary>
        /// pound [lb]
        /// </summary>
        Pound = 200,

        /// <summary>
        /// stone
        /// </summary>
        Stone = 300
    }
}
