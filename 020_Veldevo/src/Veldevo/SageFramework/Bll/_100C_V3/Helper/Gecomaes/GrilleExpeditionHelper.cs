/*
 * Finds the shipping cost bracket that applies to a value for one shipping mode. A single query on
 * F_EXPEDITIONGRILLE, filtered and sorted by bound, picks the row. A private Map then turns that
 * row into a GrilleExpedition, or into null when nothing matches. Each call opens a new repository
 * on the shared Context.
 */
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Dal._100C_V3.Dto;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal class GrilleExpeditionHelper : AbstractSageManagerable, IGrilleExpeditionHelper
    {
        public GrilleExpeditionHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Takes the first row, in ascending EG_Borne order, whose bound is strictly above the
        /// value, which is the smallest bound above it. With bounds 100, 200 and 500, a value of
        /// 150 selects 200, a value of 200 selects 500 because equality does not qualify, and 600
        /// matches nothing, so the method returns null.
        /// </summary>
        public GrilleExpedition GetExpeditionValue(int idModeExpedition, decimal valeurReference)
        {
            var repository = GetNewF_EXPEDITIONGRILLERepository();
            string where = "N_Expedition = @IdModeExpedition AND EG_Borne > @borne";
            var parameters = new List<System.Data.SqlClient.SqlParameter>()
                             {
                                 new System.Data.SqlClient.SqlParameter("@IdModeExpedition", idModeExpedition),
                                 new System.Data.SqlClient.SqlParameter("@borne", valeurReference)
                             };
            var order = new List<Order>() { new Order("EG_Borne", OrderType.Asc) };

            F_EXPEDITIONGRILLE expeditionGrille = repository.GetByWhere(where, parameters, order).FirstOrDefault();

            return Map(expeditionGrille);
        }

        #region cast/typeconvert

        /// <summary>
        /// Null in gives null out. Null columns become 0 in the model.
        /// </summary>
        private GrilleExpedition Map(F_EXPEDITIONGRILLE fExpeditionGrille)
        {
            GrilleExpedition grilleExpedition = null;

            if (fExpeditionGrille != null)
            {
                grilleExpedition = new GrilleExpedition();
                grilleExpedition.IdModeExpedition = fExpeditionGrille.N_Expedition.GetValueOrDefault();
                grilleExpedition.Borne = fExpeditionGrille.EG_Borne.GetValueOrDefault();
                grilleExpedition.ValeurFrais = fExpeditionGrille.EG_Frais.GetValueOrDefault();
            }
            return grilleExpedition;
        }

        #endregion cast/typeconvert

        #region Repository

        private F_EXPEDITIONGRILLERepository GetNewF_EXPEDITIONGRILLERepository()
        {
            return new F_EXPEDITIONGRILLERepository(Context);
        }

        #endregion Repository
    }
}
