/*
 * Internal disposable contract that gathers lookups of reference data: general and analytic
 * accounts, tiers and their contacts and addresses, categories, currencies, banks, articles,
 * taxes, journals, periods, documents and souches. Getter members return one entity, an Int32 key,
 * or a dictionary for a collection of keys. Every void member is named either ThrowExceptionIf...
 * or Load.... Many members take an optional errorMessage that defaults to null. Some loaded data
 * is also exposed directly through the DicoDevise, PlanAnalytiqueCollection and DicoPlanAnalytique
 * properties.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IExistenceChecker : IDisposable
    {
        /// <summary>
        /// Pairs with ThrowExceptionIfCompteGeneralExists: one returns the CompteGeneral for a
        /// number, while the other is void and takes the same optional message.
        /// </summary>
        CompteGeneral GetCompteGeneralThrowExceptionIfNotExists(string numCompteGeneral, string errorMessage = null);
        void ThrowExceptionIfCompteGeneralExists(string numeroCompteGeneral, string errorMessage = null);
        /// <summary>
        /// The batch form is keyed by account number string and returned as read-only, so callers
        /// cannot add entries through this interface.
        /// </summary>
        IReadOnlyDictionary<string, CompteGeneral> GetCompteGeneralDictionaryThrowExceptionIfNotExists(
            IEnumerable<string> numeroCompteGeneralCollection);

        /// <summary>
        /// Category ids are short; the separate vente and achat getters below take the same short
        /// id and both return CategorieComptable.
        /// </summary>
        CategorieTarifaire GetCategorieTarifaireThrowExceptionIfNotExists(
            short idCategorieTarifaire,
            string errorMessage = null);

        CategorieComptable GetCategorieComptableVenteThrowExceptionIfNotExists(
            short idCategorieComptable,
            string errorMessage = null);

        CategorieComptable GetCategorieComptableAchatThrowExceptionIfNotExists(
            short idCategorieComptable,
            string errorMessage = null);

        /// <summary>
        /// Tiers lookups go by number string and come as the full entity, a void existence check,
        /// an int cbMarq alone, or a read-only dictionary keyed by number.
        /// </summary>
        Tiers GetTiersThrowExceptionIfNotExists(string numeroTiers, string errorMessage = null);
        void ThrowExceptionIfTiersExists(string numeroTiers, string errorMessage = null);
        int GetCbMarqTiersThrowExceptionIfNotExists(string numTiers);
        IReadOnlyDictionary<string, Tiers> GetTiersDictionaryThrowExceptionIfNotExists(
            IEnumerable<string> numTiersCollection);
        /// <summary>
        /// Unlike its neighbours, this member takes a whole AdresseLivraison object rather than a
        /// key.
        /// </summary>
        void ThrowExceptionIftryingToChangeNumeroTiersOnExistingAdresseLivraison(
            AdresseLivraison adresse,
            string errorMessage = null);

        ModeExpedition GetModeExpeditionThrowExceptionIfNotExists(short idModeExpedition, string errorMessage = null);

        ConditionLivraison GetConditionLivraisonThrowExceptionIfNotExists(
            short idConditionLivraison,
            string errorMessage = null);

        ModeleReglement GetModeleReglementThrowExceptionIfNotExists(
            int idModeleReglement,
            string errorMessage = null);

        Depot GetDepotThrowExceptionIfNotExists(int idDepot, string errorMessage = null);
        Emplacement GetEmplacementThrowExceptionIfNotExists(
            int idDepot,
            int idEmplacement,
            string errorMessage = null);

        /// <summary>
        /// GetCollaborateurByMatricule is the only collaborator lookup here without
        /// ThrowExceptionIfNotExists in its name and without an errorMessage parameter.
        /// </summary>
        Collaborateur GetCollaborateurThrowExceptionIfNotExists(int idRepresentant, string errorMessage = null);
        Collaborateur GetCollaborateurByMatricule(string matricule);
        /// <summary>
        /// Overloaded on the key: an int idBanque or an abrege string.
        /// </summary>
        Banque GetBanqueThrowExceptionIfNotExists(int idBanque, string errorMessage = null);
        Banque GetBanqueThrowExceptionIfNotExists(string abrege, string errorMessage = null);
        Risque GetRisqueOrThrowExceptionIfNotExists(short idRisque, string errorMessage = null);
        Periodicite GetPeriodiciteThrowExceptionIfNotExists(short idPeriodicite, string errorMessage = null);
        Devise GetDeviseThrowExceptionIfNotExists(short idDevise, string errorMessage = null);
        IEnumerable<Devise> GetDeviseCollectionThrowExceptionIfNotExists(IEnumerable<short> idDeviseCollection);
        /// <summary>
        /// Exposed as a writable Dictionary keyed by short, unlike the read-only dictionaries
        /// elsewhere in this interface, so holders of it can change its entries.
        /// </summary>
        Dictionary<short, Devise> DicoDevise { get; }

        ParametresTiers GetParametreTiersThrowExceptionIfNotExists(
            TypeTiers typeTiers,
            string errorMessage = null);

        FamilleStatistique GetFamilleStatistiqueThrowExceptionIfNotExists(
            short indexFamilleStatistique,
            string errorMessage = null);

        /// <summary>
        /// Statistique items are keyed by an Int16 plus a string value, and
        /// ThrowExceptionIfStatistiqueExists takes the same pair.
        /// </summary>
        Statistique GetItemStatistiqueThrowExceptionIfNotExists(
            Int16 key,
            string value,
            string errorMessage = null);

        void ThrowExceptionIfStatistiqueExists(
            Int16 key,
            string value,
            string errorMessage = null);

        /// <summary>
        /// Takes no key and returns every CompteAnalytique keyed by CompteAnalytiqueKey, whereas
        /// the lookups below take a short plan id and a section number.
        /// </summary>
        IReadOnlyDictionary<CompteAnalytiqueKey, CompteAnalytique> GetDicoCompteAnalytique();

        void ThrowExceptionIfCompteAnalytiqueExists(
            short idPlanAnalytique,
            string numSectionAnalytique,
            string errorMessage = null);

        CompteAnalytique GetCompteAnalytiqueThrowExceptionIfNotExists(
            short idPlanAnalytique,
            string numSectionAnalytique,
            string errorMessage = null);

        int GetCbMarqCompteAnalytiqueThrowExceptionIfNotExists(short idPlanAnalytique, string numSectionAnalytique);

        /// <summary>
        /// Takes only a section string, with no plan id argument.
        /// </summary>
        CompteAnalytique GetCompteAnalytiquePlanAffaireThrowExceptionIfNotExists(string sectionAnalytique);

        Calendrier GetCalendrierThrowExceptionIfNotExists(int idCalendrier, string errorMessage = null);

        /// <summary>
        /// Contact existence is checked by tiers number plus name and first name; the DoesNotExist
        /// variant takes a ContactTiers object instead.
        /// </summary>
        void ThrowExceptionIfContactTiersExists(
            string numeroTiers,
            string contactName,
            string contactFirstName,
            string errorMessage = null);

        void ThrowExceptionIfContactTiersDoesNotExist(
            ContactTiers contactTiers,
            string errorMessage = null);

        /// <summary>
        /// AdresseLivraison checks key on the tiers number plus either an intitule string or an int
        /// idAdresse, and the two DoesNotExists overloads differ only in that second argument's
        /// type.
        /// </summary>
        void ThrowExceptionIfTiersAdresseLivraisonExists(
            string numeroTiers,
            string intitule,
            string errorMessage = null);

        void ThrowExceptionIfTiersAdresseLivraisonDoesNotExists(
            string numeroTiers,
            string intitule,
            string errorMessage = null);

        void ThrowExceptionIfTiersAdresseLivraisonDoesNotExists(
            string numeroTiers,
            int idAdresse,
            string errorMessage = null);

        /// <summary>
        /// Article lookups go by reference string, while GetArteNumRef also needs two int gamme ids
        /// and takes no errorMessage.
        /// </summary>
        Article GetArticleThrowExceptionIfNotExists(string reference, string errorMessage = null);
        Int32 GetCbMarqArticleThrowExceptionIfNotExists(string reference);

        ArteNumRef GetArteNumRefThrowExceptionIfNotExists(
            string referenceArticle,
            int idGamme1,
            int idGamme2);

        void ThrowExceptionIfArticleExists(string reference, string errorMessage = null);

        /// <summary>
        /// Plan analytique data is exposed both as an IEnumerable and as a read-only dictionary
        /// keyed by short id.
        /// </summary>
        IEnumerable<PlanAnalytique> PlanAnalytiqueCollection { get; }
        IReadOnlyDictionary<short, PlanAnalytique> DicoPlanAnalytique { get; }

        PlanAnalytique GetPlanAnalytiqueThrowExceptionIfNotExists(
            short idPlanAnalytique,
            string errorMessage = null);

        IReadOnlyDictionary<short, PlanAnalytique>
            GetPlanAnalytiqueDicoThrowExceptionIfNotExists(IEnumerable<short> idPlanCollection);

        NiveauAnalyse GetNiveauAnalyseThrowExceptionIfNotExists(
            short niveauAnalyse,
            string errorMessage = null);

        UniteVente GetUniteVenteThrowExceptionIfNotExists(
            short idUniteVente,
            string errorMessage = null);
        
        /// <summary>
        /// LoadAllTaxes and LoadAllJournaux return nothing; they sit beside batch getters whose
        /// boolean parameters are named for reading from the database when a code is missing.
        /// </summary>
        void LoadAllTaxes();
        IReadOnlyDictionary<string, Taxe> GetTaxesDico();
        Taxe GetTaxeOrThrowExceptionIfNotExists(string codeTaxe, string errorMessage = null);

        /// <summary>
        /// Both arguments are required here, so every caller must choose the boolean explicitly.
        /// </summary>
        IReadOnlyDictionary<string, Taxe> GetTaxeDictionaryThrowExceptionIfNotExists(
            IEnumerable<string> codeTaxeCollection,
            bool readInDbIfNotExists);
        
        void LoadAllJournaux();
        Journal GetJournalOrThrowExceptionIfNotExists(string codeJournal, string errorMessage = null);

        IReadOnlyDictionary<string, Journal> GetJournalDictionaryThrowExceptionIfNotExists(
            IEnumerable<string> codeJournalCollection,
            bool readInDbIfNotExistsInCache);

        IReadOnlyDictionary<Int16, ModeReglement> GetModeReglementDictionaryThrowExceptionIfNotExists(
            IEnumerable<Int16> idReglementCollection);

        /// <summary>
        /// Period lookups by DateTime come in a throwing-named form and a plain GetPeriode form,
        /// and GetPeriodes takes no argument.
        /// </summary>
        Periode GetPeriodeThrowExceptionIfNotExists(DateTime date);
        Periode GetPeriode(DateTime date);
        IEnumerable<Periode> GetPeriodes();
        /// <summary>
        /// Takes a journal code and a DateTime and returns an int, with no errorMessage parameter.
        /// </summary>
        int GetCbMarqPeriodeJournal(string codeJournal, DateTime jmDate);
        /// <summary>
        /// The returned dictionary is keyed by Int32, matching the int values of ecNoCollection.
        /// </summary>
        IReadOnlyDictionary<Int32, Ecriture> GetEcritureCollectionThrowExceptionIfNotExists(
            IEnumerable<int> ecNoCollection);

        /// <summary>
        /// The optional text here is named message, not errorMessage as elsewhere in this
        /// interface.
        /// </summary>
        Document GetDocumentThrowExceptionIfNotExists(
            TypeDocument typeDocument,
            string numeroDocument,
            string message = null);

        int GetCbMarqDocumentThrowExceptionIfNotExists(
            TypeDocument typeDocument,
            string numeroDocument);
        
        /// <summary>
        /// Souche id types differ: int or Int32 for vente and interne, but Int16 for achat.
        /// </summary>
        SoucheVente GetSoucheVenteThrowExceptionIfNotExists(int id);
        SoucheAchat GetSoucheAchatThrowExceptionIfNotExists(Int16 id);
        SoucheInterne GetSoucheInterneThrowExceptionIfNotExists(Int32 id);
        DocumentInterneInfo GetDocumentInterneInfoThrowExceptionIfNotExist(
            TypeDocument typeDocument);
    }
}
