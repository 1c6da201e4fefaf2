/*
 * Works out the default collective account for a Tiers from the company's tiers parameters for its
 * TypeTiers. The parameter's account is either used as it is or, as a radical, has the tiers
 * number appended and is cut to the maximum general-account length. In both cases the result must
 * exist as a general account, and each failure throws with a message that points to the settings
 * menu path.
 */
using System;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ParametreTiersHelper : AbstractHelperHolderable, IParametreTiersHelper
    {
        public ParametreTiersHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public string GetCompteCollectifDefault(Tiers tiers)
        {
            var typeTierStr = tiers.TypeTiers.ToString();
            // The menu path is only text for the error messages below.
            var libelleMenuParametrageCompte = $@"Paramètres Sociétés --> Tiers --> Compte Collectif --> {typeTierStr}";

            var parametresTiers = HelperHolder.ExistenceChecker.GetParametreTiersThrowExceptionIfNotExists(
                    tiers.TypeTiers,
                    $@"Il n'existe pas de compte collectif principal défini pour le type de tiers {typeTierStr} [{libelleMenuParametrageCompte}] !");

            var numTiers = tiers.NumeroTiers;

            string numCompteCollectif = null;

            var paramGeneral = parametresTiers.ParametrageCompteGeneral;
            var compteCollectifPrincipal = paramGeneral?.Compte;
            var typeParametrage = paramGeneral?.TypeParametrage;
            var err = string.Empty;

            // A missing general parameter block also ends here, since compteCollectifPrincipal is
            // then null.
            if (string.IsNullOrWhiteSpace(compteCollectifPrincipal))
            {
                throw new ArgumentException($@"Le champs compte collectif principal pour le type de tiers {typeTierStr} n'est pas défini dans les paramètres [{libelleMenuParametrageCompte}] !");
            }

            switch (typeParametrage.Value)
            {
                case TypeParametrageComptePrincipal.Compte:
                    numCompteCollectif = compteCollectifPrincipal;
                    err = $@"Le compte collectif principal '{numCompteCollectif}', défini dans les {libelleMenuParametrageCompte}, ne correspond à aucun compte général !";
                    break;
                case TypeParametrageComptePrincipal.Radical:
                    // Example: radical '411' and tiers 'DUPONT' give '411DUPONT', which would be
                    // cut to '411DUPON' if the mapper's maximum were 8.
                    var compteCompose = compteCollectifPrincipal + numTiers;
                    numCompteCollectif = compteCompose.Substring(0, Math.Min(compteCompose.Length, HelperHolder.CompteGeneralMapper.LengthMaxNumCompteGeneral));
                    err = $@"Le compte général '{numCompteCollectif}', composé à partir de la valeur de type radical '{compteCollectifPrincipal}' [{libelleMenuParametrageCompte}] et du numéro tiers '{numTiers}', n'existe pas dans Sage ! Vous devez créer le compte général '{numCompteCollectif}' avant de procéder à l'insertion du tiers '{numTiers}'.";
                    break;
            }

            var cptg = HelperHolder.ExistenceChecker.GetCompteGeneralThrowExceptionIfNotExists(numCompteCollectif, err);
            // The number returned is read back from the account that was found, not taken from the
            // composed string.
            return cptg.NumeroCompte;
        }
    }
}
