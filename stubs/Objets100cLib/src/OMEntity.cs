// Stands in for the mapping Sage's Objets Métiers keeps between its business objects and the company tables: which
// table each interface lives in, its key, its column prefix and the columns its object-valued properties are stored in.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal sealed class OMEntity
    {
        internal Type Interface;
        internal string Table;
        internal string Prefix;
        internal string RefKey;
        internal string Numero;
        internal bool IsParameter;
        internal string ParameterColumn;
        internal Func<Dictionary<string, object>, Type> Concrete;

        /// <summary>Columns that hold the key of the object a property points to, tried in order.</summary>
        internal static readonly Dictionary<string, string[]> References = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "Tiers", new[] { "DO_Tiers", "CT_Num" } },
            { "Client", new[] { "DO_Tiers", "CT_Num" } },
            { "Fournisseur", new[] { "DO_Tiers", "CT_Num" } },
            { "TiersPayeur", new[] { "CT_NumPayeur" } },
            { "TiersContrepartie", new[] { "CT_NumCont" } },
            { "CentraleAchat", new[] { "CT_NumCentrale" } },
            { "CompteG", new[] { "CG_Num" } },
            { "CompteGPrinc", new[] { "CG_NumPrinc" } },
            { "CompteGContrepartie", new[] { "CG_NumCont" } },
            { "CompteA", new[] { "CA_Num" } },
            { "Collaborateur", new[] { "CO_No" } },
            { "Representant", new[] { "CO_No" } },
            { "Article", new[] { "AR_Ref" } },
            { "ArticleCompose", new[] { "AR_RefCompose" } },
            { "ArticleComposant", new[] { "NO_RefDet" } },
            { "Depot", new[] { "DE_No" } },
            { "DepotStockage", new[] { "DE_No" } },
            // a transfer's header keeps its origin depot in DE_No and its destination depot's number in DO_Tiers
            { "DepotOrigine", new[] { "DE_No" } },
            { "DepotDestination", new[] { "DO_Tiers" } },
            { "DefaultEmplacement", new[] { "DP_NoDefaut" } },
            { "Journal", new[] { "JO_Num" } },
            { "Taxe", new[] { "TA_Code" } },
            { "Reglement", new[] { "N_Reglement" } },
            { "ModeleReglement", new[] { "MR_No" } },
            { "LieuLivraison", new[] { "LI_No" } },
            { "Devise", new[] { "DO_Devise", "N_Devise" } },
            { "Expedition", new[] { "DO_Expedit", "N_Expedition" } },
            { "ConditionLivraison", new[] { "DO_Condition", "N_Condition" } },
            { "CategorieCompta", new[] { "N_CatCompta" } },
            { "CategorieTarif", new[] { "DO_Tarif", "N_CatTarif" } },
            { "CatTarif", new[] { "N_CatTarif" } },
            { "Periodicite", new[] { "DO_Period", "N_Period" } },
            { "CodeRisque", new[] { "N_Risque" } },
            { "Analytique", new[] { "N_Analytique" } },
            { "Analyse", new[] { "N_Analyse" } },
            { "ServiceContact", new[] { "N_Service" } },
            { "TypeContact", new[] { "N_Contact" } },
            { "Souche", new[] { "DO_Souche" } },
        };

        /// <summary>Properties stored under another column name.</summary>
        internal static readonly Dictionary<string, string[]> Renamed = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "Date", new[] { "EC_Date" } },
            { "CT_SautLigne", new[] { "CT_Saut" } },
            { "CA_SautLigne", new[] { "CA_Saut" } },
            { "TTC", new[] { "DL_TTC" } },
            { "Valorisee", new[] { "DL_Valorise" } },
            { "IsRemisePied", new[] { "DL_TRemPied" } },
            { "IsRemiseExceptionnelle", new[] { "DL_TRemExep" } },
            { "ChargeRecouvrement", new[] { "CO_ChargeRecouvr" } },
            { "Telecom.Portable", new[] { "CO_TelPortable", "CT_TelPortable" } },
            { "TauxRemise", new[] { "CT_Taux01" } },
            { "TauxEscompte", new[] { "CT_Taux02" } },
            { "TauxReleve", new[] { "CT_Taux03" } },
            { "TauxRFA", new[] { "CT_Taux04" } },
            { "Civilite", new[] { "CT_Civilite" } },
            { "Gamme1", new[] { "AR_Gamme1" } },
            { "Gamme2", new[] { "AR_Gamme2" } },
            { "NoSerie", new[] { "LS_NoSerie" } },
            { "Complement", new[] { "LS_Complement" } },
            { "DatePeremption", new[] { "LS_Peremption" } },
            { "DateFabrication", new[] { "LS_Fabrication" } },
            { "QteReserved", new[] { "LS_QteRes" } },
            { "Compteur", new[] { "AG_No" } },
            { "Emplacement_IsMulti", new[] { "P_GestionMulti" } },
        };

        private static readonly List<OMEntity> All = new List<OMEntity>
        {
            Doc(),
            new OMEntity { Interface = typeof(IBODocumentLigne3), Table = "F_DOCLIGNE", Prefix = "DL", RefKey = "DL_No", Concrete = r => LigneType(r) },
            new OMEntity { Interface = typeof(IBOTiers3), Table = "F_COMPTET", Prefix = "CT", RefKey = "CT_Num", Numero = "CT_Num", Concrete = r => TiersType(r) },
            new OMEntity { Interface = typeof(IBOClientLivraison3), Table = "F_LIVRAISON", Prefix = "LI", RefKey = "LI_No" },
            new OMEntity { Interface = typeof(IBOTiersContact3), Table = "F_CONTACTT", Prefix = "CT", RefKey = "CT_No" },
            new OMEntity { Interface = typeof(IBOCollaborateur), Table = "F_COLLABORATEUR", Prefix = "CO", RefKey = "CO_No" },
            new OMEntity { Interface = typeof(IBOBanque), Table = "F_BANQUE", Prefix = "BQ", RefKey = "BQ_No" },
            new OMEntity { Interface = typeof(IBOCompteG3), Table = "F_COMPTEG", Prefix = "CG", RefKey = "CG_Num", Numero = "CG_Num" },
            new OMEntity { Interface = typeof(IBOCompteA3), Table = "F_COMPTEA", Prefix = "CA", RefKey = "CA_Num", Numero = "CA_Num" },
            new OMEntity { Interface = typeof(IBOEcriture3), Table = "F_ECRITUREC", Prefix = "EC", RefKey = "EC_No", Numero = "EC_No" },
            new OMEntity { Interface = typeof(IBOEcritureA3), Table = "F_ECRITUREA", Prefix = "EA", RefKey = "cbMarq" },
            new OMEntity { Interface = typeof(IBOJournal3), Table = "F_JOURNAUX", Prefix = "JO", RefKey = "JO_Num", Numero = "JO_Num" },
            new OMEntity { Interface = typeof(IBOTaxe3), Table = "F_TAXE", Prefix = "TA", RefKey = "TA_Code", Numero = "TA_Code" },
            new OMEntity { Interface = typeof(IBOModeleReglement), Table = "F_MODELER", Prefix = "MR", RefKey = "MR_No" },
            new OMEntity { Interface = typeof(IBOArticle3), Table = "F_ARTICLE", Prefix = "AR", RefKey = "AR_Ref", Numero = "AR_Ref" },
            new OMEntity { Interface = typeof(IBOArticleDepot3), Table = "F_ARTSTOCK", Prefix = "AS", RefKey = "cbMarq" },
            new OMEntity { Interface = typeof(IBOArticleDepotLot), Table = "F_LOTSERIE", Prefix = "LS", RefKey = "cbMarq" },
            new OMEntity { Interface = typeof(IBOArticleNomenclature3), Table = "F_NOMENCLAT", Prefix = "NO", RefKey = "cbMarq" },
            new OMEntity { Interface = typeof(IBOArticleGammeEnum3), Table = "F_ARTGAMME", Prefix = "AG", RefKey = "AG_No" },
            new OMEntity { Interface = typeof(IBOArticleTarifFournisseur3), Table = "F_ARTFOURNISS", Prefix = "AF", RefKey = "cbMarq" },
            new OMEntity { Interface = typeof(IBODepot3), Table = "F_DEPOT", Prefix = "DE", RefKey = "DE_No" },
            new OMEntity { Interface = typeof(IBODepotEmplacement), Table = "F_DEPOTEMPL", Prefix = "DP", RefKey = "DP_No" },
            Param(typeof(IBPDevise2), "P_DEVISE", "D"),
            Param(typeof(IBPExpedition3), "P_EXPEDITION", "E"),
            Param(typeof(IBPCategorieTarif), "P_CATTARIF", "CT"),
            Param(typeof(IBPCodeRisque), "P_CRISQUE", "R"),
            Param(typeof(IBPConditionLivraison), "P_CONDLIVR", "C"),
            Param(typeof(IBPContact), "P_CONTACT", "C"),
            Param(typeof(IBPServiceContact), "P_SERVICECPTA", "S"),
            Param(typeof(IBPPeriodicite), "P_PERIOD", "P"),
            Param(typeof(IBPReglement3), "P_REGLEMENT", "R"),
            Param(typeof(IBPAnalytique3), "P_ANALYTIQUE", "A"),
            Param(typeof(IBPAnalyse), "P_ANALYSE", "A"),
            Param(typeof(IBPSoucheVente), "P_SOUCHEVENTE", "S"),
            Param(typeof(IBPSoucheAchat), "P_SOUCHEACHAT", "S"),
            // the commercial settings the business objects answer from (multi-location: P_GestionMulti, as the framework reads it)
            Param(typeof(IBPDossierParamCial), "P_PARAMETRECIAL", "P"),
            Param(typeof(IBPParamDocInterne), "P_INTERNE", "D"),
            Param(typeof(IBICategorieCompta), "P_CATCOMPTA", "CA"),
        };

        private static OMEntity Doc() => new OMEntity { Interface = typeof(IBODocument3), Table = "F_DOCENTETE", Prefix = "DO", RefKey = "DO_Piece", Concrete = r => DocumentType(r) };

        private static OMEntity Param(Type type, string table, string prefix) => new OMEntity { Interface = type, Table = table, Prefix = prefix, RefKey = "#", IsParameter = true };

        internal static OMEntity For(Type type) => All.FirstOrDefault(e => e.Interface.IsAssignableFrom(type));

        internal static int Int(Dictionary<string, object> row, string column) =>
            row != null && row.TryGetValue(column, out var value) && value != null ? Convert.ToInt32(value) : 0;

        internal static Type DocumentTypeOfDomaine(int domaine)
        {
            switch (domaine)
            {
                case 0: return typeof(IBODocumentVente3);
                case 1: return typeof(IBODocumentAchat3);
                case 2: return typeof(IBODocumentStock3);
                default: return typeof(IBODocumentInterne3);
            }
        }

        internal static Type LigneTypeOfDomaine(int domaine)
        {
            switch (domaine)
            {
                case 0: return typeof(IBODocumentVenteLigne3);
                case 1: return typeof(IBODocumentAchatLigne3);
                case 2: return typeof(IBODocumentStockLigne3);
                default: return typeof(IBODocumentInterneLigne3);
            }
        }

        internal static int DomaineOfType(int type) => type < 10 ? 0 : type < 20 ? 1 : type < 30 ? 2 : type < 40 ? 3 : 4;

        private static Type DocumentType(Dictionary<string, object> row) => DocumentTypeOfDomaine(Int(row, "DO_Domaine"));

        private static Type LigneType(Dictionary<string, object> row) => LigneTypeOfDomaine(Int(row, "DO_Domaine"));

        private static Type TiersType(Dictionary<string, object> row)
        {
            switch (Int(row, "CT_Type"))
            {
                case 0: return typeof(IBOClient3);
                case 1: return typeof(IBOFournisseur3);
                default: return typeof(IBOTiersPart3);
            }
        }

        /// <summary>Column a property is stored in, or null when the table has none.</summary>
        internal string Column(OMSession session, string property)
        {
            var columns = session.Columns(Table);
            if (References.TryGetValue(property, out var candidates) || Renamed.TryGetValue(property, out candidates))
            {
                foreach (var candidate in candidates)
                {
                    if (columns.ContainsKey(candidate))
                    {
                        return candidate;
                    }
                }
            }

            if (columns.ContainsKey(property))
            {
                return property;
            }

            string name = property;
            int dot = property.IndexOf('.');
            if (dot > 0)
            {
                string path = property.Substring(0, dot);
                name = property.Substring(dot + 1);
                if (path.StartsWith("Remise", StringComparison.Ordinal))
                {
                    name = path + name;
                }
            }

            string prefixed = Prefix + "_" + name;
            return columns.ContainsKey(prefixed) ? prefixed : null;
        }
    }
}
