/*
 * Loads the payment lines of one payment model from the F_EMODELER repository and turns each row
 * into a ReglementTiers object. GetListReglementByModele filters the rows by model number, orders
 * them by day count and passes each one through Map. Every call builds a fresh repository on the
 * shared Context. Nothing is written back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class ModeleReglementTiersMapper : AbstractHelperHolderable, IModeleReglementTiersMapper
    {
        public ModeleReglementTiersMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public IList<ReglementTiers> GetListReglementByModele(int indice)
        {
            List<ReglementTiers> lexique = new List<ReglementTiers>();

            // A zero or negative index skips the query entirely, so the caller gets an empty list
            // and never null.
            if (indice > 0)
                GetNewRepository()
                    .GetByConversionResult()
                    .Where(t => t.MR_No == indice)
                    .OrderBy(o => o.ER_NbJour)
                    .ToList()
                    .ForEach(o => { lexique.Add(Map(o)); });

            return lexique;
        }

        private F_EMODELERRepository GetNewRepository()
        {
            return new F_EMODELERRepository(Context);
        }

        private ReglementTiers Map(F_EMODELER objet)
        {
            // Every nullable numeric column falls back to 0 through GetValueOrDefault, so a null
            // ER_Condition or ER_TRepart casts to the zero value of its enum. A null
            // cbModification is replaced by ModificationMinDateValue from the helper holder, so
            // DateModification always holds a value. NumeroTiers is set to an empty string.
            ReglementTiers mapped = new ReglementTiers
                {
                    IdReglement = objet.N_Reglement.GetValueOrDefault(),
                    TypeConditionReglement =
                    (TypeConditionReglement) objet.ER_Condition.GetValueOrDefault(),
                    NbJour = objet.ER_NbJour.GetValueOrDefault(),
                    JourTombee1 = objet.ER_JourTb01.GetValueOrDefault(),
                    JourTombee2 = objet.ER_JourTb02.GetValueOrDefault(),
                    JourTombee3 = objet.ER_JourTb03.GetValueOrDefault(),
                    JourTombee4 = objet.ER_JourTb04.GetValueOrDefault(),
                    JourTombee5 = objet.ER_JourTb05.GetValueOrDefault(),
                    JourTombee6 = objet.ER_JourTb06.GetValueOrDefault(),
                    TypeRepartition =
                    (TypeRepartitionReglement) objet.ER_TRepart.GetValueOrDefault(),
                    ValeurRepartition = objet.ER_VRepart.GetValueOrDefault(),
                    Createur = objet.cbCreateur,
                    DateModification =
                        objet.cbModification.HasValue
                            ? objet.cbModification.GetValueOrDefault()
                            : HelperHolder.DatesHolder.ModificationMinDateValue,
                    NumeroTiers = String.Empty
                };
            return mapped;
        }
    }
}
