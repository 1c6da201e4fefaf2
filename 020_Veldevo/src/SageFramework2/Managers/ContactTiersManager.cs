/*
 * Manages contacts of a third party. Every method creates its own HelperHolder from Manager and
 * disposes of it when the using block ends, so no state is shared between calls. Reads go to
 * ContactTiersMapper. Writes first run the contact checker and existence tests, and then either an
 * actor or the mapper. Insert returns the stored contact by reading it back once the insert has
 * finished.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using SageFramework2.Common;

namespace SageFramework2.Managers
{
    internal class ContactTiersManager : AbstractSageManagerable, IContactTiersManager
    {
        #region Constructors

        public ContactTiersManager(ISageManager manager) : base(manager, null) { }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// The contact is looked up by third-party number, name and first name, and the mapper's
        /// result is returned as is.
        /// </summary>
        public ContactTiers CheckContactTiers(string numeroTiers, string contactName, string contactFirstName)
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.ContactTiersMapper.CheckContactTiers(numeroTiers, contactName, contactFirstName);
            }
        }

        /// <summary>
        /// An empty third-party number or an id of 0 or less is rejected before any helper holder
        /// is created. For example, idContact 0 throws ArgumentException.
        /// </summary>
        public void Delete(string numeroTiers, int idContact)
        {
            if (string.IsNullOrEmpty(numeroTiers) || idContact <= 0)
            {
                throw new ArgumentException("Vous devez renseigner les paramètres numeroTiers et idContact !");
            }

            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                new ContactTiersDeletor(helperHolder).Delete(numeroTiers, idContact);
            }
        }

        public ContactTiers GetContactTiers(string numeroTiers, int idContact)
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.ContactTiersMapper.GetContactTiers(numeroTiers, idContact);
            }
        }

        public int GetCount(Criteria criteria = null)
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.ContactTiersMapper.GetCount(criteria);
            }
        }

        public IList<ContactTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.ContactTiersMapper.GetList(criteria, orders, pageNumber, rowsPerPage);
            }
        }

        public IList<ContactTiers> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.ContactTiersMapper.GetListByTiers(numeroTiers, orders);
            }
        }

        /// <summary>
        /// The steps are ordered so that each test that can fail runs before the insert: creator
        /// guid, field checks, duplicate test, then the in-use test on the third party.
        /// </summary>
        public ContactTiers Insert(ContactTiers contact, Guid? guidCreateur)
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                guidCreateur = CheckGuidCreateur(guidCreateur, helperHolder);

                helperHolder.ContactTiersChecker.CheckInfosContactTiers(contact);

                // The duplicate test runs only when both the third-party number and the name are
                // filled in; otherwise it is skipped and only the other checks apply.
                if (!string.IsNullOrEmpty(contact.NumeroTiers) && !string.IsNullOrEmpty(contact.Nom))
                {
                    helperHolder.ExistenceChecker.ThrowExceptionIfContactTiersExists(contact.NumeroTiers, contact.Nom, contact.Prenom);
                }

                helperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(contact.NumeroTiers);

                helperHolder.ContactTiersInsertor.InsertContactTiers(contact, guidCreateur);
                // The inserted contact is read back by number, name and first name through the
                // same helper holder, so the caller receives the stored row rather than the object
                // it passed in.
                return helperHolder.ContactTiersMapper.CheckContactTiers(contact.NumeroTiers, contact.Nom, contact.Prenom);
            }
        }

        /// <summary>
        /// The mapper writes the update directly, with no separate updator, after the field checks
        /// and a test that the contact already exists.
        /// </summary>
        public void Update(ContactTiers contact)
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                helperHolder.ContactTiersChecker.CheckInfosContactTiers(contact);
                helperHolder.ExistenceChecker.ThrowExceptionIfContactTiersDoesNotExist(contact);

                helperHolder.ContactTiersMapper.Update(contact);
            }
        }

        #endregion Public Methods
    }
}
