using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Common
{
    /// <summary>
    /// Classe de gestion de la class <RisqueManager/>
    /// </summary>
    internal class RisqueManager : AbstractSageManagerable, IRisqueManager
    {
        /// <summary>
        /// Constructeur de la class <RisqueManager/>
        /// </summary>
        /// <param name="manager"></param>
        public RisqueManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Lit la liste des risques contacts
        /// </summary>
        /// <returns></returns>
        public List<Risque> GetList()
        {
            // Rows whose label is empty are skipped, so the result holds only risks that Map
            // accepts.
            List<Risque> data = new List<Risque>();

            P_CRISQUERepository repository = new P_CRISQUERepository(Context);
            repository.GetAll()
                      .ForEach(o =>
                      {
                          Risque contact = Map(o);
                          if (contact != null)
                          {
                              data.Add(contact);
                          }
                      });
            return data;
        }

        /// <summary>
        /// Lit un risque par son indice
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        public Risque GetByIndice(short indice)
        {
            // Indices below 1 return null without querying the table.
            if (indice < 1)
            {
                return null;
            }

            P_CRISQUERepository repository = new P_CRISQUERepository(Context);

            return Map(repository.GetByCriteria(new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice)).FirstOrDefault());
        }

        /// <summary>
        /// Converti un risque repository en risque
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private static Risque Map(P_CRISQUE o)
        {
            // A missing row or an empty label maps to null, which callers treat as not found.
            if (o == null || string.IsNullOrEmpty(o.R_Intitule))
            {
                return null;
            }

            // Null numeric columns become 0, so a null type casts to the ActionRisque value 0 and
            // null bounds read as 0.
            return new Risque
            {
                Id = o.cbIndice.GetValueOrDefault(),
                Intitule = o.R_Intitule,
                Action = (ActionRisque)o.R_Type.GetValueOrDefault(),
                Min = o.R_Min.GetValueOrDefault(),
                Max = o.R_Max.GetValueOrDefault(),
            };
        }
    }
}
