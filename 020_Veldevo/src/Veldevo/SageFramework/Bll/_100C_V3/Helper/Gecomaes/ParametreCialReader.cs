/*
 * Reads the commercial parameters from the first P_PARAMETRECIAL row and converts them into a
 * ParametresCommercial, or returns null when no row exists.
 */
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    class ParametreCialReader : AbstractSageManagerable, IParametreCialReader
    {
        public ParametreCialReader(ISageManager manager)
            : base(manager)
        {
        }

        public ParametresCommercial Get()
        {
            var repository = new P_PARAMETRECIALRepository(Context);
            var dto = repository.GetAll().FirstOrDefault();
            return Map(dto);
        }

        /// <summary>
        /// P_GestionMulti counts as true only when it equals 1, so 0 or 2 both give false. Null
        /// numeric columns become 0. P_Priorite is cast to PrioriteDestockage, with null treated as
        /// 0.
        /// </summary>
        private ParametresCommercial Map(P_PARAMETRECIAL objet)
        {
            if (objet == null)
                return null;

            return new ParametresCommercial
            {
                GestionMultiEmplacementDepot        = objet.P_GestionMulti == 1,
                IdPlanAnalytiqueDocument            = objet.P_ChpAnalDoc ?? 0,
                PrioriteDestockage                  = (PrioriteDestockage)(objet.P_Priorite ?? 0),
                TypeComplementLot                   = objet.P_ValSerie02 ?? 0,
                TypeNumeroLotSerie                  = objet.P_ValSerie01 ?? 0
            };
        }

    }
}
