namespace LorveZo.Properties {
    using System;
    
    
    /// <summary>
    ///   Klasa zasobu wymagająca silnego typu do wyszukiwania zlokalizowanych ciągów itd.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana przez klasę StronglyTypedResourceBuilder
    // za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, edytuj plik .ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie menedżera zasobów używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LorveZo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej zasobowej klasy wymaganej wymienionej wyżej.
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
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap activate_back {
            get {
                object obj = ResourceManager.GetObject("activate_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CD_Check {
            get {
                object obj = ResourceManager.GetObject("CD Check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap close_back {
            get {
                object obj = ResourceManager.GetObject("close_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Close16 {
            get {
                object obj = ResourceManager.GetObject("Close16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap copy {
            get {
                object obj = ResourceManager.GetObject("copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap czasopisma {
            get {
                object obj = ResourceManager.GetObject("czasopisma", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DeleteHS {
            get {
                object obj = ResourceManager.GetObject("DeleteHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Download {
            get {
                object obj = ResourceManager.GetObject("Download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap download_back {
            get {
                object obj = ResourceManager.GetObject("download_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap email_back {
            get {
                object obj = ResourceManager.GetObject("email_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Email1 {
            get {
                object obj = ResourceManager.GetObject("Email1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap rennemex_ico_32_24bit {
            get {
                object obj = ResourceManager.GetObject("rennemex_ico_32_24bit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap rennemex_ico_canvas {
            get {
                object obj = ResourceManager.GetObject("rennemex_ico_canvas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon rennemexIcon {
            get {
                object obj = ResourceManager.GetObject("rennemexIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap eps_closedHS {
            get {
                object obj = ResourceManager.GetObject("eps_closedHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap eps_openHS {
            get {
                object obj = ResourceManager.GetObject("eps_openHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap favorites_back {
            get {
                object obj = ResourceManager.GetObject("favorites_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Favorites16 {
            get {
                object obj = ResourceManager.GetObject("Favorites16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap folder_star {
            get {
                object obj = ResourceManager.GetObject("folder_star", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap gabinet {
            get {
                object obj = ResourceManager.GetObject("gabinet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap History {
            get {
                object obj = ResourceManager.GetObject("History", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.String.
        /// </summary>
        public static string infoloading {
            get {
                return ResourceManager.GetString("infoloading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.String.
        /// </summary>
        public static string infooffline {
            get {
                return ResourceManager.GetString("infooffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.String.
        /// </summary>
        public static string kraje {
            get {
                return ResourceManager.GetString("kraje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ksiazki {
            get {
                object obj = ResourceManager.GetObject("ksiazki", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap largemenu {
            get {
                object obj = ResourceManager.GetObject("largemenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap largemenu2 {
            get {
                object obj = ResourceManager.GetObject("largemenu2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap leki {
            get {
                object obj = ResourceManager.GetObject("leki", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap leki32 {
            get {
                object obj = ResourceManager.GetObject("leki32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.String.
        /// </summary>
        public static string licencja2 {
            get {
                return ResourceManager.GetString("licencja2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.String.
        /// </summary>
        public static string license {
            get {
                return ResourceManager.GetString("license", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.String.
        /// </summary>
        public static string meds {
            get {
                return ResourceManager.GetString("meds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.String.
        /// </summary>
        public static string menu_PrenumArch {
            get {
                return ResourceManager.GetString("menu_PrenumArch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap menubtn2 {
            get {
                object obj = ResourceManager.GetObject("menubtn2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PC_Workstation_Search {
            get {
                object obj = ResourceManager.GetObject("PC Workstation Search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap smallmenu {
            get {
                object obj = ResourceManager.GetObject("smallmenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap smallmenu2 {
            get {
                object obj = ResourceManager.GetObject("smallmenu2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap splash_bckg_501x300 {
            get {
                object obj = ResourceManager.GetObject("splash_bckg_501x300", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.String.
        /// </summary>
        public static string update_info {
            get {
                return ResourceManager.GetString("update_info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap User_Doctor_Male_Add {
            get {
                object obj = ResourceManager.GetObject("User_Doctor_Male_Add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ustawienia {
            get {
                object obj = ResourceManager.GetObject("ustawienia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego zasobu typu System.String.
        /// </summary>
        public static string uwagi {
            get {
                return ResourceManager.GetString("uwagi", resourceCulture);
            }
        }
    }
}
