using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.I7_70;
using SageFramework2.Tools;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Classe encapsulant les opérations liées au Stock pour la version Sage 
    /// </summary>
    class StockMapper : AbstractMapper<StockDepot, F_DEPOT, F_DEPOTRepository>, IStockMapper
    {
        #region Constructeurs

        /// <summary>
        /// Constructeur
        /// </summary>
        public StockMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// Retourne le dépot correspondant à l'identifiant donné
        /// </summary>
        /// <param name="idDepot">Identifiant du dépot demandé</param>
        /// <returns>Instance du dépot correspondant à l'identifiant donné</returns>
        public Depot GetDepot(int idDepot)
        {
            // First throws InvalidOperationException when no depot has this id; the whole table is
            // loaded and filtered in memory.
            return GetListDepot().Where(d => d.Id == idDepot).First();
        }

        /// <summary>
        /// Retourne la liste complète des dépot
        /// </summary>
        /// <returns>Liste des dépôts</returns>
        public IList<Depot> GetListDepot()
        {
            var data = new List<Depot>();

            // Every depot row is converted; unlike the risk mapper, no rows are skipped.
            GetNewRepository().GetByConversionResult().ForEach(
                o =>
                {
                    data.Add(this.MapToDepotBusinessObject(o));
                });
            return data;
        }

        /// <summary>
        /// Retourne une nouvelle instance de référentiel d'accès aux données pour le type F_DEPOT
        /// Utile entre autres pour les opérations génériques d'insert et Update par mot définit dans F_PROCESS
        /// </summary>
        /// <returns>Référentiel d'accès</returns>
        protected override F_DEPOTRepository GetNewRepository()
        {
            return new F_DEPOTRepository(this.Context);
        }

        /// <summary>
        /// Retourne une nouvelle instance de Repository de association d'un dépot et d'un emplacement
        /// </summary>
        /// <returns>Instance de F_DEPOTEMPLRepository</returns>
        private F_DEPOTEMPLRepository GetNewDepotEmplRepository()
        {
            return new F_DEPOTEMPLRepository(this.Context);
        }
        /// <summary>
        /// Convertit la donnée de la base de données en objet métier
        /// </summary>
        /// <param name="dbobject">Donnée de la base de données</param>
        /// <returns>Objet métier</returns>
        private Depot MapToDepotBusinessObject(F_DEPOT dbobject)
        {
            // Null text columns become empty strings and null numbers become 0, so callers never
            // meet nulls in these fields.
            var depot = new Depot
            {
                Id = dbobject.DE_No ?? 0,
                Intitule = dbobject.DE_Intitule ?? string.Empty,
                Adresse = dbobject.DE_Adresse ?? string.Empty,
                Complement = dbobject.DE_Complement ?? string.Empty,
                CodePostal = dbobject.DE_CodePostal ?? string.Empty,
                Ville = dbobject.DE_Ville ?? string.Empty,
                Contact = dbobject.DE_Contact ?? string.Empty,
                EstPrincipal = dbobject.DE_Principal != null && dbobject.DE_Principal == 1,
                IdCategorieComptable = dbobject.DE_CatCompta ?? 0,
                Region = dbobject.DE_Region ?? string.Empty,
                Pays = dbobject.DE_Pays ?? string.Empty,
                Email = dbobject.DE_EMail ?? string.Empty,
                Code = dbobject.DE_Code ?? string.Empty,
                Telephone = dbobject.DE_Telephone ?? string.Empty,
                Fax = dbobject.DE_Telecopie ?? string.Empty,
                IdEmplacementDefaut = dbobject.DP_NoDefaut ?? 0,
                Createur = dbobject.cbCreateur
            };
            // The table has no creation date or creating user, so fixed defaults are filled in.
            depot.DateModification = (dbobject.cbModification.HasValue) ? dbobject.cbModification.Value : MinModificationDateValue;
            depot.DateCreation = MinDateValue;
            depot.UtilisateurCreateur = null;
            return depot;
        }




        #endregion

    }
}
