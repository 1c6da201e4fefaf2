/*
 * Validation and support routines for commercial documents: enum checks, shipping-cost checks,
 * payment-schedule (échéancier) checks, lookups that throw when a document, third party or
 * quote-loss reason is missing, and change tracking for the document header. For payment
 * conditions, CheckValiditeConditionReglement decides whether the schedule may be edited at all,
 * and CheckConditionReglementDocument then validates and normalizes the supplied lines so that
 * exactly one balance line remains. For tracking, GetUpdateTrackingInfo compares a new header
 * against an old one and builds a TrackingInfo only when tracked fields differ, describing the
 * record through GetTrackingDescriptionId, which reloads the document and its tiers. The GetNew…
 * factories build a fresh repository, helper or checker on every call, sharing only Context or
 * Manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using Newtonsoft.Json;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Delegates to a new IFraisPortDocumentChecker instance each time, so no checker state is
        /// kept between documents.
        /// </summary>
        private void CheckFraisPortData(Document document)
        {
            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);
        }

        /// <summary>
        /// Each check is wrapped in its own Action so that ExecuteCheckIsValidValueActions controls
        /// how they run; the string passed with each value is the property name reported by the
        /// check.
        /// </summary>
        private void CheckEnumsValueValidity(Document document)
        {
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                delegate{EnumChecker.CheckIsValidPropertyValue(document.Domaine, "Domaine");},
                delegate{EnumChecker.CheckIsValidPropertyValue(document.Langue, "Langue");},
                delegate{EnumChecker.CheckIsValidPropertyValue(document.Provenance, "Provenance");},
                delegate{EnumChecker.CheckIsValidPropertyValue(document.Statut, "Statut");},
                delegate{EnumChecker.CheckIsValidPropertyValue(document.TypeDocument, "TypeDocument");},
                delegate{EnumChecker.CheckIsValidPropertyValue(document.TypeFraisExpedition, "TypeFraisExpedition");},
                delegate{EnumChecker.CheckIsValidPropertyValue(document.TypeFrancoPort, "TypeFrancoPort");},
                delegate{EnumChecker.CheckIsValidPropertyValue(document.TypePrixFraisExpedition, "TypePrixFraisExpedition");},
                delegate{EnumChecker.CheckIsValidPropertyValue(document.TypePrixFrancoPort, "TypePrixFrancoPort");},
            });
        }

        /// <summary>
        /// Existence is tested before use, so a missing document reports "n'existe pas" even if an
        /// in-use test would also fail; both cases raise ArgumentException with the type and number
        /// in the message.
        /// </summary>
        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);
            if (document == null)
                throw new ArgumentException(string.Format("Le document {0} {1} n'existe pas !", typeDocument, numeroDocument));
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
                throw new ArgumentException(string.Format("Le document {0} {1} est en cours d'utilisation !", typeDocument, numeroDocument));
            return document;
        }

        /// <summary>
        /// Validates and normalizes the caller's list in place: it may throw, it stamps document
        /// keys onto every line, and it may append a balance line, so the caller sees the added
        /// line after the call.
        /// </summary>
        internal void CheckConditionReglementDocument(Document document, List<ConditionReglementDocument> conditionsReglementDocument)
        {
            // At most one balance line is accepted; zero balance lines is allowed here because one
            // is created further down.
            if (conditionsReglementDocument.Where(c => c.Equilibre).Count() > 1)
                throw new Exception("Il ne peut pas exister plusieurs lignes d'équilibre dans les conditions de paiement !");
            // Distinct ids mean each payment mode is looked up once even if several lines share
            // it.
            IEnumerable<short> conditionsReglementDocumentIds = conditionsReglementDocument.Select(x => x.IdReglement).Distinct();
            List<short> unexistantConditionsReglementDocumentDossierId = new List<short>();
            foreach (short conditionReglementDocumentId in conditionsReglementDocumentIds)
            {
                ModeReglement modeReglement = Manager.Maestria.ModeReglementManager.GetByIndice(conditionReglementDocumentId);
                if (modeReglement == null)
                    unexistantConditionsReglementDocumentDossierId.Add(conditionReglementDocumentId);
            }
            // All unknown ids are collected before throwing, so the message lists every one; for
            // ids 3 and 7 it reads "Les modes de réglement '3','7' n'existent pas !".
            if (unexistantConditionsReglementDocumentDossierId.Count() > 0)
                throw new Exception("Les modes de réglement " + string.Join(",", unexistantConditionsReglementDocumentDossierId.Select(o => string.Format("'{0}'", o))) + " n'existent pas !");
            // A non-balance line may carry a percentage or an amount but not both non-zero; for
            // example Pourcent 30 with Montant 0 passes, while Pourcent 30 with Montant 100
            // throws. Balance lines are exempt because their values are cleared below.
            if (conditionsReglementDocument.Any(o => o.Equilibre == false && o.Pourcent != 0 && o.Montant != 0))
                throw new ArgumentException("Il n'est pas possible de définir les propriétés 'Montant' et 'Pourcent' sur un même ConditionReglementDocument !");
            // Every line, including one supplied with other keys, is rebound to this document's
            // domain, type and number.
            conditionsReglementDocument.ForEach(o =>
            {
                o.DomaineDocument = document.Domaine;
                o.TypeDocument = document.TypeDocument;
                o.NumeroDocument = document.NumeroDocument;
            });
            ConditionReglementDocument conditionReglementDocumentEquilibre = conditionsReglementDocument.FirstOrDefault(o => o.Equilibre);
            if (conditionReglementDocumentEquilibre == null)
            {
                // The created balance line takes the document date as payment date and IdReglement
                // 1; it has no percentage or amount set.
                conditionReglementDocumentEquilibre = new ConditionReglementDocument
                {
                    DomaineDocument = document.Domaine,
                    TypeDocument = document.TypeDocument,
                    NumeroDocument = document.NumeroDocument,
                    DatePaiement = document.Date,
                    Equilibre = true,
                    IdReglement = 1,
                };
                conditionsReglementDocument.Add(conditionReglementDocumentEquilibre);
            }
            else
            {
                // An existing balance line has its percentage and both amounts zeroed, so any
                // values the caller put on it are discarded.
                conditionReglementDocumentEquilibre.Pourcent = 0;
                conditionReglementDocumentEquilibre.Montant = 0;
                conditionReglementDocumentEquilibre.MontantDevise = 0;
            }
        }

        /// <summary>
        /// Checks run cheapest first and only the last one queries the database; each failure
        /// throws a plain Exception rather than ArgumentException.
        /// </summary>
        internal void CheckValiditeConditionReglement(Document document)
        {

            if (document.Domaine != DomaineDocument.Vente && document.Domaine != DomaineDocument.Achat)
                throw new Exception("L'échéancier n'est accessible que sur des documents d'achat et de vente !");
            if (document.TypeDocument == TypeDocument.FactureComptabiliseeAchat || document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
                throw new Exception("Il est impossible de modifier les réglements d'une facture comptabilisée !");
            if (document.EstValide)
                throw new Exception("Il est impossible de modifier les réglements d'un document validé !");
            if (ExistFREGLECH(document.NumeroDocument, document.TypeDocument))
                throw new Exception("Il n'est pas possible de modifier l'échéancier sur un document ayant déjà des règlements !");
        }

        /// <summary>
        /// Returns whether F_REGLECH has at least one row for this piece number and document type;
        /// a null or empty number throws ArgumentNullException before any query runs.
        /// </summary>
        private bool ExistFREGLECH(string numeroDocument, TypeDocument typeDocument)
        {
            if (string.IsNullOrEmpty(numeroDocument))
                throw new ArgumentNullException("numeroDocument");
            // Values are bound as SQL parameters, with the type cast to short, while the schema
            // prefix from Context is concatenated into the text; WITH (NOLOCK) lets the count read
            // uncommitted rows.
            DataTable count = GetNewGenericRepository().GetData(
            "SELECT COUNT(1) FROM " + Context.SchemaPrefix + "F_REGLECH WITH (NOLOCK) WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type",
            new List<SqlParameter> { new SqlParameter("@DO_Piece", numeroDocument), new SqlParameter("@DO_Type", (short)typeDocument) });
            if (count != null && count.Rows != null && count.Rows.Count >= 0)
            {
                // COUNT(1) yields a single row whose first column holds the count.
                DataRow row = count.Rows[0];
                // A DBNull count is treated as no rows, and the method returns false.
                if (row[0] != DBNull.Value)
                    return Convert.ToInt32(row[0]) > 0;
            }
            return false;
        }

        /// <summary>
        /// Throws ArgumentException naming the number when TiersManager finds no tiers.
        /// </summary>
        private Tiers GetTiersThrowExceptionIfNull(string numeroTiers)
        {
            Tiers tiers = Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
            if (tiers == null)
                throw new ArgumentException("Le tiers " + numeroTiers + " n'existe pas !");
            return tiers;
        }

        /// <summary>
        /// Returns whatever the user checker yields for this GUID in the context of the
        /// GestionCommerciale application.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Copies the header field by field into a new F_DOCENTETE, so the result is a separate
        /// object; cbMarq is not among the copied fields and keeps its default in the copy.
        /// </summary>
        private F_DOCENTETE Clone(F_DOCENTETE fDocEntete)
        {
            return new F_DOCENTETE
            {
                DO_Domaine = fDocEntete.DO_Domaine,
                DO_Type = fDocEntete.DO_Type,
                DO_Piece = fDocEntete.DO_Piece,
                DO_Date = fDocEntete.DO_Date,
                DO_Ref = fDocEntete.DO_Ref,
                DO_Tiers = fDocEntete.DO_Tiers,
                CO_No = fDocEntete.CO_No,
                DO_Period = fDocEntete.DO_Period,
                DO_Devise = fDocEntete.DO_Devise,
                DO_Cours = fDocEntete.DO_Cours,
                DE_No = fDocEntete.DE_No,
                LI_No = fDocEntete.LI_No,
                CT_NumPayeur = fDocEntete.CT_NumPayeur,
                DO_Expedit = fDocEntete.DO_Expedit,
                DO_NbFacture = fDocEntete.DO_NbFacture,
                DO_BLFact = fDocEntete.DO_BLFact,
                DO_TxEscompte = fDocEntete.DO_TxEscompte,
                DO_Reliquat = fDocEntete.DO_Reliquat,
                DO_Imprim = fDocEntete.DO_Imprim,
                CA_Num = fDocEntete.CA_Num,
                DO_Coord01 = fDocEntete.DO_Coord01,
                DO_Coord02 = fDocEntete.DO_Coord02,
                DO_Coord03 = fDocEntete.DO_Coord03,
                DO_Coord04 = fDocEntete.DO_Coord04,
                DO_Souche = fDocEntete.DO_Souche,
                DO_DateLivr = fDocEntete.DO_DateLivr,
                DO_Condition = fDocEntete.DO_Condition,
                DO_Tarif = fDocEntete.DO_Tarif,
                DO_Colisage = fDocEntete.DO_Colisage,
                DO_TypeColis = fDocEntete.DO_TypeColis,
                DO_Transaction = fDocEntete.DO_Transaction,
                DO_Langue = fDocEntete.DO_Langue,
                DO_Ecart = fDocEntete.DO_Ecart,
                DO_Regime = fDocEntete.DO_Regime,
                N_CatCompta = fDocEntete.N_CatCompta,
                DO_Ventile = fDocEntete.DO_Ventile,
                AB_No = fDocEntete.AB_No,
                DO_DebutAbo = fDocEntete.DO_DebutAbo,
                DO_FinAbo = fDocEntete.DO_FinAbo,
                DO_DebutPeriod = fDocEntete.DO_DebutPeriod,
                DO_FinPeriod = fDocEntete.DO_FinPeriod,
                CG_Num = fDocEntete.CG_Num,
                DO_Statut = fDocEntete.DO_Statut,
                DO_Heure = fDocEntete.DO_Heure,
                CA_No = fDocEntete.CA_No,
                CO_NoCaissier = fDocEntete.CO_NoCaissier,
                DO_Transfere = fDocEntete.DO_Transfere,
                DO_Cloture = fDocEntete.DO_Cloture,
                DO_NoWeb = fDocEntete.DO_NoWeb,
                DO_Attente = fDocEntete.DO_Attente,
                DO_Provenance = fDocEntete.DO_Provenance,
                CA_NumIFRS = fDocEntete.CA_NumIFRS,
                MR_No = fDocEntete.MR_No,
                DO_TypeFrais = fDocEntete.DO_TypeFrais,
                DO_ValFrais = fDocEntete.DO_ValFrais,
                DO_TypeLigneFrais = fDocEntete.DO_TypeLigneFrais,
                DO_TypeFranco = fDocEntete.DO_TypeFranco,
                DO_ValFranco = fDocEntete.DO_ValFranco,
                DO_TypeLigneFranco = fDocEntete.DO_TypeLigneFranco,
                DO_Taxe1 = fDocEntete.DO_Taxe1,
                DO_TypeTaux1 = fDocEntete.DO_TypeTaux1,
                DO_TypeTaxe1 = fDocEntete.DO_TypeTaxe1,
                DO_Taxe2 = fDocEntete.DO_Taxe2,
                DO_TypeTaux2 = fDocEntete.DO_TypeTaux2,
                DO_TypeTaxe2 = fDocEntete.DO_TypeTaxe2,
                DO_Taxe3 = fDocEntete.DO_Taxe3,
                DO_TypeTaux3 = fDocEntete.DO_TypeTaux3,
                DO_TypeTaxe3 = fDocEntete.DO_TypeTaxe3,
                DO_MajCpta = fDocEntete.DO_MajCpta,
                DO_Motif = fDocEntete.DO_Motif,
                CT_NumCentrale = fDocEntete.CT_NumCentrale,
                DO_Contact = fDocEntete.DO_Contact,
                DO_FactureElec = fDocEntete.DO_FactureElec,
                DO_TypeTransac = fDocEntete.DO_TypeTransac,
                DO_DateLivrRealisee = fDocEntete.DO_DateLivrRealisee,
                DO_DateExpedition = fDocEntete.DO_DateExpedition,
                DO_FactureFrs = fDocEntete.DO_FactureFrs,
                DO_PieceOrig = fDocEntete.DO_PieceOrig,
                DO_GUID = fDocEntete.DO_GUID,
                DO_EStatut = fDocEntete.DO_EStatut,
                DO_StatutBAP = fDocEntete.DO_StatutBAP,
                DO_DemandeRegul = fDocEntete.DO_DemandeRegul,
                ET_No = fDocEntete.ET_No,
                DO_Valide = fDocEntete.DO_Valide,
                DO_Coffre = fDocEntete.DO_Coffre,
                DO_CodeTaxe1 = fDocEntete.DO_CodeTaxe1,
                DO_CodeTaxe2 = fDocEntete.DO_CodeTaxe2,
                DO_CodeTaxe3 = fDocEntete.DO_CodeTaxe3,
                DO_TotalHT = fDocEntete.DO_TotalHT,
                cbCreateur = fDocEntete.cbCreateur,
                cbCreation = fDocEntete.cbCreation,
                cbCreationUser = fDocEntete.cbCreationUser,
                DO_TotalHTNet = fDocEntete.DO_TotalHTNet,
                DO_TotalTTC = fDocEntete.DO_TotalTTC,
                DO_NetAPayer = fDocEntete.DO_NetAPayer,
                DO_MontantRegle = fDocEntete.DO_MontantRegle,
                DO_RefPaiement = fDocEntete.DO_RefPaiement,
                DO_AdressePaiement = fDocEntete.DO_AdressePaiement,
                DO_PaiementLigne = fDocEntete.DO_PaiementLigne,
                DO_MotifDevis = fDocEntete.DO_MotifDevis
            };
        }

        /// <summary>
        /// Only DO_TxEscompte and DO_ValFrais are compared, and the old values are recorded; for
        /// example an old rate of 2 and old shipping of 15, both changed, give "Taux escompte 2% -
        /// Frais port 15". Nullable comparison counts null versus 0 as a change, and a null old
        /// value prints as 0.
        /// </summary>
        private TrackingInfo GetUpdateTrackingInfo(F_DOCENTETE fDocEntete, F_DOCENTETE oldFDocEntete, Guid? guidUtilisateur)
        {
            List<string> descriptionValeurs = new List<string>();
            if (fDocEntete.DO_TxEscompte != oldFDocEntete.DO_TxEscompte)
                descriptionValeurs.Add(string.Format("Taux escompte {0}%", oldFDocEntete.DO_TxEscompte.GetValueOrDefault()));
            if (fDocEntete.DO_ValFrais != oldFDocEntete.DO_ValFrais)
                descriptionValeurs.Add(string.Format("Frais port {0}", oldFDocEntete.DO_ValFrais.GetValueOrDefault()));
            // With no tracked change the method returns null instead of an empty TrackingInfo.
            if (descriptionValeurs.Count == 0)
                return null;
            return new TrackingInfo
            {
                Createur = "W100",
                DescriptionId = GetTrackingDescriptionId(oldFDocEntete),
                DescriptionValeur = string.Join(" - ", descriptionValeurs),
                GuidUtilisateur = guidUtilisateur,
                ItemId = fDocEntete.cbMarq,
                NomTable = "F_DOCENTETE",
                TypeOperation = 2
            };
        }

        /// <summary>
        /// Builds "type label - Date dd/MM/yy - tiers label" from freshly loaded data; DO_Type must
        /// have a value or .Value throws. A caller may pass its own TrackingHelper to avoid
        /// creating one.
        /// </summary>
        private string GetTrackingDescriptionId(F_DOCENTETE fdocEntete, TrackingHelper trackingHelper = null)
        {
            Document document = GetDocumentThrowExceptionIfNullOrInUse((TypeDocument)fdocEntete.DO_Type.Value, fdocEntete.DO_Piece);
            Tiers tiers = GetTiersThrowExceptionIfNull(document.NumeroTiers);
            if (trackingHelper == null)
                trackingHelper = GetNewTrackingHelper();
            List<string> userFriendlyProperties = new List<string>();
            userFriendlyProperties.Add(trackingHelper.GetUserFriendlyTrackedTypeDocument(document));
            // In the custom format "dd/MM/yy", the '/' is replaced by the current culture's date
            // separator.
            userFriendlyProperties.Add("Date " + document.Date.ToString("dd/MM/yy"));
            userFriendlyProperties.Add(GetUserFriendlyTiers(tiers));
            // Null parts, such as a tiers that is neither client nor supplier, are dropped so the
            // join leaves no empty segments.
            userFriendlyProperties = userFriendlyProperties.Where(o => o != null).ToList();
            return string.Join(" - ", userFriendlyProperties);
        }

        /// <summary>
        /// Throws ArgumentException naming the id when DocumentManager returns no quote-loss
        /// reason.
        /// </summary>
        private MotifPerteDevis GetMotifPerteDevisThrowExceptionIfNull(int idMotifPerteDevis)
        {
            MotifPerteDevis motifPerteDevis = Manager.Gecomaes.DocumentManager.GetMotifPerteDevis(idMotifPerteDevis);
            if (motifPerteDevis == null)
                throw new ArgumentException(string.Format("Le motif de perte de devis de vente {0} n'existe pas !", idMotifPerteDevis));
            return motifPerteDevis;
        }

        /// <summary>
        /// Only Client and Fournisseur produce a label; every other TypeTiers returns null, which
        /// GetTrackingDescriptionId filters out.
        /// </summary>
        private string GetUserFriendlyTiers(Tiers tiers)
        {
            switch (tiers.TypeTiers)
            {
                case TypeTiers.Client:
                    return "Client " + tiers.NumeroTiers;
                case TypeTiers.Fournisseur:
                    return "Fournisseur " + tiers.NumeroTiers;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The factories below build their object on each call; repositories share Context and
        /// helpers share Manager.
        /// </summary>
        private F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            return new F_DOCENTETERepository(Context);
        }

        private ReglementTiersHelper GetNewReglementTiersHelper()
        {
            return new ReglementTiersHelper(Manager);
        }

        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(Context);
        }

        private IFraisPortDocumentChecker GetNewFraisPortDocumentChecker()
        {
            return new FraisPortDocumentChecker();
        }

        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new DocumentLigneHelper(Manager);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        /// <summary>
        /// Obtained through GlobalFactory rather than constructed here.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

        private TrackingHelper GetNewTrackingHelper()
        {
            return new TrackingHelper(Manager);
        }
        /// <summary>
        /// Obtained through GlobalFactory, like the user cache helper.
        /// </summary>
        private IGuidUserChecker GetNewGuidUserChecker()
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker();
        }
        /// <summary>
        /// Uses the UserCacheHelper member and TypeApplicationSageCollection, not the
        /// GetNewUserCacheHelper factory, to resolve the name from cbCreationUser.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser) => UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
    }
}
