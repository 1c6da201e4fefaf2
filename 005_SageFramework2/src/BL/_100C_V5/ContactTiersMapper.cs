/*
 * Maps ContactTiers business objects to F_CONTACTT rows and back by overriding the hooks of
 * AbstractContactTiersMapper. The field dictionary links business names to columns.
 * MapToBusinessObject builds a new ContactTiers from a row, replacing nulls with defaults.
 * MapToDbObject copies the editable fields back with length limits and a fresh modification time.
 * ManageCreationData sets the creation stamps apart from the other fields.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.BL.HelperHolder;
using SageFramework2.Dal._100C_V5;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL._100C_V5
{
    class ContactTiersMapper : AbstractContactTiersMapper<F_CONTACTT, F_CONTACTTRepository>
    {
        public ContactTiersMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are business property names and values are F_CONTACTT columns; LinkedIn uses a
            // literal column name where the other entries use F_CONTACTTPropriete constants.
            dicoToComplete.Add("Id", F_CONTACTTPropriete.CT_No);
            dicoToComplete.Add("NumeroTiers", F_CONTACTTPropriete.CT_Num);
            dicoToComplete.Add("Civilite", F_CONTACTTPropriete.CT_Civilite);
            dicoToComplete.Add("IdTypeContact", F_CONTACTTPropriete.N_Contact);
            dicoToComplete.Add("IdServiceContact", F_CONTACTTPropriete.N_Service);
            dicoToComplete.Add("Nom", F_CONTACTTPropriete.CT_Nom);
            dicoToComplete.Add("Prenom", F_CONTACTTPropriete.CT_Prenom);
            dicoToComplete.Add("Fonction", F_CONTACTTPropriete.CT_Fonction);
            dicoToComplete.Add("Telephone", F_CONTACTTPropriete.CT_Telephone);
            dicoToComplete.Add("Fax", F_CONTACTTPropriete.CT_Telecopie);
            dicoToComplete.Add("Gsm", F_CONTACTTPropriete.CT_TelPortable);
            dicoToComplete.Add("Email", F_CONTACTTPropriete.CT_EMail);
            dicoToComplete.Add("DateModification", F_CONTACTTPropriete.cbModification);
            dicoToComplete.Add("Createur", F_CONTACTTPropriete.cbCreateur);
            dicoToComplete.Add("CbMarq", F_CONTACTTPropriete.cbMarq);
            dicoToComplete.Add("Facebook", F_CONTACTTPropriete.CT_Facebook);
            dicoToComplete.Add("LinkedIn", "CT_LinkedIn");
            dicoToComplete.Add("Skype", F_CONTACTTPropriete.CT_Skype);
            dicoToComplete.Add("UtilisateurCreateur", F_CONTACTTPropriete.cbCreationUser);
            dicoToComplete.Add("DateCreation", F_CONTACTTPropriete.cbCreation);
        }

        protected override F_CONTACTT CreateAndInitializeNewDbInstanceForInsert()
        {
            // The insert row starts with no field set; its values come from MapToDbObject and
            // ManageCreationData.
            return new F_CONTACTT() {  };
        }

        protected override F_CONTACTTRepository GetNewRepository()
        {
            return new F_CONTACTTRepository(Context);
        }

        protected override ContactTiers MapToBusinessObject(F_CONTACTT dbObject)
        {
            // Null numeric columns become 0, so a null CT_Civilite reads as the Civilite member
            // with value 0, and null dates fall back to the base-class minimum values.
            return new ContactTiers()
            {
                Id = dbObject.CT_No ?? 0,
                NumeroTiers = dbObject.CT_Num,
                IdTypeContact = dbObject.N_Contact ?? 0,
                IdServiceContact = dbObject.N_Service ?? 0,
                Nom = dbObject.CT_Nom,
                Prenom = dbObject.CT_Prenom,
                Fonction = dbObject.CT_Fonction,
                Civilite = (Civilite)(dbObject.CT_Civilite ?? 0),
                Telephone = dbObject.CT_Telephone,
                Fax = dbObject.CT_Telecopie,
                Gsm = dbObject.CT_TelPortable,
                Email = dbObject.CT_EMail,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                CbMarq = dbObject.cbMarq,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                Facebook = dbObject.CT_Facebook,
                Skype = dbObject.CT_Skype,
                LinkedIn = dbObject.CT_LinkedIn
            };
        }

        protected override void MapToDbObject(ContactTiers blObject, F_CONTACTT dbObject, bool useSageProcess = true)
        {
            if (dbObject == null)
                dbObject = CreateAndInitializeNewDbInstanceForInsert();

            // Each text is limited to its column size: tiers number 17, name, first name and
            // function 35, the three phone numbers 21 and email 69.
            dbObject.CT_Num = Tools.StringTool.LimitText(blObject.NumeroTiers, 17);
            dbObject.CT_Nom = Tools.StringTool.LimitText(blObject.Nom, 35);
            dbObject.CT_Prenom = Tools.StringTool.LimitText(blObject.Prenom, 35);
            dbObject.CT_Fonction = Tools.StringTool.LimitText(blObject.Fonction, 35);
            dbObject.CT_Telephone = Tools.StringTool.LimitText(blObject.Telephone, 21);
            dbObject.CT_TelPortable = Tools.StringTool.LimitText(blObject.Gsm, 21);
            dbObject.CT_Telecopie = Tools.StringTool.LimitText(blObject.Fax, 21);
            dbObject.CT_EMail = Tools.StringTool.LimitText(blObject.Email, 69);
            // Civilite is stored as its numeric enum value.
            dbObject.CT_Civilite = (short)blObject.Civilite;
            dbObject.cbModification = Tools.DateTool.TimeWithoutMilliseconds(DateTime.Now);

            // An id of 0 means no value: the row keeps its current N_Service or N_Contact instead
            // of being set to 0, which matches MapToBusinessObject reading a null id as 0.
            if (blObject.IdServiceContact != 0)
                dbObject.N_Service = blObject.IdServiceContact;

            if (blObject.IdTypeContact != 0)
                dbObject.N_Contact = blObject.IdTypeContact;

            // The social-network fields are limited to 35 characters each.
            dbObject.CT_LinkedIn = Tools.StringTool.LimitText(blObject.LinkedIn, 35);
            dbObject.CT_Facebook = Tools.StringTool.LimitText(blObject.Facebook, 35);
            dbObject.CT_Skype = Tools.StringTool.LimitText(blObject.Skype, 35);

        }

        /// <summary>
        /// Sets the creator name, the creation time without milliseconds and the creator's Guid,
        /// which may be null.
        /// </summary>
        protected override void ManageCreationData(F_CONTACTT dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = Tools.DateTool.TimeWithoutMilliseconds(DateTime.Now);
            dbObject.cbCreationUser = guidCreateur;
        }
    }
}
