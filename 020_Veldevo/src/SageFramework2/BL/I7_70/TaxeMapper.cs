/*
 * Reads tax definitions from F_TAXE rows and turns each row into a Taxe. GetByCodeTaxe passes a
 * single equality criterion on the tax code to the inherited GetByCriteria. Rows come back through
 * MapToBusinessObject, which casts the stored numeric codes to the Taxe enums. Taxes are read-only
 * here: starting an insert, setting creation data or mapping a Taxe back onto a row throws
 * ApplicationException.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Classe de mapping des taxes entre le stock logiciel et la base de données
    /// </summary>
    internal class TaxeMapper : AbstractMapper<Taxe, F_TAXE, F_TAXERepository>, ITaxeMapper
    {
        #region Constructeurs
        /// <summary>
        /// The stock mappers pass null to the base mapper, but here the optional
        /// TypeApplicationSage collection is handed on, and it is null by default.
        /// </summary>
        public TaxeMapper(IHelperHolder helperHolder, IEnumerable<TypeApplicationSage> typeApplicationSageCollection = null) : base(helperHolder, typeApplicationSageCollection)
        {
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// Returns the first tax with this code, or null when none has it. The code is compared as
        /// given.
        /// </summary>
        public Taxe GetByCodeTaxe(string codeTaxe)
        {
            var piecesCriteria = new CriteriaComparison("CodeTaxe", ComparisonOperator.Equals, codeTaxe);

            return GetByCriteria(piecesCriteria).FirstOrDefault();
        }
		#endregion Méthodes

		#region Méthodes protégées

		/// <summary>
		/// Maps each Taxe property to its F_TAXE column. Id is tied to TA_No, the column used to
		/// find a row for update. A duplicate key would make Add throw.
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
        }

        protected override F_TAXE GetDbObjectWithoutFreeFieldsForUpdate(Taxe blObject)
        {
            // Finds the row by its number TA_No through a SQL parameter. Null is returned when no
            // row has that number.
            return GetNewRepository().GetByWhere("TA_No = @TaNo",
                    new List<System.Data.SqlClient.SqlParameter>
                    {
                        new System.Data.SqlClient.SqlParameter("@TaNo", blObject.Id)
                    }
                    ).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Null: no free fields are mapped for taxes.
            return null;
        }
        #endregion

        #region Méthodes non implémentées
        protected override F_TAXE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Taxe).Name + " dans les WebServices !");
        }

        protected override F_TAXERepository GetNewRepository()
        {
            // A new repository is built on the shared Context at each call.
            return new F_TAXERepository(Context);
        }

        protected override void ManageCreationData(F_TAXE dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(Taxe).Name + " dans les WebServices !");
        }

        /// <summary>
        /// Null numeric codes read as 0 before the enum casts, so a null TA_Type gives the TypeTaxe
        /// value 0. The same holds for TypeTaux, SensTaxe and ProvenanceTaxe.
        /// </summary>
        protected override Taxe MapToBusinessObject(F_TAXE dbObject)
        {
            // EstNonPercue is true only when TA_NP is 1. Text columns such as TA_Code, TA_Intitule
            // and CG_Num are copied without replacing nulls. DateCreation is always MinDateValue.
            var taxe = new Taxe
            {
                Id = dbObject.TA_No,
                CodeTaxe = dbObject.TA_Code,
                Intitule = dbObject.TA_Intitule,
                CodeRegroupement = dbObject.TA_Regroup,
                TypeTaux = (TypeTauxTaxe)(dbObject.TA_TTaux.GetValueOrDefault()),
                TypeTaxe = (TypeTaxe)(dbObject.TA_Type.GetValueOrDefault()),
                Taux = dbObject.TA_Taux.GetValueOrDefault(),
                CompteGeneral = dbObject.CG_Num,
                SensTaxe = (SensTaxe)(dbObject.TA_Sens.GetValueOrDefault()),
                ProvenanceTaxe = (TypeProvenanceTaxe)(dbObject.TA_Provenance.GetValueOrDefault()),
                EstNonPercue = dbObject.TA_NP.GetValueOrDefault() == 1,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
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
