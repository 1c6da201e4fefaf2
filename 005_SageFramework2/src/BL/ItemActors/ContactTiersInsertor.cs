/*
 * Inserts one tiers contact by passing it, with the creator guid, to the contact mapper inside an
 * ExecuteInTransaction call; no validation runs here before the mapper.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using System;

namespace SageFramework2.BL.ItemActors
{
    internal partial class ContactTiersInsertor : AbstractHelperHolderable, IContactTiersInsertor
    {
        #region Constructors

        public ContactTiersInsertor(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion Constructors

        #region Methods

        public void InsertContactTiers(ContactTiers contactTiers, Guid? guidCreateur)
        {
            ExecuteInTransaction(() => { HelperHolder.ContactTiersMapper.Insert(contactTiers, guidCreateur, true); });
        }

        #endregion Methods
    }
}
