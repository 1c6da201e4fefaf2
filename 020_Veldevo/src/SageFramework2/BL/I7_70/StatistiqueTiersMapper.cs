/*
 * Reads P_STATISTIQUE rows as StatistiqueTiers objects that carry only an index and a label. The
 * public queries build Criteria on Indice and Intitule. PreTraitementCriteria wraps any criteria,
 * including none, with conditions that leave out rows whose S_Intitule is null or empty. The
 * insert, creation and write hooks throw ApplicationException and the update lookup returns null,
 * so the table is only read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class StatistiqueTiersMapper : AbstractMapper<StatistiqueTiers, P_STATISTIQUE, P_STATISTIQUERepository>, IStatistiqueTiersMapper
    {
        public StatistiqueTiersMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public List<StatistiqueTiers> GetList()
        {
            // Null criteria still receives the label conditions in PreTraitementCriteria, so this
            // lists every row that has a non-empty label.
            return GetByCriteria(null);
        }

        public StatistiqueTiers GetByIndice(short id)
        {
            // The short id is compared with cbIndice through the Indice entry of the dictionary.
            Criteria critere = new CriteriaComparison("Indice", ComparisonOperator.Equals, id);

            return GetByCriteria(critere).FirstOrDefault();
        }

        public StatistiqueTiers GetByName(string name)
        {
            // Exact match; after PreTraitementCriteria, GetByName("X") becomes S_Intitule != ""
            // AND S_Intitule != null AND Intitule = "X".
            Criteria critere = new CriteriaComparison("Intitule", ComparisonOperator.Equals, name);

            return GetByCriteria(critere).FirstOrDefault();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Indice", "cbIndice");
            dicoToComplete.Add("Intitule", "S_Intitule");
        }

        protected override P_STATISTIQUE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("Il n'est pas possible d'insérer dans la table P_STATISTIQUE !");
        }

        protected override P_STATISTIQUE GetDbObjectWithoutFreeFieldsForUpdate(StatistiqueTiers blObject)
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Returns an empty list rather than null.
            return new List<InfoLibre>();
        }

        protected override P_STATISTIQUERepository GetNewRepository()
        {
            return new P_STATISTIQUERepository(Context);
        }

        protected override void ManageCreationData(P_STATISTIQUE dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("Il n'est pas possible d'insérer dans la table P_STATISTIQUE !");
        }

        protected override StatistiqueTiers MapToBusinessObject(P_STATISTIQUE dbObject)
        {
            // Missing values become 0 and an empty string, so neither property is left null.
            return new StatistiqueTiers
                       {
                           Indice = dbObject.cbIndice ?? 0,
                           Intitule = dbObject.S_Intitule ?? string.Empty
                       };
        }

        protected override void MapToDbObject(StatistiqueTiers blObject, P_STATISTIQUE dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("Il n'est pas possible d'insérer dans la table P_STATISTIQUE !");
        }

        protected override Criteria PreTraitementCriteria(Criteria criteria)
        {
            // These conditions name the column S_Intitule directly, while the public queries use
            // the business name Intitule from the dictionary.
            Criteria critereIntituleNonVide = new CriteriaComparison("S_Intitule", ComparisonOperator.NotEqualTo, string.Empty);
            Criteria critereIntituleNonNull = new CriteriaComparison("S_Intitule", ComparisonOperator.NotEqualTo, null);

            List<Criteria> listeCriteres = new List<Criteria>
                                               {
                                                   critereIntituleNonVide, 
                                                   critereIntituleNonNull
                                               };

            // Both label conditions are always present; the caller's criteria, when given, is
            // added as a third AND term.
            if (criteria != null)
            {
                listeCriteres.Add(criteria);
            }
            
            return new CriteriaLogical(LogicalOperator.And, listeCriteres);
        }
    }
}
