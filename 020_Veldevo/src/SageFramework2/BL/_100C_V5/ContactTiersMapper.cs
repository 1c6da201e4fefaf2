/*
 * Converts third-party contact records between F_CONTACTT rows and ContactTiers business objects
 * by overriding the hooks of AbstractContactTiersMapper. CompleteStandardFieldDico supplies the
 * property-to-column names. MapToBusinessObject reads a row, replacing null numbers with 0 and
 * null dates with the shared minimum values. MapToDbObject writes a business object back, limiting
 * text lengths and stamping the modification time. ManageCreationData fills the creation audit
 * columns, and each repository is built on the mapper's shared Context.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal._100C_V5;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.Tools;

namespace SageFramework2.BL._100C_V5
{
    internal class ContactTiersMapper : AbstractContactTiersMapper<F_CONTACTT, F_CONTACTTRepository>
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="helperHolder">Sage helper object</param>
        public ContactTiersMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        #endregion Constructors

        #region Private methods

        /// <summary>
        /// Each entry links a business property name to its column name. Dictionary.Add throws
        /// ArgumentException on a repeated key, so every property name may appear only once,
        /// counting any keys already in the dictionary when it is passed in.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Id", "CT_No");
            dicoToComplete.Add("NumeroTiers", "CT_Num");
            dicoToComplete.Add("Civilite", "CT_Civilite");
            dicoToComplete.Add("IdTypeContact", "N_Contact");
            dicoToComplete.Add("IdServiceContact", "N_Service");
            dicoToComplete.Add("Nom", "CT_Nom");
            dicoToComplete.Add("Prenom", "CT_Prenom");
            dicoToComplete.Add("Fonction", "CT_Fonction");
            dicoToComplete.Add("Telephone", "CT_Telephone");
            dicoToComplete.Add("Fax", "CT_Telecopie");
            dicoToComplete.Add("Gsm", "CT_TelPortable");
            dicoToComplete.Add("Email", "CT_EMail");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("CbMarq", "cbMarq");
            dicoToComplete.Add("Facebook", "CT_Facebook");
            dicoToComplete.Add("LinkedIn", "CT_LinkedIn");
            dicoToComplete.Add("Skype", "CT_Skype");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
            dicoToComplete.Add("DateCreation", "cbCreation");
        }

        protected override F_CONTACTT CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_CONTACTT();
        }

        protected override F_CONTACTTRepository GetNewRepository()
        {
            return new F_CONTACTTRepository(Context);
        }

        /// <summary>
        /// Null numeric columns become 0, so an Id of 0 on the result can mean the row had no
        /// CT_No. The creator's display name is resolved from the cbCreationUser id through
        /// GetNomUtilisateurByCbCreationUser.
        /// </summary>
        protected override ContactTiers MapToBusinessObject(F_CONTACTT dbObject)
        {
            var contactTiers = new ContactTiers();
            contactTiers.Id = dbObject.CT_No ?? 0;
            contactTiers.NumeroTiers = dbObject.CT_Num;
            contactTiers.IdTypeContact = dbObject.N_Contact ?? 0;
            contactTiers.IdServiceContact = dbObject.N_Service ?? 0;
            contactTiers.Nom = dbObject.CT_Nom;
            contactTiers.Prenom = dbObject.CT_Prenom;
            contactTiers.Fonction = dbObject.CT_Fonction;
            // A null CT_Civilite becomes enum value 0. The cast is unchecked, so a stored number
            // with no matching Civilite member keeps its raw value.
            contactTiers.Civilite = (Civilite)(dbObject.CT_Civilite ?? 0);
            contactTiers.Telephone = dbObject.CT_Telephone;
            contactTiers.Fax = dbObject.CT_Telecopie;
            contactTiers.Gsm = dbObject.CT_TelPortable;
            contactTiers.Email = dbObject.CT_EMail;
            contactTiers.Createur = dbObject.cbCreateur;
            contactTiers.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            contactTiers.CbMarq = dbObject.cbMarq;
            contactTiers.DateCreation = dbObject.cbCreation ?? MinDateValue;
            contactTiers.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            contactTiers.Facebook = dbObject.CT_Facebook;
            contactTiers.Skype = dbObject.CT_Skype;
            contactTiers.LinkedIn = dbObject.CT_LinkedIn;
            return contactTiers;
        }

        protected override void MapToDbObject(ContactTiers blObject, F_CONTACTT dbObject, bool useSageProcess = true)
        {
            if (dbObject == null)
            {
                dbObject = CreateAndInitializeNewDbInstanceForInsert();
            }

            // Each text is passed through LimitText with a fixed maximum: 17 for the third-party
            // number, 35 for names, function and social handles, 21 for phone numbers and 69 for
            // the email.
            dbObject.CT_Num = StringTool.LimitText(blObject.NumeroTiers, 17);
            dbObject.CT_Nom = StringTool.LimitText(blObject.Nom, 35);
            dbObject.CT_Prenom = StringTool.LimitText(blObject.Prenom, 35);
            dbObject.CT_Fonction = StringTool.LimitText(blObject.Fonction, 35);
            dbObject.CT_Telephone = StringTool.LimitText(blObject.Telephone, 21);
            dbObject.CT_TelPortable = StringTool.LimitText(blObject.Gsm, 21);
            dbObject.CT_Telecopie = StringTool.LimitText(blObject.Fax, 21);
            dbObject.CT_EMail = StringTool.LimitText(blObject.Email, 69);
            // The enum goes to int and then to short, so the stored value is the member's
            // underlying number.
            dbObject.CT_Civilite = (short)(int)blObject.Civilite;
            // The modification stamp is rewritten on every mapping, using the current local time
            // passed through TimeWithoutMilliseconds.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();

            // An id of 0 is treated as "not given", so the row keeps its current N_Service instead
            // of being set to 0. N_Contact below follows the same rule.
            if (blObject.IdServiceContact != 0)
                dbObject.N_Service = blObject.IdServiceContact;

            if (blObject.IdTypeContact != 0)
                dbObject.N_Contact = blObject.IdTypeContact;

            dbObject.CT_LinkedIn = StringTool.LimitText(blObject.LinkedIn, 35);
            dbObject.CT_Facebook = StringTool.LimitText(blObject.Facebook, 35);
            dbObject.CT_Skype = StringTool.LimitText(blObject.Skype, 35);
        }

        /// <summary>
        /// cbCreateur comes from the mapper's Createur and cbCreation from the current time.
        /// cbCreationUser takes the given guid as it is, including null.
        /// </summary>
        protected override void ManageCreationData(F_CONTACTT dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        #endregion Private methods
    }
}
