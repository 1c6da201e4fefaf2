/*
 * Validates incoming subscription data and merges it into existing subscription records.
 * CheckUpdateAbonnement first validates the model's enum properties, then copies each field onto
 * the F_ABONNEMENT row only when it differs from the stored value and, for many fields, only when
 * it passes a range, empty-string or DateTime.MinValue test; otherwise the stored value is kept.
 * CheckUpdateLigne validates one enum on a line and then delegates to MapUpdate. CheckUpdate runs
 * a fixed sequence of checks over a header against the stored header. GetNewF_ABONNEMENT builds a
 * row filled with default values.
 */
using Veldevo.SageFramework.Bll._100C_V10.Manager.Gecomaes;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using System;
using System.Collections.Generic;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_ABOLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Mutates oldAbonnement in place and returns that same instance. Values such as
        /// DateTime.MinValue, empty strings and out-of-range numbers act as "not supplied" and
        /// never overwrite stored data, so this path cannot reset those fields to such values.
        /// </summary>
        private F_ABONNEMENT CheckUpdateAbonnement(Abonnement abonnement, F_ABONNEMENT oldAbonnement)
        {
            // Each check is wrapped in a lambda, so the helper receives the checks unexecuted and
            // decides how to run them and report failures. All of them run before any field is
            // copied.
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.SourceCategorieComptable,
                        "SourceCategorieComptable");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.SourceContact, "SourceContact");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.SourceDepot, "SourceDepot");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEcheance, "SourceEcheance");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEntete, "SourceEntete");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEscompte, "SourceEscompte");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.TypeReconduction, "TypeReconduction");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRemise, "SourceRemise");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRepresentant, "SourceRepresentant");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.SourceTarif, "SourceTarif");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementType, "AbonnementType");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDelaiPreavis, "TypeDelaiPreavis");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDureeAbonnement, "TypeDureeAbonnement");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.TypeLivraison, "TypeLivraison");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.TypePeriodicite, "TypePeriodicite");
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementTypeTiers, "AbonnementTypeTiers");
                }
            });
            // Runs on the incoming model before any copy, so whatever it does to abonnement is
            // already in place when the resiliation fields are copied near the end.
            CheckOrInitializeResiliationData(abonnement);

            // This is the only enum-derived id with a sign test. A negative category such as -1
            // leaves AB_CatCompta unchanged, while every other cast id below is written whenever
            // it differs.
            short idCategorieComptable = (short)abonnement.SourceCategorieComptable;
            if (oldAbonnement.AB_CatCompta != idCategorieComptable && idCategorieComptable >= 0)
                oldAbonnement.AB_CatCompta = idCategorieComptable;

            short idContact = (short)abonnement.SourceContact;
            // There is no range test here; the only guard on this value is the enum check above.
            if (oldAbonnement.AB_Contact != idContact)
                oldAbonnement.AB_Contact = idContact;

            // The text is cut to 35 characters before the comparison, so a 40-character input
            // whose first 35 characters match the stored value causes no write. A null or empty
            // input keeps the old contract, so this path cannot clear it.
            var contrat = TextHelper.LimitText(abonnement.Contrat, 35);
            if (oldAbonnement.AB_Contrat != contrat && !string.IsNullOrEmpty(contrat))
                oldAbonnement.AB_Contrat = contrat;
            // Called before AB_Debut and AB_Fin are overwritten, so it sees the stored dates as
            // they were before this update.
            CheckAboDateUpdate(abonnement, oldAbonnement);

            // DateTime.MinValue means the date was not supplied, and the stored end date is kept.
            // The same rule applies to the start, resiliation and end-of-subscription dates.
            if (oldAbonnement.AB_Fin != abonnement.DateFin && abonnement.DateFin != DateTime.MinValue)
                oldAbonnement.AB_Fin = abonnement.DateFin;

            if (oldAbonnement.AB_Debut != abonnement.DateDebut && abonnement.DateDebut != DateTime.MinValue)
                oldAbonnement.AB_Debut = abonnement.DateDebut;

            short idDepot = (short)abonnement.SourceDepot;
            if (oldAbonnement.AB_Depot != idDepot)
                oldAbonnement.AB_Depot = idDepot;

            // Zero is accepted here, while negative durations are ignored.
            if (oldAbonnement.AB_Duree != abonnement.Duree && abonnement.Duree >= 0)
                oldAbonnement.AB_Duree = abonnement.Duree;

            short idSourceEcheance = (short)abonnement.SourceEcheance;
            if (oldAbonnement.AB_Echeance != idSourceEcheance)
                oldAbonnement.AB_Echeance = idSourceEcheance;

            short idSourceEntete = (short)abonnement.SourceEntete;
            if (oldAbonnement.AB_Entete != idSourceEntete)
                oldAbonnement.AB_Entete = idSourceEntete;

            short idSourceEscompte = (short)abonnement.SourceEscompte;
            if (oldAbonnement.AB_Escompte != idSourceEscompte)
                oldAbonnement.AB_Escompte = idSourceEscompte;

            // This follows the same rule as the contract: the text is truncated to 35 characters,
            // and an empty result keeps the stored title.
            var intitule = TextHelper.LimitText(abonnement.Intitule, 35);
            if (oldAbonnement.AB_Intitule != intitule && !string.IsNullOrEmpty(intitule))
                oldAbonnement.AB_Intitule = intitule;

            // Both run before the twelve day setters below, so the values they leave on abonnement
            // are the ones that get compared and copied.
            CheckOrInitializeJourTombeeGeneration(abonnement);
            CheckOrInitializeJourTombeeLivraison(abonnement);

            // Each generation and delivery day is written only if it lies between 1 and 31. For
            // example, 15 replaces a stored 3, while 0 or 32 keeps the stored value. This means a
            // day cannot be set back to the 0 default through an update.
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

            // The bounds are exclusive: -99 to 999 is accepted, while -100 and 1000 are rejected.
            // A negative count such as -5 is therefore stored.
            if (oldAbonnement.AB_NbJoursGen != abonnement.NbJoursGeneration && abonnement.NbJoursGeneration > -100 &&
                abonnement.NbJoursGeneration < 1000)
                oldAbonnement.AB_NbJoursGen = abonnement.NbJoursGeneration;

            if (oldAbonnement.AB_NbJoursLivr != abonnement.NbJoursLivraison && abonnement.NbJoursLivraison > -100 &&
                abonnement.NbJoursLivraison < 1000)
                oldAbonnement.AB_NbJoursLivr = abonnement.NbJoursLivraison;

            // The bounds here are inclusive, so 0 to 1000 is accepted.
            if (oldAbonnement.AB_Periodicite != abonnement.Periodicite && abonnement.Periodicite >= 0 &&
                abonnement.Periodicite <= 1000)
                oldAbonnement.AB_Periodicite = abonnement.Periodicite;

            // The generated piece type is copied on any difference, with no range or enum test.
            if (oldAbonnement.AB_PieceGen != abonnement.TypePieceGeneree)
                oldAbonnement.AB_PieceGen = abonnement.TypePieceGeneree;
            short idTypeReconduction = (short)abonnement.TypeReconduction;
            if (oldAbonnement.AB_Reconduction != idTypeReconduction)
                oldAbonnement.AB_Reconduction = idTypeReconduction;
            short idSourceRemise = (short)abonnement.SourceRemise;
            if (oldAbonnement.AB_Remise != idSourceRemise)
                oldAbonnement.AB_Remise = idSourceRemise;
            short idSourceRepresentant = (short)abonnement.SourceRepresentant;
            if (oldAbonnement.AB_Represent != idSourceRepresentant)
                oldAbonnement.AB_Represent = idSourceRepresentant;
            // The model's souche id is one higher than the stored column. IdSouche 1 is stored as
            // 0, and IdSouche 0 would be stored as -1.
            short souche = (short)(abonnement.IdSouche - 1);
            if (oldAbonnement.AB_Souche != souche)
                oldAbonnement.AB_Souche = souche;
            short idSourceTarif = (short)abonnement.SourceTarif;
            if (oldAbonnement.AB_Tarif != idSourceTarif)
                oldAbonnement.AB_Tarif = idSourceTarif;
            short idAbonnementType = (short)abonnement.AbonnementType;
            if (oldAbonnement.AB_Type != idAbonnementType)
                oldAbonnement.AB_Type = idAbonnementType;
            short idTypeDelaiPreavis = (short)abonnement.TypeDelaiPreavis;
            if (oldAbonnement.AB_TypeDelai != idTypeDelaiPreavis)
                oldAbonnement.AB_TypeDelai = idTypeDelaiPreavis;
            short idTypeDureeAbonnement = (short)abonnement.TypeDureeAbonnement;
            if (oldAbonnement.AB_TypeDuree != idTypeDureeAbonnement)
                oldAbonnement.AB_TypeDuree = idTypeDureeAbonnement;
            // This is copied whenever it differs, with no range test in this method.
            short idTypeGeneration = (short)abonnement.TypeGeneration;
            if (oldAbonnement.AB_TypeGen != idTypeGeneration)
                oldAbonnement.AB_TypeGen = idTypeGeneration;
            short idTypeLivraison = (short)abonnement.TypeLivraison;
            if (oldAbonnement.AB_TypeLivr != idTypeLivraison)
                oldAbonnement.AB_TypeLivr = idTypeLivraison;
            short idTypePeriodicite = (short)abonnement.TypePeriodicite;
            if (oldAbonnement.AB_TypePeriod != idTypePeriodicite)
                oldAbonnement.AB_TypePeriod = idTypePeriodicite;
            // This uses the same inclusive 0 to 1000 window as Periodicite, so a negative notice
            // delay is ignored.
            if (oldAbonnement.AB_Delai != abonnement.DelaiPreavis && abonnement.DelaiPreavis >= 0 &&
                abonnement.DelaiPreavis <= 1000)
                oldAbonnement.AB_Delai = abonnement.DelaiPreavis;
            // Unlike the contract and title, the model is copied without truncation, and a null or
            // empty value is written too.
            if (oldAbonnement.AB_Modele != abonnement.Modele)
                oldAbonnement.AB_Modele = abonnement.Modele;
            if (oldAbonnement.AB_Resiliation != abonnement.DateResiliation &&
                abonnement.DateResiliation != DateTime.MinValue)
                oldAbonnement.AB_Resiliation = abonnement.DateResiliation;
            // There is no sentinel test, so 0 from the model replaces a stored reason.
            if (oldAbonnement.AB_Motif != abonnement.IdModifResiliation)
                oldAbonnement.AB_Motif = (short)abonnement.IdModifResiliation;
            if (oldAbonnement.AB_FinAbo != abonnement.DateFinAbonnement &&
                abonnement.DateFinAbonnement != DateTime.MinValue)
                oldAbonnement.AB_FinAbo = abonnement.DateFinAbonnement;

            // This is the same object that was passed in, now carrying the accepted changes.
            return oldAbonnement;
        }

        /// <summary>
        /// Shared guard for the twelve day columns. Because the stored value is nullable, a null
        /// stored day compared with a valid new day such as 7 counts as changed, and the setter
        /// writes 7. The setter callback lets one test update different columns.
        /// </summary>
        private static void SetIfValueChangedAndNewValueValid(short? oldNbJourValue, short newNbJourValue,
            Action<short> setter)
        {
            if (oldNbJourValue != newNbJourValue && newNbJourValue > 0 && newNbJourValue <= 31)
                setter(newNbJourValue);
        }

        /// <summary>
        /// Only the Reconduction enum is validated here. Field copying is left entirely to
        /// MapUpdate, and its result is returned.
        /// </summary>
        private F_ABOLIGNE CheckUpdateLigne(AbonnementLigne ligne, F_ABOLIGNE oldLigne)
        {
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(ligne.Reconduction, "Reconduction");
                }
            });

            return MapUpdate(ligne, oldLigne);
        }

        /// <summary>
        /// Validates a header update against the stored header and the subscription record. The
        /// steps run in a fixed order, and the calls that take abonnement rely on the record
        /// fetched first.
        /// </summary>
        internal void CheckUpdate(AbonnementEntete enteteAbonnement)
        {
            // The in-use check runs before the header is looked up, so a subscription that is in
            // use is rejected even if its header is missing.
            var abonnement = CheckAbonnementThrowExceptionIfInUse(enteteAbonnement.IdAbonnement);

            var oldEntete = GetAbonnementEnteteByIdAbonnement(enteteAbonnement.IdAbonnement);

            // Enum validation runs before the null test below, so invalid enum values are reported
            // even when the header does not exist.
            CheckEnumsValueValidity(enteteAbonnement);

            // A missing stored header stops the update with a French message that includes the id,
            // before any of the following checks run.
            if (oldEntete == null)
                throw new Exception($"L'entête d'abonnement {enteteAbonnement.IdAbonnement} n'existe pas !");

            // Each CheckOrInitialize step receives the stored header, so it can compare the
            // incoming values with the stored ones. Steps that also take abonnement use the record
            // returned by the in-use check.
            CheckOrInitializeDeviseEtCours(enteteAbonnement, oldEntete);

            CheckOrInitializeModeExpedition(enteteAbonnement, oldEntete);

            CheckOrInitializeCollaborateur(enteteAbonnement, oldEntete);

            CheckOrInitializeConditionLivraison(enteteAbonnement, oldEntete);

            CheckOrInitializeCategorieComptable(enteteAbonnement, abonnement, oldEntete);

            CheckOrInitializeCompteGeneral(enteteAbonnement, abonnement, oldEntete);

            CheckOrInitializeTiersPayeur(enteteAbonnement, abonnement, oldEntete);

            CheckOrInitializeDepot(enteteAbonnement, oldEntete);

            CheckOrInitializePeriodicite(enteteAbonnement, abonnement, oldEntete);

            CheckOrInitializeAdresseLivraison(enteteAbonnement, abonnement, oldEntete);

            CheckOrInitializeNbFactures(enteteAbonnement, abonnement, oldEntete);

            CheckOrInitializeSectionAnalytique(enteteAbonnement, oldEntete);

            CheckOrInitializeCategorieTarifaire(enteteAbonnement, abonnement, oldEntete);

            CheckOrInitializeColisage(enteteAbonnement, oldEntete);

            CheckOrInitializeTypeColis(enteteAbonnement, oldEntete);

            CheckOrInitializeNatureTransaction(enteteAbonnement, abonnement, oldEntete);

            CheckOrInitializeRegime(enteteAbonnement, abonnement, oldEntete);

            CheckOrInitializeCentraleAchat(enteteAbonnement, abonnement, oldEntete);

            // Runs after the periodicity, payer and invoice-count steps, so any values those steps
            // leave on the header are visible here.
            CheckBaseCalculEcheances(enteteAbonnement, abonnement, oldEntete);

            // This is the only step that receives just the incoming header, without the stored
            // header or the subscription.
            CheckOrInitializeInfoLibres(enteteAbonnement);
        }

        /// <summary>
        /// Defaults for a new row: dates use MinDateValue, strings are empty, and counters and type
        /// ids are 0. AB_CatCompta starts at 1 instead of 0. cbCreateur is a fixed string, and
        /// cbCreation is the current local time passed through TimeWithoutMilliseconds.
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
                cbCreation = DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now)
            };
        }
    }
}
