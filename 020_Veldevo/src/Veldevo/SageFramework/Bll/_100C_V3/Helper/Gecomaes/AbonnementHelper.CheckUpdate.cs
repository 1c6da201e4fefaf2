/*
 * Validates incoming subscription data and applies it to stored subscription records.
 * CheckUpdateAbonnement checks the enum values of an Abonnement and runs the initialisation
 * helpers on it. It then copies each field onto the existing F_ABONNEMENT only when the value
 * differs and, for many fields, only when it passes a range, date or emptiness test.
 * CheckUpdateLigne validates one enum on a subscription line and hands the mapping to MapUpdate.
 * CheckUpdate validates a subscription header in a fixed order, and GetNewF_ABONNEMENT builds a
 * default subscription record.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C.Dto;
using F_ABONNEMENT = Veldevo.SageFramework.Dal._100C.Dto.F_ABONNEMENT;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOLIGNE;
using F_CONDITION = Veldevo.SageFramework.Dal._100C.Dto.F_CONDITION;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Mutates oldAbonnement in place and returns that same instance. Values that fail a test,
        /// such as a MinValue date, an empty text or an out-of-range count, are skipped and the
        /// stored value is kept, so a partly filled Abonnement only changes the fields it carries.
        /// </summary>
        private Dal._100C.Dto.F_ABONNEMENT CheckUpdateAbonnement(Abonnement abonnement, Dal._100C.Dto.F_ABONNEMENT oldAbonnement)
        {
            // All enum checks run before any field of oldAbonnement is changed. TypeGeneration and
            // TypePieceGeneree are cast and copied further down but are not in this list.
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>()
            {
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceCategorieComptable, nameof(abonnement.SourceCategorieComptable)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceContact, nameof(abonnement.SourceContact)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceDepot, nameof(abonnement.SourceDepot)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEcheance, nameof(abonnement.SourceEcheance)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEntete, nameof(abonnement.SourceEntete)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEscompte, nameof(abonnement.SourceEscompte)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeReconduction,nameof(abonnement.TypeReconduction)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRemise, nameof(abonnement.SourceRemise)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRepresentant, nameof(abonnement.SourceRepresentant)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceTarif, nameof(abonnement.SourceTarif)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementType, nameof(abonnement.AbonnementType)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDelaiPreavis, nameof(abonnement.TypeDelaiPreavis)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDureeAbonnement, nameof(abonnement.TypeDureeAbonnement)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeLivraison, nameof(abonnement.TypeLivraison)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypePeriodicite, nameof(abonnement.TypePeriodicite)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementTypeTiers, nameof(abonnement.AbonnementTypeTiers)),
            });

            // Runs on the incoming object before any of its values are read, so whatever it sets
            // on abonnement is what gets compared and written below.
            CheckOrInitializeResiliationData(abonnement);

            short idCatCompta = (short)abonnement.SourceCategorieComptable;
            // A negative category is ignored. For example, a SourceCategorieComptable that casts
            // to -1 leaves AB_CatCompta as it was, while 2 replaces a stored 1.
            if (oldAbonnement.AB_CatCompta != idCatCompta
                && idCatCompta >= 0)
            {
                oldAbonnement.AB_CatCompta = idCatCompta;
            }

            short idContact = (short)abonnement.SourceContact;
            // Unlike the category, the contact has no range test: any different value is written.
            if (oldAbonnement.AB_Contact != idContact)
            {
                oldAbonnement.AB_Contact = idContact;
            }

            // The comparison uses the value returned by LimitText with 35, not the raw text. A
            // null or empty result never overwrites a stored contract, so a blank field cannot
            // clear AB_Contrat.
            var contrat = TextHelper.LimitText(abonnement.Contrat, 35);
            if (oldAbonnement.AB_Contrat != contrat
                && !string.IsNullOrEmpty(contrat))
            {
                oldAbonnement.AB_Contrat = contrat;
            }

            // Receives both objects and runs before DateFin and DateDebut are copied, so it sees
            // the stored dates as they were before this update.
            CheckAboDateUpdate(abonnement, oldAbonnement);

            // DateTime.MinValue counts as no date given, so the stored end date is kept rather
            // than reset.
            if (oldAbonnement.AB_Fin != abonnement.DateFin
                && abonnement.DateFin != DateTime.MinValue)
            {
                oldAbonnement.AB_Fin = abonnement.DateFin;
            }

            if (oldAbonnement.AB_Debut != abonnement.DateDebut
                && abonnement.DateDebut != DateTime.MinValue)
            {
                oldAbonnement.AB_Debut = abonnement.DateDebut;
            }

            short idDepot = (short)abonnement.SourceDepot;
            if (oldAbonnement.AB_Depot != idDepot)
            {
                oldAbonnement.AB_Depot = idDepot;
            }

            // A negative Duree leaves AB_Duree unchanged. Zero is accepted.
            if (oldAbonnement.AB_Duree != abonnement.Duree
                && abonnement.Duree >= 0)
            {
                oldAbonnement.AB_Duree = (short)abonnement.Duree;
            }

            short idEcheance = (short)abonnement.SourceEcheance;
            if (oldAbonnement.AB_Echeance != idEcheance)
            {
                oldAbonnement.AB_Echeance = idEcheance;
            }

            short idEntete = (short)abonnement.SourceEntete;
            if (oldAbonnement.AB_Entete != idEntete)
            {
                oldAbonnement.AB_Entete = idEntete;
            }

            short idEscompte = (short)abonnement.SourceEscompte;
            if (oldAbonnement.AB_Escompte != idEscompte)
            {
                oldAbonnement.AB_Escompte = idEscompte;
            }

            // Same rule as the contract: the value is limited with 35 first, and a null or empty
            // result is ignored.
            var intitule = TextHelper.LimitText(abonnement.Intitule, 35);
            if (oldAbonnement.AB_Intitule != intitule
                && !string.IsNullOrEmpty(intitule))
            {
                oldAbonnement.AB_Intitule = intitule;
            }

            // Both helpers run on the incoming object before the twelve day slots below are read.
            CheckOrInitializeJourTombeeGeneration(abonnement);
            CheckOrInitializeJourTombeeLivraison(abonnement);

            // Each slot accepts only days 1 to 31. For example, a new value of 15 replaces a
            // stored 10, while 0 or 32 keeps the stored value, so an unset day never blanks a
            // slot.
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen01,abonnement.JourTombeeGeneration1, v => oldAbonnement.AB_JourTbGen01 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen02,abonnement.JourTombeeGeneration2, v => oldAbonnement.AB_JourTbGen02 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen03,abonnement.JourTombeeGeneration3, v => oldAbonnement.AB_JourTbGen03 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen04,abonnement.JourTombeeGeneration4, v => oldAbonnement.AB_JourTbGen04 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen05,abonnement.JourTombeeGeneration5, v => oldAbonnement.AB_JourTbGen05 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbGen06,abonnement.JourTombeeGeneration6, v => oldAbonnement.AB_JourTbGen06 = v);

            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr01,abonnement.JourTombeeLivraison1, v => oldAbonnement.AB_JourTbLivr01 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr02,abonnement.JourTombeeLivraison2, v => oldAbonnement.AB_JourTbLivr02 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr03,abonnement.JourTombeeLivraison3, v => oldAbonnement.AB_JourTbLivr03 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr04,abonnement.JourTombeeLivraison4, v => oldAbonnement.AB_JourTbLivr04 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr05,abonnement.JourTombeeLivraison5, v => oldAbonnement.AB_JourTbLivr05 = v);
            SetIfValueChangedAndNewValueValid(oldAbonnement.AB_JourTbLivr06,abonnement.JourTombeeLivraison6, v => oldAbonnement.AB_JourTbLivr06 = v);

            // Both bounds are exclusive, so the accepted range is -99 to 999. A value of -100 or
            // 1000 is ignored.
            if (oldAbonnement.AB_NbJoursGen != abonnement.NbJoursGeneration
                && abonnement.NbJoursGeneration > -100
                && abonnement.NbJoursGeneration < 1000)
            {
                oldAbonnement.AB_NbJoursGen = abonnement.NbJoursGeneration;
            }

            // Uses the same exclusive -99 to 999 window as the generation day count.
            if (oldAbonnement.AB_NbJoursLivr != abonnement.NbJoursLivraison
                && abonnement.NbJoursLivraison > -100
                && abonnement.NbJoursLivraison < 1000)
            {
                oldAbonnement.AB_NbJoursLivr = abonnement.NbJoursLivraison;
            }

            // Inclusive bounds: 0 and 1000 are both accepted, and negatives are ignored.
            if (oldAbonnement.AB_Periodicite != abonnement.Periodicite
                && abonnement.Periodicite >= 0
                && abonnement.Periodicite <= 1000)
            {
                oldAbonnement.AB_Periodicite = abonnement.Periodicite;
            }

            // Written whenever it differs, with no range test.
            if (oldAbonnement.AB_PieceGen != abonnement.TypePieceGeneree)
            {
                oldAbonnement.AB_PieceGen = (short)abonnement.TypePieceGeneree;
            }

            short reconduction = (short)abonnement.TypeReconduction;
            if (oldAbonnement.AB_Reconduction != reconduction)
            {
                oldAbonnement.AB_Reconduction = reconduction;
            }

            short remise = (short)abonnement.SourceRemise;
            if (oldAbonnement.AB_Remise != remise)
            {
                oldAbonnement.AB_Remise = remise;
            }

            short represent = (short)abonnement.SourceRepresentant;
            if (oldAbonnement.AB_Represent != represent)
            {
                oldAbonnement.AB_Represent = represent;
            }

            // The stored souche is one lower than IdSouche. For example, IdSouche 1 gives
            // AB_Souche 0, and IdSouche 3 gives 2.
            short souche = (short)(abonnement.IdSouche - 1);
            if (oldAbonnement.AB_Souche != souche)
            {
                oldAbonnement.AB_Souche = souche;
            }

            short tarif = (short)abonnement.SourceTarif;
            if (oldAbonnement.AB_Tarif != tarif)
            {
                oldAbonnement.AB_Tarif = tarif;
            }

            short type = (short)abonnement.AbonnementType;
            if (oldAbonnement.AB_Type != type)
            {
                oldAbonnement.AB_Type = type;
            }

            short typeDelai = (short)abonnement.TypeDelaiPreavis;
            if (oldAbonnement.AB_TypeDelai != typeDelai)
            {
                oldAbonnement.AB_TypeDelai = typeDelai;
            }

            short typeDuree = (short)abonnement.TypeDureeAbonnement;
            if (oldAbonnement.AB_TypeDuree != typeDuree)
            {
                oldAbonnement.AB_TypeDuree = typeDuree;
            }

            // TypeGeneration is cast without having passed through the enum check list at the top.
            short typeGen = (short)abonnement.TypeGeneration;
            if (oldAbonnement.AB_TypeGen != typeGen)
            {
                oldAbonnement.AB_TypeGen = typeGen;
            }

            short typeLivr = (short)abonnement.TypeLivraison;
            if (oldAbonnement.AB_TypeLivr != typeLivr)
            {
                oldAbonnement.AB_TypeLivr = typeLivr;
            }

            short typePeriod = (short)abonnement.TypePeriodicite;
            if (oldAbonnement.AB_TypePeriod != typePeriod)
            {
                oldAbonnement.AB_TypePeriod = typePeriod;
            }

            // The notice delay accepts 0 to 1000 inclusive.
            if (oldAbonnement.AB_Delai != abonnement.DelaiPreavis
                && abonnement.DelaiPreavis >= 0
                && abonnement.DelaiPreavis <= 1000)
            {
                oldAbonnement.AB_Delai = abonnement.DelaiPreavis;
            }

            // Unlike the contract and the title, the model is copied even when null or empty, so a
            // blank value does replace the stored one.
            if (oldAbonnement.AB_Modele != abonnement.Modele)
            {
                oldAbonnement.AB_Modele = abonnement.Modele;
            }

            // As with the other dates, DateTime.MinValue leaves the stored termination date in
            // place.
            if (oldAbonnement.AB_Resiliation != abonnement.DateResiliation
                && abonnement.DateResiliation != DateTime.MinValue)
            {
                oldAbonnement.AB_Resiliation = abonnement.DateResiliation;
            }

            // The reason code is overwritten whenever it differs, with no range test.
            if (oldAbonnement.AB_Motif != abonnement.IdModifResiliation)
            {
                oldAbonnement.AB_Motif = (short)abonnement.IdModifResiliation;
            }

            if (oldAbonnement.AB_FinAbo != abonnement.DateFinAbonnement
                && abonnement.DateFinAbonnement != DateTime.MinValue)
            {
                oldAbonnement.AB_FinAbo = abonnement.DateFinAbonnement;
            }
            // The caller receives the same object it passed in, now updated.
            return oldAbonnement;
        }

        /// <summary>
        /// oldNbJourValue is nullable. A null stored slot compares unequal to every short, so any
        /// valid day from 1 to 31 fills it.
        /// </summary>
        private static void SetIfValueChangedAndNewValueValid(short? oldNbJourValue, short newNbJourValue, Action<short> setter)
        {
            if (oldNbJourValue != newNbJourValue
                && newNbJourValue > 0
                && newNbJourValue <= 31)
            {
                setter(newNbJourValue);
            }
        }

        /// <summary>
        /// Only Reconduction is validated here. All field mapping, and therefore the returned
        /// record, comes from MapUpdate.
        /// </summary>
        private F_ABOLIGNE CheckUpdateLigne(AbonnementLigne ligne, F_ABOLIGNE oldLigne)
        {
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>()
            {
                () => EnumChecker.CheckIsValidPropertyValue(ligne.Reconduction, nameof(ligne.Reconduction))
            });
            return MapUpdate(ligne, oldLigne);
        }

        /// <summary>
        /// The subscription is loaded and checked for use first, so a subscription in use fails
        /// before the header's existence is checked. Enum validity is also checked before the null
        /// test on the old header.
        /// </summary>
        internal void CheckUpdate(AbonnementEntete enteteAbonnement)
        {
            var abonnement = CheckAbonnementThrowExceptionIfInUse(enteteAbonnement.IdAbonnement);
            var oldEnteteAbonnement = GetAbonnementEnteteByIdAbonnement(enteteAbonnement.IdAbonnement);

            CheckEnumsValueValidity(enteteAbonnement);

            // A missing stored header stops the update with an exception naming the subscription
            // id. None of the initialisation steps below run.
            if (oldEnteteAbonnement == null)
            {
                throw new Exception(string.Format("L'entête d'abonnement {0} n'existe pas !", enteteAbonnement.IdAbonnement));
            }

            // The steps run in this fixed order. Each receives the new header and the stored
            // header, and several also receive the subscription loaded above.
            // CheckOrInitializeInfoLibres comes last and takes only the new header.
            CheckOrInitializeDeviseEtCours(enteteAbonnement, oldEnteteAbonnement);
            CheckOrInitializeModeExpedition(enteteAbonnement, oldEnteteAbonnement);
            CheckOrInitializeCollaborateur(enteteAbonnement, oldEnteteAbonnement);
            CheckOrInitializeConditionLivraison(enteteAbonnement, oldEnteteAbonnement);
            CheckOrInitializeCategorieComptable(enteteAbonnement, abonnement, oldEnteteAbonnement);
            CheckOrInitializeCompteGeneral(enteteAbonnement, abonnement, oldEnteteAbonnement);
            CheckOrInitializeTiersPayeur(enteteAbonnement, abonnement, oldEnteteAbonnement);
            CheckOrInitializeDepot(enteteAbonnement, oldEnteteAbonnement);
            CheckOrInitializePeriodicite(enteteAbonnement, abonnement, oldEnteteAbonnement);
            CheckOrInitializeAdresseLivraison(enteteAbonnement, abonnement, oldEnteteAbonnement);
            CheckOrInitializeNbFactures(enteteAbonnement, abonnement, oldEnteteAbonnement);
            CheckOrInitializeSectionAnalytique(enteteAbonnement, oldEnteteAbonnement);
            CheckOrInitializeCategorieTarifaire(enteteAbonnement, abonnement, oldEnteteAbonnement);
            CheckOrInitializeColisage(enteteAbonnement, oldEnteteAbonnement);
            CheckOrInitializeTypeColis(enteteAbonnement, oldEnteteAbonnement);
            CheckOrInitializeNatureTransaction(enteteAbonnement, abonnement, oldEnteteAbonnement);
            CheckOrInitializeRegime(enteteAbonnement, abonnement, oldEnteteAbonnement);
            CheckOrInitializeCentraleAchat(enteteAbonnement, abonnement, oldEnteteAbonnement);
            CheckBaseCalculEcheances(enteteAbonnement, abonnement, oldEnteteAbonnement);
            CheckOrInitializeInfoLibres(enteteAbonnement);
        }

        /// <summary>
        /// Builds a default record. Dates are set to MinDateValue, texts to string.Empty and most
        /// numbers to 0. AB_CatCompta starts at 1 and cbCreateur at "W100".
        /// </summary>
        private Dal._100C.Dto.F_ABONNEMENT GetNewF_ABONNEMENT()
        {
            return new Dal._100C.Dto.F_ABONNEMENT()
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
            }; 
        }
    }
}
