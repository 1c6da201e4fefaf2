/*
 * Validates and normalizes the payment schedule of a purchase or sales document, and builds
 * change-tracking entries for document headers. Before a schedule is edited,
 * CheckValiditeConditionReglement checks whether the document may be changed.
 * CheckConditionReglementDocument then checks the schedule lines and makes sure there is exactly
 * one balancing line. For header updates, a snapshot made with Clone is compared with the new
 * values in GetUpdateTrackingInfo, whose description comes from GetTrackingDescriptionId. The
 * GetNew* factories build a fresh helper or repository on every call; most are bound to the shared
 * Context or Manager.
 */
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Loads a document by type and number. It throws ArgumentException if the document does
        /// not exist or if UtilitiesManager reports it as in use, so callers receive a document
        /// that was free at the moment of the check.
        /// </summary>
        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);
            if (document == null)
                throw new ArgumentException(string.Format("Le document {0} {1} n'existe pas !", typeDocument, numeroDocument));
            if (this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
                throw new ArgumentException(string.Format("Le document {0} {1} est en cours d'utilisation !", typeDocument, numeroDocument));
            return document;
        }

        /// <summary>
        /// Validates and completes the schedule lines in place. The caller's list and its items are
        /// changed: every line is stamped with the document's keys, and a balancing line may be
        /// appended, so the caller must pass a list it can modify.
        /// </summary>
        internal void CheckConditionReglementDocument(Document document, List<ConditionReglementDocument> conditionsReglementDocument)
        {
            // Zero balancing lines is allowed, because one is created further down; two or more is
            // an error.
            if (conditionsReglementDocument.Where(c => c.Equilibre).Count() > 1)
                throw new Exception("Il ne peut pas exister plusieurs lignes d'équilibre dans les conditions de paiement !");

            // Distinct makes each payment mode lookup happen once: lines with ids 1, 1 and 3 cause
            // only two lookups.
            var IdReglementCollection = conditionsReglementDocument.Select(x => x.IdReglement).Distinct();

            // Récupère tout les mode de reglement qui ne sont pas valides.
            List<short> wrongModeReglement = new List<short>();
            // Collects every unknown mode before throwing, so one error lists them all. For
            // example, unknown ids 7 and 9 produce "'7','9'" in the message.
            foreach (short idReglement in IdReglementCollection)
            {
                ModeReglement IdReglement = this.Manager.Maestria.ModeReglementManager.GetByIndice(idReglement);
                if (IdReglement == null)
                    wrongModeReglement.Add(idReglement);
            }
            if (wrongModeReglement.Count() > 0)
                throw new Exception("Les modes de réglement " + string.Join(",", wrongModeReglement.Select(o => string.Format("'{0}'", o))) + " n'existent pas !");

            // A non-balancing line may use either a percentage or a fixed amount, but not both.
            // The balancing line is exempt because its values are cleared below anyway.
            bool any = conditionsReglementDocument.Any(o => o.Equilibre == false && o.Pourcent != 0m && o.Montant != 0m);
            if (any)
                throw new ArgumentException("Il n'est pas possible de définir les propriétés 'Montant' et 'Pourcent' sur un même ConditionReglementDocument !");

            // Copies the document's domain, type and number onto every line, whatever the caller
            // set, so all lines point to this document.
            conditionsReglementDocument.ForEach(o => { o.DomaineDocument = document.Domaine; o.TypeDocument = document.TypeDocument; o.NumeroDocument = document.NumeroDocument; });

            ConditionReglementDocument conditionReglementDocument = conditionsReglementDocument.FirstOrDefault(o => o.Equilibre);

            // With no balancing line supplied, a default one is appended, dated on the document
            // date and using payment mode index 1. That index is not among the ids checked above.
            if (conditionReglementDocument == null)
            {
                conditionReglementDocument = new ConditionReglementDocument()
                {
                    DomaineDocument = document.Domaine,
                    TypeDocument = document.TypeDocument,
                    NumeroDocument = document.NumeroDocument,
                    DatePaiement = document.Date,
                    Equilibre = true,
                    IdReglement = 1
                };
                conditionsReglementDocument.Add(conditionReglementDocument);
            }
            else
            {
                // Any percentage or amounts supplied on an existing balancing line are reset to
                // zero, which is why the earlier Montant/Pourcent check skips that line.
                conditionReglementDocument.Pourcent = 0;
                conditionReglementDocument.Montant = 0;
                conditionReglementDocument.MontantDevise = 0;
            }
        }

        /// <summary>
        /// Throws on the first rule the document breaks: it must be a purchase or sales document,
        /// must not be a posted invoice, and must not be validated. The database query for existing
        /// settlements runs last, only after the in-memory checks pass.
        /// </summary>
        internal void CheckValiditeConditionReglement(Document document)
        {
            if (document.Domaine != DomaineDocument.Achat && document.Domaine != DomaineDocument.Vente)
                throw new Exception("L'échéancier n'est accessible que sur des documents d'achat et de vente !");
            if (document.TypeDocument == TypeDocument.FactureComptabiliseeAchat || document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
                throw new Exception("Il est impossible de modifier les réglements d'une facture comptabilisée !");
            if (document.EstValide == true)
                throw new Exception("Il est impossible de modifier les réglements d'un document validé !");
            if (ExistFREGLECH(document.NumeroDocument, document.TypeDocument))
                throw new Exception("Il n'est pas possible de modifier l'échéancier sur un document ayant déjà des règlements !");
        }

        /// <summary>
        /// Returns true when F_REGLECH holds at least one row for this piece number and document
        /// type. A null table or a DBNull count returns false.
        /// </summary>
        private bool ExistFREGLECH(string numeroDocument, TypeDocument typeDocument)
        {
            // Both a null and an empty number are rejected with ArgumentNullException before any
            // query runs.
            if (string.IsNullOrEmpty(numeroDocument))
                throw new ArgumentNullException("numeroDocument");

            // Uses a parameterized COUNT query with the schema prefix from Context. NOLOCK lets
            // the count include rows from uncommitted transactions.
            DataTable dataTable = GetNewGenericRepository().GetData($"SELECT COUNT(1) FROM {Context.SchemaPrefix}F_REGLECH WITH (NOLOCK) WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type", new List<System.Data.SqlClient.SqlParameter>()
            {
                new System.Data.SqlClient.SqlParameter("@DO_Piece", numeroDocument),
                new System.Data.SqlClient.SqlParameter("@DO_Type", (short)typeDocument)
            });

            if (dataTable?.Rows != null && dataTable?.Rows?.Count >= 0)
            {
                DataRow dataRowReglech = dataTable.Rows[0];
                // COUNT returns a single row, so the first cell holds the count; a value of 3
                // returns true and 0 returns false.
                if (dataRowReglech[0] != DBNull.Value)
                    return Convert.ToInt32(dataRowReglech[0]) > 0;
            }

            return false;
        }

        /// <summary>
        /// Looks up a third party by number and throws ArgumentException when none is found, so
        /// callers can use the result without a null check.
        /// </summary>
        private Tiers GetTiersThrowExceptionIfNull(string numeroTiers)
        {
            Tiers tiers = this.Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
            if (tiers == null)
                throw new ArgumentException("Le tiers " + numeroTiers + " n'existe pas !");
            return tiers;
        }

        /// <summary>
        /// Hands the creator guid to the user checker for the commercial-management application and
        /// returns whatever value it gives back.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Copies the header field by field into a new F_DOCENTETE, so the snapshot keeps the old
        /// values when the original is later modified. cbMarq is not copied; GetUpdateTrackingInfo
        /// reads it from the current entity instead.
        /// </summary>
        private F_DOCENTETE Clone(F_DOCENTETE fDocEntete)
        {
            return new F_DOCENTETE()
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
        /// Compares only the discount rate and the shipping fee value between the new and old
        /// headers. It returns null when neither changed, so callers can skip writing a tracking
        /// row.
        /// </summary>
        private TrackingInfo GetUpdateTrackingInfo(F_DOCENTETE fDocEntete, F_DOCENTETE oldFDocEntete, Guid? guidUtilisateur)
        {
            var list = new List<string>();

            // Records the old value: a rate changed from 2 to 5 adds "Taux escompte 2%". A change
            // from null to 0 also counts as a difference and is logged as 0.
            if (fDocEntete.DO_TxEscompte != oldFDocEntete.DO_TxEscompte)
                list.Add(string.Format("Taux escompte {0}%", oldFDocEntete.DO_TxEscompte.GetValueOrDefault()));

            if (fDocEntete.DO_ValFrais != oldFDocEntete.DO_ValFrais)
                list.Add(string.Format("Frais port {0}", oldFDocEntete.DO_ValFrais.GetValueOrDefault()));

            // If both fields changed, the description becomes "Taux escompte 2% - Frais port 10"
            // after the join below.
            if (list.Count == 0)
                return null;

            return new TrackingInfo()
            {
                Createur = "W100",
                DescriptionId = GetTrackingDescriptionId(oldFDocEntete, null),
                DescriptionValeur = string.Join(" - ", list),
                GuidUtilisateur = guidUtilisateur,
                ItemId = fDocEntete.cbMarq,
                NomTable = "F_DOCENTETE",
                TypeOperation = TypeOperationTracking.Modification
            };
        }

        /// <summary>
        /// Builds a label from the document type, the document date and the third party, joined
        /// with " - ". A TrackingHelper can be passed in to reuse one; otherwise a new one is
        /// created.
        /// </summary>
        private string GetTrackingDescriptionId(F_DOCENTETE fdocEntete, TrackingHelper trackingHelper = null)
        {
            // DO_Type.Value throws InvalidOperationException if the header has no type. The
            // document lookup also throws if the document is in use.
            Document document = this.GetDocumentThrowExceptionIfNullOrInUse((TypeDocument)fdocEntete.DO_Type.Value, fdocEntete.DO_Piece);
            Tiers tiers = this.GetTiersThrowExceptionIfNull(document.NumeroTiers);

            if (trackingHelper == null)
                trackingHelper = GetNewTrackingHelper();

            List<string> source = new List<string>();
            source.Add(trackingHelper.GetUserFriendlyTrackedTypeDocument(document));
            // The date uses a two-digit year in day/month/year order.
            source.Add("Date " + document.Date.ToString("dd/MM/yy"));
            source.Add(GetUserFriendlyTiers(tiers));
            // Drops null parts, such as the tiers label for a third party that is neither client
            // nor supplier, so no empty segment appears between separators.
            source = source.Where(o => o != null).ToList();

            return string.Join(" - ", source);
        }

        /// <summary>
        /// Looks up a lost-quote reason by id and throws ArgumentException when none exists.
        /// </summary>
        private MotifPerteDevis GetMotifPerteDevisThrowExceptionIfNull(int idMotifPerteDevis)
        {
            MotifPerteDevis motifPerteDevis = this.Manager.Gecomaes.DocumentManager.GetMotifPerteDevis(idMotifPerteDevis);
            if (motifPerteDevis == null)
                throw new ArgumentException(string.Format("Le motif de perte de devis de vente {0} n'existe pas !", idMotifPerteDevis));
            return motifPerteDevis;
        }

        /// <summary>
        /// Returns a prefixed label for clients and suppliers only. Any other tiers type yields
        /// null, which GetTrackingDescriptionId then removes.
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
        /// Creates a new header repository on the current Context for each call.
        /// </summary>
        private Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            return new Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository(Context);
        }

        /// <summary>
        /// Creates a new settlement helper sharing this helper's Manager.
        /// </summary>
        private ReglementTiersHelper GetNewReglementTiersHelper()
        {
            return new ReglementTiersHelper(this.Manager);
        }

        /// <summary>
        /// Creates a new payment-line repository on the current Context.
        /// </summary>
        private Veldevo.SageFramework.Dal._100C_V8.Repository.F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new Veldevo.SageFramework.Dal._100C_V8.Repository.F_DOCREGLRepository(Context);
        }

        /// <summary>
        /// Builds the shipping-fee checker directly with new, not through Manager or Context.
        /// </summary>
        private IFraisPortDocumentChecker GetNewFraisPortDocumentChecker()
        {
            return new Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.FraisPortDocumentChecker();
        }

        /// <summary>
        /// Creates a new line helper sharing this helper's Manager.
        /// </summary>
        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new DocumentLigneHelper(this.Manager);
        }

        /// <summary>
        /// Supplies the generic repository used by the raw SQL count in ExistFREGLECH.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        /// <summary>
        /// Obtains the user cache helper from GlobalFactory, not from Context.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

        /// <summary>
        /// Creates a new tracking helper; GetTrackingDescriptionId calls this when no helper is
        /// passed in.
        /// </summary>
        private TrackingHelper GetNewTrackingHelper()
        {
            return new TrackingHelper(this.Manager);
        }

        /// <summary>
        /// Obtains the guid checker from GlobalFactory; CheckGuidCreateur creates a new one on each
        /// call.
        /// </summary>
        private IGuidUserChecker GetNewGuidUserChecker()
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker();
        }

        /// <summary>
        /// Resolves a user name from a creation-user guid through UserCacheHelper, using
        /// TypeApplicationSageCollection to select the applications.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }
    }
}
