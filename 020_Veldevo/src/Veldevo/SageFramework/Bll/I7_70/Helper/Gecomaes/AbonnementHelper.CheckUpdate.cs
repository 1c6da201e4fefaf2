/*
 * Validates an incoming subscription and copies its values onto the existing stored record, field
 * by field. Enum-backed values are checked first and then cast to short. Each assignment happens
 * only when the stored value differs and the new one passes a range or emptiness test, so a blank,
 * zero-date or out-of-range input leaves the stored value unchanged. The header update path loads
 * the stored subscription and header, then runs a fixed series of CheckOrInitialize steps that
 * read the new header beside the stored data. A default record for new subscriptions is also built
 * here.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal partial class AbonnementHelper :AbstractSageManagerable
    {
        /// <summary>
        /// Mutates oldAbonnement in place and returns that same instance, so the caller gets back
        /// the object it passed in. The enum checks run before any field is touched, so an invalid
        /// enum value stops the method before anything has been written to the record.
        /// </summary>
        private Dal.I7_70.Dto.F_ABONNEMENT CheckUpdateAbonnement(DataModel.Abonnement abonnement, Dal.I7_70.Dto.F_ABONNEMENT oldAbonnement)
        {
            SageFramework.Common.Helper.EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>()
            {
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.SourceCategorieComptable,nameof(DataModel.Abonnement.SourceCategorieComptable)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.SourceContact,nameof(DataModel.Abonnement.SourceContact)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.SourceDepot,nameof(DataModel.Abonnement.SourceDepot)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEcheance,nameof(DataModel.Abonnement.SourceEcheance)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEntete,nameof(DataModel.Abonnement.SourceEntete)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEscompte,nameof(DataModel.Abonnement.SourceEscompte)),
                ()=>SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.TypeReconduction,nameof(DataModel.Abonnement.TypeReconduction)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRemise,nameof(DataModel.Abonnement.SourceRemise)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRepresentant,nameof(DataModel.Abonnement.SourceRepresentant)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.SourceTarif,nameof(DataModel.Abonnement.SourceTarif)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementType,nameof(DataModel.Abonnement.AbonnementType)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDelaiPreavis,nameof(DataModel.Abonnement.TypeDelaiPreavis)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDureeAbonnement,nameof(DataModel.Abonnement.TypeDureeAbonnement)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.TypeLivraison,nameof(DataModel.Abonnement.TypeLivraison)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.TypePeriodicite,nameof(DataModel.Abonnement.TypePeriodicite)),
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementTypeTiers,nameof(DataModel.Abonnement.AbonnementTypeTiers)),
            });
            // Called before any value is read from abonnement, so whatever it sets or checks on
            // the resiliation fields is what the code below copies.
            CheckOrInitializeResiliationData(abonnement);
            var newCategorieComptable = (short) abonnement.SourceCategorieComptable;
            var newContact = (short) abonnement.SourceContact;
            // Contrat and Intitule are passed through LimitText with 35 as the limit before they
            // are compared, so the comparison is made against the shortened text.
            var shortenedContrat = Veldevo.SageFramework.Bll.Common.TextHelper.LimitText(abonnement.Contrat, 35);
            var newDepot = (short) abonnement.SourceDepot;
            var newEcheance = (short) abonnement.SourceEcheance;
            var newEntete = (short) abonnement.SourceEntete;
            var newEscompte = (short) abonnement.SourceEscompte;
            var shortenedIntitule = Veldevo.SageFramework.Bll.Common.TextHelper.LimitText(abonnement.Intitule, 35);
            var newReconduction = (short) abonnement.TypeReconduction;
            var newRemise = (short) abonnement.SourceRemise;
            var newRepresentant = (short) abonnement.SourceRepresentant;
            // Example: IdSouche 1 gives AB_Souche 0, and IdSouche 3 gives 2.
            var newSouche = (short) (abonnement.IdSouche - 1); //Attention! Valeur Indice et non Id !!
            var newTarif = (short) abonnement.SourceTarif;
            var newAbonnementType = (short) abonnement.AbonnementType;
            var newTypeDelaiPreavis = (short) abonnement.TypeDelaiPreavis;
            var newTypeDuree = (short) abonnement.TypeDureeAbonnement;
            var newTypeGeneration = (short) abonnement.TypeGeneration;
            var newTypeLivraison = (short) abonnement.TypeLivraison;
            var newTypePeriodicite = (short) abonnement.TypePeriodicite;

            // A negative accounting category is treated as not supplied and keeps the stored one.
            if (oldAbonnement.AB_CatCompta != newCategorieComptable && newCategorieComptable >= 0)
                oldAbonnement.AB_CatCompta = newCategorieComptable;

            if (oldAbonnement.AB_Contact != newContact) oldAbonnement.AB_Contact = newContact;

            // A null or empty contract keeps the stored text, so this path can never clear it.
            if (oldAbonnement.AB_Contrat != shortenedContrat && !string.IsNullOrEmpty(shortenedContrat))
                oldAbonnement.AB_Contrat = shortenedContrat;

            // Runs while AB_Debut and AB_Fin still hold their stored values, because the two
            // assignments below come after it.
            CheckAboDateUpdate(abonnement, oldAbonnement);

            // DateTime.MinValue means no date was given; in that case the stored end date is kept.
            if (oldAbonnement.AB_Fin != abonnement.DateFin && abonnement.DateFin != DateTime.MinValue)
                oldAbonnement.AB_Fin = abonnement.DateFin;

            if (oldAbonnement.AB_Debut != abonnement.DateDebut && abonnement.DateDebut != DateTime.MinValue)
                oldAbonnement.AB_Debut = abonnement.DateDebut;

            if (oldAbonnement.AB_Depot != newDepot) oldAbonnement.AB_Depot = newDepot;
            // A negative duration keeps the stored value; any value of zero or more is cast to
            // short.
            if (oldAbonnement.AB_Duree != abonnement.Duree && abonnement.Duree >= 0)
                oldAbonnement.AB_Duree = (short) abonnement.Duree;

            if (oldAbonnement.AB_Echeance != newEcheance) oldAbonnement.AB_Echeance = newEcheance;

            if (oldAbonnement.AB_Entete != newEntete) oldAbonnement.AB_Entete = newEntete;

            if (oldAbonnement.AB_Escompte != newEscompte) oldAbonnement.AB_Escompte = newEscompte;

            if (oldAbonnement.AB_Intitule != shortenedIntitule && !string.IsNullOrEmpty(shortenedIntitule))
                oldAbonnement.AB_Intitule = shortenedIntitule;

            // Both initializers run before the twelve day fields are copied, so any values they
            // fill in on abonnement are the ones compared below.
            CheckOrInitializeJourTombeeGeneration(abonnement);

            CheckOrInitializeJourTombeeLivraison(abonnement);

            // Each day slot is copied through the helper below, which accepts only days 1 to 31. A
            // 0 in the incoming model therefore never clears a stored day.
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen01, abonnement.JourTombeeGeneration1,
                v => oldAbonnement.AB_JourTbGen01 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen02, abonnement.JourTombeeGeneration2,
                v => oldAbonnement.AB_JourTbGen02 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen03, abonnement.JourTombeeGeneration3,
                v => oldAbonnement.AB_JourTbGen03 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen04, abonnement.JourTombeeGeneration4,
                v => oldAbonnement.AB_JourTbGen04 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen05, abonnement.JourTombeeGeneration5,
                v => oldAbonnement.AB_JourTbGen05 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen06, abonnement.JourTombeeGeneration6,
                v => oldAbonnement.AB_JourTbGen06 = v);

            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr01, abonnement.JourTombeeLivraison1,
                v => oldAbonnement.AB_JourTbLivr01 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr02, abonnement.JourTombeeLivraison2,
                v => oldAbonnement.AB_JourTbLivr02 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr03, abonnement.JourTombeeLivraison3,
                v => oldAbonnement.AB_JourTbLivr03 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr04, abonnement.JourTombeeLivraison4,
                v => oldAbonnement.AB_JourTbLivr04 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr05, abonnement.JourTombeeLivraison5,
                v => oldAbonnement.AB_JourTbLivr05 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr06, abonnement.JourTombeeLivraison6,
                v => oldAbonnement.AB_JourTbLivr06 = v);

            // The bounds are exclusive, so only -99 to 999 are copied. With -100 or 1000 the
            // stored value is kept.
            if (oldAbonnement.AB_NbJoursGen != abonnement.NbJoursGeneration && abonnement.NbJoursGeneration > -100 &&
                abonnement.NbJoursGeneration < 1000)
                oldAbonnement.AB_NbJoursGen = abonnement.NbJoursGeneration;

            // Same exclusive range as the generation day count: -99 to 999.
            if (oldAbonnement.AB_NbJoursLivr != abonnement.NbJoursLivraison && abonnement.NbJoursLivraison > -100 &&
                abonnement.NbJoursLivraison < 1000)
                oldAbonnement.AB_NbJoursLivr = abonnement.NbJoursLivraison;

            // Inclusive range: 0 and 1000 are both copied, while -1 or 1001 keeps the stored
            // periodicity.
            if (oldAbonnement.AB_Periodicite != abonnement.Periodicite && abonnement.Periodicite >= 0 &&
                abonnement.Periodicite <= 1000)
                oldAbonnement.AB_Periodicite = abonnement.Periodicite;

            // No range test here: any change in the generated piece type is written.
            if (oldAbonnement.AB_PieceGen != abonnement.TypePieceGeneree)
                oldAbonnement.AB_PieceGen = abonnement.TypePieceGeneree;

            if (oldAbonnement.AB_Reconduction != newReconduction) oldAbonnement.AB_Reconduction = newReconduction;

            if (oldAbonnement.AB_Remise != newRemise) oldAbonnement.AB_Remise = newRemise;

            if (oldAbonnement.AB_Represent != newRepresentant) oldAbonnement.AB_Represent = newRepresentant;

            // Compared against the index computed above, not against IdSouche itself.
            if (oldAbonnement.AB_Souche != newSouche) oldAbonnement.AB_Souche = newSouche;

            if (oldAbonnement.AB_Tarif != newTarif) oldAbonnement.AB_Tarif = newTarif;

            if (oldAbonnement.AB_Type != newAbonnementType) oldAbonnement.AB_Type = newAbonnementType;

            if (oldAbonnement.AB_TypeDelai != newTypeDelaiPreavis) oldAbonnement.AB_TypeDelai = newTypeDelaiPreavis;

            if (oldAbonnement.AB_TypeDuree != newTypeDuree) oldAbonnement.AB_TypeDuree = newTypeDuree;

            if (oldAbonnement.AB_TypeGen != newTypeGeneration) oldAbonnement.AB_TypeGen = newTypeGeneration;

            if (oldAbonnement.AB_TypeLivr != newTypeLivraison) oldAbonnement.AB_TypeLivr = newTypeLivraison;

            if (oldAbonnement.AB_TypePeriod != newTypePeriodicite) oldAbonnement.AB_TypePeriod = newTypePeriodicite;

            // Inclusive range 0 to 1000, the same as the periodicity check.
            if (oldAbonnement.AB_Delai != abonnement.DelaiPreavis && abonnement.DelaiPreavis >= 0 &&
                abonnement.DelaiPreavis <= 1000)
                oldAbonnement.AB_Delai = abonnement.DelaiPreavis;

            // Modele and the resiliation motive are copied whenever they differ. Unlike Contrat
            // and Intitule, a null or empty Modele is written too.
            if (oldAbonnement.AB_Modele != abonnement.Modele) oldAbonnement.AB_Modele = abonnement.Modele;

            // As with the other dates, DateTime.MinValue means not supplied and keeps the stored
            // resiliation date.
            if (oldAbonnement.AB_Resiliation != abonnement.DateResiliation && abonnement.DateResiliation != DateTime.MinValue)
                oldAbonnement.AB_Resiliation = abonnement.DateResiliation;

            if (oldAbonnement.AB_Motif != abonnement.IdModifResiliation)
                oldAbonnement.AB_Motif = abonnement.IdModifResiliation;

            if (oldAbonnement.AB_FinAbo != abonnement.DateFinAbonnement && abonnement.DateFinAbonnement != DateTime.MinValue)
                oldAbonnement.AB_FinAbo = abonnement.DateFinAbonnement;
            return oldAbonnement;
        }

        /// <summary>
        /// Writes through the setter only when the new day differs from the stored one and lies in
        /// 1 to 31. Because old is nullable, a stored null compared with new 5 counts as a change,
        /// so 5 is written. New 0 or 32 is ignored.
        /// </summary>
        private static void SetIfValueChangedAndNewValueValid(short? oldNbJourValue, short newNbJourValue, Action<short> setter)
        {
            if (oldNbJourValue != newNbJourValue && newNbJourValue>0 && newNbJourValue<=31)
            {
                setter(newNbJourValue);
            }
        }

        /// <summary>
        /// Checks the line's renewal enum first, so an invalid value stops the method before
        /// MapUpdate changes oldLigne. The result is whatever MapUpdate returns.
        /// </summary>
        private Dal.I7_70.Dto.F_ABOLIGNE CheckUpdateLigne(DataModel.AbonnementLigne ligne, Dal.I7_70.Dto.F_ABOLIGNE oldLigne)
        {
            SageFramework.Common.Helper.EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>()
            {
                () => SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(ligne.Reconduction, nameof(DataModel.AbonnementLigne.Reconduction)),
            });
            return MapUpdate(ligne, oldLigne);
        }

        /// <summary>
        /// Returns nothing: its results are thrown exceptions or changes made by the called
        /// CheckOrInitialize methods. The stored subscription is loaded through
        /// CheckAbonnementThrowExceptionIfInUse before anything else.
        /// </summary>
        internal void CheckUpdate(DataModel.AbonnementEntete enteteAbonnement) 
        {
            var oldAbonnement= CheckAbonnementThrowExceptionIfInUse(enteteAbonnement.IdAbonnement);
            // May be null. The null test below only runs after the enum validation, so an invalid
            // enum is reported even when the header does not exist.
            var oldEnteteAbonnement = GetAbonnementEnteteByIdAbonnement(enteteAbonnement.IdAbonnement);
            #region CheckValuesValidity

            #region Enums

            CheckEnumsValueValidity(enteteAbonnement);

            #endregion

            #endregion

            #region Check Conformity

            // Every step that follows receives oldEnteteAbonnement, so this test must stay ahead
            // of them.
            if (oldEnteteAbonnement == null)
                throw new Exception($"L'entête d'abonnement {enteteAbonnement.IdAbonnement} n'existe pas !");
            
            // The steps run in this fixed order, each comparing the new header with the stored
            // header, and some also with the stored subscription.
            CheckOrInitializeDeviseEtCours(enteteAbonnement, oldEnteteAbonnement);

            CheckOrInitializeModeExpedition(enteteAbonnement, oldEnteteAbonnement);

            CheckOrInitializeCollaborateur(enteteAbonnement, oldEnteteAbonnement);

            CheckOrInitializeConditionLivraison(enteteAbonnement, oldEnteteAbonnement);

            CheckOrInitializeCategorieComptable(enteteAbonnement, oldAbonnement, oldEnteteAbonnement);

            CheckOrInitializeCompteGeneral(enteteAbonnement, oldAbonnement, oldEnteteAbonnement);

            CheckOrInitializeTiersPayeur(enteteAbonnement, oldAbonnement, oldEnteteAbonnement);

            CheckOrInitializeDepot(enteteAbonnement, oldEnteteAbonnement);

            CheckOrInitializePeriodicite(enteteAbonnement, oldAbonnement, oldEnteteAbonnement);

            CheckOrInitializeAdresseLivraison(enteteAbonnement, oldAbonnement, oldEnteteAbonnement);

            CheckOrInitializeNbFactures(enteteAbonnement, oldAbonnement, oldEnteteAbonnement);

            CheckOrInitializeSectionAnalytique(enteteAbonnement, oldEnteteAbonnement);

            CheckOrInitializeCategorieTarifaire(enteteAbonnement, oldAbonnement, oldEnteteAbonnement);

            CheckOrInitializeColisage(enteteAbonnement, oldEnteteAbonnement);

            CheckOrInitializeTypeColis(enteteAbonnement, oldEnteteAbonnement);

            CheckOrInitializeNatureTransaction(enteteAbonnement, oldAbonnement, oldEnteteAbonnement);

            CheckOrInitializeRegime(enteteAbonnement, oldAbonnement, oldEnteteAbonnement);

            CheckOrInitializeCentraleAchat(enteteAbonnement, oldAbonnement, oldEnteteAbonnement);

            CheckBaseCalculEcheances(enteteAbonnement, oldAbonnement, oldEnteteAbonnement);

            // Takes only the new header, unlike the steps above it.
            CheckOrInitializeInfoLibres(enteteAbonnement);

            #endregion
        }

        /// <summary>
        /// Builds a fresh record with every numeric field at 0 except AB_CatCompta at 1, every text
        /// field empty except cbCreateur, and every date at MinDateValue.
        /// </summary>
        private Dal.I7_70.Dto.F_ABONNEMENT GetNewF_ABONNEMENT()
        {
            return new Dal.I7_70.Dto.F_ABONNEMENT()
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
                cbCreateur = "W100"
            };
        }
    }
}
