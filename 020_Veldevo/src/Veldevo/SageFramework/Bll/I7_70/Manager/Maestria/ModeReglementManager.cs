/*
 * Reads payment modes from P_REGLEMENT records and turns each one into a ModeReglement whose Id is
 * the record's cbIndice and whose Intitule and Code are R_Intitule and R_Code. All three reads
 * skip records whose R_Intitule is null or empty, so such a record counts as absent: the single
 * lookups return null and the list leaves it out. Every call builds a new repository on the shared
 * Context.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Maestria
{
    internal class ModeReglementManager : AbstractSageManagerable, IModeReglementManager
    {
        public ModeReglementManager(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Indices below 1 return null without a query. A matching record with an empty label also
        /// yields null, and a null cbIndice becomes Id 0.
        /// </summary>
        public ModeReglement GetByIndice(short indice)
        {
            if (indice < 1)
            {
                return null;
            }

            ModeReglement cpt = null;

            P_REGLEMENT dto = GetNewP_REGLEMENTRepository().GetByCriteria(new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice)).FirstOrDefault();
            if (dto != null)
            {
                if (!string.IsNullOrEmpty(dto.R_Intitule))
                {
                    cpt = new ModeReglement();
                    cpt.Id = dto.cbIndice.GetValueOrDefault();
                    cpt.Intitule = dto.R_Intitule;
                    cpt.Code = dto.R_Code;
                }
            }

            return cpt;
        }

        /// <summary>
        /// Matches R_Intitule with the Like operator and keeps only the first record returned. A
        /// null or empty name returns null before any query.
        /// </summary>
        public ModeReglement GetByName(string name)
        {

            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            ModeReglement cpt = null;

            P_REGLEMENT dto = GetNewP_REGLEMENTRepository().GetByCriteria(new CriteriaComparison("R_Intitule", ComparisonOperator.Like, name)).FirstOrDefault();
            if (dto != null)
            {
                if (!string.IsNullOrEmpty(dto.R_Intitule))
                {
                    cpt = new ModeReglement();
                    cpt.Id = dto.cbIndice.GetValueOrDefault();
                    cpt.Intitule = dto.R_Intitule;
                    cpt.Code = dto.R_Code;
                }
            }

            return cpt;
        }

        /// <summary>
        /// Returns an empty list, not null, when no record has a label.
        /// </summary>
        public IList<ModeReglement> GetList()
        {
            P_REGLEMENTRepository mdpRepo = GetNewP_REGLEMENTRepository();

            List<ModeReglement> modeReglements = new List<ModeReglement>();
            mdpRepo.GetAll().ForEach(o =>
            {
                if (!string.IsNullOrEmpty(o.R_Intitule))
                {
                    ModeReglement modeReglement = new ModeReglement();
                    modeReglement.Id = o.cbIndice.GetValueOrDefault();
                    modeReglement.Intitule = o.R_Intitule;
                    modeReglement.Code = o.R_Code;
                    modeReglements.Add(modeReglement);
                }
            });
            return modeReglements;
        }
        private P_REGLEMENTRepository GetNewP_REGLEMENTRepository()
        {
            return new P_REGLEMENTRepository(Context);
        }
    }
}
