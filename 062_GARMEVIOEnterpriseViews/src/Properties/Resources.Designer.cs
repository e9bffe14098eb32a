namespace GARMEVIO.Enterprise.Views.Properties {
    /// <summary>
    ///   Ei-on-tyypillinen resurssiluokka, jota käytetään lokalisoitujen merkkijonojen hakemiseen yms.
    /// </summary>
    // Tämän luokan on luonut automaattisesti StronglyTypedResourceBuilder
    // -luokka, joka on luotu ResGenin tai Visual Studion avulla.
    // Jos haluat lisätä tai poistaa jäseniä, muokkaa .ResX-tiedostoa ja suorita sitten ResGen
    // aina uudelleen hyödyntämällä esimerkiksi Visual Studion /str-vaihtoehtoa tai käynnistämällä resgen uudelleen.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Palauttaa tähän luokkaan välimuistiin tallennetun ResourceManager-instanssin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GARMEVIO.Enterprise.Views.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Korvaa nykyisen solun CurrentUICulture-ominaisuuden arvolla kaikki resurssien hakutoiminnot, 
        ///   jotka hyödyntävät tätä automaattisesti luotua resurssiluokkaa.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap activity_flash_medium {
            get {
                object obj = ResourceManager.GetObject("activity_flash_medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap activity_orange_small {
            get {
                object obj = ResourceManager.GetObject("activity_orange_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Administration {
            get {
                object obj = ResourceManager.GetObject("Administration", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ArrowUp {
            get {
                object obj = ResourceManager.GetObject("ArrowUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BulldozerEdit {
            get {
                object obj = ResourceManager.GetObject("BulldozerEdit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BulldozerEdit32 {
            get {
                object obj = ResourceManager.GetObject("BulldozerEdit32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap CalendarNew {
            get {
                object obj = ResourceManager.GetObject("CalendarNew", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Card_Swiper_2 {
            get {
                object obj = ResourceManager.GetObject("Card Swiper 2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Card_Swiper_2_T {
            get {
                object obj = ResourceManager.GetObject("Card Swiper 2_T", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cargo_1 {
            get {
                object obj = ResourceManager.GetObject("Cargo 1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cargo_1_Find {
            get {
                object obj = ResourceManager.GetObject("Cargo 1 Find", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cargo_1_T {
            get {
                object obj = ResourceManager.GetObject("Cargo 1_T", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Chart_Line_T {
            get {
                object obj = ResourceManager.GetObject("Chart Line_T", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Clipboard {
            get {
                object obj = ResourceManager.GetObject("Clipboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Clipboard_Edit {
            get {
                object obj = ResourceManager.GetObject("Clipboard Edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Clipboard_Edit_T {
            get {
                object obj = ResourceManager.GetObject("Clipboard Edit_T", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Clipboard_Find {
            get {
                object obj = ResourceManager.GetObject("Clipboard Find", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Clipboard_Find1 {
            get {
                object obj = ResourceManager.GetObject("Clipboard Find1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Configuration {
            get {
                object obj = ResourceManager.GetObject("Configuration", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Configuration_T {
            get {
                object obj = ResourceManager.GetObject("Configuration_T", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap document_up {
            get {
                object obj = ResourceManager.GetObject("document_up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap error_icon {
            get {
                object obj = ResourceManager.GetObject("error_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap HardHat {
            get {
                object obj = ResourceManager.GetObject("HardHat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap hat {
            get {
                object obj = ResourceManager.GetObject("hat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Help_Security {
            get {
                object obj = ResourceManager.GetObject("Help Security", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Hour_Glass {
            get {
                object obj = ResourceManager.GetObject("Hour Glass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap info {
            get {
                object obj = ResourceManager.GetObject("info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Invoice {
            get {
                object obj = ResourceManager.GetObject("Invoice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Invoice_Find {
            get {
                object obj = ResourceManager.GetObject("Invoice Find", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Invoice_T {
            get {
                object obj = ResourceManager.GetObject("Invoice_T", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Low_level_browser {
            get {
                object obj = ResourceManager.GetObject("Low level browser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Low_level_icon {
            get {
                object obj = ResourceManager.GetObject("Low level icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Material {
            get {
                object obj = ResourceManager.GetObject("Material", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap no_image_100x100 {
            get {
                object obj = ResourceManager.GetObject("no_image_100x100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Notepad_Security {
            get {
                object obj = ResourceManager.GetObject("Notepad Security", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap open_tool_box {
            get {
                object obj = ResourceManager.GetObject("open tool box", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap open_tool_box_on_yellow {
            get {
                object obj = ResourceManager.GetObject("open tool box on yellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap question {
            get {
                object obj = ResourceManager.GetObject("question", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Receipt_Find {
            get {
                object obj = ResourceManager.GetObject("Receipt Find", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Recycle_Bin {
            get {
                object obj = ResourceManager.GetObject("Recycle Bin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Recycle_Bin_T {
            get {
                object obj = ResourceManager.GetObject("Recycle Bin_T", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Report {
            get {
                object obj = ResourceManager.GetObject("Report", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Report_Configuration {
            get {
                object obj = ResourceManager.GetObject("Report_Configuration", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Report_Design {
            get {
                object obj = ResourceManager.GetObject("Report_Design", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptCategoryList {
            get {
                object obj = ResourceManager.GetObject("rptCategoryList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptCertificationList {
            get {
                object obj = ResourceManager.GetObject("rptCertificationList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptConsumableCategories {
            get {
                object obj = ResourceManager.GetObject("rptConsumableCategories", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptConsumableDetail {
            get {
                object obj = ResourceManager.GetObject("rptConsumableDetail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptConsumableHighLevel {
            get {
                object obj = ResourceManager.GetObject("rptConsumableHighLevel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptConsumableInventoryCount {
            get {
                object obj = ResourceManager.GetObject("rptConsumableInventoryCount", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptConsumableLowLevel {
            get {
                object obj = ResourceManager.GetObject("rptConsumableLowLevel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptConsumablePhysicalInvCount {
            get {
                object obj = ResourceManager.GetObject("rptConsumablePhysicalInvCount", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptConsumableSummary {
            get {
                object obj = ResourceManager.GetObject("rptConsumableSummary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptConsumableUsage {
            get {
                object obj = ResourceManager.GetObject("rptConsumableUsage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptCostCenterList {
            get {
                object obj = ResourceManager.GetObject("rptCostCenterList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptCostCodeList {
            get {
                object obj = ResourceManager.GetObject("rptCostCodeList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptCustomerList {
            get {
                object obj = ResourceManager.GetObject("rptCustomerList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptCycleCountList {
            get {
                object obj = ResourceManager.GetObject("rptCycleCountList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptDepartmentList {
            get {
                object obj = ResourceManager.GetObject("rptDepartmentList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptEmployeeCertificationList {
            get {
                object obj = ResourceManager.GetObject("rptEmployeeCertificationList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptEmployeeLabels {
            get {
                object obj = ResourceManager.GetObject("rptEmployeeLabels", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptEmployeeList {
            get {
                object obj = ResourceManager.GetObject("rptEmployeeList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptEmployeePaycheck {
            get {
                object obj = ResourceManager.GetObject("rptEmployeePaycheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptEmployeeTypeList {
            get {
                object obj = ResourceManager.GetObject("rptEmployeeTypeList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptExpectedReturns {
            get {
                object obj = ResourceManager.GetObject("rptExpectedReturns", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptInventoryReconciliation {
            get {
                object obj = ResourceManager.GetObject("rptInventoryReconciliation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptItemClassList {
            get {
                object obj = ResourceManager.GetObject("rptItemClassList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptLocationLabels {
            get {
                object obj = ResourceManager.GetObject("rptLocationLabels", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptLocationList {
            get {
                object obj = ResourceManager.GetObject("rptLocationList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptManufacturerList {
            get {
                object obj = ResourceManager.GetObject("rptManufacturerList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptMasterList {
            get {
                object obj = ResourceManager.GetObject("rptMasterList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptNotAvailable {
            get {
                object obj = ResourceManager.GetObject("rptNotAvailable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptPurchaseOrderDetail {
            get {
                object obj = ResourceManager.GetObject("rptPurchaseOrderDetail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptPurchaseOrderSummary {
            get {
                object obj = ResourceManager.GetObject("rptPurchaseOrderSummary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptReceivingTicketDetail {
            get {
                object obj = ResourceManager.GetObject("rptReceivingTicketDetail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptReceivingTicketSummary {
            get {
                object obj = ResourceManager.GetObject("rptReceivingTicketSummary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptRetiredTool {
            get {
                object obj = ResourceManager.GetObject("rptRetiredTool", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptServiceSchedule {
            get {
                object obj = ResourceManager.GetObject("rptServiceSchedule", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptShippingMethodList {
            get {
                object obj = ResourceManager.GetObject("rptShippingMethodList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptStatusCodeList {
            get {
                object obj = ResourceManager.GetObject("rptStatusCodeList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptToolActivity {
            get {
                object obj = ResourceManager.GetObject("rptToolActivity", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptToolAging {
            get {
                object obj = ResourceManager.GetObject("rptToolAging", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptToolByDept {
            get {
                object obj = ResourceManager.GetObject("rptToolByDept", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptToolCertification {
            get {
                object obj = ResourceManager.GetObject("rptToolCertification", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptToolMeter {
            get {
                object obj = ResourceManager.GetObject("rptToolMeter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptToolPhysicalCount {
            get {
                object obj = ResourceManager.GetObject("rptToolPhysicalCount", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptToolStock {
            get {
                object obj = ResourceManager.GetObject("rptToolStock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptToolSummary {
            get {
                object obj = ResourceManager.GetObject("rptToolSummary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptToolValuation {
            get {
                object obj = ResourceManager.GetObject("rptToolValuation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptToolWarranty {
            get {
                object obj = ResourceManager.GetObject("rptToolWarranty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptTransferHistory {
            get {
                object obj = ResourceManager.GetObject("rptTransferHistory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptUomList {
            get {
                object obj = ResourceManager.GetObject("rptUomList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptVendorList {
            get {
                object obj = ResourceManager.GetObject("rptVendorList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptWorkOrderCharges {
            get {
                object obj = ResourceManager.GetObject("rptWorkOrderCharges", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptWorkOrderHistory {
            get {
                object obj = ResourceManager.GetObject("rptWorkOrderHistory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptXferDetail {
            get {
                object obj = ResourceManager.GetObject("rptXferDetail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptXferHistoryByEmployee {
            get {
                object obj = ResourceManager.GetObject("rptXferHistoryByEmployee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap rptXferHistoryByLocation {
            get {
                object obj = ResourceManager.GetObject("rptXferHistoryByLocation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Selection {
            get {
                object obj = ResourceManager.GetObject("Selection", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Selection_Find {
            get {
                object obj = ResourceManager.GetObject("Selection Find", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SelectionRefresh {
            get {
                object obj = ResourceManager.GetObject("SelectionRefresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap service_calendar {
            get {
                object obj = ResourceManager.GetObject("service_calendar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Shield {
            get {
                object obj = ResourceManager.GetObject("Shield", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ShieldSecurity {
            get {
                object obj = ResourceManager.GetObject("ShieldSecurity", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Shipping_Box {
            get {
                object obj = ResourceManager.GetObject("Shipping Box", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Shipping_Box_Find {
            get {
                object obj = ResourceManager.GetObject("Shipping Box Find", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ShoppingCart {
            get {
                object obj = ResourceManager.GetObject("ShoppingCart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ShoppingCart1 {
            get {
                object obj = ResourceManager.GetObject("ShoppingCart1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Site_Map_Configuration {
            get {
                object obj = ResourceManager.GetObject("Site_Map_Configuration", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Spread_Sheet_Green {
            get {
                object obj = ResourceManager.GetObject("Spread Sheet Green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Spread_Sheet_Green_Find {
            get {
                object obj = ResourceManager.GetObject("Spread Sheet Green Find", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Spread_Sheet_Red {
            get {
                object obj = ResourceManager.GetObject("Spread Sheet Red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Spread_Sheet_Red_Find {
            get {
                object obj = ResourceManager.GetObject("Spread Sheet Red Find", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap StockpointIndicator {
            get {
                object obj = ResourceManager.GetObject("StockpointIndicator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Symbol_Stop {
            get {
                object obj = ResourceManager.GetObject("Symbol_Stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Symbol_Warning_2 {
            get {
                object obj = ResourceManager.GetObject("Symbol_Warning_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Task_48 {
            get {
                object obj = ResourceManager.GetObject("Task_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap task_check {
            get {
                object obj = ResourceManager.GetObject("task_check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap task_edit {
            get {
                object obj = ResourceManager.GetObject("task_edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Thumbs_Down {
            get {
                object obj = ResourceManager.GetObject("Thumbs Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ThumbsUp {
            get {
                object obj = ResourceManager.GetObject("ThumbsUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ThumbsUpSecurity {
            get {
                object obj = ResourceManager.GetObject("ThumbsUpSecurity", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Tool_Model {
            get {
                object obj = ResourceManager.GetObject("Tool Model", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Toolbox_Find {
            get {
                object obj = ResourceManager.GetObject("Toolbox Find", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Toolbox2 {
            get {
                object obj = ResourceManager.GetObject("Toolbox2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ToolboxMetal {
            get {
                object obj = ResourceManager.GetObject("ToolboxMetal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Tools {
            get {
                object obj = ResourceManager.GetObject("Tools", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Tools_Stop {
            get {
                object obj = ResourceManager.GetObject("Tools Stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon ValvoTo {
            get {
                object obj = ResourceManager.GetObject("ValvoTo", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Transaction {
            get {
                object obj = ResourceManager.GetObject("Transaction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap TransferOut {
            get {
                object obj = ResourceManager.GetObject("TransferOut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap User_Group_Business_Configuration {
            get {
                object obj = ResourceManager.GetObject("User Group Business Configuration", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap User_Group_Business_Security {
            get {
                object obj = ResourceManager.GetObject("User Group Business Security", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap User_Home_Male_Configuration {
            get {
                object obj = ResourceManager.GetObject("User Home Male Configuration", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap User_Home_Male_Configuration1 {
            get {
                object obj = ResourceManager.GetObject("User Home Male Configuration1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap User_Home_Male_Configuration16 {
            get {
                object obj = ResourceManager.GetObject("User_Home_Male_Configuration16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap UserGroupHome {
            get {
                object obj = ResourceManager.GetObject("UserGroupHome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Warehouse_png {
            get {
                object obj = ResourceManager.GetObject("Warehouse.png", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap warn {
            get {
                object obj = ResourceManager.GetObject("warn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Etsii paikallistetun resurssin, jonka tyyppi on System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap web_hosting_config {
            get {
                object obj = ResourceManager.GetObject("web_hosting_config", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
