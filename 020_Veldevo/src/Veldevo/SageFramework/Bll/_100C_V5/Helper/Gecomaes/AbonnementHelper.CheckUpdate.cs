/*
 * Validates requested changes to a subscription (abonnement) header and its lines, and merges them
 * into the stored entities. CheckUpdate runs first on an incoming AbonnementEntete: it resolves
 * the existing record, validates enums, then passes the header through a fixed chain of
 * CheckOrInitialize steps that each compare or fill in values from that record.
 * CheckUpdateAbonnement then copies changed values from the Abonnement model onto the existing
 * F_ABONNEMENT. Empty, minimum-date or out-of-range inputs are skipped there, so the stored value
 * survives. CheckUpdateLigne does the same job for a line through MapUpdate, and
 * GetNewF_ABONNEMENT builds a blank record with default values.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region CheckUpdate - Abonnement

        /// <summary>
        /// Changes the given oldAbonnement in place and returns that same instance. All enum
        /// properties are checked before any field is assigned. Each field is written only when it
        /// differs from the stored value, and many are also written only when the new value passes
        /// a validity test. An unset or invalid input therefore leaves the persisted value alone
        /// rather than overwriting it.
        /// </summary>
        private F_ABONNEMENT CheckUpdateAbonnement(Abonnement abonnement, F_ABONNEMENT oldAbonnement)
        {
            // Vérification des énumérations
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.SourceCategorieComptable,nameof(abonnement.SourceCategorieComptable)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.SourceContact,nameof(abonnement.SourceContact)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.SourceDepot,nameof(abonnement.SourceDepot)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEcheance,nameof(abonnement.SourceEcheance)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEntete,nameof(abonnement.SourceEntete)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEscompte,nameof(abonnement.SourceEscompte)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.TypeReconduction,nameof(abonnement.TypeReconduction)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRemise,nameof(abonnement.SourceRemise)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRepresentant,nameof(abonnement.SourceRepresentant)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.SourceTarif,nameof(abonnement.SourceTarif)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementType,nameof(abonnement.AbonnementType)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDelaiPreavis,nameof(abonnement.TypeDelaiPreavis)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDureeAbonnement,nameof(abonnement.TypeDureeAbonnement)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.TypeLivraison,nameof(abonnement.TypeLivraison)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.TypePeriodicite,nameof(abonnement.TypePeriodicite)),
                ()=>EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementTypeTiers,nameof(abonnement.AbonnementTypeTiers)),
            });

            // Runs before the field copies, so the resiliation values compared further down are
            // the ones as they stand after this call.
            CheckOrInitializeResiliationData(abonnement);

            // The category is replaced only when the stored value matches the pattern > -1.
            // Example: a stored -1 stays -1 even if SourceCategorieComptable is 2, while a stored
            // 0 becomes 2. A record from GetNewF_ABONNEMENT starts at 1, so its category can be
            // updated.
            if (oldAbonnement.AB_CatCompta is > -1 && oldAbonnement.AB_CatCompta != (short)abonnement.SourceCategorieComptable)
                oldAbonnement.AB_CatCompta = (short)abonnement.SourceCategorieComptable;

            if (oldAbonnement.AB_Contact != (short)abonnement.SourceContact)
                oldAbonnement.AB_Contact = (short)abonnement.SourceContact;

            // The contract text is passed through LimitText(35) before the comparison. A null or
            // empty result never replaces the stored contract, so this path cannot clear it.
            var contrat = abonnement.Contrat.LimitText(35);
            if (oldAbonnement.AB_Contrat != contrat
                &&
                !string.IsNullOrEmpty(contrat))
                oldAbonnement.AB_Contrat = contrat;

            CheckAboDateUpdate(abonnement, oldAbonnement);

            // DateTime.MinValue means "not supplied" here: the stored end date is kept. The start
            // date, resiliation date and subscription end date below follow the same rule.
            if (oldAbonnement.AB_Fin != abonnement.DateFin
                &&
                abonnement.DateFin != DateTime.MinValue)
                oldAbonnement.AB_Fin = abonnement.DateFin;

            if (oldAbonnement.AB_Debut != abonnement.DateDebut
                &&
                abonnement.DateDebut != DateTime.MinValue)
                oldAbonnement.AB_Debut = abonnement.DateDebut;

            if (oldAbonnement.AB_Depot != ((short)abonnement.SourceDepot))
                oldAbonnement.AB_Depot = (short)abonnement.SourceDepot;

            // A negative duration is ignored. Example: Duree = -1 keeps the stored AB_Duree, while
            // Duree = 0 overwrites a stored 12.
            if (oldAbonnement.AB_Duree != ((short)abonnement.Duree)
                &&
                abonnement.Duree >= 0)
                oldAbonnement.AB_Duree = abonnement.Duree;

            if (oldAbonnement.AB_Echeance != ((short)abonnement.SourceEcheance))
                oldAbonnement.AB_Echeance = (short)abonnement.SourceEcheance;

            if (oldAbonnement.AB_Entete != ((short)abonnement.SourceEntete))
                oldAbonnement.AB_Entete = (short)abonnement.SourceEntete;

            if (oldAbonnement.AB_Escompte != ((short)abonnement.SourceEscompte))
                oldAbonnement.AB_Escompte = (short)abonnement.SourceEscompte;

            // Same rule as the contract: limited with LimitText(35), and a null or empty title
            // keeps the stored one.
            var intitule = abonnement.Intitule.LimitText(35);
            if (oldAbonnement.AB_Intitule != intitule
                &&
                !string.IsNullOrEmpty(intitule))
                oldAbonnement.AB_Intitule = intitule;

            // Both initializers run before the twelve setter calls below, so those calls read the
            // day values as they stand after initialization.
            CheckOrInitializeJourTombeeGeneration(abonnement);
            CheckOrInitializeJourTombeeLivraison(abonnement);

            // Each generation day goes through SetIfValueChangedAndNewValueValid, which accepts
            // only 1 to 31. A 0 is never written back, so a slot that already holds a day cannot
            // be reset to 0 by this method.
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

            // Both bounds are exclusive. Example: -100 and 1000 are ignored, while -99 and 999 are
            // accepted. The delivery day count below uses the same range.
            if (oldAbonnement.AB_NbJoursGen != ((short)abonnement.NbJoursGeneration)
                &&
                abonnement.NbJoursGeneration is > -100 and < 1000)
                oldAbonnement.AB_NbJoursGen = abonnement.NbJoursGeneration;

            if (oldAbonnement.AB_NbJoursLivr != ((short)abonnement.NbJoursLivraison)
                &&
                abonnement.NbJoursLivraison is > -100 and < 1000)
                oldAbonnement.AB_NbJoursLivr = abonnement.NbJoursLivraison;

            // Inclusive range from 0 to 1000. Example: 1000 is accepted and 1001 is ignored.
            if (oldAbonnement.AB_Periodicite != ((short)abonnement.Periodicite)
                &&
                abonnement.Periodicite >= 0 && abonnement.Periodicite <= 1000)
                oldAbonnement.AB_Periodicite = abonnement.Periodicite;

            // Copied without a range check whenever it differs.
            if (oldAbonnement.AB_PieceGen != ((short)abonnement.TypePieceGeneree))
                oldAbonnement.AB_PieceGen = abonnement.TypePieceGeneree;

            if (oldAbonnement.AB_Reconduction != ((short)abonnement.TypeReconduction))
                oldAbonnement.AB_Reconduction = (short)abonnement.TypeReconduction;

            if (oldAbonnement.AB_Remise != ((short)abonnement.SourceRemise))
                oldAbonnement.AB_Remise = (short)abonnement.SourceRemise;

            if (oldAbonnement.AB_Represent != ((short)abonnement.SourceRepresentant))
                oldAbonnement.AB_Represent = (short)abonnement.SourceRepresentant;

            // The stored AB_Souche is IdSouche minus one. Example: IdSouche 1 is stored as 0 and
            // IdSouche 3 as 2. With no guard, IdSouche 0 is stored as -1.
            if (oldAbonnement.AB_Souche != ((short)(abonnement.IdSouche - 1)))
                oldAbonnement.AB_Souche = (short)(abonnement.IdSouche - 1);

            if (oldAbonnement.AB_Tarif != ((short)abonnement.SourceTarif))
                oldAbonnement.AB_Tarif = (short)abonnement.SourceTarif;

            if (oldAbonnement.AB_Type != ((short)abonnement.AbonnementType))
                oldAbonnement.AB_Type = (short)abonnement.AbonnementType;

            if (oldAbonnement.AB_TypeDelai != ((short)abonnement.TypeDelaiPreavis))
                oldAbonnement.AB_TypeDelai = (short)abonnement.TypeDelaiPreavis;

            if (oldAbonnement.AB_TypeDuree != ((short)abonnement.TypeDureeAbonnement))
                oldAbonnement.AB_TypeDuree = (short)abonnement.TypeDureeAbonnement;

            if (oldAbonnement.AB_TypeGen != ((short)abonnement.TypeGeneration))
                oldAbonnement.AB_TypeGen = (short)abonnement.TypeGeneration;

            if (oldAbonnement.AB_TypeLivr != ((short)abonnement.TypeLivraison))
                oldAbonnement.AB_TypeLivr = (short)abonnement.TypeLivraison;

            if (oldAbonnement.AB_TypePeriod != ((short)abonnement.TypePeriodicite))
                oldAbonnement.AB_TypePeriod = (short)abonnement.TypePeriodicite;

            // The notice delay is accepted only from 0 to 1000 inclusive, like Periodicite.
            if (oldAbonnement.AB_Delai != ((short)abonnement.DelaiPreavis)
                &&
                abonnement.DelaiPreavis >= 0 &&
                abonnement.DelaiPreavis <= 1000)
                oldAbonnement.AB_Delai = abonnement.DelaiPreavis;

            // Unlike Contrat and Intitule, the model name is copied whenever it differs, including
            // when it is null or empty.
            if (oldAbonnement.AB_Modele != abonnement.Modele)
                oldAbonnement.AB_Modele = abonnement.Modele;

            if (oldAbonnement.AB_Resiliation != abonnement.DateResiliation
                &&
                abonnement.DateResiliation != DateTime.MinValue)
                oldAbonnement.AB_Resiliation = abonnement.DateResiliation;

            // The motif is copied without a range or zero check, so a 0 overwrites a stored motif.
            if (oldAbonnement.AB_Motif != (short)abonnement.IdModifResiliation)
                oldAbonnement.AB_Motif = (short)abonnement.IdModifResiliation;

            if (oldAbonnement.AB_FinAbo != abonnement.DateFinAbonnement
                &&
                abonnement.DateFinAbonnement != DateTime.MinValue)
                oldAbonnement.AB_FinAbo = abonnement.DateFinAbonnement;

            // Returns the instance that was passed in, now updated. No new entity is created.
            return oldAbonnement;
        }


        /// <summary>
        /// Sette le nombre de jours de la tombée si la nouvelle valeur est dans les limites acceptées.
        /// </summary>
        /// <param name="oldNbJourValue">La valeur actuellement présente sur l'abonnement</param>
        /// <param name="newNbJourValue">La valeur choisie pour la modification</param>
        /// <param name="setter">La méthode de set de la valeur </param>
        private static void SetIfValueChangedAndNewValueValid(short? oldNbJourValue, short newNbJourValue, Action<short> setter)
        {
            // oldNbJourValue is nullable, so a null stored value counts as different and any valid
            // day is written. Examples: old 15 with new 15 makes no call; new 0 or 32 makes no
            // call; new 31 calls the setter.
            if (oldNbJourValue != newNbJourValue && newNbJourValue is > 0 and <= 31)
                setter.Invoke(newNbJourValue);
        }
        #endregion


        #region CheckUpdate - Ligne Abonnement

        /// <summary>
        /// Validates only the Reconduction enum. It then returns whatever MapUpdate produces from
        /// the incoming line and the existing F_ABOLIGNE.
        /// </summary>
        private F_ABOLIGNE CheckUpdateLigne(AbonnementLigne ligne, F_ABOLIGNE oldLigne)
        {
            // Vérification des énumérations
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                ()=>EnumChecker.CheckIsValidPropertyValue(ligne.Reconduction,nameof(ligne.Reconduction))

            });

            // Mise à jour des entités persistante
            return MapUpdate(ligne, oldLigne);
        }
        #endregion



        #region CheckUpdate - Abonnement & Ligne Abonnement

        /// <summary>
        /// Vérifie que les données à mettre à jour sont valides
        /// et peuple celles qui sont absentes avec des valeurs trouvées dans l'abonnement existant.
        /// </summary>
        /// <param name="enteteAbonnement">C# POCO like SAGE entité 'F_ABONNEMENT'</param>
        internal void CheckUpdate(AbonnementEntete enteteAbonnement)
        {
            // Both lookups come before enum validation. For an unknown IdAbonnement, the in-use
            // check and the enum check therefore run before the existence check that throws below.
            var abonnement = CheckAbonnementThrowExceptionIfInUse(enteteAbonnement.IdAbonnement);
            var oldAbonnement = GetAbonnementEnteteByIdAbonnement(enteteAbonnement.IdAbonnement);

            CheckEnumsValueValidity(enteteAbonnement);

            // A missing header stops the whole update with an exception, before any
            // CheckOrInitialize step can read oldAbonnement.
            if (oldAbonnement == null)
                throw new Exception($"L'entête d'abonnement {enteteAbonnement.IdAbonnement} n'existe pas !");

            // Each step receives the incoming header and the stored record. Several also take the
            // abonnement returned by the in-use check. The steps run in this fixed order, and any
            // value one step sets on enteteAbonnement is visible to the steps after it.
            CheckOrInitializeDeviseEtCours(enteteAbonnement, oldAbonnement);
            CheckOrInitializeModeExpedition(enteteAbonnement, oldAbonnement);
            CheckOrInitializeCollaborateur(enteteAbonnement, oldAbonnement);
            CheckOrInitializeConditionLivraison(enteteAbonnement, oldAbonnement);
            CheckOrInitializeCategorieComptable(enteteAbonnement, abonnement, oldAbonnement);
            CheckOrInitializeCompteGeneral(enteteAbonnement, abonnement, oldAbonnement);
            CheckOrInitializeTiersPayeur(enteteAbonnement, abonnement, oldAbonnement);
            CheckOrInitializeDepot(enteteAbonnement, oldAbonnement);
            CheckOrInitializePeriodicite(enteteAbonnement, abonnement, oldAbonnement);
            CheckOrInitializeAdresseLivraison(enteteAbonnement, abonnement, oldAbonnement);
            CheckOrInitializeNbFactures(enteteAbonnement, abonnement, oldAbonnement);
            CheckOrInitializeSectionAnalytique(enteteAbonnement, oldAbonnement);
            CheckOrInitializeCategorieTarifaire(enteteAbonnement, abonnement, oldAbonnement);
            CheckOrInitializeColisage(enteteAbonnement, oldAbonnement);
            CheckOrInitializeTypeColis(enteteAbonnement, oldAbonnement);
            CheckOrInitializeNatureTransaction(enteteAbonnement, abonnement, oldAbonnement);
            CheckOrInitializeRegime(enteteAbonnement, abonnement, oldAbonnement);
            CheckOrInitializeCentraleAchat(enteteAbonnement, abonnement, oldAbonnement);
            CheckBaseCalculEcheances(enteteAbonnement, abonnement, oldAbonnement);
            // Runs last and, unlike the other steps, receives only the header.
            CheckOrInitializeInfoLibres(enteteAbonnement);
        }
        #endregion

        /// <summary>
        /// Builds an unsaved subscription record: numeric fields are 0, strings are empty, dates
        /// are MinDateValue and AB_CatCompta is 1. The creator is set to the literal "W100", and
        /// the creation time is DateTime.Now passed through TimeWithoutMilliseconds.
        /// </summary>
        private F_ABONNEMENT GetNewF_ABONNEMENT() =>
            new()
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
                CT_Num = string.Empty,
                cbCreateur = "W100",
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };

    }
}
