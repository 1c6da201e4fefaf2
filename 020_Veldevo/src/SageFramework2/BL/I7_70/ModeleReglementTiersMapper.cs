/*
 * Lists the payment lines (F_EMODELER rows) of one payment model as ReglementTiers objects, sorted
 * by number of days. It uses its own repository and mapping instead of the generic mapper base.
 */
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class ModeleReglementTiersMapper : AbstractHelperHolderable, IModeleReglementTiersMapper
    {
        public ModeleReglementTiersMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public IList<ReglementTiers> GetListReglementByModele(int indice)
        {
            var ietList = new List<ReglementTiers>();
            // An index of 0 or below returns an empty list without touching the repository.
            if (indice > 0)
            {
                // Rows are kept when MR_No equals the index and sorted by ER_NbJour ascending
                // before mapping, so the line with the fewest days comes first.
                GetNewRepository().GetByConversionResult()
                    .Where(t => t.MR_No == indice)
                    .OrderBy(t => t.ER_NbJour)
                    .ToList()
                    .ForEach(o => ietList.Add(Map(o)));
            }
            
            return ietList;
        }

        private F_EMODELERRepository GetNewRepository()
        {
            return new F_EMODELERRepository(Context);
        }

        /// <summary>
        /// NumeroTiers is set to an empty string, as no column is read for it. Every null numeric
        /// column becomes 0 (0M for ValeurRepartition), and the enums take their value 0.
        /// </summary>
        private ReglementTiers Map(F_EMODELER objet)
        {
            return new ReglementTiers
            {
                NumeroTiers = string.Empty,
                IdReglement =  objet.N_Reglement ?? 0,
                TypeConditionReglement = (TypeConditionReglement)(objet.ER_Condition ?? 0),
                NbJour = objet.ER_NbJour ?? 0,
                JourTombee1 = objet.ER_JourTb01 ?? 0,
                JourTombee2 = objet.ER_JourTb02 ?? 0,
                JourTombee3 = objet.ER_JourTb03 ?? 0,
                JourTombee4 = objet.ER_JourTb04 ?? 0,
                JourTombee5 = objet.ER_JourTb05 ?? 0,
                JourTombee6 = objet.ER_JourTb06 ?? 0,
                TypeRepartition = (TypeRepartitionReglement)(objet.ER_TRepart ?? 0),
                ValeurRepartition = objet.ER_VRepart ?? 0M,
                Createur = objet.cbCreateur,
                DateModification = objet.cbModification ?? ModificationMinDateValue
            };
        }
    }
}
