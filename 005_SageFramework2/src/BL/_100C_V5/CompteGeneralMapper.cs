/*
 * Translates between the CompteGeneral business object and the F_COMPTEG row by overriding the
 * hooks of AbstractMapper. CompleteStandardFieldDico links each business property name to its
 * column, and GetById filters with one of those names. Reads go through MapToBusinessObject, which
 * turns nullable codes into enums and numeric flags into booleans. Writes go through
 * MapToDbObject, which upper-cases and limits the account number, limits the texts and stamps
 * cbModification. CreateAndInitializeNewDbInstanceForInsert gives a new row defaults for every
 * column, and ManageCreationData stamps the creator, the creation time and the creator's Guid.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.HelperHolder;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V5;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    class CompteGeneralMapper : AbstractMapper<CompteGeneral, F_COMPTEG, F_COMPTEGRepository>, ICompteGeneralMapper
    {
        public CompteGeneralMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> mapProperties)
        {
            // Each key is a business property name and each value the column it stands for;
            // Dictionary.Add throws on a duplicate key, so each property can appear only once.
            mapProperties.Add("NumeroCompte", F_COMPTEGPropriete.CG_Num);
            mapProperties.Add("Intitule", F_COMPTEGPropriete.CG_Intitule);
            mapProperties.Add("TypeCompte", F_COMPTEGPropriete.CG_Type);
            mapProperties.Add("NatureCompte", F_COMPTEGPropriete.N_Nature);
            mapProperties.Add("ReportCompte", F_COMPTEGPropriete.CG_Report);
            mapProperties.Add("EstAnalytique", F_COMPTEGPropriete.CG_Analytique);
            mapProperties.Add("EstEnSommeil", F_COMPTEGPropriete.CG_Sommeil);
            mapProperties.Add("SaisirCompteTiers", F_COMPTEGPropriete.CG_Tiers);
            mapProperties.Add("Createur", F_COMPTEGPropriete.cbCreateur);
            mapProperties.Add("DateModification", F_COMPTEGPropriete.cbModification);
            mapProperties.Add("DateCreation", F_COMPTEGPropriete.cbCreation);
            mapProperties.Add("SaisirDateEcheance", F_COMPTEGPropriete.CG_Echeance);
            mapProperties.Add("LettrageEnSaisie", F_COMPTEGPropriete.CG_LettrageSaisie);
        }

        protected override F_COMPTEG GetDbObjectWithoutFreeFieldsForUpdate(CompteGeneral blObject)
        {
            // Finds the stored row by account number through a parameterised WHERE clause;
            // FirstOrDefault gives null when no row has that number and keeps only the first row
            // when several match.
            return GetNewRepository().GetByWhere("CG_Num = @CG_Num", new List<SqlParameter>() { new SqlParameter("@CG_Num", blObject.NumeroCompte) }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // The free-field definitions for general accounts come from the shared helper holder,
            // not from this mapper.
            return HelperHolder.InfolibreMapper.GetInfoLibreCompteGeneral();
        }

        protected override F_COMPTEGRepository GetNewRepository()
        {
            // Each call builds a new repository bound to the current Context.
            return new F_COMPTEGRepository(Context);
        }

        protected override CompteGeneral MapToBusinessObject(F_COMPTEG dbObjet)
        {
            var compte = new CompteGeneral();

            compte.NumeroCompte = dbObjet.CG_Num;
            compte.Intitule = dbObjet.CG_Intitule;
            // A null code becomes 0 before the cast, so a missing CG_Type reads as the TypeCompte
            // member whose value is 0; nature and report follow the same rule.
            compte.TypeCompte = (TypeCompte)(dbObjet.CG_Type ?? 0);
            compte.NatureCompte = (TypeNatureCompte)(dbObjet.N_Nature ?? 0);
            compte.ReportCompte = (TypeReportCompte)(dbObjet.CG_Report ?? 0);
            // Flags are numbers: only 1 gives true, so null, 0 or any other value reads as false.
            compte.EstAnalytique = dbObjet.CG_Analytique == 1;
            compte.EstEnSommeil = dbObjet.CG_Sommeil == 1;
            compte.SaisirCompteTiers = dbObjet.CG_Tiers == 1;
            compte.SaisirDateEcheance = dbObjet.CG_Echeance == 1;
            compte.Createur = dbObjet.cbCreateur;
            // Missing dates fall back to the base-class minimum values instead of staying null.
            compte.DateModification = dbObjet.cbModification ?? MinModificationDateValue;
            compte.LettrageEnSaisie = dbObjet.CG_LettrageSaisie == 1;
            // InfosLibres always starts as a new list filled from the row's free fields, so it is
            // never null on an object built here.
            compte.InfosLibres = new ListInfoLibre();
            dbObjet.GetInfoLibres().ForEach(o => compte.InfosLibres.Add(o));
            compte.DateCreation = dbObjet.cbCreation ?? MinDateValue;
            compte.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObjet.cbCreationUser);
            return compte;
        }

        protected override void MapToDbObject(CompteGeneral blObject, F_COMPTEG dbObject, bool useSageProcess = true)
        {
            // A null number becomes an empty string, is upper-cased and is then limited to
            // LengthMaxNumCompteGeneral, which is 13 characters.
            dbObject.CG_Num = Tools.StringTool.LimitText(Tools.StringTool.ToUpperIgnoreNull(blObject.NumeroCompte ?? string.Empty), LengthMaxNumCompteGeneral);
            // Only Classique and Financier are handled; any other TypeCompte leaves CG_Type as it
            // already was on the row, which is 0 on a new insert row.
            switch (blObject.TypeCompte)
            {
                case TypeCompte.Classique:
                    dbObject.CG_Type = (short)0;
                    break;

                case TypeCompte.Financier:
                    dbObject.CG_Type = (short)1;
                    break;
            }
            dbObject.CG_Intitule = Tools.StringTool.LimitText(blObject.Intitule, 35);
            // Each boolean is written back as a BooleanByte value cast to short.
            dbObject.CG_Analytique = (short)(blObject.EstAnalytique ? BooleanByte.True : BooleanByte.False);
            dbObject.CG_Sommeil = (short)(blObject.EstEnSommeil ? BooleanByte.True : BooleanByte.False);
            dbObject.CG_Tiers = (short)(blObject.SaisirCompteTiers ? BooleanByte.True : BooleanByte.False);
            dbObject.CG_Echeance = (short)(blObject.SaisirDateEcheance ? BooleanByte.True : BooleanByte.False);
            dbObject.CG_LettrageSaisie = (short)(blObject.LettrageEnSaisie ? BooleanByte.True : BooleanByte.False);
            // CG_Classement comes from the title already limited to 35 characters and is cut again
            // to 17, so a 35-character title gives a 17-character classement; it has to follow the
            // CG_Intitule assignment.
            dbObject.CG_Classement = Tools.StringTool.LimitText(dbObject.CG_Intitule, 17);


            if (useSageProcess)
            {
                FillFromNatureCompteGeneral(dbObject);
            }
            // A null InfosLibres list leaves the row's free fields as they are instead of
            // throwing.
            if (blObject.InfosLibres != null)
            {
                blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }

            // The modification time has its milliseconds removed by TimeWithoutMilliseconds.
            dbObject.cbModification = Tools.DateTool.TimeWithoutMilliseconds(DateTime.Now);
        }

        protected override void ManageCreationData(F_COMPTEG dbObject, Guid? guidCreateur)
        {
            // Sets the creator name, the creation time without milliseconds and the creator's
            // Guid, which may be null.
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = Tools.DateTool.TimeWithoutMilliseconds(DateTime.Now);
            dbObject.cbCreationUser = guidCreateur;
        }

        protected override F_COMPTEG CreateAndInitializeNewDbInstanceForInsert()
        {
            // Every column gets an explicit starting value: CG_Report starts at 1, CG_Saut at
            // True, the other flags at False, and CR_Num and TA_Code stay null. cbCreateur and
            // cbCreation are set here too, before ManageCreationData sets them again.
            return new F_COMPTEG() {
                CG_Num = string.Empty,
                CG_Type = (short)0,
                CG_Intitule = string.Empty,
                CG_Classement = string.Empty,
                N_Nature = (short)0,
                CG_Report = (short)1,
                CR_Num = null,
                CG_Raccourci = string.Empty,
                CG_Saut = (short)BooleanByte.True,
                CG_Regroup = 0,
                CG_Analytique = (short)BooleanByte.False,
                CG_Echeance = (short)BooleanByte.False,
                CG_Quantite = (short)BooleanByte.False,
                CG_Lettrage = (short)BooleanByte.False,
                CG_Tiers = (short)BooleanByte.False,
                CG_Devise = (short)BooleanByte.False,
                N_Devise = 0,
                TA_Code = null,
                CG_Sommeil = (short?)BooleanByte.False,
                CG_ReportAnal = (short)BooleanByte.False,
                cbCreateur = Createur,
                cbCreation = Tools.DateTool.TimeWithoutMilliseconds(DateTime.Now),
                CG_LettrageSaisie = (short)BooleanByte.False
            };
        }

        /// <summary>
        /// Méthode permettant de renvoyer la longueur maximal du numero de compte general
        /// </summary>
        public int LengthMaxNumCompteGeneral
        {
            // The same limit of 13 is applied to CG_Num in MapToDbObject.
            get { return 13; }
        }

        public CompteGeneral GetById(string numeroCompte)
        {
            // Filters on the business name NumeroCompte, which CompleteStandardFieldDico maps to
            // CG_Num, and returns the first match or null.
            return GetByCriteria(new CriteriaComparison("NumeroCompte", ComparisonOperator.Equals, numeroCompte)).FirstOrDefault();
        }

        private void FillFromNatureCompteGeneral(F_COMPTEG fCompteg)
        {
            HelperHolder.NatureCompteGeneralMapper.GetAll();

        }
    }
}
