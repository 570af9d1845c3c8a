namespace Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod
{
    #region Usings

    using System;

    #endregion

    /// <summary>
    /// Die statische Klasse <c>IWMHeight</c> definiert Höhenangaben, die im Rahmen der ISO 11088-Gewichtsmethode verwendet werden.
    /// </summary>
    public static class IWMHeight
    {
        #region Internal properties

        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To089"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom050To089 => 89;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To148"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom050To148 => 148;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To094"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom090To094 => 94;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To099"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom090To099 => 99;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From095To099"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom095To099 => 99;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To104"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom100To104 => 104;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To109"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom100To109 => 109;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From105To109"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom105To109 => 109;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To114"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom110To114 => 114;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To119"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom110To119 => 119;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From115To119"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom115To119 => 119;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To124"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom120To124 => 124;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To129"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom120To129 => 129;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From125To129"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom125To129 => 129;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To134"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom130To134 => 134;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To139"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom130To139 => 139;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From135To139"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom135To139 => 139;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To144"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom140To144 => 144;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To148"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom140To148 => 148;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From145To148"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom145To148 => 148;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To153"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom149To153 => 153;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To157"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom149To157 => 157;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From154To157"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom154To157 => 157;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To162"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom158To162 => 162;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To166"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom158To166 => 166;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From163To166"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom163To166 => 166;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To172"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom167To172 => 172;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To178"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom167To178 => 178;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From173To178"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom173To178 => 178;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To183"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom179To183 => 183;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To194"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom179To194 => 194;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From184To188"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom184To188 => 188;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From189To194"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom189To194 => 194;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From195To250"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueFrom195To250 => 195;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.None"/> zugeordneten äquivalenten Wert.
        /// </summary>
        internal static short EquivalentValueNone => default(short);

        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To089"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom050To089 => "89";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To148"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom050To148 => "148";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To094"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom090To094 => "94";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To099"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom090To099 => "99";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From095To099"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom095To099 => "99";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To104"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom100To104 => "104";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To109"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom100To109 => "109";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From105To109"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom105To109 => "109";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To114"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom110To114 => "114";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To119"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom110To119 => "119";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From115To119"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom115To119 => "119";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To124"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom120To124 => "124";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To129"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom120To129 => "129";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From125To129"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom125To129 => "129";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To134"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom130To134 => "134";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To139"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom130To139 => "139";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From135To139"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom135To139 => "139";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To144"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom140To144 => "144";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To148"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom140To148 => "148";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From145To148"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom145To148 => "148";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To153"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom149To153 => "153";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To157"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom149To157 => "157";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From154To157"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom154To157 => "157";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To162"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom158To162 => "162";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To166"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom158To166 => "166";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From163To166"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom163To166 => "166";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To172"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom167To172 => "172";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To178"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom167To178 => "178";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From173To178"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom173To178 => "178";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To183"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom179To183 => "183";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To194"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom179To194 => "194";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From184To188"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom184To188 => "188";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From189To194"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom189To194 => "194";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From195To250"/> zugeordneten formatierten oberen Bereichswert in Zentimetern.
        /// </summary>
        private static string MaxValueFormattedCentimerFrom195To250 => "250";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To089"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom108To211 => "2′11″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To148"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom108To410 => "4′10″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To094"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom300To301 => "3′1″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To099"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom300To303 => "3′3″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From095To099"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom302To303 => "3′3″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To104"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom304To305 => "3′5″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To109"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom304To307 => "3′7″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From105To109"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom306To307 => "3′7″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To114"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom308To309 => "3′9″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To119"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom308To311 => "3′11″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From115To119"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom310To311 => "3′11″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To124"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom400To401 => "4′1″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To129"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom400To403 => "4′3″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From125To129"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom402To403 => "4′3″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To134"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom404To405 => "4′5″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To139"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom404To407 => "4′7″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From135To139"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom406To407 => "4′7″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To144"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom408To409 => "4′9″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To148"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom408To410 => "4′10″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From145To148"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom409To410 => "4′10″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To153"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom411To500 => "5′0″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To157"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom411To501 => "5′1″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From154To157"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom500To501 => "5′1″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To162"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom502To503 => "5′3″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To166"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom502To505 => "5′5″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From163To166"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom504To505 => "5′5″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To172"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom506To508 => "5′8″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To178"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom506To510 => "5′10″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From173To178"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom509To510 => "5′10″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To183"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom511To600 => "6′0″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To194"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom511To604 => "6′4″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From184To188"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom601To602 => "6′2″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From189To194"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom603To604 => "6′4″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From195To250"/> zugeordneten formatierten oberen Bereichswert in Fuß.
        /// </summary>
        private static string MaxValueFormattedFootFrom605To803 => "8′3″";

        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To089"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom050To089 => 89;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To148"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom050To148 => 148;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To094"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom090To094 => 94;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To099"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom090To099 => 99;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From095To099"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom095To099 => 99;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To104"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom100To104 => 104;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To109"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom100To109 => 109;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From105To109"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom105To109 => 109;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To114"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom110To114 => 114;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To119"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom110To119 => 119;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From115To119"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom115To119 => 119;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To124"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom120To124 => 124;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To129"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom120To129 => 129;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From125To129"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom125To129 => 129;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To134"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom130To134 => 134;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To139"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom130To139 => 139;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From135To139"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom135To139 => 139;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To144"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom140To144 => 144;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To148"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom140To148 => 148;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From145To148"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom145To148 => 148;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To153"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom149To153 => 153;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To157"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom149To157 => 157;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From154To157"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom154To157 => 157;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To162"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom158To162 => 162;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To166"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom158To166 => 166;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From163To166"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom163To166 => 166;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To172"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom167To172 => 172;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To178"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom167To178 => 178;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From173To178"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom173To178 => 178;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To183"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom179To183 => 183;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To194"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom179To194 => 194;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From184To188"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom184To188 => 188;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From189To194"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom189To194 => 194;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From195To250"/> zugeordneten oberen Bereichswert.
        /// </summary>
        internal static short MaxValueFrom195To250 => 250;

        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To089"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom050To089 => "50";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To148"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom050To148 => "50";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To094"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom090To094 => "90";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To099"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom090To099 => "90";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From095To099"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom095To099 => "95";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To104"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom100To104 => "100";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To109"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom100To109 => "100";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From105To109"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom105To109 => "105";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To114"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom110To114 => "110";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To119"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom110To119 => "110";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From115To119"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom115To119 => "115";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To124"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom120To124 => "120";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To129"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom120To129 => "120";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From125To129"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom125To129 => "125";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To134"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom130To134 => "130";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To139"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom130To139 => "130";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From135To139"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom135To139 => "135";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To144"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom140To144 => "140";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To148"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom140To148 => "140";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From145To148"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom145To148 => "145";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To153"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom149To153 => "149";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To157"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom149To157 => "149";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From154To157"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom154To157 => "154";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To162"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom158To162 => "158";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To166"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom158To166 => "158";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From163To166"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom163To166 => "163";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To172"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom167To172 => "167";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To178"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom167To178 => "167";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From173To178"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom173To178 => "173";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To183"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom179To183 => "179";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To194"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom179To194 => "179";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From184To188"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom184To188 => "184";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From189To194"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom189To194 => "189";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From195To250"/> zugeordneten formatierten unteren Bereichswert in Zentimetern.
        /// </summary>
        private static string MinValueFormattedCentimerFrom195To250 => "195";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To089"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom108To211 => "1′8″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To148"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom108To410 => "1′8″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To094"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom300To301 => "3′0″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To099"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom300To303 => "3′0″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From095To099"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom302To303 => "3′2″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To104"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom304To305 => "3′4″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To109"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom304To307 => "3′4″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From105To109"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom306To307 => "3′6″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To114"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom308To309 => "3′8″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To119"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom308To311 => "3′8″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From115To119"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom310To311 => "3′10″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To124"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom400To401 => "4′0″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To129"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom400To403 => "4′0″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From125To129"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom402To403 => "4′2″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To134"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom404To405 => "4′4″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To139"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom404To407 => "4′4″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From135To139"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom406To407 => "4′6″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To144"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom408To409 => "4′8″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To148"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom408To410 => "4′8″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From145To148"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom409To410 => "4′9″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To153"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom411To500 => "4′11″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To157"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom411To501 => "4′11″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From154To157"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom500To501 => "5′0″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To162"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom502To503 => "5′2″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To166"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom502To505 => "5′2″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From163To166"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom504To505 => "5′4″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To172"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom506To508 => "5′6″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To178"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom506To510 => "5′6″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From173To178"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom509To510 => "5′9″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To183"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom511To600 => "5′11″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To194"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom511To604 => "5′11″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From184To188"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom601To602 => "6′1″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From189To194"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom603To604 => "6′3″";
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From195To250"/> zugeordneten formatierten unteren Bereichswert in Fuß.
        /// </summary>
        private static string MinValueFormattedFootFrom605To803 => "6′5″";

        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To089"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom050To089 => 50;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From050To148"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom050To148 => 50;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To094"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom090To094 => 90;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From090To099"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom090To099 => 90;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From095To099"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom095To099 => 95;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To104"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom100To104 => 100;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From100To109"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom100To109 => 100;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From105To109"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom105To109 => 105;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To114"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom110To114 => 110;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From110To119"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom110To119 => 110;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From115To119"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom115To119 => 115;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To124"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom120To124 => 120;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From120To129"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom120To129 => 120;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From125To129"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom125To129 => 125;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To134"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom130To134 => 130;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From130To139"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom130To139 => 130;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From135To139"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom135To139 => 135;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To144"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom140To144 => 140;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From140To148"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom140To148 => 140;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From145To148"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom145To148 => 145;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To153"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom149To153 => 149;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From149To157"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom149To157 => 149;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From154To157"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom154To157 => 154;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To162"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom158To162 => 158;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From158To166"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom158To166 => 158;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From163To166"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom163To166 => 163;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To172"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom167To172 => 167;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From167To178"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom167To178 => 167;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From173To178"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom173To178 => 173;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To183"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom179To183 => 179;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From179To194"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom179To194 => 179;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From184To188"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom184To188 => 184;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From189To194"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom189To194 => 189;
        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges.From195To250"/> zugeordneten unteren Bereichswert.
        /// </summary>
        internal static short MinValueFrom195To250 => 195;

        /// <summary>
        /// Ermittelt das Format der Bereichsangabe.
        /// </summary>
        private static string RangeFormat => "{0} - {1}";
        /// <summary>
        /// Ermittelt die Bereichsangabe, wenn kein Bereich ermittelt werden kann.
        /// </summary>
        private static string RangeNone => string.Empty;

        #endregion

        #region Public methods

        /// <summary>
        /// Konvertiert den ganzzahligen Wert in <see cref="IWMHeightUnits"/>.
        /// </summary>
        /// <param name="heightUnit">Gibt die Höheneinheit an.</param>
        /// <returns>Höheneinheit.</returns>
        public static IWMHeightUnits ConvertIntegerToIWMHeightUnit(int heightUnit)
        {
            // Enum.IsDefined rejects any int that is not a declared member of IWMHeightUnits.
            // Casting such an int would otherwise give an enum value that later unit checks throw
            // on.
            if (Enum.IsDefined(typeof(IWMHeightUnits), heightUnit))
            { // Falls gültiger Wert vorliegt
                return (IWMHeightUnits)heightUnit;
            }
            else
            { // Falls ungültiger Wert vorliegt
                throw new ArgumentOutOfRangeException(nameof(heightUnit));
            }
        }

        /// <summary>
        /// Konvertiert <see cref="IWMHeightUnits"/> in einen ganzzahligen Wert.
        /// </summary>
        /// <param name="heightUnit">Gibt die Höheneinheit an.</param>
        /// <returns>Ganzzahliger Wert der Höheneinheit.</returns>
        public static int ConvertIWMHeightUnitToInteger(IWMHeightUnits heightUnit)
        {
            // An IWMHeightUnits value can hold an undeclared number if it was cast from an int.
            // Such a value is rejected here rather than passed on.
            if (Enum.IsDefined(typeof(IWMHeightUnits), heightUnit))
            { // Falls gültiger Wert vorliegt
                return (int)heightUnit;
            }
            else
            { // Falls ungültiger Wert vorliegt
                throw new ArgumentOutOfRangeException(nameof(heightUnit));
            }
        }

        /// <summary>
        /// Konvertiert ganzzahligen Wert in <see cref="IWMHeightUnits"/>.
        /// </summary>
        /// <param name="value">Gibt die Höheneinheit an.</param>
        /// <returns>Höheneinheit</returns>
        [Obsolete("Bitte zukünftig die Funktion " + nameof(ConvertIntegerToIWMHeightUnit) + "(int) verwenden.")]
        public static IWMHeightUnits ConvertShortToHeightUnit(short value)
        {
            // This older conversion accepts only the literal codes 100 and 200 and rejects every
            // other short.
            if (value == 100)
            { // Falls Centimeter vorliegt
                return IWMHeightUnits.Centimeter;
            }
            else if (value == 200)
            { // Falls Foot vorliegt
                return IWMHeightUnits.Foot;
            }
            else
            { // Falls Ausnahme vorliegt
                throw new ArgumentOutOfRangeException(nameof(value));
            }
        }

        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges"/> zugeordneten äquivalenten Wert.
        /// </summary>
        /// <param name="heightRange">Gibt den die Bereichsangabe an.</param>
        /// <returns>Äquivalenter Wert.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode " + nameof(GetEquivalentValue) + "(this IWMHeightRanges) verwenden.")]
        public static short GetHeightEquivalentValue(IWMHeightRanges heightRange)
        {
            // Forwards to the extension method, so both ways of calling give the same reference
            // value for each range.
            return heightRange.GetEquivalentValue();
        }

        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges"/> zugeordneten äquivalenten Wert.
        /// </summary>
        /// <param name="value">Gibt den Wert an.</param>
        /// <param name="withDetailedHeightRange">Gibt an, ob detaillierte Bereichsangaben vorliegen.</param>
        /// <returns>Äquivalenter Wert.</returns>
        [Obsolete("Bitte zukünftig die Funktion " + nameof(GetHeightRange) + "(short, IWMHeightRangesSpecificities) verwenden.")]
        public static IWMHeightRanges GetHeightRange(short value, bool withDetailedHeightRange)
        {
            // The boolean can select only standard or detailed banding. Highly detailed banding
            // can only be reached through the overload that takes IWMHeightRangesSpecificities.
            if (withDetailedHeightRange)
            { // Falls detaillierte Angabe vorliegt
                return GetHeightRange(value, IWMHeightRangesSpecificities.DetailedFrom090To148);
            }
            else
            { // Falls reguläre Angabe vorliegt
                return GetHeightRange(value, IWMHeightRangesSpecificities.Standard);
            }
        }

        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges"/> zugeordneten äquivalenten Wert.
        /// </summary>
        /// <param name="height">Gibt den Wert an.</param>
        /// <param name="heightRangeSpecificity">Gibt die Bereichsspezifität an.</param>
        /// <returns>Äquivalenter Wert.</returns>
        public static IWMHeightRanges GetHeightRange(short height, IWMHeightRangesSpecificities heightRangeSpecificity)
        {
            // Zero is the default of short and means no height was given. It is checked before any
            // banding, so zero returns IWMHeightRanges.None and never throws, even though it lies
            // below every band.
            if (height == EquivalentValueNone)
            { // Falls kein konkreter Höhenwert vorliegt
                return IWMHeightRanges.None;
            }
            else
            { // Falls ein konkreter Höhenwert vorliegt
                // Each specificity has its own chain of bands, and the first band that matches
                // wins. Within one chain the bands touch end to end and do not overlap, from 50
                // through 250 cm. Any height in that span therefore maps to exactly one band.
                // Example: 132 cm gives From130To139 here, From130To134 in the highly detailed
                // chain and From050To148 in the standard chain.
                if (heightRangeSpecificity == IWMHeightRangesSpecificities.DetailedFrom090To148)
                { // Falls Höhenangaben mit detaillierten Bereichsangaben vorliegen
                    // Detailed banding keeps one band for 50–89 cm and splits 90–148 cm into
                    // ten-centimetre steps. From 149 cm upwards it uses the same bands as the
                    // standard chain. Example: 95 cm gives From090To099, and 150 cm gives
                    // From149To157.
                    if (height >= MinValueFrom050To089 && height <= MaxValueFrom050To089)
                    {
                        return IWMHeightRanges.From050To089;
                    }
                    else if (height >= MinValueFrom090To099 && height <= MaxValueFrom090To099)
                    {
                        return IWMHeightRanges.From090To099;
                    }
                    else if (height >= MinValueFrom100To109 && height <= MaxValueFrom100To109)
                    {
                        return IWMHeightRanges.From100To109;
                    }
                    else if (height >= MinValueFrom110To119 && height <= MaxValueFrom110To119)
                    {
                        return IWMHeightRanges.From110To119;
                    }
                    else if (height >= MinValueFrom120To129 && height <= MaxValueFrom120To129)
                    {
                        return IWMHeightRanges.From120To129;
                    }
                    else if (height >= MinValueFrom130To139 && height <= MaxValueFrom130To139)
                    {
                        return IWMHeightRanges.From130To139;
                    }
                    else if (height >= MinValueFrom140To148 && height <= MaxValueFrom140To148)
                    {
                        return IWMHeightRanges.From140To148;
                    }
                    else if (height >= MinValueFrom149To157 && height <= MaxValueFrom149To157)
                    {
                        return IWMHeightRanges.From149To157;
                    }
                    else if (height >= MinValueFrom158To166 && height <= MaxValueFrom158To166)
                    {
                        return IWMHeightRanges.From158To166;
                    }
                    else if (height >= MinValueFrom167To178 && height <= MaxValueFrom167To178)
                    {
                        return IWMHeightRanges.From167To178;
                    }
                    else if (height >= MinValueFrom179To194 && height <= MaxValueFrom179To194)
                    {
                        return IWMHeightRanges.From179To194;
                    }
                    else if (height >= MinValueFrom195To250 && height <= MaxValueFrom195To250)
                    {
                        return IWMHeightRanges.From195To250;
                    }
                    else
                    { // Falls Ausnahme vorliegt
                        // A height that is not zero but lies outside 50–250 cm ends here. This
                        // covers negative values, 1–49 and anything above 250.
                        throw new ArgumentOutOfRangeException("heightValue");
                    }
                }
                else if (heightRangeSpecificity == IWMHeightRangesSpecificities.HighDetailedFrom090To194)
                { // Falls Höhenangaben mit hochdetaillierten Bereichsangaben vorliegen
                    // Highly detailed banding uses five-centimetre steps from 90 to 148 cm. It
                    // also splits the coarse bands from 149 to 194 cm into two halves each.
                    // Example: 190 cm gives From189To194, while standard and detailed banding give
                    // From179To194.
                    if (height >= MinValueFrom050To089 && height <= MaxValueFrom050To089)
                    {
                        return IWMHeightRanges.From050To089;
                    }
                    else if (height >= MinValueFrom090To094 && height <= MaxValueFrom090To094)
                    {
                        return IWMHeightRanges.From090To094;
                    }
                    else if (height >= MinValueFrom095To099 && height <= MaxValueFrom095To099)
                    {
                        return IWMHeightRanges.From095To099;
                    }
                    else if (height >= MinValueFrom100To104 && height <= MaxValueFrom100To104)
                    {
                        return IWMHeightRanges.From100To104;
                    }
                    else if (height >= MinValueFrom105To109 && height <= MaxValueFrom105To109)
                    {
                        return IWMHeightRanges.From105To109;
                    }
                    else if (height >= MinValueFrom110To114 && height <= MaxValueFrom110To114)
                    {
                        return IWMHeightRanges.From110To114;
                    }
                    else if (height >= MinValueFrom115To119 && height <= MaxValueFrom115To119)
                    {
                        return IWMHeightRanges.From115To119;
                    }
                    else if (height >= MinValueFrom120To124 && height <= MaxValueFrom120To124)
                    {
                        return IWMHeightRanges.From120To124;
                    }
                    else if (height >= MinValueFrom125To129 && height <= MaxValueFrom125To129)
                    {
                        return IWMHeightRanges.From125To129;
                    }
                    else if (height >= MinValueFrom130To134 && height <= MaxValueFrom130To134)
                    {
                        return IWMHeightRanges.From130To134;
                    }
                    else if (height >= MinValueFrom135To139 && height <= MaxValueFrom135To139)
                    {
                        return IWMHeightRanges.From135To139;
                    }
                    else if (height >= MinValueFrom140To144 && height <= MaxValueFrom140To144)
                    {
                        return IWMHeightRanges.From140To144;
                    }
                    else if (height >= MinValueFrom145To148 && height <= MaxValueFrom145To148)
                    {
                        return IWMHeightRanges.From145To148;
                    }
                    else if (height >= MinValueFrom149To153 && height <= MaxValueFrom149To153)
                    {
                        return IWMHeightRanges.From149To153;
                    }
                    else if (height >= MinValueFrom154To157 && height <= MaxValueFrom154To157)
                    {
                        return IWMHeightRanges.From154To157;
                    }
                    else if (height >= MinValueFrom158To162 && height <= MaxValueFrom158To162)
                    {
                        return IWMHeightRanges.From158To162;
                    }
                    else if (height >= MinValueFrom163To166 && height <= MaxValueFrom163To166)
                    {
                        return IWMHeightRanges.From163To166;
                    }
                    else if (height >= MinValueFrom167To172 && height <= MaxValueFrom167To172)
                    {
                        return IWMHeightRanges.From167To172;
                    }
                    else if (height >= MinValueFrom173To178 && height <= MaxValueFrom173To178)
                    {
                        return IWMHeightRanges.From173To178;
                    }
                    else if (height >= MinValueFrom179To183 && height <= MaxValueFrom179To183)
                    {
                        return IWMHeightRanges.From179To183;
                    }
                    else if (height >= MinValueFrom184To188 && height <= MaxValueFrom184To188)
                    {
                        return IWMHeightRanges.From184To188;
                    }
                    else if (height >= MinValueFrom189To194 && height <= MaxValueFrom189To194)
                    {
                        return IWMHeightRanges.From189To194;
                    }
                    else if (height >= MinValueFrom195To250 && height <= MaxValueFrom195To250)
                    {
                        return IWMHeightRanges.From195To250;
                    }
                    else
                    { // Falls Ausnahme vorliegt
                        // Same out-of-range rule as the detailed chain: heights other than zero
                        // outside 50–250 cm are rejected.
                        throw new ArgumentOutOfRangeException("heightValue");
                    }
                }
                else if (heightRangeSpecificity == IWMHeightRangesSpecificities.Standard)
                { // Falls Höhenangaben mit regulären Bereichsangaben vorliegen
                    // Standard banding merges everything from 50 to 148 cm into one band. Example:
                    // both 60 cm and 140 cm give From050To148, whose reference value is 148.
                    if (height >= MinValueFrom050To148 && height <= MaxValueFrom050To148)
                    {
                        return IWMHeightRanges.From050To148;
                    }
                    else if (height >= MinValueFrom149To157 && height <= MaxValueFrom149To157)
                    {
                        return IWMHeightRanges.From149To157;
                    }
                    else if (height >= MinValueFrom158To166 && height <= MaxValueFrom158To166)
                    {
                        return IWMHeightRanges.From158To166;
                    }
                    else if (height >= MinValueFrom167To178 && height <= MaxValueFrom167To178)
                    {
                        return IWMHeightRanges.From167To178;
                    }
                    else if (height >= MinValueFrom179To194 && height <= MaxValueFrom179To194)
                    {
                        return IWMHeightRanges.From179To194;
                    }
                    else if (height >= MinValueFrom195To250 && height <= MaxValueFrom195To250)
                    {
                        return IWMHeightRanges.From195To250;
                    }
                    else
                    { // Falls Ausnahme vorliegt
                        // Heights other than zero outside 50–250 cm are rejected here as well.
                        throw new ArgumentOutOfRangeException("heightValue");
                    }
                }
                else
                { // Falls Ausnahme vorliegt
                    // Only the three known specificities are handled. Any other enum value throws,
                    // but only after the zero check above, so a zero height returns None whatever
                    // the specificity.
                    throw new ArgumentOutOfRangeException(nameof(heightRangeSpecificity));
                }
            }
        }

        /// <summary>
        /// Ermittelt die grobe Bereichsbeschreibung der Höhenwerte.
        /// </summary>
        /// <param name="heightRange">Gibt die Bereichsangabe an.</param>
        /// <param name="heightUnit">Gibt die Höheneinheit an.</param>
        /// <returns>Grobe Bereichsbeschreibung der Höhenwerte.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode " + nameof(GetDescription) + "(this IWMHeightRanges, IWMHeightUnits) verwenden.")]
        public static string GetHeightRangeDescription(IWMHeightRanges heightRange, IWMHeightUnits heightUnit)
        {
            // Defaults are ellipsis on, unit label on and blanks kept. Example: From050To148 in
            // centimetres gives "… - 148" followed by a space and the unit label.
            return GetHeightRangeDescription(heightRange, heightUnit, true, true, false);
        }

        /// <summary>
        /// Ermittelt die grobe Bereichsbeschreibung der Höhenwerte.
        /// </summary>
        /// <param name="heightRange">Gibt die Bereichsangabe an.</param>
        /// <param name="heightUnit">Gibt die Höheneinheit an.</param>
        /// <param name="withEllipsis">Gibt an, ob Ellipsenzeichen <c>&hellip;</c> dargestellt werden.</param>
        /// <param name="withUnitShortCut">Gibt an, ob das Einheitenkürzel dargestellt wird.</param>
        /// <param name="replaceBlanks">Gibt an, ob numerische Separationsleerzeichen ersetzt werden sollen.</param>
        /// <returns>Grobe Bereichsbeschreibung der Höhenwerte.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode " + nameof(GetDescription) + "(this IWMHeightRanges, IWMHeightUnits, bool, bool, bool) verwenden.")]
        public static string GetHeightRangeDescription(IWMHeightRanges heightRange, IWMHeightUnits heightUnit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            // Using the same range for both ends gives the description of that single band.
            return GetHeightRangeDescription(heightRange, heightRange, heightUnit, withEllipsis, withUnitShortCut, replaceBlanks);
        }

        /// <summary>
        /// Ermittelt die grobe Bereichsbeschreibung der Höhenwerte.
        /// </summary>
        /// <param name="minHeightRange">Gibt die Bereichsangabe für den Minimalwert an.</param>
        /// <param name="maxHeightRange">Gibt die Bereichsangabe für den Maximalwert an.</param>
        /// <param name="heightUnit">Gibt die Höheneinheit an.</param>
        /// <param name="withEllipsis">Gibt an, ob Ellipsenzeichen <c>&hellip;</c> dargestellt werden.</param>
        /// <param name="withUnitShortCut">Gibt an, ob das Einheitenkürzel dargestellt wird.</param>
        /// <param name="replaceBlanks">Gibt an, ob numerische Separationsleerzeichen ersetzt werden sollen.</param>
        /// <returns>Grobe Bereichsbeschreibung der Höhenwerte.</returns>
        public static string GetHeightRangeDescription(IWMHeightRanges minHeightRange, IWMHeightRanges maxHeightRange, IWMHeightUnits heightUnit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            // If either end is None, the result is an empty string. This check comes before the
            // unit is inspected, so an unknown unit does not throw in this case.
            if (minHeightRange == IWMHeightRanges.None
                || maxHeightRange == IWMHeightRanges.None)
            { // Falls die Bereichsangabe des Höhenwerts nicht ermittelt werden kann
                return RangeNone;
            }
            else
            { // Falls die Bereichsangabe des Höhenwerts ermittelt werden kann
                // The lower text is taken from the lower bound of minHeightRange, and the upper
                // text from the upper bound of maxHeightRange. Passing two different ranges gives
                // one span that covers both. Example in centimetres: From130To139 and From149To157
                // give "130 - 157".
                string maxValue, minValue;

                if (heightUnit == IWMHeightUnits.Centimeter)
                { // Falls die Höheneinheit in Zentimetern vorliegt
                    // The two lowest bands have an open lower end. With withEllipsis set, their
                    // lower bound is shown as "…" in place of 50. The ellipsis test must come
                    // before the plain test for the same band, or the plain value would always
                    // win.
                    if (minHeightRange == IWMHeightRanges.From050To089 && withEllipsis)
                    {
                        minValue = "…";
                    }
                    else if (minHeightRange == IWMHeightRanges.From050To089)
                    {
                        minValue = MinValueFormattedCentimerFrom050To089;
                    }
                    else if (minHeightRange == IWMHeightRanges.From050To148 && withEllipsis)
                    {
                        minValue = "…";
                    }
                    else if (minHeightRange == IWMHeightRanges.From050To148)
                    {
                        minValue = MinValueFormattedCentimerFrom050To148;
                    }
                    else if (minHeightRange == IWMHeightRanges.From090To094)
                    {
                        minValue = MinValueFormattedCentimerFrom090To094;
                    }
                    else if (minHeightRange == IWMHeightRanges.From090To099)
                    {
                        minValue = MinValueFormattedCentimerFrom090To099;
                    }
                    else if (minHeightRange == IWMHeightRanges.From095To099)
                    {
                        minValue = MinValueFormattedCentimerFrom095To099;
                    }
                    else if (minHeightRange == IWMHeightRanges.From100To104)
                    {
                        minValue = MinValueFormattedCentimerFrom100To104;
                    }
                    else if (minHeightRange == IWMHeightRanges.From100To109)
                    {
                        minValue = MinValueFormattedCentimerFrom100To109;
                    }
                    else if (minHeightRange == IWMHeightRanges.From105To109)
                    {
                        minValue = MinValueFormattedCentimerFrom105To109;
                    }
                    else if (minHeightRange == IWMHeightRanges.From110To114)
                    {
                        minValue = MinValueFormattedCentimerFrom110To114;
                    }
                    else if (minHeightRange == IWMHeightRanges.From110To119)
                    {
                        minValue = MinValueFormattedCentimerFrom110To119;
                    }
                    else if (minHeightRange == IWMHeightRanges.From115To119)
                    {
                        minValue = MinValueFormattedCentimerFrom115To119;
                    }
                    else if (minHeightRange == IWMHeightRanges.From120To124)
                    {
                        minValue = MinValueFormattedCentimerFrom120To124;
                    }
                    else if (minHeightRange == IWMHeightRanges.From120To129)
                    {
                        minValue = MinValueFormattedCentimerFrom120To129;
                    }
                    else if (minHeightRange == IWMHeightRanges.From125To129)
                    {
                        minValue = MinValueFormattedCentimerFrom125To129;
                    }
                    else if (minHeightRange == IWMHeightRanges.From130To134)
                    {
                        minValue = MinValueFormattedCentimerFrom130To134;
                    }
                    else if (minHeightRange == IWMHeightRanges.From130To139)
                    {
                        minValue = MinValueFormattedCentimerFrom130To139;
                    }
                    else if (minHeightRange == IWMHeightRanges.From135To139)
                    {
                        minValue = MinValueFormattedCentimerFrom135To139;
                    }
                    else if (minHeightRange == IWMHeightRanges.From140To144)
                    {
                        minValue = MinValueFormattedCentimerFrom140To144;
                    }
                    else if (minHeightRange == IWMHeightRanges.From140To148)
                    {
                        minValue = MinValueFormattedCentimerFrom140To148;
                    }
                    else if (minHeightRange == IWMHeightRanges.From145To148)
                    {
                        minValue = MinValueFormattedCentimerFrom145To148;
                    }
                    else if (minHeightRange == IWMHeightRanges.From149To153)
                    {
                        minValue = MinValueFormattedCentimerFrom149To153;
                    }
                    else if (minHeightRange == IWMHeightRanges.From149To157)
                    {
                        minValue = MinValueFormattedCentimerFrom149To157;
                    }
                    else if (minHeightRange == IWMHeightRanges.From154To157)
                    {
                        minValue = MinValueFormattedCentimerFrom154To157;
                    }
                    else if (minHeightRange == IWMHeightRanges.From158To162)
                    {
                        minValue = MinValueFormattedCentimerFrom158To162;
                    }
                    else if (minHeightRange == IWMHeightRanges.From158To166)
                    {
                        minValue = MinValueFormattedCentimerFrom158To166;
                    }
                    else if (minHeightRange == IWMHeightRanges.From163To166)
                    {
                        minValue = MinValueFormattedCentimerFrom163To166;
                    }
                    else if (minHeightRange == IWMHeightRanges.From167To172)
                    {
                        minValue = MinValueFormattedCentimerFrom167To172;
                    }
                    else if (minHeightRange == IWMHeightRanges.From167To178)
                    {
                        minValue = MinValueFormattedCentimerFrom167To178;
                    }
                    else if (minHeightRange == IWMHeightRanges.From173To178)
                    {
                        minValue = MinValueFormattedCentimerFrom173To178;
                    }
                    else if (minHeightRange == IWMHeightRanges.From179To183)
                    {
                        minValue = MinValueFormattedCentimerFrom179To183;
                    }
                    else if (minHeightRange == IWMHeightRanges.From179To194)
                    {
                        minValue = MinValueFormattedCentimerFrom179To194;
                    }
                    else if (minHeightRange == IWMHeightRanges.From184To188)
                    {
                        minValue = MinValueFormattedCentimerFrom184To188;
                    }
                    else if (minHeightRange == IWMHeightRanges.From189To194)
                    {
                        minValue = MinValueFormattedCentimerFrom189To194;
                    }
                    else if (minHeightRange == IWMHeightRanges.From195To250)
                    {
                        minValue = MinValueFormattedCentimerFrom195To250;
                    }
                    else
                    {
                        // Every defined band except None is listed. None was already handled
                        // above, so this only fires for values that are not defined.
                        throw new ArgumentOutOfRangeException(nameof(minHeightRange));
                    }

                    // The upper text uses each band's own upper bound. Bands that end at the same
                    // centimetre, such as From090To099 and From095To099, therefore show the same
                    // upper value.
                    if (maxHeightRange == IWMHeightRanges.From050To089)
                    {
                        maxValue = MaxValueFormattedCentimerFrom050To089;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From050To148)
                    {
                        maxValue = MaxValueFormattedCentimerFrom050To148;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From090To094)
                    {
                        maxValue = MaxValueFormattedCentimerFrom090To094;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From090To099)
                    {
                        maxValue = MaxValueFormattedCentimerFrom090To099;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From095To099)
                    {
                        maxValue = MaxValueFormattedCentimerFrom095To099;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From100To104)
                    {
                        maxValue = MaxValueFormattedCentimerFrom100To104;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From100To109)
                    {
                        maxValue = MaxValueFormattedCentimerFrom100To109;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From105To109)
                    {
                        maxValue = MaxValueFormattedCentimerFrom105To109;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From110To114)
                    {
                        maxValue = MaxValueFormattedCentimerFrom110To114;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From110To119)
                    {
                        maxValue = MaxValueFormattedCentimerFrom110To119;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From115To119)
                    {
                        maxValue = MaxValueFormattedCentimerFrom115To119;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From120To124)
                    {
                        maxValue = MaxValueFormattedCentimerFrom120To124;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From120To129)
                    {
                        maxValue = MaxValueFormattedCentimerFrom120To129;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From125To129)
                    {
                        maxValue = MaxValueFormattedCentimerFrom125To129;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From130To134)
                    {
                        maxValue = MaxValueFormattedCentimerFrom130To134;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From130To139)
                    {
                        maxValue = MaxValueFormattedCentimerFrom130To139;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From135To139)
                    {
                        maxValue = MaxValueFormattedCentimerFrom135To139;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From140To144)
                    {
                        maxValue = MaxValueFormattedCentimerFrom140To144;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From140To148)
                    {
                        maxValue = MaxValueFormattedCentimerFrom140To148;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From145To148)
                    {
                        maxValue = MaxValueFormattedCentimerFrom145To148;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From149To153)
                    {
                        maxValue = MaxValueFormattedCentimerFrom149To153;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From149To157)
                    {
                        maxValue = MaxValueFormattedCentimerFrom149To157;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From154To157)
                    {
                        maxValue = MaxValueFormattedCentimerFrom154To157;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From158To162)
                    {
                        maxValue = MaxValueFormattedCentimerFrom158To162;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From158To166)
                    {
                        maxValue = MaxValueFormattedCentimerFrom158To166;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From163To166)
                    {
                        maxValue = MaxValueFormattedCentimerFrom163To166;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From167To172)
                    {
                        maxValue = MaxValueFormattedCentimerFrom167To172;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From167To178)
                    {
                        maxValue = MaxValueFormattedCentimerFrom167To178;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From173To178)
                    {
                        maxValue = MaxValueFormattedCentimerFrom173To178;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From179To183)
                    {
                        maxValue = MaxValueFormattedCentimerFrom179To183;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From179To194)
                    {
                        maxValue = MaxValueFormattedCentimerFrom179To194;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From184To188)
                    {
                        maxValue = MaxValueFormattedCentimerFrom184To188;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From189To194)
                    {
                        maxValue = MaxValueFormattedCentimerFrom189To194;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From195To250 && withEllipsis)
                    {
                        // The test for ellipsis plus the top band stays ahead of the plain test
                        // for the top band, for the same reason as on the lower side.
                        maxValue = "…";
                    }
                    else if (maxHeightRange == IWMHeightRanges.From195To250)
                    {
                        maxValue = MaxValueFormattedCentimerFrom195To250;
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException(nameof(maxHeightRange));
                    }
                }
                else if (heightUnit == IWMHeightUnits.Foot)
                { // Falls die Höheneinheit in Fuß vorliegt
                    // The foot branch mirrors the centimetre branch band for band. The same
                    // ellipsis rules apply, and only the pre-formatted feet-and-inches strings
                    // differ.
                    if (minHeightRange == IWMHeightRanges.From050To089 && withEllipsis)
                    {
                        minValue = "…";
                    }
                    else if (minHeightRange == IWMHeightRanges.From050To089)
                    {
                        // The property names in this branch carry feet and inches as digits rather
                        // than the centimetre band. They are used as they stand, and the band each
                        // one serves is given by the branch that selects it.
                        minValue = MinValueFormattedFootFrom108To211;
                    }
                    else if (minHeightRange == IWMHeightRanges.From050To148 && withEllipsis)
                    {
                        minValue = "…";
                    }
                    else if (minHeightRange == IWMHeightRanges.From050To148)
                    {
                        minValue = MinValueFormattedFootFrom108To410;
                    }
                    else if (minHeightRange == IWMHeightRanges.From090To094)
                    {
                        minValue = MinValueFormattedFootFrom300To301;
                    }
                    else if (minHeightRange == IWMHeightRanges.From090To099)
                    {
                        minValue = MinValueFormattedFootFrom300To303;
                    }
                    else if (minHeightRange == IWMHeightRanges.From095To099)
                    {
                        minValue = MinValueFormattedFootFrom302To303;
                    }
                    else if (minHeightRange == IWMHeightRanges.From100To104)
                    {
                        minValue = MinValueFormattedFootFrom304To305;
                    }
                    else if (minHeightRange == IWMHeightRanges.From100To109)
                    {
                        minValue = MinValueFormattedFootFrom304To307;
                    }
                    else if (minHeightRange == IWMHeightRanges.From105To109)
                    {
                        minValue = MinValueFormattedFootFrom306To307;
                    }
                    else if (minHeightRange == IWMHeightRanges.From110To114)
                    {
                        minValue = MinValueFormattedFootFrom308To309;
                    }
                    else if (minHeightRange == IWMHeightRanges.From110To119)
                    {
                        minValue = MinValueFormattedFootFrom308To311;
                    }
                    else if (minHeightRange == IWMHeightRanges.From115To119)
                    {
                        minValue = MinValueFormattedFootFrom310To311;
                    }
                    else if (minHeightRange == IWMHeightRanges.From120To124)
                    {
                        minValue = MinValueFormattedFootFrom400To401;
                    }
                    else if (minHeightRange == IWMHeightRanges.From120To129)
                    {
                        minValue = MinValueFormattedFootFrom400To403;
                    }
                    else if (minHeightRange == IWMHeightRanges.From125To129)
                    {
                        minValue = MinValueFormattedFootFrom402To403;
                    }
                    else if (minHeightRange == IWMHeightRanges.From130To134)
                    {
                        minValue = MinValueFormattedFootFrom404To405;
                    }
                    else if (minHeightRange == IWMHeightRanges.From130To139)
                    {
                        minValue = MinValueFormattedFootFrom404To407;
                    }
                    else if (minHeightRange == IWMHeightRanges.From135To139)
                    {
                        minValue = MinValueFormattedFootFrom406To407;
                    }
                    else if (minHeightRange == IWMHeightRanges.From140To144)
                    {
                        minValue = MinValueFormattedFootFrom408To409;
                    }
                    else if (minHeightRange == IWMHeightRanges.From140To148)
                    {
                        minValue = MinValueFormattedFootFrom408To410;
                    }
                    else if (minHeightRange == IWMHeightRanges.From145To148)
                    {
                        minValue = MinValueFormattedFootFrom409To410;
                    }
                    else if (minHeightRange == IWMHeightRanges.From149To153)
                    {
                        minValue = MinValueFormattedFootFrom411To500;
                    }
                    else if (minHeightRange == IWMHeightRanges.From149To157)
                    {
                        minValue = MinValueFormattedFootFrom411To501;
                    }
                    else if (minHeightRange == IWMHeightRanges.From154To157)
                    {
                        minValue = MinValueFormattedFootFrom500To501;
                    }
                    else if (minHeightRange == IWMHeightRanges.From158To162)
                    {
                        minValue = MinValueFormattedFootFrom502To503;
                    }
                    else if (minHeightRange == IWMHeightRanges.From158To166)
                    {
                        minValue = MinValueFormattedFootFrom502To505;
                    }
                    else if (minHeightRange == IWMHeightRanges.From163To166)
                    {
                        minValue = MinValueFormattedFootFrom504To505;
                    }
                    else if (minHeightRange == IWMHeightRanges.From167To172)
                    {
                        minValue = MinValueFormattedFootFrom506To508;
                    }
                    else if (minHeightRange == IWMHeightRanges.From167To178)
                    {
                        minValue = MinValueFormattedFootFrom506To510;
                    }
                    else if (minHeightRange == IWMHeightRanges.From173To178)
                    {
                        minValue = MinValueFormattedFootFrom509To510;
                    }
                    else if (minHeightRange == IWMHeightRanges.From179To183)
                    {
                        minValue = MinValueFormattedFootFrom511To600;
                    }
                    else if (minHeightRange == IWMHeightRanges.From179To194)
                    {
                        minValue = MinValueFormattedFootFrom511To604;
                    }
                    else if (minHeightRange == IWMHeightRanges.From184To188)
                    {
                        minValue = MinValueFormattedFootFrom601To602;
                    }
                    else if (minHeightRange == IWMHeightRanges.From189To194)
                    {
                        minValue = MinValueFormattedFootFrom603To604;
                    }
                    else if (minHeightRange == IWMHeightRanges.From195To250)
                    {
                        minValue = MinValueFormattedFootFrom605To803;
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException(nameof(minHeightRange));
                    }

                    // Upper bounds in feet follow the same pairing as in centimetres. Bands that
                    // share a centimetre upper bound also share the foot string, for example
                    // "3′3″" for From090To099 and From095To099.
                    if (maxHeightRange == IWMHeightRanges.From050To089)
                    {
                        maxValue = MaxValueFormattedFootFrom108To211;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From050To148)
                    {
                        maxValue = MaxValueFormattedFootFrom108To410;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From090To094)
                    {
                        maxValue = MaxValueFormattedFootFrom300To301;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From090To099)
                    {
                        maxValue = MaxValueFormattedFootFrom300To303;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From095To099)
                    {
                        maxValue = MaxValueFormattedFootFrom302To303;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From100To104)
                    {
                        maxValue = MaxValueFormattedFootFrom304To305;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From100To109)
                    {
                        maxValue = MaxValueFormattedFootFrom304To307;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From105To109)
                    {
                        maxValue = MaxValueFormattedFootFrom306To307;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From110To114)
                    {
                        maxValue = MaxValueFormattedFootFrom308To309;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From110To119)
                    {
                        maxValue = MaxValueFormattedFootFrom308To311;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From115To119)
                    {
                        maxValue = MaxValueFormattedFootFrom310To311;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From120To124)
                    {
                        maxValue = MaxValueFormattedFootFrom400To401;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From120To129)
                    {
                        maxValue = MaxValueFormattedFootFrom400To403;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From125To129)
                    {
                        maxValue = MaxValueFormattedFootFrom402To403;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From130To134)
                    {
                        maxValue = MaxValueFormattedFootFrom404To405;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From130To139)
                    {
                        maxValue = MaxValueFormattedFootFrom404To407;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From135To139)
                    {
                        maxValue = MaxValueFormattedFootFrom406To407;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From140To144)
                    {
                        maxValue = MaxValueFormattedFootFrom408To409;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From140To148)
                    {
                        maxValue = MaxValueFormattedFootFrom408To410;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From145To148)
                    {
                        maxValue = MaxValueFormattedFootFrom409To410;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From149To153)
                    {
                        maxValue = MaxValueFormattedFootFrom411To500;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From149To157)
                    {
                        maxValue = MaxValueFormattedFootFrom411To501;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From154To157)
                    {
                        maxValue = MaxValueFormattedFootFrom500To501;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From158To162)
                    {
                        maxValue = MaxValueFormattedFootFrom502To503;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From158To166)
                    {
                        maxValue = MaxValueFormattedFootFrom502To505;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From163To166)
                    {
                        maxValue = MaxValueFormattedFootFrom504To505;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From167To172)
                    {
                        maxValue = MaxValueFormattedFootFrom506To508;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From167To178)
                    {
                        maxValue = MaxValueFormattedFootFrom506To510;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From173To178)
                    {
                        maxValue = MaxValueFormattedFootFrom509To510;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From179To183)
                    {
                        maxValue = MaxValueFormattedFootFrom511To600;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From179To194)
                    {
                        maxValue = MaxValueFormattedFootFrom511To604;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From184To188)
                    {
                        maxValue = MaxValueFormattedFootFrom601To602;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From189To194)
                    {
                        maxValue = MaxValueFormattedFootFrom603To604;
                    }
                    else if (maxHeightRange == IWMHeightRanges.From195To250 && withEllipsis)
                    {
                        maxValue = "…";
                    }
                    else if (maxHeightRange == IWMHeightRanges.From195To250)
                    {
                        maxValue = MaxValueFormattedFootFrom605To803;
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException(nameof(maxHeightRange));
                    }
                }
                else
                {
                    // Only centimetres and feet are supported. An unknown unit throws here, but
                    // only when both ranges are defined, since a None range returns early.
                    throw new ArgumentOutOfRangeException(nameof(heightUnit));
                }

                // Both ends are joined as "{min} - {max}", with a space on each side of the
                // hyphen. Example: "130 - 139".
                string result = string.Format(RangeFormat, minValue, maxValue);

                // Removing blanks happens before the unit is appended. As a result, only the
                // spaces around the hyphen go, and the space before the unit label stays. Example:
                // "130 - 139" becomes "130-139", and then "130-139" followed by a space and the
                // unit label.
                if (replaceBlanks)
                { // Falls die numerischen Separationsleerzeichen ersetzt werden sollen
                    // Every plain space in the range text is removed, including the two around the
                    // hyphen. The feet strings contain no plain spaces, so they are not changed.
                    result = result.Replace(" ", string.Empty);
                }

                if (withUnitShortCut)
                { // Falls das Einheitenkürzel angezeigt werden soll
                    // The unit label comes from the resource lookup in GetShortCut. An unknown
                    // unit cannot reach this point, because it has already thrown above.
                    result = string.Format("{0} {1}", result, GetShortCut(heightUnit));
                }

                return result;
            }
        }

        /// <summary>
        /// Ermittelt die grobe Bereichsbeschreibung der Höhenwerte.
        /// </summary>
        /// <param name="minValue">Gibt den Minimalwert an.</param>
        /// <param name="maxValue">Gibt den Maximalwert an.</param>
        /// <param name="heightUnit">Gibt die Höheneinheit an.</param>
        /// <param name="withDetailedHeightRange">Gibt an, ob detaillierte Bereichsangaben vorliegen.</param>
        /// <param name="withEllipsis">Gibt an, ob Ellipsenzeichen <c>&hellip;</c> dargestellt werden.</param>
        /// <param name="withUnitShortCut">Gibt an, ob das Einheitenkürzel dargestellt wird.</param>
        /// <param name="replaceBlanks">Gibt an, ob numerische Separationsleerzeichen ersetzt werden sollen.</param>
        /// <returns>Grobe Bereichsbeschreibung der Höhenwerte.</returns>
        [Obsolete("Bitte zukünftig die Funktion " + nameof(GetHeightRangeDescription) + "(short, short, IWMHeightUnits, IWMHeightRangesSpecificities, bool, bool, bool) verwenden.")]
        public static string GetHeightRangeDescription(short minValue, short maxValue, IWMHeightUnits heightUnit, bool withDetailedHeightRange, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            if (withDetailedHeightRange)
            { // Falls detaillierte Angabe vorliegt
                // Both heights are banded on their own with the same specificity, and the
                // resulting ranges are then combined. A zero height on either side becomes None
                // and gives an empty string. A height outside 50–250 cm throws before any
                // formatting takes place.
                return GetHeightRangeDescription(GetHeightRange(minValue, IWMHeightRangesSpecificities.DetailedFrom090To148), GetHeightRange(maxValue, IWMHeightRangesSpecificities.DetailedFrom090To148), heightUnit, withEllipsis, withUnitShortCut, replaceBlanks);
            }
            else
            { // Falls reguläre Angabe vorliegt
                return GetHeightRangeDescription(GetHeightRange(minValue, IWMHeightRangesSpecificities.Standard), GetHeightRange(maxValue, IWMHeightRangesSpecificities.Standard), heightUnit, withEllipsis, withUnitShortCut, replaceBlanks);
            }
        }

        /// <summary>
        /// Ermittelt die grobe Bereichsbeschreibung der Höhenwerte.
        /// </summary>
        /// <param name="minHeight">Gibt den Minimalwert an.</param>
        /// <param name="maxHeight">Gibt den Maximalwert an.</param>
        /// <param name="heightUnit">Gibt die Höheneinheit an.</param>
        /// <param name="heightRangeSpecificity">Gibt die Bereichsspezifität an.</param>
        /// <param name="withEllipsis">Gibt an, ob Ellipsenzeichen <c>&hellip;</c> dargestellt werden.</param>
        /// <param name="withUnitShortCut">Gibt an, ob das Einheitenkürzel dargestellt wird.</param>
        /// <param name="replaceBlanks">Gibt an, ob numerische Separationsleerzeichen ersetzt werden sollen.</param>
        /// <returns>Grobe Bereichsbeschreibung der Höhenwerte.</returns>
        public static string GetHeightRangeDescription(short minHeight, short maxHeight, IWMHeightUnits heightUnit, IWMHeightRangesSpecificities heightRangeSpecificity, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            // Each height is banded on its own before formatting. Example with standard banding in
            // centimetres and no ellipsis: 150 and 185 give "149 - 194".
            return GetHeightRangeDescription(GetHeightRange(minHeight, heightRangeSpecificity), GetHeightRange(maxHeight, heightRangeSpecificity), heightUnit, withEllipsis, withUnitShortCut, replaceBlanks);
        }

        /// <summary>
        /// Ermittelt das korrespondierende Kürzel von <see cref="IWMHeightUnits"/>.
        /// </summary>
        /// <param name="unit">Gibt den zu konvertierenden Wert an.</param>
        /// <returns>Korrespondierendes Kürzel.</returns>
        [Obsolete("Bitte zukünftig die Erweiterungsmethode " + nameof(GetShortCut) + "(this IWMHeightUnits) verwenden.")]
        public static string GetUnitShortCut(IWMHeightUnits unit)
        {
            return unit.GetShortCut();
        }

        /// <summary>
        /// Prüft, ob der Wert im Rahmen der ISO 11088-Gewichtsmethode definierten Bereich liegt.
        /// </summary>
        /// <param name="height">Gibt den zu prüfenden Wert an.</param>
        /// <returns><c>True</c>, falls der Wert im definierten Bereich liegt. <c>Andernfalls</c> <c>False</c>.</returns>
        public static bool IsDefinedHeightValue(short height)
        {
            // Zero counts as a defined height because GetHeightRange treats it as "no height" and
            // returns None rather than throwing.
            if (height == EquivalentValueNone)
            {
                return true;
            }
            else if (height >= MinValueFrom050To089 & height <= MaxValueFrom195To250)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region Public extension methods

        /// <summary>
        /// Ermittelt die grobe Bereichsbeschreibung der Höhenwerte.
        /// </summary>
        /// <param name="heightRange">Gibt die Bereichsangabe an.</param>
        /// <param name="heightUnit">Gibt die Höheneinheit an.</param>
        /// <returns>Grobe Bereichsbeschreibung der Höhenwerte.</returns>
        public static string GetDescription(this IWMHeightRanges heightRange, IWMHeightUnits heightUnit)
        {
            // Uses the same defaults as the older static overload: ellipsis on, unit label on,
            // blanks kept.
            return heightRange.GetDescription(heightUnit, true, true, false);
        }

        /// <summary>
        /// Ermittelt die grobe Bereichsbeschreibung der Höhenwerte.
        /// </summary>
        /// <param name="heightRange">Gibt die Bereichsangabe an.</param>
        /// <param name="heightUnit">Gibt die Höheneinheit an.</param>
        /// <param name="withEllipsis">Gibt an, ob Ellipsenzeichen <c>&hellip;</c> dargestellt werden.</param>
        /// <param name="withUnitShortCut">Gibt an, ob das Einheitenkürzel dargestellt wird.</param>
        /// <param name="replaceBlanks">Gibt an, ob numerische Separationsleerzeichen ersetzt werden sollen.</param>
        /// <returns>Grobe Bereichsbeschreibung der Höhenwerte.</returns>
        public static string GetDescription(this IWMHeightRanges heightRange, IWMHeightUnits heightUnit, bool withEllipsis, bool withUnitShortCut, bool replaceBlanks)
        {
            // A single range is described by using it as both the lower and the upper end.
            return GetHeightRangeDescription(heightRange, heightRange, heightUnit, withEllipsis, withUnitShortCut, replaceBlanks);
        }

        /// <summary>
        /// Ermittelt die lokalisierte Beschreibung der Höheneinheit.
        /// </summary>
        /// <param name="heightUnit">Gibt die zu beschreibende Höheneinheit an.</param>
        /// <returns>Lokalisierte Beschreibung.</returns>
        public static string GetDescription(this IWMHeightUnits heightUnit)
        {
            // Returns the localized unit name, unlike GetShortCut, which returns the short label.
            // Any unit other than centimetres or feet throws.
            if (heightUnit == IWMHeightUnits.Centimeter)
            { // Falls Zentimeter vorliegt
                return Ixmetro.SkiBindingAdjustment.Resources.UIStrings.TX700010;
            }
            else if (heightUnit == IWMHeightUnits.Foot)
            { // Falls Fuß vorliegt
                return Ixmetro.SkiBindingAdjustment.Resources.UIStrings.TX700011;
            }
            else
            { // Falls Ausnahme vorliegt
                throw new System.ArgumentOutOfRangeException(nameof(heightUnit));
            }
        }

        /// <summary>
        /// Ermittelt den der Bereichsangabe <see cref="IWMHeightRanges"/> zugeordneten äquivalenten Wert.
        /// </summary>
        /// <param name="heightRange">Gibt den die Bereichsangabe an.</param>
        /// <returns>Äquivalenter Wert.</returns>
        public static short GetEquivalentValue(this IWMHeightRanges heightRange)
        {
            // Each range is mapped to its reference value. None maps to zero, so a value taken
            // from a None range and banded again gives None.
            if (heightRange == IWMHeightRanges.From050To089)
            {
                return EquivalentValueFrom050To089;
            }
            else if (heightRange == IWMHeightRanges.From050To148)
            {
                return EquivalentValueFrom050To148;
            }
            else if (heightRange == IWMHeightRanges.From090To094)
            {
                return EquivalentValueFrom090To094;
            }
            else if (heightRange == IWMHeightRanges.From090To099)
            {
                return EquivalentValueFrom090To099;
            }
            else if (heightRange == IWMHeightRanges.From095To099)
            {
                return EquivalentValueFrom095To099;
            }
            else if (heightRange == IWMHeightRanges.From100To104)
            {
                return EquivalentValueFrom100To104;
            }
            else if (heightRange == IWMHeightRanges.From100To109)
            {
                return EquivalentValueFrom100To109;
            }
            else if (heightRange == IWMHeightRanges.From105To109)
            {
                return EquivalentValueFrom105To109;
            }
            else if (heightRange == IWMHeightRanges.From110To114)
            {
                return EquivalentValueFrom110To114;
            }
            else if (heightRange == IWMHeightRanges.From110To119)
            {
                return EquivalentValueFrom110To119;
            }
            else if (heightRange == IWMHeightRanges.From115To119)
            {
                return EquivalentValueFrom115To119;
            }
            else if (heightRange == IWMHeightRanges.From120To124)
            {
                return EquivalentValueFrom120To124;
            }
            else if (heightRange == IWMHeightRanges.From120To129)
            {
                return EquivalentValueFrom120To129;
            }
            else if (heightRange == IWMHeightRanges.From125To129)
            {
                return EquivalentValueFrom125To129;
            }
            else if (heightRange == IWMHeightRanges.From130To134)
            {
                return EquivalentValueFrom130To134;
            }
            else if (heightRange == IWMHeightRanges.From130To139)
            {
                return EquivalentValueFrom130To139;
            }
            else if (heightRange == IWMHeightRanges.From135To139)
            {
                return EquivalentValueFrom135To139;
            }
            else if (heightRange == IWMHeightRanges.From140To144)
            {
                return EquivalentValueFrom140To144;
            }
            else if (heightRange == IWMHeightRanges.From140To148)
            {
                return EquivalentValueFrom140To148;
            }
            else if (heightRange == IWMHeightRanges.From145To148)
            {
                return EquivalentValueFrom145To148;
            }
            else if (heightRange == IWMHeightRanges.From149To153)
            {
                return EquivalentValueFrom149To153;
            }
            else if (heightRange == IWMHeightRanges.From149To157)
            {
                return EquivalentValueFrom149To157;
            }
            else if (heightRange == IWMHeightRanges.From154To157)
            {
                return EquivalentValueFrom154To157;
            }
            else if (heightRange == IWMHeightRanges.From158To162)
            {
                return EquivalentValueFrom158To162;
            }
            else if (heightRange == IWMHeightRanges.From158To166)
            {
                return EquivalentValueFrom158To166;
            }
            else if (heightRange == IWMHeightRanges.From163To166)
            {
                return EquivalentValueFrom163To166;
            }
            else if (heightRange == IWMHeightRanges.From167To172)
            {
                return EquivalentValueFrom167To172;
            }
            else if (heightRange == IWMHeightRanges.From167To178)
            {
                return EquivalentValueFrom167To178;
            }
            else if (heightRange == IWMHeightRanges.From173To178)
            {
                return EquivalentValueFrom173To178;
            }
            else if (heightRange == IWMHeightRanges.From179To183)
            {
                return EquivalentValueFrom179To183;
            }
            else if (heightRange == IWMHeightRanges.From179To194)
            {
                return EquivalentValueFrom179To194;
            }
            else if (heightRange == IWMHeightRanges.From184To188)
            {
                return EquivalentValueFrom184To188;
            }
            else if (heightRange == IWMHeightRanges.From189To194)
            {
                return EquivalentValueFrom189To194;
            }
            else if (heightRange == IWMHeightRanges.From195To250)
            {
                return EquivalentValueFrom195To250;
            }
            else if (heightRange == IWMHeightRanges.None)
            {
                return EquivalentValueNone;
            }
            else
            { // Falls Ausnahme vorliegt
                // Only values that are not declared in IWMHeightRanges reach this point.
                throw new ArgumentOutOfRangeException(nameof(heightRange));
            }
        }

        /// <summary>
        /// Ermittelt das Kürzel der Höheneinheit.
        /// </summary>
        /// <param name="heightUnit">Gibt die Höheneinheit, für die das Kürzel ermittelt werden soll, an.</param>
        /// <returns>Korrespondierendes Kürzel.</returns>
        public static string GetShortCut(this IWMHeightUnits heightUnit)
        {
            // Short labels are read from the localized resources, so their text depends on the
            // current UI culture. Only centimetres and feet have a label.
            if (heightUnit == IWMHeightUnits.Centimeter)
            { // Falls Zentimeter vorliegt
                return Ixmetro.SkiBindingAdjustment.Resources.UIStrings.TX700001;
            }
            else if (heightUnit == IWMHeightUnits.Foot)
            { // Falls Fuß vorliegt
                return Ixmetro.SkiBindingAdjustment.Resources.UIStrings.TX700002;
            }
            else
            { // Falls Ausnahme vorliegt
                throw new System.ArgumentOutOfRangeException(nameof(heightUnit));
            }
        }

        #endregion
    }
}
