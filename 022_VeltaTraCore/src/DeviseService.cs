using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.Activation;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Core
{
    /// <summary>
    /// WCF service exposing the file's currencies, which are read through the common manager.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    [Export(typeof(IDeviseService))]
    public class DeviseService : WSServiceBase, IDeviseService
    {
        /// <summary>
        /// permet de récupérer une devise par son indice
        /// </summary>
        /// <param name="indice">indice de la devise</param>
        /// <returns>devise demandée ou null</returns>
        public Model.DataContract.Devise GetByIndice(short indice)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Any short is accepted, including 0 and negatives. An unknown index maps whatever
                // the manager returns.
                return DeviseMapper.Instance.Map(manager.CommonManager.DeviseManager.GetByIndice(indice));
            });
        }

        /// <summary>
        /// permet de récupérer une devise par son indice
        /// </summary>
        /// <param name="id">indice de la devise</param>
        /// <returns>devise demandée ou null</returns>
        public Model.DataContract.Devise DevisesById(string id)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                short indice = 0;

                // Text outside the short range (-32768..32767), for example "40000", fails to
                // parse and is reported as an invalid id instead of overflowing.
                if (!short.TryParse(id, out indice))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "id" });
                }

                return GetByIndice(indice);
            });
        }

        /// <summary>
        /// permet de récupérer les devises
        /// </summary>
        /// <returns>liste des devises</returns>
        public List<Model.DataContract.Devise> GetList()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The manager result is materialised with ToList before mapping.
                return DeviseMapper.Instance.Map(manager.CommonManager.DeviseManager.GetList().ToList());
            });
        }

        /// <summary>
        /// permet de récupérer les devises
        /// </summary>
        /// <returns>liste des devises</returns>
        public List<Model.DataContract.Devise> Devises()
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetList();
            });
        }
    }
}
