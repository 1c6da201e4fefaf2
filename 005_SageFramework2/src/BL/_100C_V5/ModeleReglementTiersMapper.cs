/*
 * Reads the lines of one payment model from F_EMODELER, keeping only rows whose MR_No equals the
 * model number and sorting them by ER_NbJour ascending. Each row becomes a ReglementTiers through
 * Map. The class derives from AbstractHelperHolderable rather than the generic mapper, so it
 * builds its own repository over Context and has no write path.
 */
using System.Collections.Generic;
using SageFramework2.BL.ExtensionMethods;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.ItemActors.Connectors;
using SageFramework2.Dal._100C_V5;
using Veldevo.SageFramework.DataModel;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    internal class ModeleReglementTiersMapper : AbstractHelperHolderable, IModeleReglementTiersMapper
    {
        public ModeleReglementTiersMapper(IHelperHolder helperHolder) :
            base(helperHolder)
        {
        }

        /// <summary>
        /// Numbers of zero or below return an empty list without querying. Every matching row is
        /// mapped and none is skipped, so the list length equals the number of matching rows.
        /// </summary>
        public IList<ReglementTiers> GetListReglementByModele(int indice)
        {
            List<ReglementTiers> data = new List<ReglementTiers> {};
            if (indice > 0)
            {
                // OrderBy is stable, so lines with the same day count keep the order in which the
                // repository returned them.
                GetNewRepository().GetByConversionResult().Where(t => t.MR_No == indice).OrderBy(t => t.ER_NbJour).ToList().ForEach(o => {
                    data.Add(Map(o));
                });
            }
            return data;
        }


        #region ------------------ Définitions des méthodes privées -------------------

        private F_EMODELERRepository GetNewRepository()
        {
            return new F_EMODELERRepository(Context);
        }

        /// <summary>
        /// Every nullable numeric column falls back to 0 through GetValueOrDefault, so a missing
        /// ER_NbJour reads as 0 days. ER_Condition and ER_TRepart are cast directly to their enums,
        /// so a stored value with no named member is still accepted as-is. NumeroTiers is set to an
        /// empty string because no tiers number is read from the row. A null cbModification falls
        /// back to HelperHolder.DatesHolder.ModificationMinDateValue.
        /// </summary>
        private ReglementTiers Map(F_EMODELER objet)
        {
            ReglementTiers CurrentReglTiers = new ReglementTiers()
            {
                NumeroTiers = string.Empty, 
                IdReglement = objet.N_Reglement.GetValueOrDefault(), 
                TypeConditionReglement = (TypeConditionReglement)(objet.ER_Condition.GetValueOrDefault()), 
                NbJour = objet.ER_NbJour.GetValueOrDefault(), 
                JourTombee1 = objet.ER_JourTb01.GetValueOrDefault(), 
                JourTombee2 = objet.ER_JourTb02.GetValueOrDefault(), 
                JourTombee3 = objet.ER_JourTb03.GetValueOrDefault(), 
                JourTombee4 = objet.ER_JourTb04.GetValueOrDefault(), 
                JourTombee5 = objet.ER_JourTb05.GetValueOrDefault(), 
                JourTombee6 = objet.ER_JourTb06.GetValueOrDefault(), 
                TypeRepartition = (TypeRepartitionReglement)(objet.ER_TRepart.GetValueOrDefault()), 
                ValeurRepartition = objet.ER_VRepart.GetValueOrDefault(), 
                Createur = objet.cbCreateur, 
                DateModification = (objet.cbModification ?? this.HelperHolder.DatesHolder.ModificationMinDateValue), 
            };
            return CurrentReglTiers;
        }
        #endregion ------------------------------------------------------

    }
}
