/*
 * Validates, defaults and maps the header of a subscription before it is written to the
 * F_ABOENTETE record. Each CheckOrInitialize method takes the new header, often the parent
 * Abonnement and the previously stored header. It returns at once when the field is unchanged;
 * otherwise it range-checks the value, looks up referenced codes through Manager.Gecomaes, and
 * replaces zero or blank values with defaults. MapInsert, MapUpdate and Map copy values between
 * the header and the record without checking them, so the checks must run before mapping for
 * defaults and ranges to take effect. MapUpdate relies on Map to read the stored record back for a
 * field-by-field comparison.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using System;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Header free fields are checked against ListInfoLibreDocument; the line overload below
        /// uses ListInfoLibreLigneDocument instead. Each call builds its own InfoLibreHelper on the
        /// shared Manager.
        /// </summary>
        private void CheckOrInitializeInfoLibres(AbonnementEntete abonnementEnTete)
        {
            var helper = new InfoLibreHelper(Manager);
            helper.CheckOrInitializeInfosLibres(abonnementEnTete.InfosLibres, ListInfoLibreDocument);
        }

        /// <summary>
        /// Same as the header overload, but validates line free fields against the line
        /// definitions, so header and line values are never checked against each other's list.
        /// </summary>
        private void CheckOrInitializeInfoLibres(AbonnementLigne abonnementLigne)
        {
            var helper = new InfoLibreHelper(Manager);
            helper.CheckOrInitializeInfosLibres(abonnementLigne.InfosLibres, ListInfoLibreLigneDocument);
        }

        /// <summary>
        /// On an update where CompteGeneral did not change, no check is run. Otherwise model
        /// subscriptions lose their account, and other subscriptions either keep a given account
        /// after a lookup or inherit one from the paying third party.
        /// </summary>
        private void CheckOrInitializeCompteGeneral(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // An unchanged value is left exactly as stored, even if it would now be rejected or
            // defaulted. The same early return opens every CheckOrInitialize method below.
            if(oldEnteteAbonnement != null && oldEnteteAbonnement.CompteGeneral == abonnementEntete.CompteGeneral)
            {
                return;
            }

            // Only non-model subscriptions carry a general account; AbonnementType.Modele always
            // ends with null.
            if(abonnement.AbonnementType != AbonnementType.Modele)
            {
                if(!string.IsNullOrWhiteSpace(abonnementEntete.CompteGeneral))
                {
                    // The returned account is not used; only the lookup and its exception matter
                    // here, so an unknown account stops the save.
                    GetCompteGeneralThrowArgumentExceptionIfNull(abonnementEntete.CompteGeneral);
                }
                else
                {
                    // A blank account is filled with the payer's CompteCollectif, so
                    // NumeroTiersPayeur must name an existing third party whenever CompteGeneral
                    // is left empty.
                    var tiers = GetTiersThrowArgumentExceptionIfNull(abonnementEntete.NumeroTiersPayeur);
                    abonnementEntete.CompteGeneral = tiers.CompteCollectif;
                }
            }
            else
            {
                // Clears any value the caller supplied, so MapInsert or MapUpdate writes null to
                // CG_Num for a model.
                abonnementEntete.CompteGeneral = null;
            }
        }

        /// <summary>
        /// Negative indices are rejected. Indices above 1 must exist as sale or purchase
        /// categories, depending on the tiers type. Internal subscriptions are forced to 1, and 0
        /// becomes the old value or 1.
        /// </summary>
        private void CheckOrInitializeCategorieComptable(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if(oldEnteteAbonnement != null && abonnementEntete.IdCategorieComptable == oldEnteteAbonnement.IdCategorieComptable)
            {
                return;

            }

            // This check runs before the tiers test, so even an internal subscription with a
            // negative index throws instead of being reset to 1.
            if(abonnementEntete.IdCategorieComptable < 0)
            {
                throw new ArgumentException($"La valeur {abonnementEntete.IdCategorieComptable} est invalide !");
            }

            // Index 1 and 0 are never looked up; only values greater than 1 go through the switch
            // below.
            if(abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Interne)
            {
                if(abonnementEntete.IdCategorieComptable > 1)
                {
                    switch(abonnement.AbonnementTypeTiers)
                    {
                        case AbonnementTypeTiers.Client:
                            {
                                // Client subscriptions look the index up among sale categories; a
                                // miss raises an ArgumentException.
                                if(Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(abonnementEntete.IdCategorieComptable) == null)
                                {
                                    throw new ArgumentException($"La catégorie comptable de vente {abonnementEntete.IdCategorieComptable} n'existe pas !");
                                }
                            }
                            break;

                        case AbonnementTypeTiers.Fournisseur:
                            {
                                // Supplier subscriptions use the purchase index table instead, so
                                // the same number can be valid for one tiers type and invalid for
                                // the other.
                                if(Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(abonnementEntete.IdCategorieComptable) == null)
                                {
                                    throw new ArgumentException($"La catégorie comptable d'achat {abonnementEntete.IdCategorieComptable} n'existe pas !");
                                }
                            }
                            break;
                    }
                }
            }
            else
            {
                // Internal subscriptions ignore the supplied index entirely.
                abonnementEntete.IdCategorieComptable = 1;
            }

            // Garder la valeur par défaut
            if(abonnementEntete.IdCategorieComptable == 0)
            {
                // Zero means "keep the default". With an old header the early return guarantees
                // the old index differs from 0, so it is restored: old 3, new 0 gives 3. On an
                // insert (no old header) 0 gives 1.
                abonnementEntete.IdCategorieComptable = oldEnteteAbonnement != null ? oldEnteteAbonnement.IdCategorieComptable : (short)1;
            }
        }

        /// <summary>
        /// Zero is replaced by a default derived from the tiers type and generated piece type; 1 to
        /// 99 is kept; anything else throws.
        /// </summary>
        private void CheckOrInitializeRegime(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if(oldEnteteAbonnement != null && oldEnteteAbonnement.Regime == abonnementEntete.Regime)
            {
                return;

            }

            // If the default table yields 0 (internal tiers or an unlisted piece type), Regime
            // stays 0 and passes, since only the else branch range-checks.
            if(abonnementEntete.Regime == 0)
            {
                abonnementEntete.Regime = GetDefaultRegimeValue(abonnement);
            }
            else if(abonnementEntete.Regime < 0 || abonnementEntete.Regime > 99)
            {
                throw new ArgumentException("La valeur de AbonnementEntete.'Regime' doit être comprise entre 0 et 99 !");
            }
        }

        /// <summary>
        /// Maps tiers type and TypePieceGeneree to a default Regime. Example: a client subscription
        /// generating piece type 4 gets 25, a supplier one generating type 6 gets 11.
        /// </summary>
        private static short GetDefaultRegimeValue(Abonnement abonnement)
        {
            switch(abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    {
                        // For clients, types 4 and 5 give 25 and 0 to 3 and 6 give 21; other
                        // values fall through to the break and return 0.
                        switch(abonnement.TypePieceGeneree)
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
                    }
                    break;

                case AbonnementTypeTiers.Fournisseur:
                    {
                        // For suppliers the split differs from clients: 3 and 4 give 25, 6 gives
                        // 11, and 0, 1, 2 and 5 give 21.
                        switch(abonnement.TypePieceGeneree)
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
                    }
                    break;

                case AbonnementTypeTiers.Interne:
                    return 0;
            }

            // Reached for unmatched piece types or tiers types; 0 is not rewritten by the caller,
            // so it is stored as is.
            return 0;
        }

        /// <summary>
        /// Same pattern as CheckOrInitializeRegime: 0 takes a default from
        /// GetDefaultTransactionValue, 1 to 99 is kept, and negatives or values above 99 throw.
        /// </summary>
        private void CheckOrInitializeNatureTransaction(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if(oldEnteteAbonnement != null && oldEnteteAbonnement.Transaction == abonnementEntete.Transaction)
            {
                return;
            }

            if(abonnementEntete.Transaction == 0)
            {
                abonnementEntete.Transaction = GetDefaultTransactionValue(abonnement);
            }
            else if(abonnementEntete.Transaction < 0 || abonnementEntete.Transaction > 99)
            {
                throw new ArgumentException("La valeur de AbonnementEntete.'Transaction' doit être comprise entre 0 et 99 !");
            }
        }

        /// <summary>
        /// Default Transaction per tiers type and piece type. Client types 4 and 5, or supplier
        /// types 3 and 4, give 21; the other listed types give 11; internal and unlisted cases give
        /// 0.
        /// </summary>
        private static short GetDefaultTransactionValue(Abonnement abonnement)
        {
            switch(abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    {
                        switch(abonnement.TypePieceGeneree)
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
                    }
                    break;

                case AbonnementTypeTiers.Fournisseur:
                    {
                        switch(abonnement.TypePieceGeneree)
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
                    }
                    break;

                case AbonnementTypeTiers.Interne:
                    return 0;
            }

            // The caller keeps 0 unchanged when this fallback is hit.
            return 0;
        }

        /// <summary>
        /// Zero is replaced by the previous type or by 1 on insert; any other value must lie
        /// between 1 and 30.
        /// </summary>
        private void CheckOrInitializeTypeColis(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if(oldEnteteAbonnement != null && oldEnteteAbonnement.TypeColisage == abonnementEntete.TypeColisage)
            {
                return;
            }

            if(abonnementEntete.TypeColisage == 0)
            {
                // Example: old TypeColisage 4, new 0 gives 4. With no old header it gives 1. The
                // early return ensures the old value here is never 0 when an old header exists.
                abonnementEntete.TypeColisage = oldEnteteAbonnement == null ? (short)1 : oldEnteteAbonnement.TypeColisage;
            }
            else if(abonnementEntete.TypeColisage < 1 || abonnementEntete.TypeColisage > 30)
            {
                throw new ArgumentException("La valeur de AbonnementEntete.'TypeColisage' doit être comprise entre 1 et 30 !");
            }
        }

        /// <summary>
        /// Only a range check: no default is applied, so 0 is a valid, stored Colisage.
        /// </summary>
        private void CheckOrInitializeColisage(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if(oldEnteteAbonnement != null && oldEnteteAbonnement.Colisage == abonnementEntete.Colisage)
            {
                return;
            }

            if(abonnementEntete.Colisage < 0 || abonnementEntete.Colisage > 999)
            {
                throw new ArgumentException("La valeur de AbonnementEntete.'Colisage' doit être comprise entre 0 et 999 !");
            }
        }

        /// <summary>
        /// Negatives throw, indices above 1 must exist in the delivery-condition table, 1 is
        /// accepted without lookup, and 0 falls back to the old value or 1.
        /// </summary>
        private void CheckOrInitializeConditionLivraison(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if(oldEnteteAbonnement != null && oldEnteteAbonnement.IdConditionLivraison == abonnementEntete.IdConditionLivraison)
            {
                return;
            }

            if(abonnementEntete.IdConditionLivraison < 0)
            {
                throw new ArgumentException($"La valeur {abonnementEntete.IdConditionLivraison} de condition de livraison est invalide !");
            }
            else if(abonnementEntete.IdConditionLivraison > 1)
            {
                // A missing condition raises an ArgumentException that names the index, rather
                // than a null being stored.
                if(Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(abonnementEntete.IdConditionLivraison) == null)
                {
                    throw new ArgumentException($"La condition de livraison {abonnementEntete.IdConditionLivraison} n'existe pas !");
                }
            }
            else if(abonnementEntete.IdConditionLivraison == 0)
            {
                // Example: old condition 2, new 0 restores 2; on an insert 0 becomes 1.
                abonnementEntete.IdConditionLivraison = oldEnteteAbonnement != null ? oldEnteteAbonnement.IdConditionLivraison : (short)1;
            }
        }

        /// <summary>
        /// Supplier subscriptions always use pricing category 1. Other tiers types validate the
        /// index and map 0 to 1.
        /// </summary>
        private void CheckOrInitializeCategorieTarifaire(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if(oldEnteteAbonnement != null && oldEnteteAbonnement.IdCategorieTarifaire == abonnementEntete.IdCategorieTarifaire)
            {
                return;
            }

            // Internal and client tiers share this branch, so both are range-checked and looked
            // up.
            if(abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Fournisseur)
            {
                if(abonnementEntete.IdCategorieTarifaire < 0)
                {
                    throw new ArgumentException($"La valeur {abonnementEntete.IdCategorieTarifaire} de catégorie tarifaire est invalide !");
                }
                else if(abonnementEntete.IdCategorieTarifaire > 1)
                {
                    if(Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(abonnementEntete.IdCategorieTarifaire) == null)
                    {
                        throw new ArgumentException($"La catégorie tarifaire {abonnementEntete.IdCategorieTarifaire} n'existe pas !");
                    }
                }

                // Unlike the other zero defaults in this class, 0 becomes 1 even on an update, not
                // the old value.
                if(abonnementEntete.IdCategorieTarifaire == 0)
                {
                    abonnementEntete.IdCategorieTarifaire = 1;
                }
            }
            else
            {
                // Any supplied value, including an invalid one, is replaced without being checked.
                abonnementEntete.IdCategorieTarifaire = 1;
            }
        }

        /// <summary>
        /// A blank section is stored as an empty string; a non-blank one goes through
        /// CheckSectionAnalytique first.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if(oldEnteteAbonnement != null && oldEnteteAbonnement.SectionAnalytique == abonnementEntete.SectionAnalytique)
            {
                return;
            }

            if(!string.IsNullOrWhiteSpace(abonnementEntete.SectionAnalytique))
            {
                CheckSectionAnalytique(abonnementEntete.SectionAnalytique);
            }
            else
            {
                // Normalizes null and whitespace to string.Empty, so CA_Num is never null after
                // this check.
                abonnementEntete.SectionAnalytique = string.Empty;
            }
        }

        #region MapInsert, MapUpdate, Map (versBase)
        /// <summary>
        /// Builds a new record for an insert from a header that has already passed the checks. The
        /// guidCreateur parameter is not read here.
        /// </summary>
        private F_ABOENTETE MapInsert(AbonnementEntete abonnementEntete, Guid? guidCreateur)
        {
            // Resolves the parent subscription by IdAbonnement; it is needed by GetNewF_ABOENTETE
            // to create the record.
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);

            // The record comes from GetNewF_ABOENTETE and every mapped column below is then
            // overwritten from the header.
            F_ABOENTETE fAboEntete = GetNewF_ABOENTETE(abonnement);
            fAboEntete.AB_No = abonnementEntete.IdAbonnement;
            fAboEntete.AE_Condition = abonnementEntete.IdConditionLivraison;
            // Text columns are cut to their stored widths: contact 35, coordinates 25, reference
            // and IFRS number 17 characters.
            fAboEntete.AE_Contact = TextHelper.LimitText(abonnementEntete.Contact, 35);
            fAboEntete.AE_Coord01 = TextHelper.LimitText(abonnementEntete.Donnee1, 25);
            fAboEntete.AE_Coord02 = TextHelper.LimitText(abonnementEntete.Donnee2, 25);
            fAboEntete.AE_Coord03 = TextHelper.LimitText(abonnementEntete.Donnee3, 25);
            fAboEntete.AE_Coord04 = TextHelper.LimitText(abonnementEntete.Donnee4, 25);
            fAboEntete.AE_Cours = abonnementEntete.CoursDevise;
            fAboEntete.AE_Devise = abonnementEntete.IdDevise;
            fAboEntete.AE_Expedit = abonnementEntete.IdModeExpedition;
            // Booleans are stored as short 1 or 0; Map reads them back as true only for exactly 1.
            fAboEntete.AE_Genere = (short)(abonnementEntete.EstGenere ? 1 : 0);
            fAboEntete.AE_Langue = (short)abonnementEntete.Langue;
            fAboEntete.AE_NbFacture = abonnementEntete.NbFactures;
            fAboEntete.AE_Period = abonnementEntete.Periodicite;
            fAboEntete.AE_Ref = TextHelper.LimitText(abonnementEntete.Reference, 17);
            fAboEntete.AE_Tarif = abonnementEntete.IdCategorieTarifaire;
            fAboEntete.AE_TxEscompte = abonnementEntete.TauxEscompte;
            // CA_Num and CG_Num are copied without truncation; their values come from the section
            // and account checks.
            fAboEntete.CA_Num = abonnementEntete.SectionAnalytique;
            fAboEntete.CO_No = abonnementEntete.IdCollaborateur;
            fAboEntete.CT_NumPayeur = abonnementEntete.NumeroTiersPayeur;
            fAboEntete.DE_No = abonnementEntete.IdDepot;
            fAboEntete.LI_No = abonnementEntete.IdAdresseLivraison;
            fAboEntete.N_CatCompta = abonnementEntete.IdCategorieComptable;
            fAboEntete.CT_NumCentrale = abonnementEntete.IdCentraleAchat;
            fAboEntete.CG_Num = abonnementEntete.CompteGeneral;
            fAboEntete.AE_BaseCalcul = (short)abonnementEntete.BaseCalculEcheances;

            // Free fields are attached one by one only when the header carries a list; null leaves
            // the record without them.
            if(abonnementEntete.InfosLibres != null)
            {
                abonnementEntete.InfosLibres.ForEach(o => fAboEntete.AddInfoLibre(o));
            }

            fAboEntete.AE_BLFact = (short)(abonnementEntete.BLParFacture ? 1 : 0);
            fAboEntete.AE_Colisage = abonnementEntete.Colisage;
            fAboEntete.AE_Regime = abonnementEntete.Regime;
            fAboEntete.AE_Transaction = abonnementEntete.Transaction;
            fAboEntete.AE_TypeColis = abonnementEntete.TypeColisage;
            fAboEntete.CA_NumIFRS = TextHelper.LimitText(abonnementEntete.NumeroIFRS, 17);
            return fAboEntete;
        }

        /// <summary>
        /// Applies a header to an existing record and returns that same record instance, modified.
        /// Each column is written only when its value differs from the stored one, so unchanged
        /// columns keep their exact stored content.
        /// </summary>
        private F_ABOENTETE MapUpdate(AbonnementEntete newAbonnementEntete, F_ABOENTETE oldFAboEntete, Guid? guidCreateur)
        {
            // The subscription is fetched only for its lookup; the result is not used further in
            // this method.
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(newAbonnementEntete.IdAbonnement);
            // Reads the stored record back into header form so both sides are compared in the same
            // types. Because Map turns null columns into 0 or false, a stored null and a new 0
            // compare equal and the column stays null.
            var oldAbonnementEntete = Map(oldFAboEntete);

            // Every block below follows the same rule: compare the new header with the decoded old
            // one, and assign to the record only on a difference, truncating text as MapInsert
            // does.
            if(newAbonnementEntete.IdConditionLivraison != oldAbonnementEntete.IdConditionLivraison)
            {
                oldFAboEntete.AE_Condition = newAbonnementEntete.IdConditionLivraison;
            }

            if(newAbonnementEntete.Contact != oldAbonnementEntete.Contact)
            {
                oldFAboEntete.AE_Contact = TextHelper.LimitText(newAbonnementEntete.Contact, 35);
            }

            if(newAbonnementEntete.Donnee1 != oldAbonnementEntete.Donnee1)
            {
                oldFAboEntete.AE_Coord01 = TextHelper.LimitText(newAbonnementEntete.Donnee1, 25);
            }

            if(newAbonnementEntete.Donnee2 != oldAbonnementEntete.Donnee2)
            {
                oldFAboEntete.AE_Coord02 = TextHelper.LimitText(newAbonnementEntete.Donnee2, 25);
            }

            if(newAbonnementEntete.Donnee3 != oldAbonnementEntete.Donnee3)
            {
                oldFAboEntete.AE_Coord03 = TextHelper.LimitText(newAbonnementEntete.Donnee3, 25);
            }

            if(newAbonnementEntete.Donnee4 != oldAbonnementEntete.Donnee4)
            {
                oldFAboEntete.AE_Coord04 = TextHelper.LimitText(newAbonnementEntete.Donnee4, 25);
            }

            if(newAbonnementEntete.CoursDevise != oldAbonnementEntete.CoursDevise)
            {
                oldFAboEntete.AE_Cours = newAbonnementEntete.CoursDevise;
            }

            if(newAbonnementEntete.IdDevise != oldAbonnementEntete.IdDevise)
            {
                oldFAboEntete.AE_Devise = newAbonnementEntete.IdDevise;
            }

            if(newAbonnementEntete.IdModeExpedition != oldAbonnementEntete.IdModeExpedition)
            {
                oldFAboEntete.AE_Expedit = newAbonnementEntete.IdModeExpedition;
            }

            if(newAbonnementEntete.EstGenere != oldAbonnementEntete.EstGenere)
            {
                oldFAboEntete.AE_Genere = (short)(newAbonnementEntete.EstGenere ? 1 : 0);
            }

            if(newAbonnementEntete.Langue != oldAbonnementEntete.Langue)
            {
                oldFAboEntete.AE_Langue = (short)newAbonnementEntete.Langue;
            }

            if(newAbonnementEntete.NbFactures != oldAbonnementEntete.NbFactures)
            {
                oldFAboEntete.AE_NbFacture = newAbonnementEntete.NbFactures;
            }

            if(newAbonnementEntete.Periodicite != oldAbonnementEntete.Periodicite)
            {
                oldFAboEntete.AE_Period = newAbonnementEntete.Periodicite;
            }

            if(newAbonnementEntete.Reference != oldAbonnementEntete.Reference)
            {
                oldFAboEntete.AE_Ref = TextHelper.LimitText(newAbonnementEntete.Reference, 17);
            }

            if(newAbonnementEntete.IdCategorieTarifaire != oldAbonnementEntete.IdCategorieTarifaire)
            {
                oldFAboEntete.AE_Tarif = newAbonnementEntete.IdCategorieTarifaire;
            }

            if(newAbonnementEntete.TauxEscompte != oldAbonnementEntete.TauxEscompte)
            {
                oldFAboEntete.AE_TxEscompte = newAbonnementEntete.TauxEscompte;
            }

            if(newAbonnementEntete.SectionAnalytique != oldAbonnementEntete.SectionAnalytique)
            {
                oldFAboEntete.CA_Num = newAbonnementEntete.SectionAnalytique;
            }

            if(newAbonnementEntete.IdCollaborateur != oldAbonnementEntete.IdCollaborateur)
            {
                oldFAboEntete.CO_No = newAbonnementEntete.IdCollaborateur;
            }

            if(newAbonnementEntete.NumeroTiersPayeur != oldAbonnementEntete.NumeroTiersPayeur)
            {
                oldFAboEntete.CT_NumPayeur = newAbonnementEntete.NumeroTiersPayeur;
            }

            if(newAbonnementEntete.IdDepot != oldAbonnementEntete.IdDepot)
            {
                oldFAboEntete.DE_No = newAbonnementEntete.IdDepot;
            }

            if(newAbonnementEntete.IdAdresseLivraison != oldAbonnementEntete.IdAdresseLivraison)
            {
                oldFAboEntete.LI_No = newAbonnementEntete.IdAdresseLivraison;
            }

            if(newAbonnementEntete.IdCategorieComptable != oldAbonnementEntete.IdCategorieComptable)
            {
                oldFAboEntete.N_CatCompta = newAbonnementEntete.IdCategorieComptable;
            }

            if(newAbonnementEntete.IdCentraleAchat != oldAbonnementEntete.IdCentraleAchat)
            {
                oldFAboEntete.CT_NumCentrale = newAbonnementEntete.IdCentraleAchat;
            }

            if(newAbonnementEntete.CompteGeneral != oldAbonnementEntete.CompteGeneral)
            {
                oldFAboEntete.CG_Num = newAbonnementEntete.CompteGeneral;
            }

            if(newAbonnementEntete.BaseCalculEcheances != oldAbonnementEntete.BaseCalculEcheances)
            {
                oldFAboEntete.AE_BaseCalcul = (short)newAbonnementEntete.BaseCalculEcheances;
            }

            // Free fields are not compared: whenever the new header has a list, every entry is
            // added to the record again through AddInfoLibre.
            if(newAbonnementEntete.InfosLibres != null)
            {
                newAbonnementEntete.InfosLibres.ForEach(o => oldFAboEntete.AddInfoLibre(o));
            }

            if(newAbonnementEntete.BLParFacture != oldAbonnementEntete.BLParFacture)
            {
                oldFAboEntete.AE_BLFact = (short)(newAbonnementEntete.BLParFacture ? 1 : 0);
            }

            if(newAbonnementEntete.Colisage != oldAbonnementEntete.Colisage)
            {
                oldFAboEntete.AE_Colisage = newAbonnementEntete.Colisage;
            }

            if(newAbonnementEntete.Regime != oldAbonnementEntete.Regime)
            {
                oldFAboEntete.AE_Regime = newAbonnementEntete.Regime;
            }

            if(newAbonnementEntete.Transaction != oldAbonnementEntete.Transaction)
            {
                oldFAboEntete.AE_Transaction = newAbonnementEntete.Transaction;
            }

            if(newAbonnementEntete.TypeColisage != oldAbonnementEntete.TypeColisage)
            {
                oldFAboEntete.AE_TypeColis = newAbonnementEntete.TypeColisage;
            }

            if(newAbonnementEntete.NumeroIFRS != oldAbonnementEntete.NumeroIFRS)
            {
                oldFAboEntete.CA_NumIFRS = TextHelper.LimitText(newAbonnementEntete.NumeroIFRS, 17);
            }

            // The caller receives the same object passed in as oldFAboEntete, now holding the
            // merged values.
            return oldFAboEntete;
        }

        /// <summary>
        /// Utilisé pour l'opération inverse, ie récupérer l'Abonnement de la librairie pour le retransformer en notre format Abonnement
        /// </summary>
        private AbonnementEntete Map(F_ABOENTETE fAboEntete)
        {
            // Also used by MapUpdate to decode the stored record before comparing, so any default
            // chosen here changes what counts as "unchanged" there.
            var abonnementEntete = new AbonnementEntete();
            abonnementEntete.IdAbonnement = fAboEntete.AB_No;
            // Nullable columns are read with GetValueOrDefault, so a null condition, currency,
            // rate or index becomes 0 in the header.
            abonnementEntete.IdConditionLivraison = fAboEntete.AE_Condition.GetValueOrDefault();
            abonnementEntete.Contact = fAboEntete.AE_Contact;
            abonnementEntete.Donnee1 = fAboEntete.AE_Coord01;
            abonnementEntete.Donnee2 = fAboEntete.AE_Coord02;
            abonnementEntete.Donnee3 = fAboEntete.AE_Coord03;
            abonnementEntete.Donnee4 = fAboEntete.AE_Coord04;
            abonnementEntete.CoursDevise = fAboEntete.AE_Cours.GetValueOrDefault();
            abonnementEntete.IdDevise = fAboEntete.AE_Devise.GetValueOrDefault();
            abonnementEntete.IdModeExpedition = fAboEntete.AE_Expedit.GetValueOrDefault();
            abonnementEntete.EstGenere = fAboEntete.AE_Genere.GetValueOrDefault() == 1;
            abonnementEntete.Langue = (LangueSage)fAboEntete.AE_Langue.GetValueOrDefault();
            abonnementEntete.NbFactures = fAboEntete.AE_NbFacture.GetValueOrDefault();
            abonnementEntete.Periodicite = fAboEntete.AE_Period.GetValueOrDefault();
            abonnementEntete.Reference = fAboEntete.AE_Ref;
            abonnementEntete.IdCategorieTarifaire = fAboEntete.AE_Tarif.GetValueOrDefault();
            abonnementEntete.TauxEscompte = fAboEntete.AE_TxEscompte.GetValueOrDefault();
            abonnementEntete.SectionAnalytique = fAboEntete.CA_Num;
            abonnementEntete.IdCollaborateur = fAboEntete.CO_No.GetValueOrDefault();
            abonnementEntete.NumeroTiersPayeur = fAboEntete.CT_NumPayeur;
            abonnementEntete.IdDepot = fAboEntete.DE_No;
            abonnementEntete.IdAdresseLivraison = fAboEntete.LI_No.GetValueOrDefault();
            abonnementEntete.IdCategorieComptable = fAboEntete.N_CatCompta.GetValueOrDefault();
            abonnementEntete.Createur = fAboEntete.cbCreateur;
            // A record with no modification timestamp gets DefaultCbModificationDateValue instead
            // of a null date.
            abonnementEntete.DateModification = fAboEntete.cbModification.HasValue ? fAboEntete.cbModification.GetValueOrDefault() : DefaultCbModificationDateValue;
            abonnementEntete.IdCentraleAchat = fAboEntete.CT_NumCentrale;
            abonnementEntete.CompteGeneral = fAboEntete.CG_Num;
            // The creation date and creating user are not read from the record; they are always
            // set to MinDateValue and null.
            abonnementEntete.DateCreation = MinDateValue;
            abonnementEntete.UtilisateurCreateur = null;
            // Unlike the other nullable columns, this one is read with Value, so a row with no
            // calculation base raises InvalidOperationException instead of defaulting.
            abonnementEntete.BaseCalculEcheances = (AbonnementCalculEcheance)fAboEntete.AE_BaseCalcul.Value;
            // A fresh list is always created and filled from the record's free fields, so
            // InfosLibres is never null after Map.
            abonnementEntete.InfosLibres = new ListInfoLibre();
            fAboEntete.GetInfoLibres().ForEach(o => abonnementEntete.InfosLibres.Add(o));
            abonnementEntete.BLParFacture = fAboEntete.AE_BLFact.GetValueOrDefault() == 1;
            abonnementEntete.Colisage = fAboEntete.AE_Colisage.GetValueOrDefault();
            abonnementEntete.Regime = fAboEntete.AE_Regime.GetValueOrDefault();
            abonnementEntete.Transaction = fAboEntete.AE_Transaction.GetValueOrDefault();
            abonnementEntete.TypeColisage = fAboEntete.AE_TypeColis.GetValueOrDefault();
            // A null IFRS number is returned as an empty string, matching how SectionAnalytique is
            // normalized by its check.
            abonnementEntete.NumeroIFRS = fAboEntete.CA_NumIFRS ?? string.Empty;
            return abonnementEntete;
        }
        #endregion
    }
}
