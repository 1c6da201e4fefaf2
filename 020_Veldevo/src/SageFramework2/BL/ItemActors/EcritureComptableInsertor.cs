/*
 * Validates and inserts batches of accounting entries, where each inner list is one piece of
 * entries that share a journal, a month and a piece number, and returns them as they read back
 * from storage. InsertPieces drops null pieces and null entries, checks the creator for the
 * accounting application, then runs Check, which normalises every entry and throws on the first
 * rule broken. The periods touched are created if missing, then locked for the rest of the call.
 * Inside ExecuteInTransaction, pieces are numbered and inserted, database ids are reloaded, and
 * analytic lines and revision records are added. The periods are unlocked in a finally block.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.ItemActors
{
    /// <summary>
    /// EcritureComptableInsertor
    /// </summary>
    internal class EcritureComptableInsertor : AbstractHelperHolderable, IEcritureComptableInsertor, IDisposable
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="helperHolder">IHelperHolder</param>
        public EcritureComptableInsertor(IHelperHolder helperHolder) : base(helperHolder) { }

        #endregion

        #region Public methods

        /// <summary>
        /// FR : Permet d'insérer des pièces comptables
        /// </summary>
        /// <param name="listPieces">List of List of Ecriture</param>
        /// <param name="guidCreateur">Guid of user who created the <see cref="Ecriture"/></param>
        /// <param name="parametresInsertEcritures">Optional insertion parameters</param>
        /// <returns>New Collection of List of Ecriture</returns>
        public IEnumerable<IEnumerable<Ecriture>> InsertPieces(List<List<Ecriture>> listPieces, Guid? guidCreateur,
            ParametresInsertEcritures parametresInsertEcritures = null)
        {
            if (listPieces == null)
            {
                throw new ArgumentNullException(nameof(listPieces));
            }

            // Null pieces are skipped and null entries removed, so a piece that held only nulls is
            // dropped. Every piece kept has at least one entry, which the First() calls in
            // CheckKeyDataEcriturePieceComptableEquals and InitializeNumCloturePiece rely on.
            List<List<Ecriture>> listPiecesCleaned = new List<List<Ecriture>>();
            foreach (var pieces in listPieces)
            {
                if (pieces == null) continue;

                var piecesCleaned = pieces.Where(e => e != null).ToList();
                if (piecesCleaned.Count > 0)
                    listPiecesCleaned.Add(piecesCleaned);
            }

            var guidCreateurChecked = HelperHolder.GuidUserChecker.CheckUserGuid(guidCreateur, new[] { TypeApplicationSage.Comptabilite });

            // Check may modify the entries it validates, for example by setting currency ids,
            // truncating fields or filling defaults, so the inserts below write the normalised
            // values.
            var checkResponse = Check(listPiecesCleaned, parametresInsertEcritures);

            var jmouvKeyHashset = checkResponse.JMouvKeyHashSet;
            // This is the lazy SelectMany from Check, not a copy. Each later enumeration walks
            // listPiecesCleaned again and yields the same Ecriture instances, so ids set by
            // ReloadEcritureId are visible through it.
            var ecritureList = checkResponse.EcritureCollection;

            // Missing journal periods are created before locking because LockPeriodes works on the
            // same keys. This call sits outside the try, so if it throws there is nothing to
            // unlock.
            HelperHolder.PeriodeJournalHelper.CreateMissingPeriodeJournal(jmouvKeyHashset, guidCreateurChecked);

            var periodeJournalLockHelper = HelperHolder.PeriodeJournalLockHelper;
            try
            {

                // The lock call is inside the try, so UnlockPeriodesLocked in the finally block
                // runs even if locking fails partway.
                periodeJournalLockHelper.LockPeriodes(jmouvKeyHashset);
                // Journals and general accounts are looked up again after locking. This covers
                // both the main and the counterpart accounts and is the same set
                // CheckComptesGeneraux validated, so a lookup failure here means the data changed
                // after Check.
                var journalDico = LoadJournalDicoUsed(ecritureList);
                var compteGeneralDico = LoadCompteGeneralDicoUsed(ecritureList);
                var ecritureComptableMapper = HelperHolder.EcritureComptableMapper;
                var numeroPieceComptableHelper = HelperHolder.NumeroPieceComptableHelper;
                var refreshSageDisplayHelper = HelperHolder.RefreshSageDisplayHelper;
                // Maps the marker returned by each insert to its entry. Add throws if two inserts
                // return the same marker, which stops the transaction.
                var dicoEcritureByCbMarq = new Dictionary<int, Ecriture>();

                ExecuteInTransaction(() =>
                {
                    foreach (var piecesCleaned in listPiecesCleaned)
                    {
                        // Numbering runs per piece and before insertion, so every entry of a piece
                        // is written with the piece number and closure number assigned here.
                        numeroPieceComptableHelper.InitializeNumPiece(piecesCleaned, journalDico);

                        InitializeNumCloturePiece(piecesCleaned);

                        piecesCleaned.ForEach(ecriture =>
                        {
                            var cbMarq = ecritureComptableMapper.InsertAndGetCbMarq(ecriture, guidCreateurChecked, true);
                            dicoEcritureByCbMarq.Add(cbMarq, ecriture);
                        });
                    }

                    // All inserts are done at this point, so every marker can be resolved to its
                    // EcNo in one read before anything refers to Ecriture.Id.
                    ReloadEcritureId(dicoEcritureByCbMarq);

                    InsertEcrituresAnalytiquesOfEcritures(ecritureList, guidCreateurChecked, journalDico, compteGeneralDico);

                    InsertRegistreRevisitionOfEcritures(ecritureList, guidCreateurChecked);

                    // Selects one code per period key, not distinct codes. A journal used in two
                    // different months therefore appears twice in the list and is refreshed twice.
                    jmouvKeyHashset.Select(o => o.CodeJournal).ToList().ForEach(o =>
                    {
                        refreshSageDisplayHelper.RefreshSageJournalDisplay(o, OperationType.Insertion);
                    });
                });

                // Reads the inserted rows by id with their analytic lines and regroups them by
                // journal, piece number and first day of the month. For example, journal VTE piece
                // 12 entries dated 3 and 20 March form one group, and entries dated 31 March and 1
                // April form two groups.
                var insertedPiecesCollection = HelperHolder.EcritureCollectionPostInsertReader.ReadEcritureCollectionPostInsert(dicoEcritureByCbMarq.Values.Select(o => o.Id), true).GroupBy(o => new { o.CodeJournal, o.NumeroPiece,  JMDate = o.DateEcriture.GetStartOfMonth() }).Select(o => o.ToList()).ToList();

                return insertedPiecesCollection;
            }
            finally
            {
                periodeJournalLockHelper.UnlockPeriodesLocked();
            }

        }

        #endregion

        #region Private methods

        #region read & initialize & checkData

        /// <summary>
        /// Payment mode 0 is left out of the lookup, so only non-zero ids must exist. The returned
        /// dictionary is not used by Check.
        /// </summary>
        private IReadOnlyDictionary<short, ModeReglement> CheckReglements(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            var idReglementHashSet = ecritureCollection
                .Select(p => p.IdReglement)
                .Where(o => o != 0)
                .ToHashSet();

            return HelperHolder.ExistenceChecker.GetModeReglementDictionaryThrowExceptionIfNotExists(idReglementHashSet);
        }

        /// <summary>
        /// Currency id 0 is not looked up. Check runs this after MapIdDeviseSelonCodeIso, so ids
        /// resolved from ISO codes are the ones checked.
        /// </summary>
        private IEnumerable<Devise> CheckDevises(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            var idDeviseHashSet = ecritureCollection
                .Select(p => p.IdDevise)
                .Where(o => o != 0)
                .ToHashSet();

            return HelperHolder.ExistenceChecker.GetDeviseCollectionThrowExceptionIfNotExists(idDeviseHashSet);
        }

        /// <summary>
        /// Null or empty tax codes are ignored, and every other distinct code must exist or the
        /// checker throws.
        /// </summary>
        private IReadOnlyDictionary<string, Taxe> CheckTaxes(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            var codeTaxeHashSet = ecritureCollection
                          .Select(p => p.CodeTaxe)
                          .Where(o => !string.IsNullOrEmpty(o))
                          .ToHashSet();

            return HelperHolder.ExistenceChecker.GetTaxeDictionaryThrowExceptionIfNotExists(codeTaxeHashSet.ToHashSet(), true);
        }

        /// <summary>
        /// The main account is always included, even when null or empty, while a counterpart
        /// account is added only when non-empty. Duplicates collapse in the HashSet, and the
        /// dictionary returned is the one Check passes to the entry and tiers checkers.
        /// </summary>
        private IReadOnlyDictionary<string, CompteGeneral> CheckComptesGeneraux(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            var numCompteList = ecritureCollection.Select(p => p.CompteGeneral).ToList();
            numCompteList.AddRange(ecritureCollection.Select(p => p.CompteGeneralContrepartie).Where(o => !string.IsNullOrEmpty(o)));

            return HelperHolder.ExistenceChecker.GetCompteGeneralDictionaryThrowExceptionIfNotExists(numCompteList.ToHashSet());
        }

        /// <summary>
        /// Every entry's journal code goes into the lookup, so each distinct code must exist.
        /// </summary>
        private IReadOnlyDictionary<string, Journal> CheckJournaux(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            var codeJournalList = ecritureCollection.Select(p => p.CodeJournal).ToList();

            return HelperHolder.ExistenceChecker.GetJournalDictionaryThrowExceptionIfNotExists(codeJournalList.ToHashSet(), true);
        }

        /// <summary>
        /// The main tiers number is always included and the counterpart only when non-empty. After
        /// confirming that all of them exist, the tiers found are validated for use in accounting
        /// entries.
        /// </summary>
        private IReadOnlyDictionary<string, Tiers> CheckTiers(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            var numTiersList = ecritureCollection.Select(p => p.NumeroTiers).ToList();
            numTiersList.AddRange(ecritureCollection.Select(p => p.NumeroTiersContrepartie).Where(o => !string.IsNullOrEmpty(o)));

            var dico = HelperHolder.ExistenceChecker.GetTiersDictionaryThrowExceptionIfNotExists(numTiersList.ToHashSet());

            HelperHolder.TiersValidityEcritureComptableChecker.Check(dico.Values);

            return dico;
        }

        /// <summary>
        /// Enforces the piece invariant that numbering and grouping depend on: every entry must
        /// match the first entry on journal code, month and piece number. For example, 3 January
        /// and 28 January pass, while 31 January and 1 February throw. Only the month start is
        /// compared, not the day.
        /// </summary>
        private static void CheckKeyDataEcriturePieceComptableEquals(List<List<Ecriture>> listPieces)
        {
            listPieces.ForEach(pieceComptable =>
            {
                var firstEcriture = pieceComptable.First();

                if (pieceComptable.Any(o => o.CodeJournal != firstEcriture.CodeJournal))
                {
                    throw new ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même code journal !");
                }

                var jmDate = firstEcriture.DateEcriture.GetStartOfMonth();

                if (pieceComptable.Any(o => o.DateEcriture.GetStartOfMonth() != jmDate))
                {
                    throw new ArgumentException("Toutes les écriture d'une pièce comptable doivent avoir le même mois !");
                }

                if (pieceComptable.Any(o => o.NumeroPiece != firstEcriture.NumeroPiece))
                {
                    throw new ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même numéro de pièce !");
                }
            });
        }

        /// <summary>
        /// Runs normalisation and validation over all entries, in an order where each step sees the
        /// values set by the step before it. The ISO currency code is mapped first, then the
        /// optional switch to the account-keeping currency, then truncation and defaults.
        /// Cross-entry checks and existence lookups follow, and period checks run last.
        /// </summary>
        private CheckResponse Check(List<List<Ecriture>> listPiecesCleaned, ParametresInsertEcritures parametresInsertEcritures)
        {
            if (listPiecesCleaned == null)
            {
                throw new ArgumentNullException(nameof(listPiecesCleaned));
            }

            var ecritureCollection = listPiecesCleaned.SelectMany(o => o).Where(o => o != null);

            // The ISO code must be resolved before the optional currency switch, and before
            // CheckDevises and the currency-entry checker read IdDevise.
            HelperHolder.CodeIsoDeviseHelper.MapIdDeviseSelonCodeIso(ecritureCollection);

            if (parametresInsertEcritures != null)
            {
                // A null parameter object, or a null flag, leaves the chosen currency unchanged.
                if (parametresInsertEcritures.UtiliserDeviseTenueCompteSiCorrespondante.GetValueOrDefault())
                {
                    //Check s'il faut utiliser la devise 'tenue du compte' ou la devise sélectionnée
                    HelperHolder.ApplyAccountingCurrencyIfMatchHelper.Apply(ecritureCollection);
                }
            }

            // Codes and piece numbers are initialised and truncated before the per-piece
            // comparison, so the comparison uses the values that will be stored.
            LimitLenghtAndCheckOrInitializeData(ecritureCollection);

            CheckKeyDataEcriturePieceComptableEquals(listPiecesCleaned);

            CheckTiers(ecritureCollection);

            var compteGeneralEcritureComptableChecker = HelperHolder.CompteGeneralEcritureComptableChecker;
            // Each entry's general account is checked or initialised before the account lookup, so
            // accounts filled in here are looked up too.
            foreach (var ecriture in ecritureCollection)
            {
                compteGeneralEcritureComptableChecker.CheckOrInitialize(ecriture);
            }

            var compteGeneralDico = CheckComptesGeneraux(ecritureCollection);

            CheckJournaux(ecritureCollection);
            CheckTaxes(ecritureCollection);
            CheckDevises(ecritureCollection);

            HelperHolder.SaisieDeviseCompteGeneralEcritureComptableChecker.Check(ecritureCollection, compteGeneralDico);
            HelperHolder.SaisieQuantiteCompteGeneralEcritureComptableChecker.Check(ecritureCollection, compteGeneralDico);

            // Balance is checked per inner list, meaning per piece, not over the whole batch.
            HelperHolder.EquilibrePieceComptableChecker.CheckEquilibre(listPiecesCleaned);

            HelperHolder.EcheanceDataEcritureComptableChecker.CheckOrInitialize(ecritureCollection);

            CheckReglements(ecritureCollection);

            var infoLibreCollection = HelperHolder.InfoLibreHelper.GetInfoLibreEcritureComptable();
            // Collects the free-information values of all entries, skipping entries whose
            // InfosLibres is null, and checks them against the definitions for Ecriture.
            var infoLibreOfEcritureCollection = ecritureCollection.Where(p => p.InfosLibres != null).SelectMany(q => q.InfosLibres)
                .ToList();
            HelperHolder.InfoLibreChecker.CheckOrInitializeForInsert(infoLibreOfEcritureCollection, infoLibreCollection, nameof(Ecriture));

            HelperHolder.ExerciceComptableValideChecker.Check(ecritureCollection);

            // One key per distinct journal and entry date, as JMouvKey's equality defines. The
            // same set drives the in-use and closure checks, period creation, locking and the
            // display refresh.
            var jmouvKeyHashset = ecritureCollection.Select(o => new JMouvKey(o.CodeJournal, o.DateEcriture)).ToHashSet();

            HelperHolder.UtilitiesHelper.ThrowExceptionIfAnyPeriodeJournalIsInUse(jmouvKeyHashset);

            HelperHolder.PeriodeJournalClotureeChecker.CheckCloturePeriodes(jmouvKeyHashset);

            HelperHolder.CompteTiersRequisEcritureComptableChecker.Check(ecritureCollection, compteGeneralDico.Values);

            // The entries are passed on as the same lazy sequence, not a copy.
            return new CheckResponse(jmouvKeyHashset, ecritureCollection);
        }

        /// <summary>
        /// The mandatory analytic plan is checked before the analytic lines are written. This
        /// method must run after ReloadEcritureId, because each line takes its parent's Id.
        /// </summary>
        private void InsertEcrituresAnalytiquesOfEcritures(IEnumerable<Ecriture> ecritureCollection, Guid? guidCreateurChecked,
            IReadOnlyDictionary<string, Journal> dicoJournaux,
            IReadOnlyDictionary<string, CompteGeneral> dicoCompteGeneraux)
        {
            //Check ventilation analytique obigatoire
            HelperHolder.VentilationAnalytiqueObligatoireChecker
                .CheckPresenceVentilationAnalytiquePlanObligatoire(ecritureCollection, dicoJournaux, dicoCompteGeneraux);

            var ecritureAnalytiquesList = SetEcritureIdToSubCollectionOfEcritureAnalytiqueAndReturnEcritureAnalytiqueList(ecritureCollection);

            var ecritureAnalytiqueInsertor = new EcritureAnalytiqueInsertor(HelperHolder);
            ecritureAnalytiqueInsertor.InsertEcritureAnalytiqueCollection(ecritureAnalytiquesList, guidCreateurChecked);
        }

        /// <summary>
        /// Only entries with a RegistreRevision are kept, and each record gets the parent's
        /// reloaded Id. Insert is still called when no entry has one, with an empty list.
        /// </summary>
        private void InsertRegistreRevisitionOfEcritures(IEnumerable<Ecriture> ecritureComptableCollection,
            Guid? guidCreateurChecked)
        {
            if (ecritureComptableCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureComptableCollection));
            }

            var registreRevisionList = new List<RegistreRevision>();
            ecritureComptableCollection.ToList().ForEach(o =>
            {
                var registreRevision = o.RegistreRevision;
                if (registreRevision != null)
                {
                    registreRevision.IdEcriture = o.Id;
                    registreRevisionList.Add(registreRevision);
                }
            });
            HelperHolder.RegistreRevisionInsertor.Insert(registreRevisionList, guidCreateurChecked);
        }

        /// <summary>
        /// Null analytic lines are dropped. Every remaining line has IdEcriture overwritten with
        /// its parent's current Id, and the lines are returned as one flat list.
        /// </summary>
        private static List<EcritureAnalytique> SetEcritureIdToSubCollectionOfEcritureAnalytiqueAndReturnEcritureAnalytiqueList(
            IEnumerable<Ecriture> ecritureCollection)
        {
            var ecritureAnalytiquesList = new List<EcritureAnalytique>();
            ecritureCollection.ToList().ForEach(o =>
            {
                if (o.EcrituresAnalytiques?.Any() == true)
                {
                    var ecritureAnalytiques = o.EcrituresAnalytiques.Where(ecritureAnalytique => ecritureAnalytique != null).ToList();
                    ecritureAnalytiques.ForEach(p => { p.IdEcriture = o.Id; });
                    ecritureAnalytiquesList.AddRange(ecritureAnalytiques);
                }
            });
            return ecritureAnalytiquesList;
        }

        /// <summary>
        /// Replaces each entry's Id with the EcNo read back for its insert marker. A marker with no
        /// EcNo throws ApplicationException. The catch block rethrows with throw, which keeps the
        /// original stack trace.
        /// </summary>
        private void ReloadEcritureId(IReadOnlyDictionary<int, Ecriture> dicoEcritureByCbMarq)
        {
            try
            {
                if (dicoEcritureByCbMarq == null)
                {
                    throw new ArgumentNullException(nameof(dicoEcritureByCbMarq));
                }
                var dicPointeurByCbMrq = HelperHolder.EcNoByCbMarqReader.GetEcNoByCbMarqThrowExceptionIfMissing(dicoEcritureByCbMarq.Keys);

                foreach (var kvp in dicoEcritureByCbMarq)
                {
                    if (dicPointeurByCbMrq.TryGetValue(kvp.Key, out var ecNo))
                    {
                        kvp.Value.Id = ecNo;
                    }
                    else
                    {
                        throw new ApplicationException("Un problème est survenu lors du rechargement des identifiants des écritures!");
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region data initializing methods

        /// <summary>
        /// Reads the last closure number for the journal, year and month of the first entry and
        /// gives that number to every entry in the piece. Using only the first entry is valid
        /// because every entry in a piece shares its journal and month.
        /// </summary>
        private void InitializeNumCloturePiece(List<Ecriture> list)
        {
            var firstEcriture = list.First();
            var newNumCloture = HelperHolder.NumeroClotureReader.GetLastNumCloture(firstEcriture.CodeJournal,
                firstEcriture.DateEcriture.Year,
                firstEcriture.DateEcriture.Month);
            list.ForEach(e => e.NumCloture = newNumCloture);
        }

        #endregion

        /// <summary>
        /// Builds the same account set as CheckComptesGeneraux: every main account, plus each
        /// non-empty counterpart account.
        /// </summary>
        private IReadOnlyDictionary<string, CompteGeneral> LoadCompteGeneralDicoUsed(IEnumerable<Ecriture> ecrituresPieceCollection)
        {
            var numCompteList = ecrituresPieceCollection.Select(o => o.CompteGeneral).ToList();
            numCompteList.AddRange(ecrituresPieceCollection.Select(o => o.CompteGeneralContrepartie)
                .Where(o => !string.IsNullOrEmpty(o)));

            var numCompteHashSet = numCompteList.ToHashSet();

            return LoadCompteGeneraux(numCompteHashSet);
        }

        /// <summary>
        /// Load all the requested "compte general"
        /// </summary>
        /// <param name="numCompteHashSet">HashSet of string: CompteNum</param>
        /// <returns>Dictionary with key = <see cref="CompteGeneral.Compte"/> and value = <see cref="CompteGeneral"/></returns>
        /// <exception cref="ArgumentNullException">numCompteHashSet is null</exception>
        private IReadOnlyDictionary<string, CompteGeneral> LoadCompteGeneraux(HashSet<string> numCompteHashSet)
        {
            if (numCompteHashSet == null)
            {
                throw new ArgumentNullException(nameof(numCompteHashSet));
            }

            return HelperHolder.ExistenceChecker.GetCompteGeneralDictionaryThrowExceptionIfNotExists(numCompteHashSet);
        }

        private IReadOnlyDictionary<string, Journal> LoadJournalDicoUsed(IEnumerable<Ecriture> ecrituresPieceCollection)
        {
            var codeJournalList = ecrituresPieceCollection
                .Select(o => o.CodeJournal)
                .ToHashSet();

            return LoadJournaux(codeJournalList);
        }

        /// <summary>
        /// Load all the requested "journals"
        /// </summary>
        /// <param name="codeJournalHashSet">HashSet of string: CodeJournal</param>
        /// <returns>Dictionnary with key = <see cref="Journal.Code"/> and value = <see cref="Journal"/></returns>
        /// <exception cref="ArgumentNullException">codeJournalHashSet is null</exception>
        private IReadOnlyDictionary<string, Journal> LoadJournaux(HashSet<string> codeJournalHashSet)
        {
            if (codeJournalHashSet == null)
            {
                throw new ArgumentNullException(nameof(codeJournalHashSet));
            }

            return HelperHolder.ExistenceChecker.GetJournalDictionaryThrowExceptionIfNotExists(codeJournalHashSet, true);
        }

        /// <summary>
        /// Loads entries by id in chunks of 1000, then optionally loads their analytic lines using
        /// the same chunks and attaches them. Each entry gets the lines grouped under its id. Lines
        /// whose IdEcriture matches no loaded entry are ignored, and an entry with no lines keeps
        /// its existing value.
        /// </summary>
        private IEnumerable<Ecriture> ReadEcritureCollectionPostInsert(IEnumerable<int> ecNoCollection, bool includeAnalytiques)
        {
            if (ecNoCollection == null)
            {
                throw new ArgumentNullException(nameof(ecNoCollection));
            }

            var ecritureComptableMapper = HelperHolder.EcritureComptableMapper;

            var ecritureList = new List<Ecriture>();

            var chunckedEcNoList = ecNoCollection.Chunck(1000);

            foreach (var ecnoChunck in chunckedEcNoList)
            {
                var criteria = new CriteriaIn("Id", true, ecnoChunck.Cast<object>());
                var list = ecritureComptableMapper.GetByCriteria(criteria);
                ecritureList.AddRange(list);
            }

            if (includeAnalytiques)
            {
                // ToDictionary throws if the reads return two entries with the same Id.
                var dicoEcriture = ecritureList.ToDictionary(o => o.Id, o => o);

                var ecritureAnalytiqueMapper = HelperHolder.EcritureAnalytiqueMapper;

                var ecritureAnalytiqueList = new List<EcritureAnalytique>();

                foreach (var ecnoChunck in chunckedEcNoList)
                {
                    var criteria = new CriteriaIn("Id", true, ecnoChunck.Cast<object>());
                    var list = ecritureAnalytiqueMapper.GetByCriteria(criteria);
                    ecritureAnalytiqueList.AddRange(list);
                }

                var dicoEcritureAnalytique = ecritureAnalytiqueList.GroupBy(o => o.IdEcriture).ToDictionary(k => k.Key, l => l.ToList());

                foreach (var kvp in dicoEcritureAnalytique)
                {
                    dicoEcriture.TryGetValue(kvp.Key, out var ecriture);
                    if (ecriture != null)
                    {
                        ecriture.EcrituresAnalytiques = kvp.Value;
                    }
                }

            }

            return ecritureList;
        }

        #region LimitLenghtAndCheckOrInitializeData

        /// <summary>
        /// Runs on each entry in turn. Text fields are truncated first. Dates, journal code and
        /// amounts are then checked or defaulted. The account and tiers fields are truncated before
        /// they are checked, so later checks see the shortened values.
        /// </summary>
        private void LimitLenghtAndCheckOrInitializeData(IEnumerable<Ecriture> ecrituresPieceCollection)
        {
            foreach (var ecriture in ecrituresPieceCollection)
            {
                HelperHolder.NumeroPieceEcritureComptableLenghtLimitor.Limit(ecriture);
                HelperHolder.NumeroFactureEcritureComptableLenghtLimitor.Limit(ecriture);
                HelperHolder.ReferenceEcritureComptableLenghtLimitor.Limit(ecriture);
                HelperHolder.IntituleEcritureComptableLenghtLimitor.Limit(ecriture);

                HelperHolder.DateEcheanceEcritureComptableChecker.CheckOrInitialize(ecriture);
                HelperHolder.DateEcritureComptableChecker.CheckOrInitialize(ecriture);
                HelperHolder.DateSaisieEcritureComptableChecker.CheckOrInitialize(ecriture);
                HelperHolder.CodeJournalEcritureComptableChecker.CheckOrInitialize(ecriture);
                HelperHolder.MontantDataEcritureComptableInitializer.CheckAndInitialize(ecriture);
                HelperHolder.CompteGeneralEcritureComptableLenghtLimitor.Limit(ecriture);
                HelperHolder.NumeroTiersEcritureComptableLenghtLimitor.Limit(ecriture);
                HelperHolder.NumeroTiersEcritureComptableChecker.CheckOrInitialize(ecriture);
                HelperHolder.CodeTaxeEcritureComptableChecker.CheckOrInitialize(ecriture);
                HelperHolder.IdReglementEcritureComptableChecker.CheckOrInitialize(ecriture);
            }
        }

        #endregion

        /// <summary>
        /// Carries the period keys and the lazy entry sequence from Check back to InsertPieces, and
        /// rejects null for either one.
        /// </summary>
        private class CheckResponse
        {
            public CheckResponse(HashSet<JMouvKey> jMouvKeyHashSet, IEnumerable<Ecriture> ecritureCollection)
            {
                JMouvKeyHashSet = jMouvKeyHashSet ?? throw new ArgumentNullException(nameof(jMouvKeyHashSet));
                EcritureCollection = ecritureCollection ?? throw new ArgumentNullException(nameof(ecritureCollection));
            }

            internal HashSet<JMouvKey> JMouvKeyHashSet { get; }

            internal IEnumerable<Ecriture> EcritureCollection { get; }
        }

        #endregion
    }
}
