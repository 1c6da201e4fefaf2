/*
 * Loads the commercial parameters record and converts it into a ParametresCommercial. Get reads
 * the P_PARAMETRECIAL rows and keeps only the first, and Map translates its nullable columns into
 * typed settings.
 */
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Helper
{
    internal class ParametreCialReader : AbstractSageManagerable, IParametreCialReader
    {
        #region constructor

        public ParametreCialReader(ISageManager manager) : base(manager)
        {
        }

        #endregion constructor

        #region public

        public ParametresCommercial Get()
        {
            var repository = new P_PARAMETRECIALRepository(Context);
            // An empty table gives null here, which Map passes back as a null result.
            var objet = repository.GetAll(null, 0, 0).FirstOrDefault();

            return Map(objet);
        }

        #endregion public

        #region private

        private ParametresCommercial Map(P_PARAMETRECIAL objet)
        {
            if (objet == null)
            {
                return null;
            }

            // GestionMultiEmplacementDepot is true only when P_GestionMulti equals 1, so null or 2
            // both give false. P_Priorite is cast to the enum without a range check. The lot and
            // serial types take their default value when the column is null.
            var result = new ParametresCommercial
            {
                GestionMultiEmplacementDepot = objet.P_GestionMulti.GetValueOrDefault() == 1,
                IdPlanAnalytiqueDocument = objet.P_ChpAnalDoc.GetValueOrDefault(),
                PrioriteDestockage = (PrioriteDestockage)(int)objet.P_Priorite.GetValueOrDefault(),
                TypeComplementLot = objet.P_ValSerie02.GetValueOrDefault(),
                TypeNumeroLotSerie = objet.P_ValSerie01.GetValueOrDefault()
            };

            return result;
        }

        #endregion private
    }
}
