/*
 * Updates an existing bank. Inside the delegate given to OpenExecuteClose, it loads the OM bank by
 * the data model's Id through BanqueHelper, overwrites its fields with BanqueOMMapper and stores
 * them with Write.
 */
using LibraryOM100CV8;
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using Veldevo.SageFramework.DataModel;

namespace LibraryOM100CV8
{
    internal class BanqueUpdatorOM : BanqueBaseActorOM, IBanqueUpdator
    {
        public BanqueUpdatorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters)
        {

        }

        /// <summary>
        /// Met à jour une banque.
        /// </summary>
        /// <param name="banque">La banque à mettre à jour.</param>
        public void UpdateBanque(Banque banque)
        {
            OpenExecuteClose(() =>
            {
                var omBanque = BanqueHelper.GetById(banque.Id);

                BanqueOMMapper.Map(omBanque, banque);

                // Mapping alone only changes the loaded object; this Write call stores the
                // changes.
                omBanque.Write();
            });
        }
    }
}
