/*
 * Builds and normalises the header record of a commercial document from the Document data model.
 * Get_F_DOCENTETE_Interne first writes fixed defaults. It then copies values from the third-party
 * account through MapInfoFromF_COMPTET, resolves status and series through SetStatutDocument, and
 * lays the document's own filled values over them, so later assignments win.
 * PostTraitementF_DOCENTETE is a separate pass that uppercases, caps lengths, clamps negatives and
 * fills defaults; it needs DO_Date and DO_Piece already set. MapInfoExpedition fills shipping-fee
 * and free-shipping fields. Every method changes the passed header in place, and the repositories
 * share the helper's Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using F_COMPTET = Veldevo.SageFramework.Dal._100C_V5.Dto.F_COMPTET;
using F_COMPTETRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_COMPTETRepository;
using P_ORGAACH = Veldevo.SageFramework.Dal._100C_V5.Dto.P_ORGAACH;
using P_ORGAACHRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.P_ORGAACHRepository;
using P_ORGAVEN = Veldevo.SageFramework.Dal._100C_V5.Dto.P_ORGAVEN;
using P_ORGAVENRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.P_ORGAVENRepository;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Returns a new header that is not yet post-processed; PostTraitementF_DOCENTETE is not
        /// called here. guidCreateur becomes cbCreationUser. useSageProcess only decides whether
        /// the document's language is forced onto the header.
        /// </summary>
        private Dal._100C_V6.Dto.F_DOCENTETE Get_F_DOCENTETE_Interne(
            DataModel.Document document,
            Guid? guidCreateur,
            bool useSageProcess = true)
        {
            // Starts from GetNewF_DOCENTETE, so any field not assigned below keeps whatever
            // default that method gives.
            Dal._100C_V6.Dto.F_DOCENTETE entete = GetNewF_DOCENTETE();
            // SAGE_MANAGEMENT-2041 . début 
            entete.DO_Domaine = (short)document.Domaine;
            // Domain, type and provenance must be set before SetStatutDocument runs, because it
            // reads them back from the header to choose the settings row.
            entete.DO_Type = (short)document.TypeDocument;
            // Provenance feeds GetIndiceOrga in SetStatutDocument, so a Normale provenance makes
            // it look up the settings of a normal document.
            entete.DO_Provenance = (short)ProvenanceDocument.Normale; // Obligatoirement à la première capture.
            entete.DO_Cloture = (short)OuiNon.Non;
            entete.DO_Colisage = (short)1;
            // Nine characters: three zeros followed by the current time, so 14:05:09 gives
            // "000140509".
            entete.DO_Heure = "000" + System.DateTime.Now.ToString("HHmmss");
            entete.DO_Ecart = 0;
            // Overwritten further down by the document's EstImprime flag.
            entete.DO_Imprim = (short)OuiNon.Non;
            entete.DO_Ref = string.Empty;
            entete.DO_Reliquat = (short)Reliquat.NonApplicable;
            // Series 0 is only a starting value; SetStatutDocument may replace it with the
            // settings default, and a positive IdSouche replaces that in turn.
            entete.DO_Souche = (short)0;
            entete.DO_Transfere = (short)Transfert.NonTransfére;
            entete.DO_TypeColis = (short)DocumentTypeColis.Marchandise;
            entete.DO_Ventile = (short)Ventilation.NonVentilée;
            entete.CO_NoCaissier = 0;
            entete.DO_Attente = (short)DocumentAttente.NonAtttente;
            entete.DO_NoWeb = string.Empty;
            // Accounting category 1 is a fallback; the account mapping and then a nonzero
            // IdCategorieComptable can replace it.
            entete.N_CatCompta = 1;
            entete.DO_BLFact = (short)DocumentBLFact.BLFactureRegroupement;
            entete.DO_Regime = (short)DocumentRegime.NonTVA;
            entete.DO_Transaction = (short)DocumentTransaction.Ordinaire;
            // SAGE_MANAGEMENT-2041 . fin 

            // Date du document
            entete.DO_Date = document.Date.GetStartOfDay();

            // Référence
            entete.DO_Ref = document.Reference;

            // Date de livraison
            entete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();

            // Coordonnées
            entete.DO_Coord01 = document.Donnee1;
            // The four coordinate fields are copied as given and are only capped to 25 characters
            // in PostTraitementF_DOCENTETE.
            entete.DO_Coord02 = document.Donnee2;
            entete.DO_Coord03 = document.Donnee3;
            entete.DO_Coord04 = document.Donnee4;

            // Document imprimé
            entete.DO_Imprim = document.EstImprime ? (short)OuiNon.Oui : (short)OuiNon.Non;

            // Contact
            entete.DO_Contact = document.Contact;

            // Information à copier du tiers
            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
            {
                // SAGE_MANAGEMENT-2041 . le N° de tiers n'est pas obligatoire pour les documents de stock
                MapInfoFromF_COMPTET(entete, document.NumeroTiers);
            }

            // if document has category tarifaire set, if != 0, set the category on the header, according to the document value.
            if (document.IdCategorieTarifaire > 0)
            {
                // Runs after the account mapping, so a positive tariff category replaces the one
                // taken from the account.
                entete.DO_Tarif = document.IdCategorieTarifaire;
            }

            // Any nonzero value replaces the category, including a negative one; zero keeps the
            // account's or the default value.
            if (document.IdCategorieComptable != 0)
            {
                entete.N_CatCompta = document.IdCategorieComptable;
            }

            // Nb factures
            if (document.NbFactures >= 1)
            {
                // Values below 1 keep the invoice count taken from the account.
                entete.DO_NbFacture = document.NbFactures;
            }

            // si l'id de l'adresse de livraison n'est pas renseigné, on prend l'adresse principale de base
            if (document.IdAdresseLivraison == 0)
            {
                // Zero means no address was chosen, so the account's main address is looked up. A
                // positive id is applied further down instead. A negative id matches neither
                // branch and leaves LI_No untouched.
                entete.LI_No = GetAdressePrincipale(document.NumeroTiers);
            }

            // Statut
            SetStatutDocument(entete, (int)document.Statut);

            // With the standard process the language comes from the account mapping; otherwise the
            // document's own language is forced.
            if (!useSageProcess)
            {
                // Only in this non-standard path is the document language written directly.
                entete.DO_Langue = (short)document.Langue;
            }

            // Souche
            if (document.IdSouche > 0)
            {
                // The document counts series from 1 and the header from 0, so IdSouche 3 gives
                // DO_Souche 2. This runs after SetStatutDocument, so it overrides the default
                // series from the settings.
                entete.DO_Souche = (short)(document.IdSouche - 1);
            }

            // Section analytique
            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                // Blank or whitespace sections keep the section taken from the account.
                entete.CA_Num = document.SectionAnalytique;
            }

            // Collaborateur
            if (document.IdCollaborateur > 0)
            {
                // Positive ids override the collaborator copied from the account; zero or negative
                // keep it.
                entete.CO_No = document.IdCollaborateur;
            }

            // Dépôt
            if (document.IdDepot > 0)
            {
                // Overrides the depot that the account mapping may have chosen.
                entete.DE_No = document.IdDepot;
            }

            // Mode d'expédition
            if (document.IdModeExpedition > 0)
            {
                // DO_Expedit is later read by MapInfoExpedition to fetch the shipping mode, so it
                // must be settled before that call.
                entete.DO_Expedit = document.IdModeExpedition;
            }

            // Condition de livraison
            if (document.IdConditionLivraison > 0)
            {
                // Replaces the delivery condition copied from the account.
                entete.DO_Condition = document.IdConditionLivraison;
            }

            // Adresse livraison
            if (document.IdAdresseLivraison > 0)
            {
                // Pairs with the zero case above: only a positive id is taken as given.
                entete.LI_No = document.IdAdresseLivraison;
            }

            // Devise
            if (document.IdDevise > 0)
            {
                // The currency and its rate are set together only when the document names a
                // currency; otherwise both come from the account.
                entete.DO_Devise = document.IdDevise;
                // si le cours de devise passé en paramètre est supérieur à 0, on reprend celui-ci. 
                if (document.CoursDevise > 0)
                {
                    // A caller-supplied positive rate wins, e.g. CoursDevise 1.08 is stored as is.
                    entete.DO_Cours = document.CoursDevise;
                }
                else
                {
                    // A rate of zero or below triggers a lookup of the stored rate for that
                    // currency.
                    entete.DO_Cours = GetCoursDevise(document.IdDevise);
                }
            }

            // Numéro tiers aux
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                // Always replaces any payer copied from the account: an empty payer number makes
                // the document's own account the payer.
                entete.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                // A non-empty payer number is stored without any check that the account exists.
                entete.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            // Numéro pièce
            entete.DO_Piece = document.NumeroDocument;

            // Document de stock donc on supprime
            if (document.TypeDocument == TypeDocument.SaisieDuRealise)
            {
                // SAGE_MANAGEMENT-2041 . début 
                entete.DO_NbFacture = 0;
                // A realised-entry stock document carries no third party, so every account-related
                // field set earlier is blanked here, including the payer set just above.
                entete.CG_Num = null;
                entete.DO_Tiers = string.Empty;
                entete.CT_NumPayeur = null;
                entete.CO_No = 0;
                entete.LI_No = 0;
                entete.DO_NbFacture = 0;
                entete.CA_Num = string.Empty;
                // Packing count stays at 1 in both branches.
                entete.DO_Colisage = (short)1;
                // Condition, shipping mode and tariff are reset to the reference values for "none"
                // rather than to zero.
                entete.DO_Condition = (short)SageMPReference.SageMPNoCondition;
                entete.DO_Expedit = (short)SageMPReference.SageMPNoExpedition;
                entete.DO_Tarif = (short)SageMPReference.SageMPNoTarif;
                // Removing the buyer group completes the detachment from any account.
                entete.CT_NumCentrale = null;
            }
            else
            {
                // Packing count stays 1 for documents that have a third party as well.
                entete.DO_Colisage = (short)1;
                // Only a non-blank buyer-group number replaces the one the account mapping may
                // have set.
                if ((document.NumeroCentraleAchat != null) && (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat)))
                {
                    // Overrides the account's buyer group when the document supplies its own.
                    entete.CT_NumCentrale = document.NumeroCentraleAchat;
                }
            }

            // The discount flag is set to Oui for every document type, including stock documents.
            entete.DO_Escompte = (short)OuiNon.Oui;
            //SAGE_MANAGEMENT_2400
            //app_cbCreationUser et app_cbModificationUser 
            entete.cbCreationUser = guidCreateur;
            // The header still holds untruncated text and uncapped values at this point.
            return entete;
        }

        /// <summary>
        ///     Post-Traitement des informations de la dto.
        /// </summary>
        /// <param name="entete">Entete en cours de mapping.</param>
        private void PostTraitementF_DOCENTETE(Dal._100C_V6.Dto.F_DOCENTETE entete)
        {
            // Gestion de la pièce courante de 18 caractère à 13 caractères max
            ManageDocCurrentPiece(entete);

            // Transformation de la date du document pour supprimer le temps qui est enregistrée dans 100c.
            entete.DO_Date = entete.DO_Date.Value.GetStartOfDay();

            // ROUGE -> Le trigger est dans la direction MAJ automatique
            entete.DO_Piece = entete.DO_Piece.ToUpper();

            // ROUGE -> Nécessaire pour compatibilié bl/facture en 16 caractères
            entete.DO_Ref = entete.DO_Ref.LimitText(17);
            // ROUGE -> Nécessaire pour compatibilié
            entete.DO_Coord01 = entete.DO_Coord01.LimitText(25);

            // ROUGE -> Nécessaire pour compatibilié
            entete.DO_Coord02 = entete.DO_Coord02.LimitText(25);

            // ROUGE -> Nécessaire pour compatibilié
            entete.DO_Coord03 = entete.DO_Coord03.LimitText(25);

            // ROUGE -> Nécessaire pour compatibilié
            entete.DO_Coord04 = entete.DO_Coord04.LimitText(25);

            // ROUGE -> Nécessaire pour compatibilié
            entete.CA_Num = entete.CA_Num.LimitText(13);

            // ROUGE -> Nécessaire pour compatibilié
            entete.DO_Contact = entete.DO_Contact.LimitText(35);

            // Escompte
            if (entete.DO_TxEscompte < 0)
            {
                // A negative discount rate, from the account or the caller, is clamped to zero.
                entete.DO_TxEscompte = 0;
            }

            // Cours de devise
            if (entete.DO_Cours < 0)
            {
                // Same clamp for the currency rate; a rate of zero is left as is.
                entete.DO_Cours = 0;
            }

            // Colisage
            if (entete.DO_Colisage == 0)
            {
                // A packing count of zero is turned into 1; any other value is kept.
                entete.DO_Colisage = 1;
            }

            // NbFacture
            if (
                (
                    (entete.DO_Domaine == (short)DomaineDocument.Vente)
                    || (entete.DO_Domaine == (short)DomaineDocument.Achat)
                    || (entete.DO_Domaine == (short)DomaineDocument.DocumentInterne)
                )
                && (entete.DO_NbFacture == 0)
                && (entete.DO_Type != (short)TypeDocument.SaisieDuRealise))
            {
                // Sales, purchase and internal documents need at least one invoice copy, so 0
                // becomes 1; realised stock entries keep 0, as set by Get_F_DOCENTETE_Interne.
                entete.DO_NbFacture = 1;
            }

            // Date de création
            entete.DO_DocType = entete.DO_Type;
            // The document type is mirrored into DO_DocType. The creation stamp is the current
            // time passed through TimeWithoutMilliseconds.
            entete.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
        }

#region Usage interne

        /// <summary>
        ///     Map des informations du tier en entrée.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="numeroTiers"></param>
        private void MapInfoFromF_COMPTET(Dal._100C_V6.Dto.F_DOCENTETE document, string numeroTiers)
        {
            // The repository and the free-field list are reused for the buyer-group lookup below.
            F_COMPTETRepository tiersRepository = new F_COMPTETRepository(Context);
            // The account's free fields are passed to the query so the returned account carries
            // them.
            List<InfoLibre> infosLibresTiers = Manager.InfoLibreManager.GetInfosLibresTiers().ToList();
            // An exact match on the account number; only the first row is used.
            F_COMPTET tiers = tiersRepository.GetByCriteria(
                new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numeroTiers),
                null,
                0,
                0,
                infosLibresTiers).FirstOrDefault();

            // Tiers inexistant
            if (tiers == null)
            {
                // An unknown account stops header creation with a plain Exception naming the
                // number.
                throw new Exception(String.Format("Le tiers '{0}' n'existe pas !", numeroTiers));
            }

            // The header's third party is taken from the stored account, not from the argument
            // string.
            document.DO_Tiers = tiers.CT_Num;
            //Cas des documents de vente
            if (document.DO_Domaine == (short)(DomaineDocument.Vente))
            {
                // Each domain branch validates the account's analytic section through
                // GetValidSectionAnalytiqueAffaire and takes its main general account.
                document.CA_Num = GetValidSectionAnalytiqueAffaire(tiers.CA_Num);
                document.CG_Num = tiers.CG_NumPrinc;

                // Tiers payeur
                if (!string.IsNullOrWhiteSpace(tiers.CT_NumPayeur))
                {
                    // For sales, a blank payer on the account keeps the header's current payer.
                    document.CT_NumPayeur = tiers.CT_NumPayeur;
                }

                // An already chosen depot is kept. Otherwise the account's depot is used, or the
                // main depot when the account has none (0).
                if (document.DE_No == 0)
                {
                    // For example, an account depot of 0 with a header depot of 0 gives
                    // GetIdDepotPrincipal().
                    document.DE_No = tiers.DE_No == 0 ? GetIdDepotPrincipal() : tiers.DE_No;
                }

                document.DO_Condition = tiers.N_Condition;
                document.DO_Langue = tiers.CT_Langue;
                document.DO_NbFacture = tiers.CT_Facture;

                //SAGE prend si il y a le taux de la centrale 
                string numeroCentrale = tiers.CT_NumCentrale;
                // A null rate on the account counts as 0.
                decimal escompte = tiers.CT_Taux02 ?? 0;
                // The buyer group's rate is used only when the group is a different account; a
                // self-reference keeps the account's own rate.
                if (!(string.IsNullOrWhiteSpace(numeroCentrale)) &&
                    (!numeroCentrale.Equals(tiers.CT_Num)))
                {
                    // The same free-field list is reused for the buyer-group account.
                    F_COMPTET tiersCentrale = tiersRepository.GetByCriteria(
                        new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numeroCentrale),
                        null,
                        0,
                        0,
                        infosLibresTiers).FirstOrDefault();

                    // A missing group account falls back to the customer's own rate.
                    if (tiersCentrale != null)
                    {
                        // A group found with a null rate gives 0, so the customer's rate is
                        // dropped. For example, customer 2.5 and group null give 0.
                        escompte = tiersCentrale.CT_Taux02 ?? 0;
                    }
                }

                document.DO_TxEscompte = escompte;
                document.N_CatCompta = tiers.N_CatCompta;
                document.CO_No = tiers.CO_No;
                document.DO_Devise = tiers.N_Devise;
                // A null currency on the account asks GetCoursDevise for currency 0.
                document.DO_Cours = GetCoursDevise(tiers.N_Devise ?? 0);
                document.DO_BLFact = tiers.CT_BLFact;
                document.DO_Expedit = tiers.N_Expedition;
                document.DO_Period = tiers.N_Period;
                // Sales take period and tariff category from the account; the purchase branch sets
                // neither.
                document.DO_Tarif = tiers.N_CatTarif;

                //SAGE_MANAGEMENT-2409
                if (!(string.IsNullOrWhiteSpace(tiers.CT_NumCentrale)))
                {
                    // A blank buyer group on the account leaves the header's value unchanged.
                    document.CT_NumCentrale = tiers.CT_NumCentrale;
                }
            }
            // SAGE_MANAGEMENT-2041
            else if (document.DO_Domaine == (short)(DomaineDocument.Achat))
            {
                // Purchase copies the account's payer even when it is blank, unlike sales.
                document.CA_Num = GetValidSectionAnalytiqueAffaire(tiers.CA_Num);
                document.CG_Num = tiers.CG_NumPrinc;

                // Tiers payeur
                document.CT_NumPayeur = tiers.CT_NumPayeur;

                if (document.DE_No == 0)
                {
                    document.DE_No = tiers.DE_No == 0 ? GetIdDepotPrincipal() : tiers.DE_No;
                }

                document.DO_Condition = tiers.N_Condition;
                document.DO_Langue = tiers.CT_Langue;
                document.DO_NbFacture = tiers.CT_Facture;
                // Purchase uses the account's rate directly, without the buyer-group lookup and
                // with no null-to-zero default here.
                document.DO_TxEscompte = tiers.CT_Taux02;
                document.N_CatCompta = tiers.N_CatCompta;
                document.CO_No = tiers.CO_No;
                document.DO_Devise = tiers.N_Devise;
                // Same currency-rate lookup as for sales; a null currency asks for 0.
                document.DO_Cours = GetCoursDevise(tiers.N_Devise ?? 0);
                document.DO_Expedit = tiers.N_Expedition;
            }
            else if (document.DO_Domaine == (short)(DomaineDocument.DocumentInterne))
            {
                // Internal documents follow the sales mapping but without language, discount rate
                // or shipping-type copy.
                document.CA_Num = GetValidSectionAnalytiqueAffaire(tiers.CA_Num);
                document.CG_Num = tiers.CG_NumPrinc;

                // Tiers payeur
                document.CT_NumPayeur = tiers.CT_NumPayeur;

                if (document.DE_No == 0)
                {
                    document.DE_No = tiers.DE_No == 0 ? GetIdDepotPrincipal() : tiers.DE_No;
                }

                document.DO_Condition = tiers.N_Condition;
                document.CO_No = tiers.CO_No;
                document.DO_Devise = tiers.N_Devise;
                document.DO_Cours = GetCoursDevise(tiers.N_Devise ?? 0);
                document.DO_Expedit = tiers.N_Expedition;
                document.DO_Period = tiers.N_Period;
                document.DO_Tarif = tiers.N_CatTarif;
                document.N_CatCompta = tiers.N_CatCompta;
                // Internal documents take the invoice count from the account, like sales and
                // purchase.
                document.DO_NbFacture = tiers.CT_Facture;
                //SAGE_MANAGEMENT-2409
                if (!(string.IsNullOrWhiteSpace(tiers.CT_NumCentrale)))
                {
                    // A blank buyer group keeps whatever the header already had.
                    document.CT_NumCentrale = tiers.CT_NumCentrale;
                }
            }
        }

        /// <summary>
        /// The status requested on the document is only applied if the document settings for this
        /// type, domain and origin allow it. Otherwise the header falls back to Accepte.
        /// </summary>
        private void SetStatutDocument(Dal._100C_V6.Dto.F_DOCENTETE entete, int statut, bool setSouche = true)
        {
            // Null type, provenance or domain are read as 0 before being cast to their enums.
            TypeDocument typeDocument = (TypeDocument)(entete.DO_Type ?? 0);
            ProvenanceDocument provenance = (ProvenanceDocument)(entete.DO_Provenance ?? 0);
            DomaineDocument domaine = (DomaineDocument)(entete.DO_Domaine ?? 0);

            // The settings row index depends on type, domain and provenance together.
            int indiceOrga = GetIndiceOrga(typeDocument, domaine, provenance);

            Criteria orgaCriteria = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indiceOrga);

            // Each permission flag stays false unless the settings row has the matching column
            // equal to 1.
            bool saisie = false;
            bool confirme = false;
            bool perdu = false;
            bool archive = false;

            // Only sales settings carry the lost and archived flags; purchase and internal rows
            // supply only entry and validation.
            if (domaine == DomaineDocument.Vente)
            {
                // A fresh repository is built on the shared Context for each call.
                P_ORGAVENRepository orgaVenteRepository = new P_ORGAVENRepository(Context);
                P_ORGAVEN orgaVente = orgaVenteRepository.GetByCriteria(orgaCriteria).FirstOrDefault();
                if (orgaVente != null)
                {
                    if (setSouche)
                    {
                        // With setSouche the header's series becomes the settings default, with
                        // null read as 0.
                        entete.DO_Souche = orgaVente.D_Defaut ?? 0;
                    }

                    saisie = orgaVente.D_Saisie == 1;
                    confirme = orgaVente.D_Confirme == 1;
                    perdu = orgaVente.D_Perdu == 1;
                    archive = orgaVente.D_Archive == 1;
                }
                else
                {
                    // Without a settings row, the series is left unchanged and the status is
                    // forced to Accepte.
                    entete.DO_Statut = (short)(StatutDocument.Accepte);
                    // Returning here skips the status rules below entirely.
                    return;
                }
            }
            else if (domaine == DomaineDocument.Achat)
            {
                // Purchase settings come from their own table but are keyed by the same index.
                P_ORGAACHRepository orgaAchatRepository = new P_ORGAACHRepository(Context);
                P_ORGAACH orgaAchat = orgaAchatRepository.GetByCriteria(orgaCriteria).FirstOrDefault();
                if (orgaAchat != null)
                {
                    if (setSouche)
                    {
                        entete.DO_Souche = orgaAchat.D_Defaut ?? 0;
                    }

                    saisie = orgaAchat.D_Saisie == 1;
                    confirme = orgaAchat.D_Confirme == 1;
                }
                else
                {
                    // Same fallback as for sales: status Accepte, series untouched.
                    entete.DO_Statut = (short)(StatutDocument.Accepte);
                    return;
                }
            }
            else if (domaine == DomaineDocument.DocumentInterne)
            {
                // Internal-document settings use the same lookup pattern.
                P_INTERNERepository orgaInterneRepository = new P_INTERNERepository(Context);
                P_INTERNE orgaInterne = orgaInterneRepository.GetByCriteria(orgaCriteria).FirstOrDefault();
                if (orgaInterne != null)
                {
                    if (setSouche)
                    {
                        entete.DO_Souche = orgaInterne.D_Defaut ?? 0;
                    }

                    saisie = orgaInterne.D_Saisie == 1;
                    confirme = orgaInterne.D_Confirme == 1;
                }
                else
                {
                    // No settings row for an internal document also forces Accepte.
                    entete.DO_Statut = (short)(StatutDocument.Accepte);
                    return;
                }
            }

            // A domain outside sales, purchase and internal matches no case, so DO_Statut is left
            // as it was.
            switch (domaine)
            {
                case DomaineDocument.Vente:
                    SetStatutDocumentVente(entete, statut, saisie, confirme, perdu, archive);
                    break;
                case DomaineDocument.Achat:
                case DomaineDocument.DocumentInterne:
                    SetStatutDocumentBasic(entete, statut, saisie, confirme);
                    break;
            }
        }

        /// <summary>
        /// Handles purchase and internal documents, which have only entry and validated states
        /// besides Accepte.
        /// </summary>
        private void SetStatutDocumentBasic(
            Dal._100C_V6.Dto.F_DOCENTETE entete,
            int statut,
            bool statutSaisie,
            bool statutConfirme)
        {
            // An entered status that the settings do not allow becomes validated if confirmation
            // is allowed, and Accepte otherwise.
            if (statut == (int)StatutDocument.Saisie)
            {
                // For example, a requested Saisie with entry disallowed and validation allowed is
                // stored as Confirme.
                if (statutSaisie)
                {
                    entete.DO_Statut = (short)StatutDocument.Saisie;
                }
                else if (statutConfirme)
                {
                    entete.DO_Statut = (short)StatutDocument.Confirme;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                }
            }
            else if (statut == (int)StatutDocument.Confirme)
            {
                // A requested validation falls straight to Accepte when the settings do not allow
                // it; it is never downgraded to Saisie.
                if (statutConfirme)
                {
                    entete.DO_Statut = (short)StatutDocument.Confirme;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                }
            }
            else
            {
                // Any status other than entered or validated is stored as Accepte for purchase and
                // internal documents.
                entete.DO_Statut = (short)StatutDocument.Accepte;
            }
        }

        /// <summary>
        /// The same entry and validation ladder as the basic version, plus separate checks for lost
        /// and archived.
        /// </summary>
        private void SetStatutDocumentVente(
            Dal._100C_V6.Dto.F_DOCENTETE entete,
            int statut,
            bool statutSaisie,
            bool statutConfirme,
            bool statutPerdu,
            bool statutArchive)
        {
            // Saisie degrades to Confirme, then Accepte, depending on which the settings allow.
            if (statut == (int)StatutDocument.Saisie)
            {
                if (statutSaisie)
                {
                    entete.DO_Statut = (short)StatutDocument.Saisie;
                }
                else if (statutConfirme)
                {
                    entete.DO_Statut = (short)StatutDocument.Confirme;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                }
            }
            else if (statut == (int)StatutDocument.Confirme)
            {
                if (statutConfirme)
                {
                    entete.DO_Statut = (short)StatutDocument.Confirme;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                }
            }
            else if (statut == (int)StatutDocument.Perdu)
            {
                // Perdu is kept only if the sales settings allow it; otherwise Accepte, with no
                // intermediate step.
                if (statutPerdu)
                {
                    entete.DO_Statut = (short)StatutDocument.Perdu;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                }
            }
            else if (statut == (int)StatutDocument.Archive)
            {
                // Archive follows the same rule, for example an archive request with D_Archive 0
                // gives Accepte.
                if (statutArchive)
                {
                    entete.DO_Statut = (short)StatutDocument.Archive;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                }
            }
            else
            {
                // Any other requested value becomes Accepte.
                entete.DO_Statut = (short)StatutDocument.Accepte;
            }
        }

        /// <summary>
        /// Reads DO_Expedit, so the header's shipping mode must already be final. Fee values come
        /// from the document first, then from the shipping mode, then from zero.
        /// </summary>
        internal void MapInfoExpedition(Dal._100C_V6.Dto.F_DOCENTETE entete, DataModel.Document document, bool useSageProcess)
        {
            // Internal and stock documents keep their fee fields untouched and get no fee-article
            // tax mapping.
            if ((document.Domaine == DomaineDocument.DocumentInterne)
                || (document.Domaine == DomaineDocument.Stock))
            {
                return;
            }

            //On récupère mode d'expédition dans Gecomaes si l'id est renseigné
            DataModel.ModeExpedition modeExpedition =
                Manager.Gecomaes.ModeExpeditionManager.GetByIndice((short)(entete.DO_Expedit ?? 1));

            // On vérifie si on peut définir des frais pour le document.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition(
                    document.TypeDocument,
                    document.Provenance))
            {
                //On vérifie le paramètre de frais est renseigné, on n'écrase pas les infos existante dans la dto
                if (document.FraisExpedition != null)
                {
                    // A null fee keeps the header's current fee value. Otherwise the document's
                    // fee is stored, but the fee line is marked inactive.
                    entete.DO_ValFrais = document.FraisExpedition;
                }

                // When fees cannot come from the shipping mode, both fee and free-shipping lines
                // are inactive, by amount, with the threshold set to 0.
                entete.DO_TypeLigneFrais = (short)DocExpeditType.LigneInactive;
                entete.DO_TypeFrais = (short)DocExpeditType.ParMontant;
                entete.DO_ValFranco = 0;
                entete.DO_TypeLigneFranco = (short)DocExpeditType.LigneInactive;
                entete.DO_TypeFranco = (short)DocExpeditType.ParMontant;
            }
            else if (!useSageProcess)
            {
                // Outside the standard process only document values are used, and missing ones
                // default to zero; the shipping mode is ignored here.
                entete.DO_ValFrais = document.FraisExpedition ?? (decimal)DocLigneDefautValue.DefaultValueZero;
                entete.DO_TypeLigneFrais = (short)document.TypePrixFraisExpedition.GetValueOrDefault();
                entete.DO_TypeFrais = (short)document.TypeFraisExpedition.GetValueOrDefault();

                entete.DO_ValFranco = document.FrancoDePort ?? (decimal)DocLigneDefautValue.DefaultValueZero;
                entete.DO_TypeLigneFranco = (short)document.TypePrixFrancoPort.GetValueOrDefault();
                entete.DO_TypeFranco = (short)document.TypeFrancoPort.GetValueOrDefault();
            }
            else
            {
                // Standard process: each field takes the document value, then the mode's value,
                // then 0. For example, a null document fee with a mode fee of 12.50 gives 12.50.
                entete.DO_TypeFrais = (short)(document.TypeFraisExpedition ?? modeExpedition?.TypeFrais ?? 0);
                entete.DO_TypeLigneFrais = (short)(document.TypePrixFraisExpedition
                                                   ?? modeExpedition?.EstTypeLigneFrais
                                                   ?? 0);
                // With no shipping mode found and no document fee, the fee falls to the zero
                // default.
                entete.DO_ValFrais = document.FraisExpedition ?? modeExpedition?.ValeurFrais
                                     ?? (decimal)DocLigneDefautValue.DefaultValueZero;

                entete.DO_TypeFranco = (short)(document.TypeFrancoPort ?? modeExpedition?.TypeFranco ?? 0);
                entete.DO_TypeLigneFranco = (short)(document.TypePrixFrancoPort
                                                    ?? modeExpedition?.EstTypeLigneFranco
                                                    ?? 0);
                entete.DO_ValFranco = document.FrancoDePort ?? modeExpedition?.ValeurFranco
                                      ?? (decimal)DocLigneDefautValue.DefaultValueZero;
            }

            // A null mode, for example an unknown index, skips the tax mapping of the fee article.
            if (modeExpedition != null)
            {
                // Applies the tax settings of the shipping mode's fee article to the header.
                MapTaxeArticle(entete, modeExpedition.ReferenceArticleFrais);
            }
        }

        #endregion

    }
}
