/*
 * Passes an entry's tax code through StringTool.LimitTextProcess with 5 as the limit and
 * returnNullIfEmpty set to true, and writes the result back onto the entry.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class CodeTaxeEcritureComptableLenghtLimitor : AbstractHelperHolderable, ICodeTaxeEcritureComptableLenghtLimitor, ILenghtLimitor<Ecriture>, IDisposable
    {
        public CodeTaxeEcritureComptableLenghtLimitor(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void Limit(Ecriture ecriture)
        {
            ecriture.CodeTaxe = Tools.StringTool.LimitTextProcess(ecriture.CodeTaxe, 5, returnNullIfEmpty: true);
        }
    }
}
