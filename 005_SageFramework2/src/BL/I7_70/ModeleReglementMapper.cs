/*
 * Read-only mapper for payment models stored in F_MODELER, built on AbstractMapper. Lookups by
 * number or by name go through GetList, which passes criteria, ordering and paging straight to the
 * base GetByCriteria, and they keep the first hit. MapToBusinessObject keeps only rows with a
 * title and turns a null cbModification into MinModificationDateValue. Every write hook throws
 * ApplicationException, and the update lookup and free-field list return null.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using F_MODELERRepository = SageFramework2.Dal.I7_70.F_MODELERRepository;

namespace SageFramework2.BL.I7_70
{
    using F_MODELER = SageFramework2.Dal.I7_70.F_MODELER;

    internal class ModeleReglementMapper : AbstractMapper<ModeleReglement, F_MODELER, F_MODELERRepository>, IModeleReglementMapper
    {
        public ModeleReglementMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #region Methodes

        /// <summary>
        /// Filters on the MR_No column name directly and returns the first match or null.
        /// </summary>
        public ModeleReglement GetByIndice( int indice )
        {
            return this.GetList( new CriteriaComparison( "MR_No", ComparisonOperator.Égale, indice ) ).FirstOrDefault();
        }
        /// <summary>
        /// Uses a Like comparison on the title and returns the first model the query yields, or
        /// null when none matches.
        /// </summary>
        public ModeleReglement GetByName(string name)
        {
            return this.GetList(new CriteriaComparison("MR_Intitule", ComparisonOperator.Like, name)).FirstOrDefault();
        }

        #endregion Methodes

        #region IModeleReglementMapper Members

        /// <summary>
        /// The defaults (null criteria, null orders, page 0 and 0 rows per page) are passed on
        /// unchanged to GetByCriteria.
        /// </summary>
        public IList<ModeleReglement> GetList( Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0 )
        {
            return this.GetByCriteria( criteria, orders, pageNumber, rowsPerPage );
        }

        #endregion IModeleReglementMapper Members

        #region Implementations

        /// <summary>
        /// Pairs business property names with F_MODELER columns for the base mapper; Id goes to
        /// MR_No.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Id", "MR_No");
            dicoToComplete.Add("Intitule", "MR_Intitule");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
        }

        protected override F_MODELER GetDbObjectWithoutFreeFieldsForUpdate(ModeleReglement blObject)
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_MODELER CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("Il n'est pas possible de modifier des modèles de réglement !");
        }

        protected override F_MODELERRepository GetNewRepository()
        {
            return new F_MODELERRepository(Context);
        }

        protected override ModeleReglement MapToBusinessObject(F_MODELER dbObject)
        {
            if (dbObject == null)
            {
                return null;
            }

            // A row with a null or empty title is treated as absent and yields null, even when the
            // row exists.
            if (string.IsNullOrEmpty(dbObject.MR_Intitule))
            {
                return null;
            }

            return new ModeleReglement()
                   {
                       Id = dbObject.MR_No,
                    Intitule = dbObject.MR_Intitule,
                    Createur = dbObject.cbCreateur,
                    DateModification = (dbObject.cbModification == null) ? MinModificationDateValue : (DateTime)dbObject.cbModification
                   };
        }

        protected override void MapToDbObject(ModeleReglement blObject, F_MODELER dbObject, bool useSageProcess = true)
        {
            // Throws for any input, so no payment model can be written back to a row.
            throw new ApplicationException("Il n'est pas possible de modifier des modèles de réglement !");
        }

        protected override void ManageCreationData(F_MODELER dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("Il n'est pas possible de créer des modèles de réglement !");
        }

        #endregion Implementations
    }
}
