/*
 * Reads shipping modes through P_EXPEDITIONRepository and converts each row to a ModeExpedition,
 * including its fee and free-shipping settings. GetByIndice, GetByName and GetList all filter out
 * rows with an empty E_Intitule. They then share the single private mapper GetModeExpedition, so a
 * change to the conversion only has to be made there. Each call opens a new repository on the
 * shared Context.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    /// <summary>
    ///     Description résumée du manager des modes d'expédition.
    /// </summary>
    internal class ModeExpeditionManager : AbstractSageManagerable, IModeExpeditionManager
    {
        public ModeExpeditionManager(ISageManager manager) : base(manager) { }

        /// <summary>
        /// Indices below 1 return null without a query; otherwise, only the first row with that
        /// cbIndice is considered.
        /// </summary>
        public ModeExpedition GetByIndice(short indice)
        {
            if (indice < 1)
            {
                return null;
            }

            var expeditionRepository = new Dal.I7_70.Repository.P_EXPEDITIONRepository(Context);
            var queryResult = expeditionRepository.GetByCriteria(new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice)).FirstOrDefault();
            if (queryResult == null)
            {
                return null;
            }

            // The label check comes before mapping, so a row with an empty E_Intitule comes back
            // as null even though it exists.
            return !string.IsNullOrEmpty(queryResult.E_Intitule)
                ? GetModeExpedition(queryResult)
                : null;
        }

        public ModeExpedition GetByName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            var expeditionRepository = new Dal.I7_70.Repository.P_EXPEDITIONRepository(Context);
            // The name must equal E_Intitule exactly; when several rows match, only the first one
            // returned is converted.
            var queryResult = expeditionRepository.GetByCriteria(new CriteriaComparison("E_Intitule", ComparisonOperator.Equals, name)).FirstOrDefault();
            if (queryResult == null)
            {
                return null;
            }

            return !string.IsNullOrEmpty(queryResult.E_Intitule)
                ? GetModeExpedition(queryResult)
                : null;
        }

        public IList<ModeExpedition> GetList()
        {
            var modeExpedition = new List<ModeExpedition>();
            var expeditionRepository = new Dal.I7_70.Repository.P_EXPEDITIONRepository(Context);

            // Only rows with a non-empty label are mapped, so the result is an empty list rather
            // than null when none qualify.
            expeditionRepository.GetAll().ForEach(o =>
            {
                if (!string.IsNullOrEmpty(o.E_Intitule))
                {
                    modeExpedition.Add(GetModeExpedition(o));
                }
            });

            return modeExpedition;
        }

        /// <summary>
        /// Each nullable numeric column falls back to 0 through GetValueOrDefault before it is
        /// cast. For instance, a null E_TypeFrais becomes the TypeFraisModeExpedition member with
        /// value 0. A C# enum cast accepts any stored number, whether or not it is a defined
        /// member. AR_Ref and E_Mode are copied unchanged.
        /// </summary>
        private ModeExpedition GetModeExpedition(Dal.I7_70.Dto.P_EXPEDITION o) => new ModeExpedition
        {
            Id = o.cbIndice.GetValueOrDefault(),
            Intitule = o.E_Intitule,
            Code = o.E_Mode,
            ReferenceArticleFrais = o.AR_Ref,
            TypeFrais = (TypeFraisModeExpedition)o.E_TypeFrais.GetValueOrDefault(),
            ValeurFrais = o.E_ValFrais.GetValueOrDefault(),
            EstTypeLigneFrais = (TypePrix)o.E_TypeLigneFrais.GetValueOrDefault(),
            TypeFranco = (TypeFrancoModeExpedition)o.E_TypeFranco.GetValueOrDefault(),
            ValeurFranco = o.E_ValFranco.GetValueOrDefault(),
            EstTypeLigneFranco = (TypePrix)o.E_TypeLigneFranco.GetValueOrDefault(),
        };
    }
}
