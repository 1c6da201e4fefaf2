/*
 * Loads the commercial parameters record and converts it into a ParametresCommercial object. Get
 * reads every row through a repository on the manager's Context and keeps the first, and Map turns
 * its nullable columns into typed settings.
 */
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal class ParametreCialReader : AbstractSageManagerable, IParametreCialReader
    {
        public ParametreCialReader(ISageManager manager)
            : base(manager)
        {
        }

        public ParametresCommercial Get()
        {
            var repository = new P_PARAMETRECIALRepository(this.Context);
            // An empty table gives a null row, which Map returns as null.
            return this.Map(repository.GetAll().FirstOrDefault());
        }

        private ParametresCommercial Map(P_PARAMETRECIAL objet)
        {
            if (objet == null) return null;

            return new ParametresCommercial
            {
                GestionMultiEmplacementDepot = objet.P_GestionMulti.GetValueOrDefault() == 1,
                IdPlanAnalytiqueDocument = objet.P_ChpAnalDoc.GetValueOrDefault(),
                PrioriteDestockage = (PrioriteDestockage)((int)objet.P_Priorite.GetValueOrDefault()),
                TypeComplementLot = objet.P_ValSerie02.GetValueOrDefault(),
                TypeNumeroLotSerie = objet.P_ValSerie01.GetValueOrDefault()
            };
        }

    }
}
