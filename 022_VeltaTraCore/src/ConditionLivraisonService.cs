/*
 * Looks up delivery conditions by index or name, or lists them all. The core methods take a
 * manager from the base-class execute helper, query its ConditionLivraisonManager and convert the
 * result with LivraisonMapper. The other public methods take string or encoded input, turn it into
 * a name or index, and delegate to those core methods inside another base-class execute wrapper.
 */
using System.Collections.Generic;
using System.Linq;
using VeltaTra.Core.Helpers;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Core.Mappers;

namespace VeltaTra.Core
{
    public class ConditionLivraisonService : VeltaTra.Core.Services.WSServiceBase, IConditionLivraisonService
    {
        public ConditionLivraison GetByIndice(short indice)
        {
            return ExecuteWithSageManagerInTryCatch(manager => LivraisonMapper.Instance.Map(manager.Gecomaes.ConditionLivraisonManager.GetByIndice(indice)));
        }

        public ConditionLivraison ConditionsLivraisonIndice(string indice)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                short indice1;
                
                // The string must fit a short, so "12" gives 12 while "abc" or "40000" fail and
                // the helper receives the parameter name "indice".
                if (!short.TryParse(indice, out indice1))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "indice" });

                return GetByIndice(indice1);
            });
        }

        public ConditionLivraison GetByName(string name)
        {
            return ExecuteWithSageManagerInTryCatch(manager => LivraisonMapper.Instance.Map(manager.Gecomaes.ConditionLivraisonManager.GetByName(name)));
        }

        public ConditionLivraison GetByNameV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The input is base64 text holding a JSON object whose "name" property is read as
                // a string.
                var name = JSonHelper.GetObject<string>(JSonHelper.GetJObjectFrom64(data, false), "name");
                
                return GetByName(name);
            });
        }

        public ConditionLivraison ConditionsLivraisonName(string name)
        {
            return ExecuteFuncInTryCatch(() => GetByName(name));
        }

        public List<ConditionLivraison> GetList()
        {
            // ToList materializes the manager's sequence so the mapper receives a List.
            return ExecuteWithSageManagerInTryCatch(manager => LivraisonMapper.Instance.Map(manager.Gecomaes.ConditionLivraisonManager.GetList().ToList()));
        }

        public List<ConditionLivraison> ConditionsLivraison()
        {
            return ExecuteFuncInTryCatch(() => GetList());
        }
    }
}
