/*
 * Validates a subscription header (AbonnementEntete) and fills in defaults, then maps it onto the
 * stored F_ABOENTETE record for insert or update. Each CheckOrInitialize method takes the new
 * header, the parent subscription where the rule depends on it, and an optional previous header;
 * when a previous header is given and the field is unchanged, the method returns at once, so only
 * new or changed values are checked. Bad values raise ArgumentException, while zero or blank
 * values are replaced from the subscription's tiers type, the previous header, the payer tiers or
 * a fixed default. MapInsert copies every field into a new record; MapUpdate writes only the
 * fields that differ from the stored record.
 */
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper;
using Veldevo.SageFramework.Bll._100C_V6.Helper;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    /// <summary>
    /// Gère les rubriques par défaut d'un abonnement
    /// </summary>
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Keeps a purchasing-centre tiers only on Client subscriptions and checks that it names an
        /// existing Client tiers; every other case clears it to null.
        /// </summary>
        private void CheckOrInitializeCentraleAchat(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // With a previous header and an unchanged value, nothing is rechecked or reset, so a
            // stored value is never revalidated on update; on insert (no previous header) every
            // check runs.
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCentraleAchat == abonnementEntete.IdCentraleAchat)
            {
                return;
            }

            // Only Client subscriptions can carry a purchasing centre.
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Client)
            {
                if (!string.IsNullOrWhiteSpace(abonnementEntete.IdCentraleAchat))
                {
                    // The tiers comes from a cache; a missing tiers and a tiers that is not a
                    // Client both raise ArgumentException naming the given number.
                    var tiers = GetTiersFromCache(abonnementEntete.IdCentraleAchat);
                    if (tiers == null)
                    { 
                        throw new ArgumentException($"Le tiers '{ abonnementEntete.IdCentraleAchat }' n'existe pas !");
                    }
                    else if (!(tiers is Client))
                    {
                        throw new ArgumentException($"Seul des tiers de type client peuvent être défini en tant que centrale d'achat. Le tiers '{ abonnementEntete.IdCentraleAchat }' n'est pas de type client !");
                    }
                }
                else
                {
                    // A blank or whitespace-only number becomes null rather than being stored as
                    // given.
                    abonnementEntete.IdCentraleAchat = null;
                }
            }
            else
            {
                // For Fournisseur, Interne or any other tiers type, any value supplied is silently
                // dropped.
                abonnementEntete.IdCentraleAchat = null;
            }
        }

        /// <summary>
        /// Header overload: the header's free fields are checked against ListInfoLibreDocument,
        /// while the line overload below uses ListInfoLibreLigneDocument. A new InfoLibreHelper is
        /// built on each call.
        /// </summary>
        private void CheckOrInitializeInfoLibres(AbonnementEntete abonnementEnTete)
        {
            var infoHelper = new InfoLibreHelper(Manager);
            infoHelper.CheckOrInitializeInfosLibres(abonnementEnTete.InfosLibres, ListInfoLibreDocument);
        }
        /// <summary>
        /// Line overload of the same check, using the line-level free field list.
        /// </summary>
        private void CheckOrInitializeInfoLibres(AbonnementLigne abonnementLigne)
        {
            var infoHelper = new InfoLibreHelper(Manager);
            infoHelper.CheckOrInitializeInfosLibres(abonnementLigne.InfosLibres, ListInfoLibreLigneDocument);
        }

        /// <summary>
        /// Checks the general account, or derives it from the payer tiers when none is given;
        /// Modele subscriptions never carry one.
        /// </summary>
        private void CheckOrInitializeCompteGeneral(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.CompteGeneral == abonnementEntete.CompteGeneral)
            {
                return;
            }

            // Modele subscriptions get a null account whatever was supplied.
            if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                if (!string.IsNullOrWhiteSpace(abonnementEntete.CompteGeneral))
                {
                    // The return value is not used; the call is made for its check of the account
                    // number.
                    GetCompteGeneralThrowArgumentExceptionIfNull(abonnementEntete.CompteGeneral);
                }
                else
                {
                    // Default taken from the payer tiers' collective account, so NumeroTiersPayeur
                    // must already name a tiers that GetTiersThrowArgumentExceptionIfNull finds.
                    var tiers = GetTiersThrowArgumentExceptionIfNull(abonnementEntete.NumeroTiersPayeur);
                    abonnementEntete.CompteGeneral = tiers.CompteCollectif;
                }
            }
            else
            {
                abonnementEntete.CompteGeneral = null;
            }
        }

        /// <summary>
        /// Checks the accounting category index against the sale or purchase categories depending
        /// on the tiers type, and defaults it when zero.
        /// </summary>
        private void CheckOrInitializeCategorieComptable(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldEnteteAbonnement != null && abonnementEntete.IdCategorieComptable == oldEnteteAbonnement.IdCategorieComptable)
            {
                return;
            }

            // Negative indices are rejected for every tiers type, Interne included, before Interne
            // is forced to 1.
            if (abonnementEntete.IdCategorieComptable < 0)
            {
                throw new ArgumentException($"La valeur {abonnementEntete.IdCategorieComptable} est invalide !");
            }
            else if (abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Interne)
            {
                // Only indices above 1 are looked up; 1 is accepted without a lookup and 0 is
                // handled below.
                if (abonnementEntete.IdCategorieComptable > 1)
                {
                    // Client indices are looked up as sale categories and Fournisseur indices as
                    // purchase categories; any other tiers type reaching here is not looked up at
                    // all.
                    switch (abonnement.AbonnementTypeTiers)
                    {
                        case AbonnementTypeTiers.Client:
                            if (Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(abonnementEntete.IdCategorieComptable) == null)
                            {
                                throw new ArgumentException($"La catégorie comptable de vente {abonnementEntete.IdCategorieComptable} n'existe pas !");
                            }
                            break;
                        case AbonnementTypeTiers.Fournisseur:
                            if (Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(abonnementEntete.IdCategorieComptable) == null)
                            {
                                throw new ArgumentException($"La catégorie comptable d'achat {abonnementEntete.IdCategorieComptable} n'existe pas !");
                            }
                            break;
                    }
                }

                // Zero means unset. Example: a new header with 0 and a previous header holding 3
                // gets 3; with no previous header it gets 1.
                if (abonnementEntete.IdCategorieComptable == 0)
                {
                    abonnementEntete.IdCategorieComptable = oldEnteteAbonnement != null ? oldEnteteAbonnement.IdCategorieComptable : (short)1; 
                }
            }
            else
            {
                // Interne subscriptions always end up with category 1, whatever was supplied.
                abonnementEntete.IdCategorieComptable = 1;
            }
        }

        /// <summary>
        /// Checks the regime code, filling a default from the tiers type and generated piece type
        /// when it is zero.
        /// </summary>
        private void CheckOrInitializeRegime(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.Regime == abonnementEntete.Regime)
            {
                return;
            }

            // If the default is itself 0 (Interne, or an unlisted piece type), the regime stays 0
            // and no error is raised, since the range check only runs on non-zero values.
            if (abonnementEntete.Regime == 0)
            {
                abonnementEntete.Regime = GetDefaultRegimeValue(abonnement); 
            }
            else if (abonnementEntete.Regime < 0 || abonnementEntete.Regime > 99)
            {
                throw new ArgumentException("La valeur de AbonnementEntete.'Regime' doit être comprise entre 0 et 99 !");
            }
        }

        /// <summary>
        /// Default regime table. Example: Client with TypePieceGeneree 4 gives 25, Client with 2
        /// gives 21, Fournisseur with 6 gives 11, and Interne gives 0 whatever the piece type.
        /// </summary>
        private static short GetDefaultRegimeValue(Abonnement abonnement)
        {
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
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
                    // A piece type not listed in the inner switch leaves it and falls to the final
                    // return of 0.
                    break;
                case AbonnementTypeTiers.Fournisseur:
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
                    return 0;

            }
            return 0;

        }

        /// <summary>
        /// Same pattern as the regime check, for the transaction code, with its own default table.
        /// </summary>
        private void CheckOrInitializeNatureTransaction(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.Transaction == abonnementEntete.Transaction)
            {
                return;
            }

            // Zero means unset; an Interne subscription or an unlisted piece type yields 0 again
            // and the value is left at 0.
            if (abonnementEntete.Transaction == 0)
            {
                abonnementEntete.Transaction = GetDefaultTransactionValue(abonnement); 
            }
            else if (abonnementEntete.Transaction < 0 || abonnementEntete.Transaction > 99)
            {
                throw new ArgumentException("La valeur de AbonnementEntete.'Transaction' doit être comprise entre 0 et 99 !");
            }
        }

        /// <summary>
        /// Default transaction table. Example: Client with TypePieceGeneree 0 gives 11, Client with
        /// 5 gives 21, Fournisseur with 3 gives 21, Fournisseur with 6 gives 11.
        /// </summary>
        private static short GetDefaultTransactionValue(Abonnement abonnement)
        {
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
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
                    return 0;

            }
            return 0;

        }

        /// <summary>
        /// Checks the packaging type, which must lie in 1..30 once set, zero meaning take a
        /// default.
        /// </summary>
        private void CheckOrInitializeTypeColis(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.TypeColisage == abonnementEntete.TypeColisage)
            {
                return;
            }

            if (abonnementEntete.TypeColisage == 0)
            {
                // Reached only when the value differs from the previous one, so a 0 sent on update
                // restores the previous type. Example: previous 4, new 0, result 4; on insert, 0
                // becomes 1.
                abonnementEntete.TypeColisage = oldEnteteAbonnement == null ? (short)1 : oldEnteteAbonnement.TypeColisage;
            }
            else if (abonnementEntete.TypeColisage < 1 || abonnementEntete.TypeColisage > 30)
            {
                throw new ArgumentException("La valeur de AbonnementEntete.'TypeColisage' doit être comprise entre 1 et 30 !");
            }
        }

        /// <summary>
        /// Only a range check: unlike the other numeric fields, zero is accepted as given and no
        /// default is applied.
        /// </summary>
        private void CheckOrInitializeColisage(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.Colisage == abonnementEntete.Colisage)
            {
                return;
            }

            // Example: 1000 or -1 raise ArgumentException, while 0 and 999 pass.
            if (abonnementEntete.Colisage < 0 || abonnementEntete.Colisage > 999)
            {
                throw new ArgumentException("La valeur de AbonnementEntete.'Colisage' doit être comprise entre 0 et 999 !");
            }
        }

        /// <summary>
        /// Checks the delivery condition index, looking up values above 1 and defaulting zero.
        /// </summary>
        private void CheckOrInitializeConditionLivraison(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdConditionLivraison == abonnementEntete.IdConditionLivraison)
            {
                return;
            }

            if (abonnementEntete.IdConditionLivraison < 0)
            {
                throw new ArgumentException($"La valeur {abonnementEntete.IdConditionLivraison} de condition de livraison est invalide !");
            }
            else if (abonnementEntete.IdConditionLivraison > 1)
            {
                // Indices above 1 must exist through ConditionLivraisonManager.GetByIndice; index
                // 1 is accepted without a lookup.
                if (Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(abonnementEntete.IdConditionLivraison) == null)
                {
                    throw new ArgumentException($"La condition de livraison {abonnementEntete.IdConditionLivraison} n'existe pas !");
                }
            }
            else if (abonnementEntete.IdConditionLivraison == 0)
            {
                // Zero restores the previous header's value on update or becomes 1 on insert.
                abonnementEntete.IdConditionLivraison = oldEnteteAbonnement != null ? oldEnteteAbonnement.IdConditionLivraison : (short)1;
            }
        }

        /// <summary>
        /// Checks the price category index for non-Fournisseur subscriptions; Fournisseur
        /// subscriptions are always set to 1.
        /// </summary>
        private void CheckOrInitializeCategorieTarifaire(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCategorieTarifaire == abonnementEntete.IdCategorieTarifaire)
            {
                return;
            }

            if (abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Fournisseur)
            {
                if (abonnementEntete.IdCategorieTarifaire < 0)
                {
                    throw new ArgumentException($"La valeur {abonnementEntete.IdCategorieTarifaire} de catégorie tarifaire est invalide !");
                }
                else if (abonnementEntete.IdCategorieTarifaire > 1)
                {
                    if (Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(abonnementEntete.IdCategorieTarifaire) == null)
                    {
                        throw new ArgumentException($"La catégorie tarifaire {abonnementEntete.IdCategorieTarifaire} n'existe pas !");
                    }
                }
                else if (abonnementEntete.IdCategorieTarifaire == 0)
                {
                    // Unlike the delivery condition, zero always becomes 1 here, even when a
                    // previous header holds another value.
                    abonnementEntete.IdCategorieTarifaire = 1;
                }
            }
            else
            {
                // Any value supplied for a Fournisseur subscription is overwritten with 1,
                // negatives included.
                abonnementEntete.IdCategorieTarifaire = 1;
            }
        }

        /// <summary>
        /// Checks a non-blank analytic section through CheckSectionAnalytique and normalises a
        /// blank one.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.SectionAnalytique == abonnementEntete.SectionAnalytique)
            {
                return;
            }

            if (!string.IsNullOrWhiteSpace(abonnementEntete.SectionAnalytique))
            {
                CheckSectionAnalytique(abonnementEntete.SectionAnalytique);
            }
            else
            {
                // A blank section is stored as an empty string, not null, unlike the purchasing
                // centre and general account.
                abonnementEntete.SectionAnalytique = string.Empty;
            }
        }

        #region Mapping Methods

        /// <summary>
        /// Builds a new record: the parent subscription is loaded from IdAbonnement and handed to
        /// GetNewF_ABOENTETE, then every header field is copied over it.
        /// </summary>
        private F_ABOENTETE MapInsert(AbonnementEntete abonnementEntete, Guid? guidCreateur)
        {
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);
            // Fields not assigned below keep whatever GetNewF_ABOENTETE set from the subscription.
            var fAboEntete = GetNewF_ABOENTETE(abonnement);

            fAboEntete.AB_No = abonnementEntete.IdAbonnement;
            fAboEntete.AE_Condition = abonnementEntete.IdConditionLivraison; // AE_Condition smallint(655350) Oui
            // Free-text fields go through TextHelper.LimitText with limits of 35 for the contact,
            // 25 for each data field and 17 for the reference and IFRS number.
            fAboEntete.AE_Contact = TextHelper.LimitText(abonnementEntete.Contact, 35); // Contact string(70)   Non
            fAboEntete.AE_Coord01 = TextHelper.LimitText(abonnementEntete.Donnee1, 25); // Coord01 string(50)   Non
            fAboEntete.AE_Coord02 = TextHelper.LimitText(abonnementEntete.Donnee2, 25); // Coord02 string(50)   Non
            fAboEntete.AE_Coord03 = TextHelper.LimitText(abonnementEntete.Donnee3, 25); // Coord03 string(50)   Non
            fAboEntete.AE_Coord04 = TextHelper.LimitText(abonnementEntete.Donnee4, 25); // Coord04 string(50)   Non
            fAboEntete.AE_Cours = abonnementEntete.CoursDevise; // Cours decimal (28,12)   Oui
            fAboEntete.AE_Devise = abonnementEntete.IdDevise; // Devise smallint(655350)   Oui
            fAboEntete.AE_Expedit = abonnementEntete.IdModeExpedition; // Expedit smallint(655350)   Oui
            // Boolean flags are stored as 1 or 0 in short columns; BLParFacture follows the same
            // rule further down.
            fAboEntete.AE_Genere = (short)(abonnementEntete.EstGenere ? 1 : 0);
            fAboEntete.AE_Langue = (short)abonnementEntete.Langue; // Langue smallint(655350)   Oui
            fAboEntete.AE_NbFacture = abonnementEntete.NbFactures; // NbFacture smallint(655350)   Oui
            fAboEntete.AE_Period = abonnementEntete.Periodicite; // Period smallint(655350)   Oui
            fAboEntete.AE_Ref = TextHelper.LimitText(abonnementEntete.Reference, 17); // Ref string(34)   Oui
            fAboEntete.AE_Tarif = abonnementEntete.IdCategorieTarifaire; // Tarif smallint(655350)   Oui
            fAboEntete.AE_TxEscompte = abonnementEntete.TauxEscompte; // TxEscompte decimal (28,12)   Oui
            // The section, payer, purchasing centre and general account are copied without a
            // length limit, so the checks above determine what ends up here.
            fAboEntete.CA_Num = abonnementEntete.SectionAnalytique; // CA_Num string(34)   Oui
            fAboEntete.CO_No = abonnementEntete.IdCollaborateur; // CO_No int(21474836480)   Oui
            fAboEntete.CT_NumPayeur = abonnementEntete.NumeroTiersPayeur; // CT_NumPayeur string(34)   Oui
            fAboEntete.DE_No = abonnementEntete.IdDepot; // DE_No int(21474836480)   Oui
            fAboEntete.LI_No = abonnementEntete.IdAdresseLivraison; // LI_No int(21474836480)   Oui
            fAboEntete.N_CatCompta = abonnementEntete.IdCategorieComptable; // N_CatCompta smallint(655350)   Oui
            fAboEntete.CA_NumIFRS = TextHelper.LimitText(abonnementEntete.NumeroIFRS, 17);
            fAboEntete.CT_NumCentrale = abonnementEntete.IdCentraleAchat;
            fAboEntete.CG_Num = abonnementEntete.CompteGeneral;
            fAboEntete.AE_BaseCalcul = (short)abonnementEntete.BaseCalculEcheances;
            fAboEntete.AE_BLFact = (short)(abonnementEntete.BLParFacture ? 1 : 0);
            fAboEntete.AE_Colisage = abonnementEntete.Colisage;
            fAboEntete.AE_Regime = abonnementEntete.Regime;
            fAboEntete.AE_Transaction = abonnementEntete.Transaction;
            fAboEntete.AE_TypeColis = abonnementEntete.TypeColisage;
            // The creator identifier is written only on insert; MapUpdate does not assign it.
            fAboEntete.cbCreationUser = guidCreateur;
            // A null free-field list is skipped; otherwise each entry is added to the record in
            // list order.
            if (abonnementEntete.InfosLibres != null)
            {
                abonnementEntete.InfosLibres.ForEach(o =>
                {
                    fAboEntete.AddInfoLibre(o);
                });
            }
            return fAboEntete;
        }

        /// <summary>
        /// Updates an existing record in place: the stored record is mapped back to a header and
        /// each field is written only when the new header's value differs from it.
        /// </summary>
        private F_ABOENTETE MapUpdate(AbonnementEntete newAbonnementEntete, F_ABOENTETE oldFAboEntete, Guid? guidCreateur)
        {
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(newAbonnementEntete.IdAbonnement);
            // The comparison base is built from the stored record, not from a header held by the
            // caller, so it reflects what is actually in the record.
            var oldAbonnementEntete = Map(oldFAboEntete);

            if (newAbonnementEntete.IdConditionLivraison != oldAbonnementEntete.IdConditionLivraison)                      // AE_Condition smallint(655350) Oui
                oldFAboEntete.AE_Condition = newAbonnementEntete.IdConditionLivraison;
            // Comparison uses the untruncated new text; only the value written is passed through
            // LimitText, with the same limits as MapInsert.
            if (newAbonnementEntete.Contact != oldAbonnementEntete.Contact)                                // Contact string(70)   Non
                oldFAboEntete.AE_Contact = TextHelper.LimitText(newAbonnementEntete.Contact, 35);
            if (newAbonnementEntete.Donnee1 != oldAbonnementEntete.Donnee1)                                // Coord01 string(50)   Non
                oldFAboEntete.AE_Coord01 = TextHelper.LimitText(newAbonnementEntete.Donnee1, 25);
            if (newAbonnementEntete.Donnee2 != oldAbonnementEntete.Donnee2)                                // Coord02 string(50)   Non
                oldFAboEntete.AE_Coord02 = TextHelper.LimitText(newAbonnementEntete.Donnee2, 25);
            if (newAbonnementEntete.Donnee3 != oldAbonnementEntete.Donnee3)                                // Coord03 string(50)   Non
                oldFAboEntete.AE_Coord03 = TextHelper.LimitText(newAbonnementEntete.Donnee3, 25);
            if (newAbonnementEntete.Donnee4 != oldAbonnementEntete.Donnee4)                                // Coord04 string(50)   Non
                oldFAboEntete.AE_Coord04 = TextHelper.LimitText(newAbonnementEntete.Donnee4, 25);
            if (newAbonnementEntete.CoursDevise != oldAbonnementEntete.CoursDevise)                        // Cours decimal (28,12)   Oui
                oldFAboEntete.AE_Cours = newAbonnementEntete.CoursDevise;
            if (newAbonnementEntete.IdDevise != oldAbonnementEntete.IdDevise)                              // Devise smallint(655350)   Oui
                oldFAboEntete.AE_Devise = newAbonnementEntete.IdDevise;
            if (newAbonnementEntete.IdModeExpedition != oldAbonnementEntete.IdModeExpedition)              //Expedit smallint(655350)    Oui
                oldFAboEntete.AE_Expedit = newAbonnementEntete.IdModeExpedition;
            if (newAbonnementEntete.EstGenere != oldAbonnementEntete.EstGenere)
                oldFAboEntete.AE_Genere = (short)(newAbonnementEntete.EstGenere ? 1 : 0);
            if (newAbonnementEntete.Langue != oldAbonnementEntete.Langue)                                  // Langue smallint(655350)   Oui
                oldFAboEntete.AE_Langue = (short)newAbonnementEntete.Langue;
            if (newAbonnementEntete.NbFactures != oldAbonnementEntete.NbFactures)                          // NbFacture smallint(655350)   Oui
                oldFAboEntete.AE_NbFacture = newAbonnementEntete.NbFactures;
            if (newAbonnementEntete.Periodicite != oldAbonnementEntete.Periodicite)                        // Period smallint(655350)   Oui
                oldFAboEntete.AE_Period = newAbonnementEntete.Periodicite;
            if (newAbonnementEntete.Reference != oldAbonnementEntete.Reference)                            // Ref string(34)   Oui
                oldFAboEntete.AE_Ref = TextHelper.LimitText(newAbonnementEntete.Reference, 17);
            if (newAbonnementEntete.IdCategorieTarifaire != oldAbonnementEntete.IdCategorieTarifaire)      // Tarif smallint(655350)   Oui
                oldFAboEntete.AE_Tarif = newAbonnementEntete.IdCategorieTarifaire;
            if (newAbonnementEntete.TauxEscompte != oldAbonnementEntete.TauxEscompte)                      // TxEscompte decimal (28,12)   Oui
                oldFAboEntete.AE_TxEscompte = newAbonnementEntete.TauxEscompte;
            // Section, payer, purchasing centre and general account are compared and written as
            // given, with no length limit.
            if (newAbonnementEntete.SectionAnalytique != oldAbonnementEntete.SectionAnalytique)            // CA_Num string(34)   Oui
                oldFAboEntete.CA_Num = newAbonnementEntete.SectionAnalytique;
            if (newAbonnementEntete.IdCollaborateur != oldAbonnementEntete.IdCollaborateur)                // CO_No int(21474836480)   Oui
                oldFAboEntete.CO_No = newAbonnementEntete.IdCollaborateur;
            if (newAbonnementEntete.NumeroTiersPayeur != oldAbonnementEntete.NumeroTiersPayeur)            // CT_NumPayeur string(34)   Oui
                oldFAboEntete.CT_NumPayeur = newAbonnementEntete.NumeroTiersPayeur;
            if (newAbonnementEntete.IdDepot != oldAbonnementEntete.IdDepot)                                 // DE_No int(21474836480)   Oui
                oldFAboEntete.DE_No = newAbonnementEntete.IdDepot;
            if (newAbonnementEntete.IdAdresseLivraison != oldAbonnementEntete.IdAdresseLivraison)          // LI_No int(21474836480)   Oui
                oldFAboEntete.LI_No = newAbonnementEntete.IdAdresseLivraison;
            if (newAbonnementEntete.IdCategorieComptable != oldAbonnementEntete.IdCategorieComptable)      // N_CatCompta smallint(655350)   Oui
                oldFAboEntete.N_CatCompta = newAbonnementEntete.IdCategorieComptable;
            if (newAbonnementEntete.NumeroIFRS != oldAbonnementEntete.NumeroIFRS)
                oldFAboEntete.CA_NumIFRS = TextHelper.LimitText(newAbonnementEntete.NumeroIFRS, 17);
            if (newAbonnementEntete.IdCentraleAchat != oldAbonnementEntete.IdCentraleAchat)
                oldFAboEntete.CT_NumCentrale = newAbonnementEntete.IdCentraleAchat;
            if (newAbonnementEntete.CompteGeneral != oldAbonnementEntete.CompteGeneral)
                oldFAboEntete.CG_Num = newAbonnementEntete.CompteGeneral;
            if (newAbonnementEntete.BaseCalculEcheances != oldAbonnementEntete.BaseCalculEcheances)
                oldFAboEntete.AE_BaseCalcul = (short)newAbonnementEntete.BaseCalculEcheances;
            // Unlike the scalar fields, free fields are added whenever a list is present, with no
            // comparison to the stored ones.
            if (newAbonnementEntete.InfosLibres != null)
            {
                newAbonnementEntete.InfosLibres.ForEach(o =>
                {
                    oldFAboEntete.AddInfoLibre(o);
                });
            }
            // Packaging, regime, transaction and packaging type are written as they leave the
            // CheckOrInitialize methods, so those checks must run before this mapping.
            if (newAbonnementEntete.BLParFacture != oldAbonnementEntete.BLParFacture)
                oldFAboEntete.AE_BLFact = (short)(newAbonnementEntete.BLParFacture ? 1 : 0);
            if (newAbonnementEntete.Colisage != oldAbonnementEntete.Colisage)
                oldFAboEntete.AE_Colisage = newAbonnementEntete.Colisage;
            if (newAbonnementEntete.Regime != oldAbonnementEntete.Regime)
                oldFAboEntete.AE_Regime = newAbonnementEntete.Regime;
            if (newAbonnementEntete.Transaction != oldAbonnementEntete.Transaction)
                oldFAboEntete.AE_Transaction = newAbonnementEntete.Transaction;
            if (newAbonnementEntete.TypeColisage != oldAbonnementEntete.TypeColisage)
                oldFAboEntete.AE_TypeColis = newAbonnementEntete.TypeColisage;
            // Returns the same instance that was passed in, now modified, not a copy.
            return oldFAboEntete;
        }

        #endregion
    }
}
