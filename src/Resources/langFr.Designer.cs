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
    internal class langFr {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal langFr() {
        }
        
        /// <summary>
        ///   Retourne l'instance System.Resources.ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NetworkChanger2.Resources.langFr", typeof(langFr).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Supprimer.
        /// </summary>
        internal static string delButtonContent {
            get {
                return ResourceManager.GetString("delButtonContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le profil réseau n&apos;a pas pu être supprimé.
        /// </summary>
        internal static string delProfilError {
            get {
                return ResourceManager.GetString("delProfilError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous devez être connecté à un réseau que vous connaissez et en faisant confiance pour le choisir. Ce réglage s&apos;adapte plutot aux reseaux domestique/professionnel..
        /// </summary>
        internal static string explicationRPriv {
            get {
                return ResourceManager.GetString("explicationRPriv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous devez être connecté à un réseau publique dont vous ne souhaitez pas que votre système soit visible dessus..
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
        ///   Recherche une chaîne localisée semblable à Annuler.
        /// </summary>
        internal static string lblButtonAnnulerContent {
            get {
                return ResourceManager.GetString("lblButtonAnnulerContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Appliquer.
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
        ///   Recherche une chaîne localisée semblable à Ce programme a besoin d&apos;être executé en administrateur..
        /// </summary>
        internal static string lblPrivInsuffContent {
            get {
                return ResourceManager.GetString("lblPrivInsuffContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Créé le :.
        /// </summary>
        internal static string lblProfilCreeLeContent {
            get {
                return ResourceManager.GetString("lblProfilCreeLeContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dernière connection :.
        /// </summary>
        internal static string lblProfilDernierCoContent {
            get {
                return ResourceManager.GetString("lblProfilDernierCoContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Choix du profil.
        /// </summary>
        internal static string lblProfilExistantContent {
            get {
                return ResourceManager.GetString("lblProfilExistantContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réglage privé.
        /// </summary>
        internal static string lblProfilRsoPrivContent {
            get {
                return ResourceManager.GetString("lblProfilRsoPrivContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réglage publique.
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
        ///   Recherche une chaîne localisée semblable à Modificateur de zone d&apos;emplacement réseaux.
        /// </summary>
        internal static string mainWindowsTitle {
            get {
                return ResourceManager.GetString("mainWindowsTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modifier.
        /// </summary>
        internal static string modButtonContent {
            get {
                return ResourceManager.GetString("modButtonContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modifier zone d&apos;emplacement.
        /// </summary>
        internal static string modifWindowTitle {
            get {
                return ResourceManager.GetString("modifWindowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Zone d&apos;emplacement.
        /// </summary>
        internal static string networkIdCardHeader {
            get {
                return ResourceManager.GetString("networkIdCardHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Privilèges Admin requis !.
        /// </summary>
        internal static string notAdminWindowTitle {
            get {
                return ResourceManager.GetString("notAdminWindowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Privé.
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
        ///   Recherche une chaîne localisée semblable à Certaines informations ne sont visibles qu&apos;en administrateur !.
        /// </summary>
        internal static string whyAdminText {
            get {
                return ResourceManager.GetString("whyAdminText", resourceCulture);
            }
        }
    }
}
