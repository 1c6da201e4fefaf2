using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Maestria
{
    /// <summary>
    /// Gestion des modes de reglement. <para/>
    /// Cette classe passe par les objets Sage pour toutes les opérations standards. <para/>
    /// 
    /// </summary>
    internal class ModeReglementManager : AbstractSageManagerable, IModeReglementManager
    {
        /// <summary>
        /// Initialise un nouvel accès à la gestion des modes de reglement
        /// </summary>
        /// <param name="manager"></param>
        public ModeReglementManager(ISageManager manager) : base(manager)
        {

        }

        /// <summary>
        /// Retourne une mode a partie de son indice
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        public ModeReglement GetByIndice(short indice)
        {
            // Indices below 1 return null without a query.
            if (indice < 1) return null;


            var repository = GetNewP_REGLEMENTRepository();

            var par = repository.GetByCriteria(new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice)).FirstOrDefault();

            if (par is null) { return null; }
            // A row with an empty label is treated as an unused slot and is returned as null, as
            // in GetByName and GetList.
            if (!string.IsNullOrEmpty(par.R_Intitule))
            {
                return new ModeReglement() { Id = par.cbIndice.GetValueOrDefault(), Intitule = par.R_Intitule, Code = par.R_Code, CodeEDI = par.R_EdiCode };
            }
            else { return null; }
        }
        /// <summary>
        /// Retourne un mode a partie de son nom
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public ModeReglement GetByName(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;


            var repository = GetNewP_REGLEMENTRepository();

            // Like matching can hit several methods, and only the first row is used.
            var par = repository.GetByCriteria(new CriteriaComparison("R_Intitule", ComparisonOperator.Like, name)).FirstOrDefault();

            if (par is null) { return null; }
            if (!string.IsNullOrEmpty(par.R_Intitule))
            {
                return new ModeReglement() { Id = par.cbIndice.GetValueOrDefault(), Intitule = par.R_Intitule, Code = par.R_Code, CodeEDI = par.R_EdiCode };
            }
            else { return null; }
        }
        /// <summary>
        /// Retourne la liste de toutes les modes de reglement
        /// </summary>
        /// <returns></returns>
        public IList<ModeReglement> GetList()
        {
            List<ModeReglement> data = new List<ModeReglement>();


            var repository = GetNewP_REGLEMENTRepository();
            repository
                .GetAll()
                .ForEach(o =>
                {
                    // Rows with an empty label are skipped, so the list can be shorter than the
                    // table.
                    if (!string.IsNullOrEmpty(o.R_Intitule))
                        data.Add(new ModeReglement() { Id = o.cbIndice.GetValueOrDefault(), Intitule = o.R_Intitule, Code = o.R_Code, CodeEDI = o.R_EdiCode });
                });


            return data;
        }
        private P_REGLEMENTRepository GetNewP_REGLEMENTRepository()
        {
            return new P_REGLEMENTRepository(Context);
        }
    }
}
