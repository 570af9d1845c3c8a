namespace Ixmetro.SkiBindingAdjustment.Resources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class UIStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UIStrings() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ixmetro.SkiBindingAdjustment.Resources.UIStrings", typeof(UIStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einstell-Toleranz ähnelt.
        /// </summary>
        public static string TX700001 {
            get {
                return ResourceManager.GetString("TX700001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Berechnungsverfahren ähnelt.
        /// </summary>
        public static string TX700002 {
            get {
                return ResourceManager.GetString("TX700002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ISO 11088 Gewichtsmethode ähnelt.
        /// </summary>
        public static string TX700003 {
            get {
                return ResourceManager.GetString("TX700003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &gt;= 50 ähnelt.
        /// </summary>
        public static string TX700004 {
            get {
                return ResourceManager.GetString("TX700004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 1 - 9 ähnelt.
        /// </summary>
        public static string TX700005 {
            get {
                return ResourceManager.GetString("TX700005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 10 - 49 ähnelt.
        /// </summary>
        public static string TX700006 {
            get {
                return ResourceManager.GetString("TX700006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;=  9 ähnelt.
        /// </summary>
        public static string TX700007 {
            get {
                return ResourceManager.GetString("TX700007", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die von 01 bis 09 ähnelt.
        /// </summary>
        public static string TX700008 {
            get {
                return ResourceManager.GetString("TX700008", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die von 10 bis 49 ähnelt.
        /// </summary>
        public static string TX700009 {
            get {
                return ResourceManager.GetString("TX700009", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die von 50 bis 99 ähnelt.
        /// </summary>
        public static string TX700010 {
            get {
                return ResourceManager.GetString("TX700010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y ähnelt.
        /// </summary>
        public static string TX700011 {
            get {
                return ResourceManager.GetString("TX700011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ⌀ mm ähnelt.
        /// </summary>
        public static string TX700012 {
            get {
                return ResourceManager.GetString("TX700012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die F4 – F15 ähnelt.
        /// </summary>
        public static string TX700013 {
            get {
                return ResourceManager.GetString("TX700013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt; 14 ähnelt.
        /// </summary>
        public static string TX700014 {
            get {
                return ResourceManager.GetString("TX700014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ≥ 103 ähnelt.
        /// </summary>
        public static string TX700015 {
            get {
                return ResourceManager.GetString("TX700015", resourceCulture);
            }
        }
    }
}
