/*
 * Assigns a piece number to all entries of one piece when the piece has none yet. The first entry
 * decides: if its number is blank, the last-piece reader computes the next number from that
 * entry's journal and date. The result is limited to 13 characters, and every entry of the list
 * receives it.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal;
using SageFramework2.Dal.Commons;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class NumeroPieceComptableHelper
        : AbstractHelperHolderable, INumeroPieceComptableHelper, IDisposable
    {

        private IGenericRepository _genericRepository;

        public NumeroPieceComptableHelper(IHelperHolder helperHolder)
            : base (helperHolder)
        {
            _genericRepository = GetNewGenericRepository();
        }
        
       
        public void InitializeNumPiece(List<Ecriture> ecritureListOfPiece, IReadOnlyDictionary<string, Journal> dicoJournal)
        {
            if (ecritureListOfPiece == null)
            {
                throw new ArgumentNullException(nameof(ecritureListOfPiece));
            }
            // Null entries are rejected up front; an empty list is not, and First below then
            // throws InvalidOperationException.
            if (ecritureListOfPiece.Any(o => o == null))
            {
                throw new ArgumentException($"Une des écritures du paramètre {nameof(ecritureListOfPiece)} est nulle !");
            }
            Ecriture ecriture1 = ecritureListOfPiece.First();
            //on initialite le no de pièce si elle n'est pas renseignée
            if (string.IsNullOrWhiteSpace(ecriture1.NumeroPiece))
            {
                // Only the first entry's journal and date are read; for a journal with manual
                // numbering the reader returns an empty string, which is then assigned.
                string lastPiece = StringTool.LimitText(HelperHolder.LastPieceReader.GetLastPiece(ecriture1.CodeJournal, ecriture1.DateEcriture), 13);
                // Every entry is overwritten, including any that carried its own number.
                foreach (Ecriture ecriture in ecritureListOfPiece) //de cette façon on est obligé de boucler qu'une seule fois !
                {
                    ecriture.NumeroPiece = lastPiece;
                }
            }
        }

    }
}
