/*
 * Chooses the general account to use: a supplied account number overrides the third party's
 * account once its existence is checked.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.Extensions;
using System;

namespace TorveVia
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
            // Without a number, the third party's account is returned as given, even if it is
            // null.
            if (!wsComteG.HasValue())
            {
                return tiersCompteG;
            }

            // Checked first so that an unknown number raises a message naming it.
            if (!_compteGFactory.ExistNumero(wsComteG))
            {
                throw new Exception("Le compte général " + wsComteG + " n'existe pas");
            }

            return _compteGFactory.ReadNumero(wsComteG);
        }
    }
}
