using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Maestria
{
    /// <summary>
    /// Helper dédié à la mappe du type <see cref="ContactBanque"/> & <see cref="F_CONTACTB"/>.
    /// </summary>
    internal class ContactBanqueHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Used for DateCreation, which F_CONTACTB does not store.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;

        // La lecture de la base de donnée renseigne le champ date de modification à cette date si elle est nulle
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        //=====================================================================
        public ContactBanqueHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Contrôle si un objet <see cref="ContactBanque"/> est valide pour un ajout.
        /// </summary>
        /// <param name="contact">L'objet à contrôlé.</param>
        public void CheckInfosContactInsert(ContactBanque contact)
        {
            CheckInfosContact(contact, true);
        }

        /// <summary>
        /// Contrôle si un objet <see cref="ContactBanque"/> est valide pour une mise à jour.
        /// </summary>
        /// <param name="contact">L'objet à contrôlé.</param>
        public void CheckInfosContactUpdate(ContactBanque contact)
        {
            CheckInfosContact(contact, false);
        }

        /// <summary>
        /// Mappe du type <see cref="ContactBanque"/> vers <see cref="F_CONTACTB"/>.
        /// </summary>
        /// <param name="contact">Contact de banque d'origine.</param>
        /// <param name="guidCreateur">Guid du créateur de l'objet.</param>
        /// <param name="fContactB">Objet de mappage.</param>
        /// <returns>Retourne un objet de type <see cref="F_CONTACTB"/>.</returns>
        public F_CONTACTB Map(ContactBanque contact, Guid? guidCreateur, F_CONTACTB fContactB = null)
        {
            if (fContactB == null)
            {
                fContactB = GetNewF_CONTACTB();
            }

            // Text is truncated to these widths rather than rejected.
            fContactB.CB_Nom = TextHelper.LimitText(contact.Nom, 35);
            fContactB.CB_Prenom = TextHelper.LimitText(contact.Prenom, 35);
            fContactB.CB_Fonction = TextHelper.LimitText(contact.Fonction, 35);
            fContactB.CB_Telephone = TextHelper.LimitText(contact.Telephone, 21);
            fContactB.CB_TelPortable = TextHelper.LimitText(contact.Gsm, 21);
            fContactB.CB_Telecopie = TextHelper.LimitText(contact.Fax, 21);
            fContactB.CB_EMail = TextHelper.LimitText(contact.Email, 69);
            fContactB.CB_Civilite = (short)contact.Civilite;
            fContactB.BQ_No = contact.IdBanque;

            // A zero service or contact type leaves the existing value on the row, or the default
            // of 1 on a new row.
            if (contact.IdServiceContact != default)
            {
                fContactB.N_Service = contact.IdServiceContact;
            }

            if (contact.IdTypeContact != default)
            {
                fContactB.N_Contact = contact.IdTypeContact;
            }

            return fContactB;
        }

        /// <summary>
        /// Mappe du type <see cref="F_CONTACTB"/> vers <see cref="ContactBanque"/>.
        /// </summary>
        /// <param name="objet">Contact de banque d'origine.</param>
        /// <returns>Retourne un objet de type <see cref="ContactBanque"/>.</returns>
        public ContactBanque Map(F_CONTACTB objet)
        {
            ContactBanque contact = new ContactBanque();
            // A null row number maps to Id 0, the value that CheckInfosContact treats as not yet
            // inserted.
            contact.Id = objet.CB_No ?? 0;
            contact.IdBanque = objet.BQ_No;
            // A null type or service becomes 0, which Map(ContactBanque, ...) in turn skips when
            // writing back.
            contact.IdTypeContact = objet.N_Contact ?? 0;
            contact.IdServiceContact = objet.N_Service ?? 0;
            contact.Nom = objet.CB_Nom;
            contact.Prenom = objet.CB_Prenom;
            contact.Fonction = objet.CB_Fonction;
            contact.Civilite = (Civilite)(objet.CB_Civilite ?? 0);
            contact.Telephone = objet.CB_Telephone;
            contact.Fax = objet.CB_Telecopie;
            contact.Gsm = objet.CB_TelPortable;
            contact.Email = objet.CB_EMail;
            contact.Createur = objet.cbCreateur;
            contact.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;

            // La table F_CONTACTB n'a pas les champs 'DateCreation' & 'Utilisateur créateur'
            contact.DateCreation = MinDateValue;
            contact.UtilisateurCreateur = null;

            return contact;
        }

        #region Private methodes

        /// <summary>
        /// Contrôle si un objet <see cref="ContactBanque"/> est valide pour un ajout ou une mise à jour.
        /// </summary>
        /// <param name="contact">L'objet à contrôlé.</param>
        /// <param name="isInInsert"><see cref="true"/> s'il s'agit d'un contact de banque en initialisation, sinon <see cref="false"/>.</param>
        private void CheckInfosContact(ContactBanque contact, bool isInInsert)
        {
            // Required fields throw a plain Exception, while the identifier and duplicate checks
            // throw ArgumentException.
            if (contact.IdBanque < 1)
            {
                throw new Exception($"Le champ '{nameof(ContactBanque)}.{nameof(contact.IdBanque)}' est obligatoire !");
            }

            if (string.IsNullOrEmpty(contact.Nom))
            {
                throw new Exception($"Le champ '{nameof(ContactBanque)}.{nameof(contact.Nom)}' est obligatoire !");
            }

            if (isInInsert && contact.Id != default)
            {
                throw new ArgumentException($"Le contact de banque possède déjà un identifiant ! (Id : {contact.Id})");
            }
            if (!isInInsert && contact.Id == default)
            {
                throw new ArgumentException($"Le contact de banque n'a pas d'identifiant !");
            }
            // A null first name is set to empty before the duplicate search, so null and "" count
            // as the same person.
            if (contact.Prenom == null)
            {
                contact.Prenom = string.Empty;
            }
            // 0 means unset and skips the lookup; any other value must exist.
            if (contact.IdTypeContact != default && this.Manager.CommonManager.TypeContactManager.GetByIndice(contact.IdTypeContact) == null)
            {
                throw new Exception($"Le type de contact '{contact.IdTypeContact}' n'existe pas !");
            }
            if (contact.IdServiceContact != default && this.Manager.CommonManager.ServiceContactManager.GetByIndice(contact.IdServiceContact) == null)
            {
                throw new Exception($"Le service de contact '{contact.IdServiceContact}' n'existe pas !");
            }

            var listeContactBanque = this.Manager.Maestria.ContactBanqueManager.GetListByBanque(contact.IdBanque);
            // Duplicates are matched on exact, case-sensitive Nom and Prenom within the same bank.
            var contactBanque = listeContactBanque.FirstOrDefault(o => o.Nom == contact.Nom && o.Prenom == contact.Prenom);

            if (contactBanque != null)
            {
                // On update the contact may match itself; any other contact with the same name is
                // a conflict.
                if (isInInsert || (!isInInsert && contactBanque.Id != contact.Id))
                {
                    throw new ArgumentException($"Il existe déjà un contact Nom : '{contact.Nom}' Prénom : '{contact.Prenom}' sur la banque {contact.IdBanque} !");
                }
            }

            // On update the Id must belong to a contact of the given IdBanque, so moving a contact
            // to another bank fails here.
            if (!isInInsert && listeContactBanque.FirstOrDefault(o => o.Id == contact.Id) == null)
            {
                throw new ArgumentException($"Le contact de banque {contact.Id} n'existe pas !");
            }
        }

        /// <summary>
        /// Génère et retourne un objet <see cref="F_CONTACTB"/> avec des données par défaut.
        /// </summary>
        /// <returns>Objet généré.</returns>
        private F_CONTACTB GetNewF_CONTACTB()
        {
            // Defaults for a new row: service 1 and contact type 1 apply when the contact gives 0.
            return new F_CONTACTB
            {
                N_Service = 1,
                CB_Civilite = 0,
                N_Contact = 1,
                cbCreateur = "W100"
            };
        }

        #endregion
    }
}
