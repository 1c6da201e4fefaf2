/*
 * Reads and writes F_COLLABORATEUR rows as Collaborateur objects, building on AbstractMapper.
 * MapToBusinessObject replaces null text with empty strings, except Matricule and Nom, and turns
 * the short role columns into booleans. MapToDbObject does the reverse: it passes each text
 * through StringTool.LimitText with a per-column width, converts the flags with ConvertBoolToShort
 * and stamps cbModification. CreateAndInitializeNewDbInstanceForInsert supplies defaults for
 * columns the mapping never sets. ManageCreationData records who created the row and when. GetAll
 * and GetById read through the inherited GetByCriteria, which uses the pairs from
 * CompleteStandardFieldDico.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    internal class CollaborateurMapper : AbstractMapper<Collaborateur, F_COLLABORATEUR, F_COLLABORATEURRepository>, ICollaborateurMapper
    {
        public CollaborateurMapper(IHelperHolder helperHolder)
            : base(helperHolder, null)
        {
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are Collaborateur property names that criteria can use, and values are the
            // matching columns; GetById relies on the pair "Id" → CO_No. Dictionary.Add throws on
            // a repeated key.
            dicoToComplete.Add(nameof(Collaborateur.Adresse), nameof(F_COLLABORATEUR.CO_Adresse));
            dicoToComplete.Add(nameof(Collaborateur.CodePostal), nameof(F_COLLABORATEUR.CO_CodePostal));
            dicoToComplete.Add(nameof(Collaborateur.Complement), nameof(F_COLLABORATEUR.CO_Complement));
            dicoToComplete.Add(nameof(Collaborateur.EstAcheteur), nameof(F_COLLABORATEUR.CO_Acheteur));
            dicoToComplete.Add(nameof(Collaborateur.EstCaissier), nameof(F_COLLABORATEUR.CO_Caissier));
            dicoToComplete.Add(nameof(Collaborateur.EstChargeRecouvrement), nameof(F_COLLABORATEUR.CO_ChargeRecouvr));
            // EstControleur is stored in CO_Receptionnaire, not in a column with a matching name.
            dicoToComplete.Add(nameof(Collaborateur.EstControleur), nameof(F_COLLABORATEUR.CO_Receptionnaire));
            dicoToComplete.Add(nameof(Collaborateur.EstResponsableFinancier), nameof(F_COLLABORATEUR.CO_Financier));
            dicoToComplete.Add(nameof(Collaborateur.EstVendeur), nameof(F_COLLABORATEUR.CO_Vendeur));
            dicoToComplete.Add(nameof(Collaborateur.Fax), nameof(F_COLLABORATEUR.CO_Telecopie));
            dicoToComplete.Add(nameof(Collaborateur.Fonction), nameof(F_COLLABORATEUR.CO_Fonction));
            dicoToComplete.Add(nameof(Collaborateur.Gsm), nameof(F_COLLABORATEUR.CO_TelPortable));
            dicoToComplete.Add(nameof(Collaborateur.Id), nameof(F_COLLABORATEUR.CO_No));
            dicoToComplete.Add(nameof(Collaborateur.Matricule), nameof(F_COLLABORATEUR.CO_Matricule));
            dicoToComplete.Add(nameof(Collaborateur.Nom), nameof(F_COLLABORATEUR.CO_Nom));
            dicoToComplete.Add(nameof(Collaborateur.Pays), nameof(F_COLLABORATEUR.CO_Pays));
            dicoToComplete.Add(nameof(Collaborateur.Prenom), nameof(F_COLLABORATEUR.CO_Prenom));
            dicoToComplete.Add(nameof(Collaborateur.Region), nameof(F_COLLABORATEUR.CO_CodeRegion));
            dicoToComplete.Add(nameof(Collaborateur.Service), nameof(F_COLLABORATEUR.CO_Service));
            dicoToComplete.Add(nameof(Collaborateur.Telephone), nameof(F_COLLABORATEUR.CO_Telephone));
            dicoToComplete.Add(nameof(Collaborateur.Ville), nameof(F_COLLABORATEUR.CO_Ville));
            dicoToComplete.Add(nameof(Collaborateur.Createur), nameof(F_COLLABORATEUR.cbCreateur));
            dicoToComplete.Add(nameof(Collaborateur.DateModification), nameof(F_COLLABORATEUR.cbModification));
            dicoToComplete.Add(nameof(Collaborateur.Email), nameof(F_COLLABORATEUR.CO_EMail));
            dicoToComplete.Add(nameof(Collaborateur.Facebook), nameof(F_COLLABORATEUR.CO_Facebook));
            dicoToComplete.Add(nameof(Collaborateur.LinkedIn), nameof(F_COLLABORATEUR.CO_LinkedIn));
            dicoToComplete.Add(nameof(Collaborateur.Skype), nameof(F_COLLABORATEUR.CO_Skype));
            dicoToComplete.Add(nameof(Collaborateur.DateCreation), nameof(F_COLLABORATEUR.cbCreation));
        }

        protected override F_COLLABORATEUR GetDbObjectWithoutFreeFieldsForUpdate(Collaborateur blObject)
        {
            // Loads the current row by CO_No with a SqlParameter rather than inlined text. It
            // returns null when no row has that number, and the first match if several do.
            return GetNewRepository().GetByWhere("CO_No = @CO_No", new List<SqlParameter> { new SqlParameter("@CO_No", blObject.Id) }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_COLLABORATEUR CreateAndInitializeNewDbInstanceForInsert()
        {
            // Flags start at 0 and most text at an empty string, while CO_Matricule and CO_Nom
            // start null. CO_Transmission and PROT_No are set only here, because MapToDbObject
            // never writes them. cbCreation is stamped here with milliseconds removed, and
            // ManageCreationData stamps it again.
            return new F_COLLABORATEUR
            {
                CO_Acheteur = 0,
                CO_Adresse = string.Empty,
                CO_Caissier = 0,
                CO_ChargeRecouvr = 0,
                CO_CodePostal = string.Empty,
                CO_CodeRegion = string.Empty,
                CO_Complement = string.Empty,
                CO_EMail = string.Empty,
                CO_Financier = 0,
                CO_Fonction = string.Empty,
                CO_Matricule = null,
                CO_Nom = null,
                CO_Pays = string.Empty,
                CO_Prenom = string.Empty,
                CO_Receptionnaire = 0,
                CO_Service = string.Empty,
                CO_Telecopie = string.Empty,
                CO_Telephone = string.Empty,
                CO_TelPortable = string.Empty,
                CO_Transmission = 0,
                CO_Vendeur = 0,
                CO_Ville = string.Empty,
                PROT_No = 0,
                cbCreateur = Createur,
                CO_Facebook = string.Empty,
                CO_LinkedIn = string.Empty,
                CO_Skype = string.Empty,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };
        }

        protected override F_COLLABORATEURRepository GetNewRepository()
        {
            return new F_COLLABORATEURRepository(Context);
        }

        protected override Collaborateur MapToBusinessObject(F_COLLABORATEUR dbObject)
        {
            // Null text becomes an empty string, except Matricule and Nom, which keep null. Each
            // role flag is true only when its column equals exactly 1. A null CO_No gives Id 0.
            Collaborateur res = new Collaborateur
            {
                Adresse = dbObject.CO_Adresse ?? string.Empty,
                CodePostal = dbObject.CO_CodePostal ?? string.Empty,
                Complement = dbObject.CO_Complement ?? string.Empty,
                Email = dbObject.CO_EMail ?? string.Empty,
                EstAcheteur = dbObject.CO_Acheteur == 1,
                EstCaissier = dbObject.CO_Caissier == 1,
                EstChargeRecouvrement = dbObject.CO_ChargeRecouvr == 1,
                EstControleur = dbObject.CO_Receptionnaire == 1,
                EstResponsableFinancier = dbObject.CO_Financier == 1,
                EstVendeur = dbObject.CO_Vendeur == 1,
                Fax = dbObject.CO_Telecopie ?? string.Empty,
                Fonction = dbObject.CO_Fonction ?? string.Empty,
                Gsm = dbObject.CO_TelPortable ?? string.Empty,
                Id = dbObject.CO_No ?? 0,
                Matricule = dbObject.CO_Matricule,
                Nom = dbObject.CO_Nom,
                Pays = dbObject.CO_Pays ?? string.Empty,
                Prenom = dbObject.CO_Prenom ?? string.Empty,
                Region = dbObject.CO_CodeRegion ?? string.Empty,
                Service = dbObject.CO_Service ?? string.Empty,
                Telephone = dbObject.CO_Telephone ?? string.Empty,
                Ville = dbObject.CO_Ville ?? string.Empty,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                Skype = dbObject.CO_Skype ?? string.Empty,
                Facebook = dbObject.CO_Facebook ?? string.Empty,
                LinkedIn = dbObject.CO_LinkedIn ?? string.Empty
            };

            return res;
        }

        protected override void MapToDbObject(Collaborateur blObject, F_COLLABORATEUR dbObject, bool useSageProcess = true)
        {
            // ConvertBoolToShort writes the flag value back, and MapToBusinessObject reads a flag
            // as set only when it equals 1.
            dbObject.CO_Acheteur = ConvertBoolToShort(blObject.EstAcheteur);
            // Each text goes through StringTool.LimitText with its own width: 35 for address and
            // most names, 9 for postal code, 25 for region, 69 for email, 21 for phone numbers and
            // 10 for matricule.
            dbObject.CO_Adresse = StringTool.LimitText(blObject.Adresse, 35);
            dbObject.CO_Caissier = ConvertBoolToShort(blObject.EstCaissier);
            dbObject.CO_ChargeRecouvr = ConvertBoolToShort(blObject.EstChargeRecouvrement);
            dbObject.CO_CodePostal = StringTool.LimitText(blObject.CodePostal, 9);
            dbObject.CO_CodeRegion = StringTool.LimitText(blObject.Region, 25);
            dbObject.CO_Complement = StringTool.LimitText(blObject.Complement, 35);
            dbObject.CO_EMail = StringTool.LimitText(blObject.Email, 69);
            dbObject.CO_Financier = ConvertBoolToShort(blObject.EstResponsableFinancier);
            dbObject.CO_Fonction = StringTool.LimitText(blObject.Fonction, 35);
            // A null or empty matricule is stored as null rather than an empty string, in line
            // with the null default used for new rows.
            dbObject.CO_Matricule = string.IsNullOrEmpty(blObject.Matricule) ? null : StringTool.LimitText(blObject.Matricule, 10);
            dbObject.CO_Nom = StringTool.LimitText(blObject.Nom, 35);
            dbObject.CO_Pays = StringTool.LimitText(blObject.Pays, 35);
            dbObject.CO_Prenom = StringTool.LimitText(blObject.Prenom, 35);
            dbObject.CO_Receptionnaire = ConvertBoolToShort(blObject.EstControleur);
            dbObject.CO_Service = StringTool.LimitText(blObject.Service, 35);
            dbObject.CO_Telecopie = StringTool.LimitText(blObject.Fax, 21);
            dbObject.CO_Telephone = StringTool.LimitText(blObject.Telephone, 21);
            dbObject.CO_TelPortable = StringTool.LimitText(blObject.Gsm, 21);
            dbObject.CO_Vendeur = ConvertBoolToShort(blObject.EstVendeur);
            dbObject.CO_Ville = StringTool.LimitText(blObject.Ville, 35);
            dbObject.CO_Skype = StringTool.LimitText(blObject.Skype, 35);
            dbObject.CO_LinkedIn = StringTool.LimitText(blObject.LinkedIn, 35);
            dbObject.CO_Facebook = StringTool.LimitText(blObject.Facebook, 35);
            // Every mapping stamps the modification time, so each save through this method updates
            // cbModification even when no field changed.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
        }

        protected override void ManageCreationData(F_COLLABORATEUR dbObject, Guid? guidCreateur)
        {
            // Sets the creator and creation time again, overwriting the values from
            // CreateAndInitializeNewDbInstanceForInsert. It also records the optional user
            // identifier, which MapToBusinessObject later resolves to a name.
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        public IEnumerable<Collaborateur> GetAll()
        {
            // The null criteria passes no filter to GetByCriteria.
            return GetByCriteria(null);
        }

        public Collaborateur GetById(int idCollaborateur)
        {
            Criteria critere = new CriteriaComparison("Id", ComparisonOperator.Equals, idCollaborateur);
            // FirstOrDefault returns null when no collaborator has that number.
            return GetByCriteria(critere).FirstOrDefault();
        }
    }
}
