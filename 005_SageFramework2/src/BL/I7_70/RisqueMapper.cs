using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Classe de passerelle pour la couche métier des risques
    /// </summary>
    class RisqueMapper : SageFramework2.BL.ItemActors.AbstractHelperHolderable,SageFramework2.BL.Interfaces.IRisqueMapper
    {
        #region Constructeurs

        /// <summary>
        /// Constructeur
        /// </summary>
        public RisqueMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// Retourne l'objet métier correspondant à l'id donné
        /// </summary>
        /// <param name="id">identifiant du risque</param>
        /// <returns>Intance d'objet métier correspondant à l'id donné</returns>
        public Risque GetByIndice(short id)
        {

	        // Each call builds a new repository on the shared Context.
	        var rep = this.GetNewRepository();

            // No match yields null, which Map passes straight through as a null result.
            var obj = rep.GetByWhere("cbIndice = @cbIndice", new List<SqlParameter> { new SqlParameter("@cbIndice", id) }).FirstOrDefault();
            return this.Map(obj);
        }
        /// <summary>
        /// Retourne la liste des risques
        /// </summary>
        /// <returns>Liste d'objets métiers des risques</returns>
        public List<Risque> GetList()
        {
            var data=new List<Risque>();

	        // Rows with no title come back from Map as null and are skipped, so the list can be
	        // shorter than the table.
	        var objs = this.GetNewRepository().GetByConversionResult();
            objs.ForEach(
                o =>
                {
                    Risque risque = this.Map(o);
                    if (risque != null)
                    {
                        data.Add(risque);
                    }
                });
	       return data;
        }

        /// <summary>
        /// Retourne une nouvelle instance de repository de la donnée 
        /// </summary>
        /// <returns>nouvelle instance de repository de la donnée</returns>
        private P_CRISQUERepository GetNewRepository()
        {
            return new P_CRISQUERepository(this.Context);
        }
        /// <summary>
        /// Retourne l'objet métier correspondant à l'objet de la couche données
        /// </summary>
        /// <param name="dbObject">Objet de type P_CRISQUE</param>
        /// <returns>Objet métier correspondant à l'objet de la couche données</returns>
        private Risque Map(P_CRISQUE dbObject)
        {
            // A row with an empty title counts as an unused risk slot and produces no object.
            if (dbObject == null || string.IsNullOrEmpty(dbObject.R_Intitule))
            {
                return null;
            }

            // A missing type defaults to Bloquant, and missing bounds or index default to 0.
            Risque obj = new Risque
	        {
		        Id = dbObject.cbIndice??0,
		        Intitule = dbObject.R_Intitule,
		        Action = (ActionRisque) (dbObject.R_Type ?? (int) ActionRisque.Bloquant),
		        Min = dbObject.R_Min ?? 0,
		        Max = dbObject.R_Max ?? 0
	        };

	        return obj;
        }

        #endregion
    }
}
