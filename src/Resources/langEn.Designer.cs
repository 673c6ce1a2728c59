namespace NetworkChanger2.Resources {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class langEn {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal langEn() {
        }
        
        /// <summary>
        ///   Retourne l'instance System.Resources.ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NetworkChanger2.Resources.langEn", typeof(langEn).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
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
        ///   Recherche une chaîne localisée semblable à Delete.
        /// </summary>
        internal static string delButtonContent {
            get {
                return ResourceManager.GetString("delButtonContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The network profile could not be deleted.
        /// </summary>
        internal static string delProfilError {
            get {
                return ResourceManager.GetString("delProfilError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à this means the device is connected to a network that you trust and want your system to be discoverable. This setting is most appropriate for work or home networks..
        /// </summary>
        internal static string explicationRPriv {
            get {
                return ResourceManager.GetString("explicationRPriv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à this means the device is connected to a public network that you do not want your system to be discoverable.
        /// </summary>
        internal static string explicationRPub {
            get {
                return ResourceManager.GetString("explicationRPub", resourceCulture);
            }
        }
        
        internal static string lblAuthorContent {
            get {
                return ResourceManager.GetString("lblAuthorContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cancel.
        /// </summary>
        internal static string lblButtonAnnulerContent {
            get {
                return ResourceManager.GetString("lblButtonAnnulerContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Apply.
        /// </summary>
        internal static string lblButtonApplyContent {
            get {
                return ResourceManager.GetString("lblButtonApplyContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description :.
        /// </summary>
        internal static string lblDescrProfilContent {
            get {
                return ResourceManager.GetString("lblDescrProfilContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Name :.
        /// </summary>
        internal static string lblNameProfilContent {
            get {
                return ResourceManager.GetString("lblNameProfilContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This program needs to be run as administrator..
        /// </summary>
        internal static string lblPrivInsuffContent {
            get {
                return ResourceManager.GetString("lblPrivInsuffContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Created on :.
        /// </summary>
        internal static string lblProfilCreeLeContent {
            get {
                return ResourceManager.GetString("lblProfilCreeLeContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last connected :.
        /// </summary>
        internal static string lblProfilDernierCoContent {
            get {
                return ResourceManager.GetString("lblProfilDernierCoContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Profil Choice.
        /// </summary>
        internal static string lblProfilExistantContent {
            get {
                return ResourceManager.GetString("lblProfilExistantContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Private setting.
        /// </summary>
        internal static string lblProfilRsoPrivContent {
            get {
                return ResourceManager.GetString("lblProfilRsoPrivContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Public Setting.
        /// </summary>
        internal static string lblProfilRsoPublContent {
            get {
                return ResourceManager.GetString("lblProfilRsoPublContent", resourceCulture);
            }
        }

        internal static string lblTextDisclaimerIconsContent {
            get {
                return ResourceManager.GetString("lblTextDisclaimerIconsContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Network location changer.
        /// </summary>
        internal static string mainWindowsTitle {
            get {
                return ResourceManager.GetString("mainWindowsTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modify.
        /// </summary>
        internal static string modButtonContent {
            get {
                return ResourceManager.GetString("modButtonContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modify network location.
        /// </summary>
        internal static string modifWindowTitle {
            get {
                return ResourceManager.GetString("modifWindowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Network location.
        /// </summary>
        internal static string networkIdCardHeader {
            get {
                return ResourceManager.GetString("networkIdCardHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Admin privileges needed !.
        /// </summary>
        internal static string notAdminWindowTitle {
            get {
                return ResourceManager.GetString("notAdminWindowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Private.
        /// </summary>
        internal static string radioPriveeContent {
            get {
                return ResourceManager.GetString("radioPriveeContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Public.
        /// </summary>
        internal static string radioPublicContent {
            get {
                return ResourceManager.GetString("radioPublicContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Some informations are usable only when this program is run as administrator !.
        /// </summary>
        internal static string whyAdminText {
            get {
                return ResourceManager.GetString("whyAdminText", resourceCulture);
            }
        }
    }
}
