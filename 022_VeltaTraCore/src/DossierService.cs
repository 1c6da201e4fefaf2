using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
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
    /// WCF service for file-level data: the file currency and the fiscal years.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    [Export(typeof(IDossierService))]
    public class DossierService : WSServiceBase, IDossierService
    {
        /// <summary>
        /// permet de récupérer la devise du dossier
        /// </summary>
        /// <returns>devise du dossier</returns>
        public Model.DataContract.Devise GetDeviseDossier()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return DeviseMapper.Instance.Map(manager.CommonManager.DossierManager.GetDeviseDossier());
            });
        }

        /// <summary>
        /// permet de récupérer la devise du dossier
        /// </summary>
        /// <returns>devise du dossier</returns>
        public Model.DataContract.Devise DeviseDossier()
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetDeviseDossier();
            });
        }

        /// <summary>
        /// permet de récupérer l'exercice en fonction d'une date
        /// </summary>
        /// <param name="date">date à vérifier</param>
        /// <returns>exercice trouvé ou null</returns>
        public Model.DataContract.Periode GetExerciceByDate(DateTime date)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A date outside every fiscal year yields whatever the mapper makes of the manager
                // result, documented as null.
                return DossierMapper.Instance.Map(manager.CommonManager.DossierManager.GetExerciceByDate(date));
            });
        }

        /// <summary>
        /// permet de récupérer l'exercice en fonction d'une date
        /// </summary>
        /// <param name="date">date à vérifier au format aaaa-MM-jj</param>
        /// <returns>exercice trouvé ou null</returns>
        public Model.DataContract.Periode ExercicesDate(string date)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                DateTime dateObject;

                // TryParse follows the server's current culture. The documented yyyy-MM-dd format
                // parses everywhere, but other forms such as "03/04/2024" may give different dates
                // depending on the server culture.
                if (!DateTime.TryParse(date, out dateObject))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(date) });
                }

                return GetExerciceByDate(dateObject);
            });
        }

        /// <summary>
        /// permet de récupérer la liste des exercices
        /// </summary>
        /// <returns>liste des exercices</returns>
        public List<Model.DataContract.Periode> GetExercices()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The full list of fiscal years, with no paging and no filter.
                return DossierMapper.Instance.Map(manager.CommonManager.DossierManager.GetExercices().ToList());
            });
        }

        /// <summary>
        /// permet de récupérer la liste des exercices
        /// </summary>
        /// <returns>liste des exercices</returns>
        public List<Model.DataContract.Periode> Exercices()
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetExercices();
            });
        }
    }
}
