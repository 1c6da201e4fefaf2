/*
 * Caps an entry's invoice number at 17 characters through StringTool.LimitTextProcess, changing
 * the entry in place.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class NumeroFactureEcritureComptableLenghtLimitor
        : AbstractHelperHolderable, INumeroFactureEcritureComptableLenghtLimitor, ILenghtLimitor<Ecriture>, IDisposable
    {
        public NumeroFactureEcritureComptableLenghtLimitor(IHelperHolder helperHolder)
            : base(helperHolder)
        {

        }

        /// <summary>
        /// Max 17 caractères !
        /// </summary>
        /// <param name="ecriture"></param>
        public void Limit(Ecriture ecriture)
        {
            ecriture.NumeroFacture = StringTool.LimitTextProcess(ecriture.NumeroFacture, 17);
        }
       
    }
}
