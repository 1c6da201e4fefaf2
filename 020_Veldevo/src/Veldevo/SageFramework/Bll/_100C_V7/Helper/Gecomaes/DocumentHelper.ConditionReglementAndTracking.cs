/*
 * Validation and lookup helpers for commercial documents. They check a document's purchasing
 * central, enum fields, shipping costs and payment-condition lines, and whether its payment
 * schedule may still be edited. They also build the audit entry written when a header's discount
 * rate or shipping cost changes. Lookups go through the Manager's sub-managers and throw when a
 * document, third party or quote-loss reason is missing. The payment-condition check both
 * validates and mutates the caller's list, stamping each line with the document's keys so that
 * exactly one balance line remains. Small factory members create fresh repositories, helpers and
 * checkers bound to the current Context or Manager.
 */
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Checks a purchasing-central number before it is set on a document. It passes only if the
        /// tiers exists, is a Client, and has no purchasing central of its own, so centrals stay
        /// one level deep.
        /// </summary>
        private void CheckCentraleAchatExisteEtTypeClient(string numeroCentraleAchat)
        {
            // A null, empty or whitespace number means no central is set, so nothing is checked
            // and nothing is thrown.
            if (string.IsNullOrWhiteSpace(numeroCentraleAchat))
                return;

            var client = Manager.CommonManager.TiersManager.GetTiers(numeroCentraleAchat);
            if (client == null)
            {
                throw new Exception(string.Format("La centrale d'achat '{0}' n'existe pas !", numeroCentraleAchat));
            }

            // The tiers can exist but be another kind, such as a supplier; the cast yields null in
            // that case and the second error is raised.
            var clientCentraleAchat = client as Client;
            if (clientCentraleAchat == null)
            {
                throw new Exception(string.Format("La centrale d'achat '{0}' n'est pas du type client !", numeroCentraleAchat));
            }

            // A client that itself points to a central cannot act as one; this check raises
            // ApplicationException, while the two checks above raise a plain Exception.
            if (!string.IsNullOrEmpty(clientCentraleAchat.NumeroCentraleAchat))
            {
                throw new ApplicationException("La centrale d'achat '" + clientCentraleAchat.NumeroTiers + "' possède une centrale d'achat '" + clientCentraleAchat.NumeroCentraleAchat + "'. Le client '" + clientCentraleAchat.NumeroTiers + "' ne peut donc pas être défini comme centrale d'achat !");
            }
        }

        private void CheckLangue(Document document)
        {
            EnumChecker.CheckIsValidPropertyValue(document.Langue, nameof(document.Langue));
        }

        private void CheckFraisPortData(Document document)
        {
            // Delegates to a new checker instance on each call, so the checker keeps no state
            // between documents.
            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);
        }

        private void CheckEnumsValueValidity(Document document)
        {
            // Each enum check is wrapped in a lambda, so EnumChecker decides how the nine property
            // checks are run and how their failures are reported.
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue(document.Domaine, nameof(document.Domaine)),
                () => EnumChecker.CheckIsValidPropertyValue(document.Langue, nameof(document.Langue)),
                () => EnumChecker.CheckIsValidPropertyValue(document.Provenance, nameof(document.Provenance)),
                () => EnumChecker.CheckIsValidPropertyValue(document.Statut, nameof(document.Statut)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeDocument, nameof(document.TypeDocument)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeFraisExpedition, nameof(document.TypeFraisExpedition)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeFrancoPort, nameof(document.TypeFrancoPort)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFraisExpedition, nameof(document.TypePrixFraisExpedition)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFrancoPort, nameof(document.TypePrixFrancoPort))
            });
        }

        /// <summary>
        /// Loads a document by type and number and refuses it when it does not exist or another
        /// session is using it. Both cases raise ArgumentException with the type and number in the
        /// message.
        /// </summary>
        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);
            if (document == null)
            {
                throw new ArgumentException(string.Format("Le document {0} {1} n'existe pas !", typeDocument, numeroDocument));
            }

            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
            {
                throw new ArgumentException(string.Format("Le document {0} {1} est en cours d'utilisation !", typeDocument, numeroDocument));
            }
            return document;
        }

        /// <summary>
        /// Validates the payment-condition lines for a document and then normalises the caller's
        /// list in place. Example: lines with reglement ids 2 and 3 and no balance line pass the
        /// checks, get the document's domain, type and number, and a balance line with IdReglement
        /// 1 dated on the document date is appended.
        /// </summary>
        internal void CheckConditionReglementDocument(Document document, List<ConditionReglementDocument> conditionsReglementDocument)
        {
            // More than one line flagged Equilibre is rejected before any lookup is made.
            if (conditionsReglementDocument.Where(c => c.Equilibre).Count() > 1)
            {
                throw new Exception("Il ne peut pas exister plusieurs lignes d'équilibre dans les conditions de paiement !");
            }

            // Distinct means each payment mode is looked up once even if several lines share it;
            // all unknown ids are gathered so a single error lists them, e.g. '4','7'.
            IEnumerable<short> idsReglements = conditionsReglementDocument.Select(x => x.IdReglement).Distinct();
            var idReglementsNotExist = new List<short>();
            foreach (var idReglement in idsReglements)
            {
                var reglement = Manager.Maestria.ModeReglementManager.GetByIndice(idReglement);
                if (reglement == null)
                {
                    idReglementsNotExist.Add(idReglement);
                }
            }

            if (idReglementsNotExist.Count() > 0)
            {
                throw new Exception("Les modes de réglement " + string.Join(",", idReglementsNotExist.Select(o => string.Format("'{0}'", o))) + " n'existent pas !");
            }

            // A non-balance line may carry a percentage or an amount but not both; zero in either
            // field counts as unset. Balance lines skip this test because their values are reset
            // below.
            if (conditionsReglementDocument.Any(o => !o.Equilibre && o.Pourcent != 0 && o.Montant != 0))
            {
                throw new ArgumentException("Il n'est pas possible de définir les propriétés 'Montant' et 'Pourcent' sur un même ConditionReglementDocument !");
            }

            conditionsReglementDocument.ForEach(o =>
            {
                o.DomaineDocument = document.Domaine;
                o.TypeDocument = document.TypeDocument;
                o.NumeroDocument = document.NumeroDocument;
            });
            // After the checks above, at most one balance line exists; the code guarantees exactly
            // one by adding it when absent.
            ConditionReglementDocument conditionEquilibreReglement = conditionsReglementDocument.FirstOrDefault(o => o.Equilibre);
            if (conditionEquilibreReglement == null)
            {
                conditionEquilibreReglement = new ConditionReglementDocument
                {
                    DomaineDocument = document.Domaine,
                    TypeDocument = document.TypeDocument,
                    NumeroDocument = document.NumeroDocument,
                    DatePaiement = document.Date,
                    Equilibre = true,
                    IdReglement = 1
                };
                conditionsReglementDocument.Add(conditionEquilibreReglement);
            }
            else
            {
                // An existing balance line keeps its mode and date but has its percentage and
                // amounts cleared, since the balance carries whatever the other lines leave.
                conditionEquilibreReglement.Pourcent = 0;
                conditionEquilibreReglement.Montant = 0;
                conditionEquilibreReglement.MontantDevise = 0;
            }
        }

        /// <summary>
        /// Guards against editing the payment schedule. Only purchase and sales documents qualify;
        /// accounted invoices and validated documents are refused, as are documents that already
        /// have settlement rows.
        /// </summary>
        internal void CheckValiditeConditionReglement(Document document)
        {
            if (document.Domaine != DomaineDocument.Achat && document.Domaine != DomaineDocument.Vente)
            {
                throw new Exception("L'échéancier n'est accessible que sur des documents d'achat et de vente !");
            }
            if (document.TypeDocument == TypeDocument.FactureComptabiliseeAchat || document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new Exception("Il est impossible de modifier les réglements d'une facture comptabilisée !");
            }
            if (document.EstValide)
            {
                throw new Exception("Il est impossible de modifier les réglements d'un document validé !");
            }
            // This database lookup runs last, so the cheaper in-memory checks fail first; it also
            // throws ArgumentNullException when the document number is empty.
            if (ExistFREGLECH(document.NumeroDocument, document.TypeDocument))
            {
                throw new Exception("Il n'est pas possible de modifier l'échéancier sur un document ayant déjà des règlements !");
            }
        }
        /// <summary>
        /// Reports whether F_REGLECH holds any row for this document number and type, by counting
        /// matching rows.
        /// </summary>
        private bool ExistFREGLECH(string numeroDocument, TypeDocument typeDocument)
        {
            if (string.IsNullOrEmpty(numeroDocument))
                throw new ArgumentNullException("numeroDocument");

            // The schema prefix is formatted into the table name, while the piece and type travel
            // as SQL parameters; the type is cast to short to match the column. NOLOCK reads
            // without waiting on other transactions' locks.
            DataTable dt = GetNewGenericRepository().GetData(string.Format(@"SELECT COUNT(1) FROM {0}F_REGLECH WITH (NOLOCK)
                    WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type"
                , Context.SchemaPrefix), new List<SqlParameter>() { new SqlParameter("@DO_Piece", numeroDocument), new SqlParameter("@DO_Type", (short)typeDocument) });

            if (dt?.Rows != null && dt.Rows?.Count >= 0)
            {
                var dr = dt.Rows[0];
                if (dr[0] != DBNull.Value)
                {
                    // COUNT returns one row with one value; any count above zero means settlements
                    // exist.
                    return Convert.ToInt32(dr[0]) > 0;
                }
            }
            return false;
        }

        /// <summary>
        /// Fetches a tiers or throws ArgumentException naming the missing number.
        /// </summary>
        private Tiers GetTiersThrowExceptionIfNull(string numeroTiers)
        {
            Tiers tiers = Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
            if (tiers == null)
            {
                throw new ArgumentException("Le tiers " + numeroTiers + " n'existe pas !");
            }
            return tiers;
        }

        /// <summary>
        /// Passes the creator guid to the user checker for the commercial-management application
        /// and returns whatever guid the checker yields.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// A field-by-field copy of the header, used as the "before" image when comparing changes.
        /// cbMarq is not copied, so the audit entry takes its item id from the current header instead.
        /// </summary>
        private Dal._100C_V6.Dto.F_DOCENTETE Clone(Dal._100C_V6.Dto.F_DOCENTETE fDocEntete)
        {
            return new Dal._100C_V6.Dto.F_DOCENTETE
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
        /// Builds an update audit entry only when the discount rate or the shipping cost differs
        /// between the header and its earlier Clone. The text records the old values: a rate moving
        /// from 2 to 3 and shipping from 15 to 20 gives "Taux escompte 2% - Frais port 15". A null
        /// old value is written as 0.
        /// </summary>
        private TrackingInfo GetUpdateTrackingInfo(Dal._100C_V6.Dto.F_DOCENTETE fDocEntete, Dal._100C_V6.Dto.F_DOCENTETE oldFDocEntete, Guid? guidUtilisateur)
        {
            var descriptionValeurs = new List<string>();

            if (fDocEntete.DO_TxEscompte != oldFDocEntete.DO_TxEscompte)
            {
                descriptionValeurs.Add(string.Format("Taux escompte {0}%", oldFDocEntete.DO_TxEscompte.GetValueOrDefault()));
            }

            if (fDocEntete.DO_ValFrais != oldFDocEntete.DO_ValFrais)
            {
                descriptionValeurs.Add(string.Format("Frais port {0}", oldFDocEntete.DO_ValFrais.GetValueOrDefault()));
            }

            // No tracked field changed, so no entry is produced; callers must accept a null
            // result.
            if (descriptionValeurs.Count == 0)
            {
                return null;
            }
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
        /// Builds the readable identifier of the tracked document by joining the document label,
        /// its date and its tiers with " - ". It reloads both the document and the tiers, so it
        /// throws if the document is missing or in use.
        /// </summary>
        private string GetTrackingDescriptionId(Dal._100C_V6.Dto.F_DOCENTETE fdocEntete, TrackingHelper trackingHelper = null)
        {
            var typeDocument = (TypeDocument)fdocEntete.DO_Type.Value;
            var document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, fdocEntete.DO_Piece);
            var tiers = GetTiersThrowExceptionIfNull(document.NumeroTiers);

            // A caller may pass an existing TrackingHelper to reuse; otherwise a new one is
            // created.
            trackingHelper = trackingHelper ?? GetNewTrackingHelper();
            var result = new List<string>();
            result.Add(trackingHelper.GetUserFriendlyTrackedTypeDocument(document));
            // The date is formatted as two-digit day, month and year.
            result.Add("Date " + document.Date.ToString("dd/MM/yy"));
            result.Add(GetUserFriendlyTiers(tiers));
            // Drops entries that came back null, such as the tiers label for a tiers that is
            // neither client nor supplier, so no empty segment appears between separators.
            result = result.Where(o => o != null).ToList();

            return string.Join(" - ", result);
        }

        /// <summary>
        /// Fetches a quote-loss reason by id or throws ArgumentException naming the id.
        /// </summary>
        private MotifPerteDevis GetMotifPerteDevisThrowExceptionIfNull(int idMotifPerteDevis)
        {
            MotifPerteDevis motifPerteDevis = Manager.Gecomaes.DocumentManager.GetMotifPerteDevis(idMotifPerteDevis);
            if (motifPerteDevis == null)
            {
                throw new ArgumentException(string.Format("Le motif de perte de devis de vente {0} n'existe pas !", idMotifPerteDevis));
            }
            return motifPerteDevis;
        }

        /// <summary>
        /// Labels a tiers with its kind and number, e.g. "Client " followed by the number. It
        /// returns null for any other tiers type, which GetTrackingDescriptionId then filters out.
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
        /// Each factory below returns a new instance bound to the current Context or Manager, or
        /// obtained from GlobalFactory; none of them caches the result.
        /// </summary>
        private F_DOCENTETERepository GetNewF_DOCENTETERepository() => new F_DOCENTETERepository(Context);

        private ReglementTiersHelper GetNewReglementTiersHelper() => new ReglementTiersHelper(Manager);

        private Dal._100C_V6.Repository.F_DOCREGLRepository GetNewF_DOCREGLRepository() => new Dal._100C_V6.Repository.F_DOCREGLRepository(Context);

        private IFraisPortDocumentChecker GetNewFraisPortDocumentChecker() => new Bll.I7_70.Helper.Gecomaes.FraisPortDocumentChecker();

        private DocumentLigneHelper GetNewDocumentLigneHelper() => new DocumentLigneHelper(Manager);

        private IGenericRepositoryV1 GetNewGenericRepository() => new Dal.Common.GenericRepository(Context);

        private IUserCacheHelper GetNewUserCacheHelper() => GlobalFactory.Helpers.GetNewUserCacheHelper();

        private TrackingHelper GetNewTrackingHelper() => new TrackingHelper(Manager);

        private IGuidUserChecker GetNewGuidUserChecker() => GlobalFactory.Checkers.GetNewGuidUserChecker();

        /// <summary>
        /// Resolves a creation-user guid to a user name through the user cache, scoped to the
        /// application types in TypeApplicationSageCollection.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser) => UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
    }
}
