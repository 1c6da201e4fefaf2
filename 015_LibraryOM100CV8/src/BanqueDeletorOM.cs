/*
 * Deletes a bank by its id. Inside the delegate given to OpenExecuteClose, it looks the bank up
 * through the inherited BanqueHelper.GetById and calls Remove on the returned object.
 */
using LibraryOM100CV8;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;

namespace LibraryOM100CV8
{
    internal class BanqueDeletorOM : BanqueBaseActorOM, IBanqueDeletor
    {
        public BanqueDeletorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters)
        {

        }

        /// <summary>
        /// Supprime une banque.
        /// </summary>
        /// <param name="idBanque">L'identifiant de la banque.</param>
        public void DeleteBanque(int idBanque)
        {
            // The lookup and the removal run inside the same delegate.
            OpenExecuteClose(() =>
            {
                var banque = BanqueHelper.GetById(idBanque);
                banque.Remove();
            });
        }
    }
}
