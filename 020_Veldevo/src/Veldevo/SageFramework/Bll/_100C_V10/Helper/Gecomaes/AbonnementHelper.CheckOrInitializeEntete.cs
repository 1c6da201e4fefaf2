/*
 * Validates subscription-header fields, fills in defaults on a header before it is stored, and
 * maps the header onto an F_ABOENTETE row. Most CheckOrInitialize methods take the new header,
 * often the owning Abonnement, and the previously stored header (null on creation). When an old
 * header exists and the field is unchanged they return at once, so only creations and edited
 * fields are checked. They throw ArgumentException on invalid values and may overwrite fields with
 * defaults. MapInsert and MapUpdate copy values as they find them and add no defaults, so the row
 * gets whatever values the header holds when it reaches them.
 */
using System;

using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// For client subscriptions, a non-blank IdCentraleAchat must name an existing tiers of
        /// type Client. A blank value, and any supplier or internal subscription, is normalised to
        /// null. For example, on a supplier subscription "C001" becomes null without any lookup.
        /// </summary>
        private void CheckOrInitializeCentraleAchat(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // On creation oldEnteteAbonnement is null, so the value is always checked. On update
            // an unchanged value is accepted as already stored.
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCentraleAchat == abonnementEntete.IdCentraleAchat)
                return;

            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Client)
            {
                // On vérifie si il existe
                if (!String.IsNullOrWhiteSpace(abonnementEntete.IdCentraleAchat))
                {
                    // A null result from GetTiersFromCache is taken to mean the account number
                    // does not exist, and that is reported.
                    var tiers = GetTiersFromCache(abonnementEntete.IdCentraleAchat);
                    if (tiers == null)
                        throw new ArgumentException("Le tiers '" + abonnementEntete.IdCentraleAchat + "' n'existe pas !");
                    // A tiers that exists but is not a Client, such as a supplier account, cannot
                    // act as purchasing centre.
                    if (!(tiers is Client))
                        throw new ArgumentException("Seul des tiers de type client peuvent être défini en tant que centrale d'achat. Le tiers '" + abonnementEntete.IdCentraleAchat + "' n'est pas de type client !");
                }
                else
                    abonnementEntete.IdCentraleAchat = null;
            }
            else
                abonnementEntete.IdCentraleAchat = null;
        }

        /// <summary>
        /// Builds a new InfoLibreHelper on each call and checks the header's free fields against
        /// ListInfoLibreDocument. The line overload below uses ListInfoLibreLigneDocument instead.
        /// </summary>
        private void CheckOrInitializeInfoLibres(AbonnementEntete abonnementEnTete)
        {
            var InfoLibreHelper = new InfoLibreHelper(Manager);
            InfoLibreHelper.CheckOrInitializeInfosLibres(abonnementEnTete.InfosLibres, ListInfoLibreDocument);
        }

        /// <summary>
        /// Same as the header overload, but validates against the line-level list
        /// ListInfoLibreLigneDocument.
        /// </summary>
        private void CheckOrInitializeInfoLibres(AbonnementLigne abonnementLigne)
        {
            var InfoLibreHelper = new InfoLibreHelper(Manager);
            InfoLibreHelper.CheckOrInitializeInfosLibres(abonnementLigne.InfosLibres, ListInfoLibreLigneDocument);
        }

        /// <summary>
        /// Modele subscriptions never keep a general account; it is forced to null. For other
        /// types, an explicit account is looked up. A blank one is filled with the CompteCollectif
        /// of the payer tiers (NumeroTiersPayeur), so that tiers must be resolvable.
        /// </summary>
        private void CheckOrInitializeCompteGeneral(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.CompteGeneral == abonnementEntete.CompteGeneral)
                return;

            if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                if (!String.IsNullOrWhiteSpace(abonnementEntete.CompteGeneral))
                    GetCompteGeneralThrowArgumentExceptionIfNull(abonnementEntete.CompteGeneral); 
                else
                {
                    var tiers = GetTiersThrowArgumentExceptionIfNull(abonnementEntete.NumeroTiersPayeur);
                    abonnementEntete.CompteGeneral = tiers.CompteCollectif;
                }
            }
            else
                abonnementEntete.CompteGeneral = null;
        }

        /// <summary>
        /// Order matters here. Negative values throw first, internal subscriptions are forced to 1,
        /// and client or supplier values above 1 must exist. Only then is 0 replaced. Worked case:
        /// on an update with old 3 and new 0, the value is not negative and not above 1, so it
        /// falls through and is restored to 3.
        /// </summary>
        private void CheckOrInitializeCategorieComptable(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (oldEnteteAbonnement != null && abonnementEntete.IdCategorieComptable == oldEnteteAbonnement.IdCategorieComptable)
                return;

            if (abonnementEntete.IdCategorieComptable < 0)
                throw new ArgumentException(string.Format("La valeur {0} est invalide !", abonnementEntete.IdCategorieComptable));

            // Values 0 and 1 skip the lookup entirely; only indexes above 1 are looked up.
            if (abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Interne)
            {
                if (abonnementEntete.IdCategorieComptable > 1)
                {
                    // Client values are looked up as sales categories and Fournisseur values as
                    // purchase categories. Any other type value passes without a lookup.
                    switch (abonnement.AbonnementTypeTiers)
                    {
                        case AbonnementTypeTiers.Client:
                            if (Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(abonnementEntete.IdCategorieComptable) == null)
                                throw new ArgumentException(string.Format("La catégorie comptable de vente {0} n'existe pas !", abonnementEntete.IdCategorieComptable));
                            break;
                        case AbonnementTypeTiers.Fournisseur:
                            if (Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(abonnementEntete.IdCategorieComptable) == null)
                                throw new ArgumentException(string.Format("La catégorie comptable d'achat {0} n'existe pas !", abonnementEntete.IdCategorieComptable));
                            break;
                    }
                }
            }
            else
                abonnementEntete.IdCategorieComptable = 1;

            // Création
            if (abonnementEntete.IdCategorieComptable == 0)
                abonnementEntete.IdCategorieComptable = oldEnteteAbonnement == null ? (short)1 : oldEnteteAbonnement.IdCategorieComptable;
        }

        /// <summary>
        /// 0 means "use the default", and the default comes from GetDefaultRegimeValue, not from
        /// the old header. So on an update that changes Regime to 0, the value is recomputed rather
        /// than the previous value being kept.
        /// </summary>
        private void CheckOrInitializeRegime(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.Regime == abonnementEntete.Regime)
                return;

            // Création
            if (abonnementEntete.Regime == 0)
            {
                abonnementEntete.Regime = GetDefaultRegimeValue(abonnement);
                // Returning here skips the range check, so a computed default of 0 is kept as is.
                return;
            }

            // Only explicit non-zero values reach this check; in practice that means 1 to 99.
            if (abonnementEntete.Regime < 0 || abonnementEntete.Regime > 99)
                throw new ArgumentException("La valeur de AbonnementEntete.'Regime' doit être comprise entre 0 et 99 !");
        }

        /// <summary>
        /// The default depends on both the tiers type and TypePieceGeneree. The same code number
        /// means different documents for clients and suppliers: per the labels, 3 is Bon de Retour
        /// for a client but Avoir for a supplier. Example: client piece 4 returns 25, and supplier
        /// piece 6 (Commande) returns 11.
        /// </summary>
        private static short GetDefaultRegimeValue(Abonnement abonnement)
        {
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    switch (abonnement.TypePieceGeneree)
                    {
                        case 0: // Facture
                        case 1: // Bon de livraison
                        case 2: // Prépa Livraison
                        case 3: // Bon de Retour
                        case 6: // Préparation retour
                            return 21;
                        case 4: // Avoir
                        case 5: // Bon d'avoir
                            return 25;
                    }
                    // A client piece type not listed above breaks out to the final return 0.
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    switch (abonnement.TypePieceGeneree)
                    {
                        case 0: // Facture
                        case 1: // Bon de livraison
                        case 2: // Prépa Livraison
                        case 5: // Bon de Retour
                            return 21;
                        case 3: // Avoir
                        case 4: // Bon d'Avoir
                            return 25;
                        case 6: // Commande
                            return 11;
                    }
                    // Unlisted supplier piece types also fall through to the final return of 0.
                    break;
                case AbonnementTypeTiers.Interne:
                    // Internal subscriptions never get a regime default.
                    return 0;
            }

            return 0;
        }

        /// <summary>
        /// Follows the same pattern as CheckOrInitializeRegime. 0 takes a computed default, even on
        /// update, and any other value must lie in 1 to 99.
        /// </summary>
        private void CheckOrInitializeNatureTransaction(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");


            if (oldEnteteAbonnement != null && oldEnteteAbonnement.Transaction == abonnementEntete.Transaction)
                return;

            // Création
            if (abonnementEntete.Transaction == 0)
            {
                // A default of 0 (internal or unlisted piece type) leaves Transaction at 0.
                // Returning here bypasses the range check.
                abonnementEntete.Transaction = GetDefaultTransactionValue(abonnement);
                return;
            }

            if (abonnementEntete.Transaction < 0 || abonnementEntete.Transaction > 99)
                throw new ArgumentException("La valeur de AbonnementEntete.'Transaction' doit être comprise entre 0 et 99 !");
        }

        /// <summary>
        /// Client pieces 0, 1, 2, 3 and 6 return 11, and pieces 4 and 5 return 21. Supplier pieces
        /// 0, 1, 2, 5 and 6 return 11, and pieces 3 and 4 return 21. Example: a supplier Commande
        /// (6) gets Transaction 11, alongside Regime 11 from GetDefaultRegimeValue.
        /// </summary>
        private static short GetDefaultTransactionValue(Abonnement abonnement)
        {
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    switch (abonnement.TypePieceGeneree)
                    {
                        case 0: // Facture
                        case 1: // Bon de livraison
                        case 2: // Prépa Livraison
                        case 3: // Bon de Retour
                        case 6: // Préparation retour
                            return 11;
                        case 4: // Avoir
                        case 5: // Bon d'avoir
                            return 21;
                    }
                    // A client piece type not listed above ends at the final return of 0.
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    switch (abonnement.TypePieceGeneree)
                    {
                        case 0: // Facture
                        case 1: // Bon de livraison
                        case 2: // Prépa Livraison
                        case 5: // Bon de Retour
                        case 6: // Commande
                            return 11;
                        case 3: // Avoir
                        case 4: // Bon d'Avoir
                            return 21;
                    }
                    // Unlisted supplier piece types also end at the final return of 0.
                    break;
                case AbonnementTypeTiers.Interne:
                    return 0;
            }

            return 0;
        }

        /// <summary>
        /// 0 is replaced by 1 on creation, or by the old stored value on update. Any other value
        /// must be in 1 to 30. Example: old 5, new 0 gives 5; new 31 throws.
        /// </summary>
        private void CheckOrInitializeTypeColis(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.TypeColisage == abonnementEntete.TypeColisage)
                return;

            // Création
            if (abonnementEntete.TypeColisage == 0)
            {
                abonnementEntete.TypeColisage = oldEnteteAbonnement == null ? (short)1 : oldEnteteAbonnement.TypeColisage;
                return;
            }

            if (abonnementEntete.TypeColisage < 1 || abonnementEntete.TypeColisage > 30)
                throw new ArgumentException("La valeur de AbonnementEntete.'TypeColisage' doit être comprise entre 1 et 30 !");
        }

        /// <summary>
        /// Only a range check is done; 0 is accepted as a real value and no default is applied.
        /// </summary>
        private void CheckOrInitializeColisage(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.Colisage == abonnementEntete.Colisage)
                return;

            if (abonnementEntete.Colisage < 0 || abonnementEntete.Colisage > 999)
                throw new ArgumentException("La valeur de AbonnementEntete.'Colisage' doit être comprise entre 0 et 999 !");
        }

        /// <summary>
        /// Negative values throw. Values above 1 must exist through ConditionLivraisonManager. A 0
        /// becomes 1 on creation, or the old stored value on update, the same rule as the
        /// accounting category.
        /// </summary>
        private void CheckOrInitializeConditionLivraison(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdConditionLivraison == abonnementEntete.IdConditionLivraison)
                return;

            if (abonnementEntete.IdConditionLivraison < 0)
                throw new ArgumentException(string.Format("La valeur {0} de condition de livraison est invalide !", abonnementEntete.IdConditionLivraison));

            if (abonnementEntete.IdConditionLivraison > 1)
            {
                if (Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(abonnementEntete.IdConditionLivraison)==null)
                    throw new ArgumentException(string.Format("La condition de livraison {0} n'existe pas !", abonnementEntete.IdConditionLivraison));
            }

            // Création
            if (abonnementEntete.IdConditionLivraison == 0)
                abonnementEntete.IdConditionLivraison = oldEnteteAbonnement == null ? (short)1 : oldEnteteAbonnement.IdConditionLivraison;
        }

        /// <summary>
        /// Supplier subscriptions are always forced to 1. For others, negatives throw and values
        /// above 1 must exist. Unlike the delivery condition, a 0 always becomes 1, even on update
        /// with a different old value.
        /// </summary>
        private void CheckOrInitializeCategorieTarifaire(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCategorieTarifaire == abonnementEntete.IdCategorieTarifaire)
                return;

            if (abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Fournisseur)
            {
                if (abonnementEntete.IdCategorieTarifaire < 0)
                    throw new ArgumentException(string.Format("La valeur {0} de catégorie tarifaire est invalide !", abonnementEntete.IdCategorieTarifaire));

                if (abonnementEntete.IdCategorieTarifaire > 1)
                {
                    if (Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(abonnementEntete.IdCategorieTarifaire) == null)
                        throw new ArgumentException(string.Format("La catégorie tarifaire {0} n'existe pas !", abonnementEntete.IdCategorieTarifaire));
                }

                // Création
                if (abonnementEntete.IdCategorieTarifaire == 0)
                    abonnementEntete.IdCategorieTarifaire = 1;
            }
            else
                abonnementEntete.IdCategorieTarifaire = 1;
        }

        /// <summary>
        /// Blank input, whether null, empty or whitespace, is stored as string.Empty rather than
        /// null, and is not validated. For example, "   " becomes "". Non-blank values go to
        /// CheckSectionAnalytique.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.SectionAnalytique == abonnementEntete.SectionAnalytique)
                return;

            if (!String.IsNullOrWhiteSpace(abonnementEntete.SectionAnalytique))
                CheckSectionAnalytique(abonnementEntete.SectionAnalytique);
            else
                abonnementEntete.SectionAnalytique = string.Empty;
        }

        /// <summary>
        /// Builds a fresh row from GetNewF_ABOENTETE for the owning subscription, which must exist,
        /// and copies every header field onto it. guidCreateur is recorded as cbCreationUser.
        /// </summary>
        private F_ABOENTETE MapInsert(AbonnementEntete abonnementEntete, Guid? guidCreateur)
        {
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement); 

            var fAboEntete = GetNewF_ABOENTETE(abonnement);

            fAboEntete.AB_No = abonnementEntete.IdAbonnement;
            fAboEntete.AE_Condition = abonnementEntete.IdConditionLivraison;
            // Text columns go through TextHelper.LimitText with a per-field maximum. The limit is
            // 35 for Contact, 25 for each Coord field, and 17 for Reference and the IFRS number.
            fAboEntete.AE_Contact = TextHelper.LimitText(abonnementEntete.Contact, 35);
            fAboEntete.AE_Coord01 = TextHelper.LimitText(abonnementEntete.Donnee1, 25);
            fAboEntete.AE_Coord02 = TextHelper.LimitText(abonnementEntete.Donnee2, 25);
            fAboEntete.AE_Coord03 = TextHelper.LimitText(abonnementEntete.Donnee3, 25);
            fAboEntete.AE_Coord04 = TextHelper.LimitText(abonnementEntete.Donnee4, 25);
            fAboEntete.AE_Cours = abonnementEntete.CoursDevise;
            fAboEntete.AE_Devise = abonnementEntete.IdDevise;
            fAboEntete.AE_Expedit = abonnementEntete.IdModeExpedition;
            // Booleans are stored as shorts, 1 for true and 0 for false; enums such as Langue are
            // cast to short.
            fAboEntete.AE_Genere = (short)(abonnementEntete.EstGenere ? 1 : 0);
            fAboEntete.AE_Langue = (short)abonnementEntete.Langue;
            fAboEntete.AE_NbFacture = abonnementEntete.NbFactures;
            fAboEntete.AE_Period = abonnementEntete.Periodicite;
            fAboEntete.AE_Ref = TextHelper.LimitText(abonnementEntete.Reference, 17);
            fAboEntete.AE_Tarif = abonnementEntete.IdCategorieTarifaire;
            fAboEntete.AE_TxEscompte = abonnementEntete.TauxEscompte;
            fAboEntete.CA_Num = abonnementEntete.SectionAnalytique;
            fAboEntete.CO_No = abonnementEntete.IdCollaborateur;
            fAboEntete.CT_NumPayeur = abonnementEntete.NumeroTiersPayeur;
            fAboEntete.DE_No = abonnementEntete.IdDepot;
            fAboEntete.LI_No = abonnementEntete.IdAdresseLivraison;
            fAboEntete.N_CatCompta = abonnementEntete.IdCategorieComptable;
            fAboEntete.CT_NumCentrale = abonnementEntete.IdCentraleAchat;
            fAboEntete.CG_Num = abonnementEntete.CompteGeneral;
            fAboEntete.AE_BaseCalcul = (short)abonnementEntete.BaseCalculEcheances;
            fAboEntete.cbCreationUser = guidCreateur;

            // A null InfosLibres list is skipped; otherwise each entry is passed to AddInfoLibre.
            if (abonnementEntete.InfosLibres != null)
                abonnementEntete.InfosLibres.ForEach(o => fAboEntete.AddInfoLibre(o));

            // Specifique 1000 
            fAboEntete.AE_BLFact = (short)(abonnementEntete.BLParFacture ? 1 : 0);
            fAboEntete.AE_Colisage = abonnementEntete.Colisage;
            fAboEntete.AE_Regime = abonnementEntete.Regime;
            fAboEntete.AE_Transaction = abonnementEntete.Transaction;
            fAboEntete.AE_TypeColis = abonnementEntete.TypeColisage;
            fAboEntete.CA_NumIFRS = TextHelper.LimitText(abonnementEntete.NumeroIFRS, 17);

            // Runs after all fields are set, using the payer account number to pick the routing.
            SetFirstRoutageActifClient(fAboEntete, abonnementEntete.NumeroTiersPayeur);
            return fAboEntete;
        }

        /// <summary>
        /// Converts the stored row back into a header with Map and compares each property with the
        /// new header. Only differing values are written into the same row instance. Example:
        /// stored Reference "ABC" and new Reference "ABC" leaves AE_Ref untouched.
        /// </summary>
        private F_ABOENTETE MapUpdate(AbonnementEntete newAbonnementEntete, F_ABOENTETE oldFAboEntete, Guid? guidCreateur)
        {
            // The subscription lookup still applies, so an unknown IdAbonnement is refused before
            // any column is touched.
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(newAbonnementEntete.IdAbonnement);

            // Comparing against the mapped model, not the raw columns, lets booleans, enums and
            // other converted columns be compared in model form.
            AbonnementEntete abonnementEntete = Map(oldFAboEntete);

            if (newAbonnementEntete.IdConditionLivraison != abonnementEntete.IdConditionLivraison)
                oldFAboEntete.AE_Condition = newAbonnementEntete.IdConditionLivraison;

            // Text comparisons use string equality. A longer new value that truncates back to the
            // stored text still counts as a change, and LimitText is simply applied again.
            if (newAbonnementEntete.Contact != abonnementEntete.Contact)
                oldFAboEntete.AE_Contact = TextHelper.LimitText(newAbonnementEntete.Contact, 35);

            if (newAbonnementEntete.Donnee1 != abonnementEntete.Donnee1)
                oldFAboEntete.AE_Coord01 = TextHelper.LimitText(newAbonnementEntete.Donnee1, 25);

            if (newAbonnementEntete.Donnee2 != abonnementEntete.Donnee2)
                oldFAboEntete.AE_Coord02 = TextHelper.LimitText(newAbonnementEntete.Donnee2, 25);

            if (newAbonnementEntete.Donnee3 != abonnementEntete.Donnee3)
                oldFAboEntete.AE_Coord03 = TextHelper.LimitText(newAbonnementEntete.Donnee3, 25);

            if (newAbonnementEntete.Donnee4 != abonnementEntete.Donnee4)
                oldFAboEntete.AE_Coord04 = TextHelper.LimitText(newAbonnementEntete.Donnee4, 25);

            if (newAbonnementEntete.CoursDevise != abonnementEntete.CoursDevise)
                oldFAboEntete.AE_Cours = newAbonnementEntete.CoursDevise;

            if (newAbonnementEntete.IdDevise != abonnementEntete.IdDevise)
                oldFAboEntete.AE_Devise = newAbonnementEntete.IdDevise;

            if (newAbonnementEntete.IdModeExpedition != abonnementEntete.IdModeExpedition)
                oldFAboEntete.AE_Expedit = newAbonnementEntete.IdModeExpedition;

            // The boolean is written back as 1 or 0, the same encoding MapInsert uses.
            if (newAbonnementEntete.EstGenere != abonnementEntete.EstGenere)
                oldFAboEntete.AE_Genere = (short)(newAbonnementEntete.EstGenere ? 1 : 0);

            if (newAbonnementEntete.Langue != abonnementEntete.Langue)
                oldFAboEntete.AE_Langue = (short)newAbonnementEntete.Langue;

            if (newAbonnementEntete.NbFactures != abonnementEntete.NbFactures)
                oldFAboEntete.AE_NbFacture = newAbonnementEntete.NbFactures;

            if (newAbonnementEntete.Periodicite != abonnementEntete.Periodicite)
                oldFAboEntete.AE_Period = newAbonnementEntete.Periodicite;

            if (newAbonnementEntete.Reference != abonnementEntete.Reference)
                oldFAboEntete.AE_Ref = TextHelper.LimitText(newAbonnementEntete.Reference, 17);

            if (newAbonnementEntete.IdCategorieTarifaire != abonnementEntete.IdCategorieTarifaire)
                oldFAboEntete.AE_Tarif = newAbonnementEntete.IdCategorieTarifaire;

            if (newAbonnementEntete.TauxEscompte != abonnementEntete.TauxEscompte)
                oldFAboEntete.AE_TxEscompte = newAbonnementEntete.TauxEscompte;

            if (newAbonnementEntete.SectionAnalytique != abonnementEntete.SectionAnalytique)
                oldFAboEntete.CA_Num = newAbonnementEntete.SectionAnalytique;

            if (newAbonnementEntete.IdCollaborateur != abonnementEntete.IdCollaborateur)
                oldFAboEntete.CO_No = newAbonnementEntete.IdCollaborateur;

            if (newAbonnementEntete.NumeroTiersPayeur != abonnementEntete.NumeroTiersPayeur)
                oldFAboEntete.CT_NumPayeur = newAbonnementEntete.NumeroTiersPayeur;

            if (newAbonnementEntete.IdDepot != abonnementEntete.IdDepot)
                oldFAboEntete.DE_No = newAbonnementEntete.IdDepot;

            if (newAbonnementEntete.IdAdresseLivraison != abonnementEntete.IdAdresseLivraison)
                oldFAboEntete.LI_No = newAbonnementEntete.IdAdresseLivraison;

            if (newAbonnementEntete.IdCategorieComptable != abonnementEntete.IdCategorieComptable)
                oldFAboEntete.N_CatCompta = newAbonnementEntete.IdCategorieComptable;

            if (newAbonnementEntete.IdCentraleAchat != abonnementEntete.IdCentraleAchat)
                oldFAboEntete.CT_NumCentrale = newAbonnementEntete.IdCentraleAchat;

            if (newAbonnementEntete.CompteGeneral != abonnementEntete.CompteGeneral)
                oldFAboEntete.CG_Num = newAbonnementEntete.CompteGeneral;

            if (newAbonnementEntete.BaseCalculEcheances != abonnementEntete.BaseCalculEcheances)
                oldFAboEntete.AE_BaseCalcul = (short)newAbonnementEntete.BaseCalculEcheances;

            // Unlike the scalar fields, every entry of a non-null InfosLibres list is passed to
            // AddInfoLibre without any comparison.
            if (newAbonnementEntete.InfosLibres != null)
                newAbonnementEntete.InfosLibres.ForEach(o => oldFAboEntete.AddInfoLibre(o));

            // Specifique 1000
            if (newAbonnementEntete.BLParFacture != abonnementEntete.BLParFacture)
                oldFAboEntete.AE_BLFact = (short)(newAbonnementEntete.BLParFacture ? 1 : 0);

            if (newAbonnementEntete.Colisage != abonnementEntete.Colisage)
                oldFAboEntete.AE_Colisage = newAbonnementEntete.Colisage;

            if (newAbonnementEntete.Regime != abonnementEntete.Regime)
                oldFAboEntete.AE_Regime = newAbonnementEntete.Regime;

            if (newAbonnementEntete.Transaction != abonnementEntete.Transaction)
                oldFAboEntete.AE_Transaction = newAbonnementEntete.Transaction;

            if (newAbonnementEntete.TypeColisage != abonnementEntete.TypeColisage)
                oldFAboEntete.AE_TypeColis = newAbonnementEntete.TypeColisage;

            // The IFRS number gets the same 17-character limit as on insert.
            if (newAbonnementEntete.NumeroIFRS != abonnementEntete.NumeroIFRS)
                oldFAboEntete.CA_NumIFRS = TextHelper.LimitText(newAbonnementEntete.NumeroIFRS, 17);

            // The caller receives the same object it passed in, now carrying the changes.
            return oldFAboEntete;
        }
    }
}
