/*
 * Limits an entry's piece number to 13 characters through StringTool.LimitTextProcess, the same
 * width the last-piece queries pad EC_PIECE to.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class NumeroPieceEcritureComptableLenghtLimitor
        : AbstractHelperHolderable, INumeroPieceEcritureComptableLenghtLimitor, ILenghtLimitor<Ecriture>, IDisposable
    {
        
        public NumeroPieceEcritureComptableLenghtLimitor(IHelperHolder helperHolder)
            : base(helperHolder)
        {

        }
        
        public void Limit(Ecriture ecriture)
        {
            ecriture.NumeroPiece = StringTool.LimitTextProcess(ecriture.NumeroPiece, 13);
        }
      

    }
}
