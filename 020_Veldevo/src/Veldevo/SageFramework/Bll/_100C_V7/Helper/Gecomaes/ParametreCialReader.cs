/*
 * Reads the commercial settings row through a repository built on the manager's Context and
 * converts its nullable columns into a ParametresCommercial.
 */
using System.Linq;
using Veldevo.SageFramework.Bll.Interface;

using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes {
    class ParametreCialReader : AbstractSageManagerable, IParametreCialReader
    {
        public ParametreCialReader(ISageManager manager)
            : base(manager)
        {
        }

        public ParametresCommercial Get()
        {
            var parametreCial = new P_PARAMETRECIALRepository(Context);
            // Only the first row from GetAll is used; when there are none, FirstOrDefault yields
            // null and Map returns null.
            var parametreCialRead = parametreCial.GetAll().FirstOrDefault();

            return Map(parametreCialRead);
        }


        private ParametresCommercial Map(P_PARAMETRECIAL objet)
        {
            if(objet is null)
                return null;
            
            // Null columns become 0 through GetValueOrDefault, so a null P_GestionMulti reads as
            // false and a null P_Priorite is cast as 0 to PrioriteDestockage.
            return new ParametresCommercial() {
                GestionMultiEmplacementDepot = objet.P_GestionMulti.GetValueOrDefault() == 1, 
                IdPlanAnalytiqueDocument = objet.P_ChpAnalDoc.GetValueOrDefault(), 
                PrioriteDestockage = (DataModel.PrioriteDestockage)objet.P_Priorite.GetValueOrDefault(), 
                TypeComplementLot = objet.P_ValSerie02.GetValueOrDefault(), 
                TypeNumeroLotSerie = objet.P_ValSerie01.GetValueOrDefault()
            };
        }
    }
}
