/*
 * Validates and normalizes a subscription (Abonnement) in place and converts it to and from its
 * F_ABONNEMENT table row. The CheckOrInitialize methods each take the same Abonnement instance:
 * they either throw ArgumentException when a field breaks a rule, or overwrite fields with
 * defaults or normalized values, so the caller's object is changed as a side effect. The two Map
 * overloads form a round trip in which the stored souche index is zero-based while the
 * Abonnement's IdSouche is one-based. Missing dates are represented by the inherited MinDateValue
 * on both sides.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Dal.I7_70;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Rejects a generated-document type outside the range allowed for the subscription's tier:
        /// 0 to 6 for client and internal, 0 to 5 for supplier. Tiers not listed in the switch fall
        /// through to the default and are not checked at all.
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
                    // Internal subscriptions also need the document definition to exist; the
                    // stored value is offset by 40 before the cast, so TypePieceGeneree 3 is
                    // looked up as (TypeDocument)43.
                    GetDocumentInterneInfoThrowArgumentExceptionIfNull((TypeDocument)(40 + abonnement.TypePieceGeneree));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only the plain Abonnement type passes, so a Modele or Resiliation subscription sent
        /// through this check throws, whatever the other checks would accept.
        /// </summary>
        private void CheckAbonnementDataNonPriseEnChargeDansVersionFramework(Abonnement abonnement)
        {
            if (abonnement.AbonnementType != AbonnementType.Abonnement)
            {
                throw new ArgumentException(string.Format("Seuls les abonnements de type {0} sont pris en charge dans cette version du framework !", AbonnementType.Abonnement));
            }
        }

        /// <summary>
        /// For a cancellation, both dates are required and validated and the cancellation reason
        /// must exist. For every other type, the three cancellation fields are reset so no stale
        /// cancellation data is kept or written back by Map.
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
                // These equality tests reject a date left at MinDateValue, which is how Map
                // represents a null column, so an unset date read from the database cannot pass as
                // a real cancellation date.
                if (abonnement.DateResiliation == MinDateValue)
                {
                    throw new ArgumentException("La date de résiliation est obligatoire !");
                }
                if (abonnement.DateFinAbonnement == MinDateValue)
                {
                    throw new ArgumentException("La date de fin d'abonnement est obligatoire !");
                }
                // The comparison is strict, so a cancellation on the same day as the subscription
                // end is accepted; a cancellation one day after it throws.
                if (abonnement.DateResiliation > abonnement.DateFinAbonnement)
                {
                    throw new ArgumentException("La date de résiliation doit être inférieure à la date de fin d'abonnement !");
                }
                CheckDateValideApplicationVersion(abonnement.DateResiliation, "DateResiliation");
                CheckDateValideApplicationVersion(abonnement.DateFinAbonnement, "DateFinAbonnement");
                GetMotifThrowArgumentExceptionIfNull(abonnement.IdModifResiliation);
            }
            else
            {
                abonnement.DateResiliation = MinDateValue;
                abonnement.DateFinAbonnement = MinDateValue;
                abonnement.IdModifResiliation = 0;
            }
        }

        /// <summary>
        /// Uppercases the template name before any check, so the length test and both name lookups
        /// use the uppercase form; for example "abc" is stored and searched as "ABC".
        /// </summary>
        private void CheckOrInitializeModele(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
            bool estModele = abonnement.AbonnementType == AbonnementType.Modele;
            bool modeleVide = string.IsNullOrWhiteSpace(abonnement.Modele);
            if (!modeleVide)
            {
                abonnement.Modele = abonnement.Modele.ToUpperInvariant();
            }
            // A template subscription must carry a non-blank name of at most 10 characters that is
            // not already used by another template of the same tier. A non-template subscription
            // may have no name, or else must name an existing template of its tier.
            if (estModele)
            {
                if (modeleVide)
                {
                    throw new ArgumentException("La propriété Modele' est requise sur un abonnement modèle !");
                }
                if (abonnement.Modele.Length > 10)
                {
                    throw new ArgumentException("La longueur de la propriété Modele '" + abonnement.Modele + "' dépasse 10 caractères !");
                }
                CheckNomModeleInexistant(abonnement.Modele, abonnement.AbonnementTypeTiers);
            }
            else if (modeleVide)
            {
                // A whitespace-only name such as "   " counts as empty and is replaced by null
                // rather than kept.
                abonnement.Modele = null;
            }
            else
            {
                GetModeleAbonnementByNameThrowExceptionIfNull(abonnement.Modele, abonnement.AbonnementTypeTiers);
            }
        }

        /// <summary>
        /// The six day slots are read in order 1 to 6, passed through CheckAndReorderJoursTombee,
        /// and written back by position. The result must hold at least six values, or the list
        /// indexer throws ArgumentOutOfRangeException after some slots have already been
        /// overwritten.
        /// </summary>
        private void CheckOrInitializeJourTombeeGeneration(Abonnement abonnement)
        {
            IEnumerable<short> jourTombeGenerationCollection = GetJourTombeGenerationCollection(abonnement);
            List<short> list = CheckAndReorderJoursTombee(jourTombeGenerationCollection).ToList();
            abonnement.JourTombeeGeneration1 = list[0];
            abonnement.JourTombeeGeneration2 = list[1];
            abonnement.JourTombeeGeneration3 = list[2];
            abonnement.JourTombeeGeneration4 = list[3];
            abonnement.JourTombeeGeneration5 = list[4];
            abonnement.JourTombeeGeneration6 = list[5];
        }

        /// <summary>
        /// The order of this list is positional: element 0 comes from slot 1 and is written back to
        /// slot 1 by the caller, so reordering it here would shuffle the days.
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
        /// Same flow as the generation days, applied to the six delivery day slots; the write-back
        /// likewise needs six values from CheckAndReorderJoursTombee.
        /// </summary>
        private void CheckOrInitializeJourTombeeLivraison(Abonnement abonnement)
        {
            IEnumerable<short> jourTombeLivraisonCollection = GetJourTombeLivraisonCollection(abonnement);
            List<short> list = CheckAndReorderJoursTombee(jourTombeLivraisonCollection).ToList();
            abonnement.JourTombeeLivraison1 = list[0];
            abonnement.JourTombeeLivraison2 = list[1];
            abonnement.JourTombeeLivraison3 = list[2];
            abonnement.JourTombeeLivraison4 = list[3];
            abonnement.JourTombeeLivraison5 = list[4];
            abonnement.JourTombeeLivraison6 = list[5];
        }

        /// <summary>
        /// Element order matches slots 1 to 6, which the caller relies on when assigning list[0] to
        /// list[5].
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
        /// Overwrites, without checking, whatever the caller set: supplier subscriptions always
        /// take the tariff from the template, and internal templates get fixed sources for
        /// accounting category, due date, discount and rebate.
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
        /// Negative values throw, positive values must name an existing souche of the tier's kind
        /// (sales, purchase or internal), and zero is replaced by the default 1. The IdSouche is
        /// one-based here and is stored minus one by Map.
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
                // The switch has no default branch, so a tier other than the three listed skips
                // the existence check and keeps its positive IdSouche.
                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        if (Manager.Gecomaes.SoucheManager.GetSoucheVenteByIndice((int)abonnement.IdSouche) == null)
                        {
                            throw new ArgumentException(string.Format("La souche de vente {0} n'existe pas !", abonnement.IdSouche));
                        }
                        break;
                    case AbonnementTypeTiers.Fournisseur:
                        if (Manager.Gecomaes.SoucheManager.GetSoucheAchatByIndice((int)abonnement.IdSouche) == null)
                        {
                            throw new ArgumentException(string.Format("La souche d'achat {0} n'existe pas !", abonnement.IdSouche));
                        }
                        break;
                    case AbonnementTypeTiers.Interne:
                        if (Manager.Gecomaes.SoucheManager.GetSoucheInterneByIndice((int)abonnement.IdSouche) == null)
                        {
                            throw new ArgumentException(string.Format("La souche interne {0} n'existe pas !", abonnement.IdSouche));
                        }
                        break;
                }
                // Returning here keeps a validated positive IdSouche; only the zero case reaches
                // the default assignment below.
                return;
            }
            abonnement.IdSouche = 1;
        }

        /// <summary>
        /// Builds an Abonnement from a table row, replacing each null column with 0, with
        /// MinDateValue for dates, or with DefaultCbModificationDateValue for the modification
        /// date. Numeric columns are cast straight to the enums, so an unknown stored number
        /// becomes an unnamed enum value rather than an error. UtilisateurCreateur and DateCreation
        /// are not read from the row; they are set to null and MinDateValue.
        /// </summary>
        private Abonnement Map(F_ABONNEMENT f_abonnement)
        {
            // AB_Souche is zero-based in the table and is shifted up by one here: a stored 0 (or a
            // null column) becomes IdSouche 1, the same default that CheckOrInitializeSouche
            // assigns.
            Abonnement abonnement = new Abonnement
            {
                SourceCategorieComptable = (AbonnementSourceGeneration)(f_abonnement.AB_CatCompta ?? 0),
                SourceContact = (AbonnementSourceContact)(f_abonnement.AB_Contact ?? 0),
                Contrat = f_abonnement.AB_Contrat,
                DateDebut = f_abonnement.AB_Debut ?? MinDateValue,
                SourceDepot = (AbonnementSourceGeneration)(f_abonnement.AB_Depot ?? 0),
                Duree = (f_abonnement.AB_Duree ?? 0),
                SourceEcheance = (AbonnementSourceGeneration)(f_abonnement.AB_Echeance ?? 0),
                SourceEntete = (AbonnementSourceGeneration)(f_abonnement.AB_Entete ?? 0),
                SourceEscompte = (AbonnementSourceGeneration)(f_abonnement.AB_Escompte ?? 0),
                DateFin = (f_abonnement.AB_Fin ?? MinDateValue),
                Intitule = f_abonnement.AB_Intitule,
                JourTombeeGeneration1 = (f_abonnement.AB_JourTbGen01 ?? 0),
                JourTombeeGeneration2 = (f_abonnement.AB_JourTbGen02 ?? 0),
                JourTombeeGeneration3 = (f_abonnement.AB_JourTbGen03 ?? 0),
                JourTombeeGeneration4 = (f_abonnement.AB_JourTbGen04 ?? 0),
                JourTombeeGeneration5 = (f_abonnement.AB_JourTbGen05 ?? 0),
                JourTombeeGeneration6 = (f_abonnement.AB_JourTbGen06 ?? 0),
                JourTombeeLivraison1 = (f_abonnement.AB_JourTbLivr01 ?? 0),
                JourTombeeLivraison2 = (f_abonnement.AB_JourTbLivr02 ?? 0),
                JourTombeeLivraison3 = (f_abonnement.AB_JourTbLivr03 ?? 0),
                JourTombeeLivraison4 = (f_abonnement.AB_JourTbLivr04 ?? 0),
                JourTombeeLivraison5 = (f_abonnement.AB_JourTbLivr05 ?? 0),
                JourTombeeLivraison6 = (f_abonnement.AB_JourTbLivr06 ?? 0),
                NbJoursGeneration = (f_abonnement.AB_NbJoursGen ?? 0),
                NbJoursLivraison = (f_abonnement.AB_NbJoursLivr ?? 0),
                Id = (f_abonnement.AB_No ?? 0),
                Periodicite = (f_abonnement.AB_Periodicite ?? 0),
                TypePieceGeneree = (f_abonnement.AB_PieceGen ?? 0),
                TypeReconduction = (AbonnementReconduction)(f_abonnement.AB_Reconduction ?? 0),
                SourceRemise = (AbonnementSourceGeneration)(f_abonnement.AB_Remise ?? 0),
                SourceRepresentant = (AbonnementSourceGeneration)(f_abonnement.AB_Represent ?? 0),
                IdSouche = (short)((f_abonnement.AB_Souche ?? 0) + 1),
                SourceTarif = (AbonnementSourceGeneration)(f_abonnement.AB_Tarif ?? 0),
                AbonnementType = (AbonnementType)(f_abonnement.AB_Type ?? 0),
                TypeDelaiPreavis = (AbonnementDureeDelaiPreavis)(f_abonnement.AB_TypeDelai ?? 0),
                TypeDureeAbonnement = (AbonnementTypeDuree)(f_abonnement.AB_TypeDuree ?? 0),
                TypeGeneration = (AbonnementDateReference)(f_abonnement.AB_TypeGen ?? 0),
                TypeLivraison = (AbonnementDateReference)(f_abonnement.AB_TypeLivr ?? 0),
                TypePeriodicite = (AbonnementTypePeriodicite)(f_abonnement.AB_TypePeriod ?? 0),
                AbonnementTypeTiers = (AbonnementTypeTiers)(f_abonnement.AB_TypeTiers ?? 0),
                NumeroTiers = f_abonnement.CT_Num,
                DateModification = f_abonnement.cbModification ?? DefaultCbModificationDateValue,
                DateFinAbonnement = (f_abonnement.AB_FinAbo ?? MinDateValue),
                Createur = f_abonnement.cbCreateur,
                Modele = f_abonnement.AB_Modele,
                DateResiliation = f_abonnement.AB_Resiliation ?? MinDateValue,
                IdModifResiliation = (f_abonnement.AB_Motif ?? 0),
                DelaiPreavis = (f_abonnement.AB_Delai ?? 0),
                UtilisateurCreateur = null,
                DateCreation = MinDateValue
            };
            return abonnement;
        }

        /// <summary>
        /// Starts from the row returned by GetNewF_ABONNEMENT, so any column not assigned below
        /// keeps the value that object already had. Enum fields are cast back to short, and every
        /// value is wrapped in a nullable, so MinDateValue dates are written as values, not as
        /// nulls.
        /// </summary>
        private F_ABONNEMENT Map(Abonnement abonnement, Guid? guidCreateur)
        {
            F_ABONNEMENT newF_ABONNEMENT = GetNewF_ABONNEMENT();
            newF_ABONNEMENT.AB_CatCompta = new short?((short)abonnement.SourceCategorieComptable);
            newF_ABONNEMENT.AB_Contact = new short?((short)abonnement.SourceContact);
            // Contrat and Intitule are cut to 35 characters by TextHelper.LimitText, while Modele
            // and CT_Num below are copied without any length limit.
            newF_ABONNEMENT.AB_Contrat = TextHelper.LimitText(abonnement.Contrat, 35);
            newF_ABONNEMENT.AB_Debut = new DateTime?(abonnement.DateDebut);
            newF_ABONNEMENT.AB_Depot = new short?((short)abonnement.SourceDepot);
            newF_ABONNEMENT.AB_Duree = new short?(abonnement.Duree);
            newF_ABONNEMENT.AB_Echeance = new short?((short)abonnement.SourceEcheance);
            newF_ABONNEMENT.AB_Entete = new short?((short)abonnement.SourceEntete);
            newF_ABONNEMENT.AB_Escompte = new short?((short)abonnement.SourceEscompte);
            newF_ABONNEMENT.AB_Fin = new DateTime?(abonnement.DateFin);
            newF_ABONNEMENT.AB_Intitule = TextHelper.LimitText(abonnement.Intitule, 35);
            newF_ABONNEMENT.AB_JourTbGen01 = new short?(abonnement.JourTombeeGeneration1);
            newF_ABONNEMENT.AB_JourTbGen02 = new short?(abonnement.JourTombeeGeneration2);
            newF_ABONNEMENT.AB_JourTbGen03 = new short?(abonnement.JourTombeeGeneration3);
            newF_ABONNEMENT.AB_JourTbGen04 = new short?(abonnement.JourTombeeGeneration4);
            newF_ABONNEMENT.AB_JourTbGen05 = new short?(abonnement.JourTombeeGeneration5);
            newF_ABONNEMENT.AB_JourTbGen06 = new short?(abonnement.JourTombeeGeneration6);
            newF_ABONNEMENT.AB_JourTbLivr01 = new short?(abonnement.JourTombeeLivraison1);
            newF_ABONNEMENT.AB_JourTbLivr02 = new short?(abonnement.JourTombeeLivraison2);
            newF_ABONNEMENT.AB_JourTbLivr03 = new short?(abonnement.JourTombeeLivraison3);
            newF_ABONNEMENT.AB_JourTbLivr04 = new short?(abonnement.JourTombeeLivraison4);
            newF_ABONNEMENT.AB_JourTbLivr05 = new short?(abonnement.JourTombeeLivraison5);
            newF_ABONNEMENT.AB_JourTbLivr06 = new short?(abonnement.JourTombeeLivraison6);
            newF_ABONNEMENT.AB_NbJoursGen = new short?(abonnement.NbJoursGeneration);
            newF_ABONNEMENT.AB_NbJoursLivr = new short?(abonnement.NbJoursLivraison);
            newF_ABONNEMENT.AB_Periodicite = new short?(abonnement.Periodicite);
            newF_ABONNEMENT.AB_PieceGen = new short?(abonnement.TypePieceGeneree);
            newF_ABONNEMENT.AB_Reconduction = new short?((short)abonnement.TypeReconduction);
            newF_ABONNEMENT.AB_Remise = new short?((short)abonnement.SourceRemise);
            newF_ABONNEMENT.AB_Represent = new short?((short)abonnement.SourceRepresentant);
            // Reverses the +1 applied when reading: IdSouche 1 is stored as 0 and IdSouche 3 as 2.
            // A zero IdSouche that skipped CheckOrInitializeSouche would be stored as -1.
            newF_ABONNEMENT.AB_Souche = new short?((short)(abonnement.IdSouche - 1));
            newF_ABONNEMENT.AB_Tarif = new short?((short)abonnement.SourceTarif);
            newF_ABONNEMENT.AB_Type = new short?((short)abonnement.AbonnementType);
            newF_ABONNEMENT.AB_TypeDelai = new short?((short)abonnement.TypeDelaiPreavis);
            newF_ABONNEMENT.AB_TypeDuree = new short?((short)abonnement.TypeDureeAbonnement);
            newF_ABONNEMENT.AB_TypeGen = new short?((short)abonnement.TypeGeneration);
            newF_ABONNEMENT.AB_TypeLivr = new short?((short)abonnement.TypeLivraison);
            newF_ABONNEMENT.AB_TypePeriod = new short?((short)abonnement.TypePeriodicite);
            newF_ABONNEMENT.AB_TypeTiers = new short?((short)abonnement.AbonnementTypeTiers);
            newF_ABONNEMENT.CT_Num = abonnement.NumeroTiers;
            newF_ABONNEMENT.AB_Delai = new short?(abonnement.DelaiPreavis);
            newF_ABONNEMENT.AB_Modele = abonnement.Modele;
            // The cancellation date, reason and end date are written even for non-cancellation
            // types; CheckOrInitializeResiliationData resets them to MinDateValue and 0 beforehand
            // when it has been called.
            newF_ABONNEMENT.AB_Resiliation = new DateTime?(abonnement.DateResiliation);
            newF_ABONNEMENT.AB_Motif = new short?(abonnement.IdModifResiliation);
            newF_ABONNEMENT.AB_Delai = new short?(abonnement.DelaiPreavis);
            newF_ABONNEMENT.AB_FinAbo = new DateTime?(abonnement.DateFinAbonnement);
            return newF_ABONNEMENT;
        }
    }
}
