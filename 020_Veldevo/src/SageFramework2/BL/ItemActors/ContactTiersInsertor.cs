/*
 * Inserts a tiers contact by handing it, with the creator guid and a true flag, to the mapper's
 * InsertAndRead inside a transaction; the reread result is not returned to the caller.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System;

namespace SageFramework2.BL.ItemActors
{
    internal class ContactTiersInsertor : AbstractHelperHolderable, IContactTiersInsertor
    {
        public ContactTiersInsertor(IHelperHolder helperHolder) : base(helperHolder){ }

        public void InsertContactTiers(ContactTiers contactTiers, Guid? guidCreateur)
        {
            ExecuteInTransaction(() => 
            {
                HelperHolder.ContactTiersMapper.InsertAndRead(contactTiers, guidCreateur, true);
            });
        }
    }
}
