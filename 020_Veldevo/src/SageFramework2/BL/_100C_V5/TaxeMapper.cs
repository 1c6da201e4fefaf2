/*
 * Reads tax definitions from the F_TAXE table and maps each row to a Taxe, refusing creation and
 * modification. Lookups by code go through GetByCriteria on Taxe property names, which
 * CompleteStandardFieldDico pairs with F_TAXE columns. The row behind an existing Taxe is found by
 * its TA_No. The write-side overrides throw ApplicationException, so any path that reaches them
 * fails before touching the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SageFramework.Common.Interfaces;

using Veldevo.SageFramework.DataModel;

using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.BL._100C_V5
{
    internal class TaxeMapper : AbstractMapper<Taxe, F_TAXE, F_TAXERepository>, ITaxeMapper
    {
        /// <summary>
        /// Passes a one-element TypeApplicationSage array holding Comptabilite to the base
        /// constructor, which the stock mappers here do not do. The helper holder is forwarded as
        /// in the others.
        /// </summary>
        public TaxeMapper(IHelperHolder helperHolder) : base(helperHolder, new TypeApplicationSage[] { TypeApplicationSage.Comptabilite })
        { }

        #region GetBy

        /// <summary>
        /// Returns the first Taxe whose CodeTaxe equals codeTaxe, or null when none does. The code
        /// is passed unchecked, so a null or empty code goes straight into the criterion.
        /// </summary>
        public Taxe GetByCodeTaxe(string codeTaxe)
        {
            var criterer = new CriteriaComparison(nameof(Taxe.CodeTaxe), ComparisonOperator.Equals, codeTaxe);
            return GetByCriteria(criterer).FirstOrDefault();
        }
        #endregion

        #region Méthodes à surchargées
        /// <summary>
        /// Pairs Taxe property names with F_TAXE columns, with Id mapped to TA_No, the same column
        /// GetDbObjectWithoutFreeFieldsForUpdate filters on.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(Taxe.CodeRegroupement), nameof(F_TAXE.TA_Regroup));
            dicoToComplete.Add(nameof(Taxe.CodeTaxe), nameof(F_TAXE.TA_Code));
            dicoToComplete.Add(nameof(Taxe.CompteGeneral), nameof(F_TAXE.CG_Num));
            dicoToComplete.Add(nameof(Taxe.Createur), nameof(F_TAXE.cbCreateur));
            dicoToComplete.Add(nameof(Taxe.DateModification), nameof(F_TAXE.cbModification));
            dicoToComplete.Add(nameof(Taxe.EstNonPercue), nameof(F_TAXE.TA_NP));
            dicoToComplete.Add(nameof(Taxe.Id), nameof(F_TAXE.TA_No));
            dicoToComplete.Add(nameof(Taxe.Intitule), nameof(F_TAXE.TA_Intitule));
            dicoToComplete.Add(nameof(Taxe.ProvenanceTaxe), nameof(F_TAXE.TA_Provenance));
            dicoToComplete.Add(nameof(Taxe.SensTaxe), nameof(F_TAXE.TA_Sens));
            dicoToComplete.Add(nameof(Taxe.Taux), nameof(F_TAXE.TA_Taux));
            dicoToComplete.Add(nameof(Taxe.TypeTaux), nameof(F_TAXE.TA_TTaux));
            dicoToComplete.Add(nameof(Taxe.TypeTaxe), nameof(F_TAXE.TA_Type));
            dicoToComplete.Add(nameof(Taxe.DateCreation), nameof(F_TAXE.cbCreation));
        }

        protected override F_TAXE GetDbObjectWithoutFreeFieldsForUpdate(Taxe blObject)
        {
            return GetNewRepository().GetByWhere(
                "TA_No = @TaNo",
                new List<System.Data.SqlClient.SqlParameter>
                {
                    new System.Data.SqlClient.SqlParameter(
                        "@TaNo",
                        blObject.Id
                    )
                }
            ).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Creating a row, stamping creation data and mapping back to a row all throw
        /// ApplicationException with a message naming Taxe, so inserts and updates stop here.
        /// </summary>
        protected override F_TAXE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Taxe).Name + " dans les WebServices !");
        }

        protected override F_TAXERepository GetNewRepository()
        {
            return new F_TAXERepository(Context);
        }

        protected override void ManageCreationData(F_TAXE dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(Taxe).Name + " dans les WebServices !");
        }

        /// <summary>
        /// Builds a Taxe from one row. Nullable code columns fall back to 0 before the enum casts,
        /// so a null TA_Type becomes (TypeTaxe)0, and a null TA_Taux gives Taux = 0. EstNonPercue
        /// is true only when TA_NP equals 1. Missing dates take the inherited
        /// ModificationMinDateValue or MinDateValue.
        /// </summary>
        protected override Taxe MapToBusinessObject(F_TAXE dbObject)
        {
            var taxe = new Taxe
            {
                Id = dbObject.TA_No,
                CodeTaxe = dbObject.TA_Code,
                Intitule = dbObject.TA_Intitule,
                CodeRegroupement = dbObject.TA_Regroup,
                TypeTaux = (TypeTauxTaxe)(dbObject.TA_TTaux ?? 0),
                TypeTaxe = (TypeTaxe)(dbObject.TA_Type ?? 0),
                Taux = dbObject.TA_Taux ?? 0,
                CompteGeneral = dbObject.CG_Num,
                SensTaxe = (SensTaxe)(dbObject.TA_Sens ?? 0),
                ProvenanceTaxe = (TypeProvenanceTaxe)(dbObject.TA_Provenance ?? 0),
                EstNonPercue = dbObject.TA_NP == 1,
                Createur = dbObject.cbCreateur,
                DateModification = (dbObject.cbModification != null) ? dbObject.cbModification.Value : ModificationMinDateValue,
                DateCreation = (dbObject.cbCreation != null) ? dbObject.cbCreation.Value : MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
            };

            return taxe;
        }

        protected override void MapToDbObject(Taxe blObject, F_TAXE dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Taxe).Name + " dans les WebServices !");
        }

        #endregion
    }
}
