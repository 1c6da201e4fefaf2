/*
 * Deletes, lists, inserts and fetches revision-register entries keyed by the entry id idEcriture.
 * The work goes through the Maestria RegistreRevisionManager, with RegistreRevisionMapper
 * converting in both directions. Every manager call runs inside ExecuteWithSageManagerInTryCatch.
 * InsertV2 reads its arguments from a JSON payload and hands off to Insert, which reads the entry
 * back by id after writing it.
 */
using System;
using System.Collections.Generic;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;

using DMRegistreRevision = Veldevo.SageFramework.DataModel.RegistreRevision;

namespace VeltaTra.Core
{
    public class RegistreRevisionService : WSServiceBase, IRegistreRevisionService
    {
        public bool Delete(int idEcriture)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Ids below 1 are refused before the manager is called. For example, 0 or -5 are
                // rejected, while 1 goes through. Every path that reaches the end returns true,
                // and none returns false.
                if (idEcriture < 1)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(idEcriture));

                manager.Maestria.RegistreRevisionManager.Delete(idEcriture);
                return true;
            });
        }

        public List<RegistreRevision> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Criteria and orders are mapped to the data-model form, and paging values pass
                // through unchanged.
                return RegistreRevisionMapper.Instance.Map(manager.Maestria.RegistreRevisionManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage));
            });
        }

        public RegistreRevision Insert(RegistreRevision registreRevision, Guid? guidCreateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (registreRevision == null)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(registreRevision));

                // Insert receives this mapped object, and the read-back uses ecriture.IdEcriture
                // taken after Insert returns. The caller therefore gets the entry stored under
                // whatever id that object carries at that point.
                var ecriture = RegistreRevisionMapper.Instance.Map(registreRevision);
                manager.Maestria.RegistreRevisionManager.Insert(ecriture, guidCreateur);
                return RegistreRevisionMapper.Instance.Map(manager.Maestria.RegistreRevisionManager.RegistreRevision(ecriture.IdEcriture));
            });
        }

        public RegistreRevision InsertV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var json = JSonHelper.GetJObjectFrom64(data);
                var registreRevision = JSonHelper.GetObject<RegistreRevision>(json, "registreRevision");
                // Read as a nullable Guid, matching Insert's optional guidCreateur parameter.
                var guidCreateur = JSonHelper.GetObject<Guid?>(json, "guidCreateur");

                var result = Insert(registreRevision, guidCreateur);
                return result;
            });
        }

        public RegistreRevision RegistreRevision(string idEcriture)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                int id = 0;
                // For example, "42" looks up entry 42, while "4x" throws an ArgumentException
                // whose message quotes the given text. The throw happens inside the wrapped
                // lambda.
                if (!Int32.TryParse(idEcriture, out id))
                    throw new ArgumentException("Impossible de convertir le texte '" + idEcriture + "' en une valeur entière !");

                return RegistreRevisionMapper.Instance.Map(manager.Maestria.RegistreRevisionManager.RegistreRevision(id));
            });
        }


        public RegistreRevision RegistreRevisionByIdEcriture(int idEcriture)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {

                // This is the same lookup as the string overload, for an id already typed as int,
                // with no range check.
                return RegistreRevisionMapper.Instance.Map(manager.Maestria.RegistreRevisionManager.RegistreRevision(idEcriture));
            });
        }
    }
}
