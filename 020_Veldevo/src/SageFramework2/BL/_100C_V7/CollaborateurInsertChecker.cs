/*
 * Runs the I7_70 insert checks, then the chef de vente rules, then the vendeur requirement.
 * ChefVenteChecker goes first because it can set EstVendeur and reset a self-referencing
 * IdChefVente to 0, and the vendeur check then sees those corrected values.
 */
namespace SageFramework2.BL._100C_V7
{
    using Veldevo.SageFramework.DataModel;
    using SageFramework.Common.Interfaces;

    internal class CollaborateurInsertChecker : I7_70.CollaborateurInsertChecker
    {
        public CollaborateurInsertChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public override void CheckOrInitialize(Collaborateur collaborateur)
        {
            base.CheckOrInitialize(collaborateur);

            this.HelperHolder.ChefVenteChecker.CheckOrInitialize(collaborateur);
            this.HelperHolder.CollaborateurEstVendeurChecker.CheckOrInitialize(collaborateur);
        }
    }
}
