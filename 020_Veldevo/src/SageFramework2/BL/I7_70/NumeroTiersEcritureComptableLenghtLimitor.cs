/*
 * Limits both third-party numbers of an entry to 17 characters through
 * StringTool.LimitTextProcess, passing an extra true argument that the invoice and piece limiters
 * do not pass.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class NumeroTiersEcritureComptableLenghtLimitor
        : AbstractHelperHolderable, INumeroTiersEcritureComptableLenghtLimitor, ILenghtLimitor<Ecriture>, IDisposable
    {
        public NumeroTiersEcritureComptableLenghtLimitor(IHelperHolder helperHolder)
            : base(helperHolder)
        {

        }

        /// <summary>
        /// Max 17 caractères !
        /// </summary>
        /// <param name="ecriture"></param>
        public void Limit(Ecriture ecriture)
        {
            ecriture.NumeroTiers = StringTool.LimitTextProcess(ecriture.NumeroTiers, 17, true);
            ecriture.NumeroTiersContrepartie = StringTool.LimitTextProcess(ecriture.NumeroTiersContrepartie, 17, true);
        }

    }
}
