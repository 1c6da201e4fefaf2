/*
 * Validates and normalizes an Abonnement before it is written, and converts between the Abonnement
 * model and the F_ABONNEMENT row. The Check methods throw ArgumentException when a field is out of
 * range or refers to something that does not exist. The CheckOrInitialize and Initialize methods
 * also change the passed object: they clear resiliation data, upper-case or null the model name,
 * default the souche and force some source settings. The two Map overloads translate field by
 * field, replacing null columns with zero or MinDateValue and shifting the souche index by one in
 * each direction, so a row read and written back keeps the same AB_Souche.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// The allowed range depends on the tiers type: client and internal subscriptions accept 0
        /// to 6, supplier subscriptions accept 0 to 5. Any other AbonnementTypeTiers value matches
        /// no case and passes without a check.
        /// </summary>
        private void CheckTypePieceGenere(Abonnement abonnement)
        {
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 6)
                    {
                        throw new ArgumentException("La valeur de type de pièce générée pour les abonnements client doit être comprise entre 0 et 6 !");
                    }
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 5)
                    {
                        throw new ArgumentException("La valeur de type de pièce générée pour les abonnements fournisseur doit être comprise entre 0 et 5 !");
                    }
                    break;
                case AbonnementTypeTiers.Interne:
                    if (abonnement.TypePieceGeneree < 0 || abonnement.TypePieceGeneree > 6)
                    {
                        throw new ArgumentException("La valeur de type de pièce générée pour les abonnements interne doit être comprise entre 0 et 6 !");
                    }
                    // The internal document type is derived by offsetting from DocumentInterne1. For
                    // example, TypePieceGeneree 3 looks up DocumentInterne1 + 3, and an unknown
                    // internal document type throws. The range check above runs first, so the
                    // offset is already known to be between 0 and 6.
                    GetDocumentInterneInfoThrowArgumentExceptionIfNull(TypeDocument.DocumentInterne1 + abonnement.TypePieceGeneree);
                    break;
            }
        }

        /// <summary>
        /// Rejects every AbonnementType except Abonnement. A Modele or Resiliation subscription
        /// that reaches this check throws, even though the other checks in this file have branches
        /// for those types.
        /// </summary>
        private void CheckAbonnementDataNonPriseEnChargeDansVersionFramework(Abonnement abonnement)
        {
            if (abonnement.AbonnementType != AbonnementType.Abonnement)
            {
                throw new ArgumentException(string.Format("Seuls les abonnements de type {0} sont pris en charge dans cette version du framework !", AbonnementType.Abonnement));
            }
        }

        /// <summary>
        /// Validates resiliation data only when the subscription is of type Resiliation; otherwise
        /// it clears those fields. The null check comes first because every later line dereferences
        /// abonnement.
        /// </summary>
        private void CheckOrInitializeResiliationData(Abonnement abonnement)
        {
            if (abonnement == null)
            {
                throw new ArgumentNullException("abonnement");
            }

            if (abonnement.AbonnementType == AbonnementType.Resiliation)
            {
                CheckDateGreaterThanMinDate(abonnement.DateResiliation, "DateResiliation");
                CheckDateGreaterThanMinDate(abonnement.DateFinAbonnement, "DateFinAbonnement");

                // After the helper checks, MinDateValue is treated as "not entered". A resiliation
                // without one of its two dates is rejected here.
                if (abonnement.DateResiliation == MinDateValue)
                {
                    throw new ArgumentException("La date de résiliation est obligatoire !");
                }

                if (abonnement.DateFinAbonnement == MinDateValue)
                {
                    throw new ArgumentException("La date de fin d'abonnement est obligatoire !");
                }

                // The comparison is strict, so a resiliation date equal to the end date is
                // accepted. Only a resiliation date after the end date throws.
                if (abonnement.DateResiliation > abonnement.DateFinAbonnement)
                {
                    throw new ArgumentException("La date de résiliation doit être inférieure à la date de fin d'abonnement !");
                }

                CheckDateValideApplicationVersion(abonnement.DateResiliation, "DateResiliation");
                CheckDateValideApplicationVersion(abonnement.DateFinAbonnement, "DateFinAbonnement");
                // The resiliation reason id must resolve to an existing motif, or the lookup
                // throws.
                GetMotifThrowArgumentExceptionIfNull(abonnement.IdModifResiliation);
            }
            else
            {
                // Non-resiliation subscriptions get the sentinel date and a zero motif. Leftover
                // resiliation values on the object are therefore never written by Map.
                abonnement.DateResiliation = MinDateValue;
                abonnement.DateFinAbonnement = MinDateValue;
                abonnement.IdModifResiliation = 0;
            }
        }

        /// <summary>
        /// Normalizes the model name and checks it against existing models of the same tiers type.
        /// The rules differ for a model subscription and for a subscription that only refers to a
        /// model.
        /// </summary>
        private void CheckOrInitializeModele(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            var isAbonnementModele = abonnement.AbonnementType == AbonnementType.Modele;
            // IsNullOrWhiteSpace treats a whitespace-only name as absent. Such a name is rejected
            // for a model and replaced by null otherwise.
            var isModeleNullOrEmpty = string.IsNullOrWhiteSpace(abonnement.Modele);

            if (!isModeleNullOrEmpty)
            {
                // Upper-casing happens before the length check and both lookups, so "abc" and
                // "ABC" are treated as the same name. The name is not trimmed, so surrounding
                // spaces still count toward the 10-character limit.
                abonnement.Modele = abonnement.Modele.ToUpperInvariant();
            }

            if (isAbonnementModele)
            {
                if (isModeleNullOrEmpty)
                {
                    throw new ArgumentException("La propriété Modele' est requise sur un abonnement modèle !");
                }

                if (abonnement.Modele.Length > 10)
                {
                    throw new ArgumentException(string.Concat("La longueur de la propriété Modele '", abonnement.Modele, "' dépasse 10 caractères !"));
                }

                // A new model name must not already be used by a model of this tiers type.
                CheckNomModeleInexistant(abonnement.Modele, abonnement.AbonnementTypeTiers);
            }
            else
            {
                if (isModeleNullOrEmpty)
                {
                    abonnement.Modele = null;
                }
                else
                {
                    // A subscription that names a model must point to an existing model of the
                    // same tiers type, or the lookup throws.
                    GetModeleAbonnementByNameThrowExceptionIfNull(abonnement.Modele, abonnement.AbonnementTypeTiers);
                }
            }
        }

        /// <summary>
        /// Validates the six generation day slots as one collection and writes them back in the
        /// order CheckAndReorderJoursTombee returns. The returned sequence must have at least six
        /// items, because indexes 0 to 5 are read; a shorter list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void CheckOrInitializeJourTombeeGeneration(Abonnement abonnement)
        {
            var jourTombeCollection = GetJourTombeGenerationCollection(abonnement);
            var list = CheckAndReorderJoursTombee(jourTombeCollection).ToList();
            abonnement.JourTombeeGeneration1 = list[0];
            abonnement.JourTombeeGeneration2 = list[1];
            abonnement.JourTombeeGeneration3 = list[2];
            abonnement.JourTombeeGeneration4 = list[3];
            abonnement.JourTombeeGeneration5 = list[4];
            abonnement.JourTombeeGeneration6 = list[5];
        }

        /// <summary>
        /// The list order matches slots 1 to 6. The write-back in
        /// CheckOrInitializeJourTombeeGeneration relies on that order to put each reordered value
        /// into the right property.
        /// </summary>
        private IEnumerable<short> GetJourTombeGenerationCollection(Abonnement abonnement)
        {
            return new List<short>
            {
                abonnement.JourTombeeGeneration1,
                abonnement.JourTombeeGeneration2,
                abonnement.JourTombeeGeneration3,
                abonnement.JourTombeeGeneration4,
                abonnement.JourTombeeGeneration5,
                abonnement.JourTombeeGeneration6
            };
        }

        /// <summary>
        /// Same flow as the generation days, applied to the six delivery day slots. Validation and
        /// reordering are shared through CheckAndReorderJoursTombee.
        /// </summary>
        private void CheckOrInitializeJourTombeeLivraison(Abonnement abonnement)
        {
            var jourTombeCollection = GetJourTombeLivraisonCollection(abonnement);
            var list = CheckAndReorderJoursTombee(jourTombeCollection).ToList();
            abonnement.JourTombeeLivraison1 = list[0];
            abonnement.JourTombeeLivraison2 = list[1];
            abonnement.JourTombeeLivraison3 = list[2];
            abonnement.JourTombeeLivraison4 = list[3];
            abonnement.JourTombeeLivraison5 = list[4];
            abonnement.JourTombeeLivraison6 = list[5];
        }

        /// <summary>
        /// Order 1 to 6 matters here too, because the caller reassigns by index.
        /// </summary>
        private IEnumerable<short> GetJourTombeLivraisonCollection(Abonnement abonnement)
        {
            return new List<short>
            {
                abonnement.JourTombeeLivraison1,
                abonnement.JourTombeeLivraison2,
                abonnement.JourTombeeLivraison3,
                abonnement.JourTombeeLivraison4,
                abonnement.JourTombeeLivraison5,
                abonnement.JourTombeeLivraison6
            };
        }

        /// <summary>
        /// Overwrites whatever the caller set, without validating it. A supplier subscription
        /// always takes its tariff from the model. An internal model subscription gets fixed
        /// sources: accounting category and discount from the customer record, due date and rebate
        /// from the model.
        /// </summary>
        private void InitializeParametres(Abonnement abonnement)
        {
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
            {
                abonnement.SourceTarif = AbonnementSourceGeneration.Modele;
            }

            if (abonnement.AbonnementType == AbonnementType.Modele && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnement.SourceCategorieComptable = AbonnementSourceGeneration.FicheClient;
                abonnement.SourceEcheance = AbonnementSourceGeneration.Modele;
                abonnement.SourceEscompte = AbonnementSourceGeneration.FicheClient;
                abonnement.SourceRemise = AbonnementSourceGeneration.Modele;
            }
        }

        /// <summary>
        /// IdSouche is 1-based. Negative values throw, zero is replaced by the default souche 1,
        /// and positive values must exist in the souche list that matches the tiers type. For
        /// example, IdSouche 0 becomes 1 and is later stored by Map as AB_Souche 0.
        /// </summary>
        private void CheckOrInitializeSouche(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (abonnement.IdSouche < 0)
            {
                throw new ArgumentException(string.Format("La souche {0} est invalide !", abonnement.IdSouche));
            }

            if (abonnement.IdSouche > 0)
            {
                // Each tiers type looks in its own souche list: sales, purchase or internal. An
                // unlisted tiers type skips the existence check.
                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        if (Manager.Gecomaes.SoucheManager.GetSoucheVenteByIndice(abonnement.IdSouche) == null)
                        {
                            throw new ArgumentException(string.Format("La souche de vente {0} n'existe pas !", abonnement.IdSouche));
                        }
                        break;
                    case AbonnementTypeTiers.Fournisseur:
                        if (Manager.Gecomaes.SoucheManager.GetSoucheAchatByIndice(abonnement.IdSouche) == null)
                        {
                            throw new ArgumentException(string.Format("La souche d'achat {0} n'existe pas !", abonnement.IdSouche));
                        }
                        break;
                    case AbonnementTypeTiers.Interne:
                        if (Manager.Gecomaes.SoucheManager.GetSoucheInterneByIndice(abonnement.IdSouche) == null)
                        {
                            throw new ArgumentException(string.Format("La souche interne {0} n'existe pas !", abonnement.IdSouche));
                        }
                        break;
                }
            }
            else
            {
                // Zero falls into this branch because the negative case has already thrown.
                abonnement.IdSouche = 1;
            }
        }

        /// <summary>
        /// Builds a model object from a database row. Every nullable column falls back to 0, or to
        /// MinDateValue for dates. Enum casts do not check that the stored number is a defined
        /// member.
        /// </summary>
        private Abonnement Map(F_ABONNEMENT f_abonnement)
        {
            var abonnement = new Abonnement();
            abonnement.SourceCategorieComptable = (AbonnementSourceGeneration)(f_abonnement.AB_CatCompta ?? 0);
            abonnement.SourceContact = (AbonnementSourceContact)(f_abonnement.AB_Contact ?? 0);
            abonnement.Contrat = f_abonnement.AB_Contrat;
            abonnement.DateDebut = f_abonnement.AB_Debut ?? MinDateValue;
            abonnement.SourceDepot = (AbonnementSourceGeneration)(f_abonnement.AB_Depot ?? 0);
            abonnement.Duree = f_abonnement.AB_Duree ?? 0;
            abonnement.SourceEcheance = (AbonnementSourceGeneration)(f_abonnement.AB_Echeance ?? 0);
            abonnement.SourceEntete = (AbonnementSourceGeneration)(f_abonnement.AB_Entete ?? 0);
            abonnement.SourceEscompte = (AbonnementSourceGeneration)(f_abonnement.AB_Escompte ?? 0);
            abonnement.DateFin = f_abonnement.AB_Fin ?? MinDateValue;
            abonnement.Intitule = f_abonnement.AB_Intitule;
            abonnement.JourTombeeGeneration1 = f_abonnement.AB_JourTbGen01 ?? 0;
            abonnement.JourTombeeGeneration2 = f_abonnement.AB_JourTbGen02 ?? 0;
            abonnement.JourTombeeGeneration3 = f_abonnement.AB_JourTbGen03 ?? 0;
            abonnement.JourTombeeGeneration4 = f_abonnement.AB_JourTbGen04 ?? 0;
            abonnement.JourTombeeGeneration5 = f_abonnement.AB_JourTbGen05 ?? 0;
            abonnement.JourTombeeGeneration6 = f_abonnement.AB_JourTbGen06 ?? 0;
            abonnement.JourTombeeLivraison1 = f_abonnement.AB_JourTbLivr01 ?? 0;
            abonnement.JourTombeeLivraison2 = f_abonnement.AB_JourTbLivr02 ?? 0;
            abonnement.JourTombeeLivraison3 = f_abonnement.AB_JourTbLivr03 ?? 0;
            abonnement.JourTombeeLivraison4 = f_abonnement.AB_JourTbLivr04 ?? 0;
            abonnement.JourTombeeLivraison5 = f_abonnement.AB_JourTbLivr05 ?? 0;
            abonnement.JourTombeeLivraison6 = f_abonnement.AB_JourTbLivr06 ?? 0;
            abonnement.NbJoursGeneration = f_abonnement.AB_NbJoursGen ?? 0;
            abonnement.NbJoursLivraison = f_abonnement.AB_NbJoursLivr ?? 0;
            abonnement.Id = f_abonnement.AB_No ?? 0;
            abonnement.Periodicite = f_abonnement.AB_Periodicite ?? 0;
            abonnement.TypePieceGeneree = f_abonnement.AB_PieceGen ?? 0;
            abonnement.TypeReconduction = (AbonnementReconduction)(f_abonnement.AB_Reconduction ?? 0);
            abonnement.SourceRemise = (AbonnementSourceGeneration)(f_abonnement.AB_Remise ?? 0);
            abonnement.SourceRepresentant = (AbonnementSourceGeneration)(f_abonnement.AB_Represent ?? 0);
            // The stored souche index is 0-based and the model uses 1-based ids. For example,
            // AB_Souche 2 gives IdSouche 3, and a null column gives IdSouche 1.
            abonnement.IdSouche = (short)((f_abonnement.AB_Souche ?? 0) + 1);
            abonnement.SourceTarif = (AbonnementSourceGeneration)(f_abonnement.AB_Tarif ?? 0);
            abonnement.AbonnementType = (AbonnementType)(f_abonnement.AB_Type ?? 0);
            abonnement.TypeDelaiPreavis = (AbonnementDureeDelaiPreavis)(f_abonnement.AB_TypeDelai ?? 0);
            abonnement.TypeDureeAbonnement = (AbonnementTypeDuree)(f_abonnement.AB_TypeDuree ?? 0);
            abonnement.TypeGeneration = (AbonnementDateReference)(f_abonnement.AB_TypeGen ?? 0);
            abonnement.TypeLivraison = (AbonnementDateReference)(f_abonnement.AB_TypeLivr ?? 0);
            abonnement.TypePeriodicite = (AbonnementTypePeriodicite)(f_abonnement.AB_TypePeriod ?? 0);
            abonnement.AbonnementTypeTiers = (AbonnementTypeTiers)(f_abonnement.AB_TypeTiers ?? 0);
            abonnement.NumeroTiers = f_abonnement.CT_Num;
            // A missing modification stamp uses DefaultCbModificationDateValue rather than
            // MinDateValue.
            abonnement.DateModification = f_abonnement.cbModification ?? DefaultCbModificationDateValue;
            abonnement.DateFinAbonnement = f_abonnement.AB_FinAbo ?? MinDateValue;
            abonnement.Createur = f_abonnement.cbCreateur;
            abonnement.Modele = f_abonnement.AB_Modele;
            abonnement.DateResiliation = f_abonnement.AB_Resiliation ?? MinDateValue;
            abonnement.IdModifResiliation = f_abonnement.AB_Motif ?? 0;
            abonnement.DelaiPreavis = f_abonnement.AB_Delai ?? 0;
            abonnement.DateFinAbonnement = f_abonnement.AB_FinAbo ?? MinDateValue;
            // The creator's display name is resolved from the creation user column instead of
            // being copied. The raw cbCreateur value is kept separately in Createur.
            abonnement.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(f_abonnement.cbCreationUser);
            abonnement.DateCreation = f_abonnement.cbCreation ?? MinDateValue;
            return abonnement;
        }

        /// <summary>
        /// Builds a row from the model, starting from the row returned by GetNewF_ABONNEMENT.
        /// guidCreateur is stored as the creation user. The Id, creator name, creation date and
        /// modification date are not copied from the model in this method.
        /// </summary>
        private F_ABONNEMENT Map(Abonnement abonnement, Guid? guidCreateur)
        {
            var f_abonnement = GetNewF_ABONNEMENT();
            f_abonnement.cbCreationUser = guidCreateur;
            f_abonnement.AB_CatCompta = (short)abonnement.SourceCategorieComptable;
            f_abonnement.AB_Contact = (short)abonnement.SourceContact;
            // Contract and title are limited to 35 characters through TextHelper.LimitText, so
            // longer input does not make the write fail.
            f_abonnement.AB_Contrat = TextHelper.LimitText(abonnement.Contrat, 35);
            f_abonnement.AB_Debut = abonnement.DateDebut;
            f_abonnement.AB_Depot = (short)abonnement.SourceDepot;
            f_abonnement.AB_Duree = abonnement.Duree;
            f_abonnement.AB_Echeance = (short)abonnement.SourceEcheance;
            f_abonnement.AB_Entete = (short)abonnement.SourceEntete;
            f_abonnement.AB_Escompte = (short)abonnement.SourceEscompte;
            f_abonnement.AB_Fin = abonnement.DateFin;
            f_abonnement.AB_Intitule = TextHelper.LimitText(abonnement.Intitule, 35);
            f_abonnement.AB_JourTbGen01 = abonnement.JourTombeeGeneration1;
            f_abonnement.AB_JourTbGen02 = abonnement.JourTombeeGeneration2;
            f_abonnement.AB_JourTbGen03 = abonnement.JourTombeeGeneration3;
            f_abonnement.AB_JourTbGen04 = abonnement.JourTombeeGeneration4;
            f_abonnement.AB_JourTbGen05 = abonnement.JourTombeeGeneration5;
            f_abonnement.AB_JourTbGen06 = abonnement.JourTombeeGeneration6;
            f_abonnement.AB_JourTbLivr01 = abonnement.JourTombeeLivraison1;
            f_abonnement.AB_JourTbLivr02 = abonnement.JourTombeeLivraison2;
            f_abonnement.AB_JourTbLivr03 = abonnement.JourTombeeLivraison3;
            f_abonnement.AB_JourTbLivr04 = abonnement.JourTombeeLivraison4;
            f_abonnement.AB_JourTbLivr05 = abonnement.JourTombeeLivraison5;
            f_abonnement.AB_JourTbLivr06 = abonnement.JourTombeeLivraison6;
            f_abonnement.AB_NbJoursGen = (short)abonnement.NbJoursGeneration;
            f_abonnement.AB_NbJoursLivr = (short)abonnement.NbJoursLivraison;
            f_abonnement.AB_Periodicite = (short)abonnement.Periodicite;
            f_abonnement.AB_PieceGen = abonnement.TypePieceGeneree;
            f_abonnement.AB_Reconduction = (short)abonnement.TypeReconduction;
            f_abonnement.AB_Remise = (short)abonnement.SourceRemise;
            f_abonnement.AB_Represent = (short)abonnement.SourceRepresentant;
            // Inverse of the +1 in the read mapping. IdSouche 1, the default set by
            // CheckOrInitializeSouche, is stored as 0.
            f_abonnement.AB_Souche = (short)(abonnement.IdSouche - 1);
            f_abonnement.AB_Tarif = (short)abonnement.SourceTarif;
            f_abonnement.AB_Type = (short)abonnement.AbonnementType;
            f_abonnement.AB_TypeDelai = (short)abonnement.TypeDelaiPreavis;
            f_abonnement.AB_TypeDuree = (short)abonnement.TypeDureeAbonnement;
            f_abonnement.AB_TypeGen = (short)abonnement.TypeGeneration;
            f_abonnement.AB_TypeLivr = (short)abonnement.TypeLivraison;
            f_abonnement.AB_TypePeriod = (short)abonnement.TypePeriodicite;
            f_abonnement.AB_TypeTiers = (short)abonnement.AbonnementTypeTiers;
            f_abonnement.CT_Num = abonnement.NumeroTiers;
            f_abonnement.AB_Delai = (short)abonnement.DelaiPreavis;
            // The model name is stored as it is on the object, already upper-cased or set to null
            // when CheckOrInitializeModele ran before this.
            f_abonnement.AB_Modele = abonnement.Modele;
            // For non-resiliation subscriptions these hold the MinDateValue and zero set by
            // CheckOrInitializeResiliationData, when that method ran earlier.
            f_abonnement.AB_Resiliation = abonnement.DateResiliation;
            f_abonnement.AB_Motif = abonnement.IdModifResiliation;
            f_abonnement.AB_Delai = (short)abonnement.DelaiPreavis;
            f_abonnement.AB_FinAbo = abonnement.DateFinAbonnement;

            return f_abonnement;
        }
    }
}
