/*
 * Adds a contact to an existing tiers: the tiers is read by number through the accounting
 * application's tiers factory, a contact is created from that tiers' own contact factory, mapped
 * from the data-model object with the service and contact-type helpers, written, and then
 * registered with RollbackManager for removal.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM.Classes;
using SageFramework.Common.Interfaces;

namespace TorveVia
{
    internal class ContactTiersInsertorOM : ContactTiersBaseActorOM, IContactTiersInsertor
    {
        public ContactTiersInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) 
            : base(helperHolder, omConnectionParameters)
        {
        }

        public void InsertContactTiers(ContactTiers dto, Guid? guidCreateur)
        {
            this.OpenExecuteClose(() =>
            {
                var tiersOM = ((IBSCPTAApplication3)this.AppCompta).FactoryTiers.ReadNumero(dto.NumeroTiers);
                if (tiersOM == null)
                {
                    throw new InvalidOperationException($"Le tiers '{dto.NumeroTiers}' n'existe pas dans Sage !");
                }
                var contactTiersOM = (IBOTiersContact3)tiersOM.FactoryTiersContact.Create();

                ContactTiersMapper.Map(contactTiersOM, dto, ServiceContactHelper, TypeContactHelper);
                contactTiersOM.Write();
                // Registered only after Write succeeds, so a contact that failed to write is not
                // queued for removal.
                RollbackManager.AddRemoveAction(contactTiersOM);
            });
        }
    }
}
