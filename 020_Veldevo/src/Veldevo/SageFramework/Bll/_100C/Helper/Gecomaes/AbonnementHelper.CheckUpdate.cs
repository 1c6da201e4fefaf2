/*
 * Merges an incoming subscription model into a stored F_ABONNEMENT record, checks updates to
 * subscription lines and headers, and builds a blank record with default values.
 * CheckUpdateAbonnement runs enum checks on the incoming values, then fills resiliation and
 * day-of-month data, then copies each field onto the stored entity. A field is copied only when it
 * differs from the stored value and passes that field's guard. Because of those guards, empty
 * text, DateTime.MinValue or an out-of-range number leaves the stored value unchanged. CheckUpdate
 * loads the subscription and its header, rejects a missing header, then runs a fixed sequence of
 * check-or-initialize helpers over both.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Mutates oldAbonnement in place and returns that same instance, so the caller's reference
        /// already reflects every change. A field is overwritten only when the new value differs
        /// and passes its guard; otherwise the stored value stays.
        /// </summary>
        private F_ABONNEMENT CheckUpdateAbonnement(Abonnement abonnement, F_ABONNEMENT oldAbonnement)
        {
            // Every enum check is queued in a list and executed by EnumChecker before any
            // assignment below, so validation is done ahead of the first mutation of
            // oldAbonnement.
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceCategorieComptable, nameof(Abonnement.SourceCategorieComptable)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceContact, nameof (Abonnement.SourceContact)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceDepot, nameof (Abonnement.SourceDepot)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEcheance, nameof (Abonnement.SourceEcheance)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEntete, nameof (Abonnement.SourceEntete)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEscompte, nameof (Abonnement.SourceEscompte)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeReconduction, nameof (Abonnement.TypeReconduction)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRemise, nameof (Abonnement.SourceRemise)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRepresentant, nameof (Abonnement.SourceRepresentant)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceTarif, nameof (Abonnement.SourceTarif)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementType, nameof (Abonnement.AbonnementType)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDelaiPreavis, nameof (Abonnement.TypeDelaiPreavis)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDureeAbonnement, nameof (Abonnement.TypeDureeAbonnement)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeLivraison, nameof (Abonnement.TypeLivraison)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypePeriodicite, nameof (Abonnement.TypePeriodicite)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementTypeTiers, nameof (Abonnement.AbonnementTypeTiers))
            });

            // Runs before DateResiliation and IdModifResiliation are read further down, so
            // whatever it sets on the model is what gets copied onto the stored record.
            CheckOrInitializeResiliationData(abonnement);

            // Of the enum-derived fields, only the accounting category rejects a negative cast
            // value; the other enum casts below are copied with no range guard.
            var newSourceCategorieComptable = (short)abonnement.SourceCategorieComptable;
            if (oldAbonnement.AB_CatCompta != newSourceCategorieComptable && newSourceCategorieComptable >= 0)
                oldAbonnement.AB_CatCompta = newSourceCategorieComptable;

            var newSourceContact = (short)abonnement.SourceContact;
            if (oldAbonnement.AB_Contact != newSourceContact)
                oldAbonnement.AB_Contact = newSourceContact;

            // The contract text is limited through LimitText(35) before comparing, so the
            // comparison is against the limited value. A null or empty result keeps the stored
            // contract rather than clearing it.
            var newContrat = abonnement.Contrat.LimitText(35);
            if (oldAbonnement.AB_Contrat != newContrat && !string.IsNullOrEmpty(newContrat))
                oldAbonnement.AB_Contrat = newContrat;

            // Receives both objects before AB_Fin and AB_Debut are copied below, so it sees the
            // stored dates as they were before this update.
            CheckAboDateUpdate(abonnement, oldAbonnement);

            // DateTime.MinValue means "not supplied" here and for the start, resiliation and
            // end-of-subscription dates: such a value never overwrites a stored date.
            if (oldAbonnement.AB_Fin != abonnement.DateFin && abonnement.DateFin != DateTime.MinValue)
                oldAbonnement.AB_Fin = abonnement.DateFin;

            if (oldAbonnement.AB_Debut != abonnement.DateDebut && abonnement.DateDebut != DateTime.MinValue)
                oldAbonnement.AB_Debut = abonnement.DateDebut;

            // SourceDepot is written to AB_Depot.
            var newAbSousProduction = (short)abonnement.SourceDepot;
            if (oldAbonnement.AB_Depot != newAbSousProduction)
                oldAbonnement.AB_Depot = newAbSousProduction;

            // A negative duration is ignored, but zero is accepted and will overwrite a stored
            // duration.
            if (oldAbonnement.AB_Duree != abonnement.Duree && abonnement.Duree >= 0)
                oldAbonnement.AB_Duree = abonnement.Duree;

            var newSourceEcheance = (short)abonnement.SourceEcheance;
            if (oldAbonnement.AB_Echeance != newSourceEcheance)
                oldAbonnement.AB_Echeance = newSourceEcheance;

            var abSousType = (short)abonnement.SourceEntete;
            if (oldAbonnement.AB_Entete != abSousType)
                oldAbonnement.AB_Entete = abSousType;

            var newAbCodeSousTarif = (short)abonnement.SourceEscompte;
            if (oldAbonnement.AB_Escompte != newAbCodeSousTarif)
                oldAbonnement.AB_Escompte = newAbCodeSousTarif;

            // The title follows the same rule as the contract: limited to 35 through LimitText,
            // and never cleared by a null or empty value.
            var newIntitule = abonnement.Intitule.LimitText(35);
            if (oldAbonnement.AB_Intitule != newIntitule && !string.IsNullOrEmpty(newIntitule))
                oldAbonnement.AB_Intitule = newIntitule;

            // These two calls must come before the twelve setters below, which read the generation
            // and delivery day values they may fill in.
            CheckOrInitializeJourTombeeGeneration(abonnement);
            CheckOrInitializeJourTombeeLivraison(abonnement);

            // Each of the six generation days and six delivery days is copied through the helper,
            // which accepts only 1 to 31. For example, JourTombeeGeneration1 = 0 leaves
            // AB_JourTbGen01 as stored, while 15 replaces a stored 10; each lambda writes straight
            // onto oldAbonnement.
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

            // Both bounds are exclusive, so the accepted range is -99 to 999: -100 or 1000 leave
            // the stored generation day count unchanged, and -99 is written.
            if (oldAbonnement.AB_NbJoursGen != abonnement.NbJoursGeneration && abonnement.NbJoursGeneration > -100 && abonnement.NbJoursGeneration < 1000)
                oldAbonnement.AB_NbJoursGen = abonnement.NbJoursGeneration;

            if (oldAbonnement.AB_NbJoursLivr != abonnement.NbJoursLivraison && abonnement.NbJoursLivraison > -100 && abonnement.NbJoursLivraison < 1000)
                oldAbonnement.AB_NbJoursLivr = abonnement.NbJoursLivraison;

            // Unlike the day counts above, both bounds here are inclusive, so 0 and 1000 are both
            // accepted as a periodicity.
            if (oldAbonnement.AB_Periodicite != abonnement.Periodicite && abonnement.Periodicite >= 0 && abonnement.Periodicite <= 1000)
                oldAbonnement.AB_Periodicite = abonnement.Periodicite;

            // The generated piece type has no guard: any differing value is written.
            if (oldAbonnement.AB_PieceGen != abonnement.TypePieceGeneree)
                oldAbonnement.AB_PieceGen = abonnement.TypePieceGeneree;

            var newReconduction = (short)abonnement.TypeReconduction;
            if (oldAbonnement.AB_Reconduction != newReconduction)
                oldAbonnement.AB_Reconduction = newReconduction;

            var newRemSousType = (short)abonnement.SourceRemise;
            if (oldAbonnement.AB_Remise != newRemSousType)
                oldAbonnement.AB_Remise = newRemSousType;

            var newRepresentMandataire = (short)abonnement.SourceRepresentant;
            if (oldAbonnement.AB_Represent != newRepresentMandataire)
                oldAbonnement.AB_Represent = newRepresentMandataire;

            // The stored souche is one less than IdSouche: IdSouche 1 is stored as 0 and IdSouche
            // 3 as 2. There is no guard, so IdSouche 0 stores -1.
            var newSouche = (short)(abonnement.IdSouche - 1);
            if (oldAbonnement.AB_Souche != newSouche)
                oldAbonnement.AB_Souche = newSouche;

            var newSourceTarif = (short)abonnement.SourceTarif;
            if (oldAbonnement.AB_Tarif != newSourceTarif)
                oldAbonnement.AB_Tarif = newSourceTarif;

            var newAbType = (short)abonnement.AbonnementType;
            if (oldAbonnement.AB_Type != newAbType)
                oldAbonnement.AB_Type = newAbType;

            var newReconductionDelai = (short)abonnement.TypeDelaiPreavis;
            if (oldAbonnement.AB_TypeDelai != newReconductionDelai)
                oldAbonnement.AB_TypeDelai = newReconductionDelai;

            var newTypeDuree = (short)abonnement.TypeDureeAbonnement;
            if (oldAbonnement.AB_TypeDuree != newTypeDuree)
                oldAbonnement.AB_TypeDuree = newTypeDuree;

            // TypeGeneration is cast and copied like the other enums, but it is not among the
            // properties passed to EnumChecker at the top of the method.
            var newAbonnementUnique = (short)abonnement.TypeGeneration;
            if (oldAbonnement.AB_TypeGen != newAbonnementUnique)
                oldAbonnement.AB_TypeGen = newAbonnementUnique;

            var newAbonnementLivraison = (short)abonnement.TypeLivraison;
            if (oldAbonnement.AB_TypeLivr != newAbonnementLivraison)
                oldAbonnement.AB_TypeLivr = newAbonnementLivraison;

            var newTypePeriode = (short)abonnement.TypePeriodicite;
            if (oldAbonnement.AB_TypePeriod != newTypePeriode)
                oldAbonnement.AB_TypePeriod = newTypePeriode;

            // The notice delay accepts 0 to 1000 inclusive, like the periodicity.
            if (oldAbonnement.AB_Delai != abonnement.DelaiPreavis && abonnement.DelaiPreavis >= 0 && abonnement.DelaiPreavis <= 1000)
                oldAbonnement.AB_Delai = abonnement.DelaiPreavis;

            // Unlike the contract and the title, the model is copied whenever it differs,
            // including when the new value is null or empty.
            if (oldAbonnement.AB_Modele != abonnement.Modele)
                oldAbonnement.AB_Modele = abonnement.Modele;

            if (oldAbonnement.AB_Resiliation != abonnement.DateResiliation && abonnement.DateResiliation != DateTime.MinValue)
                oldAbonnement.AB_Resiliation = abonnement.DateResiliation;

            // The resiliation reason has no guard, so any differing value, including zero,
            // replaces the stored one.
            if (oldAbonnement.AB_Motif != abonnement.IdModifResiliation)
                oldAbonnement.AB_Motif = abonnement.IdModifResiliation;

            if (oldAbonnement.AB_FinAbo != abonnement.DateFinAbonnement && abonnement.DateFinAbonnement != DateTime.MinValue)
                oldAbonnement.AB_FinAbo = abonnement.DateFinAbonnement;
            return oldAbonnement;
        }



        /// <summary>
        /// The stored value is nullable, so a null stored day always differs and is replaced by any
        /// new value from 1 to 31; zero and negative days are never written, and neither is any
        /// value above 31.
        /// </summary>
        private static void SetIfValueChangedAndNewValueValid(short? oldNbJourValue, short newNbJourValue, Action<short> setter)
        {
            if (oldNbJourValue != newNbJourValue && newNbJourValue > 0 && newNbJourValue <= 31)
                setter.Invoke(newNbJourValue);
        }

        /// <summary>
        /// The only line-level enum check covers Reconduction; the actual field copy is delegated
        /// to MapUpdate, whose result is returned unchanged.
        /// </summary>
        private F_ABOLIGNE CheckUpdateLigne(AbonnementLigne ligne, F_ABOLIGNE oldLigne)
        {
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue(ligne.Reconduction, nameof (AbonnementLigne.Reconduction)),
            });

            return MapUpdate(ligne, oldLigne);
        }

        /// <summary>
        /// Loads the subscription with CheckAbonnementThrowExceptionIfInUse and then its header.
        /// CheckEnumsValueValidity runs before the header's existence is tested, so the
        /// missing-header exception is raised only after the enum checks have run.
        /// </summary>
        internal void CheckUpdate(AbonnementEntete enteteAbonnement)
        {
            var abonnement = CheckAbonnementThrowExceptionIfInUse(enteteAbonnement.IdAbonnement);
            var entete = GetAbonnementEnteteByIdAbonnement(enteteAbonnement.IdAbonnement);

            CheckEnumsValueValidity(enteteAbonnement);

            // Raises a plain Exception whose message carries the requested IdAbonnement.
            if (entete == null)
                throw new Exception($"L'entête d'abonnement {enteteAbonnement.IdAbonnement} n'existe pas !");

            // The helpers run in a fixed order. Some receive only the input header and the stored
            // header, others also receive the loaded subscription. CheckOrInitializeInfoLibres
            // comes last and takes only the input.
            CheckOrInitializeDeviseEtCours(enteteAbonnement, entete);
            CheckOrInitializeModeExpedition(enteteAbonnement, entete);
            CheckOrInitializeCollaborateur(enteteAbonnement, entete);
            CheckOrInitializeConditionLivraison(enteteAbonnement, entete);
            CheckOrInitializeCategorieComptable(enteteAbonnement, abonnement, entete);
            CheckOrInitializeCompteGeneral(enteteAbonnement, abonnement, entete);
            CheckOrInitializeTiersPayeur(enteteAbonnement, abonnement, entete);
            CheckOrInitializeDepot(enteteAbonnement, entete);
            CheckOrInitializePeriodicite(enteteAbonnement, abonnement, entete);
            CheckOrInitializeAdresseLivraison(enteteAbonnement, abonnement, entete);
            CheckOrInitializeNbFactures(enteteAbonnement, abonnement, entete);
            CheckOrInitializeSectionAnalytique(enteteAbonnement, entete);
            CheckOrInitializeCategorieTarifaire(enteteAbonnement, abonnement, entete);
            CheckOrInitializeColisage(enteteAbonnement, entete);
            CheckOrInitializeTypeColis(enteteAbonnement, entete);
            CheckOrInitializeNatureTransaction(enteteAbonnement, abonnement, entete);
            CheckOrInitializeRegime(enteteAbonnement, abonnement, entete);
            CheckOrInitializeCentraleAchat(enteteAbonnement, abonnement, entete);
            CheckBaseCalculEcheances(enteteAbonnement, abonnement, entete);
            CheckOrInitializeInfoLibres(enteteAbonnement);
        }

        /// <summary>
        /// Builds a blank record with every text field set to empty and every date set to
        /// MinDateValue. AB_CatCompta starts at 1 rather than 0, AB_No starts at 0, and cbCreateur
        /// is set to a fixed literal.
        /// </summary>
        private F_ABONNEMENT GetNewF_ABONNEMENT()
        {
            return new F_ABONNEMENT
            {
                AB_CatCompta = 1,
                AB_Contrat = string.Empty,
                AB_Debut = MinDateValue,
                AB_Delai = 0,
                AB_Depot = 0,
                AB_Duree = 0,
                AB_Echeance = 0,
                AB_Entete = 0,
                AB_Escompte = 0,
                AB_Fin = MinDateValue,
                AB_FinAbo = MinDateValue,
                AB_Intitule = string.Empty,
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
                AB_Modele = string.Empty,
                AB_Motif = (short)0,
                AB_NbJoursGen = 0,
                AB_NbJoursLivr = 0,
                AB_No = 0,
                AB_Periodicite = 0,
                AB_PieceGen = 0,
                AB_Reconduction = (short)0,
                AB_Remise = 0,
                AB_Represent = 0,
                AB_Resiliation = MinDateValue,
                AB_Souche = 0,
                AB_Tarif = 0,
                AB_Type = (short)0,
                AB_TypeDelai = (short)0,
                AB_TypeDuree = (short)0,
                AB_TypeGen = (short)0,
                AB_TypeLivr = (short)0,
                AB_TypePeriod = (short)0,
                AB_TypeTiers = (short)0,
                CT_Num = string.Empty,
                cbCreateur = "W100"
            };
        }
    }
}
