/*
 * Exposes the program's embedded resources as typed static properties: images as Bitmap, one Icon,
 * one string, raw byte arrays and two unmanaged memory streams. Every property goes through the
 * shared ResourceManager getter, which builds one manager on first use and keeps it in a static
 * field. Every lookup also passes the static Culture value, so setting Culture once changes which
 * localized variant all later reads return. No property keeps its result; each read goes back to
 * the manager with its key. A key absent from an existing resource set yields null rather than an
 * exception, while a stored value of the wrong type makes the cast or typed lookup throw.
 */
namespace appEP4_IoT.Properties {
    /// <summary>
    /// The attribute records StronglyTypedResourceBuilder as the producer of this class, and each
    /// property corresponds to one key in the resource file. A resource renamed or removed there
    /// needs its property renamed or removed here too, or the old property's lookup simply returns
    /// null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        /// <summary>
        /// Holds the single ResourceManager once the getter has created it. It stays null until the
        /// first resource is read, and nothing in this class resets it, so the manager lives for
        /// the rest of the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Culture passed to every lookup. While it is null, ResourceManager falls back to the
        /// calling thread's CurrentUICulture, so by default each thread sees resources for its own
        /// UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so callers reach resources through the class name without an
        /// instance. The suppression attribute silences the code-analysis rule about this
        /// never-called constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Creates the manager lazily: the first read pays the cost of construction, and later
            // reads return the stored instance.
            get {
                // ReferenceEquals compares with null directly, so no overloaded equality operator
                // can affect the check. There is no lock, so two threads reading at the same
                // moment may each build a manager. The later assignment is the one kept, and both
                // instances read the same embedded data.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resources' manifest name, namespace
                    // prefix included. typeof(Resources).Assembly points the manager at the
                    // assembly that holds this class. If no resources with that name are found,
                    // the lookups below throw MissingManifestResourceException instead of
                    // returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("appEP4_IoT.Properties.Resources", typeof(Resources).Assembly);
                    // Storing the instance makes every later read of this getter skip
                    // construction.
                    resourceMan = temp;
                }
                // Every property below reads through this return value, so whatever manager is
                // stored here serves all lookups.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns whatever was last assigned, which is null unless some caller set it.
            get {
                return resourceCulture;
            }
            // The field is static, so an assignment here changes the culture for every later
            // lookup in the process, across all threads, not just the caller's. Assigning null
            // restores the per-thread CurrentUICulture behaviour.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each Bitmap property follows the same two steps: ask the manager for the object stored
        /// under its exact key, then cast it. For example, if the key exists only in the neutral
        /// set and Culture is es-ES, the manager tries es-ES, then es, then the neutral resources,
        /// and returns the neutral image.
        /// </summary>
        internal static System.Drawing.Bitmap alert_outline {
            get {
                // GetObject returns null when the key is missing from every culture in that chain.
                // The cast below then passes null through instead of throwing.
                object obj = ResourceManager.GetObject("alert_outline", resourceCulture);
                // A stored value that is not a Bitmap, such as an icon under this key, makes this
                // cast throw InvalidCastException at the first read of the property, not when the
                // program starts.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key lookups are case-sensitive, because the manager's IgnoreCase is left at its default
        /// of false. The key text must therefore match the resource name exactly, underscores and
        /// capitals included.
        /// </summary>
        internal static System.Drawing.Bitmap bell_outline {
            get {
                object obj = ResourceManager.GetObject("bell_outline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bell_transparent_64x64 {
            get {
                object obj = ResourceManager.GetObject("bell_transparent_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Stored under its own key beside bell_transparent_64x64. The two are fetched separately,
        /// so replacing one image in the resource file leaves the other untouched.
        /// </summary>
        internal static System.Drawing.Bitmap bell_transparent_64x64_gray {
            get {
                object obj = ResourceManager.GetObject("bell_transparent_64x64_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Callers receive the bitmap exactly as stored; nothing here resizes it or checks its
        /// width or height, whatever the key text says.
        /// </summary>
        internal static System.Drawing.Bitmap BoxSideLeft_03x40 {
            get {
                object obj = ResourceManager.GetObject("BoxSideLeft_03x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each read of a property like this one makes a new call into the manager; nothing in this
        /// class keeps the returned Bitmap in a field.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonBackground {
            get {
                object obj = ResourceManager.GetObject("ButtonBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The only string resource. It is read with GetString rather than GetObject, so no cast is
        /// needed.
        /// </summary>
        internal static string DefaultValues_EP4_IoT {
            get {
                // GetString returns null for a missing key and throws InvalidOperationException if
                // the value under the key is not a string. Callers that parse this text need to
                // handle null.
                return ResourceManager.GetString("DefaultValues_EP4_IoT", resourceCulture);
            }
        }

        /// <summary>
        /// Raw binary resource returned as a byte array. A missing key gives null, and a value of
        /// another type makes the cast throw. The bytes are handed over as stored; nothing here
        /// parses or checks them.
        /// </summary>
        internal static byte[] digitsdbnormal {
            get {
                object obj = ResourceManager.GetObject("digitsdbnormal", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, this resource is cast to Icon, so the stored value must be an
        /// icon. A Bitmap under this key would throw InvalidCastException.
        /// </summary>
        internal static System.Drawing.Icon Electron {
            get {
                object obj = ResourceManager.GetObject("Electron", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ep3_iot_162x163 {
            get {
                object obj = ResourceManager.GetObject("ep3_iot_162x163", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ep3_iot_novo {
            get {
                object obj = ResourceManager.GetObject("ep3_iot_novo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ep4_iot {
            get {
                object obj = ResourceManager.GetObject("ep4_iot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key contains a double underscore, and the lookup text must keep both characters to
        /// match the resource name.
        /// </summary>
        internal static System.Drawing.Bitmap ep4_iot__little {
            get {
                object obj = ResourceManager.GetObject("ep4_iot__little", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ep4_iot_162x163 {
            get {
                object obj = ResourceManager.GetObject("ep4_iot_162x163", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EyeOpen_Transparent {
            get {
                object obj = ResourceManager.GetObject("EyeOpen_Transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Several images follow under distinct keys, and each property is independent. This class
        /// applies no selection among them; a caller gets exactly the entry of the property it
        /// reads.
        /// </summary>
        internal static System.Drawing.Bitmap fan {
            get {
                object obj = ResourceManager.GetObject("fan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fan_200x200 {
            get {
                object obj = ResourceManager.GetObject("fan_200x200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fan_215x214 {
            get {
                object obj = ResourceManager.GetObject("fan_215x214", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Fan_6propellers_64x64 {
            get {
                object obj = ResourceManager.GetObject("Fan_6propellers_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Fan_6propellers_64x64_gray {
            get {
                object obj = ResourceManager.GetObject("Fan_6propellers_64x64_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Fan_WB_64x64 {
            get {
                object obj = ResourceManager.GetObject("Fan_WB_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Fan_WB_64x64_Anti_Alias {
            get {
                object obj = ResourceManager.GetObject("Fan_WB_64x64_Anti_Alias", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Fan_WB_74x74 {
            get {
                object obj = ResourceManager.GetObject("Fan_WB_74x74", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fault_transparent_64x64 {
            get {
                object obj = ResourceManager.GetObject("fault_transparent_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fault_transparent_64x64_gray {
            get {
                object obj = ResourceManager.GetObject("fault_transparent_64x64_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each flag image has a fixed key. Setting Culture does not choose among these properties;
        /// it only picks which localized variant of this one key is returned.
        /// </summary>
        internal static System.Drawing.Bitmap Flag_Brazil_30x30px {
            get {
                object obj = ResourceManager.GetObject("Flag_Brazil_30x30px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Flag_Spain_30x30px {
            get {
                object obj = ResourceManager.GetObject("Flag_Spain_30x30px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Flag_USA_30x30px {
            get {
                object obj = ResourceManager.GetObject("Flag_USA_30x30px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Help02Transparent {
            get {
                object obj = ResourceManager.GetObject("Help02Transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The RX and TX images are separate entries, and each property queries only its own key.
        /// </summary>
        internal static System.Drawing.Bitmap icEP_IoT_RX {
            get {
                object obj = ResourceManager.GetObject("icEP_IoT_RX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icEP_IoT_TX {
            get {
                object obj = ResourceManager.GetObject("icEP_IoT_TX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icEP3_IoT_RX {
            get {
                object obj = ResourceManager.GetObject("icEP3_IoT_RX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icEP3_IoT_TX {
            get {
                object obj = ResourceManager.GetObject("icEP3_IoT_TX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icEP4_IoT_RX {
            get {
                object obj = ResourceManager.GetObject("icEP4_IoT_RX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icEP4_IoT_TX {
            get {
                object obj = ResourceManager.GetObject("icEP4_IoT_TX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconCalendario {
            get {
                object obj = ResourceManager.GetObject("iconCalendario", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This entry and its _gray counterpart below are distinct resources. Nothing here ties
        /// them together, so if only one is replaced in the resource file the pair can drift apart.
        /// </summary>
        internal static System.Drawing.Bitmap icons8_alarm_74 {
            get {
                object obj = ResourceManager.GetObject("icons8_alarm_74", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_alarm_74_gray {
            get {
                object obj = ResourceManager.GetObject("icons8_alarm_74_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_cardapio_94 {
            get {
                object obj = ResourceManager.GetObject("icons8_cardapio_94", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_copiar_16 {
            get {
                object obj = ResourceManager.GetObject("icons8_copiar_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_copiar_16a {
            get {
                object obj = ResourceManager.GetObject("icons8_copiar_16a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_fan_74 {
            get {
                object obj = ResourceManager.GetObject("icons8_fan_74", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_fan_74_gray {
            get {
                object obj = ResourceManager.GetObject("icons8_fan_74_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_menu_quadrado_96 {
            get {
                object obj = ResourceManager.GetObject("icons8_menu_quadrado_96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_parar_30 {
            get {
                object obj = ResourceManager.GetObject("icons8_parar_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_pesquisar_26 {
            get {
                object obj = ResourceManager.GetObject("icons8_pesquisar_26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_power_off_button_74 {
            get {
                object obj = ResourceManager.GetObject("icons8_power_off_button_74", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_reproduzir_30 {
            get {
                object obj = ResourceManager.GetObject("icons8_reproduzir_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_stopwatch_74 {
            get {
                object obj = ResourceManager.GetObject("icons8_stopwatch_74", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the key. Without it, the lookup would reach
        /// icons8_stopwatch_74 above, a different entry.
        /// </summary>
        internal static System.Drawing.Bitmap icons8_stopwatch_74_ {
            get {
                object obj = ResourceManager.GetObject("icons8_stopwatch_74_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_stopwatch_74_gray {
            get {
                object obj = ResourceManager.GetObject("icons8_stopwatch_74_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_temperatura_30_Maximum {
            get {
                object obj = ResourceManager.GetObject("icons8_temperatura_30_Maximum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_temperatura_30_minimum {
            get {
                object obj = ResourceManager.GetObject("icons8_temperatura_30_minimum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icPassword2 {
            get {
                object obj = ResourceManager.GetObject("icPassword2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Binary resource returned as bytes. The key must be copied exactly, underscore included,
        /// and the content is passed through without any check.
        /// </summary>
        internal static byte[] JF240924_PCPA1009 {
            get {
                object obj = ResourceManager.GetObject("JF240924_PCPA1009", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Same pattern as the previous byte array, under a different key. The two are independent,
        /// and either may be null if its entry is absent.
        /// </summary>
        internal static byte[] JF240926_PCPA0891 {
            get {
                object obj = ResourceManager.GetObject("JF240926_PCPA0891", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// map and map_98x59 are separate keys. The shorter name does not act as a prefix or
        /// fallback for the longer one.
        /// </summary>
        internal static System.Drawing.Bitmap map {
            get {
                object obj = ResourceManager.GetObject("map", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap map_98x59 {
            get {
                object obj = ResourceManager.GetObject("map_98x59", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Map3_100x54 {
            get {
                object obj = ResourceManager.GetObject("Map3_100x54", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Map3_100x54_gray {
            get {
                object obj = ResourceManager.GetObject("Map3_100x54_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap power {
            get {
                object obj = ResourceManager.GetObject("power", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap power_200x200 {
            get {
                object obj = ResourceManager.GetObject("power_200x200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Scala_TemperaturesVSColors2 below is another entry, not a culture variant of this one.
        /// Culture fallback works only through satellite resources for the same key, never through
        /// name suffixes.
        /// </summary>
        internal static System.Drawing.Bitmap Scala_TemperaturesVSColors {
            get {
                object obj = ResourceManager.GetObject("Scala_TemperaturesVSColors", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Scala_TemperaturesVSColors2 {
            get {
                object obj = ResourceManager.GetObject("Scala_TemperaturesVSColors2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SensorsDisplay_44x32 {
            get {
                object obj = ResourceManager.GetObject("SensorsDisplay_44x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SensorsDisplay_transparent {
            get {
                object obj = ResourceManager.GetObject("SensorsDisplay_transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SensorsText_44x32 {
            get {
                object obj = ResourceManager.GetObject("SensorsText_44x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SensorsText_transparent {
            get {
                object obj = ResourceManager.GetObject("SensorsText_transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stopwatch {
            get {
                object obj = ResourceManager.GetObject("stopwatch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stopwatch_64x64_transparent {
            get {
                object obj = ResourceManager.GetObject("stopwatch_64x64_transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stopwatch_64x64_transparent_gray2 {
            get {
                object obj = ResourceManager.GetObject("stopwatch_64x64_transparent_gray2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stopwatch_UI {
            get {
                object obj = ResourceManager.GetObject("stopwatch_UI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stopwatch_UI_Anti_Alias {
            get {
                object obj = ResourceManager.GetObject("stopwatch_UI_Anti_Alias", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The trailing digit makes this a separate key from stopwatch_UI_Anti_Alias; the manager
        /// does not interpret the suffix.
        /// </summary>
        internal static System.Drawing.Bitmap stopwatch_UI_Anti_Alias1 {
            get {
                object obj = ResourceManager.GetObject("stopwatch_UI_Anti_Alias1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap thermometer_high {
            get {
                object obj = ResourceManager.GetObject("thermometer_high", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap thermometer_low {
            get {
                object obj = ResourceManager.GetObject("thermometer_low", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tick_Cancel_circle_21x21 {
            get {
                object obj = ResourceManager.GetObject("Tick_Cancel_circle_21x21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tick_OK_circle_21x21 {
            get {
                object obj = ResourceManager.GetObject("Tick_OK_circle_21x21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TotalScreenDVR {
            get {
                object obj = ResourceManager.GetObject("TotalScreenDVR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TurnOn_transparent_64x64 {
            get {
                object obj = ResourceManager.GetObject("TurnOn_transparent_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TurnOn_transparent_64x64_gray {
            get {
                object obj = ResourceManager.GetObject("TurnOn_transparent_64x64_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Read through the same shared manager and culture as every other property, so a Culture
        /// change made elsewhere also affects which variant of this image is returned.
        /// </summary>
        internal static System.Drawing.Bitmap TurnOnOff_UI_64x64 {
            get {
                object obj = ResourceManager.GetObject("TurnOnOff_UI_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TurnOnOff_UI_64x64_gray {
            get {
                object obj = ResourceManager.GetObject("TurnOnOff_UI_64x64_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap update_01Transparent {
            get {
                object obj = ResourceManager.GetObject("update_01Transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap update_24x24 {
            get {
                object obj = ResourceManager.GetObject("update_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Last image property. Like the rest, it returns null rather than throwing when its key is
        /// missing from an existing resource set.
        /// </summary>
        internal static System.Drawing.Bitmap update_24x24_gray {
            get {
                object obj = ResourceManager.GetObject("update_24x24_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This entry is exposed as a stream rather than a byte array. GetStream returns an
        /// UnmanagedMemoryStream over the stored bytes and null when the key is missing. It throws
        /// InvalidOperationException if the entry is not a stream.
        /// </summary>
        internal static System.IO.UnmanagedMemoryStream Windows_Error {
            get {
                // The stream object goes to the caller, and UnmanagedMemoryStream is IDisposable,
                // so the caller is the one to dispose it after reading.
                return ResourceManager.GetStream("Windows_Error", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same stream pattern as Windows_Error under its own key. The two properties yield
        /// separate stream objects, so reading from one does not affect the other.
        /// </summary>
        internal static System.IO.UnmanagedMemoryStream Windows_Exclamation {
            get {
                return ResourceManager.GetStream("Windows_Exclamation", resourceCulture);
            }
        }
    }
}
