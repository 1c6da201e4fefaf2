/*
 * Resolves the general ledger account for a record. When the requested number has no value, the
 * account supplied by the caller is returned unchanged. Otherwise the number must exist in the
 * factory, or an exception naming it is thrown.
 */
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.Extensions;
using System;

namespace LibraryOM100CV8
{
    internal class CompteGeneralHelper
    {
        private readonly IBOCompteGFactory3 _compteGFactory;

        public CompteGeneralHelper(IBOCompteGFactory3 compteGFactory)
        {
            _compteGFactory = compteGFactory;
        }

        public IBOCompteG3 GetCompteG(string wsComteG, IBOCompteG3 tiersCompteG)
        {
            if (!wsComteG.HasValue()) return tiersCompteG;

            if (!_compteGFactory.ExistNumero(wsComteG))
                throw new Exception("Le compte général " + wsComteG + " n'existe pas");

            return _compteGFactory.ReadNumero(wsComteG);
        }
    }
}
