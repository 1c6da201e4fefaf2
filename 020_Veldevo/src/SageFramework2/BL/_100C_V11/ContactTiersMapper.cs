/*
 * Converts between F_CONTACTT rows and ContactTiers business objects for the 100C V11 layout, on
 * top of AbstractContactTiersMapper. The field dictionary pairs business property names with
 * column names. MapToBusinessObject reads a row into a new ContactTiers, turning null columns into
 * zero or minimum-date defaults. MapToDbObject writes the values back and stamps cbModification
 * each time, ManageCreationData adds the creator fields, and each repository is built on the
 * mapper's shared Context.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.Dal._100C_V11;

namespace SageFramework2.BL._100C_V11
{
    internal class ContactTiersMapper : AbstractContactTiersMapper<F_CONTACTT, F_CONTACTTRepository>
    {
        public ContactTiersMapper(SageFramework.Common.Interfaces.IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Each pair links a ContactTiers property name to its F_CONTACTT column; Dictionary.Add
        /// throws ArgumentException on a repeated key, so each property name may appear only once.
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
            
            //Champs ajoutés pour 100cV11_1
            dicoToComplete.Add("Facebook", "CT_Facebook");
            dicoToComplete.Add("LinkedIn", "CT_LinkedIn");
            dicoToComplete.Add("Skype", "CT_Skype");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
            dicoToComplete.Add("DateCreation", "cbCreation");
        }

        protected override F_CONTACTT CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_CONTACTT() { DN_Id = string.Empty };
        }

        /// <summary>
        /// A fresh repository is returned on every call, all of them sharing the same Context.
        /// </summary>
        protected override F_CONTACTTRepository GetNewRepository()
        {
            return new F_CONTACTTRepository(Context);
        }

        /// <summary>
        /// Nullable columns become defaults: CT_No, N_Contact and N_Service turn null into 0, so 0
        /// cannot be told apart from null after reading, and a null CT_Civilite becomes Civilite
        /// value 0.
        /// </summary>
        protected override ContactTiers MapToBusinessObject(F_CONTACTT dbObject)
        {
            var blObject = new ContactTiers();

            blObject.Id = dbObject.CT_No ?? 0;
            blObject.NumeroTiers = dbObject.CT_Num;
            blObject.IdTypeContact = dbObject.N_Contact ?? 0;
            blObject.IdServiceContact = dbObject.N_Service ?? 0;
            blObject.Nom = dbObject.CT_Nom;
            blObject.Prenom = dbObject.CT_Prenom;
            blObject.Fonction = dbObject.CT_Fonction;
            blObject.Civilite = (Civilite)(dbObject.CT_Civilite ?? 0);
            blObject.Telephone = dbObject.CT_Telephone;
            blObject.Fax = dbObject.CT_Telecopie;
            blObject.Gsm = dbObject.CT_TelPortable;
            blObject.Email = dbObject.CT_EMail;
            blObject.Createur = dbObject.cbCreateur;
            // Null modification and creation dates fall back to two different floors,
            // ModificationMinDateValue here and MinDateValue for cbCreation below.
            blObject.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            blObject.CbMarq = dbObject.cbMarq;

            
            blObject.DateCreation = dbObject.cbCreation ?? MinDateValue;
            // cbCreationUser is not copied as is; it goes through
            // GetNomUtilisateurByCbCreationUser, whose result becomes UtilisateurCreateur.
            blObject.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            blObject.Facebook = dbObject.CT_Facebook;
            blObject.Skype = dbObject.CT_Skype;
            blObject.LinkedIn = dbObject.CT_LinkedIn;

            return blObject;
        }
        
        protected override void MapToDbObject(ContactTiers blObject, F_CONTACTT dbObject, bool useSageProcess = true)
        {
            if (dbObject == null)
            {
                dbObject = CreateAndInitializeNewDbInstanceForInsert();
            }

            // Each text passes through LimitText with a fixed width per column: 17 for CT_Num, 35
            // for names, function and the social accounts, 21 for phone numbers and 69 for e-mail.
            dbObject.CT_Num = Tools.StringTool.LimitText(blObject.NumeroTiers, 17);
            dbObject.CT_Nom = Tools.StringTool.LimitText(blObject.Nom, 35);
            dbObject.CT_Prenom = Tools.StringTool.LimitText(blObject.Prenom, 35);
            dbObject.CT_Fonction = Tools.StringTool.LimitText(blObject.Fonction, 35);
            dbObject.CT_Telephone = Tools.StringTool.LimitText(blObject.Telephone, 21);
            dbObject.CT_TelPortable = Tools.StringTool.LimitText(blObject.Gsm, 21);
            dbObject.CT_Telecopie = Tools.StringTool.LimitText(blObject.Fax, 21);
            dbObject.CT_EMail = Tools.StringTool.LimitText(blObject.Email, 69);

            dbObject.CT_Civilite = (short)blObject.Civilite;
            // cbModification is restamped on every mapping, for inserts and updates alike.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            
            // A zero id leaves the stored N_Service, and below N_Contact, unchanged instead of
            // writing 0; since reading maps a null column to 0, a contact read with no service and
            // written back keeps its null.
            if (blObject.IdServiceContact != 0)
            {
                dbObject.N_Service = blObject.IdServiceContact;
            }

            if (blObject.IdTypeContact != 0)
            {
                dbObject.N_Contact = blObject.IdTypeContact;
            }

            dbObject.CT_LinkedIn = Tools.StringTool.LimitText(blObject.LinkedIn, 35);
            dbObject.CT_Facebook = Tools.StringTool.LimitText(blObject.Facebook, 35);
            dbObject.CT_Skype = Tools.StringTool.LimitText(blObject.Skype, 35);
            dbObject.DN_Id = string.Empty;
        }

        /// <summary>
        /// Creation data: cbCreateur comes from the base Createur property, cbCreation from the
        /// current time, and cbCreationUser from guidCreateur, which may be null.
        /// </summary>
        protected override void ManageCreationData(F_CONTACTT dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;

            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }
    }
}
