/*
 * Replaces the I7_70 profile check with one that also accepts Chef de ventes. The collaborateur
 * must have at least one of seven role flags, or an Exception naming it is thrown.
 */
namespace SageFramework2.BL._100C_V7
{
    using System;
    using Veldevo.SageFramework.DataModel;
    using SageFramework.Common.Interfaces;

    internal class CollaborateurProfilChecker : I7_70.CollaborateurProfilChecker
    {
        public CollaborateurProfilChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public override void CheckOrInitialize(Collaborateur collaborateur)
        {
            // Any single flag is enough. For example, a collaborateur with only EstChefVente set
            // passes this check; ChefVenteChecker also makes such a collaborateur a vendeur.
            if (!collaborateur.EstVendeur && !collaborateur.EstAcheteur && !collaborateur.EstCaissier && !collaborateur.EstControleur && !collaborateur.EstChargeRecouvrement && !collaborateur.EstResponsableFinancier && !collaborateur.EstChefVente)
            {
                throw new Exception("Le collaborateur '" + collaborateur.Prenom + " " + collaborateur.Nom + "' doit avoir au moins un profil (Vendeur, Acheteur, Caissier, Contrôleur, Chargé de recouvrement, Responsable financier ou Chef de ventes).");
            }
        }
    }
}
