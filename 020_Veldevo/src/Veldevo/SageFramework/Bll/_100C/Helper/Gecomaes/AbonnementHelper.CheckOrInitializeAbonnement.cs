/*
 * Validates and normalises an Abonnement in place, and converts it to and from the F_ABONNEMENT
 * table row. The check methods throw ArgumentException on bad data and rewrite some fields:
 * resiliation data is cleared, Modele is upper-cased or nulled, the day lists are reordered,
 * default sources are set and IdSouche gets a default. Map(Abonnement, Guid?) reads these same
 * fields, so their changes only reach the row if the checks run first. The two Map overloads cast
 * enums to and from short. They turn null date columns into MinDateValue and shift the series
 * number by one between the row's stored value and IdSouche.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Any AbonnementType other than Abonnement throws here, including Modele and Resiliation,
        /// which the other checks in this class otherwise handle.
        /// </summary>
        private void CheckAbonnementDataNonPriseEnChargeDansVersionFramework(Abonnement abonnement)
        {
            if (abonnement.AbonnementType != AbonnementType.Abonnement)
            {
                throw new ArgumentException($"Seuls les abonnements de type {AbonnementType.Abonnement} sont pris en charge dans cette version du framework !");
            }
        }

        /// <summary>
        /// For a Resiliation, both dates are required and must be in order, and the motive id must
        /// resolve. For every other type, the three resiliation fields are reset so the row gets
        /// neutral values.
        /// </summary>
        private void CheckOrInitializeResiliationData(Abonnement abonnement)
        {
            if (abonnement == null)
            {
                throw new ArgumentNullException(nameof(abonnement));
            }
            if (abonnement.AbonnementType == AbonnementType.Resiliation)
            {
                CheckDateGreaterThanMinDate(abonnement.DateResiliation, nameof(abonnement.DateResiliation));

                CheckDateGreaterThanMinDate(abonnement.DateFinAbonnement, nameof(abonnement.DateFinAbonnement));

                // MinDateValue is also what Map(F_ABONNEMENT) puts in place of a null date column,
                // so a resiliation read from a row without dates fails here.
                if (abonnement.DateResiliation == MinDateValue)
                {
                    throw new ArgumentException("La date de résiliation est obligatoire !");
                }
                if (abonnement.DateFinAbonnement == MinDateValue)
                {
                    throw new ArgumentException("La date de fin d'abonnement est obligatoire !");
                }
                // Only a strictly later resiliation date is rejected; a resiliation date equal to
                // the end date passes.
                if (abonnement.DateResiliation > abonnement.DateFinAbonnement)
                {
                    throw new ArgumentException("La date de résiliation doit être inférieure à la date de fin d'abonnement !");
                }

                // The application-version date checks run only after both dates are known to be
                // present and ordered.
                CheckDateValideApplicationVersion(abonnement.DateResiliation, nameof(abonnement.DateResiliation));

                CheckDateValideApplicationVersion(abonnement.DateFinAbonnement, nameof(abonnement.DateFinAbonnement));

                // The returned motive is not kept; the call is made for its check on
                // IdModifResiliation.
                GetMotifThrowArgumentExceptionIfNull(abonnement.IdModifResiliation);
            }
            else
            {
                // Map(Abonnement, Guid?) writes these to AB_Resiliation, AB_FinAbo and AB_Motif,
                // so a non-resiliation stores MinDateValue and motive 0 whatever the caller had
                // set.
                abonnement.DateResiliation = MinDateValue;
                abonnement.DateFinAbonnement = MinDateValue;
                abonnement.IdModifResiliation = 0;
            }
        }

        /// <summary>
        /// A model must carry a new name of at most 10 characters. Any other type may name an
        /// existing model or none; a blank name is stored as null.
        /// </summary>
        private void CheckOrInitializeModele(Abonnement abonnement)
        {
            // Runs before any property is read, so a null abonnement fails here and not with a
            // NullReferenceException.
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));
            var isModeleType = abonnement.AbonnementType == AbonnementType.Modele;
            // Whitespace-only counts as missing: "   " is treated like null or an empty string.
            var isModeleInvalid = string.IsNullOrWhiteSpace(abonnement.Modele);

            if (!isModeleInvalid)
            {
                // Upper-casing happens before the length check and both lookups, so "abc" is
                // checked and stored as "ABC".
                abonnement.Modele = abonnement.Modele.ToUpperInvariant();
            }

            if (isModeleType)
            {
                if (isModeleInvalid)
                {
                    throw new ArgumentException($"La propriété Modele' est requise sur un abonnement modèle !");
                }
                else
                {
                    // The length is measured on the untrimmed value, so leading or trailing spaces
                    // count toward the 10 characters; 11 characters throws.
                    if (abonnement.Modele.Length > 10)
                    {
                        throw new ArgumentException($"La longueur de la propriété Modele '{abonnement.Modele}' dépasse 10 caractères !");
                    }

                    // The name is checked together with AbonnementTypeTiers, so the lookup is made
                    // per tiers type.
                    CheckNomModeleInexistant(abonnement.Modele, abonnement.AbonnementTypeTiers);
                }
            }
            else
            {
                if (isModeleInvalid)
                {
                    // Normalises a blank name to null before the value is copied to AB_Modele.
                    abonnement.Modele = null;
                }
                else
                {
                    // For a non-model, the result is discarded; the call only makes sure the named
                    // model exists for this tiers type.
                    GetModeleAbonnementByNameThrowExceptionIfNull(abonnement.Modele, abonnement.AbonnementTypeTiers);
                }
            }
        }

        /// <summary>
        /// Reads the six generation days, passes them through CheckAndReorderJoursTombee, and
        /// writes the result back into the same six properties.
        /// </summary>
        private void CheckOrInitializeJourTombeeGeneration(Abonnement abonnement)
        {
            var jourTombeeGenerationCollection = GetJourTombeGenerationCollection(abonnement);

            // ToList materialises the sequence so it can be indexed; indexes 0 to 5 are read, so
            // fewer than six values would throw ArgumentOutOfRangeException.
            var jourTombeeGenerationCollectionReordonne = CheckAndReorderJoursTombee(jourTombeeGenerationCollection).ToList();

            // Position 0 goes back to JourTombeeGeneration1, so the slot order after the call
            // follows the order the helper returns.
            abonnement.JourTombeeGeneration1 = jourTombeeGenerationCollectionReordonne[0];
            abonnement.JourTombeeGeneration2 = jourTombeeGenerationCollectionReordonne[1];
            abonnement.JourTombeeGeneration3 = jourTombeeGenerationCollectionReordonne[2];
            abonnement.JourTombeeGeneration4 = jourTombeeGenerationCollectionReordonne[3];
            abonnement.JourTombeeGeneration5 = jourTombeeGenerationCollectionReordonne[4];
            abonnement.JourTombeeGeneration6 = jourTombeeGenerationCollectionReordonne[5];
        }

        /// <summary>
        /// The list order 1 to 6 matches the write-back order in
        /// CheckOrInitializeJourTombeeGeneration; changing one without the other would shuffle days
        /// between slots.
        /// </summary>
        private IEnumerable<short> GetJourTombeGenerationCollection(Abonnement abonnement)
        {
            return new List<short>()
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
        /// Same flow as the generation days, applied to the six delivery days.
        /// </summary>
        private void CheckOrInitializeJourTombeeLivraison(Abonnement abonnement)
        {
            var jourTombeeLivraisonCollection = GetJourTombeLivraisonCollection(abonnement);

            // Needs at least six values back, as with the generation days.
            var jourTombeeLivraisonCollectionReordonne = CheckAndReorderJoursTombee(jourTombeeLivraisonCollection).ToList();

            abonnement.JourTombeeLivraison1 = jourTombeeLivraisonCollectionReordonne[0];
            abonnement.JourTombeeLivraison2 = jourTombeeLivraisonCollectionReordonne[1];
            abonnement.JourTombeeLivraison3 = jourTombeeLivraisonCollectionReordonne[2];
            abonnement.JourTombeeLivraison4 = jourTombeeLivraisonCollectionReordonne[3];
            abonnement.JourTombeeLivraison5 = jourTombeeLivraisonCollectionReordonne[4];
            abonnement.JourTombeeLivraison6 = jourTombeeLivraisonCollectionReordonne[5];
        }

        /// <summary>
        /// The order must stay aligned with the write-back in CheckOrInitializeJourTombeeLivraison.
        /// </summary>
        private IEnumerable<short> GetJourTombeLivraisonCollection(Abonnement abonnement)
        {
            return new List<short>()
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
        /// Overwrites caller values for fixed combinations. A supplier always gets SourceTarif =
        /// Modele, whatever its AbonnementType. An internal model gets fixed sources for accounting
        /// category, due date, discount and remise. All other combinations are left untouched.
        /// </summary>
        private void InitializeParametres(Abonnement abonnement)
        {
            // This test is independent of the model test below, so a supplier model also gets
            // SourceTarif forced.
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
            {
                abonnement.SourceTarif = AbonnementSourceGeneration.Modele;
            }
            if (abonnement.AbonnementType == AbonnementType.Modele)
            {
                if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
                {
                    abonnement.SourceCategorieComptable = AbonnementSourceGeneration.FicheClient;
                    abonnement.SourceEcheance = AbonnementSourceGeneration.Modele;
                    abonnement.SourceEscompte = AbonnementSourceGeneration.FicheClient;
                    abonnement.SourceRemise = AbonnementSourceGeneration.Modele;
                }
            }
        }

        /// <summary>
        /// IdSouche rules: negative throws, 0 becomes 1, and a positive value must exist in the
        /// sale, purchase or internal series list chosen by AbonnementTypeTiers.
        /// </summary>
        private void CheckOrInitializeSouche(Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (abonnement.IdSouche < 0)
            {
                throw new ArgumentException($"La souche {abonnement.IdSouche} est invalide !");
            }

            if (abonnement.IdSouche > 0)
            {
                // An AbonnementTypeTiers value outside the three cases falls through the switch
                // with no lookup, so any positive IdSouche is kept.
                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        {
                            // The found series is only tested for null; nothing from it is copied
                            // onto the abonnement.
                            var souche = Manager.Gecomaes.SoucheManager.GetSoucheVenteByIndice(abonnement.IdSouche);
                            if (souche == null)
                            {
                                throw new ArgumentException($"La souche de vente {abonnement.IdSouche} n'existe pas !");
                            }
                            break;
                        }
                    case AbonnementTypeTiers.Fournisseur:
                        {
                            var souche = Manager.Gecomaes.SoucheManager.GetSoucheAchatByIndice(abonnement.IdSouche);
                            if (souche == null)
                            {
                                throw new ArgumentException($"La souche d'achat {abonnement.IdSouche} n'existe pas !");
                            }
                            break;
                            }
                    case AbonnementTypeTiers.Interne:
                        {
                            var souche = Manager.Gecomaes.SoucheManager.GetSoucheInterneByIndice(abonnement.IdSouche);
                            if (souche == null)
                            {
                                throw new ArgumentException($"La souche interne {abonnement.IdSouche} n'existe pas !");
                            }
                            break;
                        }
                }
            }
            else
            {
                // Map(Abonnement, Guid?) writes this default as AB_Souche = 0.
                abonnement.IdSouche = 1;
            }
        }

        /// <summary>
        /// Null numeric and enum columns become 0 through GetValueOrDefault, and null dates become
        /// MinDateValue. A null modification date becomes DefaultCbModificationDateValue. Casting a
        /// short to an enum does not check the value, so an unknown code gives an undefined enum
        /// member without an error.
        /// </summary>
        private Abonnement Map(F_ABONNEMENT f_abonnement)
        {
            var retVal = new Abonnement();

            retVal.SourceCategorieComptable = (AbonnementSourceGeneration)f_abonnement.AB_CatCompta.GetValueOrDefault();
            retVal.SourceContact = (AbonnementSourceContact) f_abonnement.AB_Contact.GetValueOrDefault();
            retVal.Contrat = f_abonnement.AB_Contrat;
            retVal.DateDebut = f_abonnement.AB_Debut ?? MinDateValue;
            retVal.SourceDepot = (AbonnementSourceGeneration) f_abonnement.AB_Depot.GetValueOrDefault();
            retVal.Duree = f_abonnement.AB_Duree.GetValueOrDefault();
            retVal.SourceEcheance = (AbonnementSourceGeneration) f_abonnement.AB_Echeance.GetValueOrDefault();
            retVal.SourceEntete = (AbonnementSourceGeneration) f_abonnement.AB_Entete.GetValueOrDefault();
            retVal.SourceEscompte = (AbonnementSourceGeneration) f_abonnement.AB_Escompte.GetValueOrDefault();
            retVal.DateFin = f_abonnement.AB_Fin ?? MinDateValue;
            retVal.Intitule = f_abonnement.AB_Intitule;
            retVal.JourTombeeGeneration1 = f_abonnement.AB_JourTbGen01.GetValueOrDefault();
            retVal.JourTombeeGeneration2 = f_abonnement.AB_JourTbGen02.GetValueOrDefault();
            retVal.JourTombeeGeneration3 = f_abonnement.AB_JourTbGen03.GetValueOrDefault();
            retVal.JourTombeeGeneration4 = f_abonnement.AB_JourTbGen04.GetValueOrDefault();
            retVal.JourTombeeGeneration5 = f_abonnement.AB_JourTbGen05.GetValueOrDefault();
            retVal.JourTombeeGeneration6 = f_abonnement.AB_JourTbGen06.GetValueOrDefault();
            retVal.JourTombeeLivraison1 = f_abonnement.AB_JourTbLivr01.GetValueOrDefault();
            retVal.JourTombeeLivraison2 = f_abonnement.AB_JourTbLivr02.GetValueOrDefault();
            retVal.JourTombeeLivraison3 = f_abonnement.AB_JourTbLivr03.GetValueOrDefault();
            retVal.JourTombeeLivraison4 = f_abonnement.AB_JourTbLivr04.GetValueOrDefault();
            retVal.JourTombeeLivraison5 = f_abonnement.AB_JourTbLivr05.GetValueOrDefault();
            retVal.JourTombeeLivraison6 = f_abonnement.AB_JourTbLivr06.GetValueOrDefault();
            retVal.NbJoursGeneration = f_abonnement.AB_NbJoursGen.GetValueOrDefault();
            retVal.NbJoursLivraison = f_abonnement.AB_NbJoursLivr.GetValueOrDefault();
            // A null AB_No gives Id 0.
            retVal.Id = f_abonnement.AB_No ?? default;
            retVal.Periodicite = f_abonnement.AB_Periodicite.GetValueOrDefault();
            retVal.TypePieceGeneree = f_abonnement.AB_PieceGen.GetValueOrDefault();
            retVal.TypeReconduction = (AbonnementReconduction) f_abonnement.AB_Reconduction.GetValueOrDefault();
            retVal.SourceRemise = (AbonnementSourceGeneration) f_abonnement.AB_Remise.GetValueOrDefault();
            retVal.SourceRepresentant = (AbonnementSourceGeneration) f_abonnement.AB_Represent.GetValueOrDefault();
            // The stored index is raised by one, so AB_Souche 0 (or null) gives IdSouche 1, and 2
            // gives 3.
            retVal.IdSouche = GetIdSoucheOmWithSoucheRelationalMapping((short)(f_abonnement.AB_Souche.GetValueOrDefault() + 1));
            retVal.SourceTarif = (AbonnementSourceGeneration) f_abonnement.AB_Tarif.GetValueOrDefault();
            retVal.AbonnementType = (AbonnementType) f_abonnement.AB_Type.GetValueOrDefault();
            retVal.TypeDelaiPreavis = (AbonnementDureeDelaiPreavis) f_abonnement.AB_TypeDelai.GetValueOrDefault();
            retVal.TypeDureeAbonnement = (AbonnementTypeDuree) f_abonnement.AB_TypeDuree.GetValueOrDefault();
            retVal.TypeGeneration = (AbonnementDateReference) f_abonnement.AB_TypeGen.GetValueOrDefault();
            retVal.TypeLivraison = (AbonnementDateReference) f_abonnement.AB_TypeLivr.GetValueOrDefault();
            retVal.TypePeriodicite = (AbonnementTypePeriodicite) f_abonnement.AB_TypePeriod.GetValueOrDefault();
            retVal.AbonnementTypeTiers = (AbonnementTypeTiers) f_abonnement.AB_TypeTiers.GetValueOrDefault();
            retVal.NumeroTiers = f_abonnement.CT_Num;
            retVal.DateModification = f_abonnement.cbModification ?? DefaultCbModificationDateValue;
            retVal.DateFinAbonnement = f_abonnement.AB_FinAbo ?? MinDateValue;
            retVal.Createur = f_abonnement.cbCreateur;
            retVal.Modele = f_abonnement.AB_Modele;
            retVal.DateResiliation = f_abonnement.AB_Resiliation ?? MinDateValue;
            retVal.IdModifResiliation = f_abonnement.AB_Motif.GetValueOrDefault();
            retVal.DelaiPreavis = f_abonnement.AB_Delai.GetValueOrDefault();
            retVal.DateFinAbonnement = f_abonnement.AB_FinAbo ?? MinDateValue;
            // The creating user and creation date are not read from the row; they are always blank
            // or MinDateValue after this mapping.
            retVal.UtilisateurCreateur = null;
            retVal.DateCreation = MinDateValue;
            return retVal;
        }

        /// <summary>
        /// Reverse of Map(F_ABONNEMENT): enums become shorts, text is cut to the column limits, and
        /// dates are written as they are, so MinDateValue is stored as a date and not as null.
        /// </summary>
        private F_ABONNEMENT Map(Abonnement abonnement, Guid? guidCreateur)
        {
            // Starts from GetNewF_ABONNEMENT, so any column not assigned below keeps whatever
            // value that method gives.
            var retVal = GetNewF_ABONNEMENT();
            retVal.AB_CatCompta = (short) abonnement.SourceCategorieComptable;
            retVal.AB_Contact = (short) abonnement.SourceContact;
            // Contract and title are cut to 35 characters through LimitText; a longer input is
            // stored shortened without an error.
            retVal.AB_Contrat = abonnement.Contrat.LimitText(35);
            retVal.AB_Debut = abonnement.DateDebut;
            retVal.AB_Depot = (short) abonnement.SourceDepot;
            retVal.AB_Duree = abonnement.Duree;
            retVal.AB_Echeance = (short) abonnement.SourceEcheance;
            retVal.AB_Entete = (short) abonnement.SourceEntete;
            retVal.AB_Escompte = (short) abonnement.SourceEscompte;
            retVal.AB_Fin = abonnement.DateFin;
            retVal.AB_Intitule = abonnement.Intitule.LimitText(35);
            retVal.AB_JourTbGen01 = abonnement.JourTombeeGeneration1;
            retVal.AB_JourTbGen02 = abonnement.JourTombeeGeneration2;
            retVal.AB_JourTbGen03 = abonnement.JourTombeeGeneration3;
            retVal.AB_JourTbGen04 = abonnement.JourTombeeGeneration4;
            retVal.AB_JourTbGen05 = abonnement.JourTombeeGeneration5;
            retVal.AB_JourTbGen06 = abonnement.JourTombeeGeneration6;
            retVal.AB_JourTbLivr01 = abonnement.JourTombeeLivraison1;
            retVal.AB_JourTbLivr02 = abonnement.JourTombeeLivraison2;
            retVal.AB_JourTbLivr03 = abonnement.JourTombeeLivraison3;
            retVal.AB_JourTbLivr04 = abonnement.JourTombeeLivraison4;
            retVal.AB_JourTbLivr05 = abonnement.JourTombeeLivraison5;
            retVal.AB_JourTbLivr06 = abonnement.JourTombeeLivraison6;
            retVal.AB_NbJoursGen = abonnement.NbJoursGeneration;
            retVal.AB_NbJoursLivr = abonnement.NbJoursLivraison;
            retVal.AB_Periodicite = abonnement.Periodicite;
            retVal.AB_PieceGen = abonnement.TypePieceGeneree;
            retVal.AB_Reconduction = (short) abonnement.TypeReconduction;
            retVal.AB_Remise = (short) abonnement.SourceRemise;
            retVal.AB_Represent = (short) abonnement.SourceRepresentant;
            // Undoes the +1 shift of Map(F_ABONNEMENT): IdSouche 1 is stored as 0.
            // CheckOrInitializeSouche turns 0 into 1, so after that check the stored value is
            // never -1.
            retVal.AB_Souche = (short) (abonnement.IdSouche - 1);
            retVal.AB_Tarif = (short) abonnement.SourceTarif;
            retVal.AB_Type = (short) abonnement.AbonnementType;
            retVal.AB_TypeDelai = (short) abonnement.TypeDelaiPreavis;
            retVal.AB_TypeDuree = (short) abonnement.TypeDureeAbonnement;
            retVal.AB_TypeGen = (short) abonnement.TypeGeneration;
            retVal.AB_TypeLivr = (short) abonnement.TypeLivraison;
            retVal.AB_TypePeriod = (short) abonnement.TypePeriodicite;
            retVal.AB_TypeTiers = (short) abonnement.AbonnementTypeTiers;
            retVal.CT_Num = abonnement.NumeroTiers;

            retVal.AB_Delai = abonnement.DelaiPreavis;
            // Modele is written as left by CheckOrInitializeModele: upper-cased, or null if it was
            // blank.
            retVal.AB_Modele = abonnement.Modele;
            retVal.AB_Resiliation = abonnement.DateResiliation;
            retVal.AB_Motif = abonnement.IdModifResiliation;
            retVal.AB_Delai = abonnement.DelaiPreavis;
            retVal.AB_FinAbo = abonnement.DateFinAbonnement;
            return retVal;
        }

        /// <summary>
        /// The series id of the model is the one-based series number of the table row (AB_Souche + 1),
        /// which Map(Abonnement) turns back by taking the 1 off again.
        /// </summary>
        private short GetIdSoucheOmWithSoucheRelationalMapping(short idSoucheOm)
        {
            // The argument is returned unchanged; for a stored AB_Souche of 0, Map(F_ABONNEMENT)
            // passes 1 and IdSouche becomes 1.
            return idSoucheOm;
        }
    }
}
