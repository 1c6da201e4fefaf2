/*
 * Reads the commercial management parameter row of P_PARAMETRECIAL as a ParametrageGescom through
 * AbstractMapper, exposing only the document analytic field as IdPlanAffaire. GetParametrage takes
 * the first row the base class returns, and every write hook is empty or throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class ParametrageGescomMapper : AbstractMapper<ParametrageGescom, P_PARAMETRECIAL, P_PARAMETRECIALRepository>,
        IParametrageGescomMapper
    {
        public ParametrageGescomMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public ParametrageGescom GetParametrage()
        {
            // With no rows this returns null. With several rows only the first is used.
            return GetByCriteria().FirstOrDefault();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Pairs the business property name IdPlanAffaire with its column P_ChpAnalDoc.
            dicoToComplete.Add("IdPlanAffaire", "P_ChpAnalDoc");
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override P_PARAMETRECIALRepository GetNewRepository()
        {
            return new P_PARAMETRECIALRepository(Context);
        }

        protected override ParametrageGescom MapToBusinessObject(P_PARAMETRECIAL dbObject)
        {
            // A null P_ChpAnalDoc gives an IdPlanAffaire of 0.
            return new ParametrageGescom()
            {
                IdPlanAffaire = dbObject.P_ChpAnalDoc.GetValueOrDefault()
            };
        }

        protected override void MapToDbObject(ParametrageGescom blObject, P_PARAMETRECIAL dbObject, bool useSageProcess = true)
        {
        }

        protected override void ManageCreationData(P_PARAMETRECIAL dbObject, Guid? guidCreateur)
        {
        }

        protected override P_PARAMETRECIAL CreateAndInitializeNewDbInstanceForInsert()
        {
            // Asking for a new row always throws, so commercial parameters can't be inserted here.
            throw new ApplicationException("Il n'est pas possible d'insérer des paramètres commerciaux");
        }

        protected override P_PARAMETRECIAL GetDbObjectWithoutFreeFieldsForUpdate(ParametrageGescom blObject)
        {
            //pas de mapping pour ce paramètre
            return null;
        }
    }
}
