/*
 * Passes the general account and its counterpart through StringTool.LimitTextProcess with 13 as
 * the limit and returnNullIfEmpty set to false, writing each result back onto the entry.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class CompteGeneralEcritureComptableLenghtLimitor : AbstractHelperHolderable, ICompteGeneralEcritureComptableLenghtLimitor, ILenghtLimitor<Ecriture>, IDisposable
    {
        public CompteGeneralEcritureComptableLenghtLimitor(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void Limit(Ecriture ecriture)
        {
            ecriture.CompteGeneral = Tools.StringTool.LimitTextProcess(ecriture.CompteGeneral, 13, returnNullIfEmpty: false);
            // The counterpart gets the same limit and the same empty handling as the main account.
            ecriture.CompteGeneralContrepartie = Tools.StringTool.LimitTextProcess(ecriture.CompteGeneralContrepartie, 13, returnNullIfEmpty: false);
        }
    }
}
