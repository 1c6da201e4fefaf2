/*
 * Checks each header field of a subscription (AbonnementEntete), fills in defaults, and maps the
 * header onto the F_ABOENTETE DTO for insert or update. Most CheckOrInitialize methods take the
 * new header, often the parent Abonnement, and the header stored before the change. When that old
 * header exists and the field is unchanged, they return at once, so only new or changed values are
 * checked. Otherwise they reject out-of-range or unknown values with ArgumentException and replace
 * zero or blank values with defaults; some defaults depend on the tiers type and the generated
 * piece type. The checks write into the header and the mappers copy from it, so defaults reach the
 * DTO only if the checks run before mapping.
 */
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    /// <summary>
    /// Permet la gestion des abonnements
    /// </summary>
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Get

        /// <summary>
        /// Vérifie si la centrale d'achat est présente sur l'abonnement. 
        /// Si elle n'est pas trouvée alors une exception est levée.
        /// </summary>
        /// <param name="abonnementEntete">Abonnement entete en cours</param>
        /// <param name="abonnement">Abonnement</param>
        private void CheckOrInitializeCentraleAchat(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            // Both the new header and the subscription are required. A null oldEnteteAbonnement
            // means there is no stored header yet, so every check below runs.
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // On update an unchanged id is left alone: it is neither checked nor cleared, even if
            // the subscription is no longer of client type.
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCentraleAchat == abonnementEntete.IdCentraleAchat)
            {
                return;
            }

            // Only client subscriptions keep a central purchasing tiers; for any other tiers type
            // the value is cleared in the else branch below.
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Client)
            {
                if (!string.IsNullOrWhiteSpace(abonnementEntete.IdCentraleAchat))
                {
                    // The id is resolved through the tiers cache; a missing tiers is reported by
                    // the check that follows.
                    var tiers = GetTiersFromCache(abonnementEntete.IdCentraleAchat);

                    if (tiers == null)
                    {
                        throw new ArgumentException("Le tiers '" + abonnementEntete.IdCentraleAchat + "' n'existe pas !");
                    }

                    // The tiers exists but must be a Client. For example, a supplier id given as
                    // central purchasing is rejected with the second message.
                    if (!(tiers is Client))
                    {
                        throw new ArgumentException("Seul des tiers de type client peuvent être défini en tant que centrale d'achat. Le tiers '" + abonnementEntete.IdCentraleAchat + "' n'est pas de type client !");
                    }
                }
                else
                {
                    // A blank or whitespace id is stored as null rather than as the whitespace
                    // text, so CT_NumCentrale receives null in the mappers.
                    abonnementEntete.IdCentraleAchat = null;
                    return;
                }
            }
            else
            {
                // For supplier or internal subscriptions any supplied id is dropped silently
                // instead of raising an error.
                abonnementEntete.IdCentraleAchat = null;
            }
        }

        /// <summary>
        /// Permet de verifier la conformité  d'une info libre
        /// </summary>
        /// <param name="abonnementEnTete">Abonnement entete</param>
        private void CheckOrInitializeInfoLibres(AbonnementEntete abonnementEnTete)
        {
            // Arrange
            var infoLibreHelper = new InfoLibreHelper(Manager);

            // Act
            infoLibreHelper.CheckOrInitializeInfosLibres(abonnementEnTete.InfosLibres, ListInfoLibreDocument);
        }

        /// <summary>
        /// Permet de verifier la conformité  d'une info libre
        /// </summary>
        /// <param name="abonnementLigne">Abonnement ligne</param>
        private void CheckOrInitializeInfoLibres(AbonnementLigne abonnementLigne)
        {
            // Arrange
            var infoLibreHelper = new InfoLibreHelper(Manager);

            // Act
            infoLibreHelper.CheckOrInitializeInfosLibres(abonnementLigne.InfosLibres, ListInfoLibreLigneDocument);
        }

        /// <summary>
        /// Vérifie si le compte général est présent sur l'abonnement. 
        /// Si il n'est pas trouvé alors il est récupéré sur le tiers de l'abonnement.
        /// </summary>
        /// <param name="abonnementEntete">Abonnement entete en cours</param>
        /// <param name="abonnement">Abonnement</param>
        private void CheckOrInitializeCompteGeneral(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            // Both the new header and the subscription are required; oldEnteteAbonnement may be
            // null.
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // An unchanged general account is not checked again on update, and is not filled from
            // the tiers either.
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.CompteGeneral == abonnementEntete.CompteGeneral)
            {
                return;
            }

            // Subscriptions of type Modele carry no general account: whatever was given is cleared
            // in the else branch.
            if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                if (!string.IsNullOrWhiteSpace(abonnementEntete.CompteGeneral))
                {
                    // The returned account is not kept; the call is made only to check the given
                    // account number.
                    GetCompteGeneralThrowArgumentExceptionIfNull(abonnementEntete.CompteGeneral);
                }
                else
                {
                    // Récupération du compte général du tiers de l'abonnement
                    var tiers = GetTiersThrowArgumentExceptionIfNull(abonnementEntete.NumeroTiersPayeur);

                    // On initialise le compte général du document par le compte général du tiers de l'abonnement
                    abonnementEntete.CompteGeneral = tiers.CompteCollectif;
                }
            }
            else
            {
                // Clearing here means CG_Num is mapped as null for model subscriptions.
                abonnementEntete.CompteGeneral = null;
            }
        }

        /// <summary>
        /// Vérifie si la categorie comptable est défini sur l'abonnement
        /// </summary>
        /// <param name="abonnementEntete">Abonnement entete en cours</param>
        /// <param name="abonnement">Abonnement</param>
        private void CheckOrInitializeCategorieComptable(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            // Both the new header and the subscription are required; oldEnteteAbonnement may be
            // null.
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // An unchanged category skips every rule below, including the internal override.
            if (oldEnteteAbonnement != null && abonnementEntete.IdCategorieComptable == oldEnteteAbonnement.IdCategorieComptable)
            {
                return;
            }

            // The negative check comes before the internal override, so even an internal
            // subscription with -1 is rejected rather than reset to 1.
            if (abonnementEntete.IdCategorieComptable < 0)
            {
                throw new ArgumentException(string.Format("La valeur {0} est invalide !", abonnementEntete.IdCategorieComptable));
            }

            // Internal subscriptions always end with category 1, whatever non-negative value was
            // supplied.
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnementEntete.IdCategorieComptable = 1;
                return;
            }

            // Values 0 and 1 are not looked up. Only indices above 1 are checked, against sales
            // categories for clients and purchase categories for suppliers.
            if (abonnementEntete.IdCategorieComptable > 1)
            {
                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        // Example: client subscription with category 3 calls GetByIndiceVente(3);
                        // a null result raises the "vente" error.
                        if (Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(abonnementEntete.IdCategorieComptable) == null)
                            throw new ArgumentException(string.Format("La catégorie comptable de vente {0} n'existe pas !", abonnementEntete.IdCategorieComptable));
                        break;
                    case AbonnementTypeTiers.Fournisseur:
                        // Example: supplier subscription with category 3 calls GetByIndiceAchat(3)
                        // instead, so the same index can exist for one side and not the other.
                        if (Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(abonnementEntete.IdCategorieComptable) == null)
                            throw new ArgumentException(string.Format("La catégorie comptable d'achat {0} n'existe pas !", abonnementEntete.IdCategorieComptable));
                        break;
                }
            }

            // Zero means not set. On update the stored value is restored, so zero cannot clear a
            // category; on creation it becomes 1. Example: old 2, new 0 gives 2.
            if (abonnementEntete.IdCategorieComptable == 0)
            {
                abonnementEntete.IdCategorieComptable = oldEnteteAbonnement != null ? oldEnteteAbonnement.IdCategorieComptable : (short)1;
            }
        }

        /// <summary>
        /// Vérifie si le régime est défini pour l'abonnement
        /// </summary>
        /// <param name="abonnementEntete">Abonnement entete en cours</param>
        /// <param name="abonnement">Abonnement</param>
        private void CheckOrInitializeRegime(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            // Both the new header and the subscription are required; oldEnteteAbonnement may be
            // null.
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // An unchanged regime is kept as is, even if it is zero.
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.Regime == abonnementEntete.Regime)
            {
                return;
            }

            // Zero means not set and is replaced by the default for the tiers type and piece type.
            // That default can itself be 0, for internal subscriptions or unlisted piece types.
            if (abonnementEntete.Regime == 0)
            {
                abonnementEntete.Regime = GetDefaultRegimeValue(abonnement);
            }
            else
            {
                // Zero is handled above, so this branch accepts 1 to 99 and rejects negative
                // values and anything above 99.
                if (abonnementEntete.Regime < 0 || abonnementEntete.Regime > 99)
                {
                    throw new ArgumentException("La valeur de AbonnementEntete.'Regime' doit être comprise entre 0 et 99 !");
                }
            }
        }

        /// <summary>
        /// Default regime by tiers type and TypePieceGeneree. Example: client with piece type 4
        /// gives 25, supplier with piece type 6 gives 11, client with piece type 6 gives 21.
        /// </summary>
        private static short GetDefaultRegimeValue(Abonnement abonnement)
        {
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    // Client piece types 0 to 3 and 6 give 21, types 4 and 5 give 25; any other
                    // type breaks out to the final return 0.
                    switch (abonnement.TypePieceGeneree)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 6:
                            return 21;
                        case 4:
                        case 5:
                            return 25;
                    }
                    // This break reaches the closing return 0 when the client piece type is not
                    // listed.
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    // Supplier piece types 0 to 2 and 5 give 21, types 3 and 4 give 25, type 6
                    // gives 11.
                    switch (abonnement.TypePieceGeneree)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 5:
                            return 21;
                        case 3:
                        case 4:
                            return 25;
                        case 6:
                            return 11;
                    }
                    break;
                case AbonnementTypeTiers.Interne:
                    // Internal subscriptions get 0, so CheckOrInitializeRegime leaves their regime
                    // at zero.
                    return 0;
            }

            // Also reached for a tiers type outside the three cases.
            return 0;
        }

        /// <summary>
        /// Vérifie si la nature de transaction est défini sur l'abonnement
        /// </summary>
        /// <param name="abonnementEntete">Abonnement entete en cours</param>
        /// <param name="abonnement">Abonnement</param>
        private void CheckOrInitializeNatureTransaction(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            // Both the new header and the subscription are required; oldEnteteAbonnement may be
            // null.
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // An unchanged transaction nature is kept without checking.
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.Transaction == abonnementEntete.Transaction)
            {
                return;
            }

            // Zero is replaced by the default from GetDefaultTransactionValue, which may again be
            // 0.
            if (abonnementEntete.Transaction == 0)
            {
                abonnementEntete.Transaction = GetDefaultTransactionValue(abonnement);
            }
            else
            {
                // Accepted explicit values are 1 to 99; zero never reaches this check.
                if (abonnementEntete.Transaction < 0 || abonnementEntete.Transaction > 99)
                {
                    throw new ArgumentException("La valeur de AbonnementEntete.'Transaction' doit être comprise entre 0 et 99 !");
                }
            }
        }

        /// <summary>
        /// Transaction defaults follow a different table from the regime table. Example: client
        /// with piece type 0 gives regime 21 but transaction 11; client with piece type 4 gives
        /// regime 25 but transaction 21.
        /// </summary>
        private static short GetDefaultTransactionValue(Abonnement abonnement)
        {
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    // Client piece types 0 to 3 and 6 give 11, types 4 and 5 give 21; other types
                    // fall through to 0.
                    switch (abonnement.TypePieceGeneree)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 6:
                            return 11;
                        case 4:
                        case 5:
                            return 21;
                    }
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    // Supplier piece types 0 to 2, 5 and 6 give 11, types 3 and 4 give 21.
                    switch (abonnement.TypePieceGeneree)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 5:
                        case 6:
                            return 11;
                        case 3:
                        case 4:
                            return 21;
                    }
                    break;
                case AbonnementTypeTiers.Interne:
                    // Internal subscriptions get 0, leaving the transaction unset.
                    return 0;
            }

            // Reached for unlisted piece types and any tiers type outside the three cases.
            return 0;
        }
        
        /// <summary>
        /// Vérifie si le type de colis est défini sur l'abonnement
        /// </summary>
        /// <param name="abonnementEntete">Abonnement entete en cours</param>
        private void CheckOrInitializeTypeColis(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            // Only the header is needed; the parcel type does not depend on the subscription.
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            // An unchanged parcel type is kept without checking.
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.TypeColisage == abonnementEntete.TypeColisage)
            {
                return;
            }

            if (abonnementEntete.TypeColisage == 0)
            {
                // Zero takes the stored value on update, or 1 on creation. Example: old 4, new 0
                // gives 4.
                abonnementEntete.TypeColisage = oldEnteteAbonnement == null ? (short)1 : oldEnteteAbonnement.TypeColisage;
            }
            else
            {
                // Explicit values must lie between 1 and 30; for example 31 is rejected.
                if (abonnementEntete.TypeColisage < 1 || abonnementEntete.TypeColisage > 30)
                {
                    throw new ArgumentException("La valeur de AbonnementEntete.'TypeColisage' doit être comprise entre 1 et 30 !");
                }
            }
        }

        /// <summary>
        /// Vérifie si le colisage est défini sur l'abonnement
        /// </summary>
        /// <param name="abonnementEntete">Abonnement entete en cours</param>
        private void CheckOrInitializeColisage(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            // Only the header is needed for the packaging check.
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            // An unchanged packaging value is kept without checking.
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.Colisage == abonnementEntete.Colisage)
            {
                return;
            }

            // Only a range check: 0 is allowed and kept as 0, with no default applied.
            if (abonnementEntete.Colisage < 0 || abonnementEntete.Colisage > 999)
            {
                throw new ArgumentException("La valeur de AbonnementEntete.'Colisage' doit être comprise entre 0 et 999 !");
            }
        }

        /// <summary>
        /// Vérifie si la condition de livraison est défini sur l'abonnement
        /// </summary>
        /// <param name="abonnementEntete">Abonnement entete en cours</param>
        private void CheckOrInitializeConditionLivraison(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            // Only the header is needed for the delivery condition check.
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            // An unchanged delivery condition is kept without checking.
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdConditionLivraison == abonnementEntete.IdConditionLivraison)
            {
                return;
            }

            // Negative indices are rejected before any lookup.
            if (abonnementEntete.IdConditionLivraison < 0)
            {
                throw new ArgumentException(string.Format("La valeur {0} de condition de livraison est invalide !", abonnementEntete.IdConditionLivraison));
            }

            // Index 1 is accepted without a lookup; only indices above 1 must exist through
            // ConditionLivraisonManager.
            if (abonnementEntete.IdConditionLivraison > 1 && Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(abonnementEntete.IdConditionLivraison) == null)
            {
                throw new ArgumentException(string.Format("La condition de livraison {0} n'existe pas !", abonnementEntete.IdConditionLivraison));
            }

            if (abonnementEntete.IdConditionLivraison == 0)
            {
                // Zero takes the stored condition on update, or 1 on creation.
                abonnementEntete.IdConditionLivraison = oldEnteteAbonnement != null ? oldEnteteAbonnement.IdConditionLivraison : (short)1;
            }
        }

        /// <summary>
        /// Vérifie si la catgorie tarifaire est défini pour l'abonnement
        /// </summary>
        /// <param name="abonnementEntete">Abonnement entete en cours</param>
        /// <param name="abonnement">Abonnement</param>
        private void CheckOrInitializeCategorieTarifaire(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            // Both the new header and the subscription are required; oldEnteteAbonnement may be
            // null.
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // An unchanged price category is kept, even for a supplier subscription.
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCategorieTarifaire == abonnementEntete.IdCategorieTarifaire)
            {
                return;
            }

            // Supplier subscriptions always get price category 1. This override comes before the
            // negative check, so a supplier value of -5 becomes 1 without error.
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
            {
                abonnementEntete.IdCategorieTarifaire = 1;
                return;
            }

            // For client and internal subscriptions a negative index is rejected.
            if (abonnementEntete.IdCategorieTarifaire < 0)
            {
                throw new ArgumentException(string.Format("La valeur {0} de catégorie tarifaire est invalide !", abonnementEntete.IdCategorieTarifaire));
            }

            // Index 1 is accepted without a lookup; indices above 1 must exist through
            // CategorieTarifaireManager.
            if (abonnementEntete.IdCategorieTarifaire > 1 && Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(abonnementEntete.IdCategorieTarifaire) == null)
            {
                throw new ArgumentException(string.Format("La catégorie tarifaire {0} n'existe pas !", abonnementEntete.IdCategorieTarifaire));
            }

            // Unlike the accounting category and delivery condition, zero always becomes 1 and
            // does not restore the stored value.
            if (abonnementEntete.IdCategorieTarifaire == 0)
            {
                abonnementEntete.IdCategorieTarifaire = 1;
            }
        }

        /// <summary>
        /// Vérifie si la section analytique est défini pour l'abonnement
        /// </summary>
        /// <param name="abonnementEntete">Abonnement entete en cours</param>
        private void CheckOrInitializeSectionAnalytique(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            // Only the header is needed for the analytic section check.
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            // An unchanged analytic section is kept without checking.
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.SectionAnalytique == abonnementEntete.SectionAnalytique)
            {
                return;
            }

            if (!string.IsNullOrWhiteSpace(abonnementEntete.SectionAnalytique))
            {
                // A non-blank section is passed to CheckSectionAnalytique as given, without
                // trimming.
                CheckSectionAnalytique(abonnementEntete.SectionAnalytique);
            }
            else
            {
                // A blank section is stored as an empty string, while a blank central purchasing
                // id is stored as null.
                abonnementEntete.SectionAnalytique = string.Empty;
            }
        }

        #endregion


        #region Map

        /// <summary>
        /// Génére le DTO pour l'ajout de l'abonnement entete
        /// </summary>
        /// <param name="abonnementEntete">Abonnement entete</param>
        /// <returns>Abonnement entete</returns>
        private F_ABOENTETE MapInsert(AbonnementEntete abonnementEntete, Guid? guidCreateur)
        {
            // The subscription is loaded first because the new DTO is built from it.
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);

            // The DTO starts from the subscription; the assignments below then overwrite its
            // header fields with the header values.
            var fAboEntete = GetNewF_ABOENTETE(abonnement);

            fAboEntete.AB_No = abonnementEntete.IdAbonnement;
            fAboEntete.AE_Condition = abonnementEntete.IdConditionLivraison;
            // Text fields pass through LimitText with a length per column: 35 for the contact, 25
            // for each coordinate, 17 for the reference and the IFRS number.
            fAboEntete.AE_Contact = Bll.Common.TextHelper.LimitText(abonnementEntete.Contact, 35);
            fAboEntete.AE_Coord01 = Bll.Common.TextHelper.LimitText(abonnementEntete.Donnee1, 25);
            fAboEntete.AE_Coord02 = Bll.Common.TextHelper.LimitText(abonnementEntete.Donnee2, 25);
            fAboEntete.AE_Coord03 = Bll.Common.TextHelper.LimitText(abonnementEntete.Donnee3, 25);
            fAboEntete.AE_Coord04 = Bll.Common.TextHelper.LimitText(abonnementEntete.Donnee4, 25);
            fAboEntete.AE_Cours = abonnementEntete.CoursDevise;
            fAboEntete.AE_Devise = abonnementEntete.IdDevise;
            fAboEntete.AE_Expedit = abonnementEntete.IdModeExpedition;
            // Booleans are stored as short values: true gives 1, false gives 0.
            fAboEntete.AE_Genere = abonnementEntete.EstGenere ? (short)1 : (short)0;
            // The language and the due-date basis are enums cast straight to short, so their
            // numeric values are stored.
            fAboEntete.AE_Langue = (short)abonnementEntete.Langue;
            fAboEntete.AE_NbFacture = abonnementEntete.NbFactures;
            fAboEntete.AE_Period = abonnementEntete.Periodicite;
            fAboEntete.AE_Ref = Bll.Common.TextHelper.LimitText(abonnementEntete.Reference, 17);
            fAboEntete.AE_Tarif = abonnementEntete.IdCategorieTarifaire;
            fAboEntete.AE_TxEscompte = abonnementEntete.TauxEscompte;
            // The analytic section, tiers numbers and general account are copied without
            // LimitText, as normalised by the checks.
            fAboEntete.CA_Num = abonnementEntete.SectionAnalytique;
            fAboEntete.CO_No = abonnementEntete.IdCollaborateur;
            fAboEntete.CT_NumPayeur = abonnementEntete.NumeroTiersPayeur;
            fAboEntete.DE_No = abonnementEntete.IdDepot;
            fAboEntete.LI_No = abonnementEntete.IdAdresseLivraison;
            fAboEntete.N_CatCompta = abonnementEntete.IdCategorieComptable;
            fAboEntete.CT_NumCentrale = abonnementEntete.IdCentraleAchat;
            fAboEntete.CG_Num = abonnementEntete.CompteGeneral;
            fAboEntete.AE_BaseCalcul = (short)abonnementEntete.BaseCalculEcheances;
            // The creator id may be null and is written as given.
            fAboEntete.cbCreationUser = guidCreateur;

            // A null list is skipped; otherwise each free field is passed to AddInfoLibre in list
            // order.
            if (abonnementEntete.InfosLibres != null)
            {
                abonnementEntete.InfosLibres.ForEach(o => fAboEntete.AddInfoLibre(o));
            }

            // Delivery notes per invoice use the same 1/0 encoding as AE_Genere.
            fAboEntete.AE_BLFact = abonnementEntete.BLParFacture ? (short)1 : (short)0;
            fAboEntete.AE_Colisage = abonnementEntete.Colisage;
            fAboEntete.AE_Regime = abonnementEntete.Regime;
            fAboEntete.AE_Transaction = abonnementEntete.Transaction;
            fAboEntete.AE_TypeColis = abonnementEntete.TypeColisage;
            // The IFRS number is limited to 17 characters, the same as the reference.
            fAboEntete.CA_NumIFRS = Bll.Common.TextHelper.LimitText(abonnementEntete.NumeroIFRS, 17);
            return fAboEntete;
        }

        /// <summary>
        /// Génére le DTO pour la mise à jour de l'abonnement
        /// </summary>
        /// <param name="newAbonnementEntete">Abonnement entete modifié</param>
        /// <param name="oldFAboEntete">Ancien DTO de Abonnement entete</param>
        /// <returns>DTO Abonnement entete</returns>
        private F_ABOENTETE MapUpdate(AbonnementEntete newAbonnementEntete, F_ABOENTETE oldFAboEntete, Guid? guidCreateur)
        {
            // On récupère l'abonnement pour le convertire en abonnement entete
            GetAbonnementThrowArgumentExceptionIfNull(newAbonnementEntete.IdAbonnement);

            // On récupère l'abonnement entete actuel
            var oldAbonnementEntete = Map(oldFAboEntete);

            // Each field of the new header is compared with the header rebuilt from the stored
            // DTO, and only differing fields are written. The writes go into oldFAboEntete itself,
            // so the caller's DTO is changed in place.
            if (newAbonnementEntete.IdConditionLivraison != oldAbonnementEntete.IdConditionLivraison)
            {
                oldFAboEntete.AE_Condition = newAbonnementEntete.IdConditionLivraison;
            }

            if (newAbonnementEntete.Contact != oldAbonnementEntete.Contact)
            {
                // LimitText is applied only when the contact changed; unchanged fields keep the
                // stored text as is.
                oldFAboEntete.AE_Contact = Bll.Common.TextHelper.LimitText(newAbonnementEntete.Contact, 35);
            }

            if (newAbonnementEntete.Donnee1 != oldAbonnementEntete.Donnee1)
            {
                oldFAboEntete.AE_Coord01 =  Bll.Common.TextHelper.LimitText(newAbonnementEntete.Donnee1, 25);
            }

            if (newAbonnementEntete.Donnee2 != oldAbonnementEntete.Donnee2)
            {
                oldFAboEntete.AE_Coord02 = Bll.Common.TextHelper.LimitText(newAbonnementEntete.Donnee2, 25);
            }

            if (newAbonnementEntete.Donnee3 != oldAbonnementEntete.Donnee3)
            {
                oldFAboEntete.AE_Coord03 = Bll.Common.TextHelper.LimitText(newAbonnementEntete.Donnee3, 25);
            }

            if (newAbonnementEntete.Donnee4 != oldAbonnementEntete.Donnee4)
            {
                oldFAboEntete.AE_Coord04 = Bll.Common.TextHelper.LimitText(newAbonnementEntete.Donnee4, 25);
            }

            if (newAbonnementEntete.CoursDevise != oldAbonnementEntete.CoursDevise)
            {
                oldFAboEntete.AE_Cours = newAbonnementEntete.CoursDevise;
            }

            if (newAbonnementEntete.IdDevise != oldAbonnementEntete.IdDevise)
            {
                oldFAboEntete.AE_Devise = newAbonnementEntete.IdDevise;
            }

            if (newAbonnementEntete.IdModeExpedition != oldAbonnementEntete.IdModeExpedition)
            {
                oldFAboEntete.AE_Expedit = newAbonnementEntete.IdModeExpedition;
            }

            // Boolean changes are encoded as 1/0, the same as in MapInsert.
            if (newAbonnementEntete.EstGenere != oldAbonnementEntete.EstGenere)
            {
                oldFAboEntete.AE_Genere = newAbonnementEntete.EstGenere ? (short)1 : (short)0;
            }

            // Enum fields are compared as enums and stored as their short value.
            if (newAbonnementEntete.Langue != oldAbonnementEntete.Langue)
            {
                oldFAboEntete.AE_Langue = (short)newAbonnementEntete.Langue;
            }

            if (newAbonnementEntete.NbFactures != oldAbonnementEntete.NbFactures)
            {
                oldFAboEntete.AE_NbFacture = newAbonnementEntete.NbFactures;
            }

            if (newAbonnementEntete.Periodicite != oldAbonnementEntete.Periodicite)
            {
                oldFAboEntete.AE_Period = newAbonnementEntete.Periodicite;
            }

            if (newAbonnementEntete.Reference != oldAbonnementEntete.Reference)
            {
                oldFAboEntete.AE_Ref = Bll.Common.TextHelper.LimitText(newAbonnementEntete.Reference, 17);
            }

            if (newAbonnementEntete.IdCategorieTarifaire != oldAbonnementEntete.IdCategorieTarifaire)
            {
                oldFAboEntete.AE_Tarif = newAbonnementEntete.IdCategorieTarifaire;
            }

            if (newAbonnementEntete.TauxEscompte != oldAbonnementEntete.TauxEscompte)
            {
                oldFAboEntete.AE_TxEscompte = newAbonnementEntete.TauxEscompte;
            }

            // The analytic section is copied untruncated, the same as in MapInsert.
            if (newAbonnementEntete.SectionAnalytique != oldAbonnementEntete.SectionAnalytique)
            {
                oldFAboEntete.CA_Num = newAbonnementEntete.SectionAnalytique;
            }

            if (newAbonnementEntete.IdCollaborateur != oldAbonnementEntete.IdCollaborateur)
            {
                oldFAboEntete.CO_No = newAbonnementEntete.IdCollaborateur;
            }

            if (newAbonnementEntete.NumeroTiersPayeur != oldAbonnementEntete.NumeroTiersPayeur)
            {
                oldFAboEntete.CT_NumPayeur = newAbonnementEntete.NumeroTiersPayeur;
            }

            if (newAbonnementEntete.IdDepot != oldAbonnementEntete.IdDepot)
            {
                oldFAboEntete.DE_No = newAbonnementEntete.IdDepot;
            }

            if (newAbonnementEntete.IdAdresseLivraison != oldAbonnementEntete.IdAdresseLivraison)
            {
                oldFAboEntete.LI_No = newAbonnementEntete.IdAdresseLivraison;
            }

            // The accounting category is copied after the checks have set any default or the
            // internal value 1.
            if (newAbonnementEntete.IdCategorieComptable != oldAbonnementEntete.IdCategorieComptable)
            {
                oldFAboEntete.N_CatCompta = newAbonnementEntete.IdCategorieComptable;
            }

            if (newAbonnementEntete.IdCentraleAchat != oldAbonnementEntete.IdCentraleAchat)
            {
                oldFAboEntete.CT_NumCentrale = newAbonnementEntete.IdCentraleAchat;
            }

            if (newAbonnementEntete.CompteGeneral != oldAbonnementEntete.CompteGeneral)
            {
                oldFAboEntete.CG_Num = newAbonnementEntete.CompteGeneral;
            }

            if (newAbonnementEntete.BaseCalculEcheances != oldAbonnementEntete.BaseCalculEcheances)
            {
                oldFAboEntete.AE_BaseCalcul = (short)newAbonnementEntete.BaseCalculEcheances;
            }

            // Free fields are not compared: every entry of a non-null list is passed to
            // AddInfoLibre on each update.
            if (newAbonnementEntete.InfosLibres != null)
            {
                newAbonnementEntete.InfosLibres.ForEach(o => oldFAboEntete.AddInfoLibre(o));
            }

            if (newAbonnementEntete.BLParFacture != oldAbonnementEntete.BLParFacture)
            {
                oldFAboEntete.AE_BLFact = newAbonnementEntete.BLParFacture ? (short)1 : (short)0;
            }

            if (newAbonnementEntete.Colisage != oldAbonnementEntete.Colisage)
            {
                oldFAboEntete.AE_Colisage = newAbonnementEntete.Colisage;
            }

            if (newAbonnementEntete.Regime != oldAbonnementEntete.Regime)
            {
                oldFAboEntete.AE_Regime = newAbonnementEntete.Regime;
            }

            if (newAbonnementEntete.Transaction != oldAbonnementEntete.Transaction)
            {
                oldFAboEntete.AE_Transaction = newAbonnementEntete.Transaction;
            }

            if (newAbonnementEntete.TypeColisage != oldAbonnementEntete.TypeColisage)
            {
                oldFAboEntete.AE_TypeColis = newAbonnementEntete.TypeColisage;
            }

            // The IFRS number is limited to 17 characters here too, but only when it changed.
            if (newAbonnementEntete.NumeroIFRS != oldAbonnementEntete.NumeroIFRS)
            {
                oldFAboEntete.CA_NumIFRS = Bll.Common.TextHelper.LimitText(newAbonnementEntete.NumeroIFRS, 17);
            }

            // The returned object is the same instance that was passed in as oldFAboEntete.
            return oldFAboEntete;
        }

        #endregion

    }
}
