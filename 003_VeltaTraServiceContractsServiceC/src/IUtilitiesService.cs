/*
 * Declares the WCF contract for "in use" checks on reference data: articles, collaborateurs,
 * accounts, depots, documents, familles, journals, journal entries by month and year, taxes, tiers
 * and abonnements. Each check returns a bool, presumably so callers can test before deleting or
 * changing an item. Every check has a typed SOAP operation and a WebGet route whose path values
 * are strings. Every check except depot and the two abonnement checks also has a V2 single-string
 * variant.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IUtilitiesService
    {
        #region ARTICLE
        [OperationContract]
        bool IsArticleInUse(string refArticle);

        [OperationContract]
        bool IsArticleInUseV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "IsArticleInUse/{refArticle}")]
        bool ArticleInUse(string refArticle);
        #endregion ARTICLE

        #region COLLABORATEUR
        [OperationContract]
        bool IsCollaborateurInUse(string nom, string prenom);

        [OperationContract]
        bool IsCollaborateurInUseV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "IsCollaborateurInUse/{nom}/{prenom}")]
        bool CollaborateurInUse(string nom, string prenom);
        #endregion COLLABORATEUR

        #region COMPTEGENERAL
        [OperationContract]
        bool IsCompteGeneralInUse(string numCompte);

        [OperationContract]
        bool IsCompteGeneralInUseV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "IsCompteGeneralInUse/{numCompte}")]
        bool CompteGeneralInUse(string numCompte);
        #endregion COMPTEGENERAL

        #region COMPTEANALYTIQUE
        /// <summary>
        /// The typed check takes the plan id as a short, while the REST form below gets it as text.
        /// </summary>
        [OperationContract]
        bool IsCompteAnalytiqueInUse(short idPlanAnalytique, string numCompteAnalytique);
        [OperationContract]
        bool IsCompteAnalytiqueInUseV2(string data);
        /// <summary>
        /// The path variable names differ from the typed method's parameter names. The REST form
        /// binds analytique and compte by their own names.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "IsCompteAnalytiqueInUse/{analytique}/{compte}")]
        bool CompteAnalytiqueInUse(string analytique, string compte);
        #endregion COMPTEANALYTIQUE

        #region DEPOT
        /// <summary>
        /// This check has no V2 variant.
        /// </summary>
        [OperationContract]
        bool IsDepotInUse(int idDepot);

        [OperationContract]
        [WebGet(UriTemplate = "IsDepotInUse/{idDepot}")]
        bool DepotInUse(string idDepot);
        #endregion DEPOT

        #region DOCUMENT
        [OperationContract]
        bool IsDocumentInUse(TypeDocument typeDocument, string numeroDocument);

        [OperationContract]
        bool IsDocumentInUseV2(string data);

        /// <summary>
        /// typeDocument comes in as text and must be mapped to the TypeDocument enum that
        /// IsDocumentInUse expects.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "IsDocumentInUse/{typeDocument}/{numDoc}")]
        bool DocumentInUse(string typeDocument, string numDoc);
        #endregion DOCUMENT

        #region FAMILLE
        [OperationContract]
        bool IsFamilleInUse(string codeFamille);

        [OperationContract]
        bool IsFamilleInUseV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "IsFamilleInUse/{codeFamille}")]
        bool FamilleInUse(string codeFamille);
        #endregion FAMILLE

        #region JOURNAL
        [OperationContract]
        bool IsJournalInUse(string codeJournal);

        [OperationContract]
        bool IsJournalInUseV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "IsJournalInUse/{codeJournal}")]
        bool JournalInUse(string codeJournal);
        #endregion JOURNAL

        #region JOURNAL SAISIE
        /// <summary>
        /// A journal entry is identified by journal code plus month and year as ints.
        /// </summary>
        [OperationContract]
        bool IsJournalSaisieInUse(string codeJournal, int mois, int annee);

        [OperationContract]
        bool IsJournalSaisieInUseV2(string data);

        /// <summary>
        /// mois and annee arrive as strings here and must be parsed to match IsJournalSaisieInUse.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "IsJournalSaisieInUse/{codeJournal}/{mois}/{annee}")]
        bool JournalSaisieInUse(string codeJournal, string mois, string annee);
        #endregion JOURNAL SAISIE

        #region TAXE
        [OperationContract]
        bool IsTaxeInUse(string codeTaxe);

        [OperationContract]
        bool IsTaxeInUseV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "IsTaxeInUse/{codeTaxe}")]
        bool TaxeInUse(string codeTaxe);
        #endregion TAXE

        #region TIERS
        [OperationContract]
        bool IsTiersInUse(string numeroTiers);

        [OperationContract]
        bool IsTiersInUseV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "IsTiersInUse/{numeroTiers}")]
        bool TiersInUse(string numeroTiers);
        #endregion TIERS

        #region ABONNEMENT

        /// <summary>
        /// Neither abonnement check has a V2 variant. Each is offered only with an int id and as a
        /// string route.
        /// </summary>
        [OperationContract]
        bool IsAbonnementInUse(int idAbonnement);

        [OperationContract]
        [WebGet(UriTemplate = "IsAbonnementInUse/{idAbonnement}")]
        bool AbonnementInUse(string idAbonnement);

        [OperationContract]
        bool IsAbonnementEnteteInUse(int idAbonnement);

        [OperationContract]
        [WebGet(UriTemplate = "IsAbonnementEnteteInUse/{idAbonnement}")]
        bool AbonnementEnteteInUse(string idAbonnement);
        #endregion ABONNEMENT
    }
}
