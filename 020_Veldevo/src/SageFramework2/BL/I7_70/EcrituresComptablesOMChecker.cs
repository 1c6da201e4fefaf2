/*
 * Validates and normalises accounting entries grouped into pieces, where each inner list is one
 * piece, before insertion. The pieces are flattened into one null-free sequence, which then goes
 * through a fixed series of existence checks, field initialisers, length limitors and analytic
 * checks held by the helper holder. Many of these helpers modify the entries, so the order of
 * calls matters: currency codes are mapped before the currency ids are collected, and mandatory
 * fields are initialised before each piece is compared with its own first entry. The
 * general-account dictionary built midway is reused by the final quantity check.
 */
namespace SageFramework2.BL.I7_70
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.DataModel;

    using SageFramework.Common.Interfaces;

    using SageFramework2.BL.ItemActors;

    internal class EcrituresComptablesOMChecker : AbstractHelperHolderable, IEcrituresComptablesOMChecker
    {
        public EcrituresComptablesOMChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void Check(List<List<Ecriture>> listPieces, ParametresInsertEcritures parametresInsertEcritures)
        {
            IEnumerable<Ecriture> ecritureCollection = null;

            // The sequence is deferred, so every later step walks `listPieces` again and sees the
            // same entry objects as updated by earlier steps. A null inner list makes `SelectMany`
            // throw.
            ecritureCollection = listPieces.SelectMany(x => x).Where(x => x != null);
            // Third parties are checked first, before any initialiser has touched the entries.
            this.CheckTiers(ecritureCollection);

            foreach (var ecriture in ecritureCollection)
            {
                // This per-entry call runs again in `CheckMandatoryFields` and in
                // `LimitLenghtAndCheckOrInitializeData`.
                this.HelperHolder.CompteGeneralEcritureComptableChecker.CheckOrInitialize(ecriture);
            }

            // A null parameter object gives a null flag, and only `true` applies the
            // account-currency step.
            this.CheckDevises(ecritureCollection, parametresInsertEcritures?.UtiliserDeviseTenueCompteSiCorrespondante);

            // The list is materialised because `List.ForEach` needs a `List`.
            this.CheckMandatoryFields(ecritureCollection.ToList());

            // This runs on the raw pieces, so nulls are not filtered here. It comes after
            // `CheckMandatoryFields`, so the journal codes and dates it compares may already have
            // been filled in.
            CheckKeyDataEcriturePieceComptableEquals(listPieces);

            this.HelperHolder.CommonEncoderPropertyChecker.CheckOrInitializeCommonEncoderProperties(listPieces);

            this.CheckTaxes(ecritureCollection);
            
            // The returned dictionary is kept for `CheckCompteGAutorisantSaisieQuantite` at the
            // end.
            var comptesGenerauxUsedDansEcrituresDico = this.CheckComptesGeneraux(ecritureCollection);
            this.CheckJournaux(ecritureCollection);

            this.LimitLenghtAndCheckOrInitializeData(ecritureCollection);
            this.CheckEcheanceData(ecritureCollection);
            this.CheckReglements(ecritureCollection);

            // `?.Any() == true` treats a null analytic list the same as an empty one.
            var ecritureCollectionHavingEcrituresAnalytiques = ecritureCollection.Where((Ecriture ec) => ec.EcrituresAnalytiques?.Any() == true);
            var ecritureAnalytiqueCollection =
                ecritureCollectionHavingEcrituresAnalytiques.SelectMany(x => x.EcrituresAnalytiques);
            if (ecritureAnalytiqueCollection != null && ecritureAnalytiqueCollection.Any())
            {
                this.CheckEcrituresAnalytiques(ecritureAnalytiqueCollection);
            }

            // Only entries that carry analytic lines have their journals and general accounts
            // checked for allowing analytics. With none, empty sequences are passed.
            var codeJournauxToCheck = ecritureCollectionHavingEcrituresAnalytiques.Select(x => x.CodeJournal).Distinct();
            this.CheckJournauxAutorisantAnalytique(codeJournauxToCheck);

            var compteGToCheck = ecritureCollectionHavingEcrituresAnalytiques.Select(x => x.CompteGeneral).Distinct();
            this.CheckCompteGAutorisantAnalytique(compteGToCheck);

            this.CheckCompteGAutorisantSaisieQuantite(ecritureCollection, comptesGenerauxUsedDansEcrituresDico);

            // Entries without a revision register are skipped, so the register checks may receive
            // an empty sequence.
            var registresRevision = ecritureCollection.Where(e => e.RegistreRevision != null).Select(e => e.RegistreRevision);
            this.CheckOrInitializeRegistresRevision(registresRevision);
        }

        /// <summary>
        /// Each field gets its own pass over the entries, so every entry has its journal handled
        /// before any entry has its account or date handled.
        /// </summary>
        private void CheckMandatoryFields(List<Ecriture> ecritures)
        {
            ecritures.ForEach(e => this.HelperHolder.CodeJournalEcritureComptableChecker.CheckOrInitialize(e));
            ecritures.ForEach(e => this.HelperHolder.CompteGeneralEcritureComptableChecker.CheckOrInitialize(e));
            ecritures.ForEach(e => this.HelperHolder.DateEcritureComptableChecker.CheckOrInitialize(e));
        }

        private IReadOnlyDictionary<short, ModeReglement> CheckReglements(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            // An id of 0 is excluded from the lookup, and `ToHashSet` removes duplicates, so each
            // payment mode is looked up once.
            var idRegltCollection = ecritureCollection.Select(p => p.IdReglement).Where(o => o != 0).ToHashSet();

            var modeRegltDico = this.HelperHolder.ExistenceChecker.GetModeReglementDictionaryThrowExceptionIfNotExists(idRegltCollection);

            return modeRegltDico;
        }

        private IEnumerable<Devise> CheckDevises(
            IEnumerable<Ecriture> ecritureCollection,
            bool? utiliserDeviseTenueCompteSiCorrespondante)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            // ISO codes are mapped to currency ids before the ids are collected below, so entries
            // given only an ISO code are still validated.
            this.HelperHolder.CodeIsoDeviseHelper.MapIdDeviseSelonCodeIso(ecritureCollection);

            if (utiliserDeviseTenueCompteSiCorrespondante == true)
            {
                this.HelperHolder.ApplyAccountingCurrencyIfMatchHelper.Apply(ecritureCollection);
            }

            // Ids equal to 0 are not looked up. For example, ids {0, 3, 3} lead to a lookup of
            // {3}.
            var idDeviseCollection = ecritureCollection.Select(p => p.IdDevise).Where(o => o != 0).ToHashSet();

            var deviseCollection = this.HelperHolder.ExistenceChecker.GetDeviseCollectionThrowExceptionIfNotExists(idDeviseCollection);

            return deviseCollection;
        }

        private IReadOnlyDictionary<string, Taxe> CheckTaxes(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            // Null or empty tax codes are skipped, so entries without a tax code pass this check.
            var codeTaxeCollection = ecritureCollection.Select(p => p.CodeTaxe).Where(o => !string.IsNullOrEmpty(o)).ToHashSet();

            var taxeDico = this.HelperHolder.ExistenceChecker.GetTaxeDictionaryThrowExceptionIfNotExists(codeTaxeCollection.ToHashSet(), true);

            return taxeDico;
        }

        private IReadOnlyDictionary<string, CompteGeneral> CheckComptesGeneraux(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            // The main general account is always included, even when empty, while the
            // counter-account is added only when non-empty. For example, entries ("401", counter
            // "512") and ("401", no counter) give the set {"401", "512"}.
            var compteGCollection = ecritureCollection.Select(p => p.CompteGeneral).ToList();
            compteGCollection.AddRange(ecritureCollection.Select(p => p.CompteGeneralContrepartie).Where(o => !string.IsNullOrEmpty(o)));

            var compteGDico = this.HelperHolder.ExistenceChecker.GetCompteGeneralDictionaryThrowExceptionIfNotExists(compteGCollection.ToHashSet());

            return compteGDico;
        }

        private IReadOnlyDictionary<string, Journal> CheckJournaux(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            // Every entry's journal code is included, with no filter for empty values. `ToHashSet`
            // removes duplicates before the lookup.
            var codeJournalCollection = ecritureCollection.Select(p => p.CodeJournal).ToList();

            var journalDico = this.HelperHolder.ExistenceChecker.GetJournalDictionaryThrowExceptionIfNotExists(codeJournalCollection.ToHashSet(), true);

            return journalDico;
        }

        private IReadOnlyDictionary<string, Tiers> CheckTiers(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            // Built like the general accounts: the main third-party number is always included, and
            // the counter third party only when it is non-empty.
            var numTiersCollection = ecritureCollection.Select(p => p.NumeroTiers).ToList();
            numTiersCollection.AddRange(ecritureCollection.Select(p => p.NumeroTiersContrepartie).Where(o => !string.IsNullOrEmpty(o)));

            var tiersDico = this.HelperHolder.ExistenceChecker.GetTiersDictionaryThrowExceptionIfNotExists(numTiersCollection.ToHashSet());

            // Validity is checked on the third parties that were found, once per distinct number.
            this.HelperHolder.TiersValidityEcritureComptableChecker.Check(tiersDico.Values);

            return tiersDico;
        }

        /// <summary>
        /// Each piece is compared with its first entry on journal code, month and piece number, and
        /// the first mismatch throws `ArgumentException`. Entries dated 3 March and 28 March pass,
        /// while 31 March and 1 April throw. An empty piece makes `First` throw.
        /// </summary>
        private static void CheckKeyDataEcriturePieceComptableEquals(List<List<Ecriture>> listPieces)
        {
            listPieces.ForEach(
                pieceComptable =>
                    {
                        var first = pieceComptable.First();

                        // tous les enregistrements d'une piece ont le même code journal
                        if (pieceComptable.Any(o => o.CodeJournal != first.CodeJournal))
                        {
                            throw new ArgumentException(
                                "Toutes les écritures d'une pièce comptable doivent avoir le même code journal !");
                        }

                        // toutes les écritures d'une piece comptable ont lieu dans le même mois
                        var jmDate = first.DateEcriture.GetStartOfMonth();
                        if (pieceComptable.Any(o => o.DateEcriture.GetStartOfMonth() != jmDate))
                        {
                            throw new ArgumentException(
                                "Toutes les écriture d'une pièce comptable doivent avoir le même mois !");
                        }

                        // tous les enregistrements d'une piece ont le même numero de piece
                        if (pieceComptable.Any(o => o.NumeroPiece != first.NumeroPiece))
                        {
                            throw new ArgumentException(
                                "Toutes les écritures d'une pièce comptable doivent avoir le même numéro de pièce !");
                        }
                    });
        }

        private void CheckEcrituresAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiques)
        {
            // Repeated analytic lines are removed, according to `EcritureAnalytique` equality,
            // before the plan, pair and amount checks.
            var ecritureAnalytiqueCollectionListDistinct =
                ecritureAnalytiques.Distinct().ToList();
            this.CheckPlanAnalytiquesExistence(ecritureAnalytiqueCollectionListDistinct);

            this.CheckPlanAnalytiqueSectionCouple(ecritureAnalytiqueCollectionListDistinct);

            this.HelperHolder.MontantEcritureAnalytiqueChecker.Check(ecritureAnalytiqueCollectionListDistinct);
        }

        private void CheckJournauxAutorisantAnalytique(IEnumerable<string> codeJournauxToCheck)
        {
            this.HelperHolder.JournauxAutorisantAnalytiqueChecker.Check(codeJournauxToCheck);
        }

        private void CheckCompteGAutorisantAnalytique(IEnumerable<string> compteGToCheck)
        {
            this.HelperHolder.CompteGeneralAutorisantAnalytiqueChecker.Check(compteGToCheck);
        }

        private void CheckPlanAnalytiquesExistence(IEnumerable<EcritureAnalytique> ecritureAnalytiques)
        {
            var idPlanAnalytiqueEnsemble = ecritureAnalytiques.Select(x => x.IdPlanAnalytique).Distinct();
            this.HelperHolder.ExistenceChecker.GetPlanAnalytiqueDicoThrowExceptionIfNotExists(idPlanAnalytiqueEnsemble);
        }

        private void CheckPlanAnalytiqueSectionCouple(IEnumerable<EcritureAnalytique> ecritureAnalytiques)
        {
            this.HelperHolder.PairPlanSectionAnalytiqueChecker.CheckPlansSectionsAnalytiques(ecritureAnalytiques);
        }

        private void CheckOrInitializeRegistresRevision(IEnumerable<RegistreRevision> registresRevision)
        {
            // Registers are initialised before their start and end dates are checked, so the date
            // checks see the initialised values.
            this.HelperHolder.RegistreRevisionInsertionChecker.Initialize(registresRevision);

            this.HelperHolder.RegistreRevisionDateDebutChecker.Check(registresRevision);
            this.HelperHolder.RegistreRevisionDateFinChecker.Check(registresRevision);
        }

        private void LimitLenghtAndCheckOrInitializeData(IEnumerable<Ecriture> ecrituresPieceCollection)
        {
            // Within each entry, the limitors on piece number, invoice, reference and label run
            // first, and the journal, account and third-party checkers run again after the earlier
            // passes.
            foreach (var ecriture in ecrituresPieceCollection)
            {
                this.HelperHolder.NumeroPieceEcritureComptableLenghtLimitor.Limit(ecriture);
                this.HelperHolder.NumeroFactureEcritureComptableLenghtLimitor.Limit(ecriture);
                this.HelperHolder.ReferenceEcritureComptableLenghtLimitor.Limit(ecriture);
                this.HelperHolder.IntituleEcritureComptableLenghtLimitor.Limit(ecriture);

                this.HelperHolder.DateEcheanceEcritureComptableChecker.CheckOrInitialize(ecriture);
                this.HelperHolder.DateEcritureComptableChecker.CheckOrInitialize(ecriture);
                this.HelperHolder.DateSaisieEcritureComptableChecker.CheckOrInitialize(ecriture);
                this.HelperHolder.CodeJournalEcritureComptableChecker.CheckOrInitialize(ecriture);
                this.HelperHolder.MontantDataEcritureComptableInitializer.CheckAndInitialize(ecriture);
                // The account length limit is applied before the account checker, so the checker
                // sees the shortened value.
                this.HelperHolder.CompteGeneralEcritureComptableLenghtLimitor.Limit(ecriture);
                this.HelperHolder.CompteGeneralEcritureComptableChecker.CheckOrInitialize(ecriture);
                // Likewise, the third-party number is shortened before its checker runs.
                this.HelperHolder.NumeroTiersEcritureComptableLenghtLimitor.Limit(ecriture);
                this.HelperHolder.NumeroTiersEcritureComptableChecker.CheckOrInitialize(ecriture);
                this.HelperHolder.CodeTaxeEcritureComptableChecker.CheckOrInitialize(ecriture);
                this.HelperHolder.IdReglementEcritureComptableChecker.CheckOrInitialize(ecriture);
            }
        }

        private void CheckEcheanceData(IEnumerable<Ecriture> ecrituresPieceCollection)
        {
            this.HelperHolder.EcheanceDataEcritureComptableChecker.CheckOrInitialize(ecrituresPieceCollection);
        }

        /// <summary>
        /// Takes the account dictionary from `CheckComptesGeneraux`, so that method must have run
        /// first.
        /// </summary>
        private void CheckCompteGAutorisantSaisieQuantite(
            IEnumerable<Ecriture> ecrituresPieceCollection,
            IReadOnlyDictionary<string, CompteGeneral> comptesGenerauxUsedDansEcrituresDico)
        {
            this.HelperHolder.SaisieQuantiteCompteGeneralEcritureComptableChecker.Check(
                ecrituresPieceCollection,
                comptesGenerauxUsedDansEcrituresDico);
        }
    }
}
