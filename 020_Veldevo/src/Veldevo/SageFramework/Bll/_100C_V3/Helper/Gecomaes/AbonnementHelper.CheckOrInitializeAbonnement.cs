/*
 * Validates, normalizes and converts subscription records for a partial helper class. The check
 * methods work on an Abonnement in place. Each one either throws an ArgumentException for data it
 * refuses or fills in a default value: it clears résiliation fields, upper-cases or nulls the
 * model name, defaults the souche to 1, and reorders the day slots. The two Map overloads
 * translate between the domain Abonnement and the F_ABONNEMENT row. Nullable columns become 0 or
 * MinDateValue on read. The souche index moves between the row's zero-based value and the object's
 * one-based value.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C;
using Veldevo.SageFramework.Dal._100C.Dto;

#endregion


namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class AbonnementHelper: AbstractSageManagerable
    {
        /// <summary>
        /// Accepts only the plain AbonnementType.Abonnement type. Any other value, including Modele
        /// and Resiliation, raises an ArgumentException whose message names the accepted type.
        /// </summary>
        private void CheckAbonnementDataNonPriseEnChargeDansVersionFramework(Abonnement abonnement)
        {
            if (abonnement.AbonnementType != AbonnementType.Abonnement)
            {
                throw new ArgumentException(
                    String.Format("Seuls les abonnements de type {0} sont pris en charge dans cette version du framework !",
                        AbonnementType.Abonnement
                    )
                );
            }
        }

        /// <summary>
        /// For a résiliation, both dates first go through CheckDateGreaterThanMinDate. Each date
        /// must then differ from MinDateValue, and the résiliation date may not come after the end
        /// date. Equal dates pass; a résiliation on the 15th with an end on the 10th throws. Both
        /// dates are then checked against the application version, and the motif id is checked.
        /// Every other type has its résiliation fields reset.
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

                if (abonnement.DateResiliation == MinDateValue)
                {
                    throw new ArgumentException("La date de résiliation est obligatoire !");
                }

                if (abonnement.DateFinAbonnement == MinDateValue)
                {
                    throw new ArgumentException("La date de fin d'abonnement est obligatoire !");
                }

                if (abonnement.DateResiliation > abonnement.DateFinAbonnement)
                {
                    throw new ArgumentException("La date de résiliation doit être inférieure à la date de fin d'abonnement !");
                }

                CheckDateValideApplicationVersion(abonnement.DateResiliation, "DateResiliation");
                CheckDateValideApplicationVersion(abonnement.DateFinAbonnement, "DateFinAbonnement");
                // The looked-up motif is discarded. The call serves only to reject an
                // IdModifResiliation that the helper does not resolve.
                GetMotifThrowArgumentExceptionIfNull(abonnement.IdModifResiliation);
            }
            else
            {
                // Resetting these three fields means that Map(Abonnement, Guid?) writes
                // MinDateValue and 0 to AB_Resiliation, AB_FinAbo and AB_Motif for subscriptions
                // that are not résiliations, rather than whatever the caller passed.
                abonnement.DateResiliation = MinDateValue;
                abonnement.DateFinAbonnement = MinDateValue;
                abonnement.IdModifResiliation = 0;
            }
        }

        /// <summary>
        /// The model name is upper-cased before any check or lookup, so every comparison and stored
        /// value uses the invariant upper-case form. A model subscription must carry a name of at
        /// most 10 characters that is not yet used for its tiers type. For any other type, a blank
        /// or whitespace name becomes null. A non-blank name must resolve to an existing model for
        /// the same tiers type, or the lookup helper raises.
        /// </summary>
        private void CheckOrInitializeModele(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            var estUnModele = abonnement.AbonnementType == AbonnementType.Modele;
            var modeleEstVide = String.IsNullOrWhiteSpace(abonnement.Modele);

            if (!modeleEstVide)
            {
                // ToUpperInvariant is used so the result does not depend on the current culture.
                // The name is not trimmed, so surrounding spaces are kept.
                abonnement.Modele = abonnement.Modele.ToUpperInvariant();
            }

            if (estUnModele)
            {
                if (modeleEstVide)
                {
                    throw new ArgumentException("La propriété Modele' est requise sur un abonnement modèle !");
                }

                // The length is measured on the upper-cased, untrimmed string. For example, " ABC"
                // counts as 4 characters.
                if (abonnement.Modele.Length > 10)
                {
                    throw new ArgumentException("La longueur de la propriété Modele '" +
                        abonnement.Modele + "' dépasse 10 caractères !");
                }

                // The uniqueness check is scoped by AbonnementTypeTiers, so the same model name is
                // looked up separately for client, supplier and internal subscriptions.
                CheckNomModeleInexistant(abonnement.Modele, abonnement.AbonnementTypeTiers);
            }
            else
            {
                if (modeleEstVide)
                {
                    abonnement.Modele = null;
                }
                else
                {
                    GetModeleAbonnementByNameThrowExceptionIfNull(abonnement.Modele, abonnement.AbonnementTypeTiers);
                }
            }
        }

        /// <summary>
        /// Collects the six generation day slots in order. It passes them through
        /// CheckAndReorderJoursTombee and writes the returned sequence back into slots 1 to 6. The
        /// result is indexed from 0 to 5, so the helper must yield at least six values; otherwise
        /// the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private void CheckOrInitializeJourTombeeGeneration(Abonnement abonnement)
        {
            IEnumerable<short> jourTombeGenerationCollection = GetJourTombeGenerationCollection(abonnement);
            List<short> jourTombeGenerationWithDefaultValueCollection =
                CheckAndReorderJoursTombee(jourTombeGenerationCollection).ToList();

            abonnement.JourTombeeGeneration1 = jourTombeGenerationWithDefaultValueCollection[0];
            abonnement.JourTombeeGeneration2 = jourTombeGenerationWithDefaultValueCollection[1];
            abonnement.JourTombeeGeneration3 = jourTombeGenerationWithDefaultValueCollection[2];
            abonnement.JourTombeeGeneration4 = jourTombeGenerationWithDefaultValueCollection[3];
            abonnement.JourTombeeGeneration5 = jourTombeGenerationWithDefaultValueCollection[4];
            abonnement.JourTombeeGeneration6 = jourTombeGenerationWithDefaultValueCollection[5];
        }

        /// <summary>
        /// The list order defines which slot maps to which position. JourTombeeGeneration1 comes
        /// first, and the write-back in CheckOrInitializeJourTombeeGeneration relies on that same
        /// order.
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
        /// Works like the generation-day handling, for the six delivery day slots. The values go
        /// through CheckAndReorderJoursTombee and are written back by position, so at least six
        /// values must be returned.
        /// </summary>
        private void CheckOrInitializeJourTombeeLivraison(Abonnement abonnement)
        {
            IEnumerable<short> jourTombeLivraisonCollection = GetJourTombeLivraisonCollection(abonnement);
            List<short> jourTombeLivraisonWithDefaultValueCollection =
                CheckAndReorderJoursTombee(jourTombeLivraisonCollection).ToList();

            abonnement.JourTombeeLivraison1 = jourTombeLivraisonWithDefaultValueCollection[0];
            abonnement.JourTombeeLivraison2 = jourTombeLivraisonWithDefaultValueCollection[1];
            abonnement.JourTombeeLivraison3 = jourTombeLivraisonWithDefaultValueCollection[2];
            abonnement.JourTombeeLivraison4 = jourTombeLivraisonWithDefaultValueCollection[3];
            abonnement.JourTombeeLivraison5 = jourTombeLivraisonWithDefaultValueCollection[4];
            abonnement.JourTombeeLivraison6 = jourTombeLivraisonWithDefaultValueCollection[5];
        }

        /// <summary>
        /// Slot 1 to slot 6 order must match the write-back in
        /// CheckOrInitializeJourTombeeLivraison.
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
        /// Overwrites caller-supplied sources without checking them. A supplier subscription always
        /// takes its tariff from the model. An internal model fixes the accounting category and
        /// discount to the customer record, and the due date and rebate to the model. Fournisseur
        /// and Interne are different tiers types, so at most one of the two branches applies to a
        /// given subscription.
        /// </summary>
        private void InitializeParametres(Abonnement abonnement)
        {
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
            {
                abonnement.SourceTarif = AbonnementSourceGeneration.Modele;
            }

            if (abonnement.AbonnementType == AbonnementType.Modele &&
                abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnement.SourceCategorieComptable = AbonnementSourceGeneration.FicheClient;
                abonnement.SourceEcheance = AbonnementSourceGeneration.Modele;
                abonnement.SourceEscompte = AbonnementSourceGeneration.FicheClient;
                abonnement.SourceRemise = AbonnementSourceGeneration.Modele;
            }
        }

        /// <summary>
        /// Uses the framework's one-based souche numbering. A negative index throws. A positive
        /// index must exist in the souche list matching the tiers type: sales for Client, purchase
        /// for Fournisseur, internal for Interne. Zero means unset and is replaced by 1.
        /// </summary>
        private void CheckOrInitializeSouche(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (abonnement.IdSouche < 0)
            {
                throw new ArgumentException(
                    String.Format("La souche {0} est invalide !", abonnement.IdSouche)
                );
            }
            else if (abonnement.IdSouche > 0)
            {
                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        // A lookup that returns null means the index is unknown for sales souches,
                        // so the subscription is rejected with the index in the message.
                        if (Manager.Gecomaes.SoucheManager.GetSoucheVenteByIndice(abonnement.IdSouche) == null)
                        {
                            throw new ArgumentException(
                                String.Format("La souche de vente {0} n'existe pas !", abonnement.IdSouche)
                            );
                        }
                        break;

                    case AbonnementTypeTiers.Fournisseur:
                        if (Manager.Gecomaes.SoucheManager.GetSoucheAchatByIndice(abonnement.IdSouche) == null)
                        {
                            throw new ArgumentException(
                                String.Format("La souche d'achat {0} n'existe pas !", abonnement.IdSouche)
                            );
                        }
                        break;

                    case AbonnementTypeTiers.Interne:
                        if (Manager.Gecomaes.SoucheManager.GetSoucheInterneByIndice(abonnement.IdSouche) == null)
                        {
                            throw new ArgumentException(
                                String.Format("La souche interne {0} n'existe pas !", abonnement.IdSouche)
                            );
                        }
                        break;
                }
            }
            else
            {
                // The default of 1 is the first souche in framework numbering. Map(Abonnement,
                // Guid?) subtracts 1 from it and stores 0 in AB_Souche.
                abonnement.IdSouche = 1;
            }
        }

        /// <summary>
        /// Builds a domain Abonnement from a stored row. Null numeric and enum columns become 0,
        /// which for enums is the value numbered 0. Null dates become MinDateValue, except the
        /// modification date, which gets DefaultCbModificationDateValue. Short codes are cast
        /// directly to the enums, so no range check is made. Creator user and creation date are not
        /// read from the row; they are left null and MinDateValue.
        /// </summary>
        private Abonnement Map(F_ABONNEMENT f_abonnement)
        {
            Abonnement abonnement = new Abonnement();
            // Stored short values are cast directly to the enum. An unknown code produces an enum
            // value that has no name, not an exception.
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
            // The row counts souches from 0 and the framework from 1. For example, a stored 0
            // gives IdSouche 1, a stored 2 gives 3, and a null column also gives 1.
            abonnement.IdSouche = (short)((f_abonnement.AB_Souche ?? 0) + 1); // DB start from 0, Framework from 1
            abonnement.SourceTarif = (AbonnementSourceGeneration)(f_abonnement.AB_Tarif ?? 0);
            abonnement.AbonnementType = (AbonnementType)(f_abonnement.AB_Type ?? 0);
            abonnement.TypeDelaiPreavis = (AbonnementDureeDelaiPreavis)(f_abonnement.AB_TypeDelai ?? 0);
            abonnement.TypeDureeAbonnement = (AbonnementTypeDuree)(f_abonnement.AB_TypeDuree ?? 0);
            abonnement.TypeGeneration = (AbonnementDateReference)(f_abonnement.AB_TypeGen ?? 0);
            abonnement.TypeLivraison = (AbonnementDateReference)(f_abonnement.AB_TypeLivr ?? 0);
            abonnement.TypePeriodicite = (AbonnementTypePeriodicite)(f_abonnement.AB_TypePeriod ?? 0);
            abonnement.AbonnementTypeTiers = (AbonnementTypeTiers)(f_abonnement.AB_TypeTiers ?? 0);
            abonnement.NumeroTiers = f_abonnement.CT_Num;
            // A null modification stamp falls back to DefaultCbModificationDateValue, not
            // MinDateValue, unlike the other dates in this mapping.
            abonnement.DateModification = f_abonnement.cbModification ?? DefaultCbModificationDateValue;
            abonnement.DateFinAbonnement = f_abonnement.AB_FinAbo ?? MinDateValue;
            abonnement.Createur = f_abonnement.cbCreateur;
            abonnement.Modele = f_abonnement.AB_Modele;
            abonnement.DateResiliation = f_abonnement.AB_Resiliation ?? MinDateValue;
            abonnement.IdModifResiliation = f_abonnement.AB_Motif ?? 0;
            abonnement.DelaiPreavis = f_abonnement.AB_Delai ?? 0;
            abonnement.DateFinAbonnement = f_abonnement.AB_FinAbo ?? MinDateValue;
            abonnement.UtilisateurCreateur = null;
            abonnement.DateCreation = MinDateValue;

            return abonnement;
        }

        /// <summary>
        /// Builds a row from a domain Abonnement, starting from GetNewF_ABONNEMENT. Any column not
        /// assigned below keeps the value that method provides, and the Id is not copied to AB_No.
        /// Enum values are narrowed to short.
        /// </summary>
        private F_ABONNEMENT Map(Abonnement abonnement, Guid? guidCreateur)
        {
            F_ABONNEMENT f_abonnement = GetNewF_ABONNEMENT();
            f_abonnement.AB_CatCompta = (short)abonnement.SourceCategorieComptable;
            f_abonnement.AB_Contact = (short)abonnement.SourceContact;
            // The contract and title are passed through LimitText with a limit of 35 characters
            // before they are stored in the row.
            f_abonnement.AB_Contrat = Bll.Common.TextHelper.LimitText(abonnement.Contrat, 35);
            f_abonnement.AB_Debut = abonnement.DateDebut;
            f_abonnement.AB_Depot = (short)abonnement.SourceDepot;
            f_abonnement.AB_Duree = abonnement.Duree;
            f_abonnement.AB_Echeance = (short)abonnement.SourceEcheance;
            f_abonnement.AB_Entete = (short)abonnement.SourceEntete;
            f_abonnement.AB_Escompte = (short)abonnement.SourceEscompte;
            f_abonnement.AB_Fin = abonnement.DateFin;
            f_abonnement.AB_Intitule = Bll.Common.TextHelper.LimitText(abonnement.Intitule, 35);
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
            f_abonnement.AB_NbJoursGen = abonnement.NbJoursGeneration;
            f_abonnement.AB_NbJoursLivr = abonnement.NbJoursLivraison;
            f_abonnement.AB_Periodicite = abonnement.Periodicite;
            f_abonnement.AB_PieceGen = abonnement.TypePieceGeneree;
            f_abonnement.AB_Reconduction = (short)abonnement.TypeReconduction;
            f_abonnement.AB_Remise = (short)abonnement.SourceRemise;
            f_abonnement.AB_Represent = (short)abonnement.SourceRepresentant;
            // Reverses the +1 applied when reading, so IdSouche 1 is stored as 0. This relies on
            // CheckOrInitializeSouche having replaced an unset 0 by 1 beforehand.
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
            f_abonnement.AB_Delai = abonnement.DelaiPreavis;

            // Résiliation + Nom du modèle d'abonnement =>
            f_abonnement.AB_Modele = abonnement.Modele;
            // The résiliation date, motif and end date are written as they stand. For
            // subscriptions that are not résiliations, these are the MinDateValue and 0 values set
            // by CheckOrInitializeResiliationData.
            f_abonnement.AB_Resiliation = abonnement.DateResiliation;
            f_abonnement.AB_Motif = abonnement.IdModifResiliation;
            f_abonnement.AB_Delai = abonnement.DelaiPreavis;
            f_abonnement.AB_FinAbo = abonnement.DateFinAbonnement;

            return f_abonnement;
        }
    }
}
