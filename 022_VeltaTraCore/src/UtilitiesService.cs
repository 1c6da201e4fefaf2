using System;
using System.Collections.Generic;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using VeltaTra.Core.Services;
using System.ServiceModel;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using Veldevo.SageFramework.Common;

namespace VeltaTra.Core
{

    /// <summary>
    /// Classe de service UtilitiesService offrant la possibilité de vérifier si un element est utiliser.
    /// Implémentation des méthodes de l'interface <see cref="IUtilitiesService"/>
    /// </summary>
    public class UtilitiesService : WSServiceBase, IUtilitiesService
    {
        /// <summary>
        /// Verifie si l'article (<see cref="Article"/>) de code <see cref="Article.Reference"/> est utilisé par un document de vente ou d'achat.
        /// </summary>
        /// <param name="refArticle">Code de la reference  de l'article</param>
        /// <returns>True si l'article est utilisé par un document</returns>

        public bool IsArticleInUse(string refArticle)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The check runs inside the wrapper so that a blank reference is reported through
                // the same error path as a failure in the Sage manager.
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));
                return manager.CommonManager.UtilitiesManager.IsArticleInUse(refArticle);
            });
        }

        /// <summary>
        /// Verifie si l'article (<see cref="Article"/>) possedent la référence <see cref="Article.Reference"/> .
        /// </summary>
        /// <param name="data">Données encodées contenant la référence de l'article</param>
        /// <returns>True si l'article est utilisé par un document.</returns>
        /// 
        public bool IsArticleInUseV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var refArticle = JSonHelper.GetObject<string>(jsonObj, "refArticle");
                return IsArticleInUse(refArticle);
            });
        }

        /// <summary>
        /// Alias of IsArticleInUse with the same validation and result.
        /// </summary>
        public bool ArticleInUse(string refArticle)
        {
            return IsArticleInUse(refArticle);
        }

        /// <summary>
        /// Verifie si le collaborateur est utilisé par un document de vente ou d'achat
        /// </summary>
        /// <param name="nom">Le nom du collaborateur</param>
        /// <param name="prenom">Le prénom du collaborateur</param>
        /// <returns>True si le collaborateur est utilisé par un document</returns>
        public bool IsCollaborateurInUse(string nom, string prenom)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(nom, nameof(nom));
                return manager.CommonManager.UtilitiesManager.IsCollaborateurInUse(nom, prenom);
            });
        }

        /// <summary>
        /// Reads the "nom" and "prenom" keys from base64 JSON and delegates to
        /// IsCollaborateurInUse. Only "nom" is then required to be non-blank.
        /// </summary>
        public bool IsCollaborateurInUseV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var nom = JSonHelper.GetObject<string>(jsonObj, "nom");
                var prenom = JSonHelper.GetObject<string>(jsonObj, "prenom");
                return IsCollaborateurInUse(nom, prenom);
            });
        }

        public bool CollaborateurInUse(string nom, string prenom)
        {
            return IsCollaborateurInUse(nom, prenom);
        }

        /// <summary>
        /// Verifie si le compte analytique correspondant au couple idPlanAnalytique numCompteAnalytique est utilisé par un reglement
        /// </summary>
        /// <param name="idPlanAnalytique">Id du plan analytique</param>
        /// <param name="numCompteAnalytique">  Numéro de compte analytique</param>
        /// <returns>True si le compte analytique est utilisé par un reglement</returns>
        public bool IsCompteAnalytiqueInUse(short idPlanAnalytique, string numCompteAnalytique)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(numCompteAnalytique, nameof(numCompteAnalytique));
                return manager.CommonManager.UtilitiesManager.IsCompteAnalytiqueInUse(idPlanAnalytique, numCompteAnalytique);
            });
        }

        /// <summary>
        /// "idPlanAnalytique" is read as a short, so the JSON value must fit in the short range.
        /// </summary>
        public bool IsCompteAnalytiqueInUseV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var idPlanAnalytique = JSonHelper.GetObject<short>(jsonObj, "idPlanAnalytique");
                var numCompteAnalytique = JSonHelper.GetObject<string>(jsonObj, "numCompteAnalytique");
                return IsCompteAnalytiqueInUse(idPlanAnalytique, numCompteAnalytique);
            });
        }

        /// <summary>
        /// String form of IsCompteAnalytiqueInUse. The plan id text must parse as a short: "12"
        /// gives 12, while "70000" or "A1" is rejected before any lookup.
        /// </summary>
        public bool CompteAnalytiqueInUse(string analytique, string compte)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                short idAnalytique;
                if (!short.TryParse(analytique, out idAnalytique))
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(analytique));
                return IsCompteAnalytiqueInUse(idAnalytique, compte);
            });
        }

        /// <summary>
        /// Verifie si le compte général (<see cref="CompteGeneral"/>) de numéro <see cref="CompteGeneral.NumeroCompte"/> est utilisé par un reglement
        /// </summary>
        /// <param name="numCompte">Numéro de compte</param>
        /// <returns>True si le compte général est utilisé par un reglement</returns>
        public bool IsCompteGeneralInUse(string numCompte)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(numCompte, nameof(numCompte));
                return manager.CommonManager.UtilitiesManager.IsCompteGeneralInUse(numCompte);
            });
        }

        /// <summary>
        /// Reads the "numCompte" key from base64 JSON and delegates to IsCompteGeneralInUse.
        /// </summary>
        public bool IsCompteGeneralInUseV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var numCompte = JSonHelper.GetObject<string>(jsonObj, "numCompte");
                return IsCompteGeneralInUse(numCompte);
            });
        }

        public bool CompteGeneralInUse(string numCompte)
        {
            return IsCompteGeneralInUse(numCompte);
        }

        /// <summary>
        /// Verifie si le dépôt (<see cref="Depot"/>) d'ID <see cref="Depot.Identifiant"/> est utilisé par un document de vente ou d'achat
        /// </summary>
        /// <param name="idDepot"> Id du depot</param>
        /// <returns>True si le dépôt est utilisé par un document</returns>
        public bool IsDepotInUse(int idDepot)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return manager.CommonManager.UtilitiesManager.IsDepotInUse(idDepot);
            });
        }

        /// <summary>
        /// The id text must parse as an int. For example, "3" gives 3, and "3.0" or an empty string
        /// is rejected.
        /// </summary>
        public bool DepotInUse(string idDepot)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                int id;
                if (!int.TryParse(idDepot, out id))
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(idDepot));
                return IsDepotInUse(id);
            });
        }

        /// <summary>
        /// Verifie si un document (<see cref="DocumentGLBase"/>) de numéro <see cref="DocumentGLBase.NumeroDocument"/> est utilisé par un autre document.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="numeroDocument">Numéro du document.</param>
        /// <returns>True si le document est utilisé par un autre document</returns>
        /// 
        public bool IsDocumentInUse(TypeDocument typeDocument, string numeroDocument)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(numeroDocument, nameof(numeroDocument));
                return manager.CommonManager.UtilitiesManager.IsDocumentInUse(DocumentMapper.Instance.Map(typeDocument), numeroDocument);
            });
        }

        /// <summary>
        /// "typeDocument" is deserialized into the TypeDocument enum before delegating.
        /// </summary>
        public bool IsDocumentInUseV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jsonObj, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jsonObj, "numeroDocument");
                return IsDocumentInUse(typeDocument, numeroDocument);
            });
        }

        /// <summary>
        /// Enum.TryParse accepts either a member name (case-sensitive) or a numeric string. A
        /// number that matches no named member still parses and is passed on.
        /// </summary>
        public bool DocumentInUse(string typeDocument, string numDoc)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                TypeDocument typeDoc;
                if (!Enum.TryParse(typeDocument, out typeDoc))
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(typeDocument));
                return IsDocumentInUse(typeDoc, numDoc);
            });
        }

        /// <summary>
        /// Verifie si la famille (<see cref="Famille"/>) de code <see cref="Famille.Code"/> est utilisé par un élement gecomae (Article, Tarif, Famille de tarif) .
        /// </summary>
        /// <param name="codeFamille">Code de la famille</param>
        /// <returns>True si la famille est utilisée par un élement</returns>
        public bool IsFamilleInUse(string codeFamille)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(codeFamille, nameof(codeFamille));
                return manager.CommonManager.UtilitiesManager.IsFamilleInUse(codeFamille);
            });
        }

        /// <summary>
        /// Reads the "codeFamille" key from base64 JSON and delegates to IsFamilleInUse.
        /// </summary>
        public bool IsFamilleInUseV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var codeFamille = JSonHelper.GetObject<string>(jsonObj, "codeFamille");
                return IsFamilleInUse(codeFamille);
            });
        }

        public bool FamilleInUse(string codeFamille)
        {
            return IsFamilleInUse(codeFamille);
        }

        /// <summary>
        /// Verifie si le journal (<see cref="Journal"/>) de code <see cref="Journal.Code"/> est utilisé.
        /// </summary>
        /// <param name="codeJournal">Code du journal</param>
        /// <returns>True si le journal est utilisé par une saisie</returns>
        public bool IsJournalInUse(string codeJournal)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(codeJournal, nameof(codeJournal));
                return manager.CommonManager.UtilitiesManager.IsJournalInUse(codeJournal);
            });
        }

        /// <summary>
        /// Reads the "codeJournal" key from base64 JSON and delegates to IsJournalInUse.
        /// </summary>
        public bool IsJournalInUseV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var codeJournal = JSonHelper.GetObject<string>(jsonObj, "codeJournal");
                return IsJournalInUse(codeJournal);
            });
        }

        public bool JournalInUse(string codeJournal)
        {
            return IsJournalInUse(codeJournal);
        }

        /// <summary>
        /// Verifie si le journal (<see cref="Journal"/>) de code <see cref="Journal.Code"/> est utilisé par une saisie se trouvant au <paramref name="mois"/> et à <paramref name="annee"/>.
        /// </summary>
        /// <param name="codeJournal">Code du journal</param>
        /// <param name="mois">Mois.</param>
        /// <param name="annee">Année.</param>
        /// <returns>True si le journal est utilisé par une saisie</returns>
        public bool IsJournalSaisieInUse(string codeJournal, int mois, int annee)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(codeJournal, nameof(codeJournal));
                return manager.CommonManager.UtilitiesManager.IsJournalSaisieInUse(codeJournal, mois, annee);
            });
        }

        /// <summary>
        /// Reads "codeJournal", "mois" and "annee" from base64 JSON. "mois" and "annee" are read as
        /// ints before delegating.
        /// </summary>
        public bool IsJournalSaisieInUseV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var codeJournal = JSonHelper.GetObject<string>(jsonObj, "codeJournal");
                var mois = JSonHelper.GetObject<int>(jsonObj, "mois");
                var annee = JSonHelper.GetObject<int>(jsonObj, "annee");
                return IsJournalSaisieInUse(codeJournal, mois, annee);
            });
        }

        /// <summary>
        /// String form taking the month and year as text.
        /// </summary>
        public bool JournalSaisieInUse(string codeJournal, string mois, string annee)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                int moisInt = 0, anneeInt = 0;
                // The || short-circuits, so the year is not parsed when the month fails. The error
                // names both parameters either way. For example, "3" and "2020" give month 3 and
                // year 2020.
                if (!int.TryParse(mois, out moisInt) || !int.TryParse(annee, out anneeInt))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(mois), nameof(annee) });
                return IsJournalSaisieInUse(codeJournal, moisInt, anneeInt);
            });
        }

        /// <summary>
        /// Verifie si la taxe (<see cref="Taxe"/>) de code <see cref="Taxe.Code"/> est utilisé.
        /// </summary>
        /// <param name="codeTaxe">Code de la taxe.</param>
        /// <returns>True si la taxe est utilisée par un element</returns>
        public bool IsTaxeInUse(string codeTaxe)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(codeTaxe, nameof(codeTaxe));
                return manager.CommonManager.UtilitiesManager.IsTaxeInUse(codeTaxe);
            });
        }

        /// <summary>
        /// Reads the "codeTaxe" key from base64 JSON and delegates to IsTaxeInUse.
        /// </summary>
        public bool IsTaxeInUseV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var codeTaxe = JSonHelper.GetObject<string>(jsonObj, "codeTaxe");
                return IsTaxeInUse(codeTaxe);
            });
        }

        public bool TaxeInUse(string codeTaxe)
        {
            return IsTaxeInUse(codeTaxe);
        }

        /// <summary>
        /// Verifie si le tiers (<see cref="Tiers"/>) de numéro <see cref="Tiers.Code"/> est utilisé par un element.
        /// </summary>
        /// <param name="numeroTiers">Numéro du tiers</param>
        /// <returns>True si le tiers est utilisé par un element</returns>
        public bool IsTiersInUse(string numeroTiers)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(numeroTiers, nameof(numeroTiers));
                return manager.CommonManager.UtilitiesManager.IsTiersInUse(numeroTiers);
            });
        }

        /// <summary>
        /// Reads the "numeroTiers" key from base64 JSON and delegates to IsTiersInUse.
        /// </summary>
        public bool IsTiersInUseV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var numeroTiers = JSonHelper.GetObject<string>(jsonObj, "numeroTiers");
                return IsTiersInUse(numeroTiers);
            });
        }

        /// <summary>
        /// The parameter name differs, but the value goes to IsTiersInUse unchanged.
        /// </summary>
        public bool TiersInUse(string ctnum)
        {
            return IsTiersInUse(ctnum);
        }

        /// <summary>
        /// Verifie si l'abonnement (<see cref="Abonnement"/>) d'IDAbonnement <see cref="Abonnement.Id"/> est utilisé par son entete (<see cref="AbonnementEntete"/>).
        /// </summary>
        /// <returns>True si l'abonnement est utilisé par son entete.</returns>
        /// <param name="idAbonnement">Identifiant de l'abonnement</param>
        public bool IsAbonnementInUse(int idAbonnement)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return manager.CommonManager.UtilitiesManager.IsAbonnementInUse(idAbonnement);
            });
        }

        /// <summary>
        /// The id text must parse as an int before delegating.
        /// </summary>
        public bool AbonnementInUse(string idAbonnement)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                int id;
                if (!int.TryParse(idAbonnement, out id))
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(idAbonnement));
                return IsAbonnementInUse(id);
            });
        }

        /// <summary>
        /// Verifie si l'abonnement (<see cref="AbonnementEntete"/>) d'IDAbonnement <see cref="AbonnementEntete.Id"/> est utilisé par un document de vente (<see cref="DocumentVente"/>).
        /// </summary>
        /// <returns>True si l'abonnement est utilisé par un document de vente.</returns>
        /// <param name="idAbonnement">Identifiant de l'abonnement</param>
        public bool IsAbonnementEnteteInUse(int idAbonnement)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return manager.CommonManager.UtilitiesManager.IsAbonnementEnteteInUse(idAbonnement);
            });
        }

        /// <summary>
        /// The id text must parse as an int before delegating.
        /// </summary>
        public bool AbonnementEnteteInUse(string idAbonnement)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                int id;
                if (!int.TryParse(idAbonnement, out id))
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(idAbonnement));
                return IsAbonnementEnteteInUse(id);
            });
        }
    }
}
