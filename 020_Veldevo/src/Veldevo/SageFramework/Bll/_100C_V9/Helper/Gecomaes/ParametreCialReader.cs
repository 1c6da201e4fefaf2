/*
 * Reads the first P_PARAMETRECIAL row through a new repository on the shared Context and maps it
 * to ParametresCommercial. It returns null when no row exists.
 */
using System.Linq;
using Dal = Veldevo.SageFramework.Dal._100C_V9.Repository;
using Dto = Veldevo.SageFramework.Dal._100C_V9.Dto;
using Bll = Veldevo.SageFramework.Bll;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C_V9.Helper.Gecomaes
{
    internal class ParametreCialReader : AbstractSageManagerable, Bll.Interface.IParametreCialReader
    {
        public ParametreCialReader(ISageManager manager) : base(manager)
        {
        }

        public ParametresCommercial Get()
        {
            Veldevo.SageFramework.Dal._100C_V9.Repository.P_PARAMETRECIALRepository rep = new Veldevo.SageFramework.Dal._100C_V9.Repository.P_PARAMETRECIALRepository(this.Context);
            Dto.P_PARAMETRECIAL objet = rep.GetAll().FirstOrDefault();
            return Map(objet);
        }

        private ParametresCommercial Map(Dto.P_PARAMETRECIAL objet)
        {
            if (objet == null) { return null; }

            // Each nullable column falls back to 0 when null, and multi-location depot handling is
            // true only for the value 1. The priority is cast to PrioriteDestockage with no range
            // check, so a stored value outside its members passes through unchanged. Example: a
            // null P_Priorite gives (PrioriteDestockage)0.
            ParametresCommercial parametresCommercial = new ParametresCommercial()
            {
                GestionMultiEmplacementDepot = (objet.P_GestionMulti ?? 0) == 1,
                IdPlanAnalytiqueDocument = objet.P_ChpAnalDoc ?? 0,
                PrioriteDestockage = (PrioriteDestockage)(int)(objet.P_Priorite ?? 0),
                TypeComplementLot = objet.P_ValSerie02 ?? 0,
                TypeNumeroLotSerie = objet.P_ValSerie01 ?? 0,
                LogoFacturX = objet.P_LogoFacturX ?? 0,
                EmplLogoFacturX = objet.P_EmplLogoFacturX ?? 0,
                
            };

            return parametresCommercial;
        }
    }
}
