/*
 * Converts between ContactTiers and F_CONTACTT rows by supplying the hooks of
 * AbstractContactTiersMapper. The field dictionary pairs property names with columns.
 * MapToBusinessObject reads a row, MapToDbObject writes the business fields back with length
 * limits, and ManageCreationData stamps only the creator. Unlike CollaborateurMapper, new rows get
 * no column defaults and text read back keeps its nulls.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.Dal._100C_V2;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL._100C_V2
{
  internal class ContactTiersMapper : AbstractContactTiersMapper<F_CONTACTT, F_CONTACTTRepository>
  {
    public ContactTiersMapper(IHelperHolder helperHolder)
      : base(helperHolder)
    {
    }

    /// <summary>
    /// CbMarq is paired with a column here, which CollaborateurMapper does not do; a repeated key
    /// makes Add throw.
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
    }

    protected override F_CONTACTT CreateAndInitializeNewDbInstanceForInsert()
    {
      // Returns a bare instance, so every nullable column starts null; N_Service and N_Contact
      // stay null if the business ids are 0.
      return new F_CONTACTT();
    }

    protected override F_CONTACTTRepository GetNewRepository()
    {
      return new F_CONTACTTRepository(this.Context);
    }

    protected override ContactTiers MapToBusinessObject(F_CONTACTT dbObject)
    {
      ContactTiers contactTiers = new ContactTiers();
      int? nullable = dbObject.CT_No;
      // A missing CT_No becomes Id 0.
      contactTiers.Id = nullable.GetValueOrDefault();
      // Text columns are copied as stored, so a null stays null instead of becoming an empty
      // string.
      contactTiers.NumeroTiers = dbObject.CT_Num;
      short? shortValue = dbObject.N_Contact;
      contactTiers.IdTypeContact = shortValue.GetValueOrDefault();
      shortValue = dbObject.N_Service;
      contactTiers.IdServiceContact = shortValue.GetValueOrDefault();
      contactTiers.Nom = dbObject.CT_Nom;
      contactTiers.Prenom = dbObject.CT_Prenom;
      contactTiers.Fonction = dbObject.CT_Fonction;
      shortValue = dbObject.CT_Civilite;
      // The stored short is cast to the enum, so a null civility becomes (Civilite)0.
      contactTiers.Civilite = (Civilite)(int)shortValue.GetValueOrDefault();
      contactTiers.Telephone = dbObject.CT_Telephone;
      contactTiers.Fax = dbObject.CT_Telecopie;
      contactTiers.Gsm = dbObject.CT_TelPortable;
      contactTiers.Email = dbObject.CT_EMail;
      contactTiers.Createur = dbObject.cbCreateur;
      DateTime? cbModification = dbObject.cbModification;
      contactTiers.DateModification = !cbModification.HasValue ? this.ModificationMinDateValue : cbModification.GetValueOrDefault();
      contactTiers.CbMarq = dbObject.cbMarq;
      // No creation column is read, so DateCreation is always MinDateValue.
      contactTiers.DateCreation = this.MinDateValue;
      contactTiers.UtilisateurCreateur = (string)null;
      contactTiers.Facebook = dbObject.CT_Facebook;
      contactTiers.Skype = dbObject.CT_Skype;
      contactTiers.LinkedIn = dbObject.CT_LinkedIn;
      return contactTiers;
    }

    protected override void MapToDbObject(ContactTiers blObject, F_CONTACTT dbObject, bool useSageProcess = true)
    {
      if (dbObject == null)
        dbObject = this.CreateAndInitializeNewDbInstanceForInsert();
      // Each text value is passed to StringTool.LimitText with its column limit: 17 for CT_Num, 35
      // for names and social fields, 21 for phone numbers and 69 for email.
      dbObject.CT_Num = StringTool.LimitText(blObject.NumeroTiers, 17);
      dbObject.CT_Nom = StringTool.LimitText(blObject.Nom, 35);
      dbObject.CT_Prenom = StringTool.LimitText(blObject.Prenom, 35);
      dbObject.CT_Fonction = StringTool.LimitText(blObject.Fonction, 35);
      dbObject.CT_Telephone = StringTool.LimitText(blObject.Telephone, 21);
      dbObject.CT_TelPortable = StringTool.LimitText(blObject.Gsm, 21);
      dbObject.CT_Telecopie = StringTool.LimitText(blObject.Fax, 21);
      dbObject.CT_EMail = StringTool.LimitText(blObject.Email, 69);
      // The enum is stored as its numeric value, the reverse of the cast in MapToBusinessObject.
      dbObject.CT_Civilite = new short?((short)(int)blObject.Civilite);
      dbObject.cbModification = new DateTime?(DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now));
      // Zero counts as "no value". For example, IdServiceContact 0 on a row whose N_Service is 3
      // leaves 3 in place, and on a new row N_Service stays null.
      if (blObject.IdServiceContact != 0)
      {
        dbObject.N_Service = new short?(blObject.IdServiceContact);
      }
      if (blObject.IdTypeContact != 0)
      {
        dbObject.N_Contact = new short?(blObject.IdTypeContact);
      }
      dbObject.CT_LinkedIn = StringTool.LimitText(blObject.LinkedIn, 35);
      dbObject.CT_Facebook = StringTool.LimitText(blObject.Facebook, 35);
      dbObject.CT_Skype = StringTool.LimitText(blObject.Skype, 35);
    }

    protected override void ManageCreationData(F_CONTACTT dbObject, Guid? guidCreateur)
    {
      // Only the creator is stamped; no creation date is written, which matches DateCreation being
      // read back as MinDateValue.
      dbObject.cbCreateur = this.Createur;
    }
  }
}
