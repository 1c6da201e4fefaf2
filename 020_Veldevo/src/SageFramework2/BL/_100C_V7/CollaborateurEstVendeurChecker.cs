/*
 * Throws an Exception naming the collaborateur when it has a chef de vente (IdChefVente above
 * zero) but EstVendeur is false. When IdChefVente is zero or negative, it returns without checking
 * anything.
 */
namespace SageFramework2.BL._100C_V7
{
    using System;
    using Veldevo.SageFramework.DataModel;
    using SageFramework2.BL.ItemActors;
    using SageFramework.Common.Interfaces;

    internal class CollaborateurEstVendeurChecker : AbstractHelperHolderable, ICollaborateurEstVendeurChecker
    {
        public CollaborateurEstVendeurChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Collaborateur collaborateur)
        {
            if (collaborateur.IdChefVente <= 0)
            {
                return;
            }

            if (!collaborateur.EstVendeur)
            {
                throw new Exception("Le collaborateur '" + collaborateur.Prenom + " " + collaborateur.Nom + "' doit être vendeur pour pouvoir lui associer un chef de vente.");
            }
        }
    }
}
