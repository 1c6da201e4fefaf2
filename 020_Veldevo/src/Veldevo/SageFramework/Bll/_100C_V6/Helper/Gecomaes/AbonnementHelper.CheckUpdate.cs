/*
 * Validates an incoming abonnement, its entete and its lines before an update, and merges
 * abonnement values onto the stored F_ABONNEMENT record. CheckUpdateAbonnement runs all its enum
 * checks first. It then goes field by field, copying a value onto the stored record only when it
 * differs and passes that field's guard, and returns the same mutated instance. CheckUpdate loads
 * the stored entete, throws if it is missing, then runs a fixed chain of CheckOrInitialize steps.
 * CheckUpdateLigne checks one enum and hands off to MapUpdate, and GetNewF_ABONNEMENT builds a
 * record filled with defaults.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.DataModel;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_ABOLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region ----------- CheckUpdate -----------

        /// <summary>
        /// Merges abonnement into oldAbonnement in place and returns that same object, not a copy.
        /// Empty strings, DateTime.MinValue dates and out-of-range numbers are skipped rather than
        /// rejected. As a result, this path can never clear a stored contract, intitule or date, or
        /// reset a stored day slot to 0.
        /// </summary>
        private F_ABONNEMENT CheckUpdateAbonnement(Abonnement abonnement, F_ABONNEMENT oldAbonnement)
        {
            // All enum checks are grouped in one list and run before any field is written. An
            // invalid enum therefore stops the call while oldAbonnement is still untouched.
            EnumChecker.ExecuteCheckIsValidValueActions(
                new List<Action>
                    {
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceCategorieComptable, "SourceCategorieComptable"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceContact, "SourceContact"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceDepot, "SourceDepot"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEcheance, "SourceEcheance"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEntete, "SourceEntete"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEscompte, "SourceEscompte"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeReconduction, "TypeReconduction"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRemise, "SourceRemise"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRepresentant, "SourceRepresentant"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceTarif, "SourceTarif"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementType, "AbonnementType"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDelaiPreavis, "TypeDelaiPreavis"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDureeAbonnement, "TypeDureeAbonnement"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeLivraison, "TypeLivraison"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypePeriodicite, "TypePeriodicite"),
                        () => EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementTypeTiers, "AbonnementTypeTiers")
                    });

            // Runs before the copies below, so the resiliation values it may set on abonnement are
            // the ones later compared with AB_Resiliation and AB_Motif.
            CheckOrInitializeResiliationData(abonnement);

            // The accounting category is taken only when its short value is zero or more. A
            // negative source value leaves the stored AB_CatCompta unchanged.
            if ((short) abonnement.SourceCategorieComptable != oldAbonnement.AB_CatCompta &&
                (short) abonnement.SourceCategorieComptable >= 0)
            {
                oldAbonnement.AB_CatCompta = (short) abonnement.SourceCategorieComptable;
            }
            // Enum-sourced fields like this one have no range guard of their own. They rely on the
            // validity check above and are copied whenever the cast short differs.
            if ((short) abonnement.SourceContact != oldAbonnement.AB_Contact)
            {
                oldAbonnement.AB_Contact = (short) abonnement.SourceContact;
            }
            // The text is cut to 35 characters before the comparison, so a longer input that
            // matches the stored value once cut causes no write. An empty or null result is
            // ignored.
            var limitedContratValue = TextHelper.LimitText(abonnement.Contrat, 35);
            if (oldAbonnement.AB_Contrat != limitedContratValue && !string.IsNullOrEmpty(limitedContratValue))
            {
                oldAbonnement.AB_Contrat = limitedContratValue;
            }
            // Receives oldAbonnement before AB_Fin and AB_Debut are overwritten below, so it still
            // sees the stored dates next to the new ones.
            CheckAboDateUpdate(abonnement, oldAbonnement);
            // DateTime.MinValue means "not supplied" here. For example, a DateFin of MinValue
            // keeps the stored AB_Fin even though the two differ.
            if (oldAbonnement.AB_Fin != abonnement.DateFin &&
                abonnement.DateFin != DateTime.MinValue)
            {
                oldAbonnement.AB_Fin = abonnement.DateFin;
            }
            if (oldAbonnement.AB_Debut != abonnement.DateDebut &&
                abonnement.DateDebut != DateTime.MinValue)
            {
                oldAbonnement.AB_Debut = abonnement.DateDebut;
            }
            if ((short) abonnement.SourceDepot != oldAbonnement.AB_Depot)
            {
                oldAbonnement.AB_Depot = (short) abonnement.SourceDepot;
            }
            // A negative Duree is ignored, while 0 is accepted and written.
            if (oldAbonnement.AB_Duree != abonnement.Duree && abonnement.Duree >= 0)
            {
                oldAbonnement.AB_Duree = abonnement.Duree;
            }
            if ((short) abonnement.SourceEcheance != oldAbonnement.AB_Echeance)
            {
                oldAbonnement.AB_Echeance = (short) abonnement.SourceEcheance;
            }
            if ((short) abonnement.SourceEntete != oldAbonnement.AB_Entete)
            {
                oldAbonnement.AB_Entete = (short) abonnement.SourceEntete;
            }
            if ((short) abonnement.SourceEscompte != oldAbonnement.AB_Escompte)
            {
                oldAbonnement.AB_Escompte = (short) abonnement.SourceEscompte;
            }
            var limitedIntituleValue = TextHelper.LimitText(abonnement.Intitule, 35);
            if (oldAbonnement.AB_Intitule != limitedIntituleValue && !string.IsNullOrEmpty(limitedIntituleValue))
            {
                oldAbonnement.AB_Intitule = limitedIntituleValue;
            }
            // These two calls run before the twelve setters below, so whatever values they leave
            // on abonnement are what gets compared and copied.
            CheckOrInitializeJourTombeeGeneration(abonnement);
            CheckOrInitializeJourTombeeLivraison(abonnement);
            // Each day slot goes through the same helper. A value is written only if it lies
            // between 1 and 31, so a 0 or 32 in any slot leaves the stored slot as it was.
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen01, abonnement.JourTombeeGeneration1, v => oldAbonnement.AB_JourTbGen01 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen02, abonnement.JourTombeeGeneration2, v => oldAbonnement.AB_JourTbGen02 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen03, abonnement.JourTombeeGeneration3, v => oldAbonnement.AB_JourTbGen03 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen04, abonnement.JourTombeeGeneration4, v => oldAbonnement.AB_JourTbGen04 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen05, abonnement.JourTombeeGeneration5, v => oldAbonnement.AB_JourTbGen05 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen06, abonnement.JourTombeeGeneration6, v => oldAbonnement.AB_JourTbGen06 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr01, abonnement.JourTombeeLivraison1, v => oldAbonnement.AB_JourTbLivr01 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr02, abonnement.JourTombeeLivraison2, v => oldAbonnement.AB_JourTbLivr02 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr03, abonnement.JourTombeeLivraison3, v => oldAbonnement.AB_JourTbLivr03 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr04, abonnement.JourTombeeLivraison4, v => oldAbonnement.AB_JourTbLivr04 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr05, abonnement.JourTombeeLivraison5, v => oldAbonnement.AB_JourTbLivr05 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr06, abonnement.JourTombeeLivraison6, v => oldAbonnement.AB_JourTbLivr06 = v);
            // The bounds are exclusive on both sides. For example, -99 and 999 are written, while
            // -100 and 1000 are ignored.
            if (oldAbonnement.AB_NbJoursGen != abonnement.NbJoursGeneration &&
                abonnement.NbJoursGeneration > -100 && abonnement.NbJoursGeneration < 1000)
            {
                oldAbonnement.AB_NbJoursGen = abonnement.NbJoursGeneration;
            }
            if (oldAbonnement.AB_NbJoursLivr != abonnement.NbJoursLivraison &&
                abonnement.NbJoursLivraison > -100 && abonnement.NbJoursLivraison < 1000)
            {
                oldAbonnement.AB_NbJoursLivr = abonnement.NbJoursLivraison;
            }
            // The bounds are inclusive here, unlike the day counts above. For example, 0 and 1000
            // are written, while -1 and 1001 are ignored.
            if (oldAbonnement.AB_Periodicite != abonnement.Periodicite &&
                abonnement.Periodicite >= 0 && abonnement.Periodicite <= 1000)
            {
                oldAbonnement.AB_Periodicite = abonnement.Periodicite;
            }
            // Copied on any difference, with no range guard.
            if (oldAbonnement.AB_PieceGen != abonnement.TypePieceGeneree)
            {
                oldAbonnement.AB_PieceGen = abonnement.TypePieceGeneree;
            }
            if ((short) abonnement.TypeReconduction != oldAbonnement.AB_Reconduction)
            {
                oldAbonnement.AB_Reconduction = (short) abonnement.TypeReconduction;
            }
            if ((short) abonnement.SourceRemise != oldAbonnement.AB_Remise)
            {
                oldAbonnement.AB_Remise = (short) abonnement.SourceRemise;
            }
            if ((short) abonnement.SourceRepresentant != oldAbonnement.AB_Represent)
            {
                oldAbonnement.AB_Represent = (short) abonnement.SourceRepresentant;
            }
            // The stored souche is one below IdSouche. For example, IdSouche 1 is stored as 0, and
            // IdSouche 3 as 2. The comparison uses the same shifted value, so an unchanged
            // IdSouche causes no write.
            if ((short) (abonnement.IdSouche - 1) != oldAbonnement.AB_Souche)
            {
                oldAbonnement.AB_Souche = (short) (abonnement.IdSouche - 1);
            }
            if ((short) abonnement.SourceTarif != oldAbonnement.AB_Tarif)
            {
                oldAbonnement.AB_Tarif = (short) abonnement.SourceTarif;
            }
            if ((short) abonnement.AbonnementType != oldAbonnement.AB_Type)
            {
                oldAbonnement.AB_Type = (short) abonnement.AbonnementType;
            }
            if ((short) abonnement.TypeDelaiPreavis != oldAbonnement.AB_TypeDelai)
            {
                oldAbonnement.AB_TypeDelai = (short) abonnement.TypeDelaiPreavis;
            }
            if ((short) abonnement.TypeDureeAbonnement != oldAbonnement.AB_TypeDuree)
            {
                oldAbonnement.AB_TypeDuree = (short) abonnement.TypeDureeAbonnement;
            }
            if ((short) abonnement.TypeGeneration != oldAbonnement.AB_TypeGen)
            {
                oldAbonnement.AB_TypeGen = (short) abonnement.TypeGeneration;
            }
            if ((short) abonnement.TypeLivraison != oldAbonnement.AB_TypeLivr)
            {
                oldAbonnement.AB_TypeLivr = (short) abonnement.TypeLivraison;
            }
            if ((short) abonnement.TypePeriodicite != oldAbonnement.AB_TypePeriod)
            {
                oldAbonnement.AB_TypePeriod = (short) abonnement.TypePeriodicite;
            }
            // Uses the same inclusive 0 to 1000 window as Periodicite.
            if (oldAbonnement.AB_Delai != abonnement.DelaiPreavis &&
                abonnement.DelaiPreavis >= 0 && abonnement.DelaiPreavis <= 1000)
            {
                oldAbonnement.AB_Delai = abonnement.DelaiPreavis;
            }
            // Unlike Contrat and Intitule, Modele is not cut to a length or filtered for
            // emptiness. Any difference, including an empty or null value, is written.
            if (oldAbonnement.AB_Modele != abonnement.Modele)
            {
                oldAbonnement.AB_Modele = abonnement.Modele;
            }
            // A DateResiliation of DateTime.MinValue leaves the stored resiliation date in place.
            if (oldAbonnement.AB_Resiliation != abonnement.DateResiliation &&
                abonnement.DateResiliation != DateTime.MinValue)
            {
                oldAbonnement.AB_Resiliation = abonnement.DateResiliation;
            }
            // The motif is copied on any difference, so it can change even when the resiliation
            // date above is skipped.
            if (oldAbonnement.AB_Motif != abonnement.IdModifResiliation)
            {
                oldAbonnement.AB_Motif = abonnement.IdModifResiliation;
            }
            // Follows the same MinValue rule as the other dates.
            if (oldAbonnement.AB_FinAbo != abonnement.DateFinAbonnement &&
                abonnement.DateFinAbonnement != DateTime.MinValue)
            {
                oldAbonnement.AB_FinAbo = abonnement.DateFinAbonnement;
            }
            // Returns the instance that was passed in, now carrying the merged values.
            return oldAbonnement;
        }

        /// <summary>
        ///     Met la nouvelle valeur si elle a changé et si elle est comprise
        ///     dans ]0; 31]
        /// </summary>
        private static void SetIfValueChangedAndNewValueValid(short? oldNbJourValue, short newNbJourValue, Action<short> setter)
        {
            // The old value is nullable, so a stored null counts as different from any valid day.
            // For example, old null with new 15 writes 15, while old 15 with new 15, or any new 0,
            // writes nothing.
            if (oldNbJourValue != newNbJourValue &&
                newNbJourValue > 0 && newNbJourValue <= 31)
            {
                setter(newNbJourValue);
            }
        }

        /// <summary>
        /// Validates the line's Reconduction enum before anything is mapped, then returns whatever
        /// MapUpdate produces from the line and the stored line.
        /// </summary>
        private F_ABOLIGNE CheckUpdateLigne(AbonnementLigne ligne, F_ABOLIGNE oldLigne)
        {
            EnumChecker.ExecuteCheckIsValidValueActions(
                new List<Action>
                    {
                        () => EnumChecker.CheckIsValidPropertyValue(ligne.Reconduction, "Reconduction")
                    });
            return MapUpdate(ligne, oldLigne);
        }

        /// <summary>
        /// Checks and completes an incoming entete before it is saved. It fails with an exception
        /// when the entete is unknown, and otherwise runs each CheckOrInitialize step in a fixed
        /// order on the incoming object.
        /// </summary>
        internal void CheckUpdate(AbonnementEntete enteteAbonnement)
        {
            // The record returned here is passed to the later steps that take an abonnement
            // argument.
            var abonnement = CheckAbonnementThrowExceptionIfInUse(enteteAbonnement.IdAbonnement);
            // May return null; the null case is handled below, after the enum check.
            var existingEnteteAbonnement = GetAbonnementEnteteByIdAbonnement(enteteAbonnement.IdAbonnement);

            // Runs before the existence test, so an invalid enum is reported ahead of a missing
            // entete.
            CheckEnumsValueValidity(enteteAbonnement);

            // None of the CheckOrInitialize steps run on a missing entete, because this throw
            // happens first.
            if (existingEnteteAbonnement == null)
            {
                throw new Exception(string.Format("L'entête d'abonnement {0} n'existe pas !",
                                                  enteteAbonnement.IdAbonnement));
            }

            // Each step receives the incoming entete together with the stored one. The steps that
            // also take abonnement get the record loaded at the start.
            CheckOrInitializeDeviseEtCours(enteteAbonnement, existingEnteteAbonnement);
            CheckOrInitializeModeExpedition(enteteAbonnement, existingEnteteAbonnement);
            CheckOrInitializeCollaborateur(enteteAbonnement, existingEnteteAbonnement);
            CheckOrInitializeConditionLivraison(enteteAbonnement, existingEnteteAbonnement);
            CheckOrInitializeCategorieComptable(enteteAbonnement, abonnement, existingEnteteAbonnement);
            CheckOrInitializeCompteGeneral(enteteAbonnement, abonnement, existingEnteteAbonnement);
            CheckOrInitializeTiersPayeur(enteteAbonnement, abonnement, existingEnteteAbonnement);
            CheckOrInitializeDepot(enteteAbonnement, existingEnteteAbonnement);
            CheckOrInitializePeriodicite(enteteAbonnement, abonnement, existingEnteteAbonnement);
            CheckOrInitializeAdresseLivraison(enteteAbonnement, abonnement, existingEnteteAbonnement);
            CheckOrInitializeNbFactures(enteteAbonnement, abonnement, existingEnteteAbonnement);
            CheckOrInitializeSectionAnalytique(enteteAbonnement, existingEnteteAbonnement);
            CheckOrInitializeCategorieTarifaire(enteteAbonnement, abonnement, existingEnteteAbonnement);
            CheckOrInitializeColisage(enteteAbonnement, existingEnteteAbonnement);
            CheckOrInitializeTypeColis(enteteAbonnement, existingEnteteAbonnement);
            CheckOrInitializeNatureTransaction(enteteAbonnement, abonnement, existingEnteteAbonnement);
            CheckOrInitializeRegime(enteteAbonnement, abonnement, existingEnteteAbonnement);
            CheckOrInitializeCentraleAchat(enteteAbonnement,abonnement,existingEnteteAbonnement);
            // Apart from CheckOrInitializeInfoLibres, every remaining step is given the stored
            // entete. CheckOrInitializeInfoLibres, the last call, only receives the incoming
            // entete.
            CheckBaseCalculEcheances(enteteAbonnement, abonnement, existingEnteteAbonnement);
            CheckOrInitializeInfoLibres(enteteAbonnement);
        }

        #endregion

        #region Getter


        /// <summary>
        /// Builds a fresh record with defaults. AB_CatCompta starts at 1 while the other numeric
        /// fields start at 0, the dates start at MinDateValue, and the strings start as
        /// String.Empty. The day slots start at 0, which lies outside the 1 to 31 range
        /// SetIfValueChangedAndNewValueValid writes.
        /// </summary>
        private F_ABONNEMENT GetNewF_ABONNEMENT()
        {
            // cbCreation comes from DateTime.Now passed through TimeWithoutMilliseconds.
            // cbCreateur is set to a fixed literal.
            return new F_ABONNEMENT
                       {
                           AB_CatCompta = 1,
                           AB_Contrat = String.Empty,
                           AB_Debut = MinDateValue,
                           AB_Delai = 0,
                           AB_Depot = 0,
                           AB_Duree = 0,
                           AB_Echeance = 0,
                           AB_Entete = 0,
                           AB_Escompte = 0,
                           AB_Fin = MinDateValue,
                           AB_FinAbo = MinDateValue,
                           AB_Intitule = String.Empty,
                           AB_JourTbGen01 = 0,
                           AB_JourTbGen02 = 0,
                           AB_JourTbGen03 = 0,
                           AB_JourTbGen04 = 0,
                           AB_JourTbGen05 = 0,
                           AB_JourTbGen06 = 0,
                           AB_JourTbLivr01 = 0,
                           AB_JourTbLivr02 = 0,
                           AB_JourTbLivr03 = 0,
                           AB_JourTbLivr04 = 0,
                           AB_JourTbLivr05 = 0,
                           AB_JourTbLivr06 = 0,
                           AB_Modele = String.Empty,
                           AB_Motif = 0,
                           AB_NbJoursGen = 0,
                           AB_NbJoursLivr = 0,
                           AB_No = 0,
                           AB_Periodicite = 0,
                           AB_PieceGen = 0,
                           AB_Reconduction = 0,
                           AB_Remise = 0,
                           AB_Represent = 0,
                           AB_Resiliation = MinDateValue,
                           AB_Souche = 0,
                           AB_Tarif = 0,
                           AB_Type = 0, 
                           AB_TypeDelai = 0,
                           AB_TypeDuree = 0,
                           AB_TypeGen = 0,
                           AB_TypeLivr = 0,
                           AB_TypePeriod = 0,
                           AB_TypeTiers = 0,
                           CT_Num = String.Empty,
                           cbCreateur = "W100",
                           cbCreation = DateTime.Now.TimeWithoutMilliseconds()
                       };
        }

        #endregion
    }
}
