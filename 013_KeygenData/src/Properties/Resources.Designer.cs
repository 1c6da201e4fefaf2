namespace Keygen.Data.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Keygen.Data.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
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
        ///   Recherche une chaîne localisée semblable à Un compte avec ce nom existe déjà. Veuillez utiliser un autre nom..
        /// </summary>
        public static string Error_Account_Duplicate {
            get {
                return ResourceManager.GetString("Error_Account_Duplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;enregistrement à modifier a changé (et peut-être été supprimé!). Ré-ouvrez cet enregistrement puis appliquez votre modification..
        /// </summary>
        public static string Error_Concurrency {
            get {
                return ResourceManager.GetString("Error_Concurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;enregistrement ne peut pas être sauvé car il est dupliqué..
        /// </summary>
        public static string Error_Duplicates {
            get {
                return ResourceManager.GetString("Error_Duplicates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This environment already exists. Please choose another name..
        /// </summary>
        public static string Error_Environment_Duplicate {
            get {
                return ResourceManager.GetString("Error_Environment_Duplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This environment cannot be deleted because it is used by some task configurations.
        ///You can set the environment to inactive instead..
        /// </summary>
        public static string Error_Environment_Usage {
            get {
                return ResourceManager.GetString("Error_Environment_Usage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une fonction avec ces paramètres existe déjà. Veuillez en choisir d&apos;autres..
        /// </summary>
        public static string Error_Feature_Duplicate {
            get {
                return ResourceManager.GetString("Error_Feature_Duplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cette fonction ne peut pas être effacée, elle est utilisée par des produits et des licences..
        /// </summary>
        public static string Error_Feature_Usage {
            get {
                return ResourceManager.GetString("Error_Feature_Usage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0}
        ///Ces licences utilisent des limites définies par cette fonction, elle ne peut pas être effacée..
        /// </summary>
        public static string Error_Feature_UsageLicense {
            get {
                return ResourceManager.GetString("Error_Feature_UsageLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0}
        ///Ces produits utilisent cette fonction, elle ne peut pas être effacée..
        /// </summary>
        public static string Error_Feature_UsageProduct {
            get {
                return ResourceManager.GetString("Error_Feature_UsageProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FrequencyData.
        /// </summary>
        public static string Error_FrequencyData {
            get {
                return ResourceManager.GetString("Error_FrequencyData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur doit être définie..
        /// </summary>
        public static string Error_FrequencyData_Empty {
            get {
                return ResourceManager.GetString("Error_FrequencyData_Empty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur est apparue. Vérifiez la configuration de connexion..
        /// </summary>
        public static string Error_InvalidConnection {
            get {
                return ResourceManager.GetString("Error_InvalidConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cette licence a été ajoutée à un produit. Elle ne peut pas être modifiée ..
        /// </summary>
        public static string Error_License_Usage {
            get {
                return ResourceManager.GetString("Error_License_Usage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;identifiant du client pour cette requête de licence existe déjà. Cette requête n&apos;a donc pas été enregistrée: {0}.
        /// </summary>
        public static string Error_LicenseRequest {
            get {
                return ResourceManager.GetString("Error_LicenseRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;application existe mais il n&apos;est pas compatible avec la base de donnée. Une mise à jour est nécessaire..
        /// </summary>
        public static string Error_NotFound {
            get {
                return ResourceManager.GetString("Error_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La licence {0} n&apos;a pas été trouvée..
        /// </summary>
        public static string Error_NotFound_License {
            get {
                return ResourceManager.GetString("Error_NotFound_License", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le produit {0} n&apos;a pas été trouvé..
        /// </summary>
        public static string Error_NotFound_Product {
            get {
                return ResourceManager.GetString("Error_NotFound_Product", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Un produit avec ce nom existe déjà. Veuillez utiliser un autre nom..
        /// </summary>
        public static string Error_Product_Duplicate {
            get {
                return ResourceManager.GetString("Error_Product_Duplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ce produit a été ajouté à une licence. Il ne peut pas être effacé..
        /// </summary>
        public static string Error_Product_Usage {
            get {
                return ResourceManager.GetString("Error_Product_Usage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0}
        ///Ces licences utilisent cette fonction pour ce produit, elle ne peut pas être effacée..
        /// </summary>
        public static string Error_ProductFeature_UsageLicense {
            get {
                return ResourceManager.GetString("Error_ProductFeature_UsageLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le compte Sage possède déjà une licence pour ce produit. Ce produit doit être mise à jour directement dans Sage..
        /// </summary>
        public static string Error_SageId_Duplicate {
            get {
                return ResourceManager.GetString("Error_SageId_Duplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible de sauvegarder cet enregistrement. Vérifiez les dépendances ..
        /// </summary>
        public static string Error_SqlUpdate {
            get {
                return ResourceManager.GetString("Error_SqlUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une tâche avec ce nom existe déjà. Veuillez utiliser un autre nom ..
        /// </summary>
        public static string Error_Task_Duplicate {
            get {
                return ResourceManager.GetString("Error_Task_Duplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FrequencyDayOfMonth est obligatoire et doit être entre 1 et 28.
        /// </summary>
        public static string Frequency_Custom {
            get {
                return ResourceManager.GetString("Frequency_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FrequencyStartAt est obligatoire..
        /// </summary>
        public static string Frequency_Daily {
            get {
                return ResourceManager.GetString("Frequency_Daily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FrequencyDayOfMonth est obligatoire et doit être entre 1 et 28.
        /// </summary>
        public static string Frequency_Monthly {
            get {
                return ResourceManager.GetString("Frequency_Monthly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FrequencyDayOfWeek est obligatoire et doit être entre 0 et 6..
        /// </summary>
        public static string Frequency_Weekly {
            get {
                return ResourceManager.GetString("Frequency_Weekly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Envoie le courriel avec les licences dont la date d&apos;expiration arrivent à échéance..
        /// </summary>
        public static string Task_License_Notification {
            get {
                return ResourceManager.GetString("Task_License_Notification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Collecte les produits achetés pour chaque compte Sage 100. Ces comptes sont utilisés pour configurer les produits à utiliser dans les licences..
        /// </summary>
        public static string Task_Sage100_AccountProducts {
            get {
                return ResourceManager.GetString("Task_Sage100_AccountProducts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Collecte la liste des comptes à partir de Sage 100 pour mettre à jour la liste des comptes de licences..
        /// </summary>
        public static string Task_Sage100_Accounts {
            get {
                return ResourceManager.GetString("Task_Sage100_Accounts", resourceCulture);
            }
        }
    }
}
