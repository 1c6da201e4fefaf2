/*
 * Converts between the Collaborateur business object and the F_COLLABORATEUR row by supplying the
 * hooks of an AbstractMapper base. CompleteStandardFieldDico pairs each business property name
 * with its column, and GetById depends on that pairing when it filters on "Id".
 * CreateAndInitializeNewDbInstanceForInsert gives a new row its defaults. MapToDbObject copies the
 * business fields onto a row, ManageCreationData stamps the creator and creation date, and
 * GetDbObjectWithoutFreeFieldsForUpdate loads the stored row by CO_No. MapToBusinessObject reads a
 * row back, turning null text into empty strings, missing dates into fallback values and 0/1 flags
 * into booleans.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V2;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C_V2
{
  /// <summary>
  /// Implements ICollaborateurMapper through GetAll and GetById; every other member overrides an
  /// AbstractMapper hook.
  /// </summary>
  internal class CollaborateurMapper : AbstractMapper<Collaborateur, F_COLLABORATEUR, F_COLLABORATEURRepository>, ICollaborateurMapper
  {
    public CollaborateurMapper(IHelperHolder helperHolder)
      : base(helperHolder, null)
    {
    }

    /// <summary>
    /// Keys are business property names and values are column names; Dictionary.Add throws
    /// ArgumentException on a repeated key, so each property may appear only once. CO_Transmission,
    /// PROT_No and CO_DateCreation have no entry.
    /// </summary>
    protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
    {
      dicoToComplete.Add("Adresse", "CO_Adresse");
      dicoToComplete.Add("CodePostal", "CO_CodePostal");
      dicoToComplete.Add("Complement", "CO_Complement");
      dicoToComplete.Add("EstAcheteur", "CO_Acheteur");
      dicoToComplete.Add("EstCaissier", "CO_Caissier");
      dicoToComplete.Add("EstChargeRecouvrement", "CO_ChargeRecouvr");
      dicoToComplete.Add("EstControleur", "CO_Receptionnaire");
      dicoToComplete.Add("EstResponsableFinancier", "CO_Financier");
      dicoToComplete.Add("EstVendeur", "CO_Vendeur");
      dicoToComplete.Add("Fax", "CO_Telecopie");
      dicoToComplete.Add("Fonction", "CO_Fonction");
      dicoToComplete.Add("Gsm", "CO_TelPortable");
      // Id pairs with CO_No, the column that both GetById and the update lookup filter on.
      dicoToComplete.Add("Id", "CO_No");
      dicoToComplete.Add("Matricule", "CO_Matricule");
      dicoToComplete.Add("Nom", "CO_Nom");
      dicoToComplete.Add("Pays", "CO_Pays");
      dicoToComplete.Add("Prenom", "CO_Prenom");
      dicoToComplete.Add("Region", "CO_CodeRegion");
      dicoToComplete.Add("Service", "CO_Service");
      dicoToComplete.Add("Telephone", "CO_Telephone");
      dicoToComplete.Add("Ville", "CO_Ville");
      // These two columns are not filled from the business values: ManageCreationData sets
      // cbCreateur and MapToDbObject sets cbModification.
      dicoToComplete.Add("Createur", "cbCreateur");
      dicoToComplete.Add("DateModification", "cbModification");
      dicoToComplete.Add("Email", "CO_EMail");
      dicoToComplete.Add("Facebook", "CO_Facebook");
      dicoToComplete.Add("LinkedIn", "CO_LinkedIn");
      dicoToComplete.Add("Skype", "CO_Skype");
    }

    protected override F_COLLABORATEUR GetDbObjectWithoutFreeFieldsForUpdate(Collaborateur blObject)
    {
      // Builds a fresh repository on this.Context and passes CO_No as a SqlParameter;
      // FirstOrDefault yields null when no row carries blObject.Id.
      F_COLLABORATEURRepository newRepository = GetNewRepository();
      return newRepository.GetByWhere("CO_No = @CO_No", new List<SqlParameter>()
            {
                new SqlParameter("@CO_No", blObject.Id)
            }, null, 0, 0, null).FirstOrDefault();
    }

    protected override List<InfoLibre> GetInfoLibreList()
    {
      // Returning null means this mapper supplies no free-information list.
      return null;
    }

    protected override F_COLLABORATEUR CreateAndInitializeNewDbInstanceForInsert()
    {
      // Flags start at 0 and most text at empty string, so a new row has no null in these columns
      // before MapToDbObject overwrites them.
      F_COLLABORATEUR f_COLLABORATEUR = new F_COLLABORATEUR();
      f_COLLABORATEUR.CO_Acheteur = new short?((short)0);
      f_COLLABORATEUR.CO_Adresse = string.Empty;
      f_COLLABORATEUR.CO_Caissier = new short?((short)0);
      f_COLLABORATEUR.CO_ChargeRecouvr = new short?((short)0);
      f_COLLABORATEUR.CO_CodePostal = string.Empty;
      f_COLLABORATEUR.CO_CodeRegion = string.Empty;
      f_COLLABORATEUR.CO_Complement = string.Empty;
      f_COLLABORATEUR.CO_EMail = string.Empty;
      f_COLLABORATEUR.CO_Financier = new short?((short)0);
      f_COLLABORATEUR.CO_Fonction = string.Empty;
      // Matricule and Nom start null rather than empty; MapToDbObject also stores an empty
      // Matricule as null, so an unset matricule is null on either path.
      f_COLLABORATEUR.CO_Matricule = null;
      f_COLLABORATEUR.CO_Nom = null;
      f_COLLABORATEUR.CO_Pays = string.Empty;
      f_COLLABORATEUR.CO_Prenom = string.Empty;
      f_COLLABORATEUR.CO_Receptionnaire = new short?((short)0);
      f_COLLABORATEUR.CO_Service = string.Empty;
      f_COLLABORATEUR.CO_Telecopie = string.Empty;
      f_COLLABORATEUR.CO_Telephone = string.Empty;
      f_COLLABORATEUR.CO_TelPortable = string.Empty;
      // CO_Transmission and PROT_No have no dictionary entry, and MapToDbObject does not write
      // them, so within this mapper they keep these zeros.
      f_COLLABORATEUR.CO_Transmission = new short?((short)0);
      f_COLLABORATEUR.CO_Vendeur = new short?((short)0);
      f_COLLABORATEUR.CO_Ville = string.Empty;
      f_COLLABORATEUR.PROT_No = new int?(0);
      // cbCreateur is set again from the same this.Createur in ManageCreationData.
      f_COLLABORATEUR.cbCreateur = this.Createur;
      f_COLLABORATEUR.CO_Facebook = string.Empty;
      f_COLLABORATEUR.CO_LinkedIn = string.Empty;
      f_COLLABORATEUR.CO_Skype = string.Empty;
      return f_COLLABORATEUR;
    }

    protected override F_COLLABORATEURRepository GetNewRepository()
    {
      return new F_COLLABORATEURRepository(this.Context);
    }

    protected override Collaborateur MapToBusinessObject(F_COLLABORATEUR dbObject)
    {
      Collaborateur collaborateur = new Collaborateur();
      // Most text columns fall back to an empty string, but Matricule, Nom and Createur keep a
      // stored null.
      collaborateur.Adresse = dbObject.CO_Adresse ?? string.Empty;
      collaborateur.CodePostal = dbObject.CO_CodePostal ?? string.Empty;
      collaborateur.Complement = dbObject.CO_Complement ?? string.Empty;
      collaborateur.Email = dbObject.CO_EMail ?? string.Empty;
      short? nullable = dbObject.CO_Acheteur;
      // Only a stored 1 gives true; null becomes 0 through GetValueOrDefault, so CO_Acheteur null
      // reads as false, and a value such as 2 also reads as false.
      collaborateur.EstAcheteur = nullable.GetValueOrDefault() == 1;
      nullable = dbObject.CO_Caissier;
      collaborateur.EstCaissier = nullable.GetValueOrDefault() == 1;
      nullable = dbObject.CO_ChargeRecouvr;
      collaborateur.EstChargeRecouvrement = nullable.GetValueOrDefault() == 1;
      nullable = dbObject.CO_Receptionnaire;
      collaborateur.EstControleur = nullable.GetValueOrDefault() == 1;
      nullable = dbObject.CO_Financier;
      collaborateur.EstResponsableFinancier = nullable.GetValueOrDefault() == 1;
      nullable = dbObject.CO_Vendeur;
      collaborateur.EstVendeur = nullable.GetValueOrDefault() == 1;
      collaborateur.Fax = dbObject.CO_Telecopie ?? string.Empty;
      collaborateur.Fonction = dbObject.CO_Fonction ?? string.Empty;
      collaborateur.Gsm = dbObject.CO_TelPortable ?? string.Empty;
      int? id = dbObject.CO_No;
      // A missing CO_No becomes Id 0.
      collaborateur.Id = id.GetValueOrDefault();
      collaborateur.Matricule = dbObject.CO_Matricule;
      collaborateur.Nom = dbObject.CO_Nom;
      collaborateur.Pays = dbObject.CO_Pays ?? string.Empty;
      collaborateur.Prenom = dbObject.CO_Prenom ?? string.Empty;
      collaborateur.Region = dbObject.CO_CodeRegion ?? string.Empty;
      collaborateur.Service = dbObject.CO_Service ?? string.Empty;
      collaborateur.Telephone = dbObject.CO_Telephone ?? string.Empty;
      collaborateur.Ville = dbObject.CO_Ville ?? string.Empty;
      collaborateur.Createur = dbObject.cbCreateur;
      DateTime? date = dbObject.cbModification;
      // Missing dates fall back to base-class values, ModificationMinDateValue here and
      // MinDateValue for creation, so neither DateTime property is left at its default.
      collaborateur.DateModification = !date.HasValue ? this.ModificationMinDateValue : date.GetValueOrDefault();
      date = dbObject.CO_DateCreation;
      collaborateur.DateCreation = !date.HasValue ? this.MinDateValue : date.GetValueOrDefault();
      // The creating user is never read from the row and is always null here.
      collaborateur.UtilisateurCreateur = (string)null;
      collaborateur.Skype = dbObject.CO_Skype ?? string.Empty;
      collaborateur.Facebook = dbObject.CO_Facebook ?? string.Empty;
      collaborateur.LinkedIn = dbObject.CO_LinkedIn ?? string.Empty;
      return collaborateur;
    }

    /// <summary>
    /// Writes every business field except Id, Createur and DateCreation. Text goes through
    /// StringTool.LimitText with a per-column limit (35, 9, 25, 69, 21 or 10), and flags go through
    /// ConvertBoolToShort.
    /// </summary>
    protected override void MapToDbObject(Collaborateur blObject, F_COLLABORATEUR dbObject, bool useSageProcess = true)
    {
      dbObject.CO_Acheteur = new short?(AbstractMapper<Collaborateur, F_COLLABORATEUR, F_COLLABORATEURRepository>.ConvertBoolToShort(blObject.EstAcheteur));
      dbObject.CO_Adresse = StringTool.LimitText(blObject.Adresse, 35);
      dbObject.CO_Caissier = new short?(AbstractMapper<Collaborateur, F_COLLABORATEUR, F_COLLABORATEURRepository>.ConvertBoolToShort(blObject.EstCaissier));
      dbObject.CO_ChargeRecouvr = new short?(AbstractMapper<Collaborateur, F_COLLABORATEUR, F_COLLABORATEURRepository>.ConvertBoolToShort(blObject.EstChargeRecouvrement));
      dbObject.CO_CodePostal = StringTool.LimitText(blObject.CodePostal, 9);
      dbObject.CO_CodeRegion = StringTool.LimitText(blObject.Region, 25);
      dbObject.CO_Complement = StringTool.LimitText(blObject.Complement, 35);
      dbObject.CO_EMail = StringTool.LimitText(blObject.Email, 69);
      dbObject.CO_Financier = new short?(AbstractMapper<Collaborateur, F_COLLABORATEUR, F_COLLABORATEURRepository>.ConvertBoolToShort(blObject.EstResponsableFinancier));
      dbObject.CO_Fonction = StringTool.LimitText(blObject.Fonction, 35);
      // Null or "" is stored as null rather than passed to LimitText; any other value gets the
      // limit of 10.
      dbObject.CO_Matricule = string.IsNullOrEmpty(blObject.Matricule) ? (string)null : StringTool.LimitText(blObject.Matricule, 10);
      dbObject.CO_Nom = StringTool.LimitText(blObject.Nom, 35);
      dbObject.CO_Pays = StringTool.LimitText(blObject.Pays, 35);
      dbObject.CO_Prenom = StringTool.LimitText(blObject.Prenom, 35);
      dbObject.CO_Receptionnaire = new short?(AbstractMapper<Collaborateur, F_COLLABORATEUR, F_COLLABORATEURRepository>.ConvertBoolToShort(blObject.EstControleur));
      dbObject.CO_Service = StringTool.LimitText(blObject.Service, 35);
      dbObject.CO_Telecopie = StringTool.LimitText(blObject.Fax, 21);
      dbObject.CO_Telephone = StringTool.LimitText(blObject.Telephone, 21);
      dbObject.CO_TelPortable = StringTool.LimitText(blObject.Gsm, 21);
      dbObject.CO_Vendeur = new short?(AbstractMapper<Collaborateur, F_COLLABORATEUR, F_COLLABORATEURRepository>.ConvertBoolToShort(blObject.EstVendeur));
      dbObject.CO_Ville = StringTool.LimitText(blObject.Ville, 35);
      dbObject.CO_Skype = StringTool.LimitText(blObject.Skype, 35);
      dbObject.CO_LinkedIn = StringTool.LimitText(blObject.LinkedIn, 35);
      dbObject.CO_Facebook = StringTool.LimitText(blObject.Facebook, 35);
      // Refreshed from DateTime.Now on every call, so it records the last mapping even when no
      // field changed.
      dbObject.cbModification = new DateTime?(DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now));
    }

    protected override void ManageCreationData(F_COLLABORATEUR dbObject, Guid? guidCreateur)
    {
      // The creator comes from this.Createur, not from guidCreateur.
      dbObject.cbCreateur = this.Createur;
      // DateTime.Today carries no time of day, unlike the timestamp MapToDbObject writes to
      // cbModification.
      DateTime? nullable = new DateTime?(DateTime.Today);
      dbObject.CO_DateCreation = nullable;
    }

    public IEnumerable<Collaborateur> GetAll()
    {
      // Passes no criteria and no ordering, so every collaborator row is mapped.
      return this.GetByCriteria((Criteria)null, (List<Order>)null, 0, 0);
    }

    public Collaborateur GetById(int idCollaborateur)
    {
      // Filters on the business name "Id", which the field dictionary pairs with CO_No;
      // FirstOrDefault returns null when no collaborator matches.
      return this.GetByCriteria((Criteria)new CriteriaComparison("Id", ComparisonOperator.Equals, (object)idCollaborateur), (List<Order>)null, 0, 0).FirstOrDefault<Collaborateur>();
    }
  }
}
