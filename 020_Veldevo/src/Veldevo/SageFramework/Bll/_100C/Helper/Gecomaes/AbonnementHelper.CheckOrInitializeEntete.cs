/*
 * Validates subscription header fields and fills in their defaults, then converts between the
 * AbonnementEntete object and the F_ABOENTETE record. Most CheckOrInitialize methods change the
 * header in place and skip their field when an old header is given and the value has not changed.
 * Otherwise they check the value's range, look up referenced indices through Manager.Gecomaes, or
 * put in a default. That default comes from the old header, the payer tiers, a fixed 1, or a table
 * keyed by the subscription's tiers type and generated piece type. MapInsert builds a new record,
 * MapUpdate writes only changed fields onto the stored record, and Map reads a record back into a
 * header.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Checks the header's free-info values against ListInfoLibreDocument through a new
        /// InfoLibreHelper. Unlike the other checks here, it takes no old header, so it has no
        /// unchanged-value shortcut and runs on every call.
        /// </summary>
        private void CheckOrInitializeInfoLibres(AbonnementEntete abonnementEnTete)
        {
            var infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckOrInitializeInfosLibres(abonnementEnTete.InfosLibres, ListInfoLibreDocument);
        }

        /// <summary>
        /// Line-level counterpart of the header overload: the same helper call, but against
        /// ListInfoLibreLigneDocument.
        /// </summary>
        private void CheckOrInitializeInfoLibres(AbonnementLigne abonnementLigne)
        {
            var infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckOrInitializeInfosLibres(abonnementLigne.InfosLibres, ListInfoLibreLigneDocument);
        }

        /// <summary>
        /// The cases are tried in order: an unchanged value is kept, a Modele subscription has its
        /// account cleared, a non-blank value is looked up, and a blank value is filled from the
        /// payer tiers. Example: an insert of a non-Modele subscription with CompteGeneral "" reads
        /// tiers NumeroTiersPayeur and copies its CompteCollectif.
        /// </summary>
        private void CheckOrInitializeCompteGeneral(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // String == compares by value. Because this return comes first, an unchanged account
            // on a Modele subscription is not cleared to null.
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.CompteGeneral == abonnementEntete.CompteGeneral)
                return;

            if (abonnement.AbonnementType == AbonnementType.Modele)
            {
                abonnementEntete.CompteGeneral = null;
                return;
            }

            // The supplied account is only looked up; the header keeps the text exactly as given.
            if (!string.IsNullOrWhiteSpace(abonnementEntete.CompteGeneral))
            {
                GetCompteGeneralThrowArgumentExceptionIfNull(abonnementEntete.CompteGeneral);
                return;
            }

            // Reached for null, empty or whitespace-only accounts, which are all replaced by the
            // tiers' collective account.
            var tiers = GetTiersThrowArgumentExceptionIfNull(abonnementEntete.NumeroTiersPayeur);
            abonnementEntete.CompteGeneral = tiers.CompteCollectif;
        }

        /// <summary>
        /// Negative ids are rejected. For a client, ids above 1 must exist as a sales index; for a
        /// supplier, as a purchase index. Internal subscriptions are forced to 1. Ids 0 and 1 are
        /// never looked up, and a tiers type not listed in the switch gets no existence check.
        /// </summary>
        private void CheckOrInitializeCategorieComptable(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldEnteteAbonnement != null && abonnementEntete.IdCategorieComptable == oldEnteteAbonnement.IdCategorieComptable)
                return;

            // Runs before the switch, so the manager lookups never receive a negative index.
            if (abonnementEntete.IdCategorieComptable < 0)
                throw new ArgumentException($"La valeur {abonnementEntete.IdCategorieComptable} est invalide !");

            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    if (abonnementEntete.IdCategorieComptable > 1 && Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(abonnementEntete.IdCategorieComptable) == null)
                        throw new ArgumentException($"La catégorie comptable de vente {abonnementEntete.IdCategorieComptable} n'existe pas !");
                    break;

                case AbonnementTypeTiers.Fournisseur:
                    if (abonnementEntete.IdCategorieComptable > 1 && Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(abonnementEntete.IdCategorieComptable) == null)
                        throw new ArgumentException($"La catégorie comptable d'achat {abonnementEntete.IdCategorieComptable} n'existe pas !");
                    break;
                case AbonnementTypeTiers.Interne:
                    abonnementEntete.IdCategorieComptable = 1;
                    break;
            }

            // 0 means "keep the previous value": on update it takes the old header's id, and on
            // insert it takes 1. Example: old 3, new 0 differ, so validation runs, and the result
            // is 3. Internal subscriptions were already set to 1 above.
            if (abonnementEntete.IdCategorieComptable == 0)
                abonnementEntete.IdCategorieComptable = oldEnteteAbonnement?.IdCategorieComptable ?? 1;
        }

        /// <summary>
        /// 0 asks for the computed default; 1..99 is accepted as is, and anything else throws.
        /// Unlike the comptable category, a 0 on update does not fall back to the old value.
        /// Example: old 21, new 0 calls GetDefaultRegimeValue. The default itself can be 0, which
        /// then stays stored.
        /// </summary>
        private void CheckOrInitializeRegime(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.Regime == abonnementEntete.Regime)
                return;

            if (abonnementEntete.Regime == 0)
                abonnementEntete.Regime = GetDefaultRegimeValue(abonnement);
            else if (abonnementEntete.Regime < 0 || abonnementEntete.Regime > 99)
                throw new ArgumentException($"La valeur de {nameof(AbonnementEntete)}.'{nameof(AbonnementEntete.Regime)}' doit être comprise entre 0 et 99 !");
        }

        /// <summary>
        /// Picks the default by tiers type, then by TypePieceGeneree. Client: 0, 1, 2, 3 and 6 give
        /// 21; 4 and 5 give 25. Supplier: 0, 1, 2 and 5 give 21; 3 and 4 give 25; 6 gives 11. Any
        /// other tiers type or piece type gives 0. Example: a supplier with piece type 6 gets 11.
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

                    // An unlisted client piece type breaks out of the switch and reaches the final
                    // return 0.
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

                    // The same fall-through for unlisted supplier piece types.
                    break;

                default:
                    return 0;
            }

            return 0;
        }

        /// <summary>
        /// Same rules as CheckOrInitializeRegime, applied to Transaction with its own default
        /// table: 0 takes the default, 1..99 passes, and anything else throws.
        /// </summary>
        private void CheckOrInitializeNatureTransaction(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.Transaction == abonnementEntete.Transaction)
                return;

            if (abonnementEntete.Transaction == 0)
                abonnementEntete.Transaction = GetDefaultTransactionValue(abonnement);
            else if (abonnementEntete.Transaction < 0 || abonnementEntete.Transaction > 99)
                throw new ArgumentException($"La valeur de {nameof(AbonnementEntete)}.'{nameof(AbonnementEntete.Transaction)}' doit être comprise entre 0 et 99 !");
        }

        /// <summary>
        /// Client: 0, 1, 2, 3 and 6 give 11; 4 and 5 give 21. Supplier: 0, 1, 2, 5 and 6 give 11; 3
        /// and 4 give 21. Anything else gives 0. Example: a client with piece type 4 gets 21 here
        /// but 25 from GetDefaultRegimeValue.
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

                default:
                    return 0;
            }

            return 0;
        }

        /// <summary>
        /// 0 becomes the old header's TypeColisage on update, or 1 on insert; 1..30 is accepted,
        /// and anything else throws. Example: old 5, new 0 gives 5.
        /// </summary>
        private void CheckOrInitializeTypeColis(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.TypeColisage == abonnementEntete.TypeColisage)
                return;

            if (abonnementEntete.TypeColisage == 0)
                abonnementEntete.TypeColisage = oldEnteteAbonnement is null ? (short)1 : oldEnteteAbonnement.TypeColisage;
            else if (abonnementEntete.TypeColisage < 1 || abonnementEntete.TypeColisage > 30)
                throw new ArgumentException($"La valeur de {nameof(AbonnementEntete)}.'{nameof(AbonnementEntete.TypeColisage)}' doit être comprise entre 1 et 30 !");
        }

        /// <summary>
        /// Colisage only gets a range check of 0..999. There is no default, so 0 is stored as
        /// given.
        /// </summary>
        private void CheckOrInitializeColisage(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.Colisage == abonnementEntete.Colisage)
                return;

            if (abonnementEntete.Colisage < 0 || abonnementEntete.Colisage > 999)
                throw new ArgumentException($"La valeur de {nameof(AbonnementEntete)}.'{nameof(AbonnementEntete.Colisage)}' doit être comprise entre 0 et 999 !");
        }

        /// <summary>
        /// Negative ids throw. Ids above 1 must resolve through
        /// ConditionLivraisonManager.GetByIndice, and 1 is accepted without a lookup.
        /// </summary>
        private void CheckOrInitializeConditionLivraison(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdConditionLivraison == abonnementEntete.IdConditionLivraison)
                return;

            if (abonnementEntete.IdConditionLivraison < 0)
                throw new ArgumentException($"La valeur {abonnementEntete.IdConditionLivraison} de condition de livraison est invalide !");

            if (abonnementEntete.IdConditionLivraison > 1 && Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(abonnementEntete.IdConditionLivraison) == null)
                throw new ArgumentException($"La condition de livraison {abonnementEntete.IdConditionLivraison} n'existe pas !");

            // As with the comptable category, 0 means keep the old header's value, or use 1 on
            // insert.
            if (abonnementEntete.IdConditionLivraison == 0)
                abonnementEntete.IdConditionLivraison = oldEnteteAbonnement != null ? oldEnteteAbonnement.IdConditionLivraison : (short)1;
        }

        /// <summary>
        /// Supplier subscriptions always get 1, whatever was supplied, once the value differs from
        /// the old one. For other tiers types, negative ids throw, ids above 1 must exist, and 0
        /// becomes 1 even on update. Example: old 4, new 0 gives 1, not 4.
        /// </summary>
        private void CheckOrInitializeCategorieTarifaire(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCategorieTarifaire == abonnementEntete.IdCategorieTarifaire)
                return;

            if (abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Fournisseur)
            {
                if (abonnementEntete.IdCategorieTarifaire < 0)
                    throw new ArgumentException($"La valeur {abonnementEntete.IdCategorieTarifaire} de catégorie tarifaire est invalide !");

                if (abonnementEntete.IdCategorieTarifaire > 1 && Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(abonnementEntete.IdCategorieTarifaire) == null)
                    throw new ArgumentException($"La catégorie tarifaire {abonnementEntete.IdCategorieTarifaire} n'existe pas !");

                if (abonnementEntete.IdCategorieTarifaire == 0)
                    abonnementEntete.IdCategorieTarifaire = 1;
            }
            else abonnementEntete.IdCategorieTarifaire = 1;
        }

        /// <summary>
        /// A non-blank section goes to CheckSectionAnalytique. Null or whitespace is stored as
        /// string.Empty; for example, "  " becomes "".
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.SectionAnalytique == abonnementEntete.SectionAnalytique)
                return;

            if (!string.IsNullOrWhiteSpace(abonnementEntete.SectionAnalytique))
                CheckSectionAnalytique(abonnementEntete.SectionAnalytique);
            else abonnementEntete.SectionAnalytique = string.Empty;
        }

        /// <summary>
        /// The subscription is read first, so its id is checked before any field is copied.
        /// GetNewF_ABOENTETE then seeds the record from it, and the header fields are copied over.
        /// Bools become 1 or 0 shorts and enums are cast to short. Text fields go through LimitText
        /// with 35 for Contact, 25 for each Donnee, and 17 for Reference and NumeroIFRS.
        /// </summary>
        private F_ABOENTETE MapInsert(AbonnementEntete abonnementEntete, Guid? guidCreateur)
        {
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);
            var fAboEntete = GetNewF_ABOENTETE(abonnement);

            fAboEntete.AB_No = abonnementEntete.IdAbonnement;
            fAboEntete.AE_Condition = abonnementEntete.IdConditionLivraison;
            fAboEntete.AE_Contact = abonnementEntete.Contact.LimitText(35);
            fAboEntete.AE_Coord01 = abonnementEntete.Donnee1.LimitText(25);
            fAboEntete.AE_Coord02 = abonnementEntete.Donnee2.LimitText(25);
            fAboEntete.AE_Coord03 = abonnementEntete.Donnee3.LimitText(25);
            fAboEntete.AE_Coord04 = abonnementEntete.Donnee4.LimitText(25);
            fAboEntete.AE_Cours = abonnementEntete.CoursDevise;
            fAboEntete.AE_Devise = abonnementEntete.IdDevise;
            fAboEntete.AE_Expedit = abonnementEntete.IdModeExpedition;
            fAboEntete.AE_Genere = (short)(abonnementEntete.EstGenere ? 1 : 0);
            fAboEntete.AE_Langue = (short)abonnementEntete.Langue;
            fAboEntete.AE_NbFacture = abonnementEntete.NbFactures;
            fAboEntete.AE_Period = abonnementEntete.Periodicite;
            fAboEntete.AE_Ref = abonnementEntete.Reference.LimitText(17);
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

            // A null InfosLibres list is skipped. Otherwise each entry is passed to AddInfoLibre
            // on the new record.
            abonnementEntete.InfosLibres?.ForEach(o => fAboEntete.AddInfoLibre(o));

            fAboEntete.AE_BLFact = (short)(abonnementEntete.BLParFacture ? 1 : 0);
            fAboEntete.AE_Colisage = abonnementEntete.Colisage;
            fAboEntete.AE_Regime = abonnementEntete.Regime;
            fAboEntete.AE_Transaction = abonnementEntete.Transaction;
            fAboEntete.AE_TypeColis = abonnementEntete.TypeColisage;
            fAboEntete.CA_NumIFRS = abonnementEntete.NumeroIFRS.LimitText(17);

            return fAboEntete;
        }

        /// <summary>
        /// The stored record is read into a header through Map, then each field is compared and
        /// written onto the same record instance only when it differs. That instance is returned.
        /// Example: a null AE_Cours column reads as 0 through GetValueOrDefault, so a new
        /// CoursDevise of 0 counts as unchanged and the column stays null.
        /// </summary>
        private F_ABOENTETE MapUpdate(AbonnementEntete newAbonnementEntete, F_ABOENTETE oldFAboEntete, Guid? guidCreateur)
        {
            // Only the lookup is wanted here; the returned subscription is discarded.
            GetAbonnementThrowArgumentExceptionIfNull(newAbonnementEntete.IdAbonnement);
            var oldAbonnementEntete = Map(oldFAboEntete);

            #region Gestion cohérence:

            if (newAbonnementEntete.IdConditionLivraison != oldAbonnementEntete.IdConditionLivraison)
                oldFAboEntete.AE_Condition = newAbonnementEntete.IdConditionLivraison;

            // Text comparisons use string ==, so null and "" count as different and cause a write.
            if (newAbonnementEntete.Contact != oldAbonnementEntete.Contact)
                oldFAboEntete.AE_Contact = newAbonnementEntete.Contact.LimitText(35);

            if (newAbonnementEntete.Donnee1 != oldAbonnementEntete.Donnee1)
                oldFAboEntete.AE_Coord01 = newAbonnementEntete.Donnee1.LimitText(25);

            if (newAbonnementEntete.Donnee2 != oldAbonnementEntete.Donnee2)
                oldFAboEntete.AE_Coord02 = newAbonnementEntete.Donnee2.LimitText(25);

            if (newAbonnementEntete.Donnee3 != oldAbonnementEntete.Donnee3)
                oldFAboEntete.AE_Coord03 = newAbonnementEntete.Donnee3.LimitText(25);

            if (newAbonnementEntete.Donnee4 != oldAbonnementEntete.Donnee4)
                oldFAboEntete.AE_Coord04 = newAbonnementEntete.Donnee4.LimitText(25);

            if (newAbonnementEntete.CoursDevise != oldAbonnementEntete.CoursDevise)
                oldFAboEntete.AE_Cours = newAbonnementEntete.CoursDevise;

            if (newAbonnementEntete.IdDevise != oldAbonnementEntete.IdDevise)
                oldFAboEntete.AE_Devise = newAbonnementEntete.IdDevise;

            if (newAbonnementEntete.IdModeExpedition != oldAbonnementEntete.IdModeExpedition)
                oldFAboEntete.AE_Expedit = newAbonnementEntete.IdModeExpedition;

            if (newAbonnementEntete.EstGenere != oldAbonnementEntete.EstGenere)
                oldFAboEntete.AE_Genere = (short)(newAbonnementEntete.EstGenere ? 1 : 0);

            if (newAbonnementEntete.Langue != oldAbonnementEntete.Langue)
                oldFAboEntete.AE_Langue = (short)newAbonnementEntete.Langue;

            if (newAbonnementEntete.NbFactures != oldAbonnementEntete.NbFactures)
                oldFAboEntete.AE_NbFacture = newAbonnementEntete.NbFactures;

            if (newAbonnementEntete.Periodicite != oldAbonnementEntete.Periodicite)
                oldFAboEntete.AE_Period = newAbonnementEntete.Periodicite;

            if (newAbonnementEntete.Reference != oldAbonnementEntete.Reference)
                oldFAboEntete.AE_Ref = newAbonnementEntete.Reference.LimitText(17);

            if (newAbonnementEntete.IdCategorieTarifaire != oldAbonnementEntete.IdCategorieTarifaire)
                oldFAboEntete.AE_Tarif = newAbonnementEntete.IdCategorieTarifaire;

            if (newAbonnementEntete.TauxEscompte != oldAbonnementEntete.TauxEscompte)
                oldFAboEntete.AE_TxEscompte = newAbonnementEntete.TauxEscompte;

            if (newAbonnementEntete.SectionAnalytique != oldAbonnementEntete.SectionAnalytique)
                oldFAboEntete.CA_Num = newAbonnementEntete.SectionAnalytique;

            if (newAbonnementEntete.IdCollaborateur != oldAbonnementEntete.IdCollaborateur)
                oldFAboEntete.CO_No = newAbonnementEntete.IdCollaborateur;

            if (newAbonnementEntete.NumeroTiersPayeur != oldAbonnementEntete.NumeroTiersPayeur)
                oldFAboEntete.CT_NumPayeur = newAbonnementEntete.NumeroTiersPayeur;

            if (newAbonnementEntete.IdDepot != oldAbonnementEntete.IdDepot)
                oldFAboEntete.DE_No = newAbonnementEntete.IdDepot;

            if (newAbonnementEntete.IdAdresseLivraison != oldAbonnementEntete.IdAdresseLivraison)
                oldFAboEntete.LI_No = newAbonnementEntete.IdAdresseLivraison;

            if (newAbonnementEntete.IdCategorieComptable != oldAbonnementEntete.IdCategorieComptable)
                oldFAboEntete.N_CatCompta = newAbonnementEntete.IdCategorieComptable;

            if (newAbonnementEntete.IdCentraleAchat != oldAbonnementEntete.IdCentraleAchat)
                oldFAboEntete.CT_NumCentrale = newAbonnementEntete.IdCentraleAchat;

            if (newAbonnementEntete.CompteGeneral != oldAbonnementEntete.CompteGeneral)
                oldFAboEntete.CG_Num = newAbonnementEntete.CompteGeneral;

            if (newAbonnementEntete.BaseCalculEcheances != oldAbonnementEntete.BaseCalculEcheances)
                oldFAboEntete.AE_BaseCalcul = (short)newAbonnementEntete.BaseCalculEcheances;

            // Free infos are not compared: every entry of the new list is added to the record on
            // each update.
            newAbonnementEntete.InfosLibres?.ForEach(o => oldFAboEntete.AddInfoLibre(o));

            // The bool is compared on the domain side and written as 1 or 0, so a stored value of
            // 2 reads as false. It is then left untouched unless the new flag is true.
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

            // Map never returns null here, because it substitutes string.Empty. A null new
            // NumeroIFRS therefore always counts as a change and is written.
            if (newAbonnementEntete.NumeroIFRS != oldAbonnementEntete.NumeroIFRS)
                oldFAboEntete.CA_NumIFRS = newAbonnementEntete.NumeroIFRS.LimitText(17);

            #endregion Gestion cohérence

            return oldFAboEntete;
        }

        /// <summary>
        /// Nullable columns are read with GetValueOrDefault, so a null becomes 0, and flags are
        /// true only when the column equals exactly 1. Text columns are copied as they are, null
        /// included, except CA_NumIFRS.
        /// </summary>
        private AbonnementEntete Map(F_ABOENTETE fAboEntete)
        {
            var abonnementEntete = new AbonnementEntete();
            abonnementEntete.IdAbonnement = fAboEntete.AB_No;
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
            // Equivalent to a null-coalesce: a null cbModification becomes
            // DefaultCbModificationDateValue.
            abonnementEntete.DateModification = fAboEntete.cbModification.HasValue ? fAboEntete.cbModification.GetValueOrDefault() : DefaultCbModificationDateValue;
            abonnementEntete.IdCentraleAchat = fAboEntete.CT_NumCentrale;
            abonnementEntete.CompteGeneral = fAboEntete.CG_Num;

            // DateCreation and UtilisateurCreateur are not read from the record; they are set to
            // fixed values.
            abonnementEntete.DateCreation = MinDateValue;
            abonnementEntete.UtilisateurCreateur = null;

            // Uses Value rather than GetValueOrDefault, so a null AE_BaseCalcul column throws
            // InvalidOperationException. This column must be filled for Map to succeed.
            abonnementEntete.BaseCalculEcheances = (AbonnementCalculEcheance)fAboEntete.AE_BaseCalcul.Value;
            // InfosLibres is always a new non-null list. MapUpdate therefore sees an empty list,
            // not null, when the record has no free infos.
            abonnementEntete.InfosLibres = new ListInfoLibre();
            fAboEntete.GetInfoLibres().ForEach(o => abonnementEntete.InfosLibres.Add(o));

            abonnementEntete.BLParFacture = fAboEntete.AE_BLFact.GetValueOrDefault() == 1;
            abonnementEntete.Colisage = fAboEntete.AE_Colisage.GetValueOrDefault();
            abonnementEntete.Regime = fAboEntete.AE_Regime.GetValueOrDefault();
            abonnementEntete.Transaction = fAboEntete.AE_Transaction.GetValueOrDefault();
            abonnementEntete.TypeColisage = fAboEntete.AE_TypeColis.GetValueOrDefault();
            // This is the only text column normalized from null to string.Empty, and MapUpdate's
            // NumeroIFRS comparison depends on it.
            abonnementEntete.NumeroIFRS = fAboEntete.CA_NumIFRS ?? string.Empty;

            return abonnementEntete;
        }
    }
}
