/*
 * Serves the three souche kinds SoucheAchat, SoucheInterne and SoucheVente from the Gecomaes
 * SoucheManager, each by indice, by name and as a full list. Every method runs its body inside
 * ExecuteWithSageManagerInTryCatch, checks its argument there, calls the matching manager method
 * and converts the result with an overload of SoucheMapper.Map. Nothing is cached between calls.
 */
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Core.Helpers;
using System.Collections.Generic;
using VeltaTra.Core.Mappers;
using System.Linq;

namespace VeltaTra.Core
{
    public class SoucheService : WSServiceBase, ISoucheService
    {

        /// <summary>
        /// An indice of 0 is rejected. Any other value, negatives included, is passed to the
        /// manager unchanged.
        /// </summary>
        public SoucheAchat GetSoucheAchatByIndice(int id)
        {
            return this.ExecuteWithSageManagerInTryCatch((manager) =>
            {
                if (id == 0)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(id));


                return SoucheMapper.Instance.Map(manager.Gecomaes.SoucheManager.GetSoucheAchatByIndice(id));

            });
        }

        /// <summary>
        /// A name that is null, empty or whitespace is rejected before the manager is queried.
        /// </summary>
        public SoucheAchat GetSoucheAchatByName(string nomSouche)
        {
            return this.ExecuteWithSageManagerInTryCatch((manager) =>
            {
                this.EnsureNotNullOrWhiteSpace(nomSouche, nameof(nomSouche));

                return SoucheMapper.Instance.Map(manager.Gecomaes.SoucheManager.GetSoucheAchatByName(nomSouche));
            });
        }

        /// <summary>
        /// ToList turns the manager's sequence into a List so that the list overload of
        /// SoucheMapper.Map can take it. An empty sequence yields an empty list.
        /// </summary>
        public List<SoucheAchat> GetSoucheAchatList()
        {
            return this.ExecuteWithSageManagerInTryCatch((manager) =>
            {
                return SoucheMapper.Instance.Map(manager.Gecomaes.SoucheManager.GetSoucheAchatList().ToList());
            });
        }

        /// <summary>
        /// Applies the same zero-indice rule as GetSoucheAchatByIndice, but for internal souches.
        /// </summary>
        public SoucheInterne GetSoucheInterneByIndice(int id)
        {
            return this.ExecuteWithSageManagerInTryCatch((manager) =>
            {
                if (id == 0)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(id));


                return SoucheMapper.Instance.Map(manager.Gecomaes.SoucheManager.GetSoucheInterneByIndice(id));

            });
        }

        /// <summary>
        /// Applies the same name check as GetSoucheAchatByName before asking the manager.
        /// </summary>
        public SoucheInterne GetSoucheInterneByName(string nomSouche)
        {
            return this.ExecuteWithSageManagerInTryCatch((manager) =>
            {
                this.EnsureNotNullOrWhiteSpace(nomSouche, nameof(nomSouche));

                return SoucheMapper.Instance.Map(manager.Gecomaes.SoucheManager.GetSoucheInterneByName(nomSouche));
            });
        }

        /// <summary>
        /// Builds a List from the manager's sequence before mapping, as GetSoucheAchatList does.
        /// </summary>
        public List<SoucheInterne> GetSoucheInterneList()
        {
            return this.ExecuteWithSageManagerInTryCatch((manager) =>
            {
                return SoucheMapper.Instance.Map(manager.Gecomaes.SoucheManager.GetSoucheInterneList().ToList());
            });
        }

        /// <summary>
        /// Applies the same zero-indice rule as GetSoucheAchatByIndice, for SoucheVente.
        /// </summary>
        public SoucheVente GetSoucheVenteByIndice(int id)
        {
            return this.ExecuteWithSageManagerInTryCatch((manager) =>
            {
                if (id == 0)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(id));


                return SoucheMapper.Instance.Map(manager.Gecomaes.SoucheManager.GetSoucheVenteByIndice(id));

            });
        }

        /// <summary>
        /// Applies the same name check as the other by-name lookups before asking the manager.
        /// </summary>
        public SoucheVente GetSoucheVenteByName(string nomSouche)
        {
            return this.ExecuteWithSageManagerInTryCatch((manager) =>
            {
                this.EnsureNotNullOrWhiteSpace(nomSouche, nameof(nomSouche));

                return SoucheMapper.Instance.Map(manager.Gecomaes.SoucheManager.GetSoucheVenteByName(nomSouche));
            });
        }

        /// <summary>
        /// Builds a List from the manager's sequence before mapping, as the other list methods do.
        /// </summary>
        public List<SoucheVente> GetSoucheVenteList()
        {
            return this.ExecuteWithSageManagerInTryCatch((manager) =>
            {
                return SoucheMapper.Instance.Map(manager.Gecomaes.SoucheManager.GetSoucheVenteList().ToList());
            });
        }
    }
}
