/*
 * Serves analysis levels from the common manager's NiveauAnalyseManager, either as a filtered,
 * sorted, paged list or one at a time by short id, and converts them with NiveauAnalyseMapper.
 * Text ids are parsed to short before the id lookup. NiveauxAnalyses returns an unfiltered page of
 * the list.
 */
using System.Collections.Generic;
using System.Linq;

using DMNiveauAnalyse = Veldevo.SageFramework.DataModel.NiveauAnalyse;
using VeltaTra.Core.Mappers;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Services;
using System.ServiceModel.Activation;

namespace VeltaTra.Core
{
    /// <summary>
    /// With Required, WCF activates this service only when the host enables ASP.NET compatibility
    /// mode.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    public class NiveauAnalyseService : WSServiceBase, INiveauAnalyseService
    {
        public List<NiveauAnalyse> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Criteria and orders are mapped to the data-model form. ToList fetches the rows
                // before NiveauAnalyseMapper converts them.
                List<DMNiveauAnalyse> niveauxAnalyses = manager.CommonManager.NiveauAnalyseManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList();
                return NiveauAnalyseMapper.Instance.Map(niveauxAnalyses);
            });
        }

        public NiveauAnalyse NiveauAnalyseById(short id)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The id goes straight to the manager with no argument check.
                return NiveauAnalyseMapper.Instance.Map(manager.CommonManager.NiveauAnalyseManager.GetById(id));
            });
        }

        public NiveauAnalyse NiveauAnalyseId(string id)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                short niveauAnalyseId = 0;
                // For example, "12" parses to 12, while empty or non-numeric text fails and is
                // reported through ThrowInvalidArgumentException with the name id.
                if (!short.TryParse(id, out niveauAnalyseId))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(id) });

                return NiveauAnalyseById(niveauAnalyseId);
            });
        }

        /// <summary>
        /// Unlike the other short-named entry points, this calls GetList with no
        /// ExecuteFuncInTryCatch around it, though GetList's own wrapper still applies.
        /// </summary>
        public List<NiveauAnalyse> NiveauxAnalyses(int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(null, null, pageNumber, rowsPerPage);
        }
    }
}
