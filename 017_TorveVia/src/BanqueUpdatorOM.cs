/*
 * Updates an existing bank. The DTO is null-checked and text-limited outside the connection. Then,
 * inside one OM call, the record is fetched by id, overwritten by BanqueOMMapper and saved with
 * Write rather than WriteDefault.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;
using Veldevo.SageFramework.Common.Extensions;

namespace TorveVia
{
    internal class BanqueUpdatorOM : BanqueBaseActorOM, IBanqueUpdator
    {
        public BanqueUpdatorOM(IHelperHolder helperHolder,
            OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters)
        {
        }

        public void UpdateBanque(Banque banque)
        {
            // This check comes before LimitText, so the limiter never receives null.
            if (banque == null)
                throw new ArgumentNullException(nameof(banque));

            HelperHolder.BanqueTextLimitHelper.LimitText(banque);

            OpenExecuteClose(() =>
            {
                if (banque.Id <= 0)
                    throw new ArgumentException("L'identifiant de la banque est invalide !");

                // What happens for an id that matches no bank is left to BanqueHelper.GetById.
                var omBanque = BanqueHelper.GetById(banque.Id);
                BanqueOMMapper.Map(omBanque, banque);
                omBanque.Write();
            });
        }
    }
}
