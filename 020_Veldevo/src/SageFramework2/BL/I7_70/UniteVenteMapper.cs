/*
 * Reads sales units from the P_UNITE table as UniteVente objects through the generic mapper base.
 * Each lookup passes through PreTraitementCriteria, which ANDs the caller's condition with two
 * filters that drop rows whose U_Intitule is empty or null, so unnamed units are never returned.
 * The list call applies those filters alone, while the name and id lookups add one column
 * comparison and keep the first match.
 */
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal partial class UniteVenteMapper : AbstractMapper<UniteVente, P_UNITE, P_UNITERepository>, IUniteVenteMapper
    {
        #region Constructors
        public UniteVenteMapper(IHelperHolder helperHolder)
            : base(helperHolder, null)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// With no criteria, PreTraitementCriteria yields only the two name filters, so the list
        /// holds every unit that has a name.
        /// </summary>
        public List<UniteVente> GetUniteVenteList()
        {
            Criteria criteria = PreTraitementCriteria();
            return GetByCriteria(criteria);
        }

        /// <summary>
        /// Equality on U_Intitule; a blank name can never match because the pre-filter already
        /// excludes empty and null names.
        /// </summary>
        public UniteVente GetUniteVenteByName(string name)
        {
            Criteria criteria = new CriteriaComparison("U_Intitule", ComparisonOperator.Equals, name);
            return GetUniteVente(criteria);
        }

        /// <summary>
        /// Matches on cbIndice, the same column MapToBusinessObject reads into Id.
        /// </summary>
        public UniteVente GetUniteVenteById(int id)
        {
            Criteria criteria = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, id);
            return GetUniteVente(criteria);
        }
        #endregion

        #region Protected Methods
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Id", "cbMarq");
            dicoToComplete.Add("Nom", "U_Intitule");
            dicoToComplete.Add("CodeEdi", "U_EdiCode");
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override P_UNITERepository GetNewRepository()
        {
            return new P_UNITERepository(Context);
        }

        /// <summary>
        /// cbIndice is read with .Value, so a row whose cbIndice is null raises
        /// InvalidOperationException here.
        /// </summary>
        protected override UniteVente MapToBusinessObject(P_UNITE dbObject)
        {
            return new UniteVente
            {
                Id = dbObject.cbIndice.Value,
                Nom = dbObject.U_Intitule,
                CodeEdi = dbObject.U_EdiCode
            };
        }

        /// <summary>
        /// Example: for a caller condition cbIndice = 3 the result is an And of three parts (name
        /// not equal to empty, name not equal to null, cbIndice = 3); with no condition only the
        /// two name parts remain.
        /// </summary>
        protected override Criteria PreTraitementCriteria(Criteria criteria = null)
        {
            Criteria emptyCriteria = new CriteriaComparison("U_Intitule", ComparisonOperator.NotEqualTo, string.Empty);
            Criteria nullCriteria = new CriteriaComparison("U_Intitule", ComparisonOperator.NotEqualTo, null);
            IEnumerable<Criteria> criterias = criteria == null ? new Criteria[] { emptyCriteria, nullCriteria } : new Criteria[] { emptyCriteria, nullCriteria, criteria };
            return new CriteriaLogical(LogicalOperator.And, criterias);
        }

        /// <summary>
        /// Returns the first result, or null when nothing matches; if several units share a name,
        /// the first one returned by the query wins.
        /// </summary>
        private UniteVente GetUniteVente(Criteria criteria)
        {
            Criteria completedCriteria = PreTraitementCriteria(criteria);
            return GetByCriteria(completedCriteria).FirstOrDefault();
        }

        #endregion

        protected override P_UNITE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.NotImplementedException();
        }

        protected override P_UNITE GetDbObjectWithoutFreeFieldsForUpdate(UniteVente blObject)
        {
            throw new System.NotImplementedException();
        }

        protected override void ManageCreationData(P_UNITE dbObject, System.Guid? guidCreateur)
        {
            throw new System.NotImplementedException();
        }

        protected override void MapToDbObject(UniteVente blObject, P_UNITE dbObject, bool useSageProcess = true)
        {
            throw new System.NotImplementedException();
        }
    }
}
