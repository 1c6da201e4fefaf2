namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Maestria
{
    using Veldevo.SageFramework.Common.Extensions;
    using System;
    using System.Linq;
    using Veldevo.SageFramework.Bll.Common;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.Dal._100C_V2.Dto;
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// Classe 'ContactBanqueHelper'.
    /// </summary>
    internal class ContactBanqueHelper : AbstractSageManagerable
    {
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ContactBanqueHelper"/>.
        /// </summary>
        /// <param name="manager">Manager.</param>
        public ContactBanqueHelper(ISageManager manager)
            : base(manager) { }

        /// <summary>
        /// Vérifie les informations d'un contact de banque, avant de l'ajouter.
        /// </summary>
        /// <param name="contact">Contact de banque.</param>
        /// <exception cref="Exception">Une exception est levée si certaines règles métier ne sont pas vérifiées.</exception>
        public void CheckInfosContactInsert(ContactBanque contact)
        {
            this.CheckInfosContact(contact, true);
        }

        /// <summary>
        /// Vérifie les informations d'un contact de banque, avant de le mettre à jour.
        /// </summary>
        /// <param name="contact">Contact de banque.</param>
        /// <exception cref="Exception">Une exception est levée si certaines règles métier ne sont pas vérifiées.</exception>
        public void CheckInfosContactUpdate(ContactBanque contact)
        {
            this.CheckInfosContact(contact, false);
        }

        /// <summary>
        /// Mappe la classe <see cref="ContactBanque" /> sur <see cref="F_CONTACTB" />.
        /// </summary>
        /// <param name="contact">Objet de classe <see cref="ContactBanque" />.</param>
        /// <param name="guidCreateur">Guid du créateur.</param>
        /// <param name="fContactB">Objet de type <see cref="F_CONTACTB" />.</param>
        /// <returns>Objet de type <see cref="F_CONTACTB" />.</returns>
        public F_CONTACTB Map(ContactBanque contact, Guid? guidCreateur, F_CONTACTB fContactB = null)
        {
            // Without an existing row a new one is built with its defaults; passing the loaded row
            // on update keeps fields this mapping does not set, such as CB_No and cbCreateur.
            if (fContactB == null)
                fContactB = this.GetNewF_CONTACTB();

            // Text is cut to the column widths, 35 for names, 21 for phone numbers and 69 for the
            // email; a 40-character Nom keeps its first 35 characters.
            fContactB.CB_Nom = contact.Nom.LimitText(35);
            fContactB.CB_Prenom = contact.Prenom.LimitText(35);
            fContactB.CB_Fonction = contact.Fonction.LimitText(35);
            fContactB.CB_Telephone = contact.Telephone.LimitText(21);
            fContactB.CB_TelPortable = contact.Gsm.LimitText(21);
            fContactB.CB_Telecopie = contact.Fax.LimitText(21);
            fContactB.CB_EMail = contact.Email.LimitText(69);
            // Civilite is stored as its numeric enum value and read back with the same cast, with
            // a null column giving 0.
            fContactB.CB_Civilite = (short)contact.Civilite;
            fContactB.BQ_No = contact.IdBanque;

            // A zero service or type keeps the value already on the row, which is 1 for a new row
            // from GetNewF_CONTACTB, rather than writing zero.
            if (contact.IdServiceContact != 0)
                fContactB.N_Service = contact.IdServiceContact;

            if (contact.IdTypeContact != 0)
                fContactB.N_Contact = contact.IdTypeContact;

            /* Pas renseignés sur la V2 */
            fContactB.CB_Facebook = string.Empty.LimitText(35);
            fContactB.CB_LinkedIn = string.Empty.LimitText(35);
            fContactB.CB_Skype = string.Empty.LimitText(35);

            return fContactB;
        }

        /// <summary>
        /// Mappe l'objet de classe <see cref="F_CONTACTB" /> sur <see cref="ContactBanque" />.
        /// </summary>
        /// <param name="objet">Objet de type <see cref="F_CONTACTB" />.</param>
        /// <returns>Objet de classe <see cref="ContactBanque" />.</returns>
        public ContactBanque Map(F_CONTACTB objet)
        {
            var contactBanque = new ContactBanque();

            // A null CB_No maps to 0, which is the value that marks a contact as not yet inserted
            // in CheckInfosContact.
            contactBanque.Id = objet.CB_No ?? 0;
            contactBanque.IdBanque = objet.BQ_No;
            contactBanque.IdTypeContact = objet.N_Contact ?? 0;
            contactBanque.IdServiceContact = objet.N_Service ?? 0;
            contactBanque.Nom = objet.CB_Nom;
            contactBanque.Prenom = objet.CB_Prenom;
            contactBanque.Fonction = objet.CB_Fonction;
            contactBanque.Civilite = (Civilite)(objet.CB_Civilite ?? 0);
            contactBanque.Telephone = objet.CB_Telephone;
            contactBanque.Fax = objet.CB_Telecopie;
            contactBanque.Gsm = objet.CB_TelPortable;
            contactBanque.Email = objet.CB_EMail;
            contactBanque.Createur = objet.cbCreateur;
            // A null modification date becomes the small-datetime minimum rather than a null
            // value.
            contactBanque.DateModification = objet.cbModification ?? this.DefaultCbModificationDateValue;

            // Creation date and creating user are not read from the row; they are always set to
            // the SQL datetime minimum and null.
            contactBanque.DateCreation = this.MinDateValue;
            contactBanque.UtilisateurCreateur = null;

            return contactBanque;
        }

        /// <summary>
        /// Shared rules for insert and update: bank and Nom are required, Id must be 0 on insert
        /// and non-zero on update, and Nom plus Prenom must be unique within the bank.
        /// </summary>
        private void CheckInfosContact(ContactBanque contact, bool isInInsert)
        {
            if (contact.IdBanque < 1)
                throw new Exception("Le champ 'ContactBanque.IdBanque' est obligatoire !");

            if (string.IsNullOrEmpty(contact.Nom))
                throw new Exception("Le champ 'ContactBanque.Nom' est obligatoire !");

            if (isInInsert && contact.Id != 0)
                throw new ArgumentException($"Le contact de banque possède déjà un identifiant ! (Id : {contact.Id})");

            if (!isInInsert && contact.Id == 0)
                throw new ArgumentException($"Le contact de banque n'a pas d'identifiant !");

            // Prenom is forced to empty before the duplicate search so that a null first name
            // matches a stored empty one in the equality test.
            if (contact.Prenom == null)
                contact.Prenom = string.Empty;

            if (contact.IdTypeContact != 0)
            {
                if (this.Manager.CommonManager.TypeContactManager.GetByIndice(contact.IdTypeContact) == null)
                    throw new Exception($"Le type de contact '{contact.IdTypeContact}' n'existe pas !");
            }

            if (contact.IdServiceContact != 0)
            {
                if (this.Manager.CommonManager.ServiceContactManager.GetByIndice(contact.IdServiceContact) == null)
                    throw new Exception($"Le service de contact '{contact.IdServiceContact}' n'existe pas !");
            }

            // One list per bank serves both the uniqueness check and the existence check below.
            var contacts = this.Manager.Maestria.ContactBanqueManager.GetListByBanque(contact.IdBanque, null);

            var objetTrouve = contacts.FirstOrDefault(o => o.Nom == contact.Nom && o.Prenom == contact.Prenom);
            if (objetTrouve != null)
            {
                // On update the duplicate is allowed only when it is the contact itself; any other
                // contact of the same bank with the same Nom and Prenom is rejected.
                if (isInInsert || (!isInInsert && objetTrouve.Id != contact.Id))
                    throw new ArgumentException($"Il existe déjà un contact Nom : '{contact.Nom}' Prénom : '{contact.Prenom}' sur la banque {contact.IdBanque} !");
            }

            // Existence is checked against the same bank's list, so an update whose Id belongs to
            // another bank fails here even if the Id exists.
            if (!isInInsert && contacts.FirstOrDefault(o => o.Id == contact.Id) == null)
                throw new ArgumentException($"Le contact de banque {contact.Id} n'existe pas !");
        }

        private F_CONTACTB GetNewF_CONTACTB()
        {
            return new F_CONTACTB()
            {
                N_Service = 1,
                CB_Civilite = 0,
                N_Contact = 1,
                cbCreateur = "W100",
                CB_Facebook = string.Empty,
                CB_LinkedIn = string.Empty,
                CB_Skype = string.Empty,
            };
        }
    }
}
