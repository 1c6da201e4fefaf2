/*
 * Converts chart-of-accounts entries between the business CompteGeneral object and the F_COMPTEG
 * row, on top of the generic AbstractMapper. The property-to-column dictionary uses as keys the
 * property names that criteria use, such as the one GetById builds. MapToBusinessObject turns
 * nullable column codes into enums and booleans, and MapToDbObject normalises text and flags
 * before a write. New rows start from the defaults in CreateAndInitializeNewDbInstanceForInsert,
 * while updates reload the stored row by account number. Repositories are created over the
 * mapper's context.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V3;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C_V3
{
    internal class CompteGeneralMapper : AbstractMapper<CompteGeneral, F_COMPTEG, F_COMPTEGRepository>, ICompteGeneralMapper
    {
        #region Constructors

        public CompteGeneralMapper(IHelperHolder helperHolder)
            : base(helperHolder, null)
        { }

        #endregion

        #region Override

        /// <inheritdoc />
        protected override void CompleteStandardFieldDico(Dictionary<string, string> mapProperties)
        {
            // Keys are business property names and values are F_COMPTEG columns; GetById's
            // criterion uses the key NumeroCompte, so each key must match the name used in
            // criteria.
            mapProperties.Add("NumeroCompte", "CG_Num");
            mapProperties.Add("Intitule", "CG_Intitule");
            mapProperties.Add("TypeCompte", "CG_Type");
            mapProperties.Add("NatureCompte", "N_Nature");
            mapProperties.Add("ReportCompte", "CG_Report");
            mapProperties.Add("EstAnalytique", "CG_Analytique");
            mapProperties.Add("EstEnSommeil", "CG_Sommeil");
            mapProperties.Add("SaisirCompteTiers", "CG_Tiers");
            mapProperties.Add("Createur", "cbCreateur");
            mapProperties.Add("DateModification", "cbModification");
            mapProperties.Add("DateCreation", "CG_DateCreate");
            mapProperties.Add("SaisirDateEcheance", "CG_Echeance");
            mapProperties.Add("LettrageEnSaisie", "CG_LettrageSaisie");
        }

        /// <inheritdoc />
        protected override F_COMPTEG GetDbObjectWithoutFreeFieldsForUpdate(CompteGeneral blObject)
        {
            // Loads the stored row with the same account number through a parameterised query;
            // FirstOrDefault yields null when no row matches.
            return this.GetNewRepository().GetByWhere("CG_Num = @CG_Num",
                                                      new List<SqlParameter>
                                                          {
                                                              new SqlParameter("@CG_Num",
                                                                               blObject.NumeroCompte)
                                                          }).FirstOrDefault();
        }

        /// <inheritdoc />
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return this.HelperHolder.InfolibreMapper.GetInfoLibreCompteGeneral();
        }

        /// <inheritdoc />
        protected override F_COMPTEGRepository GetNewRepository()
        {
            return new F_COMPTEGRepository(this.Context);
        }

        /// <inheritdoc />
        protected override CompteGeneral MapToBusinessObject(F_COMPTEG dbObjet)
        {
            // Null numeric codes fall back to 0 before the enum casts, and each flag is true only
            // for the exact value 1, so a stored 2 reads as false; a null modification date
            // becomes MinModificationDateValue.
            CompteGeneral compte = new CompteGeneral
            {
                NumeroCompte = dbObjet.CG_Num,
                Intitule = dbObjet.CG_Intitule,
                TypeCompte = (TypeCompte)(dbObjet.CG_Type ?? 0),
                NatureCompte = (TypeNatureCompte)(dbObjet.N_Nature ?? 0),
                ReportCompte = (TypeReportCompte)(dbObjet.CG_Report ?? 0),
                EstAnalytique = dbObjet.CG_Analytique.GetValueOrDefault() == 1,
                EstEnSommeil = dbObjet.CG_Sommeil.GetValueOrDefault() == 1,
                SaisirCompteTiers = dbObjet.CG_Tiers.GetValueOrDefault() == 1,
                SaisirDateEcheance = dbObjet.CG_Echeance.GetValueOrDefault() == 1,
                Createur = dbObjet.cbCreateur,
                DateModification = dbObjet.cbModification ?? MinModificationDateValue,
                LettrageEnSaisie = dbObjet.CG_LettrageSaisie.GetValueOrDefault() == 1,
                InfosLibres = new ListInfoLibre()
            };
            // Free information values read from the row are copied one by one into the fresh list
            // created above.
            dbObjet.GetInfoLibres()
                   .ForEach(o => compte.InfosLibres.Add(o));
            // A null creation date becomes MinDateValue; the creator user is not resolved and
            // stays null.
            compte.DateCreation = dbObjet.CG_DateCreate ?? MinDateValue;
            compte.UtilisateurCreateur = null;
            return compte;
        }

        /// <inheritdoc />
        protected override void MapToDbObject(CompteGeneral blObject, F_COMPTEG dbObject, bool useSageProcess = true)
        {
            // The account number is upper-cased and limited to LengthMaxNumCompteGeneral (13),
            // with null treated as empty; for example 'abc' is stored as 'ABC'.
            dbObject.CG_Num = (blObject.NumeroCompte ?? string.Empty)
                                      .ToUpperIgnoreNull()
                                      .LimitText(this.LengthMaxNumCompteGeneral);
            // Only Bilan (0) and Resultat (1) are written; any other TypeCompte leaves CG_Type as
            // it was, which is 0 for a row built by CreateAndInitializeNewDbInstanceForInsert.
            switch (blObject.TypeCompte)
            {
                case TypeCompte.Bilan:
                    dbObject.CG_Type = 0;
                    break;
                case TypeCompte.Resultat:
                    dbObject.CG_Type = 1;
                    break;
            }

            // The title is limited to 35 characters.
            dbObject.CG_Intitule = blObject.Intitule.LimitText(35);

            // Booleans become 1 or 0, matching the exact-1 test used when reading.
            dbObject.CG_Analytique = (short)(blObject.EstAnalytique ? 1 : 0);
            dbObject.CG_Sommeil = blObject.EstEnSommeil ? (short)1 : (short)0;
            dbObject.CG_Tiers = (short)(blObject.SaisirCompteTiers ? 1 : 0);
            dbObject.CG_Echeance = (short)(blObject.SaisirDateEcheance ? 1 : 0);
            dbObject.CG_LettrageSaisie = (short)(blObject.LettrageEnSaisie ? 1 : 0);

            // The sort key is derived from the already limited title and limited again to 17
            // characters.
            dbObject.CG_Classement = dbObject.CG_Intitule.LimitText(17);

            if (useSageProcess)
            {
                this.FillFromNatureCompteGeneral(dbObject);
            }

            if (blObject.InfosLibres != null)
            {
                blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }

            // The modification stamp is the local current time with milliseconds removed, set on
            // every mapping.
            dbObject.cbModification = DateTool.TimeWithoutMilliseconds(DateTime.Now);
        }

        protected override void ManageCreationData(F_COMPTEG dbObject, Guid? guidCreateur)
        {
            // Creation data is the mapper's creator value and today's date with no time part.
            dbObject.cbCreateur = this.Createur;
            dbObject.CG_DateCreate = DateTime.Today;
        }

        /// <inheritdoc />
        protected override F_COMPTEG CreateAndInitializeNewDbInstanceForInsert()
        {
            // MapToDbObject never writes N_Nature, CG_Saut, CG_Regroup or N_Devise, so a row built
            // here keeps these defaults for them unless other code sets them.
            return new F_COMPTEG
            {
                CG_Num = string.Empty,
                CG_Type = 0, /* FLAG Bilan*/
                CG_Intitule = string.Empty,
                CG_Classement = string.Empty,
                N_Nature = 0, /* FLAG Aucune nature rattachée */
                CG_Report = 1, /* FLAG ligne reportée automatiquement */
                CR_Num = null,
                CG_Raccourci = string.Empty,
                CG_Saut = 1, /* FLAG Saut de ligne */
                CG_Regroup = 0, /* FLAG Aucun regroupement chiffrage */
                CG_Analytique = 0,
                CG_Echeance = 0,
                CG_Quantite = 0,
                CG_Lettrage = 0,
                CG_Tiers = 0,
                CG_Devise = 0, /* FLAG totaux sur tiers non affiché */
                N_Devise = 0, /* FLAG Devise de base */
                TA_Code = null,
                CG_Sommeil = 0, /* FLAG non sommeil */
                CG_ReportAnal = 0, /* FLAG Aucun report des lignes analytiques */
                cbCreateur = this.Createur,
                CG_DateCreate = DateTime.Today,
                CG_LettrageSaisie = 0
            };
        }

        #endregion

        #region ICompteGeneralMapper implementation

        /// <summary>
        /// Maximum account number length, applied to CG_Num in MapToDbObject.
        /// </summary>
        public int LengthMaxNumCompteGeneral => 13;

        /// <inheritdoc/>
        public CompteGeneral GetById(string numeroCompte)
        {
            // Equality search on the account number; returns the first match, or null when none
            // exists.
            return GetByCriteria(new CriteriaComparison("NumeroCompte", ComparisonOperator.Equal, numeroCompte)).FirstOrDefault();
        }

        #endregion

        #region Private Methods

        private void FillFromNatureCompteGeneral(F_COMPTEG fCompteg)
        {
            /* Attention, désormais l'application devra gérer en aval si le compte créé est bien FILLE d'une NATURE généraliste
             */
            this.HelperHolder.NatureCompteGeneralMapper.GetAll();
        }

        #endregion
    }
}
