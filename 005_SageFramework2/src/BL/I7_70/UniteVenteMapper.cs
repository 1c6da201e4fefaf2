/*
 * Read-only mapper for sales units: it maps P_UNITE rows to UniteVente and looks them up by name,
 * by cbIndice, or all at once. Every query goes through PreTraitementCriteria, which adds filters
 * that keep only units with a non-empty, non-null U_Intitule. The insert and update hooks throw
 * NotImplementedException, so the base Insert and Update cannot be used with it.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.I7_70;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class UniteVenteMapper : AbstractMapper<UniteVente, P_UNITE, P_UNITERepository>, IUniteVenteMapper
    {
        #region Constructor
        public UniteVenteMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        #endregion

        #region Public methodes
        public List<UniteVente> GetUniteVenteList()
        {
            // With no argument this gives only the two label filters; GetByCriteria then applies
            // PreTraitementCriteria again, nesting them a second time as AND(f1, f2, AND(f1, f2)).
            Criteria criteria = PreTraitementCriteria();
            return GetByCriteria(criteria);
        }

        public UniteVente GetUniteVenteByName(string name)
        {
            Criteria criteria = new CriteriaComparison(nameof(P_UNITE.U_Intitule), ComparisonOperator.Equal, name);
            return GetUniteVente(criteria);
        }

        public UniteVente GetUniteVenteById(int id)
        {
            Criteria criteria = new CriteriaComparison(nameof(P_UNITE.cbIndice), ComparisonOperator.Equal, id);
            return GetUniteVente(criteria);
        }
        #endregion

        #region Internal methodes
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Translates criteria and orders written with UniteVente property names; the lookups
            // above use P_UNITE column names, which are not keys here and pass through unchanged.
            dicoToComplete.Add(nameof(UniteVente.Id), nameof(P_UNITE.cbMarq));
            dicoToComplete.Add(nameof(UniteVente.Nom), nameof(P_UNITE.U_Intitule));
            dicoToComplete.Add(nameof(UniteVente.CodeEdi), nameof(P_UNITE.U_EdiCode));
        }

        protected override P_UNITE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotImplementedException();
        }

        protected override P_UNITE GetDbObjectWithoutFreeFieldsForUpdate(UniteVente blObject)
        {
            throw new NotImplementedException();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // No InfoLibre, so FieldDico holds just the three entries above.
            return null;
        }

        protected override P_UNITERepository GetNewRepository()
        {
            return new P_UNITERepository(this.Context);
        }

        protected override void ManageCreationData(P_UNITE dbObject, Guid? guidCreateur)
        {
            throw new NotImplementedException();
        }

        protected override UniteVente MapToBusinessObject(P_UNITE dbObject)
        {
            // cbIndice must hold a value, since .Value is read; Id is taken from cbIndice.
            return new UniteVente()
            {
                Id = dbObject.cbIndice.Value,
                Nom = dbObject.U_Intitule,
                CodeEdi = dbObject.U_EdiCode
            };
        }

        protected override void MapToDbObject(UniteVente blObject, P_UNITE dbObject, bool useSageProcess = true)
        {
            throw new NotImplementedException();
        }

        protected override Criteria PreTraitementCriteria(Criteria criteria = null)
        {
            // NotEqual with an empty string becomes a <> parameter, and with null it becomes IS
            // NOT NULL, so together they exclude blank and null labels.
            Criteria filtrerUVsansIntitule = new CriteriaComparison(nameof(P_UNITE.U_Intitule), ComparisonOperator.NotEqual, string.Empty);
            Criteria filtrerUVIntituleNull = new CriteriaComparison(nameof(P_UNITE.U_Intitule), ComparisonOperator.NotEqual, null);
            // A supplied criteria is added as a third AND operand.
            var listeFiltre = criteria == null ? new[] { filtrerUVsansIntitule, filtrerUVIntituleNull } : new[] { filtrerUVsansIntitule, filtrerUVIntituleNull, criteria };
            return new CriteriaLogical(LogicalOperator.And, listeFiltre);
        }

        private UniteVente GetUniteVente(Criteria criteria)
        {
            Criteria villeCriteria = PreTraitementCriteria(criteria);
            // Returns the first match, or null when none.
            return GetByCriteria(villeCriteria).FirstOrDefault();
        }
        #endregion
    }
}
