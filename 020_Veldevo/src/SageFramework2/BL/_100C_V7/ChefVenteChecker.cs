namespace SageFramework2.BL._100C_V7
{
    using Veldevo.SageFramework.DataModel;
    using SageFramework2.BL.ItemActors;
    using SageFramework.Common.Interfaces;

    /// <summary>
    /// Normalises the sales-manager link of a staff member before saving.
    /// </summary>
    internal class ChefVenteChecker : AbstractHelperHolderable, IChefVenteChecker
    {
        public ChefVenteChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Collaborateur collaborateur)
        {
            if (collaborateur.EstChefVente && !collaborateur.EstVendeur)
            {
                // Un chef de vente est forcement vendeur !
                collaborateur.EstVendeur = true;
            }

            // 0 means no sales manager, so there is nothing to check.
            if (collaborateur.IdChefVente == 0)
            {
                return;
            }

            if (collaborateur.IdChefVente == collaborateur.Id)
            {
                // Si l'objet qui est en collection à déjà été rajouté dans le chef de ventes
                // on reset pour éviter les confusions !
                collaborateur.IdChefVente = 0;
                return;
            }

            // Throws with a message naming the id when the referenced sales manager does not
            // exist.
            this.HelperHolder.ExistenceChecker.GetCollaborateurThrowExceptionIfNotExists(
                collaborateur.IdChefVente,
                string.Format("Le collaborateur '{0}', défini comme chef de vente, n'existe pas !", collaborateur.IdChefVente));
        }
    }
}
