/*
 * Checks that each accounting piece, given as a list of entries, balances debit against credit,
 * and reports every unbalanced piece at once. CheckEquilibre collects the unbalanced pieces by
 * journal code. GetErrorMessageEquilibrage turns that map into the text of the single exception
 * thrown.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70 {
    internal class EquilibrePieceComptableChecker : AbstractHelperHolderable, IEquilibrePieceComptableChecker {
        public EquilibrePieceComptableChecker(IHelperHolder helperHolder) : base(helperHolder) { }

        public void CheckEquilibre(List<List<Ecriture>> listPiecesCleaned) {
            var indexPiecesDesequilibreesParCodeJournal = new Dictionary<string, List<int>>();

            int indexPiece = 0;
            foreach (ICollection<Ecriture> ecritureCollectionPieceComptable in listPiecesCleaned) {
                // Pieces are numbered from 1 in list order, and this position, not an id, is what
                // the message reports.
                indexPiece++;
                // Entries whose Sens is neither Debit nor Credit count in neither total. An empty
                // piece sums to 0 on both sides, so First below is never reached for it.
                decimal totalDebit =
                    ecritureCollectionPieceComptable.Where(o => o.Sens == SensEcriture.Debit).Sum(o => o.Montant);
                decimal totalCredit =
                    ecritureCollectionPieceComptable.Where(o => o.Sens == SensEcriture.Credit).Sum(o => o.Montant);
                if (totalDebit != totalCredit) {
                    // The piece is filed under its first entry's journal code. A null code makes
                    // TryGetValue throw ArgumentNullException.
                    var codeJournal = ecritureCollectionPieceComptable.First().CodeJournal;
                    if (!indexPiecesDesequilibreesParCodeJournal.TryGetValue(codeJournal,
                        out List<int> indexPieceDesequilibreesList)) {
                        indexPieceDesequilibreesList = new List<int>();
                        indexPiecesDesequilibreesParCodeJournal.Add(codeJournal, indexPieceDesequilibreesList);
                    }

                    indexPieceDesequilibreesList.Add(indexPiece);
                }
            }

            if (indexPiecesDesequilibreesParCodeJournal.Any()) {
                throw new Exception("Les pièces suivantes sont déséquilibrées ! [" +
                                    GetErrorMessageEquilibrage(indexPiecesDesequilibreesParCodeJournal) + "]");
            }
        }

        static string GetErrorMessageEquilibrage(
            IReadOnlyDictionary<string, List<int>> indexPiecesDesequilibreesParCodeJournal) {
            var detailsErreurEquilibrageByCodeJournal = new List<string>();
            foreach (var codeJournalsKvp in indexPiecesDesequilibreesParCodeJournal) {
                string codeJournal = codeJournalsKvp.Key;
                List<int> indexPiecesCodeJournal = codeJournalsKvp.Value;
                // Journal 'VT' with pieces 4 and 2 unbalanced gives "(CodeJournal : 'VT' index
                // piece (2, 4))". The parts for several journals are joined with commas.
                string indexPiecesCodeJournalMessage = string.Join(", ", indexPiecesCodeJournal.OrderBy(o => o));
                detailsErreurEquilibrageByCodeJournal.Add(
                    $"(CodeJournal : '{codeJournal}' index piece ({indexPiecesCodeJournalMessage}))");
            }

            string message = string.Join(", ", detailsErreurEquilibrageByCodeJournal);
            return message;
        }
    }
}
