using System.Collections.Generic;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using VeltaTra.Core.Services;
using System.ServiceModel;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using Veldevo.SageFramework.Common;
using System.Linq;

namespace VeltaTra.Core
{
    /// <summary>
    /// Classe de service ModeExpeditionService offrant la possibilité de récupérer les détails des modes d'expedition dans Gecomae.
    /// Implémentation des méthodes de l'interface <see cref="IModeExpeditionService"/>
    /// </summary>
    public class ModeExpeditionService : WSServiceBase, IModeExpeditionService
    {
        /// <summary>
        /// Récupère le mode d'expedition (<see cref="ModeExpedition"/>) correspondant à l'indice <paramref name="indice"/> du mode d'expedition (<see cref="ModeExpedition.Indice"/>).
        /// </summary>
        /// <param name="indice">Indice du mode d'expedition recherché.</param>
        /// <returns>Le mode d'expedition (<see cref="ModeExpedition"/>) recherché. Si aucun mode d'expedition n'a été trouvé en base on renvoie null.</returns>
        public ModeExpedition GetByIndice(short indice)
        {
            return ExecuteWithSageManagerInTryCatch<ModeExpedition>(manager =>
            {
                return LivraisonMapper.Instance.Map(manager.Gecomaes.ModeExpeditionManager.GetByIndice(indice));
            });
        }

        /// <summary>
        /// The name must be non-blank. The mapped result of the lookup is returned.
        /// </summary>
        public ModeExpedition GetByName(string name)
        {
            return ExecuteWithSageManagerInTryCatch<ModeExpedition>(manager =>
            {
                EnsureNotNullOrWhiteSpace(name, "name");
                return LivraisonMapper.Instance.Map(manager.Gecomaes.ModeExpeditionManager.GetByName(name));
            });
        }

        /// <summary>
        /// Reads the "name" key from base64 JSON and delegates to GetByName, which runs the blank
        /// check.
        /// </summary>
        public ModeExpedition GetByNameV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var name = JSonHelper.GetObject<string>(jsonObj, "name");
                return GetByName(name);
            });
        }

        /// <summary>
        /// Retourne la liste de tous les modes d'expedition (<see cref="ModeExpedition"/>) dans Gecomaes.
        /// </summary>
        /// <returns>La liste des modes d'expedition dans Gecomaes.</returns>
        public List<ModeExpedition> GetList()
        {
            // ToList materializes the manager's sequence before mapping, so the list is built
            // while the manager is still in scope.
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return LivraisonMapper.Instance.Map(manager.Gecomaes.ModeExpeditionManager.GetList().ToList());
            });
        }

        /// <summary>
        /// Retourne la liste de tous les modes d'expedition (<see cref="ModeExpedition"/>) dans Gecomaes.
        /// </summary>
        /// <returns>La liste des modes d'expedition dans Gecomaes.</returns>
        public List<ModeExpedition> ModesExpedition()
        {
            // Wraps GetList in a second try-catch layer. The result is the same list.
            return ExecuteFuncInTryCatch(() =>
            {
                return GetList();
            });
        }

        /// <summary>
        /// Récupère le mode d'expedition (<see cref="ModeExpedition"/>) correspondant à l'<paramref name="indice"/>.
        /// </summary>
        /// <param name="indice">Indice du Mode d'expedition (<see cref="ModeExpedition.Indice"/>).</param>
        /// <returns>Le mode d'expedition (<see cref="ModeExpedition"/>) recherché. Si aucun mode d'expedition n'a été trouvé en base on renvoie null.</returns>
        public ModeExpedition ModesExpeditionIndice(string indice)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The text must parse as a short. For example, "2" gives 2, while "40000" or "x"
                // is rejected before the lookup.
                short normIndice;
                if (!short.TryParse(indice, out normIndice))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "indice" });
                return GetByIndice(normIndice);
            });
        }

        /// <summary>
        /// Récupère le mode d'expedition (<see cref="ModeExpedition"/>) correspondant au <paramref name="name"/>.
        /// </summary>
        /// <param name="name">Nom du Mode d'expedition (<see cref="ModeExpedition.Name"/>).</param>
        /// <returns>Le mode d'expedition (<see cref="ModeExpedition"/>) recherché. Si aucun mode d'expedition n'a été trouvé en base on renvoie null.</returns>
        public ModeExpedition ModesExpeditionName(string name)
        {
            // Validation happens in GetByName, so a blank name is rejected there.
            return ExecuteFuncInTryCatch(() =>
            {
                return GetByName(name);
            });
        }
    }
}
