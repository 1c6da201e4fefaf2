/*
 * Builds the lookup tables that pair a property name on a model type (the dictionary key) with a
 * target name wrapped by CreatePropertyNameMapping (the value), one private builder per entity:
 * bank contacts, range combinations, third-party bank accounts, family discounts, and the
 * subscription header, line, period and packaging records. Some builders derive their keys from
 * lambdas passed to GetPropertyName, while the subscription builders use hand-written string keys.
 * Each builder allocates a new dictionary on every call, so callers can change what they get back
 * without affecting later calls. The header and line builders also append free-information entries
 * fetched from Manager.InfoLibreManager at call time. Each builder shares the creator and
 * modification-date targets cbCreateur and cbModification.
 */
namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common {
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.Common.Dtos;
    using Veldevo.SageFramework.DataModel;

    internal partial class MapperHelper {
        /// <summary>
        /// The keys come from lambdas, so renaming a ContactBanque property without updating the
        /// lambda here fails to compile instead of leaving a stale key. The values are fixed target
        /// names.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesContactBanque() {
            var dicoNameMap = new Dictionary<string, PropertyNameMapping>();
            // Dictionary.Add throws ArgumentException on a duplicate key, so each property may
            // appear only once in this map. Adding a line for a property that is already present
            // makes every call to this builder throw.
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.Id), this.CreatePropertyNameMapping("CB_No"));
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.IdBanque), this.CreatePropertyNameMapping("BQ_No"));
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.IdTypeContact), this.CreatePropertyNameMapping("N_Contact"));
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.IdServiceContact), this.CreatePropertyNameMapping("N_Service"));
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.Civilite), this.CreatePropertyNameMapping("CB_Civilite"));
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.Nom), this.CreatePropertyNameMapping("CB_Nom"));
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.Prenom), this.CreatePropertyNameMapping("CB_Prenom"));
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.Fonction), this.CreatePropertyNameMapping("CB_Fonction"));
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.Telephone), this.CreatePropertyNameMapping("CB_Telephone"));
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.Gsm), this.CreatePropertyNameMapping("CB_TelPortable"));
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.Fax), this.CreatePropertyNameMapping("CB_Telecopie"));
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.Email), this.CreatePropertyNameMapping("CB_EMail"));
            // Creator and modification date use the shared cbCreateur and cbModification values
            // rather than literals, so every entity's audit fields resolve to the same target
            // names.
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.Createur), this.CreatePropertyNameMapping(cbCreateur));
            dicoNameMap.Add(this.GetPropertyName<ContactBanque>(o => o.DateModification), this.CreatePropertyNameMapping(cbModification));
            return dicoNameMap;
        }

        /// <summary>
        /// Unlike the other lambda-based builders, most target names here match the property name
        /// exactly. CodeBarres maps to "CodeBarre", and the two label properties map to
        /// lowercase-initial names. Keep these strings exactly as written, because the value is the
        /// name the mapping resolves to.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesCombinaisonGamme() {
            var dicoNameMap = new Dictionary<string, PropertyNameMapping>();
            // This map has no Createur or DateModification entry, so those audit targets are not
            // part of the range-combination mapping.
            dicoNameMap.Add(this.GetPropertyName<CombinaisonGammeArticle>(o => o.CodeBarres), this.CreatePropertyNameMapping("CodeBarre"));
            dicoNameMap.Add(this.GetPropertyName<CombinaisonGammeArticle>(o => o.EnSommeil), this.CreatePropertyNameMapping("EnSommeil"));
            dicoNameMap.Add(this.GetPropertyName<CombinaisonGammeArticle>(o => o.IdGamme1), this.CreatePropertyNameMapping("IdGamme1"));
            dicoNameMap.Add(this.GetPropertyName<CombinaisonGammeArticle>(o => o.IdGamme2), this.CreatePropertyNameMapping("IdGamme2"));
            dicoNameMap.Add(this.GetPropertyName<CombinaisonGammeArticle>(o => o.IntituleGamme1), this.CreatePropertyNameMapping("intituleGamme1"));
            dicoNameMap.Add(this.GetPropertyName<CombinaisonGammeArticle>(o => o.IntituleGamme2), this.CreatePropertyNameMapping("intituleGamme2"));
            dicoNameMap.Add(this.GetPropertyName<CombinaisonGammeArticle>(o => o.PrixAchat), this.CreatePropertyNameMapping("PrixAchat"));
            dicoNameMap.Add(this.GetPropertyName<CombinaisonGammeArticle>(o => o.RefArticle), this.CreatePropertyNameMapping("RefArticle"));
            dicoNameMap.Add(this.GetPropertyName<CombinaisonGammeArticle>(o => o.Reference), this.CreatePropertyNameMapping("Reference"));

            return dicoNameMap;
        }

        /// <summary>
        /// Maps the third-party bank account entity. The branch-related properties (the Agence...
        /// names) each map to their own BT_ target. This map pairs the entity with its owning third
        /// party through NumeroTiers.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesBanqueTiers() {
            var dicoNameMap = new Dictionary<string, PropertyNameMapping>();
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.AgenceAdresse), this.CreatePropertyNameMapping("BT_Adresse"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.AgenceCodePostal), this.CreatePropertyNameMapping("BT_CodePostal"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.AgenceComplementAdresse), this.CreatePropertyNameMapping("BT_Complement"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.AgenceNom), this.CreatePropertyNameMapping("BT_NomAgence"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.AgenceNomPays), this.CreatePropertyNameMapping("BT_PaysAgence"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.AgenceRegion), this.CreatePropertyNameMapping("BT_CodeRegion"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.AgenceVille), this.CreatePropertyNameMapping("BT_Ville"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.Banque), this.CreatePropertyNameMapping("BT_Banque"));
            // CalculIbanAuto maps to its own target, separate from Iban, so the flag and the IBAN
            // value are carried independently.
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.CalculIbanAuto), this.CreatePropertyNameMapping("BT_CalculIBAN"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.Cle), this.CreatePropertyNameMapping("BT_Cle"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.CodeBic), this.CreatePropertyNameMapping("BT_BIC"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.Commentaire), this.CreatePropertyNameMapping("BT_Commentaire"));
            // EstPrincipale is the only property here whose target has no BT_ or CT_ prefix.
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.EstPrincipale), this.CreatePropertyNameMapping("EstPrincipale"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.Guichet), this.CreatePropertyNameMapping("BT_Guichet"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.Iban), this.CreatePropertyNameMapping("BT_IBAN"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.IdDevise), this.CreatePropertyNameMapping("N_Devise"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.Intitule), this.CreatePropertyNameMapping("BT_Intitule"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.NomPays), this.CreatePropertyNameMapping("BT_Pays"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.NumeroCompte), this.CreatePropertyNameMapping("BT_Compte"));
            // NumeroTiers maps to "CT_Num" here, in RemiseFamilleClient and in the subscription
            // map. A change to that target name has to be made in each of these builders.
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.NumeroTiers), this.CreatePropertyNameMapping("CT_Num"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.Structure), this.CreatePropertyNameMapping("BT_Struct"));
            // Two identifiers are kept apart. Index maps to "BT_Num" and Id maps to "CbMarq", so
            // code that looks up Id gets the CbMarq target, not the BT_Num one.
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.Index), this.CreatePropertyNameMapping("BT_Num"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.Id), this.CreatePropertyNameMapping("CbMarq"));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.Createur), this.CreatePropertyNameMapping(cbCreateur));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.DateModification), this.CreatePropertyNameMapping(cbModification));
            dicoNameMap.Add(this.GetPropertyName<BanqueTiers>(o => o.CodeRoutage), this.CreatePropertyNameMapping("BT_CodeRoutage"));
            return dicoNameMap;
        }

        /// <summary>
        /// Maps the per-family customer discount to three fields plus the audit pair. The family
        /// code and third-party number together name which customer and family a Remise value
        /// belongs to.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesRemiseFamilleClient() {
            var dicoNameMap = new Dictionary<string, PropertyNameMapping>();
            dicoNameMap.Add(this.GetPropertyName<RemiseFamilleClient>(o => o.CodeFamille), this.CreatePropertyNameMapping("FA_CodeFamille"));
            dicoNameMap.Add(this.GetPropertyName<RemiseFamilleClient>(o => o.NumeroTiers), this.CreatePropertyNameMapping("CT_Num"));
            dicoNameMap.Add(this.GetPropertyName<RemiseFamilleClient>(o => o.Remise), this.CreatePropertyNameMapping("FC_Remise"));
            dicoNameMap.Add(this.GetPropertyName<RemiseFamilleClient>(o => o.Createur), this.CreatePropertyNameMapping(cbCreateur));
            dicoNameMap.Add(this.GetPropertyName<RemiseFamilleClient>(o => o.DateModification), this.CreatePropertyNameMapping(cbModification));
            return dicoNameMap;
        }

        /// <summary>
        /// String keys are not checked against the model type, so renaming a subscription property
        /// leaves its key here stale without any compile error. Keys must match the property names
        /// character for character. Ordinal string comparison is the Dictionary default, so a
        /// difference in case alone gives a key that is never matched.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesAbonnement() {
            var dicoNameMap = new Dictionary<string, PropertyNameMapping>();
            // The enum-like settings (renewal, type, notice delay, duration, generation, delivery,
            // periodicity, third-party type) each map to a separate AB_Type... or AB_... target.
            // Their order in this map has no effect on lookups.
            dicoNameMap.Add("TypeReconduction", this.CreatePropertyNameMapping("AB_Reconduction"));
            dicoNameMap.Add("AbonnementType", this.CreatePropertyNameMapping("AB_Type"));
            dicoNameMap.Add("TypeDelaiPreavis", this.CreatePropertyNameMapping("AB_TypeDelai"));
            dicoNameMap.Add("TypeDureeAbonnement", this.CreatePropertyNameMapping("AB_TypeDuree"));
            dicoNameMap.Add("TypeGeneration", this.CreatePropertyNameMapping("AB_TypeGen"));
            dicoNameMap.Add("TypeLivraison", this.CreatePropertyNameMapping("AB_TypeLivr"));
            dicoNameMap.Add("TypePeriodicite", this.CreatePropertyNameMapping("AB_TypePeriod"));
            dicoNameMap.Add("AbonnementTypeTiers", this.CreatePropertyNameMapping("AB_TypeTiers"));
            // The Source... properties map to targets without the word Source, for example
            // SourceCategorieComptable to "AB_CatCompta" and SourceTarif to "AB_Tarif". The key
            // side carries the prefix and the target side does not.
            dicoNameMap.Add("SourceCategorieComptable", this.CreatePropertyNameMapping("AB_CatCompta"));
            dicoNameMap.Add("SourceContact", this.CreatePropertyNameMapping("AB_Contact"));
            dicoNameMap.Add("Contrat", this.CreatePropertyNameMapping("AB_Contrat"));
            dicoNameMap.Add("Createur", this.CreatePropertyNameMapping(cbCreateur));
            dicoNameMap.Add("DateDebut", this.CreatePropertyNameMapping("AB_Debut"));
            dicoNameMap.Add("DateFin", this.CreatePropertyNameMapping("AB_Fin"));
            dicoNameMap.Add("DateFinAbonnement", this.CreatePropertyNameMapping("AB_FinAbo"));
            dicoNameMap.Add("DateModification", this.CreatePropertyNameMapping(cbModification));
            dicoNameMap.Add("DateResiliation", this.CreatePropertyNameMapping("AB_Resiliation"));
            dicoNameMap.Add("DelaiPreavis", this.CreatePropertyNameMapping("AB_Delai"));
            dicoNameMap.Add("SourceDepot", this.CreatePropertyNameMapping("AB_Depot"));
            dicoNameMap.Add("Duree", this.CreatePropertyNameMapping("AB_Duree"));
            dicoNameMap.Add("SourceEcheance", this.CreatePropertyNameMapping("AB_Echeance"));
            dicoNameMap.Add("SourceEntete", this.CreatePropertyNameMapping("AB_Entete"));
            dicoNameMap.Add("SourceEscompte", this.CreatePropertyNameMapping("AB_Escompte"));
            // Id maps to "AB_No", the same target that the header and line maps use for
            // IdAbonnement. That shared target links a subscription to its header and lines.
            dicoNameMap.Add("Id", this.CreatePropertyNameMapping("AB_No"));
            dicoNameMap.Add("IdModifResiliation", this.CreatePropertyNameMapping("AB_Motif"));
            dicoNameMap.Add("IdSouche", this.CreatePropertyNameMapping("AB_Souche"));
            dicoNameMap.Add("Intitule", this.CreatePropertyNameMapping("AB_Intitule"));
            // The six generation days and six delivery days map to two-digit suffixed targets. For
            // example, JourTombeeGeneration1 maps to "AB_JourTbGen01" and JourTombeeLivraison6
            // maps to "AB_JourTbLivr06". Adding a seventh day needs a matching property name and a
            // 07 target.
            dicoNameMap.Add("JourTombeeGeneration1", this.CreatePropertyNameMapping("AB_JourTbGen01"));
            dicoNameMap.Add("JourTombeeGeneration2", this.CreatePropertyNameMapping("AB_JourTbGen02"));
            dicoNameMap.Add("JourTombeeGeneration3", this.CreatePropertyNameMapping("AB_JourTbGen03"));
            dicoNameMap.Add("JourTombeeGeneration4", this.CreatePropertyNameMapping("AB_JourTbGen04"));
            dicoNameMap.Add("JourTombeeGeneration5", this.CreatePropertyNameMapping("AB_JourTbGen05"));
            dicoNameMap.Add("JourTombeeGeneration6", this.CreatePropertyNameMapping("AB_JourTbGen06"));
            dicoNameMap.Add("JourTombeeLivraison1", this.CreatePropertyNameMapping("AB_JourTbLivr01"));
            dicoNameMap.Add("JourTombeeLivraison2", this.CreatePropertyNameMapping("AB_JourTbLivr02"));
            dicoNameMap.Add("JourTombeeLivraison3", this.CreatePropertyNameMapping("AB_JourTbLivr03"));
            dicoNameMap.Add("JourTombeeLivraison4", this.CreatePropertyNameMapping("AB_JourTbLivr04"));
            dicoNameMap.Add("JourTombeeLivraison5", this.CreatePropertyNameMapping("AB_JourTbLivr05"));
            dicoNameMap.Add("JourTombeeLivraison6", this.CreatePropertyNameMapping("AB_JourTbLivr06"));
            dicoNameMap.Add("Modele", this.CreatePropertyNameMapping("AB_Modele"));
            dicoNameMap.Add("NbJoursGeneration", this.CreatePropertyNameMapping("AB_NbJoursGen"));
            dicoNameMap.Add("NbJoursLivraison", this.CreatePropertyNameMapping("AB_NbJoursLivr"));
            dicoNameMap.Add("NumeroTiers", this.CreatePropertyNameMapping("CT_Num"));
            dicoNameMap.Add("Periodicite", this.CreatePropertyNameMapping("AB_Periodicite"));
            dicoNameMap.Add("SourceRemise", this.CreatePropertyNameMapping("AB_Remise"));
            dicoNameMap.Add("SourceRepresentant", this.CreatePropertyNameMapping("AB_Represent"));
            dicoNameMap.Add("SourceTarif", this.CreatePropertyNameMapping("AB_Tarif"));
            dicoNameMap.Add("TypePieceGeneree", this.CreatePropertyNameMapping("AB_PieceGen"));

            return dicoNameMap;
        }

        /// <summary>
        /// Builds the subscription header map. It starts with the fixed header fields, then adds
        /// the document free-information fields.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesAbonnementEntete() {
            var dicoNameMap = new Dictionary<string, PropertyNameMapping>();
            dicoNameMap.Add("Contact", this.CreatePropertyNameMapping("AE_Contact"));
            dicoNameMap.Add("CoursDevise", this.CreatePropertyNameMapping("AE_Cours"));
            dicoNameMap.Add("Createur", this.CreatePropertyNameMapping(cbCreateur));
            dicoNameMap.Add("DateModification", this.CreatePropertyNameMapping(cbModification));
            // Donnee1 to Donnee4 map to coordinate targets with a two-digit suffix: Donnee1 maps
            // to "AE_Coord01" and Donnee4 maps to "AE_Coord04".
            dicoNameMap.Add("Donnee1", this.CreatePropertyNameMapping("AE_Coord01"));
            dicoNameMap.Add("Donnee2", this.CreatePropertyNameMapping("AE_Coord02"));
            dicoNameMap.Add("Donnee3", this.CreatePropertyNameMapping("AE_Coord03"));
            dicoNameMap.Add("Donnee4", this.CreatePropertyNameMapping("AE_Coord04"));
            dicoNameMap.Add("EstGenere", this.CreatePropertyNameMapping("AE_Genere"));
            // IdAbonnement maps to "AB_No", the same target as the subscription's Id, so a header
            // resolves to its parent subscription through the parent's own number target.
            dicoNameMap.Add("IdAbonnement", this.CreatePropertyNameMapping("AB_No"));
            dicoNameMap.Add("IdAdresseLivraison", this.CreatePropertyNameMapping("LI_No"));
            dicoNameMap.Add("IdCategorieComptable", this.CreatePropertyNameMapping("N_CatCompta"));
            dicoNameMap.Add("IdCategorieTarifaire", this.CreatePropertyNameMapping("AE_Tarif"));
            dicoNameMap.Add("IdCollaborateur", this.CreatePropertyNameMapping("CO_No"));
            dicoNameMap.Add("IdConditionLivraison", this.CreatePropertyNameMapping("AE_Condition"));
            dicoNameMap.Add("IdDepot", this.CreatePropertyNameMapping("DE_No"));
            dicoNameMap.Add("IdDevise", this.CreatePropertyNameMapping("AE_Devise"));
            dicoNameMap.Add("IdModeExpedition", this.CreatePropertyNameMapping("AE_Expedit"));
            dicoNameMap.Add("Langue", this.CreatePropertyNameMapping("AE_Langue"));
            dicoNameMap.Add("NbFactures", this.CreatePropertyNameMapping("AE_NbFacture"));
            // The paying third party and the purchasing-centre third party map to two different
            // CT_ targets, "CT_NumPayeur" and "CT_NumCentrale", so neither is mixed up with the
            // plain "CT_Num" used in other maps.
            dicoNameMap.Add("NumeroTiersPayeur", this.CreatePropertyNameMapping("CT_NumPayeur"));
            dicoNameMap.Add("Periodicite", this.CreatePropertyNameMapping("AE_Period"));
            dicoNameMap.Add("Reference", this.CreatePropertyNameMapping("AE_Ref"));
            dicoNameMap.Add("SectionAnalytique", this.CreatePropertyNameMapping("CA_Num"));
            dicoNameMap.Add("TauxEscompte", this.CreatePropertyNameMapping("AE_TxEscompte"));
            dicoNameMap.Add("IdCentraleAchat", this.CreatePropertyNameMapping("CT_NumCentrale"));
            dicoNameMap.Add("CompteGeneral", this.CreatePropertyNameMapping("CG_Num"));

            // The free-information list is fetched from InfoLibreManager on every call rather than
            // stored, so fields added since the previous call appear in the next map built. It
            // runs after the fixed entries, and typeof(AbonnementEntete) is passed so the entries
            // are added for the header type.
            this.AddInfoLibreListToMapProperties(this.Manager.InfoLibreManager.GetInfosLibresDocument(), dicoNameMap, typeof(AbonnementEntete));

            return dicoNameMap;
        }

        /// <summary>
        /// Builds the subscription line map. It starts with the fixed line fields, then adds the
        /// line-level free-information fields.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesAbonnementLigne() {
            var dicoNameMap = new Dictionary<string, PropertyNameMapping>();
            dicoNameMap.Add("CMUP", this.CreatePropertyNameMapping("AL_CMUP"));
            dicoNameMap.Add("CodeTaxe1", this.CreatePropertyNameMapping("AL_CodeTaxe1"));
            dicoNameMap.Add("CodeTaxe2", this.CreatePropertyNameMapping("AL_CodeTaxe2"));
            dicoNameMap.Add("CodeTaxe3", this.CreatePropertyNameMapping("AL_CodeTaxe3"));
            // Conditionnement and QuantiteConditionnement map to EU_ targets rather than AL_ ones,
            // so the packaging values on a line use the unit-of-sale names "EU_Enumere" and
            // "EU_Qte".
            dicoNameMap.Add("Conditionnement", this.CreatePropertyNameMapping("EU_Enumere"));
            dicoNameMap.Add("Createur", this.CreatePropertyNameMapping(cbCreateur));
            dicoNameMap.Add("DateModification", this.CreatePropertyNameMapping(cbModification));
            dicoNameMap.Add("Designation", this.CreatePropertyNameMapping("AL_Design"));
            dicoNameMap.Add("EstValorise", this.CreatePropertyNameMapping("AL_Valorise"));
            dicoNameMap.Add("Id", this.CreatePropertyNameMapping("AL_No"));
            dicoNameMap.Add("IdAbonnement", this.CreatePropertyNameMapping("AB_No"));
            dicoNameMap.Add("IdCollaborateur", this.CreatePropertyNameMapping("CO_No"));
            dicoNameMap.Add("IdDepot", this.CreatePropertyNameMapping("DE_No"));
            // The two range identifiers map to "AG_No1" and "AG_No2", while RefArticle and
            // RefFournisseur map to "AR_Ref" and "AF_RefFourniss".
            dicoNameMap.Add("IdGamme1", this.CreatePropertyNameMapping("AG_No1"));
            dicoNameMap.Add("IdGamme2", this.CreatePropertyNameMapping("AG_No2"));
            dicoNameMap.Add("LigneTTC", this.CreatePropertyNameMapping("AL_TTC"));
            dicoNameMap.Add("MontantHT", this.CreatePropertyNameMapping("AL_MontantHT"));
            dicoNameMap.Add("MontantTTC", this.CreatePropertyNameMapping("AL_MontantTTC"));
            dicoNameMap.Add("NumeroLigne", this.CreatePropertyNameMapping("AL_Ligne"));
            dicoNameMap.Add("PoidsBrut", this.CreatePropertyNameMapping("AL_PoidsBrut"));
            dicoNameMap.Add("PoidsNet", this.CreatePropertyNameMapping("AL_PoidsNet"));
            dicoNameMap.Add("PrixRevientUnitaire", this.CreatePropertyNameMapping("AL_PrixRU"));
            dicoNameMap.Add("PrixUnitaire", this.CreatePropertyNameMapping("AL_PrixUnitaire"));
            dicoNameMap.Add("PrixUnitaireDevise", this.CreatePropertyNameMapping("AL_PUDevise"));
            dicoNameMap.Add("PrixUnitaireTTC", this.CreatePropertyNameMapping("AL_PUTTC"));
            dicoNameMap.Add("Quantite", this.CreatePropertyNameMapping("AL_Qte"));
            dicoNameMap.Add("QuantiteConditionnement", this.CreatePropertyNameMapping("EU_Qte"));
            dicoNameMap.Add("Reconduction", this.CreatePropertyNameMapping("AL_Reconduction"));
            dicoNameMap.Add("RefArticle", this.CreatePropertyNameMapping("AR_Ref"));
            dicoNameMap.Add("Reference", this.CreatePropertyNameMapping("AL_Ref"));
            dicoNameMap.Add("RefFournisseur", this.CreatePropertyNameMapping("AF_RefFourniss"));
            // Each of the three discounts has a type and a value target built from a two-digit
            // index plus a REM_ suffix. For example, RemiseType2 maps to "AL_Remise02REM_Type" and
            // RemiseValeur2 maps to "AL_Remise02REM_Valeur". A type and its value share the same
            // index.
            dicoNameMap.Add("RemiseType1", this.CreatePropertyNameMapping("AL_Remise01REM_Type"));
            dicoNameMap.Add("RemiseType2", this.CreatePropertyNameMapping("AL_Remise02REM_Type"));
            dicoNameMap.Add("RemiseType3", this.CreatePropertyNameMapping("AL_Remise03REM_Type"));
            dicoNameMap.Add("RemiseValeur1", this.CreatePropertyNameMapping("AL_Remise01REM_Valeur"));
            dicoNameMap.Add("RemiseValeur2", this.CreatePropertyNameMapping("AL_Remise02REM_Valeur"));
            dicoNameMap.Add("RemiseValeur3", this.CreatePropertyNameMapping("AL_Remise03REM_Valeur"));
            dicoNameMap.Add("SectionAnalytique", this.CreatePropertyNameMapping("CA_Num"));
            dicoNameMap.Add("NbPeriodes", this.CreatePropertyNameMapping("AL_NbPeriodes"));

            // This uses the line-document free-information list (GetInfosLibresLigneDocument), not
            // the document-level list used for the header. typeof(AbonnementLigne) is passed so
            // the entries are added for the line type.
            this.AddInfoLibreListToMapProperties(this.Manager.InfoLibreManager.GetInfosLibresLigneDocument(), dicoNameMap, typeof(AbonnementLigne));

            return dicoNameMap;
        }

        /// <summary>
        /// Builds the subscription period map. It pairs the period state and its start, end,
        /// generation and delivery dates with PE_ targets, plus the audit pair and the parent
        /// subscription identifier.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesAbonnementPeriode() {
            var dicoNameMap = new Dictionary<string, PropertyNameMapping>();
            dicoNameMap.Add("AbonnementEtatPeriodicite", this.CreatePropertyNameMapping("PE_Etat"));
            dicoNameMap.Add("Createur", this.CreatePropertyNameMapping(cbCreateur));
            dicoNameMap.Add("DateDebut", this.CreatePropertyNameMapping("PE_Debut"));
            dicoNameMap.Add("DateFin", this.CreatePropertyNameMapping("PE_Fin"));
            dicoNameMap.Add("DateGeneration", this.CreatePropertyNameMapping("PE_Generation"));
            dicoNameMap.Add("DateLivraison", this.CreatePropertyNameMapping("PE_Livraison"));
            dicoNameMap.Add("DateModification", this.CreatePropertyNameMapping(cbModification));
            // IdAbonnement links each period to its subscription. The target is written "Ab_No"
            // here, with a different capitalisation from the "AB_No" used in the other
            // subscription maps.
            dicoNameMap.Add("IdAbonnement", this.CreatePropertyNameMapping("Ab_No"));
            return dicoNameMap;
        }

        /// <summary>
        /// Builds the packaging enumeration map. This is the smallest subscription-related map:
        /// only the audit pair and three EC_ fields.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesEnumereConditionnement() {
            var dicoNameMap = new Dictionary<string, PropertyNameMapping>();
            dicoNameMap.Add("Createur", this.CreatePropertyNameMapping(cbCreateur));
            dicoNameMap.Add("DateModification", this.CreatePropertyNameMapping(cbModification));
            // IdConditionnement maps to "EC_Champ" and Intitule maps to "EC_Enumere". On the line
            // map, Conditionnement targets "EU_Enumere", not an EC_ name.
            dicoNameMap.Add("IdConditionnement", this.CreatePropertyNameMapping("EC_Champ"));
            dicoNameMap.Add("Intitule", this.CreatePropertyNameMapping("EC_Enumere"));
            dicoNameMap.Add("Quantite", this.CreatePropertyNameMapping("EC_Quantite"));
            return dicoNameMap;
        }
    }
}
