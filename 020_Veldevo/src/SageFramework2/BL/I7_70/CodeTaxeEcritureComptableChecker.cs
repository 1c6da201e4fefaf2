/*
 * Normalizes an entry's tax code to upper case in place through the ToUpperIgnoreNull extension;
 * no check is made here that a code is present or known.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class CodeTaxeEcritureComptableChecker : AbstractHelperHolderable, ICodeTaxeEcritureComptableChecker, IChecker<Ecriture>, IDisposable
    {
        public CodeTaxeEcritureComptableChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Ecriture ecriture)
        {
            ecriture.CodeTaxe = ecriture.CodeTaxe.ToUpperIgnoreNull();
        }
    }
}
