using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Common
{
    /// <summary>
    /// Classe de gestion de la class <PeriodiciteManager/>
    /// </summary>
    internal class PeriodiciteManager : AbstractSageManagerable, IPeriodiciteManager
    {
        /// <summary>
        /// Constructeur de la class <PeriodiciteManager/>
        /// </summary>
        /// <param name="manager"></param>
        public PeriodiciteManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Lit la liste des périodicités
        /// </summary>
        /// <returns></returns>
        public List<Periodicite> GetList()
        {
            // Rows whose label is empty are mapped to null by Map and are left out, so the list
            // can be shorter than the table.
            List<Periodicite> data = new List<Periodicite>();

            P_PERIODRepository repository = new P_PERIODRepository(Context);
            repository.GetAll()
                      .ForEach(o =>
                      {
                          Periodicite contact = Map(o);
                          if (contact != null)
                          {
                              data.Add(contact);
                          }
                      });
            return data;
        }

        /// <summary>
        /// Lit une périodicité par son indice
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        public Periodicite GetByIndice(short indice)
        {
            // Indices below 1 return null without a database round trip.
            if (indice < 1)
            {
                return null;
            }

            P_PERIODRepository repository = new P_PERIODRepository(Context);

            // FirstOrDefault gives null when no row matches, and Map turns that null into a null
            // result.
            return Map(repository.GetByCriteria(new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice)).FirstOrDefault());
        }

        /// <summary>
        /// Converti une périodicité repository en périodicité
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private static Periodicite Map(P_PERIOD o)
        {
            // A row with an empty period label counts as absent, both in GetList and in
            // GetByIndice.
            if (o == null || string.IsNullOrEmpty(o.P_Period))
            {
                return null;
            }

            return new Periodicite
            {
                Id = o.cbIndice.GetValueOrDefault(),
                Intitule = o.P_Period,
            };
        }
    }
}
