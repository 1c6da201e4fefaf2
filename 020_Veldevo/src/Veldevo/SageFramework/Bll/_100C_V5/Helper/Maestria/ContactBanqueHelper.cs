/*
 * Checks, converts and enriches bank contacts between the ContactBanque model and the F_CONTACTB
 * table record. Callers run CheckInfosContactInsert or CheckInfosContactUpdate first, then
 * Map(ContactBanque, …) to fill a new or loaded record. Map(F_CONTACTB) goes the other way and
 * resolves the creator's user name through a user cache that is built on first use and kept. The
 * check step may fill a null Prenom with an empty string on the caller's object, and Map then
 * writes that value.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria
{
    internal class ContactBanqueHelper : AbstractSageManagerable
    {
        #region Fields

        /// <summary>
        /// Holds only Comptabilite; it is handed to the user cache so creator names are looked up
        /// for that application.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        /// <summary>
        /// Fallback for DateCreation when the record has no cbCreation value.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Fallback for DateModification when cbModification is null.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        private IUserCacheHelper _userCacheHelper;

        #endregion Fields

        #region Constructors

        public ContactBanqueHelper(ISageManager manager)
            : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage> { TypeApplicationSage.Comptabilite };
        }

        #endregion Constructors

        #region Properties

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        /// <summary>
        /// Built on first access and reused after that, so the factory is called once per helper
        /// instance.
        /// </summary>
        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }

        #endregion Properties

        #region Methods

        public void CheckInfosContactInsert(ContactBanque contact)
        {
            CheckInfosContact(contact, true);
        }

        public void CheckInfosContactUpdate(ContactBanque contact)
        {
            CheckInfosContact(contact, false);
        }

        /// <summary>
        /// Fills fContactB, or a new record when none is passed; only a new record gets
        /// guidCreateur, so an update keeps its stored creation user. Text goes through
        /// TextHelper.LimitText with a per-column length: 35 for names and function, 21 for phones,
        /// 69 for e-mail.
        /// </summary>
        public F_CONTACTB Map(ContactBanque contact, Guid? guidCreateur, F_CONTACTB fContactB = null)
        {
            if (fContactB == null)
            {
                fContactB = GetNewF_CONTACTB();
                fContactB.cbCreationUser = guidCreateur;
            }

            fContactB.CB_Nom = TextHelper.LimitText(contact.Nom, 35);
            fContactB.CB_Prenom = TextHelper.LimitText(contact.Prenom, 35);
            fContactB.CB_Fonction = TextHelper.LimitText(contact.Fonction, 35);
            fContactB.CB_Telephone = TextHelper.LimitText(contact.Telephone, 21);
            fContactB.CB_TelPortable = TextHelper.LimitText(contact.Gsm, 21);
            fContactB.CB_Telecopie = TextHelper.LimitText(contact.Fax, 21);
            fContactB.CB_EMail = TextHelper.LimitText(contact.Email, 69);
            fContactB.CB_Civilite = (short)contact.Civilite;

            fContactB.BQ_No = contact.IdBanque;

            // A zero id leaves the current value alone: a new record keeps the default 1 from
            // GetNewF_CONTACTB, and an existing record keeps its stored service. Type ids follow
            // the same rule.
            if (contact.IdServiceContact != 0)
            {
                fContactB.N_Service = contact.IdServiceContact;
            }
            if (contact.IdTypeContact != 0)
            {
                fContactB.N_Contact = contact.IdTypeContact;
            }

            // The social columns are rewritten from an empty string on every call, so any stored
            // value is replaced on update.
            fContactB.CB_Facebook = TextHelper.LimitText(string.Empty, 35);
            fContactB.CB_LinkedIn = TextHelper.LimitText(string.Empty, 35);
            fContactB.CB_Skype = TextHelper.LimitText(string.Empty, 35);

            return fContactB;
        }

        /// <summary>
        /// Null ids and civility become 0, and null dates take the fallback fields, so the model
        /// never holds nulls for these values.
        /// </summary>
        public ContactBanque Map(F_CONTACTB objet)
        {
            var result = new ContactBanque
            {
                Id = objet.CB_No ?? 0,
                IdBanque = objet.BQ_No,
                IdTypeContact = objet.N_Contact ?? 0,
                IdServiceContact = objet.N_Service ?? 0,
                Nom = objet.CB_Nom,
                Prenom = objet.CB_Prenom,
                Fonction = objet.CB_Fonction,
                Civilite = (Civilite)(objet.CB_Civilite ?? 0),
                Telephone = objet.CB_Telephone,
                Fax = objet.CB_Telecopie,
                Gsm = objet.CB_TelPortable,
                Email = objet.CB_EMail,
                Createur = objet.cbCreateur,
                DateModification = objet.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = objet.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser),
            };
            return result;
        }

        /// <summary>
        /// Rules are checked in order and the first failure throws: bank id at least 1, non-empty
        /// Nom, then id rules by mode (insert needs Id 0, update needs a non-zero Id), then the
        /// type and service ids when non-zero, then name uniqueness within the bank, then existence
        /// on update.
        /// </summary>
        private void CheckInfosContact(ContactBanque contact, bool isInInsert)
        {
            if (contact.IdBanque < 1)
            {
                throw new Exception("Le champ 'ContactBanque.IdBanque' est obligatoire !");
            }
            if (string.IsNullOrEmpty(contact.Nom)) // c'est le champ 'Nom' qui est obligatoire ('Prenom' peut être null)
            {
                throw new Exception("Le champ 'ContactBanque.Nom' est obligatoire !");
            }
            if (isInInsert && contact.Id != 0)
            {
                throw new ArgumentException(string.Format("Le contact de banque possède déjà un identifiant ! (Id : {0})", contact.Id));
            }
            if (!isInInsert && contact.Id == 0)
            {
                throw new ArgumentException("Le contact de banque n'a pas d'identifiant !");
            }
            // Runs before the uniqueness check so a null Prenom is compared as an empty string.
            if (contact.Prenom == null)
            {
                contact.Prenom = string.Empty;
            }
            if (contact.IdTypeContact != 0)
            {
                var typeContact = Manager.CommonManager.TypeContactManager.GetByIndice(contact.IdTypeContact);
                if (typeContact == null)
                {
                    throw new Exception(string.Format("Le type de contact '{0}' n'existe pas !", contact.IdTypeContact));
                }
            }
            if (contact.IdServiceContact != 0)
            {
                var serviceContact = Manager.CommonManager.ServiceContactManager.GetByIndice(contact.IdServiceContact);
                if (serviceContact == null)
                {
                    throw new Exception(string.Format("Le service de contact '{0}' n'existe pas !", contact.IdServiceContact));
                }
            }

            // L'unicité du contact (Nom/Prenom) sur la banque est recherchée :

            IList<ContactBanque> collectionOfContacts = Manager.Maestria.ContactBanqueManager.GetListByBanque(contact.IdBanque);
            // The == string comparison is exact and case-sensitive, so "Dupont" and "DUPONT" count
            // as different contacts.
            ContactBanque existingContact = collectionOfContacts.FirstOrDefault(o => o.Nom == contact.Nom && o.Prenom == contact.Prenom);
            if (existingContact != null)
            {
                // On insert any match fails. On update a match fails only if it is another
                // contact, so a contact may keep its own name.
                if (isInInsert || !isInInsert && existingContact.Id != contact.Id)
                {
                    throw new ArgumentException(string.Format("Il existe déjà un contact Nom : '{0}' Prénom : '{1}' sur la banque {2} !", contact.Nom, contact.Prenom, contact.IdBanque));
                }
            }

            // Check of existence on 'Update' :
            if (!isInInsert && collectionOfContacts.FirstOrDefault(o => o.Id == contact.Id) == null)
            {
                throw new ArgumentException(string.Format("Le contact de banque {0} n'existe pas !", contact.Id));
            }
        }

        /// <summary>
        /// Starting values for a new record; cbCreation is the current time with milliseconds
        /// removed.
        /// </summary>
        private F_CONTACTB GetNewF_CONTACTB()
        {
            var fContactB = new F_CONTACTB
            {
                N_Service = 1,
                CB_Civilite = 0,
                N_Contact = 1,
                cbCreateur = "W100",
                CB_Facebook = string.Empty,
                CB_LinkedIn = string.Empty,
                CB_Skype = string.Empty,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
            };
            return fContactB;
        }

        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

        #endregion Methods
    }
}
